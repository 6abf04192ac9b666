/*
 * Turns udder-event lines from a mobile load file into grid rows, validates them against the
 * database, and shows them in a results grid with a summary entry. CargarUbre reads one line at a
 * time into a VM_CargasUbre, resolving its codes against archivoAltas and the
 * RepositorioParametros catalogs, and appends it to listaImportada_Ubre. ValidaCargaUbre then runs
 * ValidaCargaUbreAsync on that list. It copies the rows into the bound listaEntidades_Ubre, adds a
 * VMResumen count to the summary grid and hides internal columns. Rows carry CodigoValidacion 0, 1
 * or 2, which the summary counts; the row-style handler colors rows by the ErrorValidacion text
 * and the Estado value.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Movil;
using Negocio.Clases;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        #region Ubre

        /// <summary>
        /// Reads fields from one delimited line by position index and builds a single
        /// VM_CargasUbre, which it always adds to listaImportada_Ubre, even when it is flagged as
        /// an error. A null line adds nothing. ani may be null; then the row is still added but
        /// marked with code 1.
        /// </summary>
        private void CargarUbre(string linea, Animal ani, DateTime fecha)
        {
            string entidad = "";
            int ResponsableId = 0;
            string Responsable = null;
            string IDAux = null;
            int DiagnosticoId = 0;
            string Diagnostico = null;
            int MedicamentoId = 0;
            string Medicamento = null;
            int AccionId = 0;
            string Accion = null;
            int RechazoId = 0;
            string Rechazo = null;
            int ID = 0;
            bool Numerico = true;

            if (linea != null)
            {
                // Field 13 holds the responsible person. It is either a numeric catalog id or a
                // text code that was registered in archivoAltas.
                IDAux = FileProcessor.BuscaCadena(linea, 13);
                int IDNum;

                if (IDAux != null && IDAux != "")
                {
                    // A non-numeric value is looked up by campo2 in archivoAltas and replaced by
                    // its IDAsignado. An unknown code becomes "0", which the next check treats as
                    // not resolved, so ResponsableId stays 0.
                    Numerico = int.TryParse(IDAux, out IDNum);
                    if (!Numerico)
                    {

                        VM_ArchivoAltas dt1 = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);
                        if (dt1 != null)
                        {
                            IDAux = dt1.IDAsignado.ToString();
                            Responsable = dt1.campo4;
                        }
                        else
                        {
                            IDAux = "0";
                        }
                    }

                    // Once an id is resolved, the catalog name replaces any campo4 name from
                    // archivoAltas. If the id is not in Responsables, Responsable becomes null
                    // while ResponsableId keeps the parsed number.
                    if (IDAux != null && IDAux != "" && IDAux != "0")
                    {
                        ResponsableId = int.Parse(IDAux);
                        CDatos.DataModel.Responsable r = RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == ResponsableId);
                        Responsable = r?.Nombre;
                    }

                }

                // The diagnosis is taken from field 46 when it is non-empty. Field 45 is read only
                // as a fallback, so when both are filled, field 45 is ignored.
                IDAux = FileProcessor.BuscaCadena(linea, 46);

                if (IDAux != null && IDAux != "")
                {
                    Numerico = int.TryParse(IDAux, out IDNum);
                    if (!Numerico)
                    {

                        VM_ArchivoAltas dt1 = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);
                        if (dt1 != null)
                        {
                            IDAux = dt1.IDAsignado.ToString();
                            Diagnostico = dt1.campo4;
                        }
                        else
                        {
                            IDAux = "0";
                        }
                    }

                    if (IDAux != null && IDAux != "" && IDAux != "0")
                    {
                        DiagnosticoId = int.Parse(IDAux);
                        CDatos.DataModel.Diagnostico d = RepositorioParametros.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == DiagnosticoId);
                        Diagnostico = d?.Descripcion;
                    }
                }
                else
                {
                    // Same resolution as for field 46: a numeric id is used directly, a text code
                    // goes through archivoAltas, and an unknown code leaves DiagnosticoId at 0.
                    IDAux = FileProcessor.BuscaCadena(linea, 45);

                    if (IDAux != null && IDAux != "")
                    {
                        Numerico = int.TryParse(IDAux, out IDNum);
                        if (!Numerico)
                        {
                            VM_ArchivoAltas dt1 = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);
                            if (dt1 != null)
                            {
                                IDAux = dt1.IDAsignado.ToString();
                                Diagnostico = dt1.campo4;
                            }
                            else
                            {
                                IDAux = "0";
                            }
                        }

                        if (IDAux != null && IDAux != "" && IDAux != "0")
                        {
                            DiagnosticoId = int.Parse(IDAux);
                            CDatos.DataModel.Diagnostico d = RepositorioParametros.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == DiagnosticoId);
                            Diagnostico = d?.Descripcion;
                        }
                    }

                }

                // Field 40 carries the medication and is resolved the same way as the responsible
                // person and the diagnosis.
                IDAux = FileProcessor.BuscaCadena(linea, 40);

                if (IDAux != null && IDAux != "")
                {
                    Numerico = int.TryParse(IDAux, out IDNum);
                    if (!Numerico)
                    {
                        VM_ArchivoAltas dt1 = archivoAltas.FirstOrDefault(x => x.campo2 == IDAux);
                        if (dt1 != null)
                        {
                            IDAux = dt1.IDAsignado.ToString();
                            Medicamento = dt1.campo4;
                        }
                        else
                        {
                            IDAux = "0";
                        }
                    }

                    if (IDAux != null && IDAux != "" && IDAux != "0")
                    {
                        MedicamentoId = int.Parse(IDAux);
                        CDatos.DataModel.Medicamento m = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == MedicamentoId);
                        Medicamento = m?.Descripcion;
                    }
                }

                // Field 16 is parsed with int.Parse, so a non-numeric value throws here. The
                // number is first matched against the IdMovil of Acciones, and only when no action
                // matches is it matched against Rechazos. A row therefore gets at most one of the
                // two.
                IDAux = FileProcessor.BuscaCadena(linea, 16);

                if (IDAux != null && IDAux != "")
                {
                    ID = int.Parse(IDAux);
                    CDatos.DataModel.Accion a = RepositorioParametros.Acciones.FirstOrDefault(x => x.IdMovil == ID);
                    if (a != null)
                    {
                        AccionId = a.AccionId;
                        Accion = a.Detalle;
                    }
                    else
                    {
                        CDatos.DataModel.Rechazo r = RepositorioParametros.Rechazos.FirstOrDefault(x => x.IdMovil == ID);
                        if (r != null)
                        {
                            RechazoId = r.RechazoId;
                            Rechazo = r.Detalle;
                        }
                    }

                }

                // Field 1 is the animal identifier. It becomes RP and is later matched against RP,
                // Trazabilidad or the electronic id.
                entidad = FileProcessor.BuscaCadena(linea, 1);

                var bt = new VM_CargasUbre();

                bt.Linea = linea;
                if(ani!=null)
                    bt.AnimalId = ani.AnimalId;
                else
                {
                    bt.ErrorValidacion = "Animal Inexistente";
                    bt.CodigoValidacion = 1;
                    bt.Validacion = "Error";
                }
                bt.RP = entidad;
                // Observaciones starts from field 52 and gets suffixes appended. Example: field 52
                // "leve", field 50 "5" and field 42 "X" give "leve / Duración Trat. 5 / Afect. 2".
                // Flag fields count only when they are exactly "X".
                bt.Observaciones = FileProcessor.BuscaCadena(linea, 52);
                IDAux = FileProcessor.BuscaCadena(linea, 50);
                if (IDAux != null && IDAux != "")
                {
                    bt.Observaciones = bt.Observaciones + " / Duración Trat. " + IDAux;
                }
                IDAux = FileProcessor.BuscaCadena(linea, 41);
                if (IDAux == "X")
                {
                    bt.Observaciones = bt.Observaciones + " / Afect. 1";
                }
                IDAux = FileProcessor.BuscaCadena(linea, 42);
                if (IDAux == "X")
                {
                    bt.Observaciones = bt.Observaciones + " / Afect. 2";
                }
                IDAux = FileProcessor.BuscaCadena(linea, 43);
                if (IDAux == "X")
                {
                    bt.Observaciones = bt.Observaciones + " / Afect. 3";
                }
                IDAux = FileProcessor.BuscaCadena(linea, 44);
                if (IDAux == "X")
                {
                    bt.Observaciones = bt.Observaciones + " / Afect. 4";
                }

                bt.Fecha = fecha;

                // Ids and names are copied only for values above 0, so unresolved lookups leave
                // the row's own defaults in place.
                if (ResponsableId > 0)
                {
                    bt.ResponsableId = ResponsableId;
                    bt.Responsable = Responsable;
                }

                if (DiagnosticoId > 0)
                {
                    bt.DiagnosticoId = DiagnosticoId; ;
                    bt.Diagnostico = Diagnostico;
                }

                if (MedicamentoId > 0)
                {
                    bt.MedicamentoId = MedicamentoId;
                    bt.Medicamento = Medicamento;
                }

                if (AccionId > 0)
                {
                    bt.AccionId = AccionId;
                    bt.Accion = Accion;
                }

                if (RechazoId > 0)
                {
                    bt.RechazoId = RechazoId; ;
                    bt.Rechazo = Rechazo;
                }

                 // Field 6 is converted to CC after swapping '.' for ','. This matches a
                 // comma-decimal culture. If TryParse fails, CC is still assigned and ends up 0.
                 IDAux = FileProcessor.BuscaCadena(linea, 6);

                if (IDAux != null && IDAux != "")
                {
                    Double CC ;
                    Double.TryParse(IDAux.Replace('.',','), out CC);
                    bt.CC = CC;
                }

                // Every imported row starts with Estado 0. The row-style handler grays out only
                // rows whose Estado displays as "1".
                bt.Estado = 0;
                bt.OrigenCargaId = 3;

                // The duplicate check has to run before the Add below: it also scans
                // listaImportada_Ubre, so adding first would make every row match itself. It
                // overwrites any earlier "Animal Inexistente" message with the duplicate message.
                if (ValidaBuscarEnLista_Ubre(bt.RP, bt.Fecha))
                {
                    bt.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                    bt.CodigoValidacion = 1;
                    bt.Validacion = "Error";
                }

                listaImportada_Ubre.Add(bt);
            }
        }

        /// <summary>
        /// async void UI entry point. It validates the imported rows off the UI thread, then
        /// publishes them to the grid and the summary. Exceptions from the awaited validation are
        /// caught here, because an async void method has no caller to propagate them to.
        /// </summary>
        private async void ValidaCargaUbre(int EstablecimientoId)
        {   
            gcResultadosDeBusqueda_Ubre.BeginUpdate();
            // The focus handler is detached while rows are added and reattached after EndUpdate,
            // so it does not fire for each intermediate change.
            gvResultadosDeBusqueda_Ubre.FocusedRowChanged -= gvResultadosDeBusqueda_Ubre_FocusedRowChanged;

            string[] columnasACargar = gvResultadosDeBusqueda_Ubre.VisibleColumns
.Select(c => c.FieldName)
.ToArray();

            Enabled = false;
            try
            {
                await ValidaCargaUbreAsync(listaImportada_Ubre, EstablecimientoId);
            }
            catch (Exception ex)
            {
                // On failure, RestaurarEstadoImportacion receives the grid, the view, the detached
                // handler and the exception. The method then returns without adding rows or a
                // summary entry.
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Ubre, gvResultadosDeBusqueda_Ubre, gvResultadosDeBusqueda_Ubre_FocusedRowChanged, ex);
                return;
            }
            // This cast requires listaEntidades_Ubre to actually be a BindingList<VM_CargasUbre>;
            // otherwise it throws InvalidCastException here.
            BindingList<VM_CargasUbre> listVM = (BindingList<VM_CargasUbre>)this.listaEntidades_Ubre;
            foreach(VM_CargasUbre entidadOrigen in listaImportada_Ubre)
            {
                if (entidadOrigen.EntidadOrigen == null)
                {
                    // A row without an EntidadOrigen points to itself before it is added to the
                    // bound list.
                    entidadOrigen.EntidadOrigen = entidadOrigen;
                }
                listVM.Add(entidadOrigen);
            }

            // One summary entry is added per call. Example: 10 rows with codes 1, 1, 2 and seven
            // 0s give Cant 10, Error 2, Advertencia 1 and Correctos 7. Rows with any other code
            // count only in Cant.
            VMResumen vm = new VMResumen();
            vm.Novedad = "Ubres";
            vm.Cant = listaImportada_Ubre.Count();
            vm.Error = listaImportada_Ubre.Where(m => m.CodigoValidacion == 1).Count();
            vm.Advertencia = listaImportada_Ubre.Where(m => m.CodigoValidacion == 2).Count();
            vm.Correctos = listaImportada_Ubre.Where(m => m.CodigoValidacion == 0).Count();
            lista.Add(vm);
            gcResultadoDeBusqueda_Resumen.DataSource = lista;
            gvResultadoDeBusqueda_Resumen.RefreshData();

            // Column state is captured and internal columns are hidden only after the rows are
            // bound.
            InicializarEstadoDeColumnas_Ubre();

            gvResultadosDeBusqueda_Ubre.FocusedRowChanged += new FocusedRowChangedEventHandler(gvResultadosDeBusqueda_Ubre_FocusedRowChanged);
            gcResultadosDeBusqueda_Ubre.EndUpdate();

            // Invokes the focus handler once by hand with null event args, so any handler body
            // must tolerate a null e.
            gvResultadosDeBusqueda_Ubre_FocusedRowChanged(this, null);
        }
        /// <summary>
        /// Records the field names of the currently visible columns in columnasCargadas, then hides
        /// the bookkeeping columns. The record is taken before hiding, so it still contains the
        /// columns hidden afterwards.
        /// </summary>
        private void InicializarEstadoDeColumnas_Ubre()
        {
            columnasCargadas = new List<string>();
            var columnasACargar = gvResultadosDeBusqueda_Ubre.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (string column in columnasACargar)
            {
                columnasCargadas.Add(column);
            }

            // Columns are matched by control Name, not FieldName. Any column whose name ends in
            // "Id" is hidden, which covers every foreign-key id column.
            GridColumn[] sds = gvResultadosDeBusqueda_Ubre.Columns.ToArray<GridColumn>();
            foreach(GridColumn column in sds)
            {
                if (column.Name == "colEstado") column.Visible = false;
                if (column.Name == "colCodigoValidacion") column.Visible = false;
                if (column.Name.EndsWith("Id")) column.Visible = false;
                if (column.Name.EndsWith("colValidacion")) column.Visible = false;
                if (column.Name.EndsWith("colEntidadOrigen")) column.Visible = false;
                if (column.Name.EndsWith("colEstado")) column.Visible = false;
                if (column.Name.EndsWith("colCambioDG")) column.Visible = false;
                if(column.Name.EndsWith("colLinea")) column.Visible = false;
            }
        }
        /// <summary>
        /// Empty handler. ValidaCargaUbre detaches it, reattaches it and calls it directly with a
        /// null argument.
        /// </summary>
        void gvResultadosDeBusqueda_Ubre_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }
        /// <summary>
        /// Returns true when a row with the same RP and exactly the same DateTime already exists in
        /// the bound list or in the current import batch. The time part counts, so the same day at
        /// a different time is not a duplicate.
        /// </summary>
        private bool ValidaBuscarEnLista_Ubre(string rp, DateTime fecha)
        {
            bool Error = false;
            foreach (VM_CargasUbre entidad in listaEntidades_Ubre)
            {
                // An empty RP never counts as a duplicate. A null RP is still compared and matches
                // rows whose RP is null and whose date is equal.
                if (rp != "")
                {
                    if (rp == entidad.RP && fecha == entidad.Fecha)
                    {
                        return true;
                    }
                }
            }

            foreach (VM_CargasUbre entidad in listaImportada_Ubre)
            {
                if (rp != "")
                {
                    if (rp == entidad.RP && fecha == entidad.Fecha)
                    {
                        return true;
                    }
                }
            }
            return Error;
        }
        /// <summary>
        /// Validates each row on a thread-pool thread with one DbContext. Animals are loaded in a
        /// single query rather than one query per row.
        /// </summary>
        public async Task ValidaCargaUbreAsync(List<VM_CargasUbre> listaAnimales, int EstablecimientoId)
        {

            await Task.Run(() =>
            {
                List<string> rpList = listaAnimales.Select(y => y.RP).ToList();

                using (CDatos.Model ctx = ConexionActual.CrearDbContext())
                {
                    // The query is limited to the given establishment and to animals whose RP,
                    // Trazabilidad or electronic id is among the file identifiers. Health events
                    // and culls are included for the per-row validation that follows.
                    List<Animal> animales = ctx.Animales
                               .Include(x => x.EventosSanitarios)
                               .Include(x => x.Descartes)
                               .Where(x => x.EstablecimientoId == EstablecimientoId &&
                                  (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico)))
                               .ToList();


                    foreach (VM_CargasUbre entidad in listaAnimales)
                    {
                        // Matching is case-insensitive and ordered: RP first, then Trazabilidad,
                        // then electronic id. If an identifier equals one animal's RP and
                        // another's Trazabilidad, the RP match wins.
                        var ani = animales.FirstOrDefault(x => x.RP != null &&
                                                       x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                           ?? animales.FirstOrDefault(x => x.Trazabilidad != null &&
                                                           x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                           ?? animales.FirstOrDefault(x => x.IdentificadorElectronico != null &&
                                                           x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        if (ani != null)
                        {
                            // Only Sexo 2 passes on to the detailed validation. A null Sexo
                            // becomes 0 and is rejected as a male, with the message naming the
                            // first non-null identifier.
                            if (ani.Sexo.GetValueOrDefault() != 2)
                            {
                                entidad.ErrorValidacion = (ani.RP ?? ani.Trazabilidad ?? ani.IdentificadorElectronico) + " - Animal Macho, no se admite para el evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";

                            }
                            else
                            {
                                // RutinasCargas.ValidaCarga_Ubre receives the row and the matched
                                // animal for the event-specific checks.
                                RutinasCargas.ValidaCarga_Ubre(entidad, ani);
                            }
                        }
                        else
                        {
                            // Not finding the animal here overwrites any message CargarUbre set,
                            // such as the duplicate error.
                            entidad.ErrorValidacion = this.resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Adds a row-count footer under the second grid column, labelled "Total", and left-aligns
        /// that footer cell. It does nothing when no column is visible.
        /// </summary>
        private void PonerTotales_Ubre()
        {
            if (gvResultadosDeBusqueda_Ubre.VisibleColumns.Count > 0)
            {
                var col = gvResultadosDeBusqueda_Ubre.VisibleColumns[0];
                var item = new GridColumnSummaryItem();
                // Columns[1] is addressed by position, so the view must have at least two columns.
                // Clearing first keeps repeated calls from stacking count items.
                gvResultadosDeBusqueda_Ubre.Columns[1].Summary.Clear();
                gvResultadosDeBusqueda_Ubre.Columns[1].Width = 250;
                // Count summary. The HTML-like display format renders as markup only if the grid's
                // footer has HTML formatting enabled.
                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_Ubre.Columns[1].Summary.Add(item);
                // The anonymous handler compares the drawn column with Columns[1] and sets near
                // alignment so the "Total" text starts at the left edge.
                gvResultadosDeBusqueda_Ubre.CustomDrawFooterCell += new FooterCellCustomDrawEventHandler(
                            delegate(Object sender, FooterCellCustomDrawEventArgs e) {
                                if (e.Column == gvResultadosDeBusqueda_Ubre.Columns[1])
                                {
                                    e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                                    e.Appearance.Options.UseTextOptions = true;
                                }
                            }
                        );
                gvResultadosDeBusqueda_Ubre.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Colors each data row by its ErrorValidacion display text. Group and other negative row
        /// handles are skipped.
        /// </summary>
        private void gvResultadosDeBusqueda_Pesada_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                // Case-insensitive checks: "ok" is white, "insertado" is dark green, text starting
                // with "advertencia" is light yellow, and any other non-empty text, such as error
                // messages, is red. Empty text keeps the default style.
                string colvalidacion = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);
                if (colvalidacion != "")
                {
                    if (colvalidacion.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.White;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }
                    else if (colvalidacion.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.HighPriority = true;
                    }
                    else if (colvalidacion.ToLower().StartsWith("advertencia"))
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

                 
                // Checked after the validation color, so a row whose Estado displays "1" is always
                // gray, whatever its message.
                string colestado = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);
                if (colestado == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.HighPriority = true;
                }
                

                var view = sender as GridView;
                if (view == null) return;
                if (e.RowHandle >= 0 || view.GroupCount == 0) return;

                Hashtable summary = view.GetGroupSummaryValues(e.RowHandle);
                DevExpress.XtraGrid.GridSummaryItem item = view.GroupSummary[0];
                Int32 val = Convert.ToInt32(summary[item]);
            }
        }




        #endregion
    }
}
