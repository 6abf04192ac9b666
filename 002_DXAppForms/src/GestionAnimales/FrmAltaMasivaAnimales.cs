/*
 * Builds a ribbon form for entering many animals at once. The constructor formats the date
 * editors, calls NuevaCarga, and turns the keypad multiply key into the TeclaMasPresionada event.
 * That event's handler clicks either the next button or the add button, depending on which radio
 * button is checked. InicializarListaDeEntidades binds a fresh empty list to each grid and lookup
 * editor. CargarCombos and the two Buscar methods then replace those lookup lists with copies of
 * RepositorioParametros collections, each wrapped in a BindingSource with a display member and a
 * value member, so each editor's value is the id of the chosen row.
 */
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Razas;
using DXApp.ResxFiles;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmAltaMasivaAnimales : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Campos Privados
        // Recursos
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// Both resource managers are built in the constructor: resxOwn reads the FrmCRUDHembraResx
        /// resources and this one reads the Dialogos resources.
        /// </summary>
        private ComponentResourceManager resxOwnD;
        public VMUnico EntidadOrigen;
        /// <summary>
        /// Re-entrancy guard for TuControlUsuario_TeclaMasPresionada. It is true only while that
        /// handler is clicking a button, so a shortcut raised again during that click is ignored.
        /// </summary>
        private bool eventoManejado = false;

        private List<string> columnasCargadas;
        private int CargaId;
        private int tipoCargaId;
        private Animal entidadPrincipal;
        /// <summary>
        /// Created empty by the field initializer, so it is not null when the constructor runs.
        /// </summary>
        private List<Animal> listaMadres = new List<Animal>();

        private FocoControles f;
        private DateTime fechaN;
        private DateTime fechaI;
        private int sexo;

        private ErrorProvider errorProvider;
        private DXErrorProvider dxErrorProvider;

        private List<PropietarioExterno> listaPropietariosExternos { get; set; }
        /// <summary>
        /// Two-level map from a string key to an inner string-to-int map. It is created empty at
        /// construction, so reads and adds need no null check.
        /// </summary>
        private Dictionary<string, Dictionary<string, int>> diccionarioPadres = new Dictionary<string, Dictionary<string, int>>();

        private bool guardado = false;
        private bool puedeCerrarFormulario = true;

        private int ContPropietariosExternos = 0;

        private int tipoBusqueda = 1;

        private bool estaEditando = false;

        #endregion

        #region Campos Selección
        /// <summary>
        /// Selection values start at neutral defaults: no range, no letter or RP, a step of 1, and
        /// zero for counts, weight, births and every id.
        /// </summary>
        private bool agregaRango = false;
        private string letra = null;
        private string rp = null;
        private int incremento = 1;
        private int cantidadAnimales = 0;
        private double peso = 0;
        private int partos = 0;
        private int origenBiologico = 0;
        private int raza1 = 0;
        private int raza3 = 0;
        private int raza2 = 0;
        private int praza1 = 0;
        private int praza3 = 0;
        private int praza2 = 0;
        private int origen = 0;
        private int capitalizacion = 0;
        private int lote = 0;
        #endregion



        #region Campos de Listas
        /// <summary>
        /// Declared as IBindingList but created as BindingList&lt;VM_AltaMasiva&gt;, so adding or
        /// removing rows raises ListChanged and the results grid updates without being rebound.
        /// </summary>
        protected IBindingList listaEntidades { get; set; }
        /// <summary>
        /// A plain List bound to gridControlParcial. List&lt;T&gt; raises no change notifications,
        /// so added rows appear in that grid only after a refresh or a rebind.
        /// </summary>
        private List<VM_AltaMasiva> listaEntidadesParciales { get; set; }
        private List<VM_AltaMasiva> listaImportada { get; set; }
        private List<Responsable> listaResponsables { get; set; }
        private List<Raza> listaRazasN1 { get; set; }
        private List<Raza> listaRazasN2 { get; set; }
        private List<Raza> listaRazasN3 { get; set; }


        /// <summary>
        /// Each of the three proportion lists is filled by its own InicializarProporcionesDeRaza
        /// call in CargarCombos, so the editors never share one list instance.
        /// </summary>
        List<VM_ProporciónDeRaza> proporcionesDeRazaN1 { get; set; }
        List<VM_ProporciónDeRaza> proporcionesDeRazaN2 { get; set; }
        List<VM_ProporciónDeRaza> proporcionesDeRazaN3 { get; set; }

        private List<Origen> listaOrigen { get; set; }

        private List<Lote> listaLotes { get; set; }
        private List<OrigenBiologico> listaOrigenBiologico { get; set; }

        /// <summary>
        /// Starts as an empty list, so it can be added to without a null check.
        /// </summary>
        private List<int> filasQueHanCambiado = new List<int>();
        private bool yaPregunto = false;

        /// <summary>
        /// Raised by Control_KeyDown for the keypad multiply key and handled by
        /// TuControlUsuario_TeclaMasPresionada, which the constructor subscribes.
        /// </summary>
        public event EventHandler TeclaMasPresionada;
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components = null;
        protected DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem bbiGuardarNuevo;
        private DevExpress.XtraBars.BarButtonItem bbiGuardarCambios;
        private DevExpress.XtraBars.BarButtonItem bbiEliminar;
        private DevExpress.XtraBars.BarButtonItem bbiAbrirNuevo;
        private DevExpress.XtraBars.BarButtonItem bbiAbrirModificar;
        private DevExpress.XtraBars.BarButtonItem bbNuevoSalir;
        private DevExpress.XtraBars.BarButtonItem bbiExportarPDF;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem bbiActualizarIndicadores;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rgpSalir;
        protected System.Windows.Forms.TableLayoutPanel tlpContenido;
        protected DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpGeneral;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        private DevExpress.XtraEditors.TextEdit teRPInicial;
        private DevExpress.XtraEditors.DateEdit deNacimiento;
        /// <summary>
        /// The three race editors each receive their own ToList copy of RepositorioParametros.Razas
        /// in CargarCombos, with Descripcion shown and RazaId as the value.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit swLUE_RazaN1;
        private DevExpress.XtraEditors.LookUpEdit sleOrigenBiologico;
        private DevExpress.XtraEditors.LookUpEdit sleOrigen;
        private DevExpress.XtraEditors.DateEdit deIngreso;
        private DevExpress.XtraEditors.CheckEdit cheIngreso;
        private DevExpress.XtraEditors.LookUpEdit swLUE_RazaN2;
        private DevExpress.XtraEditors.LookUpEdit swLUE_RazaN3;
        private DevExpress.XtraEditors.LookUpEdit swLUE_ProporciónRaza1;
        private DevExpress.XtraEditors.LookUpEdit swLUE_ProporciónRaza2;
        private DevExpress.XtraEditors.LookUpEdit swLUE_ProporciónRaza3;
        private DevExpress.XtraEditors.SpinEdit sePeso;
        private DevExpress.XtraEditors.SpinEdit seCantidad;
        private DevExpress.XtraEditors.SpinEdit seIncremento;
        private DevExpress.XtraEditors.TextEdit teLetra;
        private DevExpress.XtraEditors.TextEdit teRP;
        private DevExpress.XtraEditors.SimpleButton sbCerrar;
        private DevExpress.XtraEditors.TextEdit teIdentificadorElectronico;
        private DevExpress.XtraEditors.TextEdit teTrazabilidad;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciPeso;
        private DevExpress.XtraLayout.LayoutControlItem lciCantidad;
        private DevExpress.XtraLayout.LayoutControlItem lciRPInicial;
        private DevExpress.XtraLayout.LayoutControlItem lciLetra;
        private DevExpress.XtraLayout.LayoutControlItem lciNacimiento;
        private DevExpress.XtraLayout.LayoutControlItem lciIngreso;
        private DevExpress.XtraLayout.LayoutControlItem lciCheckIngreso;
        private DevExpress.XtraLayout.LayoutControlItem lciOrigenBiologico;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciCerrar;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraLayout.LayoutControlGroup lcgRazas;
        private DevExpress.XtraLayout.LayoutControlItem lciProporciónRaza1;
        private DevExpress.XtraLayout.LayoutControlItem lciProporciónRaza2;
        private DevExpress.XtraLayout.LayoutControlItem lciProporciónRaza3;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaN1;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaN2;
        private DevExpress.XtraLayout.LayoutControlItem lciRazaN3;
        private DevExpress.XtraLayout.LayoutControlGroup lcgOrigen;
        private DevExpress.XtraLayout.LayoutControlItem lciOrigen;
        private DevExpress.XtraLayout.LayoutControlItem lciCapitalizacion;
        private DevExpress.XtraLayout.LayoutControlItem lciLote;
        private DevExpress.XtraLayout.LayoutControlItem lciIdentificadorElectronico;
        private DevExpress.XtraLayout.LayoutControlItem lciIncremento;
        private DevExpress.XtraLayout.LayoutControlItem lciTrazabilidad;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Clicked by the keypad shortcut when rbRango is checked.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbSiguiente;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpDetalle;
        private System.Windows.Forms.FlowLayoutPanel flpBotones;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        private DevExpress.XtraEditors.SimpleButton sbEliminar;
        private DevExpress.XtraEditors.SimpleButton sbAgregarRango;
        private DevExpress.XtraEditors.SimpleButton sbAnterior;
        private DevExpress.XtraEditors.SpinEdit sePartos;
        private DevExpress.XtraLayout.LayoutControlItem lciPartosHistoricos;
        private System.Windows.Forms.RadioButton rbConError;
        private System.Windows.Forms.RadioButton rbTodos;
        /// <summary>
        /// Main results grid. InicializarListaDeEntidades clears its view's columns and binds it to
        /// listaEntidades.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private System.Windows.Forms.RadioButton rbConAdvertencia;
        /// <summary>
        /// Only bound to an empty list in InicializarListaDeEntidades.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit sleLotes;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        /// <summary>
        /// Filled by BuscarPropietarios; its edit value is a PropietarioExternoId.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit sleCapitalizacion;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.MemoEdit meNotas;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        /// <summary>
        /// Filled by BuscarResponsable; its edit value is a ResponsableId.
        /// </summary>
        private DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private System.Windows.Forms.RadioButton rbIndividual;
        /// <summary>
        /// Its Checked state decides which button the keypad shortcut clicks: sbSiguiente when
        /// checked, sbAgregar otherwise.
        /// </summary>
        private System.Windows.Forms.RadioButton rbRango;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraLayout.LayoutControlItem lciAgregar;
        private DevExpress.XtraBars.BarButtonItem bbiBorrarCarga;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton gusbOcultarCarga;
        private DevExpress.XtraLayout.LayoutControlGroup lcgPendientes;
        /// <summary>
        /// Bound to listaEntidadesParciales by InicializarListaDeEntidades.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlParcial;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParcial;
        private DevExpress.XtraGrid.Views.Card.CardView cardView21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton sbEliminarParcial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.CheckEdit cheMacho;
        private DevExpress.XtraEditors.CheckEdit cheHembra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraBars.BarButtonItem bbiImprimir;
        private DevExpress.XtraBars.BarButtonItem bbiImportar;
        private DevExpress.XtraBars.BarButtonItem bbiCabeceraExcel;
        private System.Windows.Forms.RadioButton rbCorrectos;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem bbiExcel;
        private DevExpress.XtraBars.BarButtonItem bbiSW;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        /// <summary>
        /// The constructor gives it an upper bound equal to the moment the form was built.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deFecha;
        private DevExpress.XtraLayout.LayoutControlItem lciFecha;
        #endregion

        #region Constructor Clase

        public FrmAltaMasivaAnimales(int est)
        {
            // Must run first, because the lines below set properties on editors that it creates.
            InitializeComponent();

            // Resource managers are keyed by type, so each one reads the resources attached to
            // that class.
            this.resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.FrmCRUDHembraResx));
            this.resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(Dialogos));

            // DateTime.Now is read once here. Any later moment, such as a time after midnight on a
            // form left open, is beyond the limit until a new form is built.
            deFecha.Properties.MaxValue = DateTime.Now;
            // Day, month and four-digit year. AdvancingCaret moves to the next section once a part
            // is complete, so typing two day digits jumps straight to the month.
            deFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            // The same pattern is used when the editor is not focused, so the typed and shown
            // formats match.
            deFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFecha.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;

            // Same mask as deFecha. Unlike deFecha, no upper bound is set here for the birth and
            // entry dates.
            deNacimiento.Properties.Mask.EditMask = "dd/MM/yyyy";
            deNacimiento.Properties.Mask.UseMaskAsDisplayFormat = true;
            deNacimiento.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;

            deIngreso.Properties.Mask.EditMask = "dd/MM/yyyy";
            deIngreso.Properties.Mask.UseMaskAsDisplayFormat = true;
            deIngreso.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;

            // Runs only after all three date editors have their masks, so anything it sets on them
            // is formatted as above.
            NuevaCarga();


            // Suscribirse al evento CacheUpdated
            AnimalCache.CacheUpdated += AnimalCache.HandleCacheUpdated;
            // Links the form's own keypad event to its handler; Control_KeyDown is what raises it.
            this.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;

        }
        #endregion

        /// <summary>
        /// Converts the keypad multiply key into TeclaMasPresionada. A key that an earlier handler
        /// already marked as handled is left alone. Setting Handled and SuppressKeyPress also stops
        /// the KeyPress event, so no asterisk is typed into the focused editor.
        /// </summary>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true; // Evitar el sonido de tecla no manejada
                // The null-conditional call raises nothing when no handler is attached.
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Clicks sbSiguiente in range mode and sbAgregar otherwise, so one key works for both
        /// entry modes. The eventoManejado flag wraps the click, so a shortcut triggered from
        /// inside that click does nothing.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                eventoManejado = true;
                // rbRango is read at the moment of the key press, so switching the radio buttons
                // changes the shortcut's target immediately.
                if (rbRango.Checked)
                    sbSiguiente.PerformClick();
                else
                    sbAgregar.PerformClick();

                // Reset after the click returns, so the next key press is handled again.
                eventoManejado = false;
            }
        }

        #region FuncionesUtiles
        //Inicializa las colecciones de datos
        private void InicializarListaDeEntidades()
        {
            // Columns are cleared before rebinding, so columns from an earlier binding do not stay
            // on the view.
            gvResultadosDeBusqueda.Columns.Clear();
            // A new BindingList replaces any earlier one, dropping all rows from a previous load.
            listaEntidades = new BindingList<VM_AltaMasiva>();
            gcResultadosDeBusqueda.DataSource = listaEntidades;

            // The pending list is also replaced, so this grid starts empty.
            listaEntidadesParciales = new List<VM_AltaMasiva>();
            gridControlParcial.DataSource = listaEntidadesParciales;

            // Each lookup gets a fresh empty list, so its DataSource is never null before
            // CargarCombos fills it. The field and the editor point to the same list until a
            // Buscar method or CargarCombos assigns a new one.
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            listaRazasN1 = new List<Raza>();
            swLUE_RazaN1.Properties.DataSource = listaRazasN1;
            listaRazasN2 = new List<Raza>();
            swLUE_RazaN2.Properties.DataSource = listaRazasN2;
            listaRazasN3 = new List<Raza>();
            swLUE_RazaN3.Properties.DataSource = listaRazasN3;

            proporcionesDeRazaN1 = new List<VM_ProporciónDeRaza>();
            swLUE_ProporciónRaza1.Properties.DataSource = proporcionesDeRazaN1;
            proporcionesDeRazaN2 = new List<VM_ProporciónDeRaza>();
            swLUE_ProporciónRaza2.Properties.DataSource = proporcionesDeRazaN2;
            proporcionesDeRazaN3 = new List<VM_ProporciónDeRaza>();
            swLUE_ProporciónRaza3.Properties.DataSource = proporcionesDeRazaN3;

            listaPropietariosExternos = new List<PropietarioExterno>();
            sleCapitalizacion.Properties.DataSource = listaPropietariosExternos;

            listaOrigen = new List<Origen>();
            sleOrigen.Properties.DataSource = listaOrigen;
            listaOrigenBiologico = new List<OrigenBiologico>();
            sleOrigenBiologico.Properties.DataSource = listaOrigenBiologico;
            listaLotes = new List<Lote>();
            sleLotes.Properties.DataSource = listaLotes;
        }
        #endregion

        /// <summary>
        /// Reloads external owners into sleCapitalizacion. The popup view's columns are cleared
        /// first, so calling this again does not add a second Nombre column.
        /// </summary>
        private void BuscarPropietarios()
        {
            sleCapitalizacion.Properties.View.Columns.Clear();
            // ToList builds a new list. The field now refers to the list the editor shows, not to
            // the empty one from InicializarListaDeEntidades.
            listaPropietariosExternos = RepositorioParametros.PropietariosExternos.ToList();
            // The BindingSource wraps that same list, so changes to listaPropietariosExternos are
            // seen through it.
            var bindingSource = new BindingSource() { DataSource = listaPropietariosExternos };
            sleCapitalizacion.Properties.DataSource = bindingSource;
            // The box shows Nombre while EditValue holds the PropietarioExternoId of the chosen
            // row.
            sleCapitalizacion.Properties.DisplayMember = "Nombre";
            sleCapitalizacion.Properties.ValueMember = "PropietarioExternoId";
            sleCapitalizacion.Properties.View.Columns.AddVisible("Nombre").Caption = "Nombre";

        }

        /// <summary>
        /// Same pattern as BuscarPropietarios, for responsables: clear the columns, copy the
        /// repository collection, bind it through a BindingSource, then add the visible columns.
        /// </summary>
        private void BuscarResponsable()
        {
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = RepositorioParametros.Responsables.ToList();
            var bindingSource = new BindingSource() { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bindingSource;
            sleResponsable.Properties.DisplayMember = "Nombre";
            // The edit value is the ResponsableId, while Nombre is the text shown in the box.
            sleResponsable.Properties.ValueMember = "ResponsableId";

            // The popup grid shows two columns, Numero captioned Número and Nombre captioned
            // Responsable, in that order.
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";

        }

        /// <summary>
        /// Fills the general-tab lookups from RepositorioParametros in this order: owners, the
        /// three race editors, the three proportion editors, origin, biological origin, and finally
        /// responsables. Each block clears the editor's columns before adding one, so calling it
        /// again does not duplicate them.
        /// </summary>
        private void CargarCombos()
        {
            BuscarPropietarios();

            this.swLUE_RazaN1.Properties.Columns.Clear();
            // Each race editor gets its own ToList result rather than a shared list, so each has a
            // separate list instance behind its own BindingSource.
            listaRazasN1 = RepositorioParametros.Razas.ToList();
            var bindingSourceRaza = new BindingSource()
            {
                DataSource = listaRazasN1
            };
            swLUE_RazaN1.Properties.DataSource = bindingSourceRaza;
            swLUE_RazaN1.Properties.DisplayMember = "Descripcion";
            swLUE_RazaN1.Properties.ValueMember = "RazaId";
            // LookUpColumnInfo takes the field name, a width and a caption. Here the dropdown
            // shows Descripcion under the heading Raza.
            this.swLUE_RazaN1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Raza"));

            this.swLUE_RazaN2.Properties.Columns.Clear();
            listaRazasN2 = RepositorioParametros.Razas.ToList();
            var _bindingSourceRaza0 = new BindingSource()
            {
                DataSource = listaRazasN2
            };
            swLUE_RazaN2.Properties.DataSource = _bindingSourceRaza0;
            swLUE_RazaN2.Properties.DisplayMember = "Descripcion";
            swLUE_RazaN2.Properties.ValueMember = "RazaId";
            this.swLUE_RazaN2.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Raza"));

            this.swLUE_RazaN3.Properties.Columns.Clear();
            listaRazasN3 = RepositorioParametros.Razas.ToList();
            var _bindingSourceRaza1 = new BindingSource()
            {
                DataSource = listaRazasN3
            };
            swLUE_RazaN3.Properties.DataSource = _bindingSourceRaza1;
            swLUE_RazaN3.Properties.DisplayMember = "Descripcion";
            swLUE_RazaN3.Properties.ValueMember = "RazaId";
            this.swLUE_RazaN3.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Raza"));

            this.swLUE_ProporciónRaza1.Properties.Columns.Clear();
            // InicializarProporcionesDeRaza is called once for each editor, so each proportion
            // editor binds to its own returned list.
            proporcionesDeRazaN1 = InicializarProporcionesDeRaza();
            var _bindingSourceRaza2 = new BindingSource()
            {
                DataSource = proporcionesDeRazaN1
            };
            swLUE_ProporciónRaza1.Properties.DataSource = _bindingSourceRaza2;
            // This display member is spelled Descripción with an accent, unlike the Descripcion of
            // the race and origin editors. It must match the VM_ProporciónDeRaza property name
            // exactly for text to appear.
            swLUE_ProporciónRaza1.Properties.DisplayMember = "Descripción";
            // The value member is Id, so the editor's value is the Id of the chosen proportion.
            swLUE_ProporciónRaza1.Properties.ValueMember = "Id";
            this.swLUE_ProporciónRaza1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripción", 80, "Proporción Raza"));

            this.swLUE_ProporciónRaza2.Properties.Columns.Clear();
            proporcionesDeRazaN2 = InicializarProporcionesDeRaza();
            var _bindingSourceRaza3 = new BindingSource()
            {
                DataSource = proporcionesDeRazaN2
            };
            swLUE_ProporciónRaza2.Properties.DataSource = _bindingSourceRaza3;
            swLUE_ProporciónRaza2.Properties.DisplayMember = "Descripción";
            swLUE_ProporciónRaza2.Properties.ValueMember = "Id";
            this.swLUE_ProporciónRaza2.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripción", 80, "Proporción Raza"));

            this.swLUE_ProporciónRaza3.Properties.Columns.Clear();
            proporcionesDeRazaN3 = InicializarProporcionesDeRaza();
            var _bindingSourceRaza4 = new BindingSource()
            {
                DataSource = proporcionesDeRazaN3
            };
            swLUE_ProporciónRaza3.Properties.DataSource = _bindingSourceRaza4;
            swLUE_ProporciónRaza3.Properties.DisplayMember = "Descripción";
            swLUE_ProporciónRaza3.Properties.ValueMember = "Id";
            this.swLUE_ProporciónRaza3.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripción", 80, "Proporción Raza"));



            this.sleOrigen.Properties.Columns.Clear();
            // Origins follow the same copy-and-wrap pattern, with OrigenId as the value.
            listaOrigen = RepositorioParametros.Origenes.ToList();
            var _bindingSourceOrigen = new BindingSource()
            {
                DataSource = listaOrigen
            };
            sleOrigen.Properties.DataSource = _bindingSourceOrigen;
            sleOrigen.Properties.DisplayMember = "Descripcion";
            sleOrigen.Properties.ValueMember = "OrigenId";
            this.sleOrigen.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Origen"));

            this.sleOrigenBiologico.Properties.Columns.Clear();
            // Biological origins use OrigenBiologicoId as the value and the caption Origen
            // Biológico in the dropdown.
            listaOrigenBiologico = RepositorioParametros.OrigenesBiologicos.ToList();
            var _bindingSourceOrigenB = new BindingSource()
            {
                DataSource = listaOrigenBiologico
            };
            sleOrigenBiologico.Properties.DataSource = _bindingSourceOrigenB;
            sleOrigenBiologico.Properties.DisplayMember = "Descripcion";
            sleOrigenBiologico.Properties.ValueMember = "OrigenBiologicoId";
            this.sleOrigenBiologico.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Origen Biológico"));

            
            // Responsables are loaded last, after every other lookup filled in this method.
            BuscarResponsable();
        }


    }
}
