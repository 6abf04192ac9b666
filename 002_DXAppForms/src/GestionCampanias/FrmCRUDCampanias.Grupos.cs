/*
 * Drives the campaign form's group grid and animal results grid: selecting groups loads their
 * campaign animals into the results grid, and the pregnancy label, step progress bar and
 * ucServiciosCampanias summary are then filled from the grupos view models and the form's
 * counters. Single-selection clicks go through CargarAnimalesGrupo and CargarProgress, while
 * multi-selection uses CargarAnimalesGrupoMultiple followed by CargarProgressMultiple, which reads
 * the counters and serviciosCampania that the first call reset. grupoSeleccionado, listaAnimales
 * and the Cant* counters are form-wide state shared by these paths. Double-clicks open group or
 * animal detail dialogs, and deleting a group removes it and its animal rows in one database
 * transaction before reloading the groups.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Eventos;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.UserControl;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCampanias
{
    public partial class FrmCRUDCampanias : RibbonForm
    {
        /// <summary>
        /// Rebuilds listaAnimales from the CampaniaAnimal rows of every selected group. The
        /// counters and serviciosCampania are zeroed first, so whatever fills them during
        /// LlenarVMAnimal starts from a clean slate. CargarProgressMultiple should run after this
        /// so that it reads the fresh totals.
        /// </summary>
        private void CargarAnimalesGrupoMultiple()
        {
            // Captured before the list is cleared and passed on to LlenarVMAnimal, so each view
            // model is filled against the columns the user can currently see.
            var vc = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            // The cast further down requires listaAnimales to be a BindingList<VM_GrupoLiberadas>;
            // any other list type would throw InvalidCastException there.
            this.listaAnimales.Clear();

            serviciosCampania.Clear();
            CantEfectivos = 0;
            CantNoEfectivos = 0;
            CantNoEvaluadosRecientes = 0;
            CantTerminadosEnAborto = 0;
            CantDudosoPendienteDeEvaluacion = 0;
            CantDudosos = 0;

            // Both helpers return dates as strings, which are parsed later. When a group has
            // animals, fMin is overwritten with each animal's entry date before it is used.
            var fMin = MinInicioCampania();
            var fMax = UltimoFinCampania();

            // Walks every data row by index and keeps only the selected ones. Rows whose view
            // model has no EntidadOrigen are skipped.
            for (int j = 0; j < gridViewGrupo.DataRowCount; j++)
            {
                if (gridViewGrupo.IsRowSelected(j))
                {
                    object entidad = null;
                    entidad = ((VM_Grupos)gridViewGrupo.GetRow(j)).EntidadOrigen;

                    if (entidad != null)
                    {
                        // Reassigned for each selected group, so after the loop grupoSeleccionado
                        // holds the last selected group in row order.
                        grupoSeleccionado = (CampaniaGrupo)entidad;

                        // A separate context per group is disposed as soon as that group's animals
                        // have been turned into view models.
                        using (Model ocContext = new Model())
                        {

                            // Include loads each Animal in the same query, so ca.Animal is
                            // populated without a separate query per row.
                            List<CampaniaAnimal> campaniaAnimales = ocContext.CampaniaAnimales.Include(x => x.Animal).Where(x => x.CampaniaGrupoId == grupoSeleccionado.CampaniaGrupoId).ToList();

                            foreach (CampaniaAnimal ca in campaniaAnimales)
                            {
                                VM_GrupoLiberadas vm = new VM_GrupoLiberadas();
                                // Freshly loaded rows are marked Intacta because nothing has been
                                // edited yet.
                                vm.Guardado = (int)EstadoEntidad.Intacta;
                                // The per-animal lower bound is the animal's own entry date. The
                                // string round trip through ToString and DateTime.Parse uses the
                                // current culture both ways.
                                fMin = ca.FechaIngreso.ToString();

                                // CampaniaGrupoId always has a value here because the query
                                // filtered on it. CampaniaId.Value throws
                                // InvalidOperationException if a row has no campaign.
                                LlenarVMAnimal(vm, ca.Animal, DateTime.Parse(fMin), DateTime.Parse(fMax), ca.CampaniaGrupoId.Value, ca.CampaniaId.Value, vc);
                                listaAnimales.Add(vm);
                            }
                        }
                    }
                }


                // Rebinding and totals run inside the row loop, so with zero data rows the results
                // grid keeps its previous source and the totals are not recomputed.
                gvResultadosDeBusqueda.RefreshData();
                gcResultadosDeBusqueda.Enabled = true;

                var LaLista = (BindingList<VM_GrupoLiberadas>)listaAnimales;

                // With the discard box unchecked, only animals with no FDescarte are shown. The
                // grid then binds to a detached copy made by ToList, so later changes to
                // listaAnimales are not seen until the next rebind.
                if (!chkDescartes.Checked)
                {
                    IEnumerable<VM_GrupoLiberadas> lhs = LaLista.Where(m => !m.FDescarte.HasValue).ToList();
                    this.gcResultadosDeBusqueda.DataSource = lhs;
                }
                else
                {
                    // ResetBindings tells bound controls to reload the whole list before it
                    // becomes the data source again.
                    LaLista.ResetBindings();
                    this.gcResultadosDeBusqueda.DataSource = LaLista;
                }
                PonerTotalesAnmales();
            }
        }

        /// <summary>
        /// Single-selection path only: when chkSeleccionMultiple is checked, a click does nothing
        /// here. Otherwise the focused group is loaded, its animals and pregnancy figures are
        /// shown, the month items are rebuilt and the summary control is filled.
        /// </summary>
        private void gridControlGrupo_Click(object sender, EventArgs e)
        {
            if (gridViewGrupo.RowCount > 0)
            {
                {
                    // Casting a null focused row yields null, so the check below also covers an
                    // empty focus.
                    object entidad = (VM_Grupos)gridViewGrupo.GetFocusedRow();
                    if (entidad != null)
                    {
                        entidad = ((VM_Grupos)gridViewGrupo.GetFocusedRow()).EntidadOrigen;

                        if (entidad != null)
                        {
                            if (!chkSeleccionMultiple.Checked)
                            {
                                var fMax = UltimoFinCampania();
                                var fMin = MinInicioCampania();

                                // Setting the group and enabling the process and modify buttons
                                // comes before loading, so both buttons act on this group.
                                grupoSeleccionado = (CampaniaGrupo)entidad;
                                bbiProcesarGrupo.Enabled = true;
                                bbiModificarGrupo.Enabled = true;
                                this.CargarAnimalesGrupo(grupoSeleccionado);


                                // Matches the view model by NroSecuencia. If none matches, myg is
                                // null and CargarProgress throws NullReferenceException.
                                VM_Grupos myg = grupos.Find(x => x.NroSecuencia == grupoSeleccionado.NroSecuencia);
                                CargarProgress(myg);

                                // Defaults to the current time. When DiasIngresoToro is set, the
                                // date is moved back that many days from the last campaign end;
                                // for example, 45 gives the end date minus 45 days.
                                DateTime fNacimiento = DateTime.Now;

                                if (grupoSeleccionado.DiasIngresoToro.HasValue)
                                {
                                    DateTime temp = DateTime.Parse(fMax);
                                    fNacimiento = temp.AddDays(-grupoSeleccionado.DiasIngresoToro.Value);
                                }

                                AgregarItemsPorMes(DateTime.Parse(fMin), DateTime.Parse(fMax), fNacimiento);

                                MarcarItemsPasadosComoActivos(myg);

                                // Pregnancy figures come from the group view model, while the
                                // service counters and list are the form fields as they stand
                                // after CargarAnimalesGrupo.
                                ucServiciosCampanias.Preniadas = myg.Preniadas;
                                ucServiciosCampanias.PPreniada = myg.PPreniez;
                                ucServiciosCampanias.TerminadosEnAborto = CantTerminadosEnAborto;
                                ucServiciosCampanias.Efectivos = CantEfectivos;
                                ucServiciosCampanias.NoEfectivos = CantNoEfectivos;
                                ucServiciosCampanias.DudososNoEvaluados = CantDudosoPendienteDeEvaluacion;
                                ucServiciosCampanias.Dudosos = CantDudosos;
                                ucServiciosCampanias.Servicios = serviciosCampania;
                                ucServiciosCampanias.Vacias = myg.Vacias;
                                ucServiciosCampanias.TotalAnimales = myg.Total;
                                ucServiciosCampanias.TotalServicios = serviciosCampania.Count();

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the group's totals in labelControl7 and lights the step bar proportionally.
        /// int.Parse on the double's text only succeeds when the percentage prints as a whole
        /// number: 50 parses, but 33.3 throws FormatException.
        /// </summary>
        private void CargarProgress(VM_Grupos myG)
        {
            double myPorcentaje = myG.PPreniez;
            labelControl7.Text = "Sobre un total de " + myG.Total.ToString() + " animales, " + myG.Preniadas.ToString() + " estan preñadas, (" + myPorcentaje.ToString() + "%)";
            ActualizarProgressBar(int.Parse(myPorcentaje.ToString()));
        }

        /// <summary>
        /// Aggregates all selected groups: it sums Total and Preniadas, picks the group with the
        /// largest DiasIT to mark past items, and pushes the combined figures and current counters
        /// into ucServiciosCampanias.
        /// </summary>
        private void CargarProgressMultiple()
        {
            double myPorcentaje = 0;
            int Total = 0;
            int Preniadas = 0;
            int DiasIT = 0;

            VM_Grupos MyG = null;

            for (int j = 0; j < gridViewGrupo.DataRowCount; j++)
            {
                if (gridViewGrupo.IsRowSelected(j))
                {
                    object entidad = null;
                    entidad = ((VM_Grupos)gridViewGrupo.GetRow(j)).EntidadOrigen;

                    // Assigned before the null check, so grupoSeleccionado ends as the last
                    // selected row's entity, even when that entity is null.
                    grupoSeleccionado = (CampaniaGrupo)entidad;

                    if (entidad != null)
                    {

                        // Looks up the matching view model by NroSecuencia in grupos. A missing
                        // match makes the sums below throw NullReferenceException.
                        VM_Grupos myg = grupos.Find(x => x.NroSecuencia == grupoSeleccionado.NroSecuencia);

                        Total = Total + myg.Total;
                        Preniadas = Preniadas + myg.Preniadas;

                        // Only a strictly larger DiasIT replaces the current pick, so ties keep
                        // the earlier row. If no group has a positive DiasIT, MyG stays null when
                        // passed to MarcarItemsPasadosComoActivos.
                        if (DiasIT < myg.DiasIT && myg.DiasIT != null)
                        {
                            DiasIT = myg.DiasIT.Value;
                            MyG = myg;
                        }
                    }
                }
            }

            // Integer division truncates before the result is stored in the double. For example, 7
            // of 9 gives 700 / 9 = 77 rather than 77.78, so int.Parse below gets a whole number. A
            // total of zero leaves 0%.
            if (Total > 0)
                myPorcentaje = (Preniadas * 100) / Total;

            labelControl7.Text = "Sobre un total de " + Total.ToString() + " animales, " + Preniadas.ToString() + " estan preñadas, (" + myPorcentaje.ToString() + "%)";
            ActualizarProgressBar(int.Parse(myPorcentaje.ToString()));
            MarcarItemsPasadosComoActivos(MyG);

            ucServiciosCampanias.PPreniada = myPorcentaje;
            // Empty count is derived as Total minus Preniadas, whereas the single-group path uses
            // the view model's Vacias.
            ucServiciosCampanias.Vacias = Total - Preniadas;
            ucServiciosCampanias.Preniadas = Preniadas;
            ucServiciosCampanias.TotalServicios = serviciosCampania.Count;
            ucServiciosCampanias.TerminadosEnAborto = CantTerminadosEnAborto;
            ucServiciosCampanias.Efectivos = CantEfectivos;
            ucServiciosCampanias.NoEfectivos = CantNoEfectivos;
            ucServiciosCampanias.DudososNoEvaluados = CantDudosoPendienteDeEvaluacion;
            ucServiciosCampanias.Dudosos = CantDudosos;
            ucServiciosCampanias.Servicios = serviciosCampania;
            ucServiciosCampanias.TotalAnimales = Total;
        }

        /// <summary>
        /// Opens the focused group's detail and only then records it as selected. ConsultarGrupo
        /// blocks on a modal dialog and reloads the groups before returning.
        /// </summary>
        private void gridControlGrupo_DoubleClick(object sender, EventArgs e)
        {
            object entidad = null;
            if (gridViewGrupo.GetFocusedRow() == null)
                return;
            entidad = ((VM_Grupos)gridViewGrupo.GetFocusedRow()).EntidadOrigen;
            if (entidad != null)
            {
                ConsultarGrupo((CampaniaGrupo)entidad);
                grupoSeleccionado = (CampaniaGrupo)entidad;
            }
        }

        /// <summary>
        /// Converts a 0–100 percentage into how many of 20 steps are lit. For example, 77 gives 77
        /// * 20 / 100 = 15 active steps, 100 gives 20, and 4 gives 0 because of integer division.
        /// </summary>
        private void ActualizarProgressBar(int porcentaje)
        {
            // Adds twenty entries to the shared estadosItems list so that indexes 0 to 19 exist
            // before they are assigned.
            for (int i = 0; i < 20; i++)
            {
                estadosItems.Add(false);
            }

            int itemsResaltar = (porcentaje * 20) / 100;

            for (int i = 0; i < 20; i++)
            {
                estadosItems[i] = i < itemsResaltar;
            }

            // Reads one flag per step-bar item, so spb1 must not have more items than estadosItems
            // has entries.
            for (int i = 0; i < spb1.Items.Count; i++)
            {
                if (!estadosItems[i])
                    spb1.Items[i].State = DevExpress.XtraEditors.StepProgressBarItemState.Inactive;
                else
                    spb1.Items[i].State = DevExpress.XtraEditors.StepProgressBarItemState.Active;
            }
        }

        /// <summary>
        /// Reuses an already open FrmFichaGrupo MDI child by bringing it forward. Otherwise it
        /// shows the group modally in Consultar mode for the current campaign and reloads the
        /// groups once the dialog closes.
        /// </summary>
        private void ConsultarGrupo(CampaniaGrupo entidad)
        {
            Form openedForm = this.MdiChildren.FirstOrDefault(x => x is FrmFichaGrupo);
            if (openedForm != null)
            {
                openedForm.BringToFront();
            }
            else
            {
                FrmFichaGrupo f = new FrmFichaGrupo();
                f.MyCampania = entidadPrincipal;
                f.PrepararFormulario(FrmFichaGrupo.Verbo.Consultar, ref entidad, null);
                f.ShowDialog();
                this.CargarGrupos();
            }
        }

        /// <summary>
        /// Deletes the group and all its CampaniaAnimal rows inside one transaction. It returns
        /// false when any step throws, and true both after a successful delete and when the group
        /// no longer exists, in which case nothing is deleted.
        /// </summary>
        private bool EliminarEntidadGrupo(CampaniaGrupo entidad)
        {

            bool b = true;

            try
            {
                using (Model ocContext = new Model())
                {
                    using (DbContextTransaction transaction = ocContext.Database.BeginTransaction())
                    {
                        try
                        {
                            // Reloads the group in this context by id, so the passed entity, which
                            // comes from another context, is never attached here.
                            CampaniaGrupo campaniaGrupo = ocContext.CampaniaGrupos.Where(mr => mr.CampaniaGrupoId == entidad.CampaniaGrupoId).FirstOrDefault<CampaniaGrupo>();

                            if (campaniaGrupo != null)
                            {
                                // Child rows go first, so no CampaniaAnimal row is left pointing
                                // at the group id when the group itself is removed.
                                List<CampaniaAnimal> listaBorrar = ocContext.CampaniaAnimales.Where(c => c.CampaniaGrupoId == campaniaGrupo.CampaniaGrupoId).ToList();
                                ocContext.CampaniaAnimales.RemoveRange(listaBorrar);
                                ocContext.SaveChanges();

                                ocContext.CampaniaGrupos.Remove(campaniaGrupo);
                                ocContext.SaveChanges();

                                // Commit happens only after both saves succeed. Any exception
                                // before it reaches the catch, which rolls back both deletes
                                // together.
                                transaction.Commit();
                                // Logs the campaign description, the time and the logged-in user's
                                // login after the commit.
                                System.Diagnostics.Trace.TraceInformation("Grupo de campaña Eliminado... " + entidadPrincipal.Descripcion + System.DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                            }
                        }
                        catch (Exception)
                        {
                            transaction.Rollback();
                            b = false;
                        }

                        // Runs whether the delete succeeded or was rolled back, so the grids are
                        // always emptied and the groups are always reloaded from the database.
                        grupos.Clear();
                        listaAnimales.Clear();
                        listaAnimalesActivos.Clear();

                        gridViewGrupo.RefreshData();
                        gvResultadosDeBusqueda.RefreshData();

                        this.CargarGrupos();
                    }
                }
                return b;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the focused group as soon as the button is clicked, provided the grid has rows
        /// and the focused row carries an entity.
        /// </summary>
        private void bbiEliminarGrupo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridViewGrupo.RowCount > 0)
            {
                object entidad = (VM_Grupos)gridViewGrupo.GetFocusedRow();
                if (entidad != null)
                {
                    entidad = ((VM_Grupos)gridViewGrupo.GetFocusedRow()).EntidadOrigen;

                    if (entidad != null)
                    {
                        EliminarEntidadGrupo((CampaniaGrupo)entidad);
                    }
                }
            }
        }

        /// <summary>
        /// Styles each service cell from its companion status column, whose name is the service
        /// field prefixed with E, and strikes out the RP of discarded animals. Status text must
        /// match exactly, including case and the accented character. Unknown statuses leave the
        /// default appearance, and NoEfectivo only adds a strikeout without changing the
        /// background.
        /// </summary>
        private void gvResultadosDeBusqueda_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            string fieldName = "PServicio";

            // Negative row handles, such as group rows, are skipped, so only real data rows are
            // styled.
            if ((e.Column.FieldName == fieldName) && (e.RowHandle >= 0))
            {

                // Reads the status from the same row by field name, so the row must expose an
                // EPServicio column or property for any styling to apply.
                object celdaValor = gvResultadosDeBusqueda.GetRowCellValue(e.RowHandle, "EPServicio");

                if (celdaValor != null)
                {
                    // Effective services get a green background, pending doubtful ones pale
                    // goldenrod, recent or retained doubtful ones wheat, and abortions misty rose.
                    // All of these are italic.
                    if (celdaValor.ToString() == "Efectivo")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;

                    }
                    else if (celdaValor.ToString() == "NoEfectivo")
                    {
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
                    }
                    else if (celdaValor.ToString() == "DudosoPendienteDeEvaluación")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.PaleGoldenrod;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }
                    else if (celdaValor.ToString() == "DudosoReciente" || celdaValor.ToString() == "DudosoRetenido")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Wheat;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }
                    else if (celdaValor.ToString() == "TerminoEnAborto")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.MistyRose;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }

                }
            }

            // segundo

            fieldName = "SServicio";

            // The same rules repeat for the second service, keyed on ESServicio.
            if ((e.Column.FieldName == fieldName) && (e.RowHandle >= 0))
            {

                object celdaValor = gvResultadosDeBusqueda.GetRowCellValue(e.RowHandle, "ESServicio");

                if (celdaValor != null)
                {
                    if (celdaValor.ToString() == "Efectivo")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;

                    }
                    else if (celdaValor.ToString() == "NoEfectivo")
                    {
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
                    }
                    else if (celdaValor.ToString() == "DudosoPendienteDeEvaluación")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.PaleGoldenrod;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }
                    else if (celdaValor.ToString() == "DudosoReciente" || celdaValor.ToString() == "DudosoRetenido")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Wheat;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }
                    else if (celdaValor.ToString() == "TerminoEnAborto")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.MistyRose;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }

                }
            }

            // tecer

            fieldName = "TServicio";

            // Third service, keyed on ETServicio.
            if ((e.Column.FieldName == fieldName) && (e.RowHandle >= 0))
            {

                object celdaValor = gvResultadosDeBusqueda.GetRowCellValue(e.RowHandle, "ETServicio");

                if (celdaValor != null)
                {
                    if (celdaValor.ToString() == "Efectivo")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;

                    }
                    else if (celdaValor.ToString() == "NoEfectivo")
                    {
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
                    }
                    else if (celdaValor.ToString() == "DudosoPendienteDeEvaluación")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.PaleGoldenrod;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }
                    else if (celdaValor.ToString() == "DudosoReciente" || celdaValor.ToString() == "DudosoRetenido")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Wheat;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }
                    else if (celdaValor.ToString() == "TerminoEnAborto")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.MistyRose;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }

                }
            }

            fieldName = "CServicio";

            // Fourth service, keyed on ECServicio.
            if ((e.Column.FieldName == fieldName) && (e.RowHandle >= 0))
            {

                object celdaValor = gvResultadosDeBusqueda.GetRowCellValue(e.RowHandle, "ECServicio");

                if (celdaValor != null)
                {
                    if (celdaValor.ToString() == "Efectivo")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;

                    }
                    else if (celdaValor.ToString() == "NoEfectivo")
                    {
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
                    }
                    else if (celdaValor.ToString() == "DudosoPendienteDeEvaluación")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.PaleGoldenrod;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }
                    else if (celdaValor.ToString() == "DudosoReciente" || celdaValor.ToString() == "DudosoRetenido")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Wheat;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }
                    else if (celdaValor.ToString() == "TerminoEnAborto")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.MistyRose;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }

                }
            }

            fieldName = "QServicio";

            // Fifth service, keyed on EQServicio.
            if ((e.Column.FieldName == fieldName) && (e.RowHandle >= 0))
            {

                object celdaValor = gvResultadosDeBusqueda.GetRowCellValue(e.RowHandle, "EQServicio");

                if (celdaValor != null)
                {
                    if (celdaValor.ToString() == "Efectivo")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;

                    }
                    else if (celdaValor.ToString() == "NoEfectivo")
                    {
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
                    }
                    else if (celdaValor.ToString() == "DudosoPendienteDeEvaluación")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.PaleGoldenrod;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }
                    else if (celdaValor.ToString() == "DudosoReciente" || celdaValor.ToString() == "DudosoRetenido")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Wheat;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }
                    else if (celdaValor.ToString() == "TerminoEnAborto")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.MistyRose;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }

                }
            }

            fieldName = "SextoServicio";

            // Sixth service, keyed on ESextoServicio.
            if ((e.Column.FieldName == fieldName) && (e.RowHandle >= 0))
            {

                object celdaValor = gvResultadosDeBusqueda.GetRowCellValue(e.RowHandle, "ESextoServicio");

                if (celdaValor != null)
                {
                    if (celdaValor.ToString() == "Efectivo")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;

                    }
                    else if (celdaValor.ToString() == "NoEfectivo")
                    {
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
                    }
                    else if (celdaValor.ToString() == "DudosoPendienteDeEvaluación")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.PaleGoldenrod;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }
                    else if (celdaValor.ToString() == "DudosoReciente" || celdaValor.ToString() == "DudosoRetenido")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Wheat;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }
                    else if (celdaValor.ToString() == "TerminoEnAborto")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.MistyRose;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }

                }
            }

            fieldName = "SepServicio";

            // Seventh service, keyed on ESepServicio.
            if ((e.Column.FieldName == fieldName) && (e.RowHandle >= 0))
            {

                object celdaValor = gvResultadosDeBusqueda.GetRowCellValue(e.RowHandle, "ESepServicio");

                if (celdaValor != null)
                {
                    if (celdaValor.ToString() == "Efectivo")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;

                    }
                    else if (celdaValor.ToString() == "NoEfectivo")
                    {
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
                    }
                    else if (celdaValor.ToString() == "DudosoPendienteDeEvaluación")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.PaleGoldenrod;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }
                    else if (celdaValor.ToString() == "DudosoReciente" || celdaValor.ToString() == "DudosoRetenido")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Wheat;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }
                    else if (celdaValor.ToString() == "TerminoEnAborto")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.MistyRose;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }

                }
            }

            fieldName = "OtroServicio";

            // Remaining service column, keyed on EOtroServicio.
            if ((e.Column.FieldName == fieldName) && (e.RowHandle >= 0))
            {

                object celdaValor = gvResultadosDeBusqueda.GetRowCellValue(e.RowHandle, "EOtroServicio");

                if (celdaValor != null)
                {
                    if (celdaValor.ToString() == "Efectivo")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;

                    }
                    else if (celdaValor.ToString() == "NoEfectivo")
                    {
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
                    }
                    else if (celdaValor.ToString() == "DudosoPendienteDeEvaluación")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.PaleGoldenrod;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }
                    else if (celdaValor.ToString() == "DudosoReciente" || celdaValor.ToString() == "DudosoRetenido")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Wheat;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }
                    else if (celdaValor.ToString() == "TerminoEnAborto")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.MistyRose;
                        e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Italic;
                    }

                }
            }


            fieldName = "RP";

            if ((e.Column.FieldName == fieldName) && (e.RowHandle >= 0))
            {

                // Any non-null FDescarte, whatever its value, marks the animal as discarded.
                object celdaValor = gvResultadosDeBusqueda.GetRowCellValue(e.RowHandle, "FDescarte");

                if (celdaValor != null)
                {

                    e.Appearance.ForeColor = System.Drawing.Color.Red;
                    e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
                }
            }

        }

        /// <summary>
        /// Opens the focused animal's record. EntidadOrigen must hold an Animal for the cast to
        /// succeed.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object entidad = null;
            if (gvResultadosDeBusqueda.GetFocusedRow() == null)
                return;
            entidad = ((VM_GrupoLiberadas)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
            this.ConsultarRegistro((Animal)entidad);
        }

        private void ConsultarRegistro(Animal entidad)
        {
            // The wait form opens before the branch, so every path below must close it.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Cargando Información...");

            // Only females are handled. For any other animal, and when an existing FrmCRUDHembra
            // is brought forward, the wait form is closed without opening a new record.
            if (entidad.Sexo == (int)Tipo_Sexo.Hembra)
            {
                Form openedForm = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDHembra);
                if (openedForm != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    openedForm.BringToFront();
                }
                else
                {
                    // EstablecimientoId.Value throws InvalidOperationException if the animal has
                    // no establishment.
                    var idEstablecimiento = entidad.EstablecimientoId;
                    FrmCRUDHembra f = new FrmCRUDHembra(idEstablecimiento.Value);
                    f.PrepararFormulario(FrmCRUDHembra.Verbo.Consultar, ref entidad, null);
                    // The wait form is closed before ShowDialog because the dialog blocks until
                    // the user closes it.
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                    f.ShowDialog();
                }
            }
            else
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
        }
    }
}
