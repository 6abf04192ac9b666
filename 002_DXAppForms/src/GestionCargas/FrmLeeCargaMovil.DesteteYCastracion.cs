/*
 * Validates rows imported from a mobile load against the animals stored for one establishment, and
 * prepares the DevExpress grids that show the results. The async validators query the animals in
 * one batch, off the UI thread, and mark each row with ErrorValidacion, CodigoValidacion and
 * Validacion. ValidaCargaCastracion awaits that work, adds the rows to the bound list, appends a
 * totals row to the summary grid and hides internal columns. The RowStyle handlers then colour
 * each row from its validation text and Estado, and the PonerTotales methods add a count footer.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab.ViewInfo;
using Negocio;
using Newtonsoft.Json;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Dynamic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using BarManager = DevExpress.XtraBars.BarManager;
using CheckEdit = DevExpress.XtraEditors.CheckEdit;
using Color = System.Drawing.Color;
using Control = System.Windows.Forms.Control;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        #region Tab Destete

        /// <summary>
        /// Runs on a pool thread, so the grid should not repaint rows while this is running. Each
        /// row gets its result from RutinasCargas.ValidaCarga_Destete, or is marked as an error
        /// (code 1) when no animal matches.
        /// </summary>
        public async Task ValidaCargaDesteteAsync(List<VM_CargasDestete> listaAnimales,
            int EstablecimientoId)
        {
            await Task.Run(() =>
            {
                // Every imported value is collected once so that a single query can check it
                // against RP, Trazabilidad and IdentificadorElectronico, instead of one query per
                // row.
                var rpList = listaAnimales.Select(y => y.RP).ToList();
                using (CDatos.Model model = ConexionActual.CrearDbContext())
                {
                    // Event and culling collections are loaded eagerly because the validation
                    // routine reads them after this query, while the context is still open.
                    var animal = model.Animales
                        .Include(x => x.EventosSanitarios)
                        .Include(x => x.Descartes)
                        .Where(x => x.EstablecimientoId == EstablecimientoId && (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico)))
                        .ToList(); ;

                    foreach (var entidad in listaAnimales)
                    {
                        // The lookup order decides ties, and each comparison ignores case. For
                        // example, if the entry "A12" equals one animal's RP and another animal's
                        // Trazabilidad "a12", the RP match wins.
                        var animalEmpresa = animal
                            .FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                            animal.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                            animal.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));
                        if (animalEmpresa != null)
                        {
                            RutinasCargas.ValidaCarga_Destete(entidad, animalEmpresa, EstablecimientoId);
                        }
                        else
                        {
                            // The localized message comes from resxOwn. Code 1 is what the summary
                            // counts as an error.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }


        /// <summary>
        /// Shows a row count in the footer of the second column (Columns[1], by collection order
        /// rather than display order) and widens that column to 250 so the text fits.
        /// </summary>
        private void PonerTotales_Destete()
        {
            if (gvResultadosDeBusqueda_Destete.VisibleColumns.Count > 0)
            {
                GridColumn col = gvResultadosDeBusqueda_Destete.VisibleColumns[0];
                GridColumnSummaryItem item1 = new GridColumnSummaryItem();
                // Existing summaries are cleared first, so calling this again replaces the count
                // instead of adding a second one.
                gvResultadosDeBusqueda_Destete.Columns[1].Summary.Clear();
                gvResultadosDeBusqueda_Destete.Columns[1].Width = 250;
                item1.SummaryType = SummaryItemType.Count;
                item1.DisplayFormat = @"<p style='text-align:left'>Total: {0}</p>";

                gvResultadosDeBusqueda_Destete.Columns[1].Summary.Add(item1);
                // Only the footer cell of that same column is left-aligned. Other footer cells
                // keep their default alignment.
                gvResultadosDeBusqueda_Destete.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda_Destete.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda_Destete.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Colours a castration row from its ErrorValidacion display text, compared without case.
        /// "ok" is white, "insertado" is dark green, text starting with "advertencia" is light
        /// yellow and any other non-empty text is red. Empty text keeps the default style.
        /// </summary>
        private void gvResultadosDeBusqueda_Castracion_RowStyle(object sender, RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                // The handle check skips group and other special rows, which have negative handles
                // and no data cells.
                string catError = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
                if (catError != "")
                {
                    if (catError.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    if (catError.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else
                    if (catError.ToLower().StartsWith("advertencia"))
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                }
                // The Estado check runs last, so it overrides the validation colour. For example,
                // a row with "ok" and Estado "1" is painted Gainsboro.
                string Estado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
                if (Estado == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
            }
        }

        /// <summary>
        /// Same footer setup as the weaning grid: a count summary on Columns[1], with earlier
        /// summaries cleared, and a left-aligned footer cell.
        /// </summary>
        private void PonerTotales_Castracion()
        {
            if (gvResultadosDeBusqueda_Castracion.VisibleColumns.Count > 0)
            {
                GridColumn col = gvResultadosDeBusqueda_Castracion.VisibleColumns[0];
                GridColumnSummaryItem item1 = new GridColumnSummaryItem();
                gvResultadosDeBusqueda_Castracion.Columns[1].Summary.Clear();
                gvResultadosDeBusqueda_Castracion.Columns[1].Width = 250;
                item1.SummaryType = SummaryItemType.Count;
                item1.DisplayFormat = @"<p style='text-align:left'>Total: {0}</p>";

                gvResultadosDeBusqueda_Castracion.Columns[1].Summary.Add(item1);
                gvResultadosDeBusqueda_Castracion.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda_Castracion.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda_Castracion.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Castracion Procesar carga Castración
        /// </summary>
        private async void ValidaCargaCastracion(int EstablecimientoId)
        {
            // Grid updates are suspended and the focus handler is detached while rows are added.
            // Both are restored at the end, in reverse order.
            gcResultadosDeBusqueda_Castracion.BeginUpdate();
            gvResultadosDeBusqueda_Castracion.FocusedRowChanged -= gvResultadosDeBusqueda_Castracion_FocusedRowChanged;

            string[] columnasACargar = gvResultadosDeBusqueda_Castracion.VisibleColumns.Cast<GridColumn>().Select(c => c.FieldName).ToArray();
            // The form stays disabled while validation runs, so the user cannot edit or start
            // another import on the same lists.
            this.Enabled = false;
            try
            {
                // Validation mutates the entries of listaImportada_Castracion in place, and these
                // are the objects added to the grid below.
                await ValidaCargaCastracionAsync(listaImportada_Castracion, EstablecimientoId);
            }
            catch (Exception ex)
            {
                // On failure the grid, view, focus handler and exception go to
                // RestaurarEstadoImportacion, and the method returns. No rows are added and no
                // summary row is recorded.
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Castracion, gvResultadosDeBusqueda_Castracion, gvResultadosDeBusqueda_Castracion_FocusedRowChanged, ex);
                return;
            }
            // The cast requires listaEntidades_Castracion to hold a BindingList, otherwise it
            // throws InvalidCastException. Adding to a BindingList lets the bound grid see the new
            // rows.
            BindingList<VM_CargasCastracion> listVM = (BindingList<VM_CargasCastracion>)this.listaEntidades_Castracion;
            foreach (VM_CargasCastracion entidadOrigen in this.listaImportada_Castracion)
            {
                // A row with no EntidadOrigen becomes its own origin, so later code can always
                // read that property.
                if (entidadOrigen.EntidadOrigen == null) { entidadOrigen.EntidadOrigen = entidadOrigen; }
                listVM.Add(entidadOrigen);
            }

            // Make tab visible
            TCG.TabPages[7].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // The counts follow the CodigoValidacion values: 0 is correct, 1 is error and 2 is
            // warning. With 10 rows where 3 are code 1 and 2 are code 2, this gives Cant 10, Error
            // 3, Advertencia 2 and Correctos 5.
            VMResumen vm = new VMResumen();
            vm.Novedad = "Castraciones";
            vm.Cant = listaImportada_Castracion.Count();
            vm.Error = listaImportada_Castracion.Where(m => m.CodigoValidacion == 1).Count();
            vm.Advertencia = listaImportada_Castracion.Where(m => m.CodigoValidacion == 2).Count();
            vm.Correctos = listaImportada_Castracion.Where(m => m.CodigoValidacion == 0).Count();
            // Each run appends another "Castraciones" row to the shared summary list. The data
            // source is reassigned and refreshed so the summary grid shows it.
            lista.Add(vm);
            gcResultadoDeBusqueda_Resumen.DataSource = lista;
            gvResultadoDeBusqueda_Resumen.RefreshData();

            // This must run after the rows are bound and before EndUpdate, so the columns are
            // hidden before the grid repaints.
            InicializarEstadoDeColumnas_Castracion();
            gvResultadosDeBusqueda_Castracion.FocusedRowChanged += gvResultadosDeBusqueda_Castracion_FocusedRowChanged;
            gcResultadosDeBusqueda_Castracion.EndUpdate();
            // The focus handler is called directly with null arguments to apply the state for the
            // first focused row. Its body does not read the arguments.
            gvResultadosDeBusqueda_Castracion_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// Records the field names of the columns visible now in columnasCargadas, before any are
        /// hidden, so they reflect the loaded layout. It then hides columns by their Name, not by
        /// FieldName.
        /// </summary>
        private void InicializarEstadoDeColumnas_Castracion()
        {
            this.columnasCargadas = new List<string>();
            var columnasActuales = gvResultadosDeBusqueda_Castracion.VisibleColumns.Cast<GridColumn>().Select(c => c.FieldName).ToArray();
            foreach (string columna in columnasActuales)
            {
                this.columnasCargadas.Add(columna);
            }
            GridColumn[] list = gvResultadosDeBusqueda_Castracion.Columns.ToArray();
            foreach (GridColumn item in list)
            {
                if (item.Name == "colEstado") item.Visible = false;
                if (item.Name == "colCodigoValidacion") item.Visible = false;
                // Any column whose Name ends in "Id" is hidden, for example a column named
                // colAnimalId.
                if (item.Name.EndsWith("Id")) item.Visible = false;
                if (item.Name.EndsWith("colValidacion")) item.Visible = false;
                if (item.Name.EndsWith("colEntidadOrigen")) item.Visible = false;
                if (item.Name.EndsWith("colEstado")) item.Visible = false;
                if (item.Name.EndsWith("colCambioDG")) item.Visible = false;
                if (item.Name.EndsWith("colLinea")) item.Visible = false;
            }

        }

        private void gvResultadosDeBusqueda_Castracion_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Returns true as soon as a row with the same RP and exactly equal Fecha is found, first
        /// in the bound rows and then in the imported ones. Because DateTime equality includes the
        /// time of day, the same day at a different hour does not match. An empty rp never matches.
        /// </summary>
        private bool ValidaBuscarEnLista_Castracion(string rp, DateTime fecha)
        {
            bool existeEnLista = false;
            foreach (VM_CargasCastracion item in listaEntidades_Castracion)
            {
                if (rp != "")
                {
                    if (rp == item.RP)
                        if (fecha == item.Fecha)
                        {
                            return true;
                        }
                }
            }
            foreach (VM_CargasCastracion item in listaImportada_Castracion)
            {
                if (rp != "")
                {
                    if (rp == item.RP)
                        if (fecha == item.Fecha)
                        {
                            return true;
                        }
                }
            }
            return existeEnLista;
        }


        /// <summary>
        /// Like the weaning validation, but a matched animal must also pass a sex check before
        /// RutinasCargas.ValidaCarga_Castracion runs.
        /// </summary>
        public async Task ValidaCargaCastracionAsync(List<VM_CargasCastracion> listaAnimales, int EstablecimientoId)
        {
            await Task.Run(() =>
            {
                var rpList = listaAnimales.Select(y => y.RP).ToList();
                using (CDatos.Model model = ConexionActual.CrearDbContext())
                {
                    var animal = model.Animales
                        .Include(x => x.EventosSanitarios)
                        .Include(x => x.Descartes)
                        .Where(x => x.EstablecimientoId == EstablecimientoId && (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico)))
                       .ToList();

                    foreach (var entidad in listaAnimales)
                    {
                        // RP takes priority over Trazabilidad, and Trazabilidad over
                        // IdentificadorElectronico, with each comparison ignoring case.
                        var animalEmpresa = animal
                            .FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                            animal.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                            animal.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));
                        if (animalEmpresa != null)
                        {
                            // Only Sexo equal to 1 is accepted. A null Sexo becomes 0 and is
                            // rejected with the same message.
                            if (!(animalEmpresa.Sexo.GetValueOrDefault() == 1))
                            {
                                // The message names the animal by its first non-null identifier,
                                // in the same order used for the lookup.
                                entidad.ErrorValidacion = (animalEmpresa.RP ?? animalEmpresa.Trazabilidad ?? animalEmpresa.IdentificadorElectronico) + " - Animal Hembra, no se admite para el evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            } else
                            {
                                RutinasCargas.ValidaCarga_Castracion(entidad, animalEmpresa);
                            }
                        }
                        else
                        {
                            // An unmatched entry gets the same localized error and code 1 as in
                            // the weaning validation.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }
        #endregion Tab Destete

        #region Tab Podal

        /// <summary>
        /// Uses the same colour rules as the castration grid, for the podal results grid. The
        /// Estado value "1" takes precedence over the validation colour.
        /// </summary>
        private void gvResultadosDeBusqueda_Podal_RowStyle(object sender, RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                string catError = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
                if (catError != "")
                {
                    if (catError.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    if (catError.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else
                    if (catError.ToLower().StartsWith("advertencia"))
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                }
                // Evaluated after the validation colour, so a row with Estado "1" shows Gainsboro
                // whatever its ErrorValidacion text.
                string Estado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
                if (Estado == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
            }
        }
        #endregion
    }
}
