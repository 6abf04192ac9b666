/*
 * Turns lines read from a mobile-device file into weighing rows and lot-change rows, then
 * validates the weighing rows and shows them in the grids. Each line is split into fields with
 * BuscaCadena at the EnumMovil_Cria positions. Codes in those fields are resolved through
 * archivoAltas, RepositorioParametros and the database. One view-model per line is appended to
 * listaImportada_Pesada or listaImportada_CambioLote, after a check for a duplicate animal and
 * date. ValidaCargaPesada checks the imported weighings against the database on a background task,
 * moves them into the bound entity list, adds a summary row and hides technical columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Negocio.Clases;
using static DXApp.Movil.FileProcessor;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Builds one weighing row from a raw line. The animal may be null, and the row is still
        /// added with its error preset, so the line stays visible to the user. The form's
        /// EstablecimientoId is used for the lot lookup.
        /// </summary>
        private void CargarPesada(string linea, CDatos.DataModel.Animal ani, DateTime fecha)
        {
            string RPProcesado = "";
            int ResponsableId = 0;
            string Responsable = null;
            string Medicamento = null;
            string StrAux = null;
            int EventoSanitarioId = 0;
            string EventoSanitarioDescripcion = null;
            int RechazoRomaneoId = 0;
            string RechazoRomaneoDescripcion = null;
            // ID is reused in turn for the action, medicine and new-lot codes, so each parse
            // overwrites the previous value.
            int ID = 0;
            bool TodoNumerico = true;
            // A null line adds no row at all.
            if (linea != null)
            {
                // The responsible code is either a numeric id or a text code that has to be found
                // in archivoAltas by campo2.
                StrAux = BuscaCadena(linea, (int)EnumMovil_Cria.ResponsableCodigo);
                if ((StrAux != null) && (StrAux != ""))
                {
                    int result;
                    TodoNumerico = int.TryParse(StrAux, out result);
                    if (!TodoNumerico)
                    {
                        // For example, text code "X1" found with IDAsignado 15 becomes "15", and
                        // campo4 is kept as the provisional name.
                        var ArchivoAltasResult = archivoAltas.FirstOrDefault(x => x.campo2 == StrAux);
                        if (ArchivoAltasResult != null)
                        {
                            StrAux = ArchivoAltasResult.IDAsignado.ToString();
                            Responsable = ArchivoAltasResult.campo4;
                        }
                        else
                            StrAux = "0";
                    }
                    // A text code not found in archivoAltas was turned into "0", so ResponsableId
                    // stays 0 and the row gets no responsible.
                    if ((StrAux != null) && (StrAux != "")&&(StrAux!="0"))
                    {

                        ResponsableId = int.Parse(StrAux);
                        // The repository name replaces the campo4 name. If no responsible has this
                        // id, Responsable becomes null while ResponsableId keeps the parsed value.
                        Responsable = RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == ResponsableId)?.Nombre;
                    }
                }
                StrAux = BuscaCadena(linea, (int)EnumMovil_Cria.AccionCodigo);
                if ((StrAux != null) && (StrAux != ""))
                {
                    // The action code does not go through archivoAltas, so int.Parse throws
                    // FormatException on a non-numeric value.
                    ID = int.Parse(StrAux);
                    Accion accresult = RepositorioParametros.Acciones.FirstOrDefault(x => x.IdMovil == ID);
                    if (accresult != null) { 
                        EventoSanitarioId = accresult.AccionId;
                        EventoSanitarioDescripcion = accresult.Detalle;
                    }
                    else
                    {
                        // Rejections are searched only when no action matched the same IdMovil, so
                        // a row never carries both an action and a rejection.
                        Rechazo rechresult = RepositorioParametros.Rechazos.FirstOrDefault(x => x.IdMovil == ID);
                        if (rechresult != null)
                        {
                            RechazoRomaneoId = rechresult.RechazoId;
                            RechazoRomaneoDescripcion = rechresult.Detalle;
                        }
                    }
                }
                RPProcesado = BuscaCadena(linea, (int)EnumMovil_Cria.Animal);
                VM_CargasPesada entidad = new VM_CargasPesada();
                entidad.Linea = linea;
                if (ani != null)
                    entidad.AnimalId = ani.AnimalId;
                else
                {
                    // Preset error for a missing animal. ValidaCargaPesadaAsync later looks the
                    // animal up again by RP and sets its own result.
                    entidad.ErrorValidacion = "Animal Inexistente";
                    entidad.CodigoValidacion = 1;
                    entidad.Validacion = "Error";
                }
                entidad.RP = RPProcesado;
                // Observations and the second weight field are joined with no space before "Alt.",
                // e.g. "sano" and "1.20" give "sanoAlt. 1.20".
                entidad.Observaciones = BuscaCadena(linea, (int)EnumMovil_Cria.Observaciones) + "Alt. " + BuscaCadena(linea, (int)EnumMovil_Cria.Peso2);
                StrAux = BuscaCadena(linea, (int)EnumMovil_Cria.MedicamentoCodigo);
                if ((StrAux != null) && (StrAux != ""))
                {
                    int result;
                    TodoNumerico = int.TryParse(StrAux, out result);
                    if (!TodoNumerico)
                    {
                        // Medicine codes use the same archivoAltas scheme as responsible codes; an
                        // unknown text code becomes "0" and nothing is appended.
                        var ArchivoAltasResult = archivoAltas.FirstOrDefault(x => x.campo2 == StrAux);
                        if (ArchivoAltasResult != null)
                        {
                            StrAux = ArchivoAltasResult.IDAsignado.ToString();
                            Medicamento = ArchivoAltasResult.campo4;
                        }
                        else
                            StrAux = "0";
                    }
                    if ((StrAux != null) && (StrAux != "")&&(StrAux!="0"))
                    {
                        ID = int.Parse(StrAux);
                        Medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == ID)?.Descripcion;
                        // For example, medicine id 7 found as "Ivermectina" appends " / Med:
                        // Ivermectina". An id not in the repository appends " / Med: " with
                        // nothing after it.
                        entidad.Observaciones = entidad.Observaciones + " / Med: " + Medicamento;
                    }
                }
                entidad.Fecha = fecha;
                // Responsible fields are set only when a non-zero id was resolved above.
                if (ResponsableId > 0)
                {
                    entidad.ResponsableId = ResponsableId;
                    entidad.Responsable = Responsable;
                }
                StrAux = BuscaCadena(linea, (int)EnumMovil_Cria.Peso);
                // Dots are replaced with commas before parsing with the current culture, e.g.
                // "412.5" becomes "412,5". A weight of zero or less leaves Peso unset, and
                // non-numeric text throws.
                if ((StrAux != null) && (StrAux != "")&&(double.Parse(StrAux.Replace('.', ','))>0))
                {
                    entidad.Peso = double.Parse(StrAux.Replace('.', ','));
                }
                if (EventoSanitarioId > 0)
                {
                    entidad.AccionId = EventoSanitarioId;
                    entidad.Accion = EventoSanitarioDescripcion;
                }
                if (RechazoRomaneoId > 0)
                {
                    entidad.RechazoId = RechazoRomaneoId;
                    entidad.Rechazo = RechazoRomaneoDescripcion;
                }
                StrAux = BuscaCadena(linea, (int)EnumMovil_Cria.LoteNuevoCodigo);
                if ((StrAux != null) && (StrAux != ""))
                {
                    // The new-lot code must be numeric; int.Parse throws otherwise.
                    ID = int.Parse(StrAux);
                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        // A fresh context is opened per line. The lot must belong to the current
                        // establishment, otherwise both lot fields stay empty.
                        var lote = db.Lotes.FirstOrDefault(x => x.LoteId == ID && x.EstablecimientoId == EstablecimientoId);
                        if (lote != null)
                        {
                            entidad.LoteDestinoId = lote.LoteId;
                            entidad.LoteNuevo = lote.Descripcion;
                        }
                    }
                }
                StrAux = BuscaCadena(linea, (int)EnumMovil_Cria.ConceptoCodigo);
                if ((StrAux != null) && (StrAux != ""))
                {
                    double s;
                    // TryParse sets s to 0 on failure, so unreadable text still appends " / CC:
                    // 0".
                    double.TryParse(StrAux.Replace('.', ','),out s);
                    entidad.Observaciones = entidad.Observaciones + " / CC: " + s;
                }
                entidad.Estado = 0;
                // Every imported row starts with state 0 and origin 3.
                entidad.OrigenCargaId = 3;
                // The check runs before Add, so the row is only compared with rows already listed.
                // For two lines with the same RP and date, the second one gets the error.
                if (ValidaBuscarEnLista_Pesada(entidad.RP, entidad.Fecha))
                {
                    entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                    entidad.CodigoValidacion = 1;
                    entidad.Validacion = "Error";
                }
                listaImportada_Pesada.Add(entidad);
            }
        }

        /// <summary>
        /// Validates listaImportada_Pesada and publishes it to the grid. The grid update is
        /// suspended and the focus handler is detached while rows are added, and both are restored
        /// at the end.
        /// </summary>
        private async void ValidaCargaPesada(int EstablecimientoId)
        {
            gcResultadosDeBusqueda_Pesada.BeginUpdate();
            // Detached so that adding many rows does not raise the focus handler once per row.
            gvResultadosDeBusqueda_Pesada.FocusedRowChanged -= gvResultadosDeBusqueda_Pesada_FocusedRowChanged;

            string[] columnasACargar = gvResultadosDeBusqueda_Pesada.VisibleColumns.Select(c => c.FieldName).ToArray();
            // The form is disabled while the background validation runs; this method does not
            // enable it again.
            this.Enabled = false;
            try
            {
                await ValidaCargaPesadaAsync(listaImportada_Pesada, EstablecimientoId);
            }
            catch (Exception ex)
            {
                // On failure the grid and handler state are handed to RestaurarEstadoImportacion,
                // and nothing is added to the bound list or to the summary.
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Pesada, gvResultadosDeBusqueda_Pesada, gvResultadosDeBusqueda_Pesada_FocusedRowChanged, ex);
                return;
            }

            // The cast requires listaEntidades_Pesada to be a BindingList, so that the grid bound
            // to it sees each Add.
            BindingList<VM_CargasPesada> listVM = (BindingList<VM_CargasPesada>)this.listaEntidades_Pesada;
            foreach (VM_CargasPesada entidad in listaImportada_Pesada)
            {
                if (entidad.EntidadOrigen == null)
                {
                    // A row without an origin entity points to itself.
                    entidad.EntidadOrigen = entidad;
                }
                listVM.Add(entidad);
            }

            // The summary counts rows by CodigoValidacion: 1 as errors, 2 as warnings, 0 as
            // correct. Other codes count only toward Cant.
            var vm = new VMResumen();
            vm.Novedad = "Pesadas";
            vm.Cant = listaImportada_Pesada.Count();
            vm.Error = listaImportada_Pesada.Where(m => m.CodigoValidacion == 1).Count();
            vm.Advertencia = listaImportada_Pesada.Where(m => m.CodigoValidacion == 2).Count();
            vm.Correctos = listaImportada_Pesada.Where(m => m.CodigoValidacion == 0).Count();
            lista.Add(vm);

            gcResultadoDeBusqueda_Resumen.DataSource = lista;
            gvResultadoDeBusqueda_Resumen.RefreshData();

            // Columns are reset before the handler is reattached and EndUpdate redraws the grid.
            InicializarEstadoDeColumnas_Pesada();
            gvResultadosDeBusqueda_Pesada.FocusedRowChanged += gvResultadosDeBusqueda_Pesada_FocusedRowChanged;
            gcResultadosDeBusqueda_Pesada.EndUpdate();
            // Called once by hand with null arguments so that focus-dependent state is refreshed
            // after the reload.
            gvResultadosDeBusqueda_Pesada_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// Records the currently visible column field names in columnasCargadas, then hides
        /// bookkeeping columns by name.
        /// </summary>
        private void InicializarEstadoDeColumnas_Pesada()
        {
            this.columnasCargadas = new List<string>();
            // Captured before any column is hidden, so the list reflects the layout as it was
            // before this method ran.
            string[] columnasACargar = gvResultadosDeBusqueda_Pesada.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string columnaACargar in columnasACargar)
            {
                this.columnasCargadas.Add(columnaACargar);
            }
            GridColumn[] columnas = this.gvResultadosDeBusqueda_Pesada.Columns.ToArray();
            foreach (GridColumn columna in columnas)
            {
                if (columna.Name == "colEstado") columna.Visible = false;
                if (columna.Name == "colCodigoValidacion") columna.Visible = false;
                // Any column whose name ends in "Id", such as a name like colAnimalId, is hidden,
                // not just the ones listed by full name.
                if (columna.Name.EndsWith("Id")) columna.Visible = false;
                if (columna.Name.EndsWith("colValidacion")) columna.Visible = false;
                if (columna.Name.EndsWith("colEntidadOrigen")) columna.Visible = false;
                if (columna.Name.EndsWith("colEstado")) columna.Visible = false;
                if (columna.Name.EndsWith("colCambioDG")) columna.Visible = false;
                if (columna.Name.EndsWith("colLinea")) columna.Visible = false;
            }
        }

        private void gvResultadosDeBusqueda_Pesada_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }


        /// <summary>
        /// Returns true when a row with the same RP and date is already in the bound entities or in
        /// the current import. An empty RP never counts as a duplicate.
        /// </summary>
        private bool ValidaBuscarEnLista_Pesada(string rp, DateTime fecha)
        {
            bool res = false;
            foreach (VM_CargasPesada item in this.listaEntidades_Pesada)
            {
                if (rp != "")
                {
                    // Dates are compared as full DateTime values, so the same day with a different
                    // time is not a duplicate.
                    if ((rp == item.RP) && (fecha == item.Fecha))
                    {
                        return true;
                    }
                }
            }
            foreach (VM_CargasPesada item in this.listaImportada_Pesada)
            {
                if (rp != "")
                {
                    if ((rp == item.RP) && (fecha == item.Fecha))
                    {
                        return true;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Runs on a thread-pool task and only changes the view-models. They are added to the bound
        /// list afterwards, on the UI side, in ValidaCargaPesada.
        /// </summary>
        public async Task ValidaCargaPesadaAsync(List<VM_CargasPesada> listaAnimales, int EstablecimientoId)
        {
            await Task.Run(() =>
            {
                var rpList = listaAnimales.Select(y => y.RP).ToList();
                
                using (CDatos.Model db = ConexionActual.CrearDbContext())
                {
                    // One query loads every animal of the establishment whose RP, traceability
                    // code or electronic id appears in the imported RPs, with their sanitary
                    // events and discards, instead of one query per row.
                    var animales = db.Animales.Include(x => x.EventosSanitarios).Include(x => x.Descartes).Where(x => x.EstablecimientoId == EstablecimientoId && (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico))).ToList();
                    foreach (VM_CargasPesada entidad in listaAnimales)
                    {
                        // Matching is case-insensitive and tries RP first, then traceability, then
                        // electronic id, so an animal whose RP matches wins over one matched by
                        // another identifier.
                        CDatos.DataModel.Animal ani = animales.Where(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)).FirstOrDefault()
                                     ?? animales.Where(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)).FirstOrDefault()
                                     ?? animales.Where(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
                        if (ani != null)
                        {
                            // RutinasCargas.ValidaCarga_Pesada sets the validation result for a
                            // found animal.
                            RutinasCargas.ValidaCarga_Pesada(entidad, ani, EstablecimientoId);
                        }
                        else
                        {
                            // The error text comes from the resource "AnimalInexistente",
                            // replacing any earlier message on the row.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Adds a count footer to the second column when the grid has at least one visible column.
        /// </summary>
        private void PonerTotales_Pesada()
        {
            if (gvResultadosDeBusqueda_Pesada.VisibleColumns.Count > 0)
            {
                GridColumn colConcepto = gvResultadosDeBusqueda_Pesada.VisibleColumns[0];
                GridColumnSummaryItem summaryItem = new GridColumnSummaryItem();
                // Clearing first keeps repeated calls from stacking several count items on the
                // column.
                gvResultadosDeBusqueda_Pesada.Columns[1].Summary.Clear();
                gvResultadosDeBusqueda_Pesada.Columns[1].Width = 250;
                summaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                summaryItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_Pesada.Columns[1].Summary.Add(summaryItem);
                // Left-aligns the footer text of the second column.
                gvResultadosDeBusqueda_Pesada.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda_Pesada.Columns[1])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda_Pesada.OptionsView.ShowFooter = true;
            }
        }
        /// <summary>
        /// Colours each data row from its ErrorValidacion text, then lets Estado override the
        /// colour.
        /// </summary>
        private void gvResultadosDeBusqueda_CambioLote_RowStyle(object sender, RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative handles, such as group or new-item rows, are left with the default look.
            if (e.RowHandle >= 0)
            {
                string category = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);
                if (category != "")
                {
                    if (category.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.White;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }
                    else if (category.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.HighPriority = true;
                    }
                    else if (category.Length >= 11 && category.Substring(0, 11).ToLower() == "advertencia")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    {
                        // Any other non-empty text counts as an error and is shown in red; empty
                        // text keeps the default colours.
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.HighPriority = true;
                    }
                }
                // Checked last, so a row with Estado "1" is grey whatever its validation text.
                string estado = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);
                if (estado == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.HighPriority = true;
                }
            }
        }

        /// <summary>
        /// Builds one lot-change row from a raw line. It resolves responsible, action or rejection
        /// and medicine codes the same way as CargarPesada, but it reads no weight and stores the
        /// lot id as given.
        /// </summary>
        private void CargarCambioLote(string linea, CDatos.DataModel.Animal ani, DateTime fecha)
        {
            string RPProcesado = "";
            int ResponsableId = 0;
            string Responsable = null;
            string StrAux = null;
            int EventoSanitarioId = 0;
            string EventoSanitarioDescripcion = null;
            int RechazoRomaneoId = 0;
            string RechazoRomaneoDescripcion = null;
            int ID = 0;
            string Medicamento = null;
            bool TodoNumerico=true;
            if (linea != null)
            {
                StrAux = BuscaCadena(linea, (int)EnumMovil_Cria.ResponsableCodigo);
                if ((StrAux != null) && (StrAux != ""))
                {
                    int result;
                    TodoNumerico = int.TryParse(StrAux, out result);
                    if (!TodoNumerico) {
                        var ArchivoAltasResult = archivoAltas.FirstOrDefault(x => x.campo2 == StrAux);
                        if (ArchivoAltasResult!=null)
                        {
                            StrAux = ArchivoAltasResult.IDAsignado.ToString();
                            Responsable = ArchivoAltasResult.campo4;
                        }
                        else
                        StrAux = "0";
                      
                    }
                    if ((StrAux != null) && (StrAux != "")&& (StrAux != "0"))
                    {
                        ResponsableId = int.Parse(StrAux);
                        Responsable = RepositorioParametros.Responsables.FirstOrDefault(x => x.ResponsableId == ResponsableId)?.Nombre;
                    }
                }
                StrAux = BuscaCadena(linea, (int)EnumMovil_Cria.AccionCodigo);
                if ((StrAux != null) && (StrAux != ""))
                {
                    ID = int.Parse(StrAux);
                    Accion accresult = RepositorioParametros.Acciones.FirstOrDefault(x => x.IdMovil == ID);
                    if (accresult != null)
                    {
                        EventoSanitarioId = accresult.AccionId;
                        EventoSanitarioDescripcion = accresult.Detalle;
                    }
                    else
                    {
                        Rechazo rechresult = RepositorioParametros.Rechazos.FirstOrDefault(x => x.IdMovil == ID);
                        if (rechresult != null)
                        {
                            RechazoRomaneoId = rechresult.RechazoId;
                            RechazoRomaneoDescripcion = rechresult.Detalle;
                        }
                    }
                }
                RPProcesado = BuscaCadena(linea, (int)EnumMovil_Cria.Animal);
                VM_CargasCambioLote entidad = new VM_CargasCambioLote();
                entidad.Linea = linea;
                if (ani != null)
                    entidad.AnimalId = ani.AnimalId;
                else
                {
                    entidad.ErrorValidacion = "Animal Inexistente";
                    entidad.CodigoValidacion = 1;
                    entidad.Validacion = "Error";
                }
                entidad.RP = RPProcesado;
                // Only the observations field is used here; no second weight is appended.
                entidad.Observaciones = BuscaCadena(linea, (int)EnumMovil_Cria.Observaciones);
                StrAux = BuscaCadena(linea, (int)EnumMovil_Cria.MedicamentoCodigo);
                if ((StrAux != null) && (StrAux != ""))
                {
                    int result;
                    TodoNumerico = int.TryParse(StrAux, out result);
                    if (!TodoNumerico)
                    {
                        var ArchivoAltasResult = archivoAltas.FirstOrDefault(x => x.campo2 == StrAux);
                        if (ArchivoAltasResult != null)
                        {
                            StrAux = ArchivoAltasResult.IDAsignado.ToString();
                            Medicamento = ArchivoAltasResult.campo4;
                        }
                        else
                            StrAux = "0";
                    }
                    if ((StrAux != null) && (StrAux != "")&&(StrAux!="0"))
                    {
                        ID = int.Parse(StrAux);
                        Medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(x => x.MedicamentoId == ID)?.Descripcion;
                        entidad.Observaciones = entidad.Observaciones + " / Med: " + Medicamento;
                    }
                }
                // Unreadable text appends " / CC: 0", because TryParse leaves s at 0.
                StrAux = BuscaCadena(linea, (int)EnumMovil_Cria.ConceptoCodigo);
                if ((StrAux != null) && (StrAux != ""))
                {
                    double s;
                    double.TryParse(StrAux.Replace('.', ','), out s);
                    entidad.Observaciones = entidad.Observaciones + " / CC: " + s;
                }
                entidad.Fecha = fecha;
                // Responsible fields are set only when a non-zero id was resolved.
                if (ResponsableId > 0)
                {
                    entidad.ResponsableId = ResponsableId;
                    entidad.Responsable = Responsable;
                }
                StrAux = BuscaCadena(linea, (int)EnumMovil_Cria.LoteNuevoCodigo);
                if ((StrAux != null) && (StrAux != ""))
                {
                    // The parsed id is stored even when no lot with that id exists; int.Parse
                    // throws on non-numeric text.
                    entidad.LoteDestinoId = int.Parse(StrAux);
                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        // The lot is looked up by id only, and a missing lot leaves LoteNuevo
                        // null.
                        entidad.LoteNuevo = db.Lotes.FirstOrDefault(x => x.LoteId == entidad.LoteDestinoId)?.Descripcion;
                    }
                }
                if (EventoSanitarioId > 0)
                {
                    entidad.AccionId = EventoSanitarioId;
                    entidad.Accion = EventoSanitarioDescripcion;
                }
                if (RechazoRomaneoId > 0)
                {
                    entidad.RechazoId = RechazoRomaneoId;
                    entidad.Rechazo = RechazoRomaneoDescripcion;
                }
                entidad.Estado = 0;
                entidad.OrigenCargaId = 3;
                // Checked before Add, so the first of two identical lines stays valid and the
                // later one is marked as an error.
                if (ValidaBuscarEnLista_CambioLote(entidad.RP, entidad.Fecha))
                {
                    entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                    entidad.CodigoValidacion = 1;
                    entidad.Validacion = "Error";
                }
                listaImportada_CambioLote.Add(entidad);
            }
        }
    }
}
