/*
 * Runs the classification step of the medicine import form. A navigation button steps a tab pane
 * through one page per display group, and each page has two grids that move the selected medicines
 * between an available list and the group's list. For each group, a Pasar method takes the rows
 * selected in the available grid, appends them to the group list and removes them from the
 * listaMedicamentos list. The matching Sacar method does the reverse, and the click handlers only
 * call these methods. The move methods read and change per-group list fields that the rest of the
 * partial class shares. The file also exports a column header list to Excel, refocuses a grid
 * after sorting and disposes the designer components.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Negocio.Clases;
using System;
using System.Collections.Generic;

namespace DXApp.Forms.GestionMedicamentos
{
    public partial class FrmImportarMedicamentos : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Moves the tab pane forward one page along a fixed cycle: tPGeneral, Reproductivo, Ubre,
        /// Pata, Castracion, Desparacitado, Profilaxis, Suplemento, tPGeneralM, then back to
        /// tPGeneral. Each branch also sets the navigation buttons and the instruction text for the
        /// page it opens. Because the tests form an else-if chain, each click takes exactly one
        /// step, and a selected page outside the chain leaves everything as it was.
        /// </summary>
        private void sbAnterior_Click(object sender, EventArgs e)
        {
            if (tabPane1.SelectedPage == tPGeneral)
            {
                tabPane1.SelectedPage = tpReproductivo;
               
                // Both buttons are made visible again here because the wrap-around branch at the
                // end hides sbAnterior; without this, a second pass through the cycle would leave
                // it hidden.
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = "Seleccione los Medicamentos a incluir en el grupo de visualización Reproductivo... Siguiente para continuar >>";
            }
            else if (tabPane1.SelectedPage == tpReproductivo)
            {

                tabPane1.SelectedPage = tpUbre;
               
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = "Seleccione los Medicamentos a incluir en el grupo de visualización Enfermedades de Ubre... Siguiente para continuar >>";
            }
            else if (tabPane1.SelectedPage == tpUbre )
            {
                tabPane1.SelectedPage = tpPata;
               
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = "Seleccione los Medicamentos a incluir en el grupo de visualización Enfermedades Podales... Siguiente para continuar >>";
            }
            else if (tabPane1.SelectedPage == tpPata)
            {
                tabPane1.SelectedPage = tpCastracion;
                
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = "Seleccione los Medicamentos a incluir en el grupo de visualización Castración... Siguiente para continuar >>";
            }
            else if (tabPane1.SelectedPage == tpCastracion)
            {
                tabPane1.SelectedPage = tPDesparacitado;
                
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = "Seleccione los Medicamentos a incluir en el grupo de visualización Desparacitado... Siguiente para continuar >>";
            }
            else if (tabPane1.SelectedPage == tPDesparacitado)
            {
                tabPane1.SelectedPage = tPProfilaxis;
                
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = "Seleccione los Medicamentos a incluir en el grupo de visualización Profilaxis... Siguiente para continuar >>";
            }

            else if (tabPane1.SelectedPage == tPProfilaxis)
            {
                tabPane1.SelectedPage = tPSuplemento;
                
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = "Seleccione los Medicamentos a incluir en el grupo de visualización Suplemento... Siguiente para continuar >>";
            }
            else if (tabPane1.SelectedPage == tPSuplemento)
            {
                tabPane1.SelectedPage = tPGeneralM;
               
                sbSiguiente.Visible = true;
                sbAnterior.Visible = true;
                lcMensaje.Text = "Seleccione los Medicamentos a incluir en el grupo de visualización General... Siguiente para continuar >>";
            }
            else if (tabPane1.SelectedPage == tPGeneralM)
            {
                // Wrapping back to the first page hides the checks panel, the save button and
                // sbAnterior, so only sbSiguiente remains and the form looks as it does at the
                // start of the cycle.
                tabPane1.SelectedPage = tPGeneral;
                flpChecks.Visible = false;
                sbGuardar.Visible = false;
                sbSiguiente.Visible = true;
                sbAnterior.Visible = false;
                lcMensaje.Text = "Siguiente para continuar >>";
            }
        }

    
       

        #region General
        

        private void sbAmedicamentoGeneral_Click(object sender, EventArgs e)
        {
            SacarDeGeneral();
        }


        private void sbAGeneral_Click(object sender, EventArgs e)
        {
            PasarAGeneral();
        }
        #endregion
        #region Suplemento
        /// <summary>
        /// Moves the rows selected in gvSuplemento out of listaSuplemento and into
        /// listaMedicamentosSuplemento. Every move method in this file follows the same three
        /// phases: resolve the selected handles to row objects while adding them to the
        /// destination, remove them from the source, then clear the selection.
        /// </summary>
        private void SacarDeSuplemento()
        {
            int[] selectedRows = gvSuplemento.GetSelectedRows();
            List<VM_Medicamentos> rowsToRemove = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRows)
            {
                // Negative row handles in a DevExpress grid mark group rows and other non-data
                // rows that have no medicine object behind them, so they are skipped.
                if (rowHandle >= 0)
                {
                    // The as cast yields null for a row object that is not a VM_Medicamentos, and
                    // the next check drops it rather than adding null to the destination list.
                    VM_Medicamentos row = gvSuplemento.GetRow(rowHandle) as VM_Medicamentos;
                    if (row != null)
                    {
                        rowsToRemove.Add(row);
                        // The row goes into the destination list at once, but its removal from the
                        // source waits for the second loop. This way every handle is read while
                        // the source list is still unchanged; if the grid reflects that list,
                        // removing inside this loop could shift the handles of rows not yet read.
                        listaMedicamentosSuplemento.Add(row);
                    }
                }
            }

            foreach (VM_Medicamentos row in rowsToRemove)
            {
                listaSuplemento.Remove(row);
            }

            // Clearing the selection after the removals keeps handles from staying selected when
            // they could now point at different medicines.
            gvSuplemento.ClearSelection();
        }
        private void sbAmedicamentoSuplemento_Click(object sender, EventArgs e)
        {
            SacarDeSuplemento();
        }

        private void sbASuplemento_Click(object sender, EventArgs e)
        {
            PasarASuplemento();
        }
        #endregion
        #region Pata
        /// <summary>
        /// Runs SacarDePata, which sends the rows selected in gvPata back to the available list.
        /// </summary>
        private void sbAmedicamentoPata_Click(object sender, EventArgs e)
        {
            SacarDePata();
        }

        /// <summary>
        /// Moves the rows selected in gvMedicamentosPata into listaPata and removes them from
        /// listaMedicamentosPata. It is the inverse of SacarDePata, so a medicine moved in and then
        /// out ends up back in its starting list, though each time at the end of the destination
        /// list.
        /// </summary>
        private void PasarAPata()
        {
            int[] selectedRows = gvMedicamentosPata.GetSelectedRows();
            List<VM_Medicamentos> rowsToRemove = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRows)
            {
                if (rowHandle >= 0)
                {
                    VM_Medicamentos row = gvMedicamentosPata.GetRow(rowHandle) as VM_Medicamentos;
                    if (row != null)
                    {
                        rowsToRemove.Add(row);
                        listaPata.Add(row);
                    }
                }
            }

            foreach (VM_Medicamentos row in rowsToRemove)
            {
                listaMedicamentosPata.Remove(row);
            }

            gvMedicamentosPata.ClearSelection();

        }

       

        /// <summary>
        /// Moves the rows selected in gvPata back into listaMedicamentosPata and out of listaPata,
        /// with the same two-loop order as PasarAPata.
        /// </summary>
        private void SacarDePata()
        {
            int[] selectedRows = gvPata.GetSelectedRows();
            List<VM_Medicamentos> rowsToRemove = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRows)
            {
                if (rowHandle >= 0)
                {
                    VM_Medicamentos row = gvPata.GetRow(rowHandle) as VM_Medicamentos;
                    if (row != null)
                    {
                        rowsToRemove.Add(row);
                        listaMedicamentosPata.Add(row);
                    }
                }
            }

            foreach (VM_Medicamentos row in rowsToRemove)
            {
                listaPata.Remove(row);
            }

            gvPata.ClearSelection();
        }
        private void sbAPata_Click(object sender, EventArgs e)
        {
            PasarAPata();
        }
        #endregion
        #region Profilaxis
        /// <summary>
        /// Runs SacarDeProfilaxis. sbAProfilaxis_Click below runs the opposite move,
        /// PasarAProfilaxis.
        /// </summary>
        private void sbAmedicamentoProfilaxis_Click(object sender, EventArgs e)
        {
            SacarDeProfilaxis();
        }

      

        /// <summary>
        /// Moves the rows selected in gvMedicamentosProfilaxis into listaProfilaxis. For example,
        /// if handles 0 and 2 are selected, both objects are appended to listaProfilaxis in the
        /// order GetSelectedRows returns them, and each is then removed from
        /// listaMedicamentosProfilaxis.
        /// </summary>
        private void PasarAProfilaxis()
        {
            int[] selectedRows = gvMedicamentosProfilaxis.GetSelectedRows();
            List<VM_Medicamentos> rowsToRemove = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRows)
            {
                if (rowHandle >= 0)
                {
                    VM_Medicamentos row = gvMedicamentosProfilaxis.GetRow(rowHandle) as VM_Medicamentos;
                    if (row != null)
                    {
                        rowsToRemove.Add(row);
                        listaProfilaxis.Add(row);
                    }
                }
            }

            foreach (VM_Medicamentos row in rowsToRemove)
            {
                listaMedicamentosProfilaxis.Remove(row);
            }

            gvMedicamentosProfilaxis.ClearSelection();

        }
        private void sbAProfilaxis_Click(object sender, EventArgs e)
        {
            PasarAProfilaxis();
        }

        /// <summary>
        /// Moves the rows selected in gvProfilaxis back into listaMedicamentosProfilaxis and then
        /// removes them from listaProfilaxis.
        /// </summary>
        private void SacarDeProfilaxis()
        {
            int[] selectedRows = gvProfilaxis.GetSelectedRows();
            List<VM_Medicamentos> rowsToRemove = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRows)
            {
                if (rowHandle >= 0)
                {
                    VM_Medicamentos row = gvProfilaxis.GetRow(rowHandle) as VM_Medicamentos;
                    if (row != null)
                    {
                        rowsToRemove.Add(row);
                        listaMedicamentosProfilaxis.Add(row);
                    }
                }
            }

            foreach (VM_Medicamentos row in rowsToRemove)
            {
                listaProfilaxis.Remove(row);
            }

            gvProfilaxis.ClearSelection();
        }
        #endregion
        #region Desparacitado
        /// <summary>
        /// Runs SacarDeDesparacitado, which sends the selected group medicines back to the
        /// available list.
        /// </summary>
        private void sbAMedicamentoDesparacitado_Click(object sender, EventArgs e)
        {
            SacarDeDesparacitado();
        }

       

        /// <summary>
        /// Moves the rows selected in gvMedicamentosDesparacitado into listaDesparacitado, then
        /// removes them from listaMedicamentosDesparacitado.
        /// </summary>
        private void PasarADesparacitado()
        {
            int[] selectedRows = gvMedicamentosDesparacitado.GetSelectedRows();
            List<VM_Medicamentos> rowsToRemove = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRows)
            {
                if (rowHandle >= 0)
                {
                    VM_Medicamentos row = gvMedicamentosDesparacitado.GetRow(rowHandle) as VM_Medicamentos;
                    if (row != null)
                    {
                        rowsToRemove.Add(row);
                        listaDesparacitado.Add(row);
                    }
                }
            }

            foreach (VM_Medicamentos row in rowsToRemove)
            {
                listaMedicamentosDesparacitado.Remove(row);
            }

            gvMedicamentosDesparacitado.ClearSelection();
        }
        private void sbADesparacitado_Click(object sender, EventArgs e)
        {
            PasarADesparacitado();
        }

        /// <summary>
        /// Moves the rows selected in gvDesparacitado back into listaMedicamentosDesparacitado,
        /// then removes them from listaDesparacitado.
        /// </summary>
        private void SacarDeDesparacitado()
        {
            int[] selectedRows = gvDesparacitado.GetSelectedRows();
            List<VM_Medicamentos> rowsToRemove = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRows)
            {
                if (rowHandle >= 0)
                {
                    VM_Medicamentos row = gvDesparacitado.GetRow(rowHandle) as VM_Medicamentos;
                    if (row != null)
                    {
                        rowsToRemove.Add(row);
                        listaMedicamentosDesparacitado.Add(row);
                    }
                }
            }

            foreach (VM_Medicamentos row in rowsToRemove)
            {
                listaDesparacitado.Remove(row);
            }

            gvDesparacitado.ClearSelection();
        }
        #endregion
        #region Castracion
        /// <summary>
        /// Runs SacarDeCastracion. sbACastracion_Click further down runs the opposite direction.
        /// </summary>
        private void sbAMedicamentoCastracion_Click(object sender, EventArgs e)
        {
            SacarDeCastracion();
        }

        /// <summary>
        /// Moves the rows selected in gvMedicamentosCastracion into listaCastracion, then removes
        /// them from listaMedicamentosCastracion.
        /// </summary>
        private void PasarACastracion()
        {
            int[] selectedRows = gvMedicamentosCastracion.GetSelectedRows();
            List<VM_Medicamentos> rowsToRemove = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRows)
            {
                if (rowHandle >= 0)
                {
                    VM_Medicamentos row = gvMedicamentosCastracion.GetRow(rowHandle) as VM_Medicamentos;
                    if (row != null)
                    {
                        rowsToRemove.Add(row);
                        listaCastracion.Add(row);
                    }
                }
            }

            foreach (VM_Medicamentos row in rowsToRemove)
            {
                listaMedicamentosCastracion.Remove(row);
            }

            gvMedicamentosCastracion.ClearSelection();


        }

        /// <summary>
        /// Moves the rows selected in gvCastracion back into listaMedicamentosCastracion, then
        /// removes them from listaCastracion.
        /// </summary>
        private void SacarDeCastracion()
        {
            int[] selectedRows = gvCastracion.GetSelectedRows();
            List<VM_Medicamentos> rowsToRemove = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRows)
            {
                if (rowHandle >= 0)
                {
                    VM_Medicamentos row = gvCastracion.GetRow(rowHandle) as VM_Medicamentos;
                    if (row != null)
                    {
                        rowsToRemove.Add(row);
                        listaMedicamentosCastracion.Add(row);
                    }
                }
            }

            foreach (VM_Medicamentos row in rowsToRemove)
            {
                listaCastracion.Remove(row);
            }

            gvCastracion.ClearSelection();
        }
        private void sbACastracion_Click(object sender, EventArgs e)
        {
            PasarACastracion();
        }
        #endregion
        #region Ubre
        /// <summary>
        /// Runs SacarDeUbre, which returns the selected group medicines to the available list.
        /// </summary>
        private void sbAMedicamentoUbre_Click(object sender, EventArgs e)
        {
            SacarDeUbre();
        }

      

        /// <summary>
        /// Moves the rows selected in gvMedicamentosUbre into listaUbre, then removes them from
        /// listaMedicamentosUbre.
        /// </summary>
        private void PasarAUbre()
        {
            int[] selectedRows = gvMedicamentosUbre.GetSelectedRows();
            List<VM_Medicamentos> rowsToRemove = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRows)
            {
                if (rowHandle >= 0)
                {
                    VM_Medicamentos row = gvMedicamentosUbre.GetRow(rowHandle) as VM_Medicamentos;
                    if (row != null)
                    {
                        rowsToRemove.Add(row);
                        listaUbre.Add(row);
                    }
                }
            }

            foreach (VM_Medicamentos row in rowsToRemove)
            {
                listaMedicamentosUbre.Remove(row);
            }

            gvMedicamentosUbre.ClearSelection();
        }
        private void sbAUbre_Click(object sender, EventArgs e)
        {
            PasarAUbre();
        }

        /// <summary>
        /// Moves the rows selected in gvUbre back into listaMedicamentosUbre, then removes them
        /// from listaUbre.
        /// </summary>
        private void SacarDeUbre()
        {
            int[] selectedRows = gvUbre.GetSelectedRows();
            List<VM_Medicamentos> rowsToRemove = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRows)
            {
                if (rowHandle >= 0)
                {
                    VM_Medicamentos row = gvUbre.GetRow(rowHandle) as VM_Medicamentos;
                    if (row != null)
                    {
                        rowsToRemove.Add(row);
                        listaMedicamentosUbre.Add(row);
                    }
                }
            }

            foreach (VM_Medicamentos row in rowsToRemove)
            {
                listaUbre.Remove(row);
            }

            gvUbre.ClearSelection();
        }
        #endregion
        #region Reproductivo
        /// <summary>
        /// Runs SacarDeReproductivo. sbAReproductivo_Click at the end of this region runs
        /// PasarAReproductivo.
        /// </summary>
        private void sbAMedicamentoReproductivo_Click(object sender, EventArgs e)
        {
            SacarDeReproductivo();
        }

        /// <summary>
        /// Moves the rows selected in gvMedicamentoReproductivo into listaReproductivo, then
        /// removes them from listaMedicamentosReproductivo. Unlike the other groups, the available
        /// grid here is named with the singular Medicamento.
        /// </summary>
        private void PasarAReproductivo()
        {
            int[] selectedRows = gvMedicamentoReproductivo.GetSelectedRows();
            List<VM_Medicamentos> rowsToRemove = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRows)
            {
                if (rowHandle >= 0)
                {
                    VM_Medicamentos row = gvMedicamentoReproductivo.GetRow(rowHandle) as VM_Medicamentos;
                    if (row != null)
                    {
                        rowsToRemove.Add(row);
                        listaReproductivo.Add(row);
                    }
                }
            }

            foreach (VM_Medicamentos row in rowsToRemove)
            {
                listaMedicamentosReproductivo.Remove(row);
            }

            gvMedicamentoReproductivo.ClearSelection();
        }

        /// <summary>
        /// Moves the rows selected in gvReproductivo back into listaMedicamentosReproductivo, then
        /// removes them from listaReproductivo.
        /// </summary>
        private void SacarDeReproductivo()
        {
            int[] selectedRows = gvReproductivo.GetSelectedRows();
            List<VM_Medicamentos> rowsToRemove = new List<VM_Medicamentos>();

            foreach (int rowHandle in selectedRows)
            {
                if (rowHandle >= 0)
                {
                    VM_Medicamentos row = gvReproductivo.GetRow(rowHandle) as VM_Medicamentos;
                    if (row != null)
                    {
                        rowsToRemove.Add(row);
                        listaMedicamentosReproductivo.Add(row);
                    }
                }
            }

            foreach (VM_Medicamentos row in rowsToRemove)
            {
                listaReproductivo.Remove(row);
            }

            gvReproductivo.ClearSelection();


        }

        private void sbAReproductivo_Click(object sender, EventArgs e)
        {
            PasarAReproductivo();
        }
        #endregion

        /// <summary>
        /// Passes seven column names and the name CargaMedicamentos to
        /// Operatoria.ExportarListaAExcel; the order of the names in this list is the order in
        /// which they are passed.
        /// </summary>
        private void bbiCabeceraExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            List<string> cabecera = new List<string> { "Descripcion", "Codigo", "Generico", "Tipo", "DiasProtocolo", "Grupo", "Activo" };
            Operatoria.ExportarListaAExcel(cabecera, "CargaMedicamentos");
        }

        /// <summary>
        /// After a sort, puts the focus on the first row so the focused row is the top one in the
        /// new order. The type pattern skips senders that are not a GridView, and the RowCount
        /// check avoids setting focus on an empty grid.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            if (sender is GridView gv && gv.RowCount > 0)
            {
                gv.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Disposes the designer's components container only when disposing is true, meaning called
        /// through Dispose rather than from a finalizer, and then always lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
