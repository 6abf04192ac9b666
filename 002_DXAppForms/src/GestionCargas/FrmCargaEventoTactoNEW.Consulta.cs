/*
 * Handles the consult and import side of the tacto load form: it checks imported rows against the
 * current establishment's animals, imports a spreadsheet and then refreshes the grid and buttons,
 * hands out a copy of the blank template, and fills the grid with the saved events of an existing
 * carga. Validation runs on a worker task and writes its verdict into each VM_CargasTacto row in
 * place. Consulting a carga goes through EjecutarBusquedaConsulta, then CargarInfoCarga for the
 * header editors, then BuscarConsulta for the rows. The idCarga field is shared state, set by
 * consultation, by import and by ConfiguraCarga. Double-clicking a row opens that animal's record
 * form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data.Entity;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Threading.Tasks;
using Negocio.Clases;
using Negocio;
using DXApp.Properties;
using DevExpress.XtraBars.Navigation;
using SpreadsheetLight;
using System.Diagnostics;
namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoTactoNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Runs the matching on a thread-pool task and awaits it, so the calling UI thread stays
        /// free. Each row in listaAnimales is changed in place, and nothing is returned.
        /// </summary>
        public async Task ValidaCargaTactoAsync(IEnumerable<VM_CargasTacto> listaAnimales)
        {
            await Task.Run(() =>
            {
                // Every row's RP must be non-null, or ToLower throws before any query runs. This
                // one lowercased list is used for all three identifier columns below.
                var rpList = listaAnimales.Select(y => y.RP.ToLower()).ToList();

                using (Model db = ConexionActual.CrearDbContext())
                {
                    // One query loads every animal of the current establishment whose RP,
                    // Trazabilidad or IdentificadorElectronico equals any row's RP, ignoring case.
                    // Partos, tactos, descartes and servicios come with it, so they are at hand
                    // for RutinasCargas.ValidaCarga_Tacto.
                    var listaDeAnimalesCargados = db.Animales
                        .Include(x => x.Partos)
                        .Include(x => x.Tactos)
                        .Include(x => x.Descartes)
                        .Include(x => x.Servicios)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                                    (rpList.Contains(x.RP.ToLower()) ||
                                     rpList.Contains(x.Trazabilidad.ToLower()) ||
                                     rpList.Contains(x.IdentificadorElectronico.ToLower())))
                        .ToList();

                    foreach (var entidad in listaAnimales)
                    {
                        // A row's RP is tried first against RP, then Trazabilidad, then
                        // IdentificadorElectronico. So if "A12" is one animal's RP and another
                        // animal's Trazabilidad, the RP owner wins. Null identifiers are skipped
                        // before Equals is called.
                        var ani = listaDeAnimalesCargados.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                  listaDeAnimalesCargados.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                  listaDeAnimalesCargados.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        // The AnimalId fallback only searches animals already loaded by
                        // identifier. An animal that matched none of the three columns stays
                        // unfound, even with a valid id.
                        if (ani == null && entidad.AnimalId > 0)
                            ani = listaDeAnimalesCargados.FirstOrDefault(x => x.AnimalId == entidad.AnimalId);

                        if (ani != null)
                        {
                            // Any Sexo other than 2 is rejected with the male message and never
                            // reaches the shared tacto checks.
                            if (ani.Sexo != 2)
                            {
                                // Labels the error with the first non-empty value of RP,
                                // Trazabilidad and IdentificadorElectronico. If all three are
                                // empty, the message starts with " - ".
                                var rp = "";
                                if(ani.RP != null && ani.RP != "")
                                {
                                    rp = ani.RP;
                                }
                                else
                                if (ani.Trazabilidad != null && ani.Trazabilidad != "")
                                {
                                    rp = ani.Trazabilidad;
                                }
                                else
                                if (ani.IdentificadorElectronico != null && ani.IdentificadorElectronico != "")
                                {
                                    rp = ani.IdentificadorElectronico;
                                }
                                entidad.ErrorValidacion = rp + " - Animal Macho, no se admite para el evento";
                                // CodigoValidacion 1 together with Validacion "Error" is the pair
                                // this file writes for every rejected row, both here and for an
                                // unknown animal.
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else
                            {
                                // Female matches are passed, with the loaded animal and the
                                // establishment id, to the shared tacto checks.
                                RutinasCargas.ValidaCarga_Tacto(entidad, ani, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            }
                        }
                        else
                        {
                            // The message text comes from the form's resources under the key
                            // AnimalInexistente.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }
        /// <summary>
        /// This handler is async void, as event handlers are. The try block is what catches a
        /// failed import, because an exception escaping here would reach no caller.
        /// </summary>
        private async void bbiExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {


                // If no carga id is known, one is looked up from the chosen date, the load type
                // and the establishment before importing.
                if (idCarga <= 0) idCarga = RutinasCargas.BuscarCarga(this.deFechaCarga.DateTime, this.tipoCarga, this.idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                // Looks among the main form's MDI children for an open form of this type and
                // raises it. If none is open, nothing happens here.
                Form frm = ((Form)CPrimario.MainForm).MdiChildren.FirstOrDefault(x => x is FrmCargaEventoTactoNEW);
                if (frm != null)
                {
                    frm.BringToFront();
                }

                // Controls are reset and the buttons enabled only after the import finishes. If
                // the import throws, the catch shows the error and the buttons keep their earlier
                // state.
                await ImportarExcelSpreadSheet();
                this.LimpiarControles();
                this.agregaRango = false;

                // habilito botones
                this.sbGuardar.Enabled = true;
                this.rbConError.Enabled = true;
                this.rbTodos.Enabled = true;
                this.rbConAdvertencia.Enabled = true;
                Cursor.Current = Cursors.Default;
                rbTodos.Checked = true;
                sbGuardar.Enabled = true;
                // Shows the layout items for warnings, errors, correct rows and all rows once
                // imported data is present.
                lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
                // Rebuilds the count footer for the freshly imported rows.
                PonerTotales();
                this.Enabled = true;


            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack trace included.
                MessageBox.Show(ex.ToString());
            }

            // Resets the cursor on both the success path and the failure path.
            Cursor.Current = Cursors.Default;
        }

 
        /// <summary>
        /// Copies the tacto template to a new timestamped file in the last export folder and opens
        /// it. This way the user fills in a copy, and the template itself is left untouched.
        /// </summary>
        private void bbiCabeceraExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            string plantillaOriginal = Path.Combine(Application.StartupPath, "PLANTILLAS", "CargaTacto.xlsx");
            // If the template is absent from PLANTILLAS under the program folder, a sheet with
            // these column headers is exported through Operatoria. The copy below still reads
            // plantillaOriginal, and any failure there is shown by the catch.
            if (!File.Exists(plantillaOriginal))
            {
                var listablanco = new List<string> { "Caravana", "Trazabilidad", "IdentificadorElectronico", "Fecha", "Resultado",
                    "DG", "ToroServicio", "Diagnostico", "Medicamento", "Responsable", "Accion",
                    "Rechazo", "Lote", "Peso", "ScoreUbre", "ScorePeson", "Diente", "CondicionCorporal", "Notas"
                };
                Operatoria.ExportarListaAExcel(listablanco, "CargaTacto");
            }

            try
            {
                // Última ruta usada (o carpeta por defecto)
                string directorioDestino = Settings.Default.UltimaRutaExportacion;

                // An empty or vanished saved folder falls back to a Criar folder under the user's
                // documents. CreateDirectory does nothing if that folder already exists.
                if (string.IsNullOrWhiteSpace(directorioDestino) || !Directory.Exists(directorioDestino))
                {
                    directorioDestino = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Criar");
                    Directory.CreateDirectory(directorioDestino);
                }

                // Guardar la ruta en settings
                Settings.Default.UltimaRutaExportacion = directorioDestino;
                Settings.Default.Save();

                // The name carries the time down to the second, and overwrite is false. Two clicks
                // within one second therefore make File.Copy throw, and the catch shows that as an
                // error.
                string nombreArchivo = $"CargaTacto{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                string rutaDestino = Path.Combine(directorioDestino, nombreArchivo);

                // 🔹 Copiar la plantilla original a la carpeta de destino con nombre único
                File.Copy(plantillaOriginal, rutaDestino, overwrite: false);

                // 🔹 Abrir el archivo copiado
                Process.Start(rutaDestino);
            }
            catch (Exception ex)
            {
                // Only the message is shown here, whereas the import handler shows the whole
                // exception.
                MessageBox.Show($"Ocurrió un error al abrir la plantilla:\n{ex.Message}",
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Puts a row count in the footer under the first visible column. Clearing that column's
        /// summaries first keeps a repeated call from stacking a second count. With no visible
        /// columns, the footer is left alone.
        /// </summary>
        private void PonerTotales()
        {
            if (this.gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = this.gvResultadosDeBusqueda.VisibleColumns[0];
                GridColumnSummaryItem item = new GridColumnSummaryItem();
                this.gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item.DisplayFormat =
                    "<p style='text-align:left'>" +
                    "Total: {0}" +
                    "</p>";
                this.gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(item);

                // Left-aligns that column's footer text so the count sits at the start of the
                // cell.
                this.gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == this.gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                this.gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }

        }

        public void PrepararParaCarga()
        {
            ConfiguraCarga();

        }

        /// <summary>
        /// Only a new carga (EsAlta) looks up its id. Otherwise idCarga keeps whatever consultation
        /// or import set.
        /// </summary>
        private void ConfiguraCarga()
        {
            if (this.EsAlta)


                idCarga = RutinasCargas.BuscarCarga(this.deFechaCarga.DateTime, this.tipoCarga, this.idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
        }


        /// <summary>
        /// Resets only entidadPrincipal; grid rows and editors are not touched.
        /// </summary>
        private void LimpiarControles()
        {
            entidadPrincipal = null;
        }

        /// <summary>
        /// Exceptions from the setters are caught and ignored, so a throw part way through leaves
        /// the later editors unchanged.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                this.deFechaCarga.ReadOnly = value;
                this.meNotas.ReadOnly = value;
                this.sleResponsable.ReadOnly = value;

            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Shows a saved carga: header values first, then its events appended to listaEntidades,
        /// then the button states for consultation.
        /// </summary>
        public void EjecutarBusquedaConsulta(CDatos.DataModel.Carga carga)
        {
            Cursor.Current = Cursors.WaitCursor;
            // A null carga keeps the previous idCarga, and BuscarConsulta then adds no rows.
            if (carga != null) idCarga = carga.CargaId;
            this.CargarInfoCarga(carga);

            // BeginUpdate and the detached focus handler keep the grid from repainting and firing
            // FocusedRowChanged for each appended row. Both are restored afterwards, and the
            // handler is then called once by hand.
            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
            String[] nombresColumnas = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarConsulta(listaEntidades, nombresColumnas, carga);
            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            gcResultadosDeBusqueda.EndUpdate();
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);

            // The net effect of these lines is that the date, responsable and notas editors end up
            // editable, because the read-only pass is undone right after it.
            EstablecerControlesEnSoloLectura(true);
            this.deFechaCarga.ReadOnly = false;
            this.sleResponsable.ReadOnly = false;
            this.meNotas.ReadOnly = false;
            // Save is offered only when the form's Estado is 1. The filter radios stay off while
            // consulting.
            if(Estado == 1) this.sbGuardar.Enabled = true; else this.sbGuardar.Enabled = false;
                this.rbTodos.Enabled = false;
            this.rbConError.Enabled = false;
            this.agregaRango = false;

            // Consultation hides the back button and shows the option to delete the whole carga.
            this.sbAnterior.Visible = false;
            this.bbiBorrarCarga.Visible = true;
            this.sleResponsable.ReadOnly = false;
            this.meNotas.ReadOnly = false;
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// A null carga leaves all three editors as they were. A carga without a ResponsableId
        /// leaves the previously selected responsable in place.
        /// </summary>
        private void CargarInfoCarga(Carga carga)
        {
            if (carga != null)
            {
                this.deFechaCarga.EditValue = carga.Fecha;


                if (carga.ResponsableId.HasValue) this.sleResponsable.EditValue = carga.ResponsableId.Value;
                meNotas.Text = carga.Observaciones;
            }
        }

        /// <summary>
        /// Appends the events of the given batch to the bound list, which must be a
        /// BindingList&lt;VM_CargasTacto&gt; or the cast throws. A null batch adds nothing. An
        /// error is shown, and a failure leaves the list partly filled or unchanged.
        /// </summary>
        public void BuscarConsulta(IBindingList listaDeEntidadesGenerica, String[] columnasACargar, CDatos.DataModel.Carga carga)
        {
            EventoTacto entidad = new EventoTacto();

            try
            {
                List<VM_CargasTacto> listaTemp = new List<VM_CargasTacto>();
                BindingList<VM_CargasTacto> listaDeEntidades = (BindingList<VM_CargasTacto>)listaDeEntidadesGenerica;


                if (carga != null)
                {
                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        // Eager-loads every navigation the mapping reads, down to Servicio.Toro,
                        // CambioLote.LoteDestino, AccionRechazo.Rechazo and AccionASeguir.Accion,
                        // so the whole carga comes back in this one query.
                        List<EventoTacto> resultado = db.Tactos
                            .Include(x => x.Responsable)
                            .Include(x => x.Medicamento)
                            .Include(x => x.Diagnostico)
                            .Include(x => x.Servicio)
                            .Include(x => x.Servicio.Toro)
                            .Include(x => x.Animal)
                            .Include(x => x.Pesada)
                            .Include(x => x.CambioLote)
                            .Include(x => x.CambioLote.LoteDestino)
                            .Include(x => x.AccionRechazo)
                            .Include(x => x.AccionRechazo.Rechazo)
                            .Include(x => x.AccionASeguir)
                            .Include(x => x.AccionASeguir.Accion)
                            .Where(x => x.CargaId == carga.CargaId).ToList();

                        foreach (EventoTacto item in resultado)
                        {
                            VM_CargasTacto entit = new VM_CargasTacto();
                            // Events whose Animal did not load are left out of the grid entirely.
                            if (item.Animal != null)
                            {
                                entit.AnimalId = item.AnimalId;

                                // Uses the same identifier order as validation: RP, then
                                // Trazabilidad, then IdentificadorElectronico. If all three are
                                // empty, RP stays at its default.
                                if (item.Animal.RP != null && item.Animal.RP != "")
                                    entit.RP = item.Animal.RP;
                                else if (item.Animal.Trazabilidad != null && item.Animal.Trazabilidad != "")
                                    entit.RP = item.Animal.Trazabilidad;
                                else if (item.Animal.IdentificadorElectronico != null && item.Animal.IdentificadorElectronico != "")
                                    entit.RP = item.Animal.IdentificadorElectronico;

                                if (item.Medicamento != null)
                                {
                                    entit.MedicamentoId = item.MedicamentoId;
                                    entit.Medicamento = item.Medicamento.Descripcion;
                                }

                                if (item.Diagnostico != null)
                                {
                                    entit.DiagnosticoId = item.DiagnosticoId;
                                    entit.Diagnostico = item.Diagnostico.Descripcion;
                                }

                                if (item.Pesada != null)
                                {
                                    entit.Peso = item.Pesada.Peso;
                                }

                                if (item.Servicio != null)
                                {
                                    entit.ServicioId = item.ServicioId;
                                    // DG is the number of whole days from the service to the
                                    // tacto. A tacto 45 days and 6 hours after the service gives
                                    // 45, because Days drops the partial day. The intermediate
                                    // values pass through the form's diffechas and dias fields.
                                    diffechas = item.Fecha - item.Servicio.Fecha;
                                    dias = diffechas.Days;
                                    entit.DG = dias;
                                    entit.FechaServicio = item.Servicio.Fecha;
                                    // FechaProbableParto is set only when it is stored; otherwise
                                    // the row keeps its default.
                                    if(item.FechaProbableParto.HasValue) entit.FechaProbableParto = item.FechaProbableParto.Value;
                                    // A service without a bull (ToroId is optional) shows its date
                                    // alone and leaves the bull's description empty.
                                    entit.Servicio = item.Servicio.Fecha.ToShortDateString() + " - " + item.Servicio.Toro?.Apodo;
                                    entit.ToroId = item.Servicio.ToroId;
                                    // Builds the bull description from whichever Toro fields are
                                    // present, each part after the first prefixed with "/ ". With
                                    // no Toro, text stays null.
                                    string text = null;
                                    if (item.Servicio.Toro?.Apodo != null) text = "Apodo: " + item.Servicio.Toro.Apodo;
                                    if(item.Servicio.Toro?.HBA != null) text += "/ HBA: " + item.Servicio.Toro.HBA;
                                    if (item.Servicio.Toro?.RP != null) text += "/ RP: " + item.Servicio.Toro.RP;
                                    if (item.Servicio.Toro?.Nombre != null) text += "/ Nombre: " + item.Servicio.Toro.Nombre;
                                    if (item.Servicio.Toro?.Trazabilidad != null) text += "/ Trazab.: " + item.Servicio.Toro.Trazabilidad;
                                    if (item.Servicio.Toro?.NumeroHerdBook != null) text += "/ NAAB: " + item.Servicio.Toro.NumeroHerdBook;
                                    if (item.Servicio.Toro?.IdentificadorElectronico != null) text += "/ ID Elec.: " + item.Servicio.Toro.IdentificadorElectronico;
                                    entit.Toro = text;
                                }

                                // Lote, acción and rechazo are copied only when both the link and
                                // its target loaded. A half-loaded link leaves both the id and the
                                // text empty.
                                if (item.CambioLote != null && item.CambioLote.LoteDestino != null)
                                {
                                    entit.LoteDestinoId = item.CambioLote.LoteDestinoId;
                                    entit.LoteNuevo = item.CambioLote.LoteDestino.Descripcion;
                                }

                                if (item.AccionASeguir != null && item.AccionASeguir.Accion != null)
                                {
                                    entit.AccionId = item.AccionASeguir.AccionId;
                                    entit.Accion = item.AccionASeguir.Accion.Detalle;
                                }

                                if (item.AccionRechazo != null && item.AccionRechazo.Rechazo != null)
                                {
                                    entit.RechazoId = item.AccionRechazo.RechazoId;
                                    entit.Rechazo = item.AccionRechazo.Rechazo.Detalle;
                                }

                                // Resultado 1 shows as Vacía and 2 as Preñada. Any other stored
                                // value leaves the text unset.
                                if (item.Resultado == 1) entit.Resultado = "Vacía";
                                else if (item.Resultado == 2) entit.Resultado = "Preñada";

                                if (item.CondicionCorporal.HasValue) entit.CC = (double)item.CondicionCorporal.Value;

                                entit.Observaciones = item.Observaciones;

                                entit.Fecha = item.Fecha;

                                if (item.Responsable != null)
                                {
                                    entit.ResponsableId = item.ResponsableId;
                                    entit.Responsable = item.Responsable.Nombre;
                                }

                                entit.Diente = item.Diente;
                                entit.ScorePeson = item.ScorePeson;
                                entit.ScoreUbre = item.ScoreUbre;

                                // Estado 1 marks the row as loaded from the database. The grid
                                // click handler enables Editar and Eliminar only for rows with
                                // Estado 0.
                                entit.Estado = 1;
                                entit.ErrorValidacion = item.ErrorValidacion;
                                if (item.OrdenCarga.HasValue) entit.Orden = item.OrdenCarga.Value;
                                if (!listaTemp.Contains(entit)) listaTemp.Add(entit); 
                            }
                        }

                    }
                }



                // Agregar temp a la lista
                foreach (VM_CargasTacto item in listaTemp)
                {
                    // Rows without an EntidadOrigen get themselves as origin, so every row added
                    // here has a non-null origin.
                    if (item.EntidadOrigen == null)
                    {
                        item.EntidadOrigen = item;
                    }
                    listaDeEntidades.Add(item);
                }

            }
            catch (Exception ex)
            {
                // Caught failures are only reported. The method then returns normally to
                // EjecutarBusquedaConsulta, which goes on to set the buttons.
                MessageBox.Show("Ocurrió un error al cargar los datos:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void gvParcial_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// With rows present, a focused row with Estado 0 enables Editar and Eliminar. Other rows
        /// leave both buttons as they were, so an earlier enable carries over.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {

            if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    // A null focused row casts without error and is skipped by the check below.
                    dynamic row = (VM_CargasTacto)gvResultadosDeBusqueda.GetFocusedRow();

                    if (row != null)
                    {
                        row = (VM_CargasTacto)gvResultadosDeBusqueda.GetFocusedRow();

                        var r = (VM_CargasTacto)row;
                    if (r.Estado == 0)
                    {
                        sbEditar.Enabled = true;
                        sbEliminar.Enabled = true;
                    }
                }

                }
                else
                {
                    sbEditar.Enabled = false;
                    sbEliminar.Enabled = false;
                }
            }
        }

        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {

            dynamic resultadoEntidad = null;
            // Nothing happens when no row is focused.
            resultadoEntidad = (VM_CargasTacto)this.gvResultadosDeBusqueda.GetFocusedRow();
            if (resultadoEntidad != null)
            {
                var entidad = (VM_CargasTacto)resultadoEntidad;
                // AnimalId is nullable; a row that has no animal opens nothing.
                if (entidad.AnimalId.HasValue) ConsultarRegistro(entidad.AnimalId.Value);
            }
        }

        /// <summary>
        /// Loads the animal and its IndicadoresAnimal row. That row may be null, and it is handed
        /// to the record form as is.
        /// </summary>
        private void ConsultarRegistro(int idAni)
        {
            Animal animal = null;
            Cursor.Current = Cursors.WaitCursor;
            using (var context = ConexionActual.CrearDbContext())
            {
                animal = context.Animales.FirstOrDefault(x => x.AnimalId == idAni);
                IndicadoresAnimal ind = context.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == idAni);
                if (animal != null)
                {
                    // If a record form is already open among this form's MDI children, it is only
                    // brought forward. It keeps showing whichever animal it had, not idAni.
                    Form frm = this.MdiChildren.FirstOrDefault(x => x is GestionAnimales.FrmFichaAnimalEventos);
                    if (frm != null)
                    {
                        frm.BringToFront();
                    }
                    else
                    {
                        var f = new GestionAnimales.FrmFichaAnimalEventos();
                        f.VMAnimal = ind;
                        f.Bovino = animal;
                        f.Show();
                    }
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    // Reached when no animal has the id idAni; the cursor is reset afterwards
                    // either way.
                    var result = XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                }
            }
            Cursor.Current = Cursors.Default;


        }
    }
}
