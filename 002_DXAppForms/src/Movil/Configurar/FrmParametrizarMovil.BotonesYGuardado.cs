/*
 * Lets the user build a mobile display order for parameter lists and writes that order to the
 * database. For lots and no-service reasons, a Prioridad method moves the selected grid rows from
 * a source list into an ordered list. The matching Alfabetico method moves them back, and a
 * MoveItem method shifts the focused row of the ordered list up or down and rebinds the grid.
 * Saving goes through GuardarEntidad, which opens one data context and picks a Guardar method by
 * the value of elegido. The Guardar methods number their form list from 1 as NroOrdenMovil, either
 * by replacing the rows of a mobile table or by updating the order column on existing master
 * records.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using CDatos.DataModel;
using DXApp.Forms.GestionLotes;
using System.Data.Entity;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DXApp.Forms.GestionMedicamentos;
using Negocio.Clases;

namespace DXApp.Forms.Movil.Configurar
{
    public partial class FrmParametrizarMovil : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Moves the rows selected in gvTactoLotes into listaLotesEst, appended in selection order,
        /// and takes them out of listaLotesEstablecimiento; AlfabeticoLotes does the reverse.
        /// </summary>
        private void PrioridadLotes()
        {
            // GetSelectedRows returns grid row handles, not list indexes; group rows have negative
            // handles, which the i >= 0 check skips.
            int[] selectedRows = gvTactoLotes.GetSelectedRows();

            // Removal from the source waits until every selected row has been read, so GetRow is
            // never asked for a handle after the source list has changed.
            List<VM_Lotes> lst = new List<VM_Lotes>();
            foreach (int i in selectedRows)
            {
                if (i >= 0)
                {
                    VM_Lotes row = gvTactoLotes.GetRow(i) as VM_Lotes;
                    // The as cast gives null for a row that is not a VM_Lotes, and that row is
                    // skipped.
                    if (row != null)
                    {
                        lst.Add(row);
                        // The row is appended at once; nothing checks whether listaLotesEst
                        // already holds it.
                        listaLotesEst.Add(row);
                    }
                }
            }

            foreach (VM_Lotes item in lst)
            {
                // Remove drops the first matching item and does nothing if the row is not present.
                listaLotesEstablecimiento.Remove(item);
            }

            gvTactoLotes.ClearSelection();
        }

        /// <summary>
        /// Mirror of PrioridadLotes: rows selected in gvLotes are appended to
        /// listaLotesEstablecimiento in selection order and leave listaLotesEst.
        /// </summary>
        private void AlfabeticoLotes()
        {
            int[] selectedRows = gvLotes.GetSelectedRows();

            List<VM_Lotes> lst = new List<VM_Lotes>();
            foreach (int i in selectedRows)
            {
                if (i >= 0)
                {
                    VM_Lotes row = gvLotes.GetRow(i) as VM_Lotes;
                    if (row != null)
                    {
                        lst.Add(row);
                        listaLotesEstablecimiento.Add(row);
                    }
                }
            }

            foreach (VM_Lotes item in lst)
            {
                listaLotesEst.Remove(item);
            }

            gvLotes.ClearSelection();
        }

        /// <summary>
        /// Moves the focused row one place up (direction -1) or down (+1) by repositioning it
        /// inside listaLotesEst. The focused row handle is used directly as a list index, so
        /// gcLotes must show listaLotesEst unsorted, unfiltered and ungrouped.
        /// </summary>
        private void MoveItemLotes(int direction)
        {
            GridView view = gcLotes.MainView as GridView;
            if (view == null) return;

            int focusedRowHandle = view.FocusedRowHandle;
            // When no row is focused, or a group row is focused, the handle is negative and
            // nothing moves.
            if (focusedRowHandle < 0) return;

            int newRowHandle = focusedRowHandle + direction;
            // Moves past either end are ignored: with 3 items, pressing down on index 2 gives 3,
            // which is not below Count, so the method returns.
            if (newRowHandle < 0 || newRowHandle >= listaLotesEst.Count) return;

            // Example: with [A, B, C], C focused at 2 and direction -1, RemoveAt(2) leaves [A, B]
            // and Insert(1, C) gives [A, C, B]; focus then goes to handle 1, still on C.
            var currentItem = listaLotesEst[focusedRowHandle];
            listaLotesEst.RemoveAt(focusedRowHandle);
            listaLotesEst.Insert(newRowHandle, currentItem);

            // ResetBindings(false) makes the bound grid reread the list items without reloading
            // the schema, so the new order appears.
            bindingSourceLotes.ResetBindings(false);

            // Focus is set after the reset so that it follows the moved item instead of staying at
            // its old position.
            view.FocusedRowHandle = newRowHandle;
            bindingSourceLotes.ResetBindings(false);

            view.FocusedRowHandle = newRowHandle;
        }

        /// <summary>
        /// Moves the rows selected in gvMotivosNS into listaMotNoServicio, appended in selection
        /// order, and removes them from listaMotivoNoServicio; negative handles and null rows are
        /// skipped as in PrioridadLotes.
        /// </summary>
        private void PrioridadMotivosNS()
        {
            int[] selectedRows = gvMotivosNS.GetSelectedRows();

            List<MotivoNoServicio> lst = new List<MotivoNoServicio>();
            foreach (int i in selectedRows)
            {
                if (i >= 0)
                {
                    MotivoNoServicio row = gvMotivosNS.GetRow(i) as MotivoNoServicio;
                    if (row != null)
                    {
                        lst.Add(row);
                        listaMotNoServicio.Add(row);
                    }
                }
            }

            foreach (MotivoNoServicio item in lst)
            {
                listaMotivoNoServicio.Remove(item);
            }

            gvMotivosNS.ClearSelection();
        }

        /// <summary>
        /// Reads the ordered grid, gvMotNS, and moves the rows the opposite way of
        /// PrioridadMotivosNS, from listaMotNoServicio back to listaMotivoNoServicio.
        /// </summary>
        private void AlfabeticoMotivosNS()
        {
            int[] selectedRows = gvMotNS.GetSelectedRows();

            List<MotivoNoServicio> lst = new List<MotivoNoServicio>();
            foreach (int i in selectedRows)
            {
                // Group rows with negative handles are skipped here too, and rows that are not
                // MotivoNoServicio come back null and are ignored.
                if (i >= 0)
                {
                    MotivoNoServicio row = gvMotNS.GetRow(i) as MotivoNoServicio;
                    if (row != null)
                    {
                        lst.Add(row);
                        listaMotivoNoServicio.Add(row);
                    }
                }
            }

            foreach (MotivoNoServicio item in lst)
            {
                listaMotNoServicio.Remove(item);
            }

            gvMotNS.ClearSelection();
        }

        /// <summary>
        /// Same reorder rules as MoveItemLotes. The index bound is listaMotNoServicio.Count, so the
        /// grid under gcMotNS has to show that list in list order.
        /// </summary>
        private void MoveItemMotivosNS(int direction)
        {
            GridView view = gcMotNS.MainView as GridView;
            if (view == null) return;

            int focusedRowHandle = view.FocusedRowHandle;
            if (focusedRowHandle < 0) return;

            int newRowHandle = focusedRowHandle + direction;
            if (newRowHandle < 0 || newRowHandle >= listaMotNoServicio.Count) return;

            var currentItem = listaMotNoServicio[focusedRowHandle];
            listaMotNoServicio.RemoveAt(focusedRowHandle);
            listaMotNoServicio.Insert(newRowHandle, currentItem);

            bindingSourceTMNS.ResetBindings(false);

            view.FocusedRowHandle = newRowHandle;
            bindingSourceTMNS.ResetBindings(false);

            view.FocusedRowHandle = newRowHandle;
        }

        /// <summary>
        /// Each list has four buttons: Prioridad and Alfabetico move the selected rows between its
        /// two lists, and up and down pass -1 or +1 to its MoveItem method. The handlers only
        /// forward the click.
        /// </summary>
        private void sbPrioridadTDP_Click(object sender, EventArgs e)
        {
            PrioridadTDP();
        }

        private void sbAlfabeticoTDP_Click(object sender, EventArgs e)
        {
            AlfabeticoTDP();
        }

        private void sbUpTDP_Click(object sender, EventArgs e)
        {
            MoveItemTDP(-1);
        }

        private void sbDownTDP_Click(object sender, EventArgs e)
        {
            MoveItemTDP(1);
        }

        private void sbPrioridadTDU_Click(object sender, EventArgs e)
        {
            PrioridadTDU();
        }

        private void sbAlfabeticoTDU_Click(object sender, EventArgs e)
        {
            AlfabeticoTDU();
        }

        private void sbUpTDU_Click(object sender, EventArgs e)
        {
            MoveItemTDU(-1);
        }

        private void sbDownTDU_Click(object sender, EventArgs e)
        {
            MoveItemTDU(1);
        }

        private void sbPrioridadTDC_Click(object sender, EventArgs e)
        {
            PrioridadTDC();
        }

        private void sbAlfabeticoTDC_Click(object sender, EventArgs e)
        {
            AlfabeticoTDC();
        }

        private void sbUpTDC_Click(object sender, EventArgs e)
        {
            MoveItemTDC(-1);
        }

        private void sbDownTDC_Click(object sender, EventArgs e)
        {
            MoveItemTDC(1);
        }

        private void sbPrioridadTMU_Click(object sender, EventArgs e)
        {
            PrioridadTMU();
        }

        private void sbAlfabeticoTMU_Click(object sender, EventArgs e)
        {
            AlfabeticoTMU();
        }

        private void sbUpTMU_Click(object sender, EventArgs e)
        {
            MoveItemTMU(-1);
        }

        private void sbDownTMU_Click(object sender, EventArgs e)
        {
            MoveItemTMU(1);
        }

        private void sbPrioridadTMP_Click(object sender, EventArgs e)
        {
            PrioridadTMP();
        }

        private void sbAlfabeticoTMP_Click(object sender, EventArgs e)
        {
            AlfabeticoTMP();
        }

        private void sbUpTMP_Click(object sender, EventArgs e)
        {
            MoveItemTMP(-1);
        }

        private void sbDownTMP_Click(object sender, EventArgs e)
        {
            MoveItemTMP(1);
        }

        private void sbPrioridadTMC_Click(object sender, EventArgs e)
        {
            PrioridadTMC();
        }

        private void sbAlfabeticoTMC_Click(object sender, EventArgs e)
        {
            AlfabeticoTMC();
        }

        private void sbUpTMC_Click(object sender, EventArgs e)
        {
            MoveItemTMC(-1);
        }

        private void sbDownTMC_Click(object sender, EventArgs e)
        {
            MoveItemTMC(1);
        }

        private void sbPrioridadMD_Click(object sender, EventArgs e)
        {
            PrioridadMD();
        }

        private void sbAlfabeticoMD_Click(object sender, EventArgs e)
        {
            AlfabeticoMD();
        }

        private void sbUpMD_Click(object sender, EventArgs e)
        {
            MoveItemMD(-1);
        }

        private void sbDownMD_Click(object sender, EventArgs e)
        {
            MoveItemMD(1);
        }

        private void sbPrioridadToros_Click(object sender, EventArgs e)
        {
            PrioridadToros();
        }

        private void sbAlfabeticoToros_Click(object sender, EventArgs e)
        {
            AlfabeticoToros();
        }

        private void sbUpToros_Click(object sender, EventArgs e)
        {
            MoveItemToros(-1);
        }

        private void sbDownToros_Click(object sender, EventArgs e)
        {
            MoveItemToros(1);
        }

        private void sbPrioridadResponsables_Click(object sender, EventArgs e)
        {
            PrioridadResponsables();
        }

        private void sbAlfabeticoResponsables_Click(object sender, EventArgs e)
        {
            AlfabeticoResponsables();
        }

        private void sbUpResponsables_Click(object sender, EventArgs e)
        {
            MoveItemResponsables(-1);
        }

        private void sbDownResponsables_Click(object sender, EventArgs e)
        {
            MoveItemResponsables(1);
        }

        private void sbPrioridadLotes_Click(object sender, EventArgs e)
        {
            PrioridadLotes();
        }

        private void sbAlfabeticoLotes_Click(object sender, EventArgs e)
        {
            AlfabeticoLotes();
        }

        private void sbUpLotes_Click(object sender, EventArgs e)
        {
            MoveItemLotes(-1);
        }

        private void sbDownLotes_Click(object sender, EventArgs e)
        {
            MoveItemLotes(1);
        }

        private void sbPrioridadMotivosNS_Click(object sender, EventArgs e)
        {
            PrioridadMotivosNS();
        }

        private void sbAlfabeticoMotivosNS_Click(object sender, EventArgs e)
        {
            AlfabeticoMotivosNS();
        }

        private void sbUpMotivosNS_Click(object sender, EventArgs e)
        {
            MoveItemMotivosNS(-1);
        }

        private void sbDownMotivosNS_Click(object sender, EventArgs e)
        {
            MoveItemMotivosNS(1);
        }

        /// <summary>
        /// The save button does no work itself; everything happens in GuardarEntidad.
        /// </summary>
        private void sbGuardar_Click(object sender, EventArgs e)
        {
            GuardarEntidad();
        }

        /// <summary>
        /// Reads the establishment choice, opens one data context and hands it to the save method
        /// picked by elegido. Only cases 11, 13 and 14 receive the establishment id.
        /// </summary>
        private void GuardarEntidad()
        {
            // Stays 0 when the establishment layout item is hidden or the selector is empty;
            // GuardarToros treats 0 as no establishment and writes nothing.
            int establecimientoId = 0;
            if (lciEstablecimiento.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && sleEstablecimientos.EditValue != null)
            {
                // int.Parse throws if the text of EditValue is not an integer; then nothing is
                // saved and guardo is not set.
                establecimientoId = int.Parse(sleEstablecimientos.EditValue.ToString());
            }

            // The context is disposed when the block ends, so each Guardar method must call
            // SaveChanges itself before it returns.
            using (var model = CDatos.ConexionActual.CrearDbContext())
            {
                // elegido picks which list is saved; a value outside 1 to 14 saves nothing but
                // still reaches the guardo assignment.
                if (elegido == 1)
                    GuardarAcciones(model);
                else if (elegido == 2)
                    GuardarDiagnosticos(model);
                else if (elegido == 3)
                    GuardarMedicamentos(model);
                else if (elegido == 4)
                    GuardarDiagnosticosUbre(model);
                else if (elegido == 5)
                    GuardarDiagnosticosPata(model);
                else if (elegido == 6)
                    GuardarDiagnosticosClinica(model);
                else if (elegido == 7)
                    GuardarTratamientosUbre(model);
                else if (elegido == 8)
                    GuardarTratamientosPata(model);
                else if (elegido == 9)
                    GuardarTratamientosClinica(model);
                else if (elegido == 10)
                    GuardarMotivoDescarte(model);
                else if (elegido == 11)
                    GuardarToros(model, establecimientoId);
                else if (elegido == 12)
                    GuardarMotivoNoServicio(model);
                else if (elegido == 13)
                    GuardarResponsables(model, establecimientoId);
                else if (elegido == 14)
                    GuardarLotes(model, establecimientoId);
            }

            // This is reached only when the context block ends without an exception; an exception
            // in any Guardar method skips it.
            guardo = true;
        }

        /// <summary>
        /// Replaces every AccionesMovil row with the entries of listaAcc, in list order.
        /// </summary>
        private void GuardarAcciones(CDatos.Model model)
        {
            //todos los datos eliminados
            model.AccionesMovil.RemoveRange(model.AccionesMovil.ToList());
            // The delete is committed on its own before anything is inserted, so if the insert
            // fails the table is left with no rows.
            model.SaveChanges();

            // Positions start at 1 and follow the order of listaAcc: a list of three items gets
            // NroOrdenMovil 1, 2 and 3.
            int i = 1;
            List<AccionMovil> lst = new List<AccionMovil>();
            foreach (var o in listaAcc)
            {
                AccionMovil accion = new AccionMovil();
                // Items of Grupo 1 store their Id as AccionId. Every other group value stores it
                // as RechazoId with Grupo set to 2.
                if (o.Grupo == 1)
                {
                    accion.AccionId = o.Id;
                    accion.Grupo = 1;
                }
                else
                {
                    accion.RechazoId = o.Id;
                    accion.Grupo = 2;
                }
                accion.NroOrdenMovil = i;
                i++;
                lst.Add(accion);
            }
            model.AccionesMovil.AddRange(lst);
            model.SaveChanges();
        }

        /// <summary>
        /// Writes the order onto existing Diagnosticos records instead of a separate table. Entries
        /// of listaDiag get 1, 2, 3 and so on, and entries of listaDiagnosticos get null, which
        /// clears any earlier position.
        /// </summary>
        private void GuardarDiagnosticos(CDatos.Model model)
        {
            int i = 1;
            foreach (var diagnostico in listaDiag)
            {
                // Each lookup is a separate query by id, and an id that is no longer in the
                // database is skipped.
                var diag = model.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == diagnostico.DiagnosticoId);
                if (diag != null)
                {
                    diag.NroOrdenMovil = i;
                    // i advances only for records that are found, so the numbering has no gaps:
                    // listaDiag ids 7, 3 and 9 with 3 missing give 7 the value 1 and 9 the value
                    // 2.
                    i++;
                    // Marking the entry Modified makes Entity Framework update every column of the
                    // record, not only NroOrdenMovil.
                    model.Entry(diag).State = System.Data.Entity.EntityState.Modified;
                    // SaveChanges runs once per record, so each update is committed separately.
                    model.SaveChanges();
                }
            }

            foreach (var diagnostico in listaDiagnosticos)
            {
                var diag = model.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == diagnostico.DiagnosticoId);
                if (diag != null)
                {
                    diag.NroOrdenMovil = null;
                    model.Entry(diag).State = System.Data.Entity.EntityState.Modified;
                    model.SaveChanges();
                }
            }


            // Reloads the shared diagnostics list in RepositorioParametros with their groups,
            // sorted by Descripcion, so code that reads it sees the new NroOrdenMovil values.
            RepositorioParametros.Diagnosticos = model.Diagnosticos.Include(d => d.GruposDiagnosticos).OrderBy(x => x.Descripcion).ToList();
        }

        /// <summary>
        /// Follows the same steps as GuardarDiagnosticos for Medicamentos: listaMed is numbered
        /// from 1 and listaMedicamentos is set to null, with one query and one SaveChanges per
        /// record. RepositorioParametros.Medicamentos is then reloaded with its groups.
        /// </summary>
        private void GuardarMedicamentos(CDatos.Model model)
        {
            int i = 1;
            foreach (var medicamento in listaMed)
            {
                var med = model.Medicamentos.FirstOrDefault(x => x.MedicamentoId == medicamento.MedicamentoId);
                if (med != null)
                {
                    med.NroOrdenMovil = i;
                    i++;
                    model.Entry(med).State = System.Data.Entity.EntityState.Modified;
                    model.SaveChanges();
                }
            }

            foreach (var medicamento in listaMedicamentos)
            {
                var med = model.Medicamentos.FirstOrDefault(x => x.MedicamentoId == medicamento.MedicamentoId);
                if (med != null)
                {
                    med.NroOrdenMovil = null;
                    model.Entry(med).State = System.Data.Entity.EntityState.Modified;
                    model.SaveChanges();
                }
            }

            RepositorioParametros.Medicamentos = model.Medicamentos.Include(m => m.GruposMedicamentos).OrderBy(x => x.Descripcion).ToList();
        }

        /// <summary>
        /// Replaces every DiagnosticosUbreMovil row with the entries of listaDiagTUbre, storing
        /// only DiagnosticoId and a position from 1.
        /// </summary>
        private void GuardarDiagnosticosUbre(CDatos.Model model)
        {
            //todos los datos eliminados
            model.DiagnosticosUbreMovil.RemoveRange(model.DiagnosticosUbreMovil.ToList());
            // The deletion is committed before anything is inserted, as in GuardarAcciones.
            model.SaveChanges();

            int i = 1;
            List<DiagnosticoUbreMovil> lst = new List<DiagnosticoUbreMovil>();
            foreach (var o in listaDiagTUbre)
            {
                DiagnosticoUbreMovil diagUbre = new DiagnosticoUbreMovil();
                diagUbre.DiagnosticoId = o.DiagnosticoId;
                diagUbre.NroOrdenMovil = i;
                i++;
                lst.Add(diagUbre);
            }
            model.DiagnosticosUbreMovil.AddRange(lst);
            model.SaveChanges();
        }

        /// <summary>
        /// Uses the same replace pattern for DiagnosticosPataMovil, filled from listaDiagTPata.
        /// </summary>
        private void GuardarDiagnosticosPata(CDatos.Model model)
        {
            //todos los datos eliminados
            model.DiagnosticosPataMovil.RemoveRange(model.DiagnosticosPataMovil.ToList());
            model.SaveChanges();

            int i = 1;
            List<DiagnosticoPataMovil> lst = new List<DiagnosticoPataMovil>();
            foreach (var o in listaDiagTPata)
            {
                DiagnosticoPataMovil diagPata = new DiagnosticoPataMovil();
                diagPata.DiagnosticoId = o.DiagnosticoId;
                diagPata.NroOrdenMovil = i;
                i++;
                lst.Add(diagPata);
            }
            model.DiagnosticosPataMovil.AddRange(lst);
            model.SaveChanges();
        }

        /// <summary>
        /// Uses the same replace pattern for DiagnosticosVarioMovil, filled from listaDiagTClinica.
        /// The removal is not saved on its own here.
        /// </summary>
        private void GuardarDiagnosticosClinica(CDatos.Model model)
        {
            //todos los datos eliminados
            model.DiagnosticosVarioMovil.RemoveRange(model.DiagnosticosVarioMovil.ToList());

            int i = 1;
            List<DiagnosticoVariosMovil> lst = new List<DiagnosticoVariosMovil>();
            foreach (var o in listaDiagTClinica)
            {
                DiagnosticoVariosMovil diagClinica = new DiagnosticoVariosMovil();
                diagClinica.DiagnosticoId = o.DiagnosticoId;
                diagClinica.NroOrdenMovil = i;
                i++;
                lst.Add(diagClinica);
            }
            model.DiagnosticosVarioMovil.AddRange(lst);
            // This single SaveChanges sends both the removals and the new rows to the database.
            model.SaveChanges();
        }

        /// <summary>
        /// Replaces every MedicamentosUbreMovil row with listaMedTUbre in order, storing
        /// MedicamentoId and a position from 1.
        /// </summary>
        private void GuardarTratamientosUbre(CDatos.Model model)
        {
            //todos los datos eliminados
            model.MedicamentosUbreMovil.RemoveRange(model.MedicamentosUbreMovil.ToList());
            model.SaveChanges();

            int i = 1;
            List<MedicamentoUbreMovil> lst = new List<MedicamentoUbreMovil>();
            foreach (var o in listaMedTUbre)
            {
                MedicamentoUbreMovil medUbre = new MedicamentoUbreMovil();
                medUbre.MedicamentoId = o.MedicamentoId;
                medUbre.NroOrdenMovil = i;
                i++;
                lst.Add(medUbre);
            }

            model.MedicamentosUbreMovil.AddRange(lst);
            model.SaveChanges();
        }

        /// <summary>
        /// Uses the same replace pattern for MedicamentosPataMovil, filled from listaMedTPata.
        /// </summary>
        private void GuardarTratamientosPata(CDatos.Model model)
        {
            //todos los datos eliminados
            model.MedicamentosPataMovil.RemoveRange(model.MedicamentosPataMovil.ToList());
            model.SaveChanges();

            int i = 1;
            List<MedicamentoPataMovil> lst = new List<MedicamentoPataMovil>();
            foreach (var o in listaMedTPata)
            {
                MedicamentoPataMovil medPata = new MedicamentoPataMovil();
                medPata.MedicamentoId = o.MedicamentoId;
                medPata.NroOrdenMovil = i;
                i++;
                lst.Add(medPata);
            }
            model.MedicamentosPataMovil.AddRange(lst);
            model.SaveChanges();
        }

        /// <summary>
        /// Uses the same replace pattern for MedicamentosVarioMovil, filled from listaMedTClinica.
        /// </summary>
        private void GuardarTratamientosClinica(CDatos.Model model)
        {
            //todos los datos eliminados
            model.MedicamentosVarioMovil.RemoveRange(model.MedicamentosVarioMovil.ToList());
            model.SaveChanges();

            int i = 1;
            List<MedicamentoVarioMovil> lst = new List<MedicamentoVarioMovil>();
            foreach (var o in listaMedTClinica)
            {
                MedicamentoVarioMovil medClinica = new MedicamentoVarioMovil();
                medClinica.MedicamentoId = o.MedicamentoId;
                medClinica.NroOrdenMovil = i;
                i++;
                lst.Add(medClinica);
            }
            model.MedicamentosVarioMovil.AddRange(lst);
            model.SaveChanges();
        }

        /// <summary>
        /// Replaces every MotivoDescarteMovil row with listaMotDescarte in order.
        /// </summary>
        private void GuardarMotivoDescarte(CDatos.Model model)
        {
            //todos los datos eliminados
            model.MotivoDescarteMovil.RemoveRange(model.MotivoDescarteMovil.ToList());
            model.SaveChanges();

            int i = 1;
            List<MotivoDescarteMovil> lst = new List<MotivoDescarteMovil>();
            foreach (var o in listaMotDescarte)
            {
                MotivoDescarteMovil motivo = new MotivoDescarteMovil();
                motivo.MotivoDescarteId = o.MotivoDescarteId;
                motivo.NroOrdenMovil = i;
                // i is incremented after the Add, which does not change the numbers because the
                // position was already set.
                lst.Add(motivo);
                i++;
            }
            model.MotivoDescarteMovil.AddRange(lst);
            model.SaveChanges();
        }

        /// <summary>
        /// Replaces only the toros of the given establishment and leaves the rows of other
        /// establishments alone.
        /// </summary>
        private void GuardarToros(CDatos.Model model, int establecimientoId)
        {
            // Nothing happens when establecimientoId is 0 or negative, including the 0 that
            // GuardarEntidad passes when no establishment is chosen.
            if (establecimientoId > 0)
            {
                int i = 1;
                // Eliminar todos los registros existentes del establecimiento seleccionado
                model.TorosMovil.RemoveRange(model.TorosMovil.Where(x => x.EstablecimientoId == establecimientoId).ToList());

                // Guardar nuevos registros
                i = 1;
                // New rows come from listaTorosEst in its order, each tagged with the
                // establishment and numbered from 1.
                List<ToroMovil> lst = new List<ToroMovil>();
                foreach (var o in listaTorosEst)
                {
                    ToroMovil toro = new ToroMovil();
                    toro.AnimalId = o.AnimalId;
                    toro.EstablecimientoId = establecimientoId;
                    toro.NroOrdenMovil = i;
                    i++;
                    lst.Add(toro);
                }
                model.TorosMovil.AddRange(lst);
                // This one SaveChanges commits both the removal and the insertion for this
                // establishment.
                model.SaveChanges();
            }
        }
    }
}
