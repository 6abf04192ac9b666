/*
 * Provides a ribbon form for recording abortion events for animals, in three ways: one at a time
 * through ucCargaAborto and a partial grid, in bulk through ucCargaAbortoMasivo, or by importing
 * an Excel sheet into gcResultadosDeBusqueda_Aborto. The constructor builds the empty bound lists,
 * fills the event and responsible combos from RepositorioParametros, picks the identifier type
 * from an establishment parameter, and configures both user controls. Pressing the plus key in
 * either user control turns into a button click, guarded by a flag so it cannot run twice at once.
 * Imported rows are read, checked for a bad date and for duplicates, validated asynchronously as a
 * batch, and only then appended to the results grid.
 */
using CDatos.DataModel;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionCargas;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using DXApp.Helpers;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity.Validation;
using System.Linq;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;
using DXApp.Forms.Eventos.UC;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosAbortos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        // Resx
        ComponentResourceManager resxOwn;
        /// <summary>
        /// Resource manager for the shared dialog texts; the constructor loads it from the Dialogos
        /// resx.
        /// </summary>
        ComponentResourceManager resxOwnD;

        /// <summary>
        /// Resource manager that the constructor loads from the lot-change form's resx.
        /// </summary>
        ComponentResourceManager resxOwnL;

        private CDatos.DataModel.FiltroDeBusqueda filtro;

        /// <summary>
        /// Set only while TuControlUsuario_TeclaMasPresionada is running, so a plus-key event
        /// raised again during that click is ignored.
        /// </summary>
        private bool eventoManejado = false;
        /// <summary>
        /// Same guard as eventoManejado, but for the bulk user control's plus-key handler.
        /// </summary>
        private bool eventoManejadoMasivo = false;

        /// <summary>
        /// Event types offered in sleEvento. BuscarEventos replaces this list with a filtered and
        /// sorted copy.
        /// </summary>
        private List<TipoDeEntidadDeDatosEventoBovino> listaEventos { get; set; }
        
        /// <summary>
        /// Animals that can take the event, kept as Animal entities.
        /// </summary>
        protected List<Animal> listaAnimalesAptos { get; set; }

        //Toro Servicio
        private List<Animal> toroServicio { get; set; }

        //Estados
        private bool guardarEnProceso = false;
        /// <summary>
        /// Form state flag. Like guardarEnProceso, it starts false.
        /// </summary>
        private bool eliminarPlus = false;

        /// <summary>
        /// Only written, through the protected setter below. No getter exists.
        /// </summary>
        private Type tipoDeDatoDelVM;
        /// <summary>
        /// Write-only property that lets a subclass set tipoDeDatoDelVM.
        /// </summary>
        protected Type TipoDeDatoDelVM
        {
            set
            {
                tipoDeDatoDelVM = value;
            }
        }
        /// <summary>
        /// Data source of gridControl. InicializarListaDeEntidades creates it and binds it.
        /// </summary>
        protected IBindingList listaAnimales { get; set; }

        /// <summary>
        /// Starts as an empty Animal, so it is never null before its first use.
        /// </summary>
        private Animal bovino = new Animal();

        /// <summary>
        /// Current identifier text. It starts null, not empty.
        /// </summary>
        private string rp = null;

        /// <summary>
        /// Starts at -1, so no value has been assigned yet.
        /// </summary>
        private int idCarga = -1;

        private int tipoCarga = 16;

        /// <summary>
        /// Starts at -1, like idCarga.
        /// </summary>
        private int campaniaId = -1;

        /// <summary>
        /// Animal lists split by the H and M suffixes. InicializarListaDeEntidades resets both to
        /// empty lists.
        /// </summary>
        private List<Animal> listEntidadesH { get; set; }
        private List<Animal> listEntidadesM { get; set; }

        //Responsable
        private List<Responsable> listaResponsables { get; set; }

        /// <summary>
        /// Editing-state flag. It starts false.
        /// </summary>
        private bool estaEditando = false;

        /// <summary>
        /// Holds a difference between two dates.
        /// </summary>
        private TimeSpan diffechas;

        /// <summary>
        /// Range-add flag. It starts false.
        /// </summary>
        private bool agregaRango = false;

        /// <summary>
        /// Public flag that callers can set. It starts false.
        /// </summary>
        public bool EsAlta = false;

        /// <summary>
        /// Day count. It starts at zero.
        /// </summary>
        private int dias = 0;

        //Parcial
        private List<int> animalesSeleccionados { get; set; } = new List<int>();

        /// <summary>
        /// Names of the grid columns that have been loaded.
        /// </summary>
        private List<String> columnasCargadas;

        /// <summary>
        /// Helper object that holds control focus state.
        /// </summary>
        private FocoControles f;

        // Aborto
        public VMUnico_Aborto EntidadOrigen_Aborto;

        /// <summary>
        /// Data source of gcResultadosDeBusqueda_Aborto. It holds VM_CargasAborto rows, and the
        /// Excel import appends to it.
        /// </summary>
        protected IBindingList listaEntidades_Aborto { get; set; }
        /// <summary>
        /// Data source of gridControlParcial_Aborto, which shows the rows added one at a time.
        /// </summary>
        private List<VM_CargasAborto> listaEntidadesParciales_Aborto { get; set; }

        /// <summary>
        /// The abortion event entity being worked on.
        /// </summary>
        private EventoAborto entidadPrincipal_Aborto;

        /// <summary>
        /// Rows built by the last Excel import. They are validated here before being copied into
        /// listaEntidades_Aborto.
        /// </summary>
        private List<VM_CargasAborto> listaImportada_Aborto { get; set; }

        // métodos 

        #region CONSTRUCTOR E INICIALIZADORES
        public FrmCargaEventosAbortos()
        {
            // Must run first: every statement below touches designer-created controls, and those
            // do not exist until InitializeComponent has run.
            InitializeComponent();
            // Main resource manager, loaded from the shared load-form resx.
            resxOwn = new ComponentResourceManager(typeof(DXApp.Forms.GestionCargas.ResxFiles.FrmCargaEventosResx));
            resxOwnL = new ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDCambioLoteResx));
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

            // Creates the lists before CargarCombos runs. BuscarResponsable calls
            // listaResponsables.Clear(), which needs a non-null list.
            InicializarListaDeEntidades();

          

            // Caps the load date at the moment the form opens, so no later date can be chosen. The
            // limit is not refreshed while the form stays open.
            deFechaCarga.Properties.MaxValue = DateTime.Now; ;
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            // The dd/MM/yyyy mask is used both for editing and for display, and the caret moves to
            // the next part as digits are typed.
            deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            // Asks for focus on the identifier box. The form is not shown yet at this point.
            teRP.Focus();

            // The row-style handler is attached only when the main view really is a GridView. Any
            // other view type is left unstyled.
            if (this.gridControl.MainView is GridView gridView)
            {
                gridView.RowStyle += GridStylingHelper.GridView_RowStyle;
            }

            // Same styling for the partial grid used by the one-at-a-time load.
            if (this.gridControlParcial_Aborto.MainView is GridView gridView2)
            {
                gridView2.RowStyle += GridStylingHelper.GridView_RowStyle;
            }

            // Reads the establishment parameter with Referencia 18 for the current establishment.
            // Values 1, 2 and 3 select caravana, electronic ID and traceability. Any other value,
            // or no parameters at all, falls back to caravana.
            if (RepositorioParametros.ParametrosEstablecimiento != null)
            {
                // Takes Valor from the first matching parameter and casts it to int. For example,
                // a Valor of 2 checks rbIdentificadorElectronico and sets the label to "Id.
                // Electrónico".
                int tipoCaravana = (int)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 18 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;

                if (tipoCaravana == 1)
                {
                    rbCaravana.Checked = true;
                    lciRP.Text = "Caravana";
                }
                else if (tipoCaravana == 2)
                {
                    rbIdentificadorElectronico.Checked = true;
                    lciRP.Text = "Id. Electrónico";
                }
                else if (tipoCaravana == 3)
                {
                    rbTrazabilidad.Checked = true;
                    lciRP.Text = "Trazabilidad";
                }
                else
                {
                    rbCaravana.Checked = true;
                    lciRP.Text = "Caravana";
                }
            }
            else
            {
                rbCaravana.Checked = true;
                lciRP.Text = "Caravana";
            }

            // Replaces the list made by InicializarListaDeEntidades. BuscarEventos, called next,
            // clears and replaces it again anyway.
            listaEventos = new List<TipoDeEntidadDeDatosEventoBovino>();
            CargarCombos();

            // Sets up the one-at-a-time control in load mode. It hides the update item and loads
            // lots for the current establishment, plus the action and rejection choices.
            ucCargaAborto.EsCarga = true;
            ucCargaAborto.layoutControlGroupÚnico.LayoutMode = LayoutMode.Regular;
            ucCargaAborto.sliActualizacion.Visibility = LayoutVisibility.Never;
            ucCargaAborto.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            ucCargaAborto.BuscarAccionCarga();
            ucCargaAborto.BuscarRechazoCarga();

            // Sets up the bulk control the same way. It also hides the service and body-condition
            // items, so bulk loads do not ask for those fields.
            ucCargaAbortoMasivo.EsCarga = true;
            ucCargaAbortoMasivo.layoutControlGroupÚnico.LayoutMode = LayoutMode.Regular;
            ucCargaAbortoMasivo.sliActualizacion.Visibility = LayoutVisibility.Never;

            ucCargaAbortoMasivo.lciServicio.Visibility = LayoutVisibility.Never;
            ucCargaAbortoMasivo.lciCC.Visibility = LayoutVisibility.Never;

            ucCargaAbortoMasivo.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            ucCargaAbortoMasivo.BuscarAccionCarga();
            ucCargaAbortoMasivo.BuscarRechazoCarga();

            // Sets the column layout of the animal grid. This must happen after gridControl has
            // been bound in InicializarListaDeEntidades.
            InicializarEstadoDeColumnasAnimales();
            // Subscribes AnimalCache's own handler to its CacheUpdated event.
            AnimalCache.CacheUpdated += AnimalCache.HandleCacheUpdated;

            // Connects the plus key in each user control to the matching handler below.
            ucCargaAborto.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
            ucCargaAbortoMasivo.TeclaMasPresionada += TuControlUsuarioMasivo_TeclaMasPresionada;
            // Sets the abortion grid's columns. InicializarListaDeEntidades cleared them earlier
            // in this constructor.
            InicializarEstadoDeColumnas_Aborto();
        }

        /// <summary>
        /// Turns a plus-key press in the one-at-a-time control into a click on sbAgregar.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            // Ejecutar la acción necesaria
            if (!eventoManejado)
            {
                eventoManejado = true;

                // PerformClick runs the Click handlers synchronously, so eventoManejado stays true
                // for the whole add operation.
                sbAgregar.PerformClick();

                eventoManejado = false;
            }
        }

        /// <summary>
        /// Turns a plus-key press in the bulk control into a click on sbSiguienteMasivo, but only
        /// when ValidaInicial_Aborto passes. Otherwise nothing advances, and the flag is still
        /// reset.
        /// </summary>
        private void TuControlUsuarioMasivo_TeclaMasPresionada(object sender, EventArgs e)
        {
            // Ejecutar la acción necesaria
            if (!eventoManejadoMasivo)
            {
                eventoManejadoMasivo = true;
                bool ok = ValidaInicial_Aborto();
                if (ok)
                    sbSiguienteMasivo.PerformClick();

                eventoManejadoMasivo = false;
            }
        }

        /// <summary>
        /// Creates a fresh, empty instance of every list and points each grid or editor at it. Any
        /// earlier reference to the old lists is no longer what the controls show.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            this.listaEventos = new List<TipoDeEntidadDeDatosEventoBovino>();

            // The field is typed IBindingList but holds VM_Animal. Code that casts it must
            // use that type.
            this.listaAnimales = new BindingList<GestionAnimales.VM_Animal>();
            this.gridControl.DataSource = listaAnimales;

            this.listaResponsables = new List<Responsable>();
            this.sleResponsable.Properties.DataSource = listaResponsables;

            listEntidadesH = new List<Animal>();
            listEntidadesM = new List<Animal>();
            //TORO
            this.toroServicio = new List<Animal>();

            // The abortion grid's columns are cleared before it is bound again. The constructor
            // then calls InicializarEstadoDeColumnas_Aborto to rebuild them.
            this.gvResultadosDeBusqueda_Aborto.Columns.Clear();
            this.listaEntidades_Aborto = new BindingList<VM_CargasAborto>();
            this.gcResultadosDeBusqueda_Aborto.DataSource = listaEntidades_Aborto;

            this.listaEntidadesParciales_Aborto = new List<VM_CargasAborto>();
            this.gridControlParcial_Aborto.DataSource = listaEntidadesParciales_Aborto;
        }
        #endregion

        /// <summary>
        /// Loads the responsible people from RepositorioParametros into sleResponsable. The name is
        /// shown, ResponsableId is stored as the value, and the dropdown shows number and name
        /// columns.
        /// </summary>
        private void BuscarResponsable()
        {

            // Empties the list the editor is currently bound to. The next line replaces the field
            // with a new copy, so the old instance is left empty.
            listaResponsables.Clear();
            sleResponsable.Properties.View.Columns.Clear();

            listaResponsables = RepositorioParametros.Responsables.ToList();

            // Binds through a BindingSource that wraps the fresh list.
            var bindingSource = new BindingSource { DataSource = listaResponsables };

            this.sleResponsable.Properties.DataSource = bindingSource;
            this.sleResponsable.Properties.DisplayMember = "Nombre";
            this.sleResponsable.Properties.ValueMember = "ResponsableId";

            this.sleResponsable.Properties.View.Columns.AddVisible("Numero", "Número");


            this.sleResponsable.Properties.View.Columns.AddVisible("Nombre", "Responsable");
        }

        /// <summary>
        /// Fills sleEvento with every event type except ValorReferencia 1, 2, 3, 4, 8 and 19,
        /// sorted by Descripción. The editor's value is the ValorReferencia, not the entity.
        /// </summary>
        public void BuscarEventos()
        {

            listaEventos.Clear();
            // Clears the lookup columns first, so that calling this again does not add a second
            // "Evento" column.
            this.sleEvento.Properties.Columns.Clear();

            listaEventos = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia != 3 && x.ValorReferencia != 4 && x.ValorReferencia != 8 && x.ValorReferencia != 1 && x.ValorReferencia != 2 && x.ValorReferencia != 19).OrderBy(x => x.Descripción).ToList();
            var bindingSource = new BindingSource { DataSource = listaEventos };

            this.sleEvento.Properties.DataSource = bindingSource;
            this.sleEvento.Properties.DisplayMember = "Descripción";
            this.sleEvento.Properties.ValueMember = "ValorReferencia";

            this.sleEvento.Properties.Columns.Add(new LookUpColumnInfo("Descripción", 80, "Evento"));
        }

        private void CargarCombos()
        {
            BuscarEventos();
            BuscarResponsable();
        }

        /// <summary>
        /// Both load-mode radio buttons call the same method, which decides which buttons are
        /// enabled.
        /// </summary>
        private void rbMasiva_Click(object sender, EventArgs e)
        {
            HabilitarBotonesCarga();
        }

        private void rbIndividual_Click(object sender, EventArgs e)
        {
            HabilitarBotonesCarga();
        }

        /// <summary>
        /// A new event choice first resets the abortion load and then reloads the animals. The
        /// reset must come first so the animals reload against a clean load.
        /// </summary>
        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            NuevaCarga_Aborto();

            CargarAnimales();
        }

        /// <summary>
        /// Lets the user pick an .xlsx file. Row 1 is read as the header names, and each later row
        /// becomes a VM_CargasAborto. Rows are pre-checked, the whole batch is validated
        /// asynchronously, and the rows are appended to the results grid while its focus handler is
        /// detached.
        /// </summary>
        public async Task ImportarExcelSpreadSheet_Aborto()
        {
            // Objetivo: Proceso que abre un archivo excel y extrae información, luego la carga en la lista de importación.

            string ruta = "";
            // Records whether BeginUpdate has been called, so the catch block knows whether to
            // undo it.
            bool enActualizacion = false;
            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;

                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    //Sentencia abre el archivo excel selccionado cuando damos click en aceptar
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName.ToString();

                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");


                        SpreadsheetLight.SLDocument sl = new SpreadsheetLight.SLDocument(ruta);
                        SpreadsheetLight.SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;

                        // Header names are stored in a zero-based list. A later FindIndex + 1
                        // turns one into a one-based column number. For example, headers
                        // "Caravana", "Fecha" give Fecha index 1, so column 2. A missing header
                        // gives -1 + 1 = 0.
                        List<string> columnas = new List<string>();
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }

                        Cursor.Current = Cursors.WaitCursor;

                        this.Enabled = false;

                        listaImportada_Aborto = new List<VM_CargasAborto>();
                        this.listaImportada_Aborto.Clear();

                        // Grid repaints are suspended and the focus handler is detached, so adding
                        // many rows does not fire FocusedRowChanged once per row.
                        gcResultadosDeBusqueda_Aborto.BeginUpdate();
                        enActualizacion = true;
                        this.gvResultadosDeBusqueda_Aborto.FocusedRowChanged -= this.gvResultadosDeBusqueda_Aborto_FocusedRowChanged;

                        var columnasACargar = gvResultadosDeBusqueda_Aborto.VisibleColumns.Select(c => c.FieldName).ToArray();
                        // Starts at row 2 because row 1 holds the headers, and ends at the sheet's
                        // last used row.
                        for (int i = 2; i <= ultimafila; i++)
                        {
                            VM_CargasAborto entidad = new VM_CargasAborto();

                            // The identifier is taken from the first non-empty column of Caravana,
                            // Trazabilidad and IdentificadorElectronico, in that order. If all
                            // three are empty, RP keeps its default value.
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

                            // Each remaining field is read by header name, so the column order in
                            // the sheet does not matter.
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                            entidad.DG = sl.GetCellValueAsInt32(i, columnas.FindIndex(x => x == "DG") + 1);
                            entidad.Toro = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "ToroServicio") + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Observaciones") + 1);
                            entidad.Tipo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Tipo") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                            entidad.LoteNuevo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Lote") + 1);
                            entidad.Medicamento = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Medicamento") + 1);
                            entidad.Accion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Accion") + 1);
                            entidad.Rechazo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Rechazo") + 1);
                            entidad.CC = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "CondicionCorporal") + 1);

                            //datos
                            entidad.OrigenCargaId = 4;
                            entidad.Estado = 0;

                            // ---------------------------------
                            // 1 = Error, 0 = OK
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else if (ValidaBuscarEnLista_Aborto(entidad.RP, entidad.Fecha))
                            {
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            

                            // Rows are added even when they carry an error, so the user can see
                            // and filter them.
                            listaImportada_Aborto.Add(entidad);
                        }
                        // Validates the whole imported batch after every row has been built.
                        // Because it is awaited inside the try block, any exception it throws
                        // reaches the catch below.
                        await ValidaCargaAbortoAsync(listaImportada_Aborto);

                        // The field is declared as IBindingList but holds a
                        // BindingList<VM_CargasAborto>, so this cast matches the instance created
                        // in InicializarListaDeEntidades.
                        BindingList<VM_CargasAborto> listVM = (BindingList<VM_CargasAborto>)listaEntidades_Aborto;

                        foreach (VM_CargasAborto entidadOrigen in listaImportada_Aborto)
                        {
                            // A row without an origin is given itself as its origin, so later code
                            // can always read EntidadOrigen.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            // Appends the row, so rows from earlier imports or loads stay in the
                            // grid.
                            listVM.Add(entidadOrigen);
                            
                        }

                        // The handler is re-attached before EndUpdate and then called once by hand
                        // with null arguments. This refreshes the dependent controls for whichever
                        // row ends up focused.
                        this.gvResultadosDeBusqueda_Aborto.FocusedRowChanged += this.gvResultadosDeBusqueda_Aborto_FocusedRowChanged;
                        gcResultadosDeBusqueda_Aborto.EndUpdate();
                        enActualizacion = false;
                        gvResultadosDeBusqueda_Aborto_FocusedRowChanged(this, null);

                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the splash is closed only if one is shown, and the grid is restored
                // only if BeginUpdate had been called. The exception message is then shown to the
                // user.
                if (SplashScreenManager.Default != null)
                    SplashScreenManager.CloseForm(false);
                if (enActualizacion)
                {
                    this.gvResultadosDeBusqueda_Aborto.FocusedRowChanged += this.gvResultadosDeBusqueda_Aborto_FocusedRowChanged;
                    gcResultadosDeBusqueda_Aborto.EndUpdate();
                }
                XtraMessageBox.Show(ex.Message, "Importar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        #region CONTROLES
        /// <summary>
        /// Designer-created components and controls, set up by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        protected DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem bbNuevoSalir;
        private DevExpress.XtraBars.BarButtonItem bbiBorrarCarga;
        private DevExpress.XtraBars.BarButtonItem bbiImprimir;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rgpSalir;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.ErrorProvider errorProvider;
        protected System.Windows.Forms.TableLayoutPanel tlpContenido;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpCargaIndividual;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpDetalle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flpBotones;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        private DevExpress.XtraEditors.SimpleButton sbEliminar;
        private DevExpress.XtraEditors.SimpleButton sbAgregarRango;
        private DevExpress.XtraEditors.SimpleButton sbAnterior;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.RadioButton rbTodos;
        private System.Windows.Forms.RadioButton rbConAdvertencia;
        private System.Windows.Forms.RadioButton rbConError;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpCargaMasiva;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private DevExpress.XtraEditors.SimpleButton sbSiguienteMasivo;
        private DevExpress.XtraEditors.SimpleButton sbCancelarSeleccionados;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        protected DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private DevExpress.XtraEditors.SimpleButton sbBuscar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Load-date editor. The constructor sets its upper limit and its dd/MM/yyyy mask.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deFechaCarga;
        /// <summary>
        /// Responsible selector, filled by BuscarResponsable.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit meNotas;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCabeceraCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciFechaCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.RadioButton rbIndividual;
        private System.Windows.Forms.RadioButton rbMasiva;
        protected DevExpress.XtraEditors.LabelControl lcTitulo;
        /// <summary>
        /// Event-type selector. Changing its value resets the abortion load and reloads the
        /// animals.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit sleEvento;
        /// <summary>
        /// Grid for imported and bulk-loaded abortion rows, bound to listaEntidades_Aborto.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Aborto;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Aborto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.Card.CardView cardView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem bbiImportar;
        private DevExpress.XtraBars.BarButtonItem bbiCabeceraExcel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        /// <summary>
        /// The three identifier radio buttons. The constructor checks one of them from the
        /// establishment parameter.
        /// </summary>
        private System.Windows.Forms.RadioButton rbIdentificadorElectronico;
        private System.Windows.Forms.RadioButton rbTrazabilidad;
        private System.Windows.Forms.RadioButton rbCaravana;
        private DevExpress.XtraEditors.SimpleButton sbSiguiente;
        private DevExpress.XtraEditors.SimpleButton sbEliminarParcial;
        /// <summary>
        /// Public button that the plus-key handler clicks through PerformClick.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraEditors.SimpleButton sbCerrar;
        private DevExpress.XtraEditors.TextEdit teRP;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciSacarFilaGrillaParcial;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lciAgregar;
        private DevExpress.XtraLayout.LayoutControlItem lciCerrar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        /// <summary>
        /// Grid for rows added one at a time, bound to listaEntidadesParciales_Aborto and styled in
        /// the constructor.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlParcial_Aborto;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParcial_Aborto;
        private DevExpress.XtraGrid.Views.Card.CardView cardView8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraLayout.LayoutControlItem grillaParcial_Profilaxis334;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        /// <summary>
        /// Entry control for a single abortion. The constructor configures it and sends its
        /// plus-key event to sbAgregar.
        /// </summary>
        private DXApp.Forms.Eventos.UC.UCCargaAborto ucCargaAborto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Entry control for bulk abortions, with its service and body-condition items hidden. Its
        /// plus-key event clicks sbSiguienteMasivo after validation.
        /// </summary>
        private DXApp.Forms.Eventos.UC.UCCargaAborto ucCargaAbortoMasivo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Filter option, alongside rbTodos, rbConAdvertencia and rbConError.
        /// </summary>
        private System.Windows.Forms.RadioButton rbCorrectos;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem bbiExcel;
        private DevExpress.XtraBars.BarButtonItem bbiSW;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        #endregion
    }
}
