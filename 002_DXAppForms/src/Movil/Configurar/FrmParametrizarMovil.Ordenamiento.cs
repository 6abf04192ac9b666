using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraLayout;
using Negocio;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using static DXApp.Forms.Movil.Configurar.FrmParametrizarMovil;
using VM_Medicamentos = DXApp.Forms.GestionMedicamentos.VM_Medicamentos;
using VM_Toros = DXApp.Forms.GestionToros.VM_Toros;
using VM_Responsables = DXApp.Forms.GestionResponsables.VM_Responsables;
  
namespace DXApp.Forms.Movil.Configurar
{
    public partial class FrmParametrizarMovil : DevExpress.XtraBars.TabForm
    {
        #region Accesorios
        /// <summary>
        /// Moves the focused accessory one position within listaAcc. The order of this list is the
        /// order the handheld shows.
        /// </summary>
        private void MoveItemA(int direction)
        {
            // Reordering needs a GridView. Any other kind of main view is ignored, and the list is
            // left as it is.
            DevExpress.XtraGrid.Views.Grid.GridView view = gcAcc.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            // The focused row handle is used directly as an index into listaAcc. This holds only
            // while the grid shows the list in its own order, with no sorting, filtering or
            // grouping in the view.
            int currentHandle = view.FocusedRowHandle;
            // A negative handle means nothing is focused or a non-data row is focused. In either
            // case there is no list index to move.
            if (currentHandle < 0)
                return;
            // The direction is +1 or -1 from the Up and Down buttons. The target must stay inside
            // the list, so moving the first item up or the last item down does nothing.
            int newHandle = currentHandle + direction;
            if (newHandle < 0 || newHandle >= listaAcc.Count)
                return;

            // Mueve el ítem en la lista usando un método que respete la interfaz (por ejemplo, implementando un “Move” personalizado o removiendo y reinsertando):
            var item = listaAcc[currentHandle];
            // Removing and then inserting at the new index swaps the item with its neighbour in
            // either direction. For example, with five items, focus on 2 and direction +1, the
            // item is removed from index 2 and inserted at 3. With direction -1 it goes to index
            // 1, and the neighbour shifts to 2.
            listaAcc.RemoveAt(currentHandle);
            listaAcc.Insert(newHandle, item);

            // Refresca el data source y actualiza el foco del GridView
            bindingSourceA.ResetBindings(false);
            // Focus is set after the binding reset so the moved item stays selected and the user
            // can press Up or Down again.
            view.FocusedRowHandle = newHandle;              // Un primer foco posible
            bindingSourceA.ResetBindings(false);            // Refrescar nuevamente (dependiendo del comportamiento)
            view.FocusedRowHandle = newHandle;              // Asegurarse de que el cambio se refleja
        }

        /// <summary>
        /// Sends the selected available accessories to the chosen list.
        /// </summary>
        private void sbAPrioridad_Click(object sender, EventArgs e)
        {
            APrioridad();
        }

        /// <summary>
        /// Returns the selected chosen accessories to the available list.
        /// </summary>
        private void sbAAlfabetica_Click(object sender, EventArgs e)
        {
            AAlfabetico();
        }

        /// <summary>
        /// Moves the focused chosen accessory one position up.
        /// </summary>
        private void sbAUp_Click(object sender, EventArgs e)
        {
            MoveItemA(-1);
        }

        /// <summary>
        /// Moves the focused chosen accessory one position down.
        /// </summary>
        private void sbADown_Click(object sender, EventArgs e)
        {
            MoveItemA(1);
        }
        #endregion

        #region Diagnosticos
        /// <summary>
        /// Moves the focused diagnosis one position within listaDiag. The handle is used as a list
        /// index, so this relies on the grid showing the list unsorted and unfiltered.
        /// </summary>
        private void MoveItemD(int direction)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcDiag.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            int currentHandle = view.FocusedRowHandle;
            if (currentHandle < 0)
                return;
            int newHandle = currentHandle + direction;
            // The target index must stay in range. The first row cannot go up and the last row
            // cannot go down.
            if (newHandle < 0 || newHandle >= listaDiag.Count)
                return;

            // Mueve el ítem en la lista usando un método que respete la interfaz (por ejemplo, implementando un “Move” personalizado o removiendo y reinsertando):
            var item = listaDiag[currentHandle];
            // Removing and reinserting swaps the item with its adjacent neighbour. For example,
            // index 3 with direction -1 lands at 2.
            listaDiag.RemoveAt(currentHandle);
            listaDiag.Insert(newHandle, item);

