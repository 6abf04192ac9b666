/*
 * Checks clinic, prophylaxis and supplement rows read from a mobile load against the animals
 * stored for one establishment, then shows the results in DevExpress grids. Each Valida...Async
 * method loads the candidate animals in one query on a worker thread. It pairs every row with an
 * animal by RP, traceability code or electronic identifier, and either passes the pair to
 * RutinasCargas or marks the row as an error. The prophylaxis and supplement entry points await
 * that step, copy the checked rows into the bound lists, add a count line to the shared summary
 * grid and hide bookkeeping columns, with grid updates and the focus handler suspended in between.
 * Row style handlers colour each row from its validation text and state, and the PonerTotales
 * methods put a left-aligned row count in a footer.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Valida la carga de clinica
        /// </summary>
        public async Task ValidaCargaClinicaAsync(List<VM_CargasClinica> listaAnimales, int EstablecimientoId)
        {
            // The query and the matching run on a thread-pool thread through Task.Run, so the
            // form's thread stays free. The rows in listaAnimales are changed in place, and the
            // caller reads them only after the await.
            await Task.Run(() =>
            {
                // Extraer todos los RP en una lista para buscarlos de manera más eficiente
                var rpList = listaAnimales.Select(y => y.RP).ToList();

                // A new context is opened for this check and disposed at the end of the block.
                // EventosSanitarios and Descartes are included so they are loaded with each animal
                // in the same query. The filter keeps animals of this establishment whose RP,
                // traceability code or electronic identifier appears among the imported RPs.
                using (var context = CDatos.ConexionActual.CrearDbContext())
                {
                    // Obtener todos los animales relacionados en una sola consulta con eventos incluidos
                    var animalesExistentes = context.Animales
                        .Include(x => x.EventosSanitarios)
                        .Include(x => x.Descartes)
                        .Where(x => x.EstablecimientoId == EstablecimientoId &&
                        (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico)))
                        .ToList();

                    // Recorrer la lista de animales y buscar en la consulta cargada en memoria
                    foreach (var entidad in listaAnimales)
                    {
                        // The lookups run in priority order: an animal whose RP equals the row's
                        // RP wins over one whose traceability code does, which wins over a match
                        // on the electronic identifier, all ignoring case. For example, with a row
                        // "A12", one animal with Trazabilidad "a12" and another with RP "A12", the
                        // second is chosen. Null identifiers are skipped, and if two animals share
                        // a value the first one loaded is used.
                        var animal = animalesExistentes.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                     animalesExistentes.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                     animalesExistentes.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));


                        // Only rows paired with a stored animal go on to the event-specific
                        // checks.
                        if (animal != null)
                        {
                            RutinasCargas.ValidaCarga_Clinica(entidad, animal, EstablecimientoId);
                        }
                        else
                        {
                            // A row that matches no animal of this establishment gets the
                            // localized missing-animal message, code 1 and the text "Error". Code
                            // 1 is what the summary lines count as an error.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Puts a row count in the footer of grid column index 1 and aligns it left. Nothing
        /// happens when the view has no visible columns. Columns[1] is the second column in the
        /// Columns collection, which need not be the second visible one.
        /// </summary>
        private void PonerTotales_Clinica()
        {
            if (gvResultadosDeBusqueda_Clinica.VisibleColumns.Count > 0)
            {
                GridColumn columnaaTotalizar = gvResultadosDeBusqueda_Clinica.VisibleColumns[0];

                var newItem = new DevExpress.XtraGrid.GridColumnSummaryItem();
                ((System.Collections.CollectionBase)(this.gvResultadosDeBusqueda_Clinica.Columns[1].Summary)).Clear();
                this.gvResultadosDeBusqueda_Clinica.Columns[1].Width = 250;
                newItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // {0} receives the count, so a grid with 12 rows shows Total: 12 inside that
                // markup.
                newItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                this.gvResultadosDeBusqueda_Clinica.Columns[1].Summary.Add(newItem);
                // The custom draw handler changes alignment only for the footer cell of column 1.
                // Every other footer cell keeps its own appearance.
                this.gvResultadosDeBusqueda_Clinica.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(
                    delegate (object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
                    {
                        if (e.Column == this.gvResultadosDeBusqueda_Clinica.Columns[1])
                        {
                            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                            e.Appearance.Options.UseTextOptions = true;
                        }
                    });

                // The summary is shown only once the footer row is turned on.
                this.gvResultadosDeBusqueda_Clinica.OptionsView.ShowFooter = true;
            }

        }

        #region ------ PROFILAXIS ------
        /// <summary>
        /// Aplica los colores de cada fila según el resultado de la validación y su estado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvResultadosDeBusqueda_Profilaxis_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Agregamos las Reglas de formato condicional
            if (e.RowHandle >= 0)
            {
                // Colours come from the display text of ErrorValidacion, the message filled during
                // validation. An empty text leaves the row with the grid's default look, apart
                // from the Estado rule below.
                string _texto = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);

                if (_texto != "")
                {
                    // Comparisons use the lower-cased text. "OK" in any case gives white,
                    // "insertado" gives dark green, any text starting with "advertencia" gives
                    // light yellow, and every other non-empty message gives red. HighPriority
                    // makes these colours apply even to focused or selected rows.
                    if (_texto.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.White;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;

                        e.HighPriority = true;
                    }
                    else if(_texto.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                        e.Appearance.ForeColor = System.Drawing.Color.White;

                        e.HighPriority = true;
                    }
                    else if (_texto.ToLower().StartsWith("advertencia"))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;

                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        e.Appearance.ForeColor = System.Drawing.Color.White;

                        e.HighPriority = true;
                    }
                }
                // The Estado check runs after the message check, so a row whose Estado shows "1"
                // is always drawn Gainsboro with black text. For example, a red error row with
                // Estado 1 ends up grey.
                string _texto2 = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);

                if (_texto2 == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;

                    e.HighPriority = true;
                }
            }
        }

        /// <summary>
        /// Valida la carga de Profilaxis
        /// </summary>
        private async void ValidaCargaProfilaxis(int EstablecimientoId)
        {
            // Se valida la carga de Profilaxis
            gcResultadosDeBusqueda_Profilaxis.BeginUpdate();
            // Together with BeginUpdate just above, this keeps the grid from repainting and the
            // focus handler from running while rows are added. Both are restored at the end of the
            // method.
            this.gvResultadosDeBusqueda_Profilaxis.FocusedRowChanged -= gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged;

            var columnasACargar = this.gvResultadosDeBusqueda_Profilaxis.VisibleColumns.Select(c => c.FieldName).ToArray();

            // The form stays disabled while validation runs in the background, so the user cannot
            // start another action during the check.
            this.Enabled = false;
            try
            {
                // This method is async void, so its caller does not wait for it. The code after
                // the await resumes on the form's thread through the WinForms synchronization
                // context, and that is why the grids and lists can be touched there.
                await ValidaCargaProfilaxisAsync(listaImportada_Profilaxis, EstablecimientoId);
            }
            catch (Exception ex)
            {
                // On any failure, the grid, view, focus handler and exception are passed to
                // RestaurarEstadoImportacion. The method then returns before any row is copied or
                // any summary line is added.
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Profilaxis, gvResultadosDeBusqueda_Profilaxis, gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged, ex);
                return;
            }

            // listaEntidades_Profilaxis must hold a BindingList of VM_CargasProfilaxis, or the
            // cast throws InvalidCastException. Adding through the BindingList notifies the bound
            // grid of each new row.
            var listVM = (BindingList<VM_CargasProfilaxis>)listaEntidades_Profilaxis;
            foreach (var entidadOrigen in listaImportada_Profilaxis)
            {
                // A row with no origin becomes its own origin, so EntidadOrigen is never null
                // after this loop. Rows that already point to another entity keep it.
                if (entidadOrigen.EntidadOrigen == null)
                {
                    entidadOrigen.EntidadOrigen = entidadOrigen;
                }
                listVM.Add(entidadOrigen);
            }

            // Adds one summary line per import. Cant counts all rows, while Error, Advertencia and
            // Correctos count codes 1, 2 and 0. With 10 rows holding two errors, three warnings
            // and five correct entries, the line reads 10, 2, 3, 5. A row with any other code is
            // counted only in Cant.
            VMResumen vm = new VMResumen();
            vm.Novedad = "Profilaxis";
            vm.Cant = listaImportada_Profilaxis.Count();
            vm.Error = listaImportada_Profilaxis.Where(m => m.CodigoValidacion == 1).Count();
            vm.Advertencia = listaImportada_Profilaxis.Where(m => m.CodigoValidacion == 2).Count();
            vm.Correctos = listaImportada_Profilaxis.Where(m => m.CodigoValidacion == 0).Count();

            // The line is appended to the shared lista, next to lines already there. Reassigning
            // DataSource and calling RefreshData make the summary grid show it.
            lista.Add(vm);
            gcResultadoDeBusqueda_Resumen.DataSource = lista;
            gvResultadoDeBusqueda_Resumen.RefreshData();

            // Column setup runs after the rows are in place and before EndUpdate.
            InicializarEstadoDeColumnas_Profilaxis();

            // The handler is reattached before EndUpdate and then called directly with a null
            // argument, since no focus change was reported while it was detached.
            this.gvResultadosDeBusqueda_Profilaxis.FocusedRowChanged += gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged;
            gcResultadosDeBusqueda_Profilaxis.EndUpdate();
            gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// Stores the field names of the currently visible columns in columnasCargadas, then hides
        /// bookkeeping columns by their control Name, not their FieldName. The list is taken before
        /// hiding, so it still holds columns that are hidden next. The field is shared with the
        /// supplement version, so the last one called decides its content. The EndsWith rules also
        /// catch longer names; for example, a column named colAnimalId is hidden by the "Id" rule.
        /// </summary>
        private void InicializarEstadoDeColumnas_Profilaxis()
        {

            this.columnasCargadas = new List<string>();
            var columnasACargar = this.gvResultadosDeBusqueda_Profilaxis.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var columna in columnasACargar)
            {
                this.columnasCargadas.Add(columna);
            }

            var columnasEnGrilla = this.gvResultadosDeBusqueda_Profilaxis.Columns.ToArray();
            foreach (var columna in columnasEnGrilla)
            {
                if (columna.Name == "colEstado") columna.Visible = false;
                if (columna.Name == "colCodigoValidacion") columna.Visible = false;
                if (columna.Name.EndsWith("Id")) columna.Visible = false;
                if (columna.Name.EndsWith("colValidacion")) columna.Visible = false;
                if (columna.Name.EndsWith("colEntidadOrigen")) columna.Visible = false;
                if (columna.Name.EndsWith("colEstado")) columna.Visible = false;
                if (columna.Name.EndsWith("colCambioDG")) columna.Visible = false;
                if (columna.Name.EndsWith("colLinea")) columna.Visible = false;
            }
        }

        /// <summary>
        /// Empty handler. It is the one detached and reattached around the load in
        /// ValidaCargaProfilaxis.
        /// </summary>
        private void gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Valida que exista el animal
        /// </summary>
        private Boolean ValidaBuscarEnLista_Profilaxis(string rp, DateTime fecha)
        {
            // Returns true on the first row with the same RP and exactly the same Fecha, time
            // included, searching the bound list first and then the imported list. An empty rp
            // always gives false. A null rp is not excluded and matches rows whose RP is null. The
            // RP test is ordinal and case-sensitive, unlike the animal lookup, so "A12" does not
            // match "a12" on the same date.
            Boolean retorno = false;
            foreach (VM_CargasProfilaxis item in listaEntidades_Profilaxis)
            {
                if (rp != "")
                {
                    if (rp == item.RP && fecha == item.Fecha)
                    {
                        return true;
                    }
                }
            }
            foreach (var item in listaImportada_Profilaxis)
            {
                if (rp != "")
                {
                    if (rp == item.RP && fecha == item.Fecha)
                    {
                        return true;
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Valida la carga de profilaxis
        /// </summary>
        /// <param name="listaAnimales"></param>
        /// <param name="EstablecimientoId"></param>
        public async Task ValidaCargaProfilaxisAsync(List<VM_CargasProfilaxis> listaAnimales, int EstablecimientoId)
        {
            // Uses the same single query and in-memory matching as the clinic check, applied to
            // prophylaxis rows.
            await Task.Run(() =>
            {
                // Extraer todos los RP en una lista para buscarlos de manera más eficiente
                var rpList = listaAnimales.Select(y => y.RP).ToList();

                using (var context = CDatos.ConexionActual.CrearDbContext())
                {
                    // Obtener todos los animales relacionados en una sola consulta con eventos incluidos
                    var animalesExistentes = context.Animales
                        .Include(x => x.EventosSanitarios)
                        .Include(x => x.Descartes)
                        .Where(x => x.EstablecimientoId == EstablecimientoId &&
                            (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico)))
                        .ToList();

                    // Recorrer la lista de animales y buscar en la consulta cargada en memoria
                    foreach (var entidad in listaAnimales)
                    {
                        // Same priority as before: RP first, then traceability code, then
                        // electronic identifier, ignoring case.
                        var animal = animalesExistentes.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                     animalesExistentes.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                     animalesExistentes.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));


                        if (animal != null)
                        {
                            // Matched rows go to the prophylaxis rules in RutinasCargas, which
                            // receive the loaded animal with its events and discards.
                            RutinasCargas.ValidaCarga_Profilaxis(entidad, animal, EstablecimientoId);
                        }
                        else
                        {
                            // Unmatched rows get code 1, so they count as errors in the
                            // prophylaxis summary line.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Adds the same left-aligned footer count as the clinic grid, here for the prophylaxis
        /// view, and only when it has visible columns.
        /// </summary>
        private void PonerTotales_Profilaxis()
        {
            if (gvResultadosDeBusqueda_Profilaxis.VisibleColumns.Count > 0)
            {
                GridColumn columnaaTotalizar = gvResultadosDeBusqueda_Profilaxis.VisibleColumns[0];

                var newItem = new DevExpress.XtraGrid.GridColumnSummaryItem();
                ((System.Collections.CollectionBase)(this.gvResultadosDeBusqueda_Profilaxis.Columns[1].Summary)).Clear();
                this.gvResultadosDeBusqueda_Profilaxis.Columns[1].Width = 250;
                newItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                newItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                this.gvResultadosDeBusqueda_Profilaxis.Columns[1].Summary.Add(newItem);
                this.gvResultadosDeBusqueda_Profilaxis.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(
                    delegate (object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
                    {
                        if (e.Column == this.gvResultadosDeBusqueda_Profilaxis.Columns[1])
                        {
                            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                            e.Appearance.Options.UseTextOptions = true;
                        }
                    });

                this.gvResultadosDeBusqueda_Profilaxis.OptionsView.ShowFooter = true;
            }

        }

        #endregion

        #region ---- SUPLEMENTO ----
        /// <summary>
        /// Aplica los colores de cada fila según el resultado de la validación y su estado
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvResultadosDeBusqueda_Suplemento_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Agregamos las Reglas de formato condicional
            if (e.RowHandle >= 0)
            {
                // Same colouring rules as the prophylaxis grid: the validation text decides white,
                // dark green, light yellow or red, and an empty text keeps the default look.
                string _texto = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);

                if (_texto != "")
                {
                    if (_texto.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.White;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;

                        e.HighPriority = true;
                    }
                    else if (_texto.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                        e.Appearance.ForeColor = System.Drawing.Color.White;

                        e.HighPriority = true;
                    }
                    else if (_texto.ToLower().StartsWith("advertencia"))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;

                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        e.Appearance.ForeColor = System.Drawing.Color.White;

                        e.HighPriority = true;
                    }
                }
                // Here too Estado "1" is checked last, so it overrides the validation colour with
                // grey.
                string _texto2 = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);

                if (_texto2 == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;

                    e.HighPriority = true;
                }
            }
        }

        /// <summary>
        /// Valida la carga de Suplemento
        /// </summary>
        private async void ValidaCargaSuplemento(int EstablecimientoId)
        {
            // Se valida carga de Suplemento
            gcResultadosDeBusqueda_Suplemento.BeginUpdate();
            // As in the prophylaxis load, repainting and the focus handler stay suspended until
            // the rows, summary line and columns are ready.
            this.gvResultadosDeBusqueda_Suplemento.FocusedRowChanged -= gvResultadosDeBusqueda_Suplemento_FocusedRowChanged;

            var columnasACargar = this.gvResultadosDeBusqueda_Suplemento.VisibleColumns.Select(c => c.FieldName).ToArray();

            // The form is disabled while ValidaCargaSuplementoAsync checks the imported rows on a
            // worker thread.
            this.Enabled = false;
            try
            {
                await ValidaCargaSuplementoAsync(listaImportada_Suplemento, EstablecimientoId);
            }
            catch (Exception ex)
            {
                // A failure skips the copy and the summary line entirely, leaving recovery to
                // RestaurarEstadoImportacion.
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Suplemento, gvResultadosDeBusqueda_Suplemento, gvResultadosDeBusqueda_Suplemento_FocusedRowChanged, ex);
                return;
            }

            // The cast requires listaEntidades_Suplemento to be a BindingList of
            // VM_CargasSuplemento. Each imported row is added to it, and a row without an origin
            // becomes its own origin.
            var listVM = (BindingList<VM_CargasSuplemento>)listaEntidades_Suplemento;
            foreach (var entidadOrigen in listaImportada_Suplemento)
            {
                if (entidadOrigen.EntidadOrigen == null)
                {
                    entidadOrigen.EntidadOrigen = entidadOrigen;
                }
                listVM.Add(entidadOrigen);
            }
            // The summary line is labelled Suplementos and counts codes 1, 2 and 0 the same way as
            // the prophylaxis line.
            VMResumen vm = new VMResumen();
            vm.Novedad = "Suplementos";
            vm.Cant = listaImportada_Suplemento.Count();
            vm.Error = listaImportada_Suplemento.Where(m => m.CodigoValidacion == 1).Count();
            vm.Advertencia = listaImportada_Suplemento.Where(m => m.CodigoValidacion == 2).Count();
            vm.Correctos = listaImportada_Suplemento.Where(m => m.CodigoValidacion == 0).Count();
            lista.Add(vm);
            gcResultadoDeBusqueda_Resumen.DataSource = lista;
            gvResultadoDeBusqueda_Resumen.RefreshData();

            // This also overwrites columnasCargadas, replacing any list stored by the prophylaxis
            // setup.
            InicializarEstadoDeColumnas_Suplemento();

            // The handler is reattached, painting resumes, and the handler is called once with a
            // null argument.
            this.gvResultadosDeBusqueda_Suplemento.FocusedRowChanged += gvResultadosDeBusqueda_Suplemento_FocusedRowChanged;
            gcResultadosDeBusqueda_Suplemento.EndUpdate();
            gvResultadosDeBusqueda_Suplemento_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// Stores the visible field names in the shared columnasCargadas, then hides the same
        /// bookkeeping columns as the prophylaxis version, matching control names exactly or by
        /// suffix.
        /// </summary>
        private void InicializarEstadoDeColumnas_Suplemento()
        {

            this.columnasCargadas = new List<string>();
            var columnasACargar = this.gvResultadosDeBusqueda_Suplemento.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var columna in columnasACargar)
            {
                this.columnasCargadas.Add(columna);
            }

            var columnasEnGrilla = this.gvResultadosDeBusqueda_Suplemento.Columns.ToArray();
            foreach (var columna in columnasEnGrilla)
            {
                if (columna.Name == "colEstado") columna.Visible = false;
                if (columna.Name == "colCodigoValidacion") columna.Visible = false;
                if (columna.Name.EndsWith("Id")) columna.Visible = false;
                if (columna.Name.EndsWith("colValidacion")) columna.Visible = false;
                if (columna.Name.EndsWith("colEntidadOrigen")) columna.Visible = false;
                if (columna.Name.EndsWith("colEstado")) columna.Visible = false;
                if (columna.Name.EndsWith("colCambioDG")) columna.Visible = false;
                if (columna.Name.EndsWith("colLinea")) columna.Visible = false;
            }
        }

        /// <summary>
        /// Empty handler, detached and reattached around the load in ValidaCargaSuplemento.
        /// </summary>
        private void gvResultadosDeBusqueda_Suplemento_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Valida que exista el animal
        /// </summary>
        private Boolean ValidaBuscarEnLista_Suplemento(string rp, DateTime fecha)
        {
            // Uses the same duplicate test as the prophylaxis version: an exact, case-sensitive RP
            // and an identical Fecha, in the bound list first and then in the imported list. An
            // empty rp always gives false.
            Boolean retorno = false;
            foreach (VM_CargasSuplemento item in listaEntidades_Suplemento)
            {
                if (rp != "")
                {
                    if (rp == item.RP && fecha == item.Fecha)
                    {
                        return true;
                    }
                }
            }
            foreach (var item in listaImportada_Suplemento)
            {
                if (rp != "")
                {
                    if (rp == item.RP && fecha == item.Fecha)
                    {
                        return true;
                    }
                }
            }
            return retorno;
        }
        #endregion
    }
}
