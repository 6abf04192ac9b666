/*
 * Hosts the screen that gathers discard (descarte) events for one load into a grid. Rows enter
 * listaEntidades, the BindingList<VM_CargasDescarte> bound to the grid, from four sources: an
 * Excel sheet, a semicolon-separated .sw file, the caravana dialog or the range selection dialog.
 * Rows are also read back from the database when an existing Carga is opened through
 * EjecutarBusquedaConsulta. Imported rows are checked for duplicates and then validated in one
 * batch against the animals of the current establishment, which sets CodigoValidacion and
 * ErrorValidacion; these drive the row colours and the radio-button filters. Saving, deleting a
 * whole load and closing all work from idCarga and that same list, and closing warns about rows
 * with Estado 0 that are not errors.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using DXApp.ResxFiles;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DXApp.Forms.GestionCargas.CargaXCaravana;
using System.IO;
using DevExpress.XtraReports.UI;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.Eventos;
using System.Data.Entity;
using DXApp.Forms.GestionCargas.CargaXSeleccion;
using Diagnostics = System.Diagnostics;
using System.Text;
using SpreadsheetLight;
using System.Globalization;
using System.Collections.Concurrent;
using CriarUpdater;
using DevExpress.XtraEditors.DXErrorProvider;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoDescarteNEW : TabForm
    {
        /// <summary>CodigoValidacion de cada fila.</summary>
        private enum TiposDeRetorno { CORRECTO = 0, ERROR = 1, ADVERTENCIA = 2 }

        /// <summary>OrigenCargaId de las filas leídas de Excel (4) o del lector (5).</summary>
        private enum TiposOrigenCarga { EXCEL = 4, SW = 5 }

        /// <summary>Estado de la pantalla: 1 edita una carga existente.</summary>
        private enum EstadoCarga { EDICION = 1 }

        /// <summary>
        /// Its value becomes tipoCarga, which is passed to RutinasCargas.BuscarCarga and
        /// RutinasCargas.GuardarCarga_DescarteAsync to identify the kind of load.
        /// </summary>
        private enum TiposDeCarga { DESCARTE = 14 }


        /// <summary>
        /// resxOwn supplies row messages such as AnimalInexistente. resxOwnD supplies the dialog
        /// texts ErrorAlIntentarEliminar and ErrorAlIntentarGuardar. Both are created in the
        /// constructor right after InitializeComponent.
        /// </summary>
        private ComponentResourceManager resxOwn, resxOwnD;
        /// <summary>
        /// Row shape for the public EntidadOrigen field below, which NuevaCarga resets to null. The
        /// grid itself is bound to VM_CargasDescarte rows, not to this type.
        /// </summary>
        public class VMUnico
        {
            public int? AnimalId { get; set; }
            public int? EstablecimientoId { get; set; }
            public int? LactanciaId { get; set; }
            public string RP { get; set; }
            public DateTime Fecha { get; set; }
            public DateTime FechaServicio { get; set; }
            public DateTime FechaActualizacion { get; set; }
            public string Obs { get; set; }
            public int Estado { get; set; }
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
            public int? MedicamentoId { get; set; }
            public string Medicamento { get; set; }
            public int? ServicioId { get; set; }
            public string Servicio { get; set; }
            public int? AccionId { get; set; }
            public string Accion { get; set; }
            public int? RechazoId { get; set; }
            public string Rechazo { get; set; }
            public int? LoteDestinoId { get; set; }
            public string LoteDestino { get; set; }
            public int? ToroId { get; set; }
            public string Toro { get; set; }
            public int? TipoId { get; set; }
            public string Tipo { get; set; }
            public int? DG { get; set; }
            public double? CC { get; set; }
        }

        #region CONTROLES

        /// <summary>
        /// Responsables offered by sleResponsable; MasResponsable replaces it with a fresh copy
        /// after the create dialog closes.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }
        private List<int> animalesSeleccionados { get; set; }

        /// <summary>
        /// The one list the grid shows. It is created as BindingList&lt;VM_CargasDescarte&gt; and
        /// many handlers cast it back to that type, so assigning any other IBindingList makes those
        /// casts throw.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        /// <summary>
        /// Rows read by the latest Excel or .sw import before they are appended to listaEntidades.
        /// ValidaBuscarEnLista also searches it, so the same animal and date repeated inside one
        /// file is caught.
        /// </summary>
        private List<VM_CargasDescarte> listaImportada { get; set; }


        /// <summary>
        /// Field names of the visible grid columns, refilled each time InicializarEstadoDeColumnas
        /// runs.
        /// </summary>
        private List<string> columnasCargadas;

        private FocoControles f;
        public VMUnico EntidadOrigen = null;
        /// <summary>
        /// Screen mode set by the caller. The value 1 (EstadoCarga.EDICION) enables Guardar when a
        /// load is opened and makes saving update the Carga header first.
        /// </summary>
        public int Estado
        {
            get { return estado; }
            set
            {
                estado = value;
            }
        }
        private int estado = 0;
        private EventoAborto entidadPrincipal = null;
        #endregion
        /// <summary>
        /// Id of the Carga being worked on; -1 means none yet. It is set from the Carga passed to
        /// EjecutarBusquedaConsulta or by RutinasCargas.BuscarCarga. Deleting the load and updating
        /// its header only run when it is above zero.
        /// </summary>
        private int idCarga = -1;
        private int tipoCarga = (int)TiposDeCarga.DESCARTE;

        /// <summary>
        /// When false, each import clears listaEntidades before adding rows, so an import replaces
        /// the grid content. Every shown path that touches it sets it back to false.
        /// </summary>
        private bool agregaRango = false;

        //Variables Globales

        public bool EsAlta = false;

        /// <summary>
        /// Order matters here. InicializarListaDeEntidades binds the grid to an empty
        /// BindingList&lt;VM_CargasDescarte&gt; before InicializarEstadoDeColumnas calls
        /// PopulateColumns, which builds the columns from that bound list. PonerTotales then needs
        /// those columns to exist to place its count.
        /// </summary>
        public FrmCargaEventoDescarteNEW()
        {
            InitializeComponent();
            resxOwn = new ComponentResourceManager(typeof(ResxFiles.FrmCargaEventosResx));
            resxOwnD = new ComponentResourceManager(typeof(Dialogos));

            InicializarListaDeEntidades();
            // Preferencias :
            deFechaCarga.Properties.MaxValue = DateTime.Now;

            // Re-applies the day/month/year mask in code, with a caret that advances between date
            // parts as digits are typed, and uses the mask as the display format.
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFechaCarga.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            // The default load date is now, and the MaxValue set just above keeps later dates out
            // of the editor.
            deFechaCarga.EditValue = DateTime.Now;

            CargarCombos();
            InicializarEstadoDeColumnas();
            PonerTotales();

        }
        /// <summary>
        /// Resets the per-screen state: an empty responsable list, cleared grid columns and a new
        /// empty BindingList bound to the grid. Columns are cleared first so that
        /// InicializarEstadoDeColumnas can rebuild them from the new source.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            animalesSeleccionados = new List<int>();
            gvResultadosDeBusqueda.Columns.Clear();
            listaEntidades = new BindingList<VM_CargasDescarte>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
            listaImportada = new List<VM_CargasDescarte>();


        }

        private void BuscarResponsable()
        {
            listaResponsables.Clear();
            sleResponsable.Properties.View.Columns.Clear();

            listaResponsables = RepositorioParametros.Responsables.ToList();

            var listaResponsableBK = new BindingSource
            {
                DataSource = listaResponsables
            };

            sleResponsable.Properties.DataSource = listaResponsableBK;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        private void CargarCombos()
        {
            // Fills sleResponsable through LlenarRepositorios.BuscarResponsable, passing the
            // editor by ref together with listaResponsables.
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
        }

        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            NuevaCarga();
        }

        /// <summary>
        /// Reads a .xlsx whose first row holds header names and whose later rows each hold one
        /// discard. It builds VM_CargasDescarte rows in listaImportada, validates them off the UI
        /// thread and appends them to listaEntidades. Columns are found by header text, so their
        /// order in the sheet does not matter. Cancelling the dialog changes nothing. Any exception
        /// restores grid updates and the focus handler if they were suspended, closes the splash
        /// and shows the message.
        /// </summary>
        public async Task ImportarExcelSpreadSheet()
        {
            string ruta = "";
            // Tracks whether BeginUpdate and the handler removal are in effect, so the catch block
            // undoes only what was actually done.
            bool actualizando = false;
            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        // Without agregaRango the previous rows are dropped before the new file is
                        // read.
                        if (!agregaRango) listaEntidades.Clear();
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);

                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        SLDocument sl = new SLDocument(ruta);
                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        // EndRowIndex and EndColumnIndex bound the used area of the sheet. Row 1
                        // is read as headers and data starts at row 2.
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;
                        int sec = 1;

                        List<string> columnas = new List<string>();
                        // Stores header texts by position. A header in column C lands at index 2,
                        // and FindIndex(...)+1 turns it back into column 3; a missing header gives
                        // -1 and so column 0.
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }
                        listaImportada = new List<VM_CargasDescarte>();
                        listaImportada.Clear();

                        // Grid painting and the focused-row handler stay off while rows are read
                        // and validated. Both are restored together below, or in the catch.
                        gcResultadosDeBusqueda.BeginUpdate();
                        actualizando = true;
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

                        string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                        for (int i = 2; i <= ultimafila; i++)
                        {


                            // A row counts as empty, and is skipped without taking an Orden
                            // number, when its Caravana, Trazabilidad and IdentificadorElectronico
                            // cells are all blank.
                            if (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1)) &&
                                string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1)) &&
                                    string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1))
                                    )
                            {
                                // toda la fila esta vacia
                            }
                            else
                            {
                                VM_CargasDescarte entidad = new VM_CargasDescarte();

                                // RP takes the first non-empty identifier in the order Caravana,
                                // Trazabilidad, IdentificadorElectronico. The later validation
                                // matches it against any of the animal's three identifiers.
                                if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                                {
                                    entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1);
                                }
                                else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                                {
                                    entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1);
                                }
                                else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                                {
                                    entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                                }

                                // The remaining fields are copied by header name: Motivo, Tipo and
                                // Responsable as text, Fecha as a date, Notas into Observaciones,
                                // and Peso as a double.
                                entidad.Motivo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Motivo") + 1);
                                entidad.Tipo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Tipo") + 1);
                                entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                                entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Notas") + 1);
                                entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                                entidad.Peso = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "Peso") + 1);
                                // Orden numbers the non-empty rows in file order, 1, 2, 3 and so
                                // on, and the grid sorts on it after the import.
                                entidad.Orden = sec++;
                                // OrigenCargaId 4 marks rows that came from Excel; sbEditar_Click
                                // carries it over to the edited row.
                                entidad.OrigenCargaId = (int)TiposOrigenCarga.EXCEL;
                                // Estado 0 means not yet saved. FormClosing and bbiNuevoSalir
                                // count such rows when warning about unsaved work.
                                entidad.Estado = 0;

                                // A date read as 1 January 1900 is marked as an error. That
                                // literal reads the same in day/month and month/day order, so the
                                // parse does not depend on culture.
                                if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                                {
                                    entidad.ErrorValidacion = "Error en Fecha del Evento";
                                    entidad.CodigoValidacion = (int)TiposDeRetorno.ERROR;
                                    entidad.Validacion = "Error";
                                }
                                else if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                                {
                                    entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                    entidad.CodigoValidacion = (int)TiposDeRetorno.ERROR;
                                    entidad.Validacion = "Error";
                                }

                                listaImportada.Add(entidad);
                            }
                        }



                        //proceso asincrono para no trancar el entorno. #parchecito

                        await ValidaCargaDescarteAsync(listaImportada);

                        //listaEntidades con el VM

                        var listVM = (BindingList<VM_CargasDescarte>)listaEntidades;

                        // Sorting on Orden puts the rows back in file order once they are added.
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                        // Each row points EntidadOrigen at itself; edit and delete read
                        // EntidadOrigen to locate the row inside listaEntidades.
                        foreach (var entidadOrigen in listaImportada)
                        {
                            //fill with the origin definition
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }

                            listVM.Add(entidadOrigen);
                        }

                        // Re-attaches the handler before EndUpdate, then calls it once by hand
                        // because focus changes during the import were not observed.
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        actualizando = false;

                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);


                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                // Only undoes BeginUpdate and the handler removal when the failure happened after
                // they were applied.
                if (actualizando)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                SplashScreenManager.CloseForm(false);
                MessageBox.Show(ex.Message);
            }
        }


        private bool BuscarEnLista_CambioRPNuevo(string rp, DateTime fecha)
        {
            bool retorno = false;
            foreach (VM_CargasCambioRP item in listaEntidades)
            {
                if (rp != "")
                {
                    if (rp == item.RPNuevo)
                    {
                        //ya se encuntra animal con el mismo evento en la lita
                        return true;

                    }
                }
            }
            return retorno;


        }

        /// <summary>
        /// Validates a batch of rows against the database on a thread-pool thread, so the awaiting
        /// UI stays responsive. One query loads each animal of the current establishment whose RP,
        /// Trazabilidad or IdentificadorElectronico appears among the rows' RP values, together
        /// with its Descartes. Each row is then matched in memory and handed to
        /// RutinasCargas.ValidaCarga_Descarte, or marked as an unknown animal.
        /// </summary>
        public async Task ValidaCargaDescarteAsync(List<VM_CargasDescarte> listaAnimales)
        {
            await Task.Run(() =>
            {

                // Distinct non-empty RP values. Empty strings are left out of the set, so an
                // animal is not loaded just because one of its fields is empty.
                var rpListHashSet = listaAnimales
                .Select(y => y.RP)
                .Where(y => !string.IsNullOrEmpty(y))
                .ToHashSet();

                // The context is created and disposed inside the worker lambda, so it is used on
                // that one thread only.
                using (Model db = ConexionActual.CrearDbContext())
                {
                    // AsNoTracking loads the animals without change tracking. Include brings each
                    // animal's Descartes, which the per-row validation receives along with the
                    // animal.
                    var animalesEnBD = db.Animales
                    .Include(x => x.Descartes)
                    .AsNoTracking()
                    .Where(x =>
                         x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                         (rpListHashSet.Contains(x.RP) ||
                          rpListHashSet.Contains(x.Trazabilidad) ||
                           rpListHashSet.Contains(x.IdentificadorElectronico)))
                          .ToList();

                    foreach (var entidad in listaAnimales)
                    {
                        // Matching ignores case and tries RP first, then Trazabilidad, then
                        // IdentificadorElectronico. If one animal's Trazabilidad equals another
                        // animal's RP, the RP match wins.
                        Animal ani =
                            animalesEnBD.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                            ?? animalesEnBD.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
                            ?? animalesEnBD.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        // A row that already carries an AnimalId can still be matched by id, but
                        // only among the animals the identifier query loaded.
                        if (ani == null && entidad.AnimalId > 0)
                        {
                            ani = animalesEnBD.FirstOrDefault(x => x.AnimalId == entidad.AnimalId);
                        }

                        if (ani != null)
                        {
                            RutinasCargas.ValidaCarga_Descarte(entidad, ani);
                        }
                        else
                        {
                            // When no animal is found, the row becomes ERROR with the
                            // AnimalInexistente text, replacing any earlier message such as the
                            // duplicate one.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = (int)TiposDeRetorno.ERROR;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Gives the user a fresh copy of the Excel template to fill in. The template lives at
        /// PLANTILLAS\CargaDescarte.xlsx under the application folder. It is copied with a
        /// timestamped name into the last export folder, or into a folder under the user's Personal
        /// folder when that setting is blank or the folder does not exist, and then opened with the
        /// program associated with .xlsx.
        /// </summary>
        private void bbiCabeceraExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            // 1. Ruta plantilla base
            string rutaPlantilla = Path.Combine(Application.StartupPath, "PLANTILLAS", "CargaDescarte.xlsx");

            // 2. Si no existe, creamos y exportamos con los headers
            if (!File.Exists(rutaPlantilla))
            {
                // Header names that ImportarExcelSpreadSheet looks up by text; Notas is the column
                // that maps to Observaciones.
                var datos = new List<string>
        {
            "Caravana",
            "Trazabilidad",
            "IdentificadorElectronico",
            "Fecha",
            "Tipo",
            "Motivo",
            "Responsable",
            "Peso",
            "Notas"
        };

                // Operatoria.ExportarListaAExcel receives the header list when the template file
                // is not found. The copy below still reads from rutaPlantilla.
                Operatoria.ExportarListaAExcel(datos, "CargaDescarte");
            }

            try
            {
                // 3. Lee la última ruta de exportación guardada
                string carpetaDest = Properties.Settings.Default.UltimaRutaExportacion;

                // 4. Si está vacía o no existe, usa una carpeta dentro de Mis Documentos
                if (string.IsNullOrWhiteSpace(carpetaDest) || !Directory.Exists(carpetaDest))
                {
                    // Fallback folder inside the Personal special folder, created when it does not
                    // exist yet.
                    carpetaDest = Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                        "Criar"
                    );
                    Directory.CreateDirectory(carpetaDest);
                }

                // 5. Asegura que queda guardada para la próxima vez
                Properties.Settings.Default.UltimaRutaExportacion = carpetaDest;
                // Saving the folder makes it the remembered export folder on the next call as
                // well.
                Properties.Settings.Default.Save();

                // 6. Construimos un nombre único con timestamp
                string nombreUnico = $"CargaDescarte{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";

                // 7. Copiamos la plantilla a esa carpeta
                string destino = Path.Combine(carpetaDest, nombreUnico);
                // With overwrite set to false, an existing file of the same name raises an
                // IOException, which the catch shows as a message. The timestamp in the name
                // changes every second.
                File.Copy(rutaPlantilla, destino, overwrite: false);

                // 8. Abrimos el Excel sin pasar por Program.exe
                Process.Start(destino);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Ocurrió un error al abrir la plantilla:\n" + ex.Message,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
        }

        /// <summary>
        /// Puts a row count in the footer under whichever column is first visible at call time. It
        /// clears that column's previous summaries first so the count is not doubled. The footer
        /// cell is left-aligned through a CustomDrawFooterCell handler that compares against that
        /// column. Nothing happens when no column is visible.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                GridColumnSummaryItem item = new GridColumnSummaryItem();
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                item.SummaryType = SummaryItemType.Count;
                // The summary text carries inline markup, and {0} receives the row count.
                item.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(item);
                gvResultadosDeBusqueda.CustomDrawFooterCell += (object sender, FooterCellCustomDrawEventArgs e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Entry point for callers before rows are added; it only runs ConfiguraCarga.
        /// </summary>
        public void PrepararParaCarga()
        {
            //se le pasa fecha,tipo de carga; se Busca o se crea Carga y estado Alta
            ConfiguraCarga();

        }

        /// <summary>
        /// When EsAlta is set, asks RutinasCargas.BuscarCarga for the Carga id that matches the
        /// chosen date, load type, current idCarga and establishment, and keeps the result in
        /// idCarga.
        /// </summary>
        private void ConfiguraCarga()
        {
            if (EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, (int)tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

        }

        private void LimpiarControles()
        {

        }

        /// <summary>
        /// Sets the three header editors read-only or editable together; any exception raised while
        /// doing so is swallowed.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Opens an existing load. It takes the load's id, fills the header editors, and loads its
        /// saved rows into listaEntidades with grid updates and the focus handler suspended. It
        /// then leaves the header editable, shows the delete-load button, and enables Guardar only
        /// in EDICION mode. A null carga leaves idCarga and the header as they were and adds no
        /// rows.
        /// </summary>
        public void EjecutarBusquedaConsulta(Carga carga)
        {
            Cursor.Current = Cursors.WaitCursor;

            //establece la variable global de idCarga al Cargar Objeto al formulario

            if (carga != null)
                //me están pasando una Carga

                idCarga = carga.CargaId;

            CargarInfoCarga(carga);
            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            BuscarConsulta(listaEntidades, columnasACargar, carga);

            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;


            gcResultadosDeBusqueda.EndUpdate();
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);

            EstablecerControlesEnSoloLectura(true);
            deFechaCarga.ReadOnly = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;





            if (Estado == (int)EstadoCarga.EDICION)
                sbGuardar.Enabled = true;
            else
                sbGuardar.Enabled = false;
            rbTodos.Enabled = false;
            rbConError.Enabled = false;

            agregaRango = false;
            sbAnterior.Visible = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;

            // The delete-load button is shown for a load opened from the database; NuevaCarga
            // hides it again.
            bbiBorrarCarga.Visible = true;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Copies the Carga's date and notes into the header, plus its responsable when one is set.
        /// A null carga changes nothing.
        /// </summary>
        private void CargarInfoCarga(Carga carga)
        {
            if (carga != null)
            {
                deFechaCarga.EditValue = carga.Fecha;
                if (carga.ResponsableId.HasValue)
                    sleResponsable.EditValue = carga.ResponsableId.Value;

                meNotas.Text = carga.Observaciones;

            }
        }
        /// <summary>
        /// Appends to the given list one VM_CargasDescarte for each Descarte stored under the
        /// Carga. Each row is marked Estado 1 (saved) and carries the stored ErrorValidacion. The
        /// list argument must be a BindingList&lt;VM_CargasDescarte&gt;. Errors are shown in a
        /// message box and leave any rows already added.
        /// </summary>
        public void BuscarConsulta(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {

            try
            {
                List<VM_CargasDescarte> entidades = new List<VM_CargasDescarte>();


                var listaDeEntidades = (BindingList<VM_CargasDescarte>)listaDeEntidadesGenerica;

                if (carga != null) // Estoy editando una carga, la busco en la BD y la cargo en la lista.
                {




                    using (Model db = ConexionActual.CrearDbContext())
                    {

                        // Responsable, Animal, TipoDescarte and MotivoDescarte are included so
                        // their names can be read after the query without further loads.
                        var eventos = db.Descartes
                           .Include(x => x.Responsable)
                        .Include(x => x.Animal)
                         .Include(x => x.TipoDescarte)
                         .Include(x => x.MotivoDescarte)
                        .Where(x => x.CargaId == carga.CargaId)
                         .ToList();


                        foreach (var evento in eventos)
                        {
                            var entidad = new VM_CargasDescarte();
                            // Descartes without an Animal are skipped and never reach the grid.
                            if (evento.Animal != null)
                            {
                                entidad.AnimalId = evento.AnimalId;

                                // The shown identifier follows the same order as the Excel import:
                                // RP, else Trazabilidad, else IdentificadorElectronico.
                                if (evento.Animal.RP != null && evento.Animal.RP != "")
                                    entidad.RP = evento.Animal.RP;
                                else if (evento.Animal.Trazabilidad != null && evento.Animal.Trazabilidad != "")
                                    entidad.RP = evento.Animal.Trazabilidad;
                                else if (evento.Animal.IdentificadorElectronico != null && evento.Animal.IdentificadorElectronico != "")
                                    entidad.RP = evento.Animal.IdentificadorElectronico;

                                if (evento.TipoDescarte != null)
                                {
                                    entidad.TipoId = evento.TipoDescarteId;
                                    entidad.Tipo = evento.TipoDescarte.Descripcion;
                                }

                                if (evento.MotivoDescarte != null)
                                {
                                    entidad.MotivoId = evento.MotivoDescarteId;
                                    entidad.Motivo = evento.MotivoDescarte.Descripcion;
                                }
                                // Peso is copied only when a value is stored; otherwise the row
                                // keeps its default.
                                if (evento.Peso != null)
                                    entidad.Peso = (double)evento.Peso;

                                entidad.Observaciones = evento.Observaciones;

                                entidad.Fecha = evento.Fecha;

                                if (evento.Responsable != null)
                                {
                                    entidad.ResponsableId = evento.ResponsableId;
                                    entidad.Responsable = evento.Responsable.Nombre;
                                }


                                // Ordena la lista.
                                if (evento.OrdenCarga != null)
                                    entidad.Orden = (int)evento.OrdenCarga;



                                //ya guardado
                                entidad.Estado = 1;
                                // The stored validation text is kept for RowStyle, but the gray
                                // colour of Estado 1 takes priority over it.
                                entidad.ErrorValidacion = evento.ErrorValidacion;


                                // Contains uses VM_CargasDescarte's Equals. Unless that type
                                // overrides it, each new object is distinct and every event is
                                // added.
                                if (!entidades.Contains(entidad))
                                    entidades.Add(entidad);
                            }
                        }
                    }
                }

                foreach (var entidadOrigen in entidades)
                {
                    //fill with the origin definition
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }

                    listaDeEntidades.Add(entidadOrigen);
                }
                // Rows are shown in Orden order, which was taken from OrdenCarga.
                gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                PonerTotales();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error al cargar los datos:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }



        /// <summary>
        /// Enables Editar Fila and Eliminar Fila when the focused row has Estado 0, meaning it is
        /// not yet saved. Clicking a saved row leaves the buttons as they were.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            //Mostramos botones input segun el estado del registro

            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    var row = (VM_CargasDescarte)gvResultadosDeBusqueda.GetFocusedRow();
                    if (row != null)
                    {
                        row = (VM_CargasDescarte)gvResultadosDeBusqueda.GetFocusedRow();
                        var val = (VM_CargasDescarte)row;
                        if (val.Estado == 0)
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

        /// <summary>
        /// A double-click opens the focused row's animal card; a row without AnimalId is looked up
        /// as id 0.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            Object row = null;
            row = (VM_CargasDescarte)gvResultadosDeBusqueda.GetFocusedRow();
            if (row != null)
            {
                var val = (VM_CargasDescarte)row;
                ConsultarRegistro(val.AnimalId ?? 0);

            }

        }
        /// <summary>
        /// Loads the animal and its IndicadoresAnimal row. If a FrmFichaAnimalEventos is already
        /// among this form's MdiChildren, it is brought to the front without receiving the new
        /// animal. Otherwise a new card is created with both and shown. An unknown id shows an
        /// error box.
        /// </summary>
        private void ConsultarRegistro(int idAni)
        {
            Animal bovino = null;
            Cursor.Current = Cursors.WaitCursor;
            using (Model db = ConexionActual.CrearDbContext())
            {
                bovino = db.Animales.FirstOrDefault(x => x.AnimalId == idAni);
                var rowAnimal = db.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == idAni);

                if (bovino != null)
                {

                    Form ofrmOrop = this.MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
                    if (ofrmOrop != null)
                    {
                        ofrmOrop.BringToFront();
                    }
                    else
                    {
                        FrmFichaAnimalEventos frmFichaAnimal = new FrmFichaAnimalEventos();
                        frmFichaAnimal.VMAnimal = rowAnimal;
                        frmFichaAnimal.Bovino = bovino;
                        frmFichaAnimal.Show();
                    }

                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult dialogResult2 = XtraMessageBox.Show("Animal No Encotrado", this.Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the grid columns from the bound list and records the visible field names. It
        /// then hides technical columns by Name: colEstado, colCodigoValidacion, colValidacion,
        /// colEntidadOrigen, colCambioDG, colLinea, and any name ending in Id. ImportarSW calls it
        /// again after adding rows.
        /// </summary>
        public void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();
            gvResultadosDeBusqueda.PopulateColumns();

            string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var columna in columnasACargar)
            {
                columnasCargadas.Add(columna);
            }
            var columnas = gvResultadosDeBusqueda.Columns.ToArray();
            foreach (var col in columnas)
            {
                if (col.Name == "colEstado")
                    col.Visible = false;
                if (col.Name == "colCodigoValidacion")
                    col.Visible = false;

                if (col.Name.EndsWith("Id"))
                    col.Visible = false;
                if (col.Name == "colValidacion")
                    col.Visible = false;
                if (col.Name == "colEntidadOrigen")
                    col.Visible = false;
                if (col.Name == "colCambioDG")
                    col.Visible = false;
                if (col.Name == "colLinea")
                    col.Visible = false;

            }

            // ColumnByFieldName returns null for a missing field, so these lines require
            // VM_CargasDescarte to have ErrorValidacion, RP and Observaciones.
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("ErrorValidacion").Width = 350;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("RP").Width = 200;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("Observaciones").Width = 200;
            // Custom sort mode on RP routes its sorting through
            // gvResultadosDeBusqueda_CustomColumnSort.
            gvResultadosDeBusqueda.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        }










        /// <summary>
        /// Returns the screen to an empty new load. It sets idCarga back to -1, resets the date to
        /// now with now as the upper limit, reloads responsables, makes the header editable, clears
        /// the rows, resets the filter captions and hides the delete-load button.
        /// </summary>
        private void NuevaCarga()
        {

            LimpiarControles();
            idCarga = -1;
            f = new FocoControles();
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;
            entidadPrincipal = null;
            EntidadOrigen = null;
            CargarCombos();
            EstablecerControlesEnSoloLectura(false);
            entidadPrincipal = new EventoAborto();

            agregaRango = false;

            listaEntidades.Clear();
            flpBotones.Visible = true;





            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";

            bbiBorrarCarga.Visible = false;
        }

        /// <summary>
        /// Colours each data row from the displayed ErrorValidacion text, compared in lower case.
        /// Text beginning with ok gives white, exactly insertado gives dark green, text beginning
        /// with advertencia gives light yellow, and any other non-empty text gives red. An empty
        /// text keeps the default look. A saved row, whose Estado displays as 1, is then painted
        /// gray over whatever colour was chosen.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, RowStyleEventArgs e)
        {
            var View = sender as GridView;
            // Negative handles belong to group and other special rows, which keep their look.
            if (e.RowHandle >= 0)
            {
                string estado = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);
                if (estado != "")
                {
                    if (estado.ToLower().StartsWith("ok"))
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else if (estado.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else if (estado.ToLower().StartsWith("advertencia"))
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

                string tipo = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);

                if (tipo == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
            }

        }

        /// <summary>
        /// The tags MAS and DELETE come from the extra editor buttons defined in the designer. MAS
        /// opens the create dialog, and DELETE clears the selection.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var val = (SearchLookUpEdit)sender;
            string o = Convert.ToString(e.Button.Tag);
            if (o == "MAS")
            {
                MasResponsable();
            }
            if (o == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        /// <summary>
        /// Opens the responsable create dialog modally. It then re-reads active responsables from
        /// the database into RepositorioParametros.Responsables and rebinds the editor, so a newly
        /// created one can be picked. The current EditValue is not changed.
        /// </summary>
        private void MasResponsable()
        {
            DXApp.Forms.GestionResponsables.FrmCRUDResponsable frm = new DXApp.Forms.GestionResponsables.FrmCRUDResponsable();
            Responsable entidadPrincipal = null;
            frm.PrepararFormulario(DXApp.Forms.GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref entidadPrincipal, null);
            frm.ShowDialog();

            //Traigo la info después de cerrar la ventana para ver si se agregó algo nuevo.
            using (var integradoContext = ConexionActual.CrearDbContext())
            {
                // With proxy creation off, the context returns plain Responsable objects that can
                // be used after it is disposed.
                integradoContext.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = integradoContext.Responsables.Where(x => x.Activo == true).ToList();
            }
            listaResponsables = RepositorioParametros.Responsables.ToList();

            var listaResponsableBK = new BindingSource
            {
                DataSource = listaResponsables
            };
            sleResponsable.Properties.DataSource = listaResponsableBK;
        }

        private void deFechaCarga_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The Delete key closes the popup and clears the value, the keyboard counterpart of the
        /// DELETE button.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                var edit = sender as DevExpress.XtraEditors.SearchLookUpEdit;

                edit.ClosePopup();
                edit.EditValue = null;
            }
        }

        /// <summary>
        /// Tells whether the animal behind rp already has a row with the same date in
        /// listaEntidades or listaImportada. It first resolves rp to an animal of the current
        /// establishment by RP, then by IdentificadorElectronico, then by Trazabilidad. It then
        /// compares each of that animal's three identifiers with the rows' RP values. Example: rp
        /// is a Trazabilidad whose animal has RP A12, so a grid row with RP A12 and the same date
        /// returns true. If no animal is found, all three identifiers stay empty and the result is
        /// false.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            bool retorno = false;
            string rp_in = "";
            string rp_ele = "";
            string rp_tra = "";
            // One database query is made per call, and the imports call it once per row.
            using (Model integradoContext = ConexionActual.CrearDbContext())
            {
                var animales = integradoContext.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                   ?? integradoContext.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                   ?? integradoContext.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                if (animales != null)
                {
                    rp_in = animales.RP;
                    rp_ele = animales.IdentificadorElectronico;
                    rp_tra = animales.Trazabilidad;
                }
            }

            // Checks listaEntidades first, then listaImportada, which holds the rows already read
            // from the same file.
            foreach (VM_CargasDescarte item in listaEntidades)
            {
                if (rp_in != "")
                {
                    // The dates must be equal to the tick, time of day included.
                    if (rp_in == item.RP && fecha == item.Fecha)
                    {
                        //ya se encuntra animal con el mismo evento en la lita
                        return true;
                    }
                }
            }
            foreach (VM_CargasDescarte item in listaEntidades)
            {
                if (rp_tra != "")
                {
                    if (rp_tra == item.RP && fecha == item.Fecha)
                    {
                        //ya se encuntra animal con el mismo evento en la lita
                        return true;
                    }
                }
            }
            foreach (VM_CargasDescarte item in listaEntidades)
            {
                if (rp_ele != "")
                {
                    if (rp_ele == item.RP && fecha == item.Fecha)
                    {
                        //ya se encuntra animal con el mismo evento en la lita
                        return true;
                    }
                }
            }
            //SEGUNDO X BUSQUEDAS EN EL IMPORTAR


            foreach (VM_CargasDescarte item in listaImportada)
            {
                if (rp_in != "")
                {
                    if (rp_in == item.RP && fecha == item.Fecha)
                    {
                        //ya se encuntra animal con el mismo evento en la lita
                        return true;
                    }
                }
            }
            foreach (VM_CargasDescarte item in listaImportada)
            {
                if (rp_tra != "")
                {
                    if (rp_tra == item.RP && fecha == item.Fecha)
                    {
                        //ya se encuntra animal con el mismo evento en la lita
                        return true;
                    }
                }
            }
            foreach (VM_CargasDescarte item in listaImportada)
            {
                if (rp_ele != "")
                {
                    if (rp_ele == item.RP && fecha == item.Fecha)
                    {
                        //ya se encuntra animal con el mismo evento en la lita
                        return true;
                    }
                }
            }
            return retorno;
        }
        private void bbiBorrarCarga_ElementClick(object sender, NavElementEventArgs e)
        {

            LogicaDelBotonEliminar();

        }

        /// <summary>
        /// Asks for confirmation and, for a saved load (idCarga above zero), deletes it through
        /// EliminarCarga under a splash. On success it clears the active-animal cache, hides the
        /// form, reloads animal indicators and disposes the form. On failure it shows
        /// ErrorAlIntentarEliminar. The form stays disabled for the whole exchange.
        /// </summary>
        private async void LogicaDelBotonEliminar()
        {
            this.Enabled = false;

            bool puedeBorrar = true;
            string stext = $"Desea Borrar la carga de Descartes correspondiente al {deFechaCarga.DateTime.ToShortDateString()}?\n" + $" y todos los eventos asociados. \n" + $"  Esta operación es irreversible!.";
            XtraMessageBox.SmartTextWrap = true;

            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(stext, this.Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dialogResult == DialogResult.Yes)
            {
                // A load that was never saved has no id, so answering Yes does nothing more.
                if (idCarga > 0)
                {
                    if (puedeBorrar)
                    {
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);

                        SplashScreenManager.Default.SetWaitFormCaption("Borrando CargaDescarte...");
                        if (!await EliminarCarga())
                        {
                            SplashScreenManager.CloseForm(false);
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK,
                                MessageBoxIcon.Error, DefaultBoolean.True);

                        }
                        else
                        {

                            // After a delete, the cached active animals and the animal indicators
                            // are refreshed before the form goes away.
                            AnimalCache.ClearCacheAnimalesActivos();
                            this.Hide();


                            await DataBases.CargarIndicadoresAnimales();

                            Dispose();
                        }
                    }
                }
            }
            this.Enabled = true;
        }


        /// <summary>
        /// Removes the load's Descartes and Pesadas in one transaction. It then removes the Carga
        /// itself when Validaciones.CargaVacia reports it empty, or otherwise sets its Visible
        /// field to 1. Finally it passes the affected animals to
        /// Indicadores.ActualizarIDElectronico. It returns false if the Carga is not found or any
        /// step throws, and writes each failure to Trace.
        /// </summary>
        private async Task<bool> EliminarCarga()
        {
            try
            {
                using (Model integradoContext = ConexionActual.CrearDbContext())
                {
                    using (var transaction = integradoContext.Database.BeginTransaction())
                    {
                        try
                        {

                            Trace.TraceInformation("Iniciando EliminarCargaDescares..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);
                            var heCarga = integradoContext.Cargas.Find(idCarga);

                            if (heCarga == null)
                            {
                                Cursor.Current = Cursors.Default;
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }


                            Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");

                            var descartesABorrar = integradoContext.Descartes.Where(a => a.CargaId == idCarga).ToList();
                            Trace.TraceInformation($"Se encontraron {descartesABorrar.Count} descartes a borrar.");
                            // Animals are collected before the removal, one lookup per descarte,
                            // so they can still be updated after their events are gone.
                            var listaAnimalesDescartes = descartesABorrar
                                .Select(descarte => integradoContext.Animales.FirstOrDefault(x => x.AnimalId == descarte.AnimalId))
                                .Where(ani => ani != null).ToList();


                            integradoContext.Descartes.RemoveRange(descartesABorrar);

                            Trace.TraceInformation("Eliminando acciones realacionadas");

                            // Pesadas tied to the same CargaId are removed in the same save.
                            integradoContext.Pesadas.RemoveRange(integradoContext.Pesadas.Where(s => s.CargaId == idCarga));



                            // Descartes and Pesadas are committed together; the Carga change below
                            // is written afterwards by a second SaveChangesAsync.
                            await integradoContext.SaveChangesAsync();
                            transaction.Commit();



                            // Closes the splash opened by LogicaDelBotonEliminar; a new one is
                            // shown below for the animal update.
                            SplashScreenManager.CloseForm();
                            //busco si hay algo en la carga en descartes
                            if (Validaciones.CargaVacia(idCarga))
                            {
                                //si no hay nada trmino de borrear la carga
                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                                Carga cargaABorrar = integradoContext.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    integradoContext.Cargas.Remove(cargaABorrar);
                                }
                            }
                            else
                            {
                                Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                                Carga cargaABorrar = integradoContext.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    cargaABorrar.Visible = 1;
                                    integradoContext.Entry(cargaABorrar).State = EntityState.Modified;
                                }
                            }
                            await integradoContext.SaveChangesAsync();

                            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                            SplashScreenManager.Default.SetWaitFormCaption("Actualizando Animales...");
                            Indicadores.ActualizarIDElectronico(listaAnimalesDescartes, 1);
                            SplashScreenManager.CloseForm();

                            Trace.TraceInformation("Borrado Ok");
                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            Trace.TraceError("Error en EliminarCargaDescarte: " + ex.Message);
                            Cursor.Current = Cursors.Default;
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error en EliminarCargaDescarte: " + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Edits the focused row in FrmEditarDescarte, then revalidates the returned row against
        /// the database and puts it at the original row's position in listaEntidades. The original
        /// is located through EntidadOrigen, and if it is not in the list the result is dropped.
        /// The returned row keeps the original OrigenCargaId.
        /// </summary>
        private void sbEditar_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                object row = null;
                row = (VM_CargasDescarte)gvResultadosDeBusqueda.GetFocusedRow();
                if (row != null)
                {
                    row = ((VM_CargasDescarte)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;

                    var val = (VM_CargasDescarte)row;
                    var pos = listaEntidades.IndexOf(row);
                    var frm = new FrmEditarDescarte();
                    frm.Identificacion = val.RP;
                    frm.CargarEntidadEnControles(val);
                    frm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    frm.lcTitulo.Text = "Edición Descarte " + val.RP + " / Fecha: " + val.Fecha.ToShortDateString();
                    frm.ShowDialog();
                    // The edited row comes back through the static FrmEditarDescarte.Respuesta
                    // after the modal dialog closes.
                    VM_CargasDescarte newEnt = FrmEditarDescarte.Respuesta;
                    using (Model integradoContext = ConexionActual.CrearDbContext())
                    {
                        // Compares the lower-cased RP, Trazabilidad and IdentificadorElectronico
                        // with newEnt.RP as given, within the current establishment, and includes
                        // Descartes for the validation.
                        var dato = integradoContext.Animales.Include(x => x.Descartes).Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP)).FirstOrDefault();
                        if (dato != null)
                        {

                            RutinasCargas.ValidaCarga_Descarte(newEnt, dato);
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = (int)TiposDeRetorno.ERROR;
                            newEnt.Validacion = "Error";
                        }
                    }
                    newEnt.OrigenCargaId = val.OrigenCargaId;
                    if (pos != -1)
                    {
                        // Setting an item in the BindingList raises an item-changed notification,
                        // so the grid redraws that row.
                        listaEntidades[pos] = newEnt;
                    }
                }
            }
            // Editar Fila stays off until another unsaved row is clicked.
            sbEditar.Enabled = false;
        }


        private void barButtonItem2_ElementClick(object sender, NavElementEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, "Aborto");
        }

        private void barButtonItem3_ElementClick(object sender, NavElementEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, "Aborto");
        }


        /// <summary>
        /// Every DateTime cell, in any column, is displayed as day/month/year without the time.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime _val)
            {
                e.DisplayText = _val.ToString("dd/MM/yyyy");
            }


        }

        private void sbAnterior_Click(object sender, EventArgs e)
        {
            //pide confimracion y Vacia toda la lista
            string stext = "Desea Eliminar todos los registros de la Carga?.";
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(stext, this.Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dialogResult == DialogResult.Yes)
            {

                //limpia la grilla
                LimpiarControles();
                rbTodos.Text = "Todos";
                rbConAdvertencia.Text = "Con Advertencia";
                rbConError.Text = "Con Error";
                listaEntidades.Clear();
                agregaRango = false;
            }




        }
        /// <summary>
        /// Removes the focused row's EntidadOrigen from the list through Borrar; with no focused
        /// row nothing happens.
        /// </summary>
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            object eliminar = null;
            eliminar = ((VM_CargasDescarte)gvResultadosDeBusqueda.GetFocusedRow())?.EntidadOrigen;
            if (eliminar != null)
                Borrar(eliminar);

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// After confirmation, removes from listaEntidades the row with the same RP and Fecha as
        /// the given one. It then rebinds the filtered view if a filter radio button is checked.
        /// Only the in-memory list changes.
        /// </summary>
        private void Borrar(object entidad)
        {
            VM_CargasDescarte row = new VM_CargasDescarte();

            row = (VM_CargasDescarte)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de Eliminar un Descarte con fecha " + row.Fecha.ToString() + " para el Animal  " + row.RP + " ,Desea Continuar?", this.Text,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dialogResult == DialogResult.Yes)
            {
                //lo elimino de la lista
                String[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
                int valorerr = 0;
                int pos = 0;
                bool encontre = false;
                // The loop keeps the last matching index: with matches at positions 1 and 4, pos
                // ends as 4 and only that row is removed.
                foreach (VM_CargasDescarte item in listaEntidades)
                {
                    string rp = item.RP;
                    DateTime fecha = item.Fecha;
                    if (rp == row.RP && fecha == row.Fecha)
                    {
                        pos = valorerr;
                        encontre = true;
                    }
                    valorerr++;
                }
                if (encontre)
                    listaEntidades.RemoveAt(pos);

                listaEntidades.ListChanged += OnListChanged;

                var objetoErroresList = (BindingList<VM_CargasDescarte>)listaEntidades;
                // ResetBindings makes the grid reread the whole list.
                objetoErroresList.ResetBindings();


                // A filtered DataSource is a plain LINQ sequence with no change notification, so
                // it is rebuilt after the removal.
                if (rbConError.Checked)
                {
                    var list = (BindingList<VM_CargasDescarte>)listaEntidades;
                    var sel = list.Where(m => (m.CodigoValidacion == (int)TiposDeRetorno.ERROR));
                    gcResultadosDeBusqueda.DataSource = sel;
                    PonerTotales();
                }
                else if (rbConAdvertencia.Checked)
                {
                    var list = (BindingList<VM_CargasDescarte>)listaEntidades;
                    var sel = list.Where(m => (m.CodigoValidacion == (int)TiposDeRetorno.ADVERTENCIA));
                    gcResultadosDeBusqueda.DataSource = sel;
                    PonerTotales();
                }
                else if (rbCorrectos.Checked)
                {
                    var list = (BindingList<VM_CargasDescarte>)listaEntidades;
                    var sel = list.Where(m => (m.CodigoValidacion == (int)TiposDeRetorno.CORRECTO));
                    gcResultadosDeBusqueda.DataSource = sel;
                    PonerTotales();
                }
                LimpiarControles();
            }
        }



        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {
        }



        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                BindingList<VM_CargasDescarte> objetoErroresList = (BindingList<VM_CargasDescarte>)listaEntidades;
                objetoErroresList.ResetBindings();
                gcResultadosDeBusqueda.DataSource = objetoErroresList;
                PonerTotales();
            }
        }

        /// <summary>
        /// Shows only rows with CodigoValidacion 1 (ERROR), as a one-off LINQ sequence. Later
        /// changes to listaEntidades appear only after a rebind.
        /// </summary>
        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                var list = (BindingList<VM_CargasDescarte>)listaEntidades;
                var sel = list.Where(m => (m.CodigoValidacion == (int)TiposDeRetorno.ERROR));
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();

            }
        }

        /// <summary>
        /// Same filter for CodigoValidacion 2 (ADVERTENCIA).
        /// </summary>
        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                var list = (BindingList<VM_CargasDescarte>)listaEntidades;
                var sel = list.Where(m => (m.CodigoValidacion == (int)TiposDeRetorno.ADVERTENCIA));
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();
            }
        }

        /// <summary>
        /// Same filter for CodigoValidacion 0 (CORRECTO); this one runs on Click rather than on
        /// CheckedChanged.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                var list = (BindingList<VM_CargasDescarte>)listaEntidades;
                var sel = list.Where(m => (m.CodigoValidacion.Equals((int)TiposDeRetorno.CORRECTO)));
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();
            }
        }


        /// <summary>
        /// Recorre las entidades del gridView para GUARDAR la carga
        /// </summary>
        private async void sbGuardar_Click(object sender, EventArgs e)
        {
            // Exceptions from the save are caught here. The catch closes the splash, restores the
            // cursor and the form, and shows ErrorAlIntentarGuardar with the message.
            try
            {
                await LogicadelBotonGuardar();
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                Cursor.Current = Cursors.Default;
                this.Enabled = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Saves every row of listaEntidades through RutinasCargas.GuardarCarga_DescarteAsync,
        /// together with the header date, responsable and notes. In EDICION mode with an existing
        /// load, it first writes the header to the Carga row. Afterwards the grid shows only rows
        /// that are not ERROR and the filter radio buttons are hidden. The row buttons stay enabled
        /// only if the save failed.
        /// </summary>
        private async Task LogicadelBotonGuardar()
        {
            int ResponsableId = 0;

            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;

            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");

            // An empty responsable yields ResponsableId 0, which the header update skips; a
            // non-numeric EditValue throws from int.Parse.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                ResponsableId = (int.Parse(sleResponsable.EditValue.ToString()));
            //si edita una ya existente
            if (Estado == (int)EstadoCarga.EDICION && idCarga > 0)
            {
                using (Model integradoContext = ConexionActual.CrearDbContext())
                {
                    var myCarga = integradoContext.Cargas.FirstOrDefault(x => x.CargaId == idCarga);

                    if (myCarga != null)
                    {
                        if (ResponsableId > 0)
                            myCarga.ResponsableId = ResponsableId;
                        myCarga.Fecha = deFechaCarga.DateTime.Date;
                        myCarga.Observaciones = meNotas.Text;
                        integradoContext.Cargas.Attach(myCarga);
                        // Setting the state to Modified makes SaveChanges write every column of
                        // the Carga.
                        integradoContext.Entry(myCarga).State = EntityState.Modified;
                        integradoContext.SaveChanges();
                    }
                }
            }
            // The whole list is passed, including ERROR rows and rows already marked Estado 1.
            bool guardo = await RutinasCargas.GuardarCarga_DescarteAsync(idCarga, deFechaCarga.DateTime,
                (int)tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasDescarte>)listaEntidades);


            if (!guardo)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", this.Text,
                     MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.True);
                // After a failed save the list is kept, so the grid below still shows the rows and
                // closing will ask about unsaved rows.
            }
            else
            {
                // On success, the active-animal cache is cleared and the indicators are reloaded,
                // as after deleting a load.
                AnimalCache.ClearCacheAnimalesActivos();
                await DataBases.CargarIndicadoresAnimales();
            }
            SplashScreenManager.CloseForm();


            //dejo solo lo que guardo ok
            var listVM = (BindingList<VM_CargasDescarte>)listaEntidades;
            // The grid now shows a LINQ sequence of non-ERROR rows, while listaEntidades itself
            // still holds every row.
            var sel = listVM.Where(m => m.CodigoValidacion != (int)TiposDeRetorno.ERROR);
            gcResultadosDeBusqueda.DataSource = sel;
            PonerTotales();
            // The filter radio buttons stay hidden until a selection, caravana or import action
            // shows them again.
            lciAdvertencia.Visibility = LayoutVisibility.Never;
            lciErrores.Visibility = LayoutVisibility.Never;
            lciCorrectos.Visibility = LayoutVisibility.Never;
            lciTodos.Visibility = LayoutVisibility.Never;

            sbGuardar.Enabled = false;
            sbEliminar.Enabled = false;
            sbAnterior.Enabled = false;
            sbEditar.Enabled = false;
            if (!guardo)
            {
                sbGuardar.Enabled = true;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
            }
            Cursor.Current = Cursors.Default;
            this.Enabled = true;
        }
        private void FrmCargaEventoDescarteNEW_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Warns when rows would be lost; rows with Estado 0 that are not ERROR count as unsaved.
        /// Example: one saved row, one ERROR row and one new valid row give a count of 1 and the
        /// Yes/No/Cancel question. Yes disposes the form, while No or Cancel keeps it open. With no
        /// such rows the form is disposed straight away.
        /// </summary>
        private void FrmCargaEventoDescarteNEW_FormClosing(object sender, FormClosingEventArgs e)
        {
            var listVM = (BindingList<VM_CargasDescarte>)listaEntidades;
            var sel = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != (int)TiposDeRetorno.ERROR);

            if (sel.Count() > 0)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text,
                   MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dialogResult == DialogResult.Yes)
                {
                    Dispose();
                }
                else if (dialogResult == DialogResult.Cancel || dialogResult == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                Dispose();
            }
        }



        //Hago una nueva función para que cuando ordene numericamente me deje de funcionar la compración de Strings
        //Divide por partes, separando la primer letra, los numeros y las ultimas letras. Los numeros los divide como decimal en caso de querer usarlos mas adelante
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            // Empty input gets decimal.MaxValue as its number. Examples: AB123-C gives (AB, 123,
            // -C); 45 gives an empty prefix, 45 and an empty tail; XYZ gives (XYZ, MaxValue,
            // empty).
            if (string.IsNullOrEmpty(input))
                return Tuple.Create("", decimal.MaxValue, "");

            var startStr = new string(input.TakeWhile(c => char.IsLetter(c)).ToArray());

            var numStr = new string(input.SkipWhile(c => char.IsLetter(c))
                                         .TakeWhile(c => char.IsDigit(c))
                                         .ToArray());


            // The tail starts at the first character that is neither a letter nor a digit, so in
            // A12B3 the B3 is dropped from all three parts.
            var endStr = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());
            // No digits at all, or digits beyond the decimal range, give decimal.MaxValue.
            decimal num = decimal.TryParse(numStr, out var parsedNumber) ? parsedNumber : decimal.MaxValue;
            return Tuple.Create(startStr, num, endStr);
        }

        /// <summary>
        /// Orders RP values numerically first, then by letter prefix, then by tail, ignoring case.
        /// Example: A9 comes before A10 because 9 is less than 10, although a plain string sort
        /// puts A10 first. Values without digits compare as MaxValue and land after all numbered
        /// ones in ascending order.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
           if (e.Column.FieldName == "RP")
           {

                var str1 = ExtraerPartes(e.Value1?.ToString());
                var str2 = ExtraerPartes(e.Value2?.ToString());

               var numCompare = str1.Item2.CompareTo(str2.Item2);
               if (numCompare != 0)
               {
                   e.Result = numCompare;
               }
               else
               {
                   int startCompare = string.Compare(str1.Item1, str2.Item1, StringComparison.OrdinalIgnoreCase);
                   if (startCompare != 0)
                   {
                       e.Result = startCompare;
                   }
                   else
                   {
                       e.Result = string.Compare(str1.Item3, str2.Item3, StringComparison.OrdinalIgnoreCase);
                   }
               }

               e.Handled = true;
           }
        }

        /// <summary>
        /// After any sort, focus moves to the first row when the view has rows.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }

        }

        private void bbiSeleccionar_ElementClick(object sender, NavElementEventArgs e)
        {
            var frm = new FrmSeleccionarAnimalesDescarte((BindingList<VM_CargasDescarte>)listaEntidades);
            frm.ShowDialog();
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            PonerTotales();


            sbGuardar.Enabled = true;
            lciAdvertencia.Visibility = LayoutVisibility.Always;
            lciErrores.Visibility = LayoutVisibility.Always;
            lciCorrectos.Visibility = LayoutVisibility.Always;
            lciTodos.Visibility = LayoutVisibility.Always;
            rbConError.Enabled = true;
            rbTodos.Enabled = true;
            rbConAdvertencia.Enabled = true;
            rbTodos.Checked = true;
            rbCorrectos.Enabled = true;
            sbEliminar.Enabled = true;
            sbAnterior.Enabled = true;
            sbEditar.Enabled = true;
        }

        /// <summary>
        /// Same as the range selection, but through the caravana dialog, which also receives the
        /// current establishment id.
        /// </summary>
        private void bbiCaravana_ElementClick(object sender, NavElementEventArgs e)
        {
            var frm = new FrmCargaCaravanaDescarte((BindingList<VM_CargasDescarte>)listaEntidades);
            frm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            frm.ShowDialog();
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            PonerTotales();

            sbGuardar.Enabled = true;

            lciAdvertencia.Visibility = LayoutVisibility.Always;
            lciErrores.Visibility = LayoutVisibility.Always;
            lciCorrectos.Visibility = LayoutVisibility.Always;
            lciTodos.Visibility = LayoutVisibility.Always;
            rbConError.Enabled = true;
            rbTodos.Enabled = true;
            rbConAdvertencia.Enabled = true;
            rbTodos.Checked = true;
            rbCorrectos.Enabled = true;
            sbEliminar.Enabled = true;
            sbAnterior.Enabled = true;
            sbEditar.Enabled = true;
        }

        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");

            var _dateEdit = sender as DateEdit;
            if (_dateEdit != null && _dateEdit.EditValue is DateTime)
            {
                var date = (DateTime)_dateEdit.EditValue;
                if (_dateEdit.Text.Length == 2)
                {
                    _dateEdit.Text = date.ToString("dd/MM");
                }
                else if (_dateEdit.Text.Length == 5)
                {
                    _dateEdit.Text = date.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Clears the date error, then rewrites short typed text from the parsed value: two
        /// characters become day/month and five become the full day/month/year. For a value on the
        /// fifth day of the third month, the text 05 becomes 05/03.
        /// </summary>
        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");

            var _dateEdit = sender as DateEdit;
            if (_dateEdit != null && _dateEdit.EditValue is DateTime)
            {
                var date = (DateTime)_dateEdit.EditValue;
                if (_dateEdit.Text.Length == 2)
                {
                    _dateEdit.Text = date.ToString("dd/MM");
                }
                else if (_dateEdit.Text.Length == 5)
                {
                    _dateEdit.Text = date.ToString("dd/MM/yyyy");
                }
            }
        }



        /// <summary>
        /// Reads a semicolon-separated file matching Desc*.sw in the system default encoding, and
        /// only lines whose first field is 12 become rows. Fields by position: 1, 2 or 3 identify
        /// the animal, 4 is the date as dd/MM/yyyy, 5 is the tipo, 6 the motivo, 7 the responsable,
        /// and 9 the observaciones. Rows go through the same duplicate check, batch validation and
        /// self-referencing EntidadOrigen as the Excel import, with OrigenCargaId 5. Any failure is
        /// reported together with the offending line and does not reach the caller.
        /// </summary>
        public async Task ImportarSW()
        {
            string ruta = "";
            string line = "";
            double cc = 0;
            string rp = "";
            bool actualizando = false;

            int sec = 1;
            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Descartes (Desc*.sw)|Desc*.sw";
                openfile1.Title = "Seleccione el archivo de Descartes";
                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        if (!agregaRango) listaEntidades.Clear();

                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        Cursor.Current = Cursors.WaitCursor;
                        // The form stays disabled until bbiSW_ElementClick re-enables it after
                        // this method returns.
                        this.Enabled = false;
                        listaImportada = new List<VM_CargasDescarte>();
                        listaImportada.Clear();

                        gcResultadosDeBusqueda.BeginUpdate();
                        actualizando = true;
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                        using (StreamReader reader = new StreamReader(ruta, Encoding.Default))
                        {
                            while ((line = reader.ReadLine()) != null)
                            {
                                string[] fields = line.Split(';');
                                // Lines of any other type are skipped.
                                if (fields[0] == "12")
                                {
                                    rp = "";
                                    // Field 1 wins, then field 2, then field 3 unless it is 0. A
                                    // line with all three empty gets an empty RP, which the batch
                                    // validation turns into an unknown-animal error.
                                    if (fields[1] != "")
                                    {
                                        rp = fields[1];
                                    }
                                    else if (fields[2] != "")
                                    {
                                        rp = fields[2].Trim();
                                    }
                                    else if (fields[3] != "" && fields[3] != "0")
                                    {
                                        rp = fields[3].Trim();
                                    }
                                    if (fields[9] != null && fields[9] != "")
                                    {
                                        if (double.TryParse(fields[9], out double ccValue))
                                        {
                                            cc = ccValue;
                                        }
                                    }
                                    VM_CargasDescarte entidad = new VM_CargasDescarte();


                                    entidad.RP = rp;
                                    // ParseExact throws on any other date layout, and the catch
                                    // then reports the current line. A line with fewer than ten
                                    // fields throws the same way when field 9 is read.
                                    entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", CultureInfo.InvariantCulture);


                                    entidad.Tipo = fields[5].Trim();
                                    entidad.Motivo = fields[6].Trim();
                                    entidad.Responsable = fields[7].Trim();

                                    entidad.Observaciones = fields[9].Trim();

                                    // Orden counts accepted lines across the whole file.
                                    entidad.Orden = sec;
                                    sec++;
                                    entidad.Estado = 0;
                                    entidad.OrigenCargaId = (int)TiposOrigenCarga.SW;

                                    if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                                    {
                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = (int)TiposDeRetorno.ERROR;
                                        entidad.Validacion = "Error";
                                    }

                                    listaImportada.Add(entidad);
                                }
                            }
                        }


                        //proceso asincrono para no trancar el entorno. #parchecito
                        await ValidaCargaDescarteAsync(listaImportada);

                        //listaEntidades con el VM
                        var listVM = (BindingList<VM_CargasDescarte>)listaEntidades;
                        foreach (var entidadOrigen in listaImportada)
                        {
                            //fill with the origin definition
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }

                        // Columns are rebuilt after the rows are in, which reapplies the hidden
                        // technical columns, widths and the custom RP sort.
                        InicializarEstadoDeColumnas();

                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        actualizando = false;

                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();
                    }
                }
            }

            catch (Exception ex)
            {
                if (actualizando)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                SplashScreenManager.CloseForm(false);
                MessageBox.Show("error en linea: " + line + ex.ToString());
            }
        }


        private async void bbiExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (!(idCarga > 0))
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, (int)tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                var frm = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoClinicaNEW);
                if (frm != null)
                {
                    frm.BringToFront();
                }

                await ImportarExcelSpreadSheet();
                LimpiarControles();
                agregaRango = false;

                sbGuardar.Enabled = true;

                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;

                Cursor.Current = Cursors.Default;

                rbTodos.Checked = true;

                sbGuardar.Enabled = true;
                lciAdvertencia.Visibility = LayoutVisibility.Always;
                lciErrores.Visibility = LayoutVisibility.Always;
                lciCorrectos.Visibility = LayoutVisibility.Always;
                lciTodos.Visibility = LayoutVisibility.Always;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
                PonerTotales();
                this.Enabled = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());

            }

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Same flow as the Excel import, but for the .sw file; this path also enables Correctos.
        /// </summary>
        private async void bbiSW_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (!(idCarga > 0))
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, (int)tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                var frm = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoClinicaNEW);
                if (frm != null)
                {
                    frm.BringToFront();
                }

                await ImportarSW();
                LimpiarControles();
                agregaRango = false;

                sbGuardar.Enabled = true;

                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbCorrectos.Enabled = true;
                rbConAdvertencia.Enabled = true;

                Cursor.Current = Cursors.Default;

                rbTodos.Checked = true;

                sbGuardar.Enabled = true;
                lciAdvertencia.Visibility = LayoutVisibility.Always;
                lciErrores.Visibility = LayoutVisibility.Always;
                lciCorrectos.Visibility = LayoutVisibility.Always;
                lciTodos.Visibility = LayoutVisibility.Always;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
                PonerTotales();
                this.Enabled = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());

            }

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Opens the print preview of the grid with the form title and a line made of the
        /// establishment name and its owner in parentheses. With no owner, the line reads as the
        /// name followed by empty parentheses.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, NavElementEventArgs e)
        {
            string Propietario = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                Propietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda, this.Text, "", "", RepositorioParametros.EstablecimientoActual.Nombre + " (" + Propietario + ")", true);
        }
        /// <summary>
        /// Toggles the header row (row 1 of tlpContenido) between hidden, at height 0, and 44
        /// pixels, swapping the icon. The designer starts it at 42, so the first click hides it.
        /// </summary>
        private void bbiPanelLateral_ElementClick(object sender, NavElementEventArgs e)
        {
            if (tlpContenido.RowStyles[1].Height == 0)
            {
                bbiPanelLateral.ImageOptions.SvgImage = DXApp.Properties.Resources.font_icon60698;
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 44;
            }
            else
            {
                bbiPanelLateral.ImageOptions.SvgImage = DXApp.Properties.Resources.RedEye;
                tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0;
            }
        }
        /// <summary>
        /// Same unsaved-row check as FormClosing. Yes, or having no unsaved rows, disposes the
        /// form; No or Cancel leaves it as it is.
        /// </summary>
        private void bbiNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            var listVM = (BindingList<VM_CargasDescarte>)listaEntidades;
            var sel = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != (int)TiposDeRetorno.ERROR);

            if (sel.Count() > 0)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text,
                   MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dialogResult == DialogResult.Yes)
                {
                    Dispose();
                }
                else if (dialogResult == DialogResult.Cancel || dialogResult == DialogResult.No)
                {
                    return;
                }
            }
            else
            {
                Dispose();
            }
        }
    }
}