            // Refresca el data source y actualiza el foco del GridView
            bindingSourceD.ResetBindings(false);
            // Focus is set again after the reset so the moved row stays focused for repeated
            // moves.
            view.FocusedRowHandle = newHandle;              // Un primer foco posible
            bindingSourceD.ResetBindings(false);            // Refrescar nuevamente (dependiendo del comportamiento)
            view.FocusedRowHandle = newHandle;              // Asegurarse de que el cambio se refleja
        }

        private void sbDPrioridad_Click(object sender, EventArgs e)
        {
            // The diagnosis buttons act only while the diagnosis page is the selected page of
            // tabPane2. Clicks from any other page are ignored.
            if(tabPane2.SelectedPage == tnpDiagnosticos)
                DPrioridad();
        }

        private void sbDAlfabeticamente_Click(object sender, EventArgs e)
        {
            if (tabPane2.SelectedPage == tnpDiagnosticos)
                DAlfabetico();
        }

        private void sbDUp_Click(object sender, EventArgs e)
        {
            if (tabPane2.SelectedPage == tnpDiagnosticos)
                MoveItemD(-1);
        }

        private void sbDDown_Click(object sender, EventArgs e)
        {
            if (tabPane2.SelectedPage == tnpDiagnosticos)
                MoveItemD(1);
        }
        #endregion

        #region Medicamentos
        /// <summary>
        /// Moves the focused medicine one position within listaMed. The grid must show the list in
        /// list order for the handle to equal the index.
        /// </summary>
        private void MoveItemM(int direction)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcMed.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            int currentHandle = view.FocusedRowHandle;
            if (currentHandle < 0)
                return;
            int newHandle = currentHandle + direction;
            // An out-of-range target means the item is already at the top or the bottom, so
            // nothing changes.
            if (newHandle < 0 || newHandle >= listaMed.Count)
                return;

            // Mueve el ítem en la lista usando un método que respete la interfaz (por ejemplo, implementando un “Move” personalizado o removiendo y reinsertando):
            var item = listaMed[currentHandle];
            // Removing and reinserting at newHandle swaps the item with its neighbour. For
            // example, index 0 with direction +1 lands at 1.
            listaMed.RemoveAt(currentHandle);
            listaMed.Insert(newHandle, item);

