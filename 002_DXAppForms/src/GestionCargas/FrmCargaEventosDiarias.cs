/*
 * Declares the state of a DevExpress ribbon form that records daily events for animals, in two
 * modes, individual and bulk, each on its own tab page. It covers five event types: clinical,
 * castration, weighing, culling and weaning. Each type gets the same set of members: a bindable
 * list, a list of partial rows, a list of imported rows, a public single-entry view model and a
 * data-model event entity. Each type also gets a search-results grid, a partial grid, and a pair
 * of load user controls, one for individual and one for bulk entry. Shared header inputs (date,
 * responsible person, notes, RP text) and ribbon buttons sit alongside them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Negocio.Clases;
using System.Drawing.Drawing2D;
using System.Resources;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosDiarias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region variables

        /// <summary>
        /// The three managers below read the load screens', the dialogs' and the lot change's
        /// strings; the constructor sets them again to the same types.
        /// </summary>
        ComponentResourceManager resxOwn = new ComponentResourceManager(typeof(ResxFiles.FrmCargaEventosResx));

        /// <summary>
        /// Reads the shared dialog texts, kept apart from the form's own texts so that message
        /// strings and screen labels come from separate resource types.
        /// </summary>
        ComponentResourceManager resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
        /// <summary>
        /// Reads strings from the lot-change screen's resource type, so some of this form's texts
        /// come from that screen's resources.
        /// </summary>
        ComponentResourceManager resxOwnL = new ComponentResourceManager(typeof(Forms.Eventos.RexsFiles.FrmCRUDCambioLoteResx));


        #endregion
        #region variables
        /// <summary>
        /// Search filter from the data model; it is null until assigned, so any use must come after
        /// it is set.
        /// </summary>
        CDatos.DataModel.FiltroDeBusqueda filtro;
        /// <summary>
        /// Backing field for the write-only TipoDeDatoDelVM property; code inside the class reads
        /// this field directly because the property has no getter.
        /// </summary>
        Type tipoDeDatoDelVM;
        /// <summary>
        /// Column names held as plain strings; the list is null until assigned, since it has no
        /// initializer.
        /// </summary>
        List<string> columnasCargadas;
        /// <summary>
        /// Load mode kept as a bare int; it starts at 0 until something assigns it.
        /// </summary>
        int tipoCarga;
        private string rp;
        private FocoControles f;
        #endregion




        #region propiedadesDeLaGrilla

        /// <summary>
        /// Held as IBindingList rather than List so that a grid bound to it can pick up list-change
        /// notifications; protected, so subclasses of the form can reach it.
        /// </summary>
        protected System.ComponentModel.IBindingList listaAnimales { get; set; }

        /// <summary>
        /// Animals in a List, beside the bindable listaAnimales; unlike that list, it carries the
        /// Animal element type.
        /// </summary>
        protected List<CDatos.DataModel.Animal> listaAnimalesAptos { get; set; }
        /// <summary>
        /// Two separate Animal lists with matching shapes; both are private auto-properties with no
        /// initializer, so each is null until filled.
        /// </summary>
        private List<Animal> listEntidadesH { get; set; }
        private List<Animal> listEntidadesM { get; set; }

        /// <summary>
        /// Animals stored as int values rather than Animal objects, so matching them back to
        /// entities needs a lookup against one of the Animal lists.
        /// </summary>
        private List<int> animalesSeleccionados { get; set; }
        /// <summary>
        /// Data-model Responsable entities, the kind of item the sleResponsable lookup can display;
        /// null until loaded.
        /// </summary>
        private List<CDatos.DataModel.Responsable> listaResponsables { get; set; }

        #endregion


        #region propiedadesDeLaGrilla_Clinica
        /// <summary>
        /// Clinical-type members follow the pattern every event region repeats: bindable list,
        /// partial list, imported list, public origin view model and private principal entity.
        /// </summary>
        protected System.ComponentModel.IBindingList listaEntidades_Clinica { get; set; }
        /// <summary>
        /// Holds VM_CargasClinica rows, the same row type as the imported list below, so rows from
        /// either source can be handled alike.
        /// </summary>
        private List<VM_CargasClinica> listaEntidadesParciales_Clinica { get; set; }

        /// <summary>
        /// Imported clinical rows are kept apart from the partial rows, so the two sources can be
        /// told apart later.
        /// </summary>
        private List<VM_CargasClinica> listaImportada_Clinica { get; set; }

        /// <summary>
        /// Public field rather than a property, so code outside the class can read or replace the
        /// single clinical entry directly.
        /// </summary>
        public VMUnico_Clinica EntidadOrigen_Clinica;
        /// <summary>
        /// For this type the entity class is EventoEvSanitario, which matches the
        /// UCCargaEventoSanitario controls used for clinical loads.
        /// </summary>
        private CDatos.DataModel.EventoEvSanitario entidadPrincipal_Clinica;

        #endregion

        #region propiedadesDeLaGrilla_Castracion

        /// <summary>
        /// Castration members, built the same way as the clinical set, with VM_CargasCastracion as
        /// the row type.
        /// </summary>
        protected System.ComponentModel.IBindingList listaEntidades_Castracion { get; set; }
        private List<VM_CargasCastracion> listaEntidadesParciales_Castracion { get; set; }
        private List<VM_CargasCastracion> listaImportada_Castracion { get; set; }

        /// <summary>
        /// Public, like the other EntidadOrigen fields, so callers outside the form can reach it.
        /// </summary>
        public VMUnico_Castracion EntidadOrigen_Castracion;
        private CDatos.DataModel.EventoCastracion entidadPrincipal_Castracion;

        #endregion

        #region propiedadesDeLaGrilla_Pesada

        /// <summary>
        /// Weighing members, built the same way, with VM_CargasPesada rows.
        /// </summary>
        protected System.ComponentModel.IBindingList listaEntidades_Pesada { get; set; }
        private List<VM_CargasPesada> listaEntidadesParciales_Pesada { get; set; }
        private List<VM_CargasPesada> listaImportada_Pesada { get; set; }

        /// <summary>
        /// Public single-entry view model for weighing loads, the counterpart of
        /// EntidadOrigen_Clinica.
        /// </summary>
        public VMUnico_Pesada EntidadOrigen_Pesada;

        private CDatos.DataModel.EventoPesada entidadPrincipal_Pesada;

        #endregion

        #region propiedadesDeLaGrilla_Descarte

        /// <summary>
        /// Culling members, built the same way, with VM_CargasDescarte rows.
        /// </summary>
        protected System.ComponentModel.IBindingList listaEntidades_Descarte { get; set; }
        private List<VM_CargasDescarte> listaEntidadesParciales_Descarte { get; set; }

        private List<VM_CargasDescarte> listaImportada_Descarte { get; set; }
        /// <summary>
        /// Public single-entry view model for culling; EventoDescarte on the next line is the
        /// matching entity type.
        /// </summary>
        public VMUnico_Descarte EntidadOrigen_Descarte;
        private CDatos.DataModel.EventoDescarte entidadPrincipal_Descarte;

        #endregion

        #region propiedadesDeLaGrilla_Destete

        /// <summary>
        /// Weaning members, built the same way, with VM_CargasDestete rows.
        /// </summary>
        protected System.ComponentModel.IBindingList listaEntidades_Destete { get; set; }
        private List<VM_CargasDestete> listaEntidadesParciales_Destete { get; set; }

        private List<VM_CargasDestete> listaImportada_Destete { get; set; }
        /// <summary>
        /// Public single-entry view model for weaning, paired with the private EventoDestete entity
        /// below.
        /// </summary>
        public VMUnico_Destete EntidadOrigen_Destete;
        private CDatos.DataModel.EventoDestete entidadPrincipal_Destete;

        #endregion
        /// <summary>
        /// Setter-only property: assigning it writes tipoDeDatoDelVM, and because there is no get
        /// accessor, reading TipoDeDatoDelVM does not compile.
        /// </summary>
        protected Type TipoDeDatoDelVM
        {
            set
            {
                tipoDeDatoDelVM = value;
            }
        }

        /// <summary>
        /// A TimeSpan, the type that subtracting one DateTime from another produces; it defaults to
        /// zero until set.
        /// </summary>
        TimeSpan diffechas;

        /// <summary>
        /// Event types as TipoDeEntidadDeDatosEventoBovino values, the kind of list the public
        /// sleEvento lookup can show; null until assigned.
        /// </summary>
        private List<TipoDeEntidadDeDatosEventoBovino> listaEventos { get; set; }

        #region controles

        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        protected DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private BarButtonItem bbiGuardarNuevo;
        private BarButtonItem bbiGuardarCambios;
        private BarButtonItem bbiEliminar;
        private BarButtonItem bbiAbrirNuevo;
        private BarButtonItem bbiAbrirModificar;
        private BarButtonItem bbNuevoSalir;
        private BarButtonItem bbiExportarPDF;
        private BarButtonItem barButtonItem2;
        private BarButtonItem bbiActualizarIndicadores;
        private BarButtonItem bbiBorrarCarga;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rgpSalir;
        private LayoutControlGroup layoutControlGroup2;
        private FlowLayoutPanel flowLayoutPanel3;
        /// <summary>
        /// rbIndividual and rbMasiva sit in the same FlowLayoutPanel, and a panel lets only one of
        /// its RadioButtons stay checked at a time.
        /// </summary>
        private RadioButton rbIndividual;
        private RadioButton rbMasiva;
        private LayoutControl layoutControl1;
        private DateEdit deFechaCarga;
        private SearchLookUpEdit sleResponsable;
        private GridView gridView2;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlGroup lcgCabeceraCarga;
        private LayoutControlItem lciFechaCarga;
        private LayoutControlItem lciNotas;
        private LayoutControlItem lciResponsable;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpCargaIndividual;
        protected TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        private SimpleButton sbCerrar;
        private LayoutControlGroup Root;
        private LayoutControlItem lciAgregar;
        private LayoutControlItem lciCerrar;
        /// <summary>
        /// Tabbed layout groups; the carga_ groups below come in one individual and one bulk
        /// variant for each of the five event types.
        /// </summary>
        private TabbedControlGroup tabPendientes;
        private TabbedControlGroup tabEvento;
        private SimpleButton sbSiguiente;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpDetalle;
        private TableLayoutPanel tableLayoutPanel1;
        private FlowLayoutPanel flpBotones;
        private SimpleButton sbGuardar;
        private SimpleButton sbEliminar;
        private SimpleButton sbAgregarRango;
        private SimpleButton sbAnterior;
        private FlowLayoutPanel flowLayoutPanel2;
        /// <summary>
        /// Row filter buttons: error, warning, all and correct (rbCorrectos, declared further
        /// down), all plain WinForms radio buttons.
        /// </summary>
        private RadioButton rbConError;
        private RadioButton rbConAdvertencia;
        private RadioButton rbTodos;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup3;
        private TabbedControlGroup tabDetalle;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpCargaMasiva;
        private TableLayoutPanel tableLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel4;
        private SimpleButton sbSiguienteMasivo;
        private SimpleButton sbCancelarSeleccionados;
        private XtraScrollableControl xtraScrollableControl1;
        private TableLayoutPanel tableLayoutPanel4;
        protected TableLayoutPanel tlpContenido;
        private GridView searchLookUpEdit1View;
        private TextEdit teRP;
        private LayoutControlItem lciRP;
        /// <summary>
        /// Two error providers are kept: the WinForms ErrorProvider and DevExpress's
        /// DXErrorProvider, which works with DevExpress editors.
        /// </summary>
        private ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DefaultBarAndDockingController defaultBarAndDockingController1;
        private SimpleButton sbEliminarParcial;
        private LayoutControlItem lciSacarFilaGrillaParcial;
        /// <summary>
        /// Public, unlike most controls here, which are private or protected, so code outside the
        /// form can reach this lookup and the add button below.
        /// </summary>
        public SearchLookUpEdit sleEvento;
        public SimpleButton sbAgregar;
        protected LabelControl lcTitulo;
        /// <summary>
        /// Clinical individual-load group; carga_ClinicaMasivo is its bulk counterpart, and every
        /// event type has such a pair.
        /// </summary>
        private LayoutControlGroup carga_Clinica;
        /// <summary>
        /// Search-result grids exist once per event type and are protected; the gridControlParcial_
        /// grids, declared separately, hold the partial rows.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Clinica;
        private GridView gvResultadosDeBusqueda_Clinica;
        private GridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.Card.CardView cardView4;
        private GridView gridView8;
        private LayoutControlGroup grillaDetalle_Clinica;
        private LayoutControlItem layoutControlItem10;
        private TableLayoutPanel tableLayoutPanel6;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup4;
        private TabbedControlGroup tabEventoMasivo;
        private LayoutControlGroup carga_DescarteMasivo;
        private LayoutControlGroup carga_DesteteMasivo;
        private LayoutControlGroup carga_ClinicaMasivo;
        private LayoutControlGroup grillaParcial_Descarte;
        private TableLayoutPanel tableLayoutPanel5;
        private FlowLayoutPanel flowLayoutPanel9;
        private SimpleButton sbBuscar;
        /// <summary>
        /// Partial-row grid for clinical loads, private like the other four gridControlParcial_
        /// grids.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlParcial_Clinica;
        private GridView gvParcial_Clinica;
        private DevExpress.XtraGrid.Views.Card.CardView cardView8;
        private GridView gridView11;
        private LayoutControlGroup grillaParcial_Clinica;
        private LayoutControlItem grillaParcial_Profilaxis334;
        private TextEdit meNotas;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.GridControl gridControlParcial_Castracion;
        private GridView gvParcial_Castracion;
        private DevExpress.XtraGrid.Views.Card.CardView cardView3;
        private GridView gridView6;
        private DevExpress.XtraGrid.GridControl gridControlParcial_Pesada;
        private GridView gvParcial_Pesada;
        private DevExpress.XtraGrid.Views.Card.CardView cardView2;
        private GridView gridView4;
        private LayoutControlGroup grillaParcial_Castracion;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlGroup grillaParcial_Pesada;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup carga_Pesada;
        private LayoutControlGroup carga_Castracion;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Pesada;
        private GridView gvResultadosDeBusqueda_Pesada;
        private GridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.Card.CardView cardView9;
        private GridView gridView5;
        private LayoutControlGroup grillaDetalle_Castracion;
        private LayoutControlGroup grillaDetalle_Pesada;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlGroup carga_CastracionMasivo;
        private LayoutControlGroup carga_PesadaMasivo;
        /// <summary>
        /// Identifier choice between electronic ID, traceability and tag number; being RadioButtons
        /// in one container, only one stays checked.
        /// </summary>
        private RadioButton rbIdentificadorElectronico;
        private RadioButton rbTrazabilidad;
        private RadioButton rbCaravana;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Castracion;
        private GridView gvResultadosDeBusqueda_Castracion;
        private GridColumn gridColumn5;
        private DevExpress.XtraGrid.Views.Card.CardView cardView6;
        private GridView gridView12;
        private LayoutControlItem layoutControlItem5;
        /// <summary>
        /// The same user-control type appears twice for each event type, one instance for
        /// individual entry and one with the Masivo suffix for bulk entry.
        /// </summary>
        private DXApp.Forms.Eventos.UC.UCCargaEventoSanitario ucCargaClinica;
        private LayoutControlItem layoutControlItem7;
        private DXApp.Forms.Eventos.UC.UCCargaEventoSanitario ucCargaClinicaMasivo;
        private LayoutControlItem layoutControlItem11;
        private DXApp.Forms.Eventos.UC.UCCargaCastracion ucCargaCastracion;
        private LayoutControlItem layoutControlItem9;
        private DXApp.Forms.Eventos.UC.UCCargaCastracion ucCargaCastracionMasivo;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlGroup carga_Descarte;
        private DevExpress.XtraGrid.GridControl gridControlParcial_Descarte;
        private GridView gvParcial_Descarte;
        private DevExpress.XtraGrid.Views.Card.CardView cardView5;
        private GridView gridView7;
        private LayoutControlItem layoutControlItem13;
        private DXApp.Forms.Eventos.UC.UCCargaDescarte ucCargaDescarte;
        private LayoutControlItem layoutControlItem16;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Descarte;
        private GridView gvResultadosDeBusqueda_Descarte;
        private GridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.Card.CardView cardView7;
        private GridView gridView9;
        private LayoutControlGroup grillaDetalle_Descarte;
        private LayoutControlItem layoutControlItem14;
        private DXApp.Forms.Eventos.UC.UCCargaDescarte ucCargaDescarteMasivo;
        private LayoutControlItem layoutControlItem15;
        private DXApp.Forms.Eventos.UC.UCCargaPesadas ucCargaPesada;
        private LayoutControlItem layoutControlItem8;
        private DXApp.Forms.Eventos.UC.UCCargaPesadas ucCargaPesadaMasivo;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlGroup carga_Destete;
        private LayoutControlGroup grillaDetalle_Destete;
        private LayoutControlGroup grillaParcial_Destete;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Destete;
        private GridView gvResultadosDeBusqueda_Destete;
        private GridColumn gridColumn4;
        private DevExpress.XtraGrid.Views.Card.CardView cardView10;
        private GridView gridView10;
        private LayoutControlItem layoutControlItem18;
        private DXApp.Forms.Eventos.UC.UCCargaDestete ucCargaDestete;
        private DevExpress.XtraGrid.GridControl gridControlParcial_Destete;
        private GridView gvParcial_Destete;
        private DevExpress.XtraGrid.Views.Card.CardView cardView11;
        private GridView gridView13;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private DXApp.Forms.Eventos.UC.UCCargaDestete ucCargaDesteteMasivo;
        private LayoutControlItem layoutControlItem21;
        /// <summary>
        /// Ribbon buttons for printing, importing and an Excel header; bbiExcel and bbiSW are
        /// declared further down.
        /// </summary>
        private BarButtonItem bbiImprimir;
        private BarButtonItem bbiImportar;
        private BarButtonItem bbiCabeceraExcel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        /// <summary>
        /// General grid, protected like the search-result grids, with gridView1 as its view and a
        /// check-box repository item for boolean cells.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gridControl;
        private GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private RadioButton rbCorrectos;
        private BarButtonItem bbiExcel;
        private BarButtonItem bbiSW;
        /// <summary>
        /// DevExpress popup menu; it appears only when a bar item or control is linked to it.
        /// </summary>
        private PopupMenu popupMenu1;
        private Label lDestete;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;

        #endregion

    }
}
