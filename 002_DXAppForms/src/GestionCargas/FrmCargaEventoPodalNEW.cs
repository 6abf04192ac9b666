/*
 * Builds and saves a batch of podal pathology events for the current establishment. Rows come from
 * an Excel sheet, a semicolon-separated .sw file, or two selection dialogs. Each import first
 * checks dates and duplicates locally, then ValidaCargaPodalAsync matches the rows against the
 * database animals, and only then are the rows appended to listaEntidades, the BindingList the
 * grid shows. Filter radios rebind the grid to subsets by CodigoValidacion, and
 * LogicadelBotonGuardar passes the whole list to RutinasCargas.GuardarCarga_PodalAsync.
 * EjecutarBusquedaConsulta instead loads a stored batch, which EliminarCarga can delete; idCarga
 * ties the rows to that batch.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CDatos.DataModel;
using CDatos;
using System.Diagnostics;
using Exception = System.Exception;
using Negocio;
using Negocio.Clases;
using DXApp.Forms.Eventos;
using DXApp.Forms.GestionAnimales;
using System.IO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Threading.Tasks;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DXApp.Forms.GestionResponsables;
using DevExpress.XtraEditors;
using System.Data.Entity;
using DXApp.Properties;
using DevExpress.Utils;
using SpreadsheetLight;
using DXApp.Forms.GestionCargas.CargaXCaravana;
using DXApp.Forms.GestionCargas.CargaXSeleccion;
using DXApp.ResxFiles;
using DXApp.Forms.GestionCargas.ResxFiles;
using Microsoft.CSharp;
using DevExpress.XtraGrid.Views.Card;
using XControl = System.Windows.Forms.Control;

namespace DXApp.Forms.GestionCargas
{
    /// <summary>
    /// The form's state lives in fields, not in the controls: listaEntidades holds every row even
    /// while the grid shows only a filtered view of it, and idCarga ties the rows to a stored
    /// batch.
    /// </summary>
    public class FrmCargaEventoPodalNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Validation texts such as AnimalInexistente come from this manager; resxOwnD below
        /// supplies the dialog texts shown when a save or a deletion fails.
        /// </summary>
        ComponentResourceManager resxOwn;
        ComponentResourceManager resxOwnD;

        private List<string> columnasCargadas;
        private FocoControles f;
        /// <summary>
        /// Data source of the responsable lookup. MasResponsable replaces this reference with a
        /// fresh list and rebinds the lookup, so code holding the old list no longer sees the
        /// lookup's items.
        /// </summary>
        private List<CDatos.DataModel.Responsable> listaResponsables { get; set; }

        public VMUnico EntidadOrigen = null;
        private List<int> animalesSeleccionados { get; set; }

        /// <summary>
        /// Always created as BindingList&lt;VM_CargasPodal&gt; in InicializarListaDeEntidades. Many
        /// methods cast it to that type, so assigning any other IBindingList would make those casts
        /// throw. It holds all rows even while the grid is bound to a filtered subset.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }

        /// <summary>
        /// Rows built by the import in progress. ValidaBuscarEnLista scans this list as well as
        /// listaEntidades, so a second row for the same animal and date inside one file is flagged
        /// even though the file's rows are not in the grid yet.
        /// </summary>
        private List<VM_CargasPodal> listaImportada { get; set; }

        private CDatos.DataModel.EventoAborto entidadPrincipal;

        /// <summary>
        /// 0 for a new batch and 1 when editing a stored one; it is set from outside through
        /// Estado. EjecutarBusquedaConsulta enables Guardar only for 1, and LogicadelBotonGuardar
        /// rewrites the batch header only when it is 1 and idCarga is positive.
        /// </summary>
        private int estado = 0;

        public int Estado
        {
            get { return estado; }
            set { estado = value; }
        }
        /// <summary>
        /// -1 means there is no batch yet. The import handlers call RutinasCargas.BuscarCarga only
        /// while this is zero or less, so the first import fixes the id and later imports reuse it.
        /// LogicaDelBotonEliminar deletes only when the id is positive.
        /// </summary>
        private int idCarga = -1;
        /// <summary>
        /// Batch type, passed unchanged to BuscarCarga and GuardarCarga_PodalAsync.
        /// </summary>
        private int tipoCarga = 10;
        /// <summary>
        /// When true, an import appends to the grid; when false, the import clears listaEntidades
        /// first. The import handlers, EjecutarBusquedaConsulta and sbAnterior_Click all set it
        /// back to false.
        /// </summary>
        private bool agregaRango = false;
        /// <summary>
        /// Read only by ConfiguraCarga: a caller sets it to true before PrepararParaCarga so that
        /// the batch id is looked up from the date in the editor.
        /// </summary>
        public bool EsAlta = false;

        /// <summary>
        /// Owns the error providers and the toolbar manager created in InitializeComponent; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.TableLayoutPanel tlpContenido;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpDetalle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private System.Windows.Forms.FlowLayoutPanel flpBotones;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        private DevExpress.XtraEditors.SimpleButton sbEliminar;
        private DevExpress.XtraEditors.SimpleButton sbAnterior;
        private DevExpress.XtraEditors.SimpleButton sbEditar;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Card.CardView cardView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private System.Windows.Forms.RadioButton rbConError;
        private System.Windows.Forms.RadioButton rbTodos;
        private System.Windows.Forms.RadioButton rbCorrectos;
        private System.Windows.Forms.RadioButton rbConAdvertencia;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciTodos;
        private DevExpress.XtraLayout.LayoutControlItem lciAdvertencia;
        private DevExpress.XtraLayout.LayoutControlItem lciCorrectos;
        private DevExpress.XtraLayout.LayoutControlItem lciErrores;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit deFechaCarga;
        private DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit meNotas;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCabeceraCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciFechaCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraBars.ToolbarForm.ToolbarFormManager toolbarFormManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiBorrarCarga;
        private DevExpress.XtraBars.Navigation.NavButton bbiCabeceraExcel;
        private DevExpress.XtraBars.Navigation.NavButton bbiCaravana;
        private DevExpress.XtraBars.Navigation.NavButton bbiSeleccionar;
        private DevExpress.XtraBars.Navigation.NavButton bbiImportarExcel;
        private DevExpress.XtraBars.Navigation.NavButton bbiImportarSW;
        private DevExpress.XtraBars.Navigation.NavButton bbiImprimir;
        private DevExpress.XtraBars.Navigation.NavButton bbiPanelLateral;
        private DevExpress.XtraBars.Navigation.NavButton navButton2;
        private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
        private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;

        /// <summary>
        /// Flat shape that pairs each nullable id with a display text. The form keeps one instance
        /// of it in the public EntidadOrigen field.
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

        /// <summary>
        /// The order of these calls matters. InicializarListaDeEntidades binds the grid to an empty
        /// BindingList&lt;VM_CargasPodal&gt; before InicializarEstadoDeColumnas calls
        /// PopulateColumns, which builds the columns from that bound type. PonerTotales needs those
        /// columns to be visible before it can place its count.
        /// </summary>
        public FrmCargaEventoPodalNEW()
        {
            InitializeComponent();
            resxOwn = new ComponentResourceManager(typeof(FrmCargaEventosResx));
            resxOwnD = new ComponentResourceManager(typeof(Dialogos));
            InicializarListaDeEntidades();

            // Caps the date editor at the moment the form is built, so a batch date cannot lie in
            // the future. The cap is not refreshed while the form stays open.
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deFechaCarga.EditValue = DateTime.Now;
            CargarCombos();
            InicializarEstadoDeColumnas();
            PonerTotales();
        }

        /// <summary>
        /// Creates fresh, empty lists and rebinds the controls to them. The grid columns are
        /// cleared first so that the next PopulateColumns starts from the new source's type. Any
        /// rows the grid showed before are dropped along with the old list.
        /// </summary>
        public void InicializarListaDeEntidades()
        {

            listaResponsables = new List<CDatos.DataModel.Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            animalesSeleccionados = new List<int>();

            gvResultadosDeBusqueda.Columns.Clear();
            listaEntidades = new BindingList<VM_CargasPodal>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;
            listaImportada = new List<VM_CargasPodal>();

        }
        private void BuscarResponsable()
        {
            listaResponsables.Clear();
            sleResponsable.Properties.View.Columns.Clear();

            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.ToList();

            var bindinglistanimal1 = new System.Windows.Forms.BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bindinglistanimal1;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";

            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        /// <summary>
        /// Hands the lookup editor by ref, together with the current list, to
        /// LlenarRepositorios.BuscarResponsable, which fills the responsable lookup.
        /// </summary>
        private void CargarCombos()
        {

            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
        }

        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            NuevaCarga();
        }

        /// <summary>
        /// Reads one worksheet with SpreadsheetLight. Row 1 holds the headers, and every cell is
        /// found by header name, so the column order in the sheet does not matter. Each non-blank
        /// row becomes a VM_CargasPodal numbered from 1 in Orden, with Estado 0 and origin 4. The
        /// rows are checked locally, validated in bulk against the database, and then appended to
        /// the grid all at once. Cancelling the file dialog returns without touching the grid.
        /// </summary>
        public async Task ImportarExcelSpreadSheet()
        {
            string ruta = "";
            bool enActualizacion = false;
            try
            {
                System.Windows.Forms.OpenFileDialog openfile1 = new System.Windows.Forms.OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;

                if (openfile1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // This path check comes on top of the OK result; an empty file name skips the
                    // whole import.
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        // The file is opened before the grid is cleared, so a file that cannot be
                        // read leaves the current rows in place.
                        SLDocument sl = new SLDocument(ruta);
                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;
                        // Orden numbering restarts at 1 on every import.
                        int sec = 1;

                        // Header text must match exactly, including case. A header missing from
                        // the sheet makes FindIndex return -1, so every lookup below that adds 1
                        // asks for column 0 instead.
                        List<string> columnas = new List<string>();
                        for (int iii = 1; iii <= ultimaColumna; iii++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, iii));
                        }

                        // The grid is cleared before any row is read. If the row loop or the
                        // validation throws, the grid stays empty, because rows are appended only
                        // after validation finishes.
                        if (!agregaRango) listaEntidades.Clear();
                        listaImportada = new List<VM_CargasPodal>();
                        listaImportada.Clear();
                        // BeginUpdate must be paired with EndUpdate. enActualizacion records that
                        // it was called, so the catch block can end the update when the import
                        // fails.
                        gcResultadosDeBusqueda.BeginUpdate();
                        enActualizacion = true;
                        // The handler is detached during the bulk add so that adding rows raises
                        // no focus events; it is reattached once all rows are in.
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        string[] columnasACargar = (from c in gvResultadosDeBusqueda.VisibleColumns
                                                    select c.FieldName).ToArray();
                        // Row 1 is the header, so data starts at row 2 and runs to the last used
                        // row that SpreadsheetLight reports.
                        for (var filaActual = 2; filaActual <= ultimafila; filaActual++)
                        {
                            // A row whose three identifier cells are all blank is skipped before
                            // any VM is built, so it uses no Orden number. For example, a row
                            // holding only a date or a note is ignored.
                            if (String.IsNullOrWhiteSpace(sl.GetCellValueAsString(filaActual, columnas.FindIndex(x => x == "Caravana") + 1))
                                && String.IsNullOrWhiteSpace(sl.GetCellValueAsString(filaActual, columnas.FindIndex(x => x == "Trazabilidad") + 1))
                                && String.IsNullOrWhiteSpace(sl.GetCellValueAsString(filaActual, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1)))
                            {
                                continue;
                            }

                            VM_CargasPodal entidad = new VM_CargasPodal();

                            // The first non-empty identifier wins, in the order Caravana,
                            // Trazabilidad, IdentificadorElectronico, and the one used goes into
                            // RP. For example, an empty Caravana and a Trazabilidad of T9 give RP
                            // = T9.
                            if (sl.GetCellValueAsString(filaActual, columnas.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(filaActual, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(filaActual, columnas.FindIndex(x => x == "Caravana") + 1);
                            }
                            else if (sl.GetCellValueAsString(filaActual, columnas.FindIndex(x => x == "Trazabilidad") + 1) != null && sl.GetCellValueAsString(filaActual, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(filaActual, columnas.FindIndex(x => x == "Trazabilidad") + 1);
                            }
                            else if (sl.GetCellValueAsString(filaActual, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && sl.GetCellValueAsString(filaActual, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(filaActual, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                            }
                            ;
                            // The remaining cells are copied as read: Fecha as a DateTime,
                            // CondicionCorporal as a double, and the rest as text.
                            entidad.Medicamento = sl.GetCellValueAsString(filaActual, columnas.FindIndex(x => x == "Medicamento") + 1);
                            entidad.Fecha = sl.GetCellValueAsDateTime(filaActual, columnas.FindIndex(x => x == "Fecha") + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(filaActual, columnas.FindIndex(x => x == "Notas") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(filaActual, columnas.FindIndex(x => x == "Responsable") + 1);
                            entidad.Accion = sl.GetCellValueAsString(filaActual, columnas.FindIndex(x => x == "Accion") + 1);
                            entidad.Rechazo = sl.GetCellValueAsString(filaActual, columnas.FindIndex(x => x == "Rechazo") + 1);
                            entidad.CC = sl.GetCellValueAsDouble(filaActual, columnas.FindIndex(x => x == "CondicionCorporal") + 1);
                            entidad.Diagnostico = sl.GetCellValueAsString(filaActual, columnas.FindIndex(x => x == "Diagnostico") + 1);
                            entidad.Orden = sec++;
                            // Origin code 4 is set here and 5 in ImportarSW, so each row records
                            // which import path produced it.
                            entidad.OrigenCargaId = 4;
                            entidad.Estado = 0;


                            //  Datos a validar
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                // A Fecha equal to 1 January 1900 counts as no date. The row gets
                                // error code 1, and the duplicate check in the else branch is
                                // skipped for it.
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                            {
                                // ValidaBuscarEnLista resolves the identifier to an animal. It
                                // then looks for a row with that animal and the same date, both in
                                // the grid and among the rows already read from this file.
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }

                            // Rows in error are kept, so they appear in red and can be isolated
                            // with the Con Error filter.
                            listaImportada.Add(entidad);

                        }


                        // This runs after the local checks, so anything it writes to the
                        // validation fields replaces what was set above.
                        await ValidaCargaPodalAsync(listaImportada);
                        //--Fin validacion


                        BindingList<VM_CargasPodal> listVM = (BindingList<VM_CargasPodal>)this.listaEntidades;
                        // Sorting by Orden keeps the grid in file order.
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                        foreach (VM_CargasPodal entidadOrigen in listaImportada)
                        {
                            // sbEditar and sbEliminar act on the focused row's EntidadOrigen, so a
                            // row left without one could be neither edited nor deleted.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                // Establecer entidadOrigen a entidad para la primera carga
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }

                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;

                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

                    }
                }

            }
            catch (Exception ex)
            {
                // Removing and then adding the handler leaves exactly one subscription. This holds
                // whether the failure happened while the handler was detached or after it was
                // reattached.
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                // Only the message text is shown. The caller then goes on to enable the save and
                // row buttons, just as after a successful import.
                MessageBox.Show(ex.Message);
            }
        }

        private bool BuscarEnLista_CambioRPNuevo(string rp, DateTime fecha)
        {
            var existe = false;
            foreach (VM_CargasCambioRP entidad in this.listaEntidades)
            {
                if (rp != "" && rp == entidad.RPNuevo)
                {
                    //  ya existe en alguna fila ese RP y fecha en la lista
                    return true;
                }
            }
            return existe;
        }
        /// <summary>
        /// Runs off the UI thread. It collects the distinct non-empty identifiers into a set and,
        /// in a single query, loads the current establishment's animals whose RP, Trazabilidad or
        /// IdentificadorElectronico is in that set, with their Podales and Descartes and without
        /// change tracking. Each row is then matched in memory: rows with an animal go to
        /// RutinasCargas.ValidaCarga_Podal, and rows without one get error code 1. Both imports
        /// call this before adding the rows to the bound list, so the worker thread changes objects
        /// the grid does not show yet.
        /// </summary>
        public async Task ValidaCargaPodalAsync(List<VM_CargasPodal> listaAnimales)
        {
            await Task.Run(() =>
            {
                // Empty identifiers are left out of the query; such rows can still be matched by
                // AnimalId below.
                var listaNros = listaAnimales
                    .Select(y => y.RP)
                    .Where(y => !string.IsNullOrEmpty(y))
                    .ToHashSet();

                using (var dbContext = ConexionActual.CrearDbContext())
                {
                    // The query compares identifiers using the database's own comparison, while
                    // the in-memory match below ignores case. Under a case-sensitive collation, a
                    // file value of ab12 would not load an animal stored as AB12, and the row
                    // would be reported as missing.
                    var listaEntidadesDb = dbContext.Animales
                        .Include(x => x.Podales)
                        .Include(x => x.Descartes)
                        .AsNoTracking()
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                                    && (listaNros.Contains(x.RP)
                                        || listaNros.Contains(x.Trazabilidad)
                                        || listaNros.Contains(x.IdentificadorElectronico)))
                        .ToList();

                    foreach (var entidad in listaAnimales)
                    {
                        // The match tries RP first, then Trazabilidad, then
                        // IdentificadorElectronico, each compared ignoring case. If one animal's
                        // RP equals another animal's Trazabilidad, the RP match wins.
                        CDatos.DataModel.Animal animaldb = listaEntidadesDb.FirstOrDefault(x =>
                            (x.RP?.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase) ?? false)) ??
                            listaEntidadesDb.FirstOrDefault(x => (x.Trazabilidad?.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase) ?? false)) ??
                            listaEntidadesDb.FirstOrDefault(x => (x.IdentificadorElectronico?.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase) ?? false));

                        // The AnimalId fallback searches only animals already loaded by
                        // identifier. For example, a row with AnimalId 57 and an empty RP is found
                        // only if another row's identifier brought animal 57 into the list.
                        if (animaldb == null && entidad.AnimalId > 0)
                            animaldb = listaEntidadesDb.FirstOrDefault(x => x.AnimalId == entidad.AnimalId);

                        if (animaldb != null)
                        {
                            RutinasCargas.ValidaCarga_Podal(entidad, animaldb);
                        }
                        else
                        {
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// After the import, the save and row buttons and the filter radios are enabled, even when
        /// the file dialog was cancelled.
        /// </summary>
        private async void bbiExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // A batch id is looked up once, before the first import. Unless agregaRango is
                // set, the import clears the grid once a file is chosen, so it replaces the current rows.
                if (idCarga <= 0) idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                //revision

                //Busco en frmcontainer y si existe lleno y salgo
                var frm = ((Form)CPrimario.MainForm).MdiChildren.FirstOrDefault(x => x is FrmCargaEventoPodalNEW);

                // The lookup takes the first MDI child of this type, which may be this same form.
                // Bringing that form forward does not redirect the import, which always fills this
                // form's grid.
                if (!(frm is null))
                {
                    frm.BringToFront();
                }
                // ImportarExcelSpreadSheet catches its own errors, so the catch below only sees
                // failures in the batch lookup or in the window search.
                await ImportarExcelSpreadSheet();
                LimpiarControles();
                agregaRango = false;
                sbGuardar.Enabled = true;
                rbConError.Enabled = true;
                rbTodos.Enabled = true;
                rbConAdvertencia.Enabled = true;

                Cursor.Current = Cursors.Default;
                // The grid goes back to the full list only through rbTodos_CheckedChanged, and
                // that handler runs only if the radio was not already checked.
                rbTodos.Checked = true;

                sbGuardar.Enabled = true;
                lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;

                PonerTotales();
                this.Enabled = true;
            }
            catch (Exception exo)
            {
                MessageBox.Show(exo.ToString());
            }
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Gives the user a blank import sheet. If the template under PLANTILLAS is missing,
        /// Operatoria.ExportarListaAExcel is called with the header list. The template is then
        /// copied to the export folder under a timestamped name and opened.
        /// </summary>
        private void bbiCabeceraExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            // Definir la ruta completa del archivo Excel base en el proyecto
            var rutaPlantilla = Path.Combine(Application.StartupPath, "PLANTILLAS", "CargaPodales.xlsx");

            // Si no existe el archivo base, lo crea
            if (!File.Exists(rutaPlantilla))
            {
                // These header names are exactly the ones ImportarExcelSpreadSheet searches for.
                // Renaming one here without changing the import makes that column read as missing.
                var columnas = new System.Collections.Generic.List<string>
                {
                    "Caravana","Trazabilidad","IdentificadorElectronico",
                    "Fecha","Medicamento","Responsable",
                    "Accion","Rechazo","CondicionCorporal","Diagnostico","Notas"
                };
                Operatoria.ExportarListaAExcel(columnas, "CargaPodales");
            }

            try
            {
                // Determinar o crear carpeta de exportación
                string carpetaExportacion = Settings.Default.UltimaRutaExportacion;
                // Falls back to a Criar folder under the user's documents when no folder is saved
                // or the saved folder no longer exists, and stores the result for next time.
                if (string.IsNullOrWhiteSpace(carpetaExportacion) ||
                    !Directory.Exists(carpetaExportacion))
                {
                    carpetaExportacion = Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                        "Criar");
                    Directory.CreateDirectory(carpetaExportacion);
                }

                // Guardar la ruta en settings
                Settings.Default.UltimaRutaExportacion = carpetaExportacion;
                Settings.Default.Save();

                // Nombre de archivo con timestamp
                string nombreArchivo = $"CargaPodales{DateTime.Now:yyyyMMdd_HHmmss}.xlsx";
                // The name is CargaPodales followed by the local time as yyyyMMdd_HHmmss, so two
                // clicks in the same second produce the same name. Because the copy does not
                // overwrite, that second copy throws and the catch reports it. A template still
                // missing after the export step fails at the copy in the same way. Process.Start
                // on the file path opens the copy with the program associated with .xlsx files.
                string destino = Path.Combine(carpetaExportacion, nombreArchivo);

                // Copiar la plantilla a la ruta de destino
                File.Copy(rutaPlantilla, destino, overwrite: false);

                // Abrir el archivo Excel generado
                System.Diagnostics.Process.Start(destino);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Ocurrió un error al abrir la plantilla:\n" + ex.Message,
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Puts a row count in the footer of the first visible column. The old summary is cleared
        /// before the new one is added, so repeated calls keep a single count. The count follows
        /// the grid's current data source, so it shows the filtered total while a filter radio is
        /// active. Nothing happens when no column is visible.
        /// </summary>
        private void PonerTotales()
        {
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
                DevExpress.XtraGrid.GridColumnSummaryItem summaryItem =
                    new DevExpress.XtraGrid.GridColumnSummaryItem();
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();

                summaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                summaryItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";

                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(summaryItem);

                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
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
        /// Entry point for callers preparing a new batch. With EsAlta set, ConfiguraCarga fetches
        /// the batch id using the date currently in the editor.
        /// </summary>
        public void PrepararParaCarga()
        {
            ConfiguraCarga();

        }

        private void ConfiguraCarga()
        {
            if (EsAlta) idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

        }


        private void LimpiarControles()
        {
        }

        /// <summary>
        /// Sets the three header editors together; any exception raised while setting them is
        /// ignored.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens a stored batch: takes its id, fills the header and appends its events through
        /// BuscarConsulta. The list is not cleared first, so rows already in the grid stay. A null
        /// batch leaves idCarga and the grid unchanged but still switches the buttons to the
        /// stored-batch layout.
        /// </summary>
        public void EjecutarBusquedaConsulta(CDatos.DataModel.Carga carga)
        {

            Cursor.Current = Cursors.WaitCursor;
            if (carga != null) idCarga = carga.CargaId;

            CargarInfoCarga(carga);

            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
            string[] columnasACargar = (from c in gvResultadosDeBusqueda.VisibleColumns
                                        select c.FieldName).ToArray();
            BuscarConsulta(listaEntidades, columnasACargar, carga);
            gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
            gcResultadosDeBusqueda.EndUpdate();
            gvResultadosDeBusqueda_FocusedRowChanged(this, null);

            // The editors are made read-only and then editable again, so the net effect is that
            // date, responsable and notes stay editable for a stored batch.
            EstablecerControlesEnSoloLectura(true);
            deFechaCarga.ReadOnly = false;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;

            //  Estado 0 Nuevo  , Estado 1 Edicion 

            if (Estado == 1) sbGuardar.Enabled = true; else sbGuardar.Enabled = false;
            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            agregaRango = false;
            sbAnterior.Visible = false;
            bbiBorrarCarga.Visible = true;
            sleResponsable.ReadOnly = false;
            meNotas.ReadOnly = false;


            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Rellena el controles de cara de la carga
        /// </summary>
        /// <param name="carga"></param>
        private void CargarInfoCarga(CDatos.DataModel.Carga carga)
        {
            if (carga != null)
            {
                deFechaCarga.EditValue = carga.Fecha;
                // A batch without a responsable leaves the lookup's current selection unchanged.
                if (carga.ResponsableId != null) sleResponsable.EditValue = carga.ResponsableId.Value;
                meNotas.Text = carga.Observaciones;

            }
        }
        /// <summary>
        /// Loads every EventoPodal of the batch with its related rows and maps each one into a
        /// VM_CargasPodal; only events whose Animal was loaded produce a row. Each row gets Estado
        /// 1, which does three things: RowStyle shows it gray, it is left out of the unsaved-row
        /// count, and a grid click on it does not enable Edit and Delete. Any exception, including
        /// a failed cast of the list, is shown as a message.
        /// </summary>
        public void BuscarConsulta(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, CDatos.DataModel.Carga carga)
        {
            try
            {
                List<VM_CargasPodal> listaBovinosRemitados = new List<VM_CargasPodal>();
                // The list must be a BindingList<VM_CargasPodal>; otherwise this cast throws and
                // the catch below reports it.
                BindingList<VM_CargasPodal> lisvm = (BindingList<VM_CargasPodal>)listaDeEntidadesGenerica;
                if (carga != null)
                {
                    using (Model model = ConexionActual.CrearDbContext())
                    {
                        List<EventoPodal> ListaPodales = model.Podales
                                                        .Include(x => x.Responsable)
                                                        .Include(x => x.Diagnostico)
                                                        .Include(x => x.Animal)
                                                        .Include(x => x.Medicamento)
                                                        .Include(x => x.AccionRechazo)
                                                        .Include(x => x.AccionRechazo.Rechazo) // Luego incluimos Rechazo desde AccionRechazo
                                                        .Include(x => x.AccionASeguir)
                                                        .Include(x => x.AccionASeguir.Accion)  // Luego incluimos Accion desde AccionASeguir
                                                        .Where(x => x.CargaId == carga.CargaId)
                                                        .ToList();

                        foreach (EventoPodal EventoPodal in ListaPodales)
                        {
                            VM_CargasPodal entidadOrigen = new VM_CargasPodal();

                            if (EventoPodal.Animal != null)
                            {
                                entidadOrigen.AnimalId = EventoPodal.AnimalId;
                                // Uses the same identifier priority as the Excel import: RP, then
                                // Trazabilidad, then IdentificadorElectronico.
                                if (EventoPodal.Animal.RP != null && EventoPodal.Animal.RP != "") entidadOrigen.RP = EventoPodal.Animal.RP;
                                else if (EventoPodal.Animal.Trazabilidad != null && EventoPodal.Animal.Trazabilidad != "") entidadOrigen.RP = EventoPodal.Animal.Trazabilidad;
                                else if (EventoPodal.Animal.IdentificadorElectronico != null && EventoPodal.Animal.IdentificadorElectronico != "") entidadOrigen.RP = EventoPodal.Animal.IdentificadorElectronico;

                                if (EventoPodal.Medicamento != null)
                                {
                                    entidadOrigen.MedicamentoId = EventoPodal.MedicamentoId;
                                    entidadOrigen.Medicamento = EventoPodal.Medicamento.Descripcion;
                                }

                                if (EventoPodal.Diagnostico != null)
                                {
                                    entidadOrigen.DiagnosticoId = EventoPodal.DiagnosticoId;
                                    entidadOrigen.Diagnostico = EventoPodal.Diagnostico.Descripcion;
                                }

                                if (EventoPodal.AccionASeguir != null && EventoPodal.AccionASeguir.Accion != null)
                                {
                                    entidadOrigen.AccionId = EventoPodal.AccionASeguir.AccionId;
                                    entidadOrigen.Accion = EventoPodal.AccionASeguir.Accion.Detalle;
                                }

                                if (EventoPodal.AccionRechazo != null && EventoPodal.AccionRechazo.Rechazo != null)
                                {
                                    entidadOrigen.RechazoId = EventoPodal.AccionRechazo.RechazoId;
                                    entidadOrigen.Rechazo = EventoPodal.AccionRechazo.Rechazo.Detalle;
                                }

                                // CondicionCorporal is cast to double for the grid column; a
                                // missing value leaves CC unset.
                                if (EventoPodal.CondicionCorporal.HasValue)
                                    entidadOrigen.CC = (double?)EventoPodal.CondicionCorporal.Value;

                                entidadOrigen.Observaciones = EventoPodal.Observaciones;
                                entidadOrigen.Fecha = EventoPodal.Fecha;

                                if (EventoPodal.Responsable != null)
                                {
                                    entidadOrigen.ResponsableId = EventoPodal.ResponsableId;
                                    entidadOrigen.Responsable = EventoPodal.Responsable.Nombre;
                                }

                                if (EventoPodal.OrdenCarga.HasValue)
                                    entidadOrigen.Orden = EventoPodal.OrdenCarga.Value;

                                entidadOrigen.Estado = 1; // Se cargó ok

                                // The stored validation text is copied back, so the
                                // ErrorValidacion column shows what was recorded when the batch
                                // was saved.
                                entidadOrigen.ErrorValidacion = EventoPodal.ErrorValidacion;

                                if (!listaBovinosRemitados.Contains(entidadOrigen))
                                    listaBovinosRemitados.Add(entidadOrigen);
                            }
                        }
                    }
                }

                // As in the imports, each row points to itself through EntidadOrigen so that the
                // edit and delete buttons can find it.
                foreach (VM_CargasPodal entidadOrigen in listaBovinosRemitados)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    lisvm.Add(entidadOrigen);
                }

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
        /// Enables Edit and Delete only for unsaved rows (Estado 0). Clicking a stored row leaves
        /// both buttons in whatever state they already had.
        /// </summary>
        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                //  Tenemos líneas se puede borrar y Editar
                if (gvResultadosDeBusqueda.RowCount > 0)
                {
                    object entidad = gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasPodal;
                    if (entidad != null)
                    {
                        entidad = gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasPodal;
                        VM_CargasPodal entidad2 = (VM_CargasPodal)entidad;
                        if (entidad2.Estado == 0)
                        {
                            sbEditar.Enabled = true;
                            sbEliminar.Enabled = true;
                        }
                    }
                }
            }
        }

        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object entidad = null;
            entidad = gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasPodal;
            if (entidad != null)
            {
                // A row whose animal was never resolved has no AnimalId; 0 is passed and the
                // not-found message is shown.
                VM_CargasPodal entidad2 = (VM_CargasPodal)entidad;
                //  mostra la consulta de carga para ese regostro
                ConsultarRegistro(entidad2.AnimalId ?? 0);
            }
        }
        /// <summary>
        /// Opens the animal card for the given id, with the animal and its IndicadoresAnimal row;
        /// the indicators are null if no such row exists. If a FrmFichaAnimalEventos is already
        /// among this form's MdiChildren, it is only brought forward and keeps showing the animal
        /// it had. An id of 0 finds no animal and shows the not-found message.
        /// </summary>
        private void ConsultarRegistro(int idAni)
        {
            CDatos.DataModel.Animal datosToro = null;

            Cursor.Current = Cursors.WaitCursor;
            using (Model model = ConexionActual.CrearDbContext())
            {
                datosToro = model.Animales.FirstOrDefault(x => (x.AnimalId == idAni));
                var indicadoresAnimal = model.IndicadoresAnimal.FirstOrDefault(x => (x.AnimalId == idAni));

                if (datosToro != null)
                {
                    var existinForm = this.MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);

                    if (!(existinForm is null))
                    {
                        existinForm.BringToFront();
                        return;
                    }
                    var frm = new FrmFichaAnimalEventos();
                    frm.VMAnimal = indicadoresAnimal;
                    frm.Bovino = datosToro;
                    frm.Show();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the grid columns from the bound type with PopulateColumns. Columns are hidden
        /// by name, so the rules below expect names made of col plus the field name, and every name
        /// ending in Id is hidden too. ErrorValidacion, RP and Observaciones must exist as fields,
        /// because their widths are set without a null check. RP gets custom sorting, which
        /// gvResultadosDeBusqueda_CustomColumnSort handles.
        /// </summary>
        public void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();
            gvResultadosDeBusqueda.PopulateColumns();
            string[] columnasNombres = (from c in gvResultadosDeBusqueda.VisibleColumns
                                        select c.FieldName).ToArray();
            foreach (var columnaNombre in columnasNombres)
            {
                columnasCargadas.Add(columnaNombre);
            }

            GridColumn[] cols = (from c in gvResultadosDeBusqueda.Columns
                                 select c).ToArray();

            foreach (GridColumn col in cols)
            {
                if (col.Name == "colEstado") col.Visible = false;
                if (col.Name == "colCodigoValidacion") col.Visible = false;
                if (col.Name.EndsWith("Id")) col.Visible = false;
                if (col.Name == "colValidacion") col.Visible = false;
                if (col.Name == "colEntidadOrigen") col.Visible = false;
                if (col.Name == "colCambioDG") col.Visible = false;
                if (col.Name == "colLinea") col.Visible = false;
            }
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("ErrorValidacion").Width = 350;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("RP").Width = 200;
            gvResultadosDeBusqueda.Columns.ColumnByFieldName("Observaciones").Width = 200;
            gvResultadosDeBusqueda.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        }

        private void NuevaCarga()
        {
            //  Inicializar carga
            LimpiarControles();
            idCarga = -1;
            f = new FocoControles();
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;
            entidadPrincipal = null;
            EntidadOrigen = null;

            CargarCombos();
            bbiBorrarCarga.Visible = false;
            EstablecerControlesEnSoloLectura(false);
            entidadPrincipal = new CDatos.DataModel.EventoAborto();
            agregaRango = false;
            this.listaEntidades.Clear();
            flpBotones.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
        }
        /// <summary>
        /// Colors each row from its displayed ErrorValidacion text: text starting with ok in any
        /// case is white, exactly insertado is dark green, text starting with advertencia is light
        /// yellow, and the final branch is red. The Estado check runs afterwards, so a stored row
        /// (Estado shown as 1) is always gray whatever its validation text says. Empty text keeps
        /// the default colors.
        /// </summary>
        private void gvResultadosDeBusqueda_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            var View = sender as GridView;

            if (e.RowHandle >= 0)
            {
                string category = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);

                if (!string.IsNullOrEmpty(category))
                {
                    if (category.Substring(0, 2).ToLower() == "ok")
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
                    else if (category.Substring(0, 11).ToLower() == "advertencia")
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

                string categoria = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);

                if (categoria == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.HighPriority = true;
                }
            }
        }

        /// <summary>
        /// MAS and DELETE are the tags given to the lookup's plus and delete buttons in
        /// InitializeComponent. Any other button, such as the dropdown, does nothing here.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit editor = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasResponsable();
            }
            if (tag == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }
        /// <summary>
        /// Opens the responsable editor modally, then reloads the active responsables into the
        /// shared RepositorioParametros.Responsables and rebinds the lookup. Other code reading
        /// that cache sees the reload too. The reload runs whether or not a responsable was
        /// created. Proxy creation is disabled, so the cached entities are plain objects.
        /// </summary>
        private void MasResponsable()
        {
            DXApp.Forms.GestionResponsables.FrmCRUDResponsable frmResponsable = new DXApp.Forms.GestionResponsables.FrmCRUDResponsable();
            CDatos.DataModel.Responsable entidad = null;
            frmResponsable.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref entidad, null);
            frmResponsable.ShowDialog();
            using (Model model = ConexionActual.CrearDbContext())
            {
                model.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = model.Responsables
                           .Where(x => x.Activo == true)
                           .ToList();
            }

            listaResponsables = RepositorioParametros.Responsables.ToList();
            var bindinglistanimal1 = new System.Windows.Forms.BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bindinglistanimal1;
        }
        private void deFechaCarga_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        /// <summary>
        /// The Delete key clears the selection from the keyboard, just as the DELETE button does.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEditBase editor = sender as DevExpress.XtraEditors.LookUpEditBase;
            if (e.KeyCode == Keys.Delete && editor != null)
            {
                editor.ClosePopup();
                editor.EditValue = null;
            }
        }
        /// <summary>
        /// A row still needs saving when it has Estado 0 and is not an error (CodigoValidacion
        /// other than 1); error rows and stored rows never trigger the question. Yes disposes the
        /// form, while No and Cancel both keep it open. FrmCargaEventoPodalNEW_FormClosing applies
        /// the same rule.
        /// </summary>
        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            BindingList<VM_CargasPodal> listVM = (BindingList<VM_CargasPodal>)this.listaEntidades;

            var Cantidad = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);

            if (Cantidad.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogRes = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);


                if (dialogRes == DialogResult.Yes)
                {
                    this.Dispose();
                }
                else if (dialogRes == DialogResult.Cancel || dialogRes == DialogResult.No)
                {

                    return;
                }
            }
            else
            {
                this.Dispose();
            }

        }
        /// <summary>
        /// Resolves the identifier to an animal of the current establishment, trying RP, then
        /// IdentificadorElectronico, then Trazabilidad. It then looks for a row on the same Fecha
        /// whose RP equals any of that animal's three identifiers, first in the grid and then in
        /// the current import. For example, if an animal has RP 123 and Trazabilidad T9, a file row
        /// T9 dated the same as a grid row 123 is a duplicate. An unknown animal returns false.
        /// Each call queries the database, so one query runs per imported row.
        /// </summary>
        private bool ValidaBuscarEnLista(string rp, DateTime fecha)
        {
            var existe = false;
            string rpdb = "";
            string iddb = "";
            string traza = "";
            using (Model model = ConexionActual.CrearDbContext())
            {
                // This order differs from ValidaCargaPodalAsync, which tries Trazabilidad before
                // IdentificadorElectronico.
                var myRP = model.Animales.FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                        ?? model.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                        ?? model.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                if (myRP != null)
                {
                    rpdb = myRP.RP;
                    iddb = myRP.IdentificadorElectronico;
                    traza = myRP.Trazabilidad;
                }
            }
            foreach (VM_CargasPodal entidad in this.listaEntidades)
            {
                // Fecha is compared as a full DateTime, so two rows on the same day with different
                // times are not duplicates.
                if (rpdb != "" && rpdb == entidad.RP && fecha == entidad.Fecha)
                {
                    //  ya existe en alguna fila ese RP y fecha en la lista
                    return true;
                }
            }
            foreach (VM_CargasPodal entidad in this.listaEntidades)
            {
                if (traza != "" && traza == entidad.RP && fecha == entidad.Fecha)
                {
                    //  ya existe en alguna fila ese RP y fecha en la lista
                    return true;
                }
            }
            foreach (VM_CargasPodal entidad in this.listaEntidades)
            {
                if (iddb != "" && iddb == entidad.RP && fecha == entidad.Fecha)
                {
                    //  ya existe en alguna fila ese RP y fecha en la lista
                    return true;
                }
            }

            foreach (VM_CargasPodal entidad in this.listaImportada)
            {
                if (rpdb != "")
                {
                    if (rpdb == entidad.RP && fecha == entidad.Fecha)
                    {
                        //  ya existe en alguna fila ese RP y fecha en la lista
                        return true;
                    }
                }
            }
            foreach (VM_CargasPodal entidad in this.listaImportada)
            {
                if (traza != "")
                {
                    if (traza == entidad.RP && fecha == entidad.Fecha)
                    {
                        //  ya existe en alguna fila ese RP y fecha en la lista
                        return true;
                    }
                }
            }
            foreach (VM_CargasPodal entidad in this.listaImportada)
            {
                if (iddb != "")
                {
                    if (iddb == entidad.RP && fecha == entidad.Fecha)
                    {
                        //  ya existe en alguna fila ese RP y fecha en la lista
                        return true;
                    }
                }
            }
            return existe;
        }
        /// <summary>
        /// Prints the grid titled with the establishment name and its owner in parentheses; when
        /// there is no owner the parentheses stay empty, as in Name ().
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, NavElementEventArgs e)
        {
            string propietario2 = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null) propietario2 = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, this.Text, "", "", RepositorioParametros.EstablecimientoActual.Nombre + " (" + propietario2 + ")", true);
        }

        private void bbiBorrarCarga_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaDelBotonEliminar();
        }
        /// <summary>
        /// Called without await from bbiBorrarCarga_ElementClick. The whole form is disabled while
        /// the dialog and the deletion run. After Yes, nothing happens unless idCarga is positive.
        /// On success the animal cache is cleared, the form is hidden while animal and indicator
        /// data reload, and then the form is disposed. On failure a message is shown and the form
        /// is enabled again.
        /// </summary>
        private async void LogicaDelBotonEliminar()
        {
            this.Enabled = false;
            bool puedeBorrar = true;
            String stext = "Desea Borrar la carga de Clínicas correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?\n" + " y todos los eventos asociados. \n"
                                    + "  Esta operación es irreversible!.";
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);

            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {

                if (idCarga > 0)

                {
                    if (puedeBorrar == true)
                    {
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Borrando CargaPodal...");
                        // EliminarCarga closes the splash itself after it commits. This branch
                        // closes it on the failure paths, including the early return when the
                        // batch is not found.
                        if (await EliminarCarga() == false)
                        {
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"),
                                this.Text,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                DefaultBoolean.True);
                        }
                        else
                        {
                            AnimalCache.ClearCacheAnimalesActivos();
                            this.Hide();
                            await DataBases.ActualizarDatosToros();
                            await DataBases.CargarIndicadoresAnimales();
                            this.Dispose();

                        }
                    }
                }
            }
            this.Enabled = true;
        }
        /// <summary>
        /// Deletes every EventoPodal of idCarga inside a transaction and commits. Then, if
        /// Validaciones.CargaVacia reports the batch as empty, the Carga row is removed; otherwise
        /// its Visible is set to 1. That second save runs after the commit, so the event deletions
        /// stay in place even if it fails. Returns false on any exception or when the batch id is
        /// not found, and true otherwise.
        /// </summary>
        private async Task<bool> EliminarCarga()
        {

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (var model = ConexionActual.CrearDbContext())
                {
                    using (var transaction = model.Database.BeginTransaction())
                    {
                        try
                        {
                            Trace.TraceInformation("Iniciando EliminarCargaPodal..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);

                            var carga = model.Cargas.Find(idCarga);
                            if (carga == null)
                            {
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }

                            // Borrar eventos asociados
                            var podalesABorrar = model.Podales
                                                   .Where(a => a.CargaId == idCarga)
                                                   .ToList();

                            Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");
                            Trace.TraceInformation($"Se encontraron {podalesABorrar.Count} podales a borrar.");

                            // Borra todos los eventos
                            model.Podales.RemoveRange(podalesABorrar);

                            await model.SaveChangesAsync();


                            Trace.TraceInformation("Eliminando acciones realacionadas");
                            transaction.Commit();
                            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
                            if (Validaciones.CargaVacia(idCarga) == true)
                            {
                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");

                                // Aquí sí se elimina la carga porque ya no está referenciada
                                var cargaABorrar = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    model.Cargas.Remove(cargaABorrar);
                                }
                            }
                            else
                            {
                                Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                                // Aún quedan eventos, solo se oculta la carga
                                var cargaABorrar = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    cargaABorrar.Visible = 1;
                                    model.Entry(cargaABorrar).State = System.Data.Entity.EntityState.Modified;
                                }
                            }

                            await model.SaveChangesAsync();

                            Trace.TraceInformation("Borrado Ok");
                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            Trace.TraceError("Error en EliminarCargaPodal: " + ex.Message);
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.TraceError("Error en EliminarCargaPodal: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Edits the focused row through its EntidadOrigen. The row's index in listaEntidades is
        /// taken first, FrmEditarPodal is shown modally, and its static Respuesta is read as the
        /// result. The result is validated against the database like an imported row, keeps the
        /// original OrigenCargaId, and replaces the old object at the same index, so the row keeps
        /// its place in the list.
        /// </summary>
        private void sbEditar_Click(object sender, EventArgs e)
        {

            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                //  Editar Linea
                object entidad = gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasPodal;
                if (entidad != null) entidad = (VM_CargasPodal)(gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasPodal).EntidadOrigen;
                if (entidad != null)
                {
                    VM_CargasPodal entidad2 = (VM_CargasPodal)entidad;
                    int entidadIndex = this.listaEntidades.IndexOf(entidad);
                    FrmEditarPodal VirEdicionPodal = new FrmEditarPodal();
                    VirEdicionPodal.Identificacion = entidad2.RP;
                    VirEdicionPodal.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    VirEdicionPodal.CargarEntidadEnControles(entidad2);
                    VirEdicionPodal.lcTitulo.Text = "Edición Podal " + entidad2.RP + " / Fecha: " + entidad2.Fecha.ToShortDateString();
                    VirEdicionPodal.ShowDialog();
                    VM_CargasPodal newEnt = DXApp.Forms.Eventos.FrmEditarPodal.Respuesta;
                    using (Model model = ConexionActual.CrearDbContext())
                    {
                        CDatos.DataModel.Animal datosAnimal = model.Animales.Include(x => x.Podales)
                        .Include(x => x.Descartes)
                            .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP))
                            .FirstOrDefault();
                        if (datosAnimal != null)
                        {
                            RutinasCargas.ValidaCarga_Podal(newEnt, datosAnimal);
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }
                    newEnt.OrigenCargaId = entidad2.OrigenCargaId;
                    // An index of -1 means the row is no longer in the full list, and the edited
                    // result is then dropped.
                    if (entidadIndex != -1)
                    {
                        listaEntidades[entidadIndex] = newEnt;

                    }


                }

            }

            // Edit is disabled after every use, whether or not anything changed, until a grid
            // click on an unsaved row turns it back on.
            sbEditar.Enabled = false;
        }
        private void barButtonItem2_ElementClick(object sender, NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, "Aborto");

        }

        private void barButtonItem3_ElementClick(object sender, NavElementEventArgs e)
        {
            ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, "Aborto");
        }

        /// <summary>
        /// Shows or hides the header row of tlpContenido. The row starts at 42 pixels, so the first
        /// click hides it (0) and the next shows it at 44; the icon switches to match.
        /// </summary>
        private void bbiPanelSuperior_ElementClick(object sender, NavElementEventArgs e)
        {
            // Alterna la visibilidad del panel superior
            if (tlpContenido.RowStyles[1].Height == 0)
            {
                bbiPanelLateral.ImageOptions.SvgImage = DXApp.Properties.Resources.font_icon60698;
                tlpContenido.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 44; // Mostrar panel
            }
            else
            {
                bbiPanelLateral.ImageOptions.SvgImage = DXApp.Properties.Resources.RedEye;
                tlpContenido.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                tlpContenido.RowStyles[1].Height = 0; // Ocultar panel

            }
        }

        /// <summary>
        /// Every DateTime in any column is shown as a date only. The time part stays in the value,
        /// and the duplicate checks compare it.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Verificar si el valor es DateTime
            if (e.Value is DateTime dateValue)
            {
                // Formatear la columna de fecha como "dd/mm/yyyy"
                e.DisplayText = dateValue.ToString("dd/MM/yyyy");
            }
        }
        private void sbAnterior_Click(object sender, EventArgs e)
        {
            string stext = "Desea Eliminar todos los registros de la Carga?.";
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                LimpiarControles();
                rbTodos.Text = "Todos";
                rbConAdvertencia.Text = "Con Advertencia";
                rbConError.Text = "Con Error";
                listaEntidades.Clear();
                agregaRango = false;
            }
        }

        /// <summary>
        /// Works on the focused row's EntidadOrigen; a row without one is ignored.
        /// </summary>
        private void sbEliminar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            object entidad = null;
            entidad = (gvResultadosDeBusqueda.GetFocusedRow() as VM_CargasPodal)?.EntidadOrigen;
            if (entidad != null) Borrar(entidad);
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Removes one row from the in-memory list only; stored events are not deleted here. The
        /// loop keeps the last row with the same RP and Fecha. For example, with matching rows at
        /// positions 0 and 3, position 3 is removed even if position 0 was focused. Afterwards the
        /// active filter is applied again to rebuild the filtered view.
        /// </summary>
        private void Borrar(object entidad)
        {
            VM_CargasPodal Animal = new VM_CargasPodal();
            Animal = (VM_CargasPodal)(entidad);
            //Item seleccionado,Pregunta si esta seguro y borra línea
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de Eliminar una Clínica con fecha " + Animal.Fecha.ToString() + " para el Animal "
                + " " + Animal.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {

                string[] columnasNombres = (from c in gvResultadosDeBusqueda.VisibleColumns
                                            select c.FieldName).ToArray();
                int i = 0;
                int row_to_delete = 0;
                bool encontrado = false;
                foreach (VM_CargasPodal ent in this.listaEntidades)
                {
                    var rp = ent.RP;
                    var fecha = ent.Fecha;
                    if (rp == Animal.RP && fecha == Animal.Fecha)
                    {
                        row_to_delete = i;
                        encontrado = true;
                    }
                    i = i + 1;

                }
                if (encontrado) this.listaEntidades.RemoveAt(row_to_delete);

                listaEntidades.ListChanged += OnListChanged;
                BindingList<VM_CargasPodal> listVM = (BindingList<VM_CargasPodal>)this.listaEntidades;
                listVM.ResetBindings();

                if (rbConError.Checked)
                {
                    BindingList<VM_CargasPodal> lisvm = (BindingList<VM_CargasPodal>)this.listaEntidades;
                    var Cantidad = lisvm.Where(m => m.CodigoValidacion == 1);
                    gcResultadosDeBusqueda.DataSource = Cantidad;
                    PonerTotales();


                }
                else if (rbConAdvertencia.Checked)
                {
                    BindingList<VM_CargasPodal> lisvm = (BindingList<VM_CargasPodal>)this.listaEntidades;
                    var Cantidad = lisvm.Where(m => m.CodigoValidacion == 2);
                    gcResultadosDeBusqueda.DataSource = Cantidad;
                    PonerTotales();
                }
                else if (rbCorrectos.Checked)
                {
                    BindingList<VM_CargasPodal> lisvm = (BindingList<VM_CargasPodal>)this.listaEntidades;
                    var Cantidad = lisvm.Where(m => m.CodigoValidacion == 0);
                    gcResultadosDeBusqueda.DataSource = Cantidad;
                    PonerTotales();
                }


                LimpiarControles();
            }
        }

        protected static void OnListChanged(Object sender, ListChangedEventArgs args)
        {

        }
        /// <summary>
        /// Rebinds the grid to the full list; ResetBindings first tells listeners that the whole
        /// list changed.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                BindingList<VM_CargasPodal> lisvm = (BindingList<VM_CargasPodal>)this.listaEntidades;
                lisvm.ResetBindings();
                gcResultadosDeBusqueda.DataSource = lisvm;
                PonerTotales();
            }
        }

        /// <summary>
        /// Error rows are those with CodigoValidacion 1. The grid gets a LINQ query over the list
        /// rather than a copy, and it receives no change notifications through that query.
        /// </summary>
        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                BindingList<VM_CargasPodal> lisvm = (BindingList<VM_CargasPodal>)this.listaEntidades;
                var Cantidad = lisvm.Where(m => m.CodigoValidacion == 1);
                gcResultadosDeBusqueda.DataSource = Cantidad;
                PonerTotales();
            }
        }

        /// <summary>
        /// Warning rows are those with CodigoValidacion 2.
        /// </summary>
        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                BindingList<VM_CargasPodal> lisvm = (BindingList<VM_CargasPodal>)this.listaEntidades;
                var Cantidad = lisvm.Where(m => m.CodigoValidacion == 2);
                gcResultadosDeBusqueda.DataSource = Cantidad;
                PonerTotales();
            }
        }
        /// <summary>
        /// Correct rows are those with CodigoValidacion 0. Unlike the other radios, this one is
        /// wired to Click, not CheckedChanged.
        /// </summary>
        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                BindingList<VM_CargasPodal> lisvm = (BindingList<VM_CargasPodal>)this.listaEntidades;
                var Cantidad = lisvm.Where(m => m.CodigoValidacion == 0);
                gcResultadosDeBusqueda.DataSource = Cantidad;
                PonerTotales();
            }
        }
        /// <summary>
        /// If saving throws, this restores the splash, the cursor and the enabled state.
        /// LogicadelBotonGuardar disables the form before doing any work and would otherwise leave
        /// it disabled.
        /// </summary>
        private async void sbGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                await LogicadelBotonGuardar();
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                Cursor.Current = Cursors.Default;
                this.Enabled = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the whole list through RutinasCargas.GuardarCarga_PodalAsync, first updating the
        /// batch header when editing a stored batch. On success the animal cache is cleared and the
        /// indicators are reloaded. Either way, the grid then shows only non-error rows and the
        /// filter radios are hidden.
        /// </summary>
        private async Task LogicadelBotonGuardar()
        {
            int ResponsableId = 0;

            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");
            // The lookup's value is parsed as the responsable id, with 0 meaning none was chosen.
            // A value that is not an integer throws, and sbGuardar_Click reports it.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") ResponsableId = int.Parse(sleResponsable.EditValue.ToString());

            if (Estado == 1 && idCarga > 0)
            {
                using (Model model = ConexionActual.CrearDbContext())
                {
                    var myCarga = model.Cargas.FirstOrDefault(x => x.CargaId == idCarga);
                    if (myCarga != null)
                    {
                        // Only a chosen responsable overwrites the stored one, so clearing the
                        // lookup keeps the batch's previous responsable. The date is stored
                        // without its time.
                        if (ResponsableId > 0)
                            myCarga.ResponsableId = ResponsableId;
                        myCarga.Fecha = deFechaCarga.DateTime.Date;
                        myCarga.Observaciones = meNotas.Text;
                        // The entity was loaded by this same context; setting its state to
                        // Modified marks every column for update.
                        model.Cargas.Attach(myCarga);
                        model.Entry(myCarga).State = System.Data.Entity.EntityState.Modified;
                        model.SaveChanges();
                    }

                }
            }



            // Runs in both modes with idCarga as it stands, which is still -1 if nothing has set
            // it, for example after rows were added only through the selection dialogs.
            bool guardo = await RutinasCargas.GuardarCarga_PodalAsync(idCarga, deFechaCarga.DateTime, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasPodal>)listaEntidades);


            if (guardo == false)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log",
                    this.Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.True);
                // After a failed save the list is kept, so the grid below still shows the rows and
                // closing will ask about unsaved rows.
            }
            else
            {
                AnimalCache.ClearCacheAnimalesActivos();
                await DataBases.CargarIndicadoresAnimales();
            }
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();


            BindingList<VM_CargasPodal> listVM = (BindingList<VM_CargasPodal>)this.listaEntidades;
            // After saving, the grid shows only rows without errors. The filter radios are hidden;
            // after a successful save the row buttons are disabled, so the batch cannot be changed
            // further from here.
            var sel = listVM.Where(m => m.CodigoValidacion != 1);
            gcResultadosDeBusqueda.DataSource = sel;
            PonerTotales();
            lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            sbGuardar.Enabled = false;
            sbEliminar.Enabled = false;
            sbAnterior.Enabled = false;
            sbEditar.Enabled = false;
            if (guardo == false)
            {
                sbGuardar.Enabled = true;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
            }
            Cursor.Current = Cursors.Default;
            this.Enabled = true;


        }
        private void FrmCargaEventoPodalNEW_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the same unsaved-row rule as the close button. Keeping the form open requires
        /// setting e.Cancel. Answering Yes, or having nothing unsaved, disposes the form from
        /// inside the closing event.
        /// </summary>
        private void FrmCargaEventoPodalNEW_FormClosing(object sender, FormClosingEventArgs e)
        {
            BindingList<VM_CargasPodal> listVM = (BindingList<VM_CargasPodal>)this.listaEntidades;

            var Cantidad = listVM.Where(m => m.Estado == 0 && m.CodigoValidacion != 1);

            if (Cantidad.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogRes = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (dialogRes == DialogResult.Yes)
                {
                    this.Dispose();
                }
                else if (dialogRes == DialogResult.Cancel || dialogRes == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                this.Dispose();
            }
        }
        /// <summary>
        /// Splits an identifier into its leading letters, the digits right after them, and whatever
        /// follows the first run of letters and digits. For example, AB123-X gives AB, 123 and -X,
        /// and 12A5 gives an empty prefix, 12 and an empty rest. With no digits, or digits too long
        /// for a decimal, the number is decimal.MaxValue. Null or empty input gives empty texts and
        /// MaxValue.
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            if (string.IsNullOrEmpty(input))
                return Tuple.Create("", decimal.MaxValue, "");

            string freeStyle = new string(input.TakeWhile(char.IsLetter).ToArray());
            string numero = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());
            string resto = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            // Parsear solo los números como decimal
            decimal numeroDecimal = decimal.MaxValue;
            if (decimal.TryParse(numero, out decimal freeStyleValue))
            {
                numeroDecimal = freeStyleValue;
            }

            // Crear y devolver una tupla
            return Tuple.Create(freeStyle, numeroDecimal, resto);
        }

        /// <summary>
        /// Orders RP values by number first, then by letter prefix ignoring case, then by the rest.
        /// For example, B2 sorts before A10 because 2 is less than 10, and 10 sorts before A10
        /// because the numbers tie and an empty prefix comes first. Identifiers without digits go
        /// last. Other columns keep the grid's default sort.
        /// </summary>
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                var parts1 = ExtraerPartes(e.Value1?.ToString());
                var parts2 = ExtraerPartes(e.Value2?.ToString());

                // Comparar según las especificaciones
                int comparison = parts1.Item2.CompareTo(parts2.Item2);
                if (comparison != 0)
                {
                    e.Result = comparison;
                }
                else
                {
                    int cmpFreeStyle = string.Compare(parts1.Item1, parts2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (cmpFreeStyle != 0)
                    {
                        e.Result = cmpFreeStyle;
                    }
                    else
                    {
                        e.Result = string.Compare(parts1.Item3, parts2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Whenever the view has rows, the first row is focused after each sort.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            var view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }


        }

        /// <summary>
        /// Passes the form's own BindingList to FrmSeleccionarAnimalesPodal, so whatever the dialog
        /// adds or removes is what the grid shows. Afterwards the buttons and radios are enabled
        /// whether or not anything was added. Unlike the imports, this path looks up no batch id.
        /// </summary>
        private void bbiSeleccionar_ElementClick(object sender, NavElementEventArgs e)
        {
            FrmSeleccionarAnimalesPodal frmAgregarCodigosxRangoNEW = new FrmSeleccionarAnimalesPodal((BindingList<VM_CargasPodal>)listaEntidades);
            frmAgregarCodigosxRangoNEW.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            frmAgregarCodigosxRangoNEW.ShowDialog();
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            PonerTotales();
            sbGuardar.Enabled = true;
            lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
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
        /// Follows the same steps as bbiSeleccionar_ElementClick, with the rows entered by caravana
        /// in FrmCargaCaravanaPodal.
        /// </summary>
        private void bbiCaravana_ElementClick(object sender, NavElementEventArgs e)
        {
            FrmCargaCaravanaPodal frmAgregarCodigosxCaravanaNEW = new FrmCargaCaravanaPodal((BindingList<VM_CargasPodal>)listaEntidades);
            frmAgregarCodigosxCaravanaNEW.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            frmAgregarCodigosxCaravanaNEW.ShowDialog();
            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            PonerTotales();
            sbGuardar.Enabled = true;
            lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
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
            if (sender is DevExpress.XtraEditors.DateEdit de &&
                de.EditValue is DateTime dt)
            {
                if (de.Text.Length == 2)//si queda solo día y mes
                {
                    de.Text = dt.ToString("dd/MM");//le saca el año
                }
                else if (de.Text.Length == 5)//si queda día/mes/año
                {
                    de.Text = dt.ToString("dd/MM/yyyy");//le pone solo el anio
                }
            }
        }

        /// <summary>
        /// Clears any error on the date editor, then rewrites short texts from the current
        /// EditValue: a two-character text becomes day/month, and a five-character text becomes the
        /// full day/month/year.
        /// </summary>
        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");
            if (sender is DevExpress.XtraEditors.DateEdit de &&
                de.EditValue is DateTime dt)
            {
                if (de.Text.Length == 2)//si queda solo día y mes
                {
                    de.Text = dt.ToString("dd/MM");//le saca el año
                }
                else if (de.Text.Length == 5)//si queda día/mes/año
                {
                    de.Text = dt.ToString("dd/MM/yyyy");//le pone solo el anio
                }
            }
        }

        /// <summary>
        /// Follows the same steps as bbiExcel_ElementClick around ImportarSW, and also enables the
        /// Correctos radio.
        /// </summary>
        private async void bbiSW_ElementClick(object sender, NavElementEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (idCarga <= 0) idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                //revision

                //Busco en frmcontainer y si existe lleno y salgo
                var frm = ((Form)CPrimario.MainForm).MdiChildren.FirstOrDefault(x => x is FrmCargaEventoPodalNEW);

                if (!(frm is null))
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
                lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;

                PonerTotales();
                this.Enabled = true;
            }
            catch (Exception exo)
            {
                MessageBox.Show(exo.ToString());
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Reads a semicolon-separated .sw file line by line in the system's default ANSI encoding
        /// and keeps only records whose first field is 8. Each record needs at least twelve fields.
        /// Field 4 must be a dd/MM/yyyy date and field 8, when present, an integer; otherwise the
        /// whole import stops and the message shows the offending line. Records become rows with
        /// origin 5 and go through the same duplicate check and database validation as the Excel
        /// import, but without the empty-date check.
        /// </summary>
        public async Task ImportarSW()
        {
            string ruta = "";
            string line = "";
            double cc = 0;
            string rp = "";
            int sec = 1;
            bool enActualizacion = false;
            try
            {
                System.Windows.Forms.OpenFileDialog openfile1 = new System.Windows.Forms.OpenFileDialog();
                openfile1.Filter = "Archivos de Podales (Pat*.sw)|Pat*.sw";
                openfile1.Title = "Seleccione el archivo de Podales";
                openfile1.FileName = string.Empty;

                if (openfile1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        // The grid is cleared before the file is read, so a file that fails to
                        // read or parse leaves the grid empty.
                        if (!agregaRango) listaEntidades.Clear();

                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        Cursor.Current = Cursors.WaitCursor;
                        // The form stays disabled until the caller sets this.Enabled = true.
                        // ImportarSW catches its own errors, so bbiSW_ElementClick always reaches
                        // that line after an import starts.
                        this.Enabled = false;

                        listaImportada = new List<VM_CargasPodal>();

                        listaImportada.Clear();
                        gcResultadosDeBusqueda.BeginUpdate();
                        enActualizacion = true;
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        string[] columnasACargar = (from c in gvResultadosDeBusqueda.VisibleColumns
                                                    select c.FieldName).ToArray();
                        using (var reader = new StreamReader(ruta, Encoding.Default))
                        {
                            while ((line = reader.ReadLine()) != null)
                            {
                                string[] fields = line.Split(';');
                                // Records of any other type are skipped without using an Orden
                                // number.
                                if (fields[0] == "8")
                                {
                                    // rp and cc are reset per record. When fields 1, 2 and 3 are
                                    // all empty, or field 3 is "0", rp stays empty. Field 1 is taken
                                    // untrimmed; fields 2 and 3 are trimmed.
                                    rp = "";
                                    cc = 0;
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
                                    // An empty or unparsable field 9 leaves cc at zero.
                                    // double.TryParse uses the current culture, so the decimal
                                    // separator follows the machine settings.
                                    if (fields[9] != null && fields[9] != "")
                                    {
                                        double ccValue;
                                        if (double.TryParse(fields[9], out ccValue))
                                        {
                                            cc = ccValue;
                                        }
                                    }

                                    VM_CargasPodal entidad = new VM_CargasPodal();
                                    entidad.RP = rp;
                                    // ParseExact with the invariant culture accepts only a
                                    // two-digit day, a two-digit month and a four-digit year
                                    // separated by slashes; anything else throws and ends the
                                    // import.
                                    entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", CultureInfo.InvariantCulture);
                                    entidad.Medicamento = fields[5].Trim();
                                    entidad.Diagnostico = fields[6].Trim();
                                    // Si fields[8] es "1" usar Rechazo, de lo contrario usar Accion
                                    if (fields[8] != null && fields[8] != "")
                                    {
                                        // Field 8 decides where field 7 goes: 1 puts it in
                                        // Rechazo, any other number puts it in Accion, and an
                                        // empty field 8 also means Accion.
                                        if (int.Parse(fields[8]) == 1)
                                            entidad.Rechazo = fields[7].Trim();
                                        else
                                            entidad.Accion = fields[7].Trim();
                                    }
                                    else
                                        entidad.Accion = fields[7].Trim();
                                    entidad.Responsable = fields[10].Trim();
                                    entidad.Observaciones = fields[11].Trim();
                                    entidad.CC = cc; // Agregar el valor de CC a la entidad
                                    entidad.Orden = sec++;
                                    entidad.Estado = 0;
                                    entidad.OrigenCargaId = 5;
                                    // Unlike in the Excel import, a missing or unreadable date
                                    // never reaches this check, because ParseExact has already
                                    // thrown.
                                    if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                                    {
                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }
                                    listaImportada.Add(entidad);
                                }
                            }
                        }

                        await ValidaCargaPodalAsync(listaImportada);

                        BindingList<VM_CargasPodal> listVM = (BindingList<VM_CargasPodal>)this.listaEntidades;
                        foreach (VM_CargasPodal entidadOrigen in listaImportada)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }
                        // Columns are rebuilt after the rows are added, so
                        // InicializarEstadoDeColumnas reapplies the widths, the hidden columns and
                        // the RP sort mode.
                        InicializarEstadoDeColumnas();
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

                    }
                }
            }
            catch (Exception ex)
            {
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                // line holds the last line read, so the message points at the record that failed.
                // A failure after the whole file was read shows an empty line part.
                MessageBox.Show("error en linea: " + line + ex.ToString());
            }
        }

        /// <summary>
        /// Releases the components container before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a three-row table holding the navigation buttons (45 pixels), the
        /// batch header editors (42 pixels, shown or hidden by bbiPanelLateral), and a tab with the
        /// read-only grid, the filter radios and the row buttons. It also wires the handlers:
        /// bbiImportarExcel runs bbiExcel_ElementClick, bbiImportarSW runs bbiSW_ElementClick, and
        /// navButton2 runs bbNuevoSalir_ElementClick. Borrar Carga starts hidden, and Guardar,
        /// Eliminar and Editar start disabled. The responsable lookup's plus and delete buttons
        /// carry the MAS and DELETE tags. The constructor replaces the fixed date set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaEventoPodalNEW));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tlpContenido = new System.Windows.Forms.TableLayoutPanel();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiBorrarCarga = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiCabeceraExcel = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiCaravana = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiSeleccionar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImportarExcel = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImportarSW = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiImprimir = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiPanelLateral = new DevExpress.XtraBars.Navigation.NavButton();
            this.navButton2 = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.tnpDetalle = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.flpBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.sbGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.sbEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.sbAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.sbEditar = new DevExpress.XtraEditors.SimpleButton();
            this.gcResultadosDeBusqueda = new DevExpress.XtraGrid.GridControl();
            this.gvResultadosDeBusqueda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cardView4 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rbConError = new System.Windows.Forms.RadioButton();
            this.rbTodos = new System.Windows.Forms.RadioButton();
            this.rbCorrectos = new System.Windows.Forms.RadioButton();
            this.rbConAdvertencia = new System.Windows.Forms.RadioButton();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTodos = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAdvertencia = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCorrectos = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciErrores = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.deFechaCarga = new DevExpress.XtraEditors.DateEdit();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.meNotas = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgCabeceraCarga = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciFechaCarga = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolbarFormManager1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tlpContenido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.tnpDetalle.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            this.flpBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTodos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAdvertencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCorrectos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciErrores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCarga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCarga.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCabeceraCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpContenido
            // 
            this.tlpContenido.ColumnCount = 1;
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.Controls.Add(this.tileNavPane1, 0, 0);
            this.tlpContenido.Controls.Add(this.tabPane1, 0, 2);
            this.tlpContenido.Controls.Add(this.layoutControl1, 0, 1);
            this.tlpContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContenido.Location = new System.Drawing.Point(5, 36);
            this.tlpContenido.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContenido.Name = "tlpContenido";
            this.tlpContenido.RowCount = 3;
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.Size = new System.Drawing.Size(1197, 590);
            this.tlpContenido.TabIndex = 43;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.FromArgb(199, 207, 217);
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.bbiBorrarCarga);
            this.tileNavPane1.Buttons.Add(this.bbiCabeceraExcel);
            this.tileNavPane1.Buttons.Add(this.bbiCaravana);
            this.tileNavPane1.Buttons.Add(this.bbiSeleccionar);
            this.tileNavPane1.Buttons.Add(this.bbiImportarExcel);
            this.tileNavPane1.Buttons.Add(this.bbiImportarSW);
            this.tileNavPane1.Buttons.Add(this.bbiImprimir);
            this.tileNavPane1.Buttons.Add(this.bbiPanelLateral);
            this.tileNavPane1.Buttons.Add(this.navButton2);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tlpContenido.SetColumnSpan(this.tileNavPane1, 2);
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
            this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(1197, 45);
            this.tileNavPane1.TabIndex = 116;
            // 
            // bbiBorrarCarga
            // 
            this.bbiBorrarCarga.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiBorrarCarga.Caption = null;
            this.bbiBorrarCarga.ImageOptions.SvgImage = DXApp.Properties.Resources.ErrorBadge;
            this.bbiBorrarCarga.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiBorrarCarga.Name = "bbiBorrarCarga";
            toolTipItem1.Text = "Borrar Carga";
            superToolTip1.Items.Add(toolTipItem1);
            this.bbiBorrarCarga.SuperTip = superToolTip1;
            this.bbiBorrarCarga.Visible = false;
            this.bbiBorrarCarga.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiBorrarCarga_ElementClick);
            // 
            // bbiCabeceraExcel
            // 
            this.bbiCabeceraExcel.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiCabeceraExcel.Caption = null;
            this.bbiCabeceraExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiCabeceraExcel.ImageOptions.SvgImage")));
            this.bbiCabeceraExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiCabeceraExcel.Name = "bbiCabeceraExcel";
            toolTipItem2.Text = "Generar Plantilla Excel";
            superToolTip2.Items.Add(toolTipItem2);
            this.bbiCabeceraExcel.SuperTip = superToolTip2;
            this.bbiCabeceraExcel.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiCabeceraExcel_ElementClick);
            // 
            // bbiCaravana
            // 
            this.bbiCaravana.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiCaravana.Caption = null;
            this.bbiCaravana.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiCaravana.ImageOptions.SvgImage")));
            this.bbiCaravana.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiCaravana.Name = "bbiCaravana";
            toolTipItem3.Text = "Cargar Animales por Caravana";
            superToolTip3.Items.Add(toolTipItem3);
            this.bbiCaravana.SuperTip = superToolTip3;
            this.bbiCaravana.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiCaravana_ElementClick);
            // 
            // bbiSeleccionar
            // 
            this.bbiSeleccionar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiSeleccionar.Caption = null;
            this.bbiSeleccionar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiSeleccionar.ImageOptions.SvgImage")));
            this.bbiSeleccionar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiSeleccionar.Name = "bbiSeleccionar";
            toolTipItem4.Text = "Cargar Animales por Rango\r\n";
            superToolTip4.Items.Add(toolTipItem4);
            this.bbiSeleccionar.SuperTip = superToolTip4;
            this.bbiSeleccionar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiSeleccionar_ElementClick);
            // 
            // bbiImportarExcel
            // 
            this.bbiImportarExcel.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiImportarExcel.Caption = null;
            this.bbiImportarExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImportarExcel.ImageOptions.SvgImage")));
            this.bbiImportarExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiImportarExcel.Name = "bbiImportarExcel";
            toolTipItem5.Text = "Importar desde Excel";
            superToolTip5.Items.Add(toolTipItem5);
            this.bbiImportarExcel.SuperTip = superToolTip5;
            this.bbiImportarExcel.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiExcel_ElementClick);
            // 
            // bbiImportarSW
            // 
            this.bbiImportarSW.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiImportarSW.Caption = null;
            this.bbiImportarSW.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImportarSW.ImageOptions.SvgImage")));
            this.bbiImportarSW.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiImportarSW.Name = "bbiImportarSW";
            toolTipItem6.Text = "Importar desde SW Dr Ruiz";
            superToolTip6.Items.Add(toolTipItem6);
            this.bbiImportarSW.SuperTip = superToolTip6;
            this.bbiImportarSW.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiSW_ElementClick);
            // 
            // bbiImprimir
            // 
            this.bbiImprimir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
            this.bbiImprimir.Caption = null;
            this.bbiImprimir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiImprimir.ImageOptions.SvgImage")));
            this.bbiImprimir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiImprimir.Name = "bbiImprimir";
            toolTipItem7.Text = "Imprimir";
            superToolTip7.Items.Add(toolTipItem7);
            this.bbiImprimir.SuperTip = superToolTip7;
            this.bbiImprimir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiImprimir_ElementClick);
            // 
            // bbiPanelLateral
            // 
            this.bbiPanelLateral.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbiPanelLateral.Caption = null;
            this.bbiPanelLateral.ImageOptions.SvgImage = DXApp.Properties.Resources.font_icon60698;
            this.bbiPanelLateral.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.bbiPanelLateral.Name = "bbiPanelLateral";
            toolTipItem8.Text = "Ocultar / Mostrar Panel Superior";
            superToolTip8.Items.Add(toolTipItem8);
            this.bbiPanelLateral.SuperTip = superToolTip8;
            this.bbiPanelLateral.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiPanelSuperior_ElementClick);
            // 
            // navButton2
            // 
            this.navButton2.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.navButton2.Caption = null;
            this.navButton2.ImageOptions.SvgImage = DXApp.Properties.Resources.CalculatorMultiply;
            this.navButton2.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.navButton2.Name = "navButton2";
            toolTipItem9.Text = "Cerrar Carga Patología Podal";
            superToolTip9.Items.Add(toolTipItem9);
            this.navButton2.SuperTip = superToolTip9;
            this.navButton2.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbNuevoSalir_ElementClick);
            // 
            // tileNavCategory3
            // 
            this.tileNavCategory3.Caption = "tileNavCategory3";
            this.tileNavCategory3.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.tileNavItem1,
            this.tileNavItem2,
            this.tileNavItem3,
            this.tileNavItem4,
            this.tileNavItem5});
            this.tileNavCategory3.Name = "tileNavCategory3";
            this.tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "tileNavCategory3";
            this.tileNavCategory3.Tile.Elements.Add(tileItemElement1);
            this.tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            this.tileNavItem1.Caption = "tileNavItem1";
            this.tileNavItem1.Name = "tileNavItem1";
            this.tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "tileNavItem1";
            this.tileNavItem1.Tile.Elements.Add(tileItemElement2);
            this.tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            this.tileNavItem2.Caption = "tileNavItem2";
            this.tileNavItem2.Name = "tileNavItem2";
            this.tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement3.Text = "tileNavItem2";
            this.tileNavItem2.Tile.Elements.Add(tileItemElement3);
            this.tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            this.tileNavItem3.Caption = "tileNavItem3";
            this.tileNavItem3.Name = "tileNavItem3";
            this.tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement4.Text = "tileNavItem3";
            this.tileNavItem3.Tile.Elements.Add(tileItemElement4);
            this.tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            this.tileNavItem4.Caption = "tileNavItem4";
            this.tileNavItem4.Name = "tileNavItem4";
            this.tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement5.Text = "tileNavItem4";
            this.tileNavItem4.Tile.Elements.Add(tileItemElement5);
            this.tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            this.tileNavItem5.Caption = "tileNavItem5";
            this.tileNavItem5.Name = "tileNavItem5";
            this.tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement6.Text = "tileNavItem5";
            this.tileNavItem5.Tile.Elements.Add(tileItemElement6);
            this.tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // tabPane1
            // 
            this.tabPane1.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPane1.Appearance.Options.UseBackColor = true;
            this.tabPane1.Controls.Add(this.tnpDetalle);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(3, 90);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tnpDetalle});
            this.tabPane1.RegularSize = new System.Drawing.Size(1191, 497);
            this.tabPane1.SelectedPage = this.tnpDetalle;
            this.tabPane1.Size = new System.Drawing.Size(1191, 497);
            this.tabPane1.TabIndex = 53;
            this.tabPane1.Text = "tpGeneral";
            // 
            // tnpDetalle
            // 
            this.tnpDetalle.Caption = "Detalle de la Carga";
            this.tnpDetalle.Controls.Add(this.tableLayoutPanel4);
            this.tnpDetalle.Name = "tnpDetalle";
            this.tnpDetalle.Size = new System.Drawing.Size(1191, 464);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.layoutControl2, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 94.16244F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 464F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1191, 464);
            this.tableLayoutPanel4.TabIndex = 68;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.flpBotones);
            this.layoutControl2.Controls.Add(this.gcResultadosDeBusqueda);
            this.layoutControl2.Controls.Add(this.rbConError);
            this.layoutControl2.Controls.Add(this.rbTodos);
            this.layoutControl2.Controls.Add(this.rbCorrectos);
            this.layoutControl2.Controls.Add(this.rbConAdvertencia);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(3, 3);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup3;
            this.layoutControl2.Size = new System.Drawing.Size(1185, 458);
            this.layoutControl2.TabIndex = 64;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // flpBotones
            // 
            this.flpBotones.BackColor = System.Drawing.Color.Transparent;
            this.flpBotones.Controls.Add(this.sbGuardar);
            this.flpBotones.Controls.Add(this.sbEliminar);
            this.flpBotones.Controls.Add(this.sbAnterior);
            this.flpBotones.Controls.Add(this.sbEditar);
            this.flpBotones.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpBotones.Location = new System.Drawing.Point(343, 431);
            this.flpBotones.Margin = new System.Windows.Forms.Padding(0);
            this.flpBotones.Name = "flpBotones";
            this.flpBotones.Size = new System.Drawing.Size(840, 25);
            this.flpBotones.TabIndex = 4;
            // 
            // sbGuardar
            // 
            this.sbGuardar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbGuardar.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.sbGuardar.Appearance.Options.UseBackColor = true;
            this.sbGuardar.Appearance.Options.UseFont = true;
            this.sbGuardar.Enabled = false;
            this.sbGuardar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbGuardar.Location = new System.Drawing.Point(737, 0);
            this.sbGuardar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.sbGuardar.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbGuardar.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbGuardar.Name = "sbGuardar";
            this.sbGuardar.Size = new System.Drawing.Size(100, 22);
            this.sbGuardar.TabIndex = 4;
            this.sbGuardar.Text = "Guardar Carga";
            this.sbGuardar.Click += new System.EventHandler(this.sbGuardar_Click);
            // 
            // sbEliminar
            // 
            this.sbEliminar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbEliminar.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.sbEliminar.Appearance.Options.UseBackColor = true;
            this.sbEliminar.Appearance.Options.UseFont = true;
            this.sbEliminar.Enabled = false;
            this.sbEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbEliminar.Location = new System.Drawing.Point(631, 0);
            this.sbEliminar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.sbEliminar.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbEliminar.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbEliminar.Name = "sbEliminar";
            this.sbEliminar.Size = new System.Drawing.Size(100, 22);
            this.sbEliminar.TabIndex = 5;
            this.sbEliminar.Text = "Eliminar Fila";
            this.sbEliminar.Click += new System.EventHandler(this.sbEliminar_Click);
            // 
            // sbAnterior
            // 
            this.sbAnterior.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbAnterior.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.sbAnterior.Appearance.Options.UseBackColor = true;
            this.sbAnterior.Appearance.Options.UseFont = true;
            this.sbAnterior.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbAnterior.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbAnterior.Location = new System.Drawing.Point(525, 0);
            this.sbAnterior.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.sbAnterior.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbAnterior.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbAnterior.Name = "sbAnterior";
            this.sbAnterior.Size = new System.Drawing.Size(100, 22);
            this.sbAnterior.TabIndex = 1;
            this.sbAnterior.Text = "Quitar Todos";
            this.sbAnterior.Click += new System.EventHandler(this.sbAnterior_Click);
            // 
            // sbEditar
            // 
            this.sbEditar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbEditar.Appearance.Font = new System.Drawing.Font("Lato", 9F);
            this.sbEditar.Appearance.Options.UseBackColor = true;
            this.sbEditar.Appearance.Options.UseFont = true;
            this.sbEditar.Enabled = false;
            this.sbEditar.Location = new System.Drawing.Point(419, 0);
            this.sbEditar.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.sbEditar.MaximumSize = new System.Drawing.Size(100, 22);
            this.sbEditar.MinimumSize = new System.Drawing.Size(100, 22);
            this.sbEditar.Name = "sbEditar";
            this.sbEditar.Size = new System.Drawing.Size(100, 22);
            this.sbEditar.TabIndex = 79;
            this.sbEditar.Text = "Editar Fila";
            this.sbEditar.Click += new System.EventHandler(this.sbEditar_Click);
            // 
            // gcResultadosDeBusqueda
            // 
            this.gcResultadosDeBusqueda.Location = new System.Drawing.Point(2, 2);
            this.gcResultadosDeBusqueda.MainView = this.gvResultadosDeBusqueda;
            this.gcResultadosDeBusqueda.Name = "gcResultadosDeBusqueda";
            this.gcResultadosDeBusqueda.Size = new System.Drawing.Size(1181, 425);
            this.gcResultadosDeBusqueda.TabIndex = 0;
            this.gcResultadosDeBusqueda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvResultadosDeBusqueda,
            this.cardView4,
            this.gridView8});
            this.gcResultadosDeBusqueda.Click += new System.EventHandler(this.gcResultadosDeBusqueda_Click);
            this.gcResultadosDeBusqueda.DoubleClick += new System.EventHandler(this.gcResultadosDeBusqueda_DoubleClick);
            // 
            // gvResultadosDeBusqueda
            // 
            this.gvResultadosDeBusqueda.Appearance.Empty.Options.UseTextOptions = true;
            this.gvResultadosDeBusqueda.GridControl = this.gcResultadosDeBusqueda;
            this.gvResultadosDeBusqueda.Name = "gvResultadosDeBusqueda";
            this.gvResultadosDeBusqueda.OptionsBehavior.Editable = false;
            this.gvResultadosDeBusqueda.OptionsFind.AlwaysVisible = true;
            this.gvResultadosDeBusqueda.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gvResultadosDeBusqueda.OptionsPrint.AllowMultilineHeaders = true;
            this.gvResultadosDeBusqueda.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvResultadosDeBusqueda.OptionsView.ColumnAutoWidth = false;
            this.gvResultadosDeBusqueda.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvResultadosDeBusqueda.OptionsView.RowAutoHeight = true;
            this.gvResultadosDeBusqueda.OptionsView.ShowAutoFilterRow = true;
            this.gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            this.gvResultadosDeBusqueda.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvResultadosDeBusqueda_RowStyle);
            this.gvResultadosDeBusqueda.EndSorting += new System.EventHandler(this.gvResultadosDeBusqueda_EndSorting);
            this.gvResultadosDeBusqueda.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gvResultadosDeBusqueda_CustomColumnSort);
            this.gvResultadosDeBusqueda.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gvResultadosDeBusqueda_CustomColumnDisplayText);
            // 
            // cardView4
            // 
            this.cardView4.GridControl = this.gcResultadosDeBusqueda;
            this.cardView4.Name = "cardView4";
            this.cardView4.OptionsBehavior.Editable = false;
            this.cardView4.OptionsBehavior.FieldAutoHeight = true;
            this.cardView4.OptionsFind.AlwaysVisible = true;
            // 
            // gridView8
            // 
            this.gridView8.GridControl = this.gcResultadosDeBusqueda;
            this.gridView8.Name = "gridView8";
            // 
            // rbConError
            // 
            this.rbConError.BackColor = System.Drawing.Color.Transparent;
            this.rbConError.Enabled = false;
            this.rbConError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbConError.Location = new System.Drawing.Point(253, 431);
            this.rbConError.Name = "rbConError";
            this.rbConError.Size = new System.Drawing.Size(86, 25);
            this.rbConError.TabIndex = 1;
            this.rbConError.Text = "Con Errores";
            this.rbConError.UseVisualStyleBackColor = false;
            this.rbConError.CheckedChanged += new System.EventHandler(this.rbConError_CheckedChanged);
            // 
            // rbTodos
            // 
            this.rbTodos.BackColor = System.Drawing.Color.Transparent;
            this.rbTodos.Checked = true;
            this.rbTodos.Enabled = false;
            this.rbTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbTodos.Location = new System.Drawing.Point(2, 431);
            this.rbTodos.Name = "rbTodos";
            this.rbTodos.Size = new System.Drawing.Size(59, 25);
            this.rbTodos.TabIndex = 2;
            this.rbTodos.TabStop = true;
            this.rbTodos.Text = "Todos";
            this.rbTodos.UseVisualStyleBackColor = false;
            this.rbTodos.CheckedChanged += new System.EventHandler(this.rbTodos_CheckedChanged);
            // 
            // rbCorrectos
            // 
            this.rbCorrectos.BackColor = System.Drawing.Color.Transparent;
            this.rbCorrectos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbCorrectos.Location = new System.Drawing.Point(177, 431);
            this.rbCorrectos.Name = "rbCorrectos";
            this.rbCorrectos.Size = new System.Drawing.Size(72, 25);
            this.rbCorrectos.TabIndex = 3;
            this.rbCorrectos.TabStop = true;
            this.rbCorrectos.Text = "Correctos";
            this.rbCorrectos.UseVisualStyleBackColor = false;
            this.rbCorrectos.Click += new System.EventHandler(this.rbCorrectos_Click);
            // 
            // rbConAdvertencia
            // 
            this.rbConAdvertencia.BackColor = System.Drawing.Color.Transparent;
            this.rbConAdvertencia.Enabled = false;
            this.rbConAdvertencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbConAdvertencia.Location = new System.Drawing.Point(65, 431);
            this.rbConAdvertencia.Name = "rbConAdvertencia";
            this.rbConAdvertencia.Size = new System.Drawing.Size(108, 25);
            this.rbConAdvertencia.TabIndex = 1;
            this.rbConAdvertencia.Text = "Con Advertencia";
            this.rbConAdvertencia.UseVisualStyleBackColor = false;
            this.rbConAdvertencia.CheckedChanged += new System.EventHandler(this.rbConAdvertencia_CheckedChanged);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.lciTodos,
            this.lciAdvertencia,
            this.lciCorrectos,
            this.lciErrores,
            this.layoutControlItem15});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1185, 458);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gcResultadosDeBusqueda;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1185, 429);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciTodos
            // 
            this.lciTodos.Control = this.rbTodos;
            this.lciTodos.Location = new System.Drawing.Point(0, 429);
            this.lciTodos.MaxSize = new System.Drawing.Size(63, 29);
            this.lciTodos.MinSize = new System.Drawing.Size(63, 29);
            this.lciTodos.Name = "lciTodos";
            this.lciTodos.Size = new System.Drawing.Size(63, 29);
            this.lciTodos.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTodos.TextSize = new System.Drawing.Size(0, 0);
            this.lciTodos.TextVisible = false;
            // 
            // lciAdvertencia
            // 
            this.lciAdvertencia.Control = this.rbConAdvertencia;
            this.lciAdvertencia.Location = new System.Drawing.Point(63, 429);
            this.lciAdvertencia.MaxSize = new System.Drawing.Size(112, 29);
            this.lciAdvertencia.MinSize = new System.Drawing.Size(112, 29);
            this.lciAdvertencia.Name = "lciAdvertencia";
            this.lciAdvertencia.Size = new System.Drawing.Size(112, 29);
            this.lciAdvertencia.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciAdvertencia.TextSize = new System.Drawing.Size(0, 0);
            this.lciAdvertencia.TextVisible = false;
            // 
            // lciCorrectos
            // 
            this.lciCorrectos.Control = this.rbCorrectos;
            this.lciCorrectos.Location = new System.Drawing.Point(175, 429);
            this.lciCorrectos.MaxSize = new System.Drawing.Size(76, 29);
            this.lciCorrectos.MinSize = new System.Drawing.Size(76, 29);
            this.lciCorrectos.Name = "lciCorrectos";
            this.lciCorrectos.Size = new System.Drawing.Size(76, 29);
            this.lciCorrectos.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCorrectos.TextSize = new System.Drawing.Size(0, 0);
            this.lciCorrectos.TextVisible = false;
            // 
            // lciErrores
            // 
            this.lciErrores.Control = this.rbConError;
            this.lciErrores.Location = new System.Drawing.Point(251, 429);
            this.lciErrores.MaxSize = new System.Drawing.Size(90, 29);
            this.lciErrores.MinSize = new System.Drawing.Size(90, 29);
            this.lciErrores.Name = "lciErrores";
            this.lciErrores.Size = new System.Drawing.Size(90, 29);
            this.lciErrores.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciErrores.TextSize = new System.Drawing.Size(0, 0);
            this.lciErrores.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.flpBotones;
            this.layoutControlItem15.Location = new System.Drawing.Point(341, 429);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(844, 29);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.deFechaCarga);
            this.layoutControl1.Controls.Add(this.sleResponsable);
            this.layoutControl1.Controls.Add(this.meNotas);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(3, 48);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(1191, 36);
            this.layoutControl1.TabIndex = 54;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // deFechaCarga
            // 
            this.deFechaCarga.EditValue = new System.DateTime(2023, 3, 2, 0, 0, 0, 0);
            this.deFechaCarga.EnterMoveNextControl = true;
            this.deFechaCarga.Location = new System.Drawing.Point(93, 7);
            this.deFechaCarga.Name = "deFechaCarga";
            this.deFechaCarga.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.deFechaCarga.Properties.Appearance.Options.UseFont = true;
            this.deFechaCarga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFechaCarga.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            this.deFechaCarga.Size = new System.Drawing.Size(150, 22);
            this.deFechaCarga.StyleController = this.layoutControl1;
            this.deFechaCarga.TabIndex = 0;
            this.deFechaCarga.EditValueChanged += new System.EventHandler(this.deFechaCarga_EditValueChanged);
            this.deFechaCarga.KeyDown += new System.Windows.Forms.KeyEventHandler(this.deFechaCarga_KeyDown);
            // 
            // sleResponsable
            // 
            this.sleResponsable.Location = new System.Drawing.Point(343, 7);
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Properties.AllowMouseWheel = false;
            this.sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.sleResponsable.Properties.Appearance.Options.UseFont = true;
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleResponsable.Properties.NullText = "";
            this.sleResponsable.Properties.PopupView = this.gridView2;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.Size = new System.Drawing.Size(307, 22);
            this.sleResponsable.StyleController = this.layoutControl1;
            this.sleResponsable.TabIndex = 6;
            this.sleResponsable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleResponsable_KeyUp);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // meNotas
            // 
            this.meNotas.Location = new System.Drawing.Point(840, 7);
            this.meNotas.Margin = new System.Windows.Forms.Padding(0);
            this.meNotas.Name = "meNotas";
            this.meNotas.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.meNotas.Properties.Appearance.Options.UseFont = true;
            this.meNotas.Properties.MaxLength = 150;
            this.meNotas.Size = new System.Drawing.Size(344, 22);
            this.meNotas.StyleController = this.layoutControl1;
            this.meNotas.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(242, 196, 162);
            this.layoutControlGroup2.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgCabeceraCarga});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1191, 36);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // lcgCabeceraCarga
            // 
            this.lcgCabeceraCarga.GroupBordersVisible = false;
            this.lcgCabeceraCarga.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciFechaCarga,
            this.lciResponsable,
            this.lciNotas});
            this.lcgCabeceraCarga.Location = new System.Drawing.Point(0, 0);
            this.lcgCabeceraCarga.Name = "lcgCabeceraCarga";
            this.lcgCabeceraCarga.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcgCabeceraCarga.Size = new System.Drawing.Size(1187, 32);
            this.lcgCabeceraCarga.Text = "Información de la Carga";
            // 
            // lciFechaCarga
            // 
            this.lciFechaCarga.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lciFechaCarga.AppearanceItemCaption.Options.UseFont = true;
            this.lciFechaCarga.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFechaCarga.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFechaCarga.Control = this.deFechaCarga;
            this.lciFechaCarga.Location = new System.Drawing.Point(0, 0);
            this.lciFechaCarga.MinSize = new System.Drawing.Size(213, 26);
            this.lciFechaCarga.Name = "lciFechaCarga";
            this.lciFechaCarga.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciFechaCarga.Size = new System.Drawing.Size(246, 32);
            this.lciFechaCarga.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFechaCarga.Text = "Fecha Carga:";
            this.lciFechaCarga.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciFechaCarga.TextSize = new System.Drawing.Size(81, 16);
            this.lciFechaCarga.TextToControlDistance = 5;
            // 
            // lciResponsable
            // 
            this.lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            this.lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.Location = new System.Drawing.Point(246, 0);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciResponsable.Size = new System.Drawing.Size(407, 32);
            this.lciResponsable.Text = "Responsable:";
            this.lciResponsable.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciResponsable.TextSize = new System.Drawing.Size(85, 16);
            this.lciResponsable.TextToControlDistance = 5;
            // 
            // lciNotas
            // 
            this.lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lciNotas.AppearanceItemCaption.Options.UseFont = true;
            this.lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.Location = new System.Drawing.Point(653, 0);
            this.lciNotas.MinSize = new System.Drawing.Size(50, 25);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lciNotas.Size = new System.Drawing.Size(534, 32);
            this.lciNotas.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNotas.Text = "Observaciones de la Carga:";
            this.lciNotas.TextSize = new System.Drawing.Size(168, 16);
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // toolbarFormManager1
            // 
            this.toolbarFormManager1.DockControls.Add(this.barDockControlTop);
            this.toolbarFormManager1.DockControls.Add(this.barDockControlBottom);
            this.toolbarFormManager1.DockControls.Add(this.barDockControlLeft);
            this.toolbarFormManager1.DockControls.Add(this.barDockControlRight);
            this.toolbarFormManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(5, 5);
            this.barDockControlTop.Manager = this.toolbarFormManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1197, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(5, 626);
            this.barDockControlBottom.Manager = this.toolbarFormManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1197, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(5, 5);
            this.barDockControlLeft.Manager = this.toolbarFormManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 621);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1202, 5);
            this.barDockControlRight.Manager = this.toolbarFormManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 621);
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(5, 5);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.Show;
            this.tabFormControl1.Size = new System.Drawing.Size(1197, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 50;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Inicio";
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 36);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(1197, 590);
            this.tabFormContentContainer1.TabIndex = 51;
            // 
            // FrmCargaEventoPodalNEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1207, 631);
            this.Controls.Add(this.tlpContenido);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmCargaEventoPodalNEW";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Carga de Patologías Podales";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmCargaEventoPodalNEW_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCargaEventoPodalNEW_FormClosing);
            this.tlpContenido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tnpDetalle.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            this.flpBotones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTodos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAdvertencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCorrectos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciErrores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCarga.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCabeceraCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