            // Refresca el data source y actualiza el foco del GridView
            bindingSourceM.ResetBindings(false);
            // The focus follows the moved item so the next Up or Down press continues from it.
            view.FocusedRowHandle = newHandle;              // Un primer foco posible
            bindingSourceM.ResetBindings(false);            // Refrescar nuevamente (dependiendo del comportamiento)
            view.FocusedRowHandle = newHandle;              // Asegurarse de que el cambio se refleja
        }

        /// <summary>
        /// Sends the selected available medicines to the chosen list.
        /// </summary>
        private void sbMPrioridad_Click(object sender, EventArgs e)
        {
            MPrioridad();
        }

        /// <summary>
        /// Returns the selected chosen medicines to the available list.
        /// </summary>
        private void sbMAlfabeticamente_Click(object sender, EventArgs e)
        {
            MAlfabetico();
        }

        private void sbMUp_Click(object sender, EventArgs e)
        {
            MoveItemM(-1);
        }

        private void sbMDown_Click(object sender, EventArgs e)
        {
            MoveItemM(1);
        }


        #endregion

        #region Tacto
        #region Diagnosticos
        #region Pata
        /// <summary>
        /// Moves every selected hoof pregnancy-check diagnosis from the available grid to the end
        /// of listaDiagTPata, keeping the order of the selection. Duplicates are not checked, so an
        /// item already in the chosen list is added again.
        /// </summary>
        private void PrioridadTDP()
        {
            // The handles are taken as an array before any list changes. Removing rows while
            // reading them would renumber the handles that are still to be read.
            int[] selectedRowHandles = gvDiagnosticosTPata.GetSelectedRows();
            var selectedRows = new List<VM_Diagnosticos>();

            foreach (int rowHandle in selectedRowHandles)
            {
                // Negative handles are group rows, which carry no data object. They are skipped.
                if (rowHandle >= 0)
                {
                    var VM_Acc = gvDiagnosticosTPata.GetRow(rowHandle) as VM_Diagnosticos;
                    if (VM_Acc != null)
                    {
                        selectedRows.Add(VM_Acc);
                        listaDiagTPata.Add(VM_Acc);
                    }
                }
            }
            // Removal happens only after all rows have been read, for the same renumbering reason.
            // Remove takes out the first equal item, and does nothing if the item is absent.
            foreach ( var item in selectedRows)
            {
                listaDiagnosticosTPata.Remove(item);
            }
            // Clearing the selection stops stale handles from pointing at rows that have moved.
            gvDiagnosticosTPata.ClearSelection();
        }
        /// <summary>
        /// The reverse of PrioridadTDP. Selected rows in gvDiagTPata go back to the available hoof
        /// diagnoses and are appended at the end, not in their former place.
        /// </summary>
        private void AlfabeticoTDP()
        {
            int[] selectedRowHandles = gvDiagTPata.GetSelectedRows();
            var selectedRows = new List<VM_Diagnosticos>();

            foreach (int rowHandle in selectedRowHandles)
            {
                if (rowHandle >= 0)
                {
                    var VM_Acc = gvDiagTPata.GetRow(rowHandle) as VM_Diagnosticos;
                    if (VM_Acc != null)
                    {
                        selectedRows.Add(VM_Acc);
                        listaDiagnosticosTPata.Add(VM_Acc);
                    }
                }
            }
            foreach (var item in selectedRows)
            {
                listaDiagTPata.Remove(item);
            }
            gvDiagTPata.ClearSelection();
        }
        /// <summary>
        /// Moves the focused hoof diagnosis one position within listaDiagTPata. The focused handle
        /// must match the list index.
        /// </summary>
        private void MoveItemTDP(int direction)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcDiagTPata.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            int currentHandle = view.FocusedRowHandle;
            if (currentHandle < 0)
                return;
            int newHandle = currentHandle + direction;
            // An out-of-range target leaves the list unchanged.
            if (newHandle < 0 || newHandle >= listaDiagTPata.Count)
                return;

            // Mueve el ítem en la lista usando un método que respete la interfaz (por ejemplo, implementando un “Move” personalizado o removiendo y reinsertando):
            var item = listaDiagTPata[currentHandle];
            listaDiagTPata.RemoveAt(currentHandle);
            listaDiagTPata.Insert(newHandle, item);

            // Refresca el data source y actualiza el foco del GridView
            bindingSourceDTP.ResetBindings(false);
            view.FocusedRowHandle = newHandle;              // Un primer foco posible
            bindingSourceDTP.ResetBindings(false);            // Refrescar nuevamente (dependiendo del comportamiento)
            view.FocusedRowHandle = newHandle;              // Asegurarse de que el cambio se refleja
        }
        #endregion
        #region Ubre
        /// <summary>
        /// Moves the selected udder diagnoses into listaDiagTUbre. Reading finishes before anything
        /// is removed, so the handles stay valid.
        /// </summary>
        private void PrioridadTDU()
        {
            int[] selectedRowHandles = gvDiagnosticosTUbre.GetSelectedRows();
            var selectedRows = new List<VM_Diagnosticos>();

            foreach (int rowHandle in selectedRowHandles)
            {
                // Group rows have negative handles and are skipped.
                if (rowHandle >= 0)
                {
                    var VM_Acc = gvDiagnosticosTUbre.GetRow(rowHandle) as VM_Diagnosticos;
                    if (VM_Acc != null)
                    {
                        selectedRows.Add(VM_Acc);
                        listaDiagTUbre.Add(VM_Acc);
                    }
                }
            }
            foreach (var item in selectedRows)
            {
                listaDiagnosticosTUbre.Remove(item);
            }
            gvDiagnosticosTUbre.ClearSelection();
        }
        /// <summary>
        /// Returns the selected chosen udder diagnoses to listaDiagnosticosTUbre, appending them at
        /// the end.
        /// </summary>
        private void AlfabeticoTDU()
        {
            int[] selectedRowHandles = gvDiagTUbre.GetSelectedRows();
            var selectedRows = new List<VM_Diagnosticos>();

            foreach (int rowHandle in selectedRowHandles)
            {
                if (rowHandle >= 0)
                {
                    var VM_Acc = gvDiagTUbre.GetRow(rowHandle) as VM_Diagnosticos;
                    if (VM_Acc != null)
                    {
                        selectedRows.Add(VM_Acc);
                        listaDiagnosticosTUbre.Add(VM_Acc);
                    }
                }
            }
            foreach (var item in selectedRows)
            {
                listaDiagTUbre.Remove(item);
            }
            gvDiagTUbre.ClearSelection();
        }
        /// <summary>
        /// Moves the focused udder diagnosis one position. Bounds come from listaDiagTUbre.Count,
        /// so the ends are fixed.
        /// </summary>
        private void MoveItemTDU(int direction)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcDiagTUbre.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            int currentHandle = view.FocusedRowHandle;
            if (currentHandle < 0)
                return;
            int newHandle = currentHandle + direction;
            if (newHandle < 0 || newHandle >= listaDiagTUbre.Count)
                return;

            // Mueve el ítem en la lista usando un método que respete la interfaz (por ejemplo, implementando un “Move” personalizado o removiendo y reinsertando):
            var item = listaDiagTUbre[currentHandle];
            listaDiagTUbre.RemoveAt(currentHandle);
            listaDiagTUbre.Insert(newHandle, item);

            // Refresca el data source y actualiza el foco del GridView
            bindingSourceDTU.ResetBindings(false);
            view.FocusedRowHandle = newHandle;              // Un primer foco posible
            bindingSourceDTU.ResetBindings(false);            // Refrescar nuevamente (dependiendo del comportamiento)
            view.FocusedRowHandle = newHandle;              // Asegurarse de que el cambio se refleja
        }
        #endregion
        #region Clinica
        /// <summary>
        /// Moves the selected clinical diagnoses into listaDiagTClinica, keeping the order of the
        /// selection and without checking for duplicates.
        /// </summary>
        private void PrioridadTDC()
        {
            int[] selectedRowHandles = gvDiagnosticosTClinica.GetSelectedRows();
            var selectedRows = new List<VM_Diagnosticos>();

            foreach (int rowHandle in selectedRowHandles)
            {
                if (rowHandle >= 0)
                {
                    var VM_Acc = gvDiagnosticosTClinica.GetRow(rowHandle) as VM_Diagnosticos;
                    if (VM_Acc != null)
                    {
                        selectedRows.Add(VM_Acc);
                        listaDiagTClinica.Add(VM_Acc);
                    }
                }
            }
            foreach (var item in selectedRows)
            {
                listaDiagnosticosTClinica.Remove(item);
            }
            gvDiagnosticosTClinica.ClearSelection();
        }
        /// <summary>
        /// Returns the selected chosen clinical diagnoses to listaDiagnosticosTClinica.
        /// </summary>
        private void AlfabeticoTDC()
        {
            int[] selectedRowHandles = gvDiagTClinica.GetSelectedRows();
            var selectedRows = new List<VM_Diagnosticos>();

            foreach (int rowHandle in selectedRowHandles)
            {
                if (rowHandle >= 0)
                {
                    var VM_Acc = gvDiagTClinica.GetRow(rowHandle) as VM_Diagnosticos;
                    if (VM_Acc != null)
                    {
                        selectedRows.Add(VM_Acc);
                        listaDiagnosticosTClinica.Add(VM_Acc);
                    }
                }
            }
            foreach (var item in selectedRows)
            {
                listaDiagTClinica.Remove(item);
            }
            gvDiagTClinica.ClearSelection();
        }
        /// <summary>
        /// Moves the focused clinical diagnosis one position within listaDiagTClinica.
        /// </summary>
        private void MoveItemTDC(int direction)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcDiagTClinica.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            int currentHandle = view.FocusedRowHandle;
            if (currentHandle < 0)
                return;
            int newHandle = currentHandle + direction;
            if (newHandle < 0 || newHandle >= listaDiagTClinica.Count)
                return;

            // Mueve el ítem en la lista usando un método que respete la interfaz (por ejemplo, implementando un “Move” personalizado o removiendo y reinsertando):
            var item = listaDiagTClinica[currentHandle];
            // Removing and reinserting swaps the item with its neighbour. For example, index 4
            // with direction -1 lands at 3.
            listaDiagTClinica.RemoveAt(currentHandle);
            listaDiagTClinica.Insert(newHandle, item);

            // Refresca el data source y actualiza el foco del GridView
            bindingSourceDTC.ResetBindings(false);
            // Focus is set after the reset so the moved row stays focused.
            view.FocusedRowHandle = newHandle;              // Un primer foco posible
            bindingSourceDTC.ResetBindings(false);            // Refrescar nuevamente (dependiendo del comportamiento)
            view.FocusedRowHandle = newHandle;              // Asegurarse de que el cambio se refleja
        }
        #endregion
        #endregion
        #region Medicamentos
        #region Ubre
        /// <summary>
        /// Moves the selected udder medicines into listaMedTUbre. Handles are collected first and
        /// removals are applied afterwards.
        /// </summary>
        private void PrioridadTMU()
        {
            int[] selectedRowHandles = gvMedicamentosTUbre.GetSelectedRows();
            var selectedRows = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRowHandles)
            {
                if (rowHandle >= 0)
                {
                    var VM_Acc = gvMedicamentosTUbre.GetRow(rowHandle) as VM_Medicamentos;
                    if (VM_Acc != null)
                    {
                        selectedRows.Add(VM_Acc);
                        listaMedTUbre.Add(VM_Acc);
                    }
                }
            }
            foreach (var item in selectedRows)
            {
                listaMedicamentosTUbre.Remove(item);
            }
            gvMedicamentosTUbre.ClearSelection();
        }
        /// <summary>
        /// Returns the selected chosen udder medicines to listaMedicamentosTUbre, appending them at
        /// the end.
        /// </summary>
        private void AlfabeticoTMU()
        {
            int[] selectedRowHandles = gvMedTUbre.GetSelectedRows();
            var selectedRows = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRowHandles)
            {
                if (rowHandle >= 0)
                {
                    var VM_Acc = gvMedTUbre.GetRow(rowHandle) as VM_Medicamentos;
                    if (VM_Acc != null)
                    {
                        selectedRows.Add(VM_Acc);
                        listaMedicamentosTUbre.Add(VM_Acc);
                    }
                }
            }
            foreach (var item in selectedRows)
            {
                listaMedTUbre.Remove(item);
            }
            gvMedTUbre.ClearSelection();
        }
        /// <summary>
        /// Moves the focused udder medicine one position. The grid order must match the list order.
        /// </summary>
        private void MoveItemTMU(int direction)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcMedTUbre.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            int currentHandle = view.FocusedRowHandle;
            if (currentHandle < 0)
                return;
            int newHandle = currentHandle + direction;
            if (newHandle < 0 || newHandle >= listaMedTUbre.Count)
                return;

            // Mueve el ítem en la lista usando un método que respete la interfaz (por ejemplo, implementando un “Move” personalizado o removiendo y reinsertando):
            var item = listaMedTUbre[currentHandle];
            listaMedTUbre.RemoveAt(currentHandle);
            listaMedTUbre.Insert(newHandle, item);

            // Refresca el data source y actualiza el foco del GridView
            bindingSourceTTU.ResetBindings(false);
            view.FocusedRowHandle = newHandle;              // Un primer foco posible
            bindingSourceTTU.ResetBindings(false);            // Refrescar nuevamente (dependiendo del comportamiento)
            view.FocusedRowHandle = newHandle;              // Asegurarse de que el cambio se refleja
        }
        #endregion
        #region Pata
        /// <summary>
        /// Moves the selected hoof medicines into listaMedTPata.
        /// </summary>
        private void PrioridadTMP()
        {
            int[] selectedRowHandles = gvMedicamentosTPata.GetSelectedRows();
            var selectedRows = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRowHandles)
            {
                if (rowHandle >= 0)
                {
                    var VM_Acc = gvMedicamentosTPata.GetRow(rowHandle) as VM_Medicamentos;
                    if (VM_Acc != null)
                    {
                        selectedRows.Add(VM_Acc);
                        listaMedTPata.Add(VM_Acc);
                    }
                }
            }
            foreach (var item in selectedRows)
            {
                listaMedicamentosTPata.Remove(item);
            }
            gvMedicamentosTPata.ClearSelection();
        }
        /// <summary>
        /// Returns the selected chosen hoof medicines to listaMedicamentosTPata.
        /// </summary>
        private void AlfabeticoTMP()
        {
            int[] selectedRowHandles = gvMedTPata.GetSelectedRows();
            var selectedRows = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRowHandles)
            {
                if (rowHandle >= 0)
                {
                    var VM_Acc = gvMedTPata.GetRow(rowHandle) as VM_Medicamentos;
                    if (VM_Acc != null)
                    {
                        selectedRows.Add(VM_Acc);
                        listaMedicamentosTPata.Add(VM_Acc);
                    }
                }
            }
            foreach (var item in selectedRows)
            {
                listaMedTPata.Remove(item);
            }
            gvMedTPata.ClearSelection();
        }
        /// <summary>
        /// Moves the focused hoof medicine one position within listaMedTPata.
        /// </summary>
        private void MoveItemTMP(int direction)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcMedTPata.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            int currentHandle = view.FocusedRowHandle;
            if (currentHandle < 0)
                return;
            int newHandle = currentHandle + direction;
            if (newHandle < 0 || newHandle >= listaMedTPata.Count)
                return;

            // Mueve el ítem en la lista usando un método que respete la interfaz (por ejemplo, implementando un “Move” personalizado o removiendo y reinsertando):
            var item = listaMedTPata[currentHandle];
            listaMedTPata.RemoveAt(currentHandle);
            listaMedTPata.Insert(newHandle, item);

            // Refresca el data source y actualiza el foco del GridView
            bindingSourceTTP.ResetBindings(false);
            view.FocusedRowHandle = newHandle;              // Un primer foco posible
            bindingSourceTTP.ResetBindings(false);            // Refrescar nuevamente (dependiendo del comportamiento)
            view.FocusedRowHandle = newHandle;              // Asegurarse de que el cambio se refleja
        }
        #endregion
        #region Clinica
        /// <summary>
        /// Moves the selected clinical medicines into listaMedTClinica.
        /// </summary>
        private void PrioridadTMC()
        {
            int[] selectedRowHandles = gvMedicamentosTClinica.GetSelectedRows();
            var selectedRows = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRowHandles)
            {
                if (rowHandle >= 0)
                {
                    var VM_Acc = gvMedicamentosTClinica.GetRow(rowHandle) as VM_Medicamentos;
                    if (VM_Acc != null)
                    {
                        selectedRows.Add(VM_Acc);
                        listaMedTClinica.Add(VM_Acc);
                    }
                }
            }
            foreach (var item in selectedRows)
            {
                listaMedicamentosTClinica.Remove(item);
            }
            gvMedicamentosTClinica.ClearSelection();
        }
        /// <summary>
        /// Returns the selected chosen clinical medicines to listaMedicamentosTClinica.
        /// </summary>
        private void AlfabeticoTMC()
        {
            int[] selectedRowHandles = gvMedTClinica.GetSelectedRows();
            var selectedRows = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRowHandles)
            {
                if (rowHandle >= 0)
                {
                    var VM_Acc = gvMedTClinica.GetRow(rowHandle) as VM_Medicamentos;
                    if (VM_Acc != null)
                    {
                        selectedRows.Add(VM_Acc);
                        listaMedicamentosTClinica.Add(VM_Acc);
                    }
                }
            }
            foreach (var item in selectedRows)
            {
                listaMedTClinica.Remove(item);
            }
            gvMedTClinica.ClearSelection();
        }
        /// <summary>
        /// Moves the focused clinical medicine one position within listaMedTClinica.
        /// </summary>
        private void MoveItemTMC(int direction)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcMedTClinica.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            int currentHandle = view.FocusedRowHandle;
            if (currentHandle < 0)
                return;
            int newHandle = currentHandle + direction;
            if (newHandle < 0 || newHandle >= listaMedTClinica.Count)
                return;

            // Mueve el ítem en la lista usando un método que respete la interfaz (por ejemplo, implementando un “Move” personalizado o removiendo y reinsertando):
            var item = listaMedTClinica[currentHandle];
            listaMedTClinica.RemoveAt(currentHandle);
            listaMedTClinica.Insert(newHandle, item);

            // Refresca el data source y actualiza el foco del GridView
            bindingSourceTTC.ResetBindings(false);
            view.FocusedRowHandle = newHandle;              // Un primer foco posible
            bindingSourceTTC.ResetBindings(false);            // Refrescar nuevamente (dependiendo del comportamiento)
            view.FocusedRowHandle = newHandle;              // Asegurarse de que el cambio se refleja
        }
        #endregion
        #endregion
        #endregion

        #region Motivo descarte
        /// <summary>
        /// Moves the selected cull reasons into listaMotDescarte. With an empty selection, nothing
        /// is added or removed.
        /// </summary>
        private void PrioridadMD()
        {
            int[] selectedRowHandles = gvMotivosDescarte.GetSelectedRows();
            var selectedRows = new List<VM_MotivosDescarte>();

            foreach (int rowHandle in selectedRowHandles)
            {
                if (rowHandle >= 0)
                {
                    var VM_Acc = gvMotivosDescarte.GetRow(rowHandle) as VM_MotivosDescarte;
                    if (VM_Acc != null)
                    {
                        selectedRows.Add(VM_Acc);
                        listaMotDescarte.Add(VM_Acc);
                    }
                }
            }
            // Removal happens after reading so the grid handles still refer to the original rows.
            foreach (var item in selectedRows)
            {
                listaMotivoDescarte.Remove(item);
            }
            gvMotivosDescarte.ClearSelection();
        }
        /// <summary>
        /// Returns the selected chosen cull reasons to listaMotivoDescarte.
        /// </summary>
        private void AlfabeticoMD()
        {
            int[] selectedRowHandles = gvMotDescarte.GetSelectedRows();
            var selectedRows = new List<VM_MotivosDescarte>();

            foreach (int rowHandle in selectedRowHandles)
            {
                if (rowHandle >= 0)
                {
                    var VM_Acc = gvMotDescarte.GetRow(rowHandle) as VM_MotivosDescarte;
                    if (VM_Acc != null)
                    {
                        selectedRows.Add(VM_Acc);
                        listaMotivoDescarte.Add(VM_Acc);
                    }
                }
            }
            foreach (var item in selectedRows)
            {
                listaMotDescarte.Remove(item);
            }
            gvMotDescarte.ClearSelection();
        }
        /// <summary>
        /// Moves the focused cull reason one position within listaMotDescarte. The ends are clamped
        /// by the count check.
        /// </summary>
        private void MoveItemMD(int direction)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcMotDescarte.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            int currentHandle = view.FocusedRowHandle;
            if (currentHandle < 0)
                return;
            int newHandle = currentHandle + direction;
            if (newHandle < 0 || newHandle >= listaMotDescarte.Count)
                return;

            // Mueve el ítem en la lista usando un método que respete la interfaz (por ejemplo, implementando un “Move” personalizado o removiendo y reinsertando):
            var item = listaMotDescarte[currentHandle];
            listaMotDescarte.RemoveAt(currentHandle);
            listaMotDescarte.Insert(newHandle, item);

            // Refresca el data source y actualiza el foco del GridView
            bindingSourceTMD.ResetBindings(false);
            view.FocusedRowHandle = newHandle;              // Un primer foco posible
            bindingSourceTMD.ResetBindings(false);            // Refrescar nuevamente (dependiendo del comportamiento)
            view.FocusedRowHandle = newHandle;              // Asegurarse de que el cambio se refleja
        }
        #endregion

        #region Toros
        /// <summary>
        /// Moves the selected bulls from gvTactoToros into listaTorosEst, appending them at the end
        /// in the order of the selection.
        /// </summary>
        private void PrioridadToros()
        {
            int[] selectedRowHandles = gvTactoToros.GetSelectedRows();
            var selectedRows = new List<VM_Toros>();

            foreach (int rowHandle in selectedRowHandles)
            {
                if (rowHandle >= 0)
                {
                    var VM_Acc = gvTactoToros.GetRow(rowHandle) as VM_Toros;
                    if (VM_Acc != null)
                    {
                        selectedRows.Add(VM_Acc);
                        listaTorosEst.Add(VM_Acc);
                    }
                }
            }
            foreach (var item in selectedRows)
            {
                listaTorosEstablecimiento.Remove(item);
            }
            gvTactoToros.ClearSelection();
        }
        /// <summary>
        /// Returns the selected chosen bulls from gvToros to listaTorosEstablecimiento.
        /// </summary>
        private void AlfabeticoToros()
        {
            int[] selectedRowHandles = gvToros.GetSelectedRows();
            var selectedRows = new List<VM_Toros>();

            foreach (int rowHandle in selectedRowHandles)
            {
                if (rowHandle >= 0)
                {
                    var VM_Acc = gvToros.GetRow(rowHandle) as VM_Toros;
                    if (VM_Acc != null)
                    {
                        selectedRows.Add(VM_Acc);
                        listaTorosEstablecimiento.Add(VM_Acc);
                    }
                }
            }
            foreach (var item in selectedRows)
            {
                listaTorosEst.Remove(item);
            }
            gvToros.ClearSelection();
        }
        /// <summary>
        /// Moves the focused bull one position within listaTorosEst. The grid must show that list
        /// unsorted for the handle to be its index.
        /// </summary>
        private void MoveItemToros(int direction)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcToros.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            int currentHandle = view.FocusedRowHandle;
            if (currentHandle < 0)
                return;
            int newHandle = currentHandle + direction;
            if (newHandle < 0 || newHandle >= listaTorosEst.Count)
                return;

            // Mueve el ítem en la lista usando un método que respete la interfaz (por ejemplo, implementando un “Move” personalizado o removiendo y reinsertando):
            var item = listaTorosEst[currentHandle];
            listaTorosEst.RemoveAt(currentHandle);
            listaTorosEst.Insert(newHandle, item);

            // Refresca el data source y actualiza el foco del GridView
            bindingSourceToros.ResetBindings(false);
            view.FocusedRowHandle = newHandle;              // Un primer foco posible
            bindingSourceToros.ResetBindings(false);        // Refrescar nuevamente (dependiendo del comportamiento)
            view.FocusedRowHandle = newHandle;              // Asegurarse de que el cambio se refleja
        }
        #endregion

        #region Responsables
        /// <summary>
        /// Moves the selected responsible people from gvTactoResponsables into
        /// listaResponsablesEst.
        /// </summary>
        private void PrioridadResponsables()
        {
            int[] selectedRowHandles = gvTactoResponsables.GetSelectedRows();
            var selectedRows = new List<VM_Responsables>();

            foreach (int rowHandle in selectedRowHandles)
            {
                if (rowHandle >= 0)
                {
                    var VM_Acc = gvTactoResponsables.GetRow(rowHandle) as VM_Responsables;
                    if (VM_Acc != null)
                    {
                        selectedRows.Add(VM_Acc);
                        listaResponsablesEst.Add(VM_Acc);
                    }
                }
            }
            foreach (var item in selectedRows)
            {
                listaResponsablesEstablecimiento.Remove(item);
            }
            gvTactoResponsables.ClearSelection();
        }
        /// <summary>
        /// Returns the selected chosen responsible people to listaResponsablesEstablecimiento.
        /// </summary>
        private void AlfabeticoResponsables()
        {
            int[] selectedRowHandles = gvResponsables.GetSelectedRows();
            var selectedRows = new List<VM_Responsables>();

            foreach (int rowHandle in selectedRowHandles)
            {
                if (rowHandle >= 0)
                {
                    var VM_Acc = gvResponsables.GetRow(rowHandle) as VM_Responsables;
                    if (VM_Acc != null)
                    {
                        selectedRows.Add(VM_Acc);
                        listaResponsablesEstablecimiento.Add(VM_Acc);
                    }
                }
            }
            foreach (var item in selectedRows)
            {
                listaResponsablesEst.Remove(item);
            }
            gvResponsables.ClearSelection();
        }
        /// <summary>
        /// Moves the focused responsible person one position within listaResponsablesEst. At either
        /// end, nothing happens.
        /// </summary>
        private void MoveItemResponsables(int direction)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcResponsables.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            int currentHandle = view.FocusedRowHandle;
            if (currentHandle < 0)
                return;
            int newHandle = currentHandle + direction;
            if (newHandle < 0 || newHandle >= listaResponsablesEst.Count)
                return;

            // Mueve el ítem en la lista usando un método que respete la interfaz (por ejemplo, implementando un “Move” personalizado o removiendo y reinsertando):
            var item = listaResponsablesEst[currentHandle];
            listaResponsablesEst.RemoveAt(currentHandle);
            listaResponsablesEst.Insert(newHandle, item);

            // Refresca el data source y actualiza el foco del GridView
            bindingSourceResponsables.ResetBindings(false);
            view.FocusedRowHandle = newHandle;              // Un primer foco posible
            bindingSourceResponsables.ResetBindings(false);        // Refrescar nuevamente (dependiendo del comportamiento)
            view.FocusedRowHandle = newHandle;              // Asegurarse de que el cambio se refleja
        }
        #endregion
    }
}
