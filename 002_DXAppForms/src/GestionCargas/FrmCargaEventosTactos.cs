/*
 * A ribbon form for entering load records of type 18, either one animal at a time or in bulk. The
 * constructor binds the grids and sets the date editor, then reads an establishment parameter to
 * choose how animals are identified. It fills the event and responsible combos, configures two
 * UCCargaTacto controls (one individual, one bulk), and hooks the plus-key events of both
 * controls. Picking an event in sleEvento resets the load through NuevaCarga_Tacto and reloads the
 * eligible animals from AnimalCache. The plus key reaches the form's add and next buttons through
 * PerformClick, with flags that stop the handlers from re-entering.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosTactos : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Resource managers created in the constructor: resxOwn from the form's own resx, resxOwnL
        /// from the lot-change resx, and resxOwnD from the shared dialog texts.
        /// </summary>
        private ComponentResourceManager resxOwn;
        private ComponentResourceManager resxOwnD;
        private ComponentResourceManager resxOwnL;

        private FiltroDeBusqueda filtro;
        private Type tipoDeDatoDelVM;
        private TimeSpan diffechas;
        private DateTime fecha;
        private List<string> columnasCargadas;
        private FocoControles f;
        /// <summary>
        /// Public and null at construction; nothing in this form assigns it, so callers must set it
        /// before any code reads it.
        /// </summary>
        public VMUnico_Tacto EntidadOrigen_Tacto = null;

        /// <summary>
        /// Filled by BuscarEventos and then replaced by a new list on every call, so it must never
        /// be null when BuscarEventos runs, because it is cleared first.
        /// </summary>
        private List<TipoDeEntidadDeDatosEventoBovino> listaEventos { get; set; }
        protected IBindingList listaAnimales { get; set; }
        /// <summary>
        /// Rebuilt by CargarAnimales each time the selected event changes; holds only animals with
        /// Sexo == 2.
        /// </summary>
        protected List<Animal> listaAnimalesAptos { get; set; }
        private List<Animal> listEntidadesH { get; set; }
        private List<Animal> listEntidadesM { get; set; }
        private List<Responsable> listaResponsables { get; set; }

        private EventoTacto entidadPrincipal_Tacto = null;

        /// <summary>
        /// A BindingList bound to gcResultadosDeBusqueda_Tacto, so rows added to or removed from it
        /// show in that grid without rebinding.
        /// </summary>
        protected IBindingList listaEntidades_Tacto { get; set; }
        /// <summary>
        /// A plain List bound to gridControlParcial_Tacto. Unlike the BindingList sources, it
        /// raises no change notifications, so the grid does not see edits to it until it is
        /// refreshed.
        /// </summary>
        private List<VM_CargasTacto> listaEntidadesParciales_Tacto { get; set; }
        private List<VM_CargasTacto> listaImportada_Tacto { get; set; }
        /// <summary>
        /// Write-only; the setter just stores the value in tipoDeDatoDelVM.
        /// </summary>
        protected Type TipoDeDatoDelVM
        {
            set { tipoDeDatoDelVM = value; }
        }

        /// <summary>
        /// Re-entrancy guards for the two plus-key handlers, one each for the individual and bulk
        /// controls.
        /// </summary>
        private bool eventoManejado = false;
        private bool eventoManejadoMasivo = false;
        private bool guardarEnProceso = false;
        private bool eliminarPlus = false;

        private Animal bovino = new Animal();
        /// <summary>
        /// Starts as an empty list rather than null.
        /// </summary>
        private List<int> animalesSeleccionados { get; set; } = new List<int>();

        public Carga carga = new Carga();
        private int idCarga = -1;
        private int tipoCarga = 18; //18: Carga Tacto
        private int campaniaId = -1;
        private string rp = null;

        private int dias = 0;

        private bool estaEditando = false;
        private bool agregaRango = false;

        /// <summary>
        /// Set in the constructor to the highest Numero among the responsibles that parses as an
        /// int. Values that don't parse count as 0; for example "3", "12" and "A" give 12. It stays
        /// 0 when there are no responsibles.
        /// </summary>
        private int ContResponsables = 0;

        public bool EsAlta = false;
        public FrmCargaEventosTactos()
        {
            InitializeComponent();
            // The three resource managers are created before InicializarListaDeEntidades so that
            // they exist before any grid is bound.
            resxOwn = new ComponentResourceManager(typeof(ResxFiles.FrmCargaEventosResx));
            resxOwnL = new ComponentResourceManager(typeof(Eventos.RexsFiles.FrmCRUDCambioLoteResx));
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            // Creates the lists and binds them to the grids before the combos and user controls
            // are set up.
            InicializarListaDeEntidades();
            // MaxValue is fixed at the moment the form is built, so a date after that moment is
            // rejected even if the form stays open past midnight.
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            // With an advancing-caret date mask, the caret jumps to the next dd/MM/yyyy part as
            // each part is typed.
            deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            // Wireup the new event handler
            if (gridControl.MainView is GridView grillaLD)
            {
                grillaLD.RowStyle += DXApp.Helpers.GridStylingHelper.GridView_RowStyle;
            }

            if (gridControlParcial_Tacto.MainView is GridView grillaResultados_Tacto)
            {
                grillaResultados_Tacto.RowStyle += DXApp.Helpers.GridStylingHelper.GridView_RowStyle;
            }
            // Looks up the current establishment's parameter with Referencia 18. Its Valor selects
            // the identifier mode: 1 selects caravana, 2 selects electronic id, 3 selects
            // traceability, and any other value falls back to caravana. The choice sets both the
            // radio button and the caption of the RP field.
            var longTypeParametros = Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 18 && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;
            if (longTypeParametros == 1)
            {
                rbCaravana.Checked = true;
                lciRP.Text = "Caravana";
            }
            else if (longTypeParametros == 2)
            {
                rbIdentificadorElectronico.Checked = true;
                lciRP.Text = "Id. Electrónico";
            }
            else if (longTypeParametros == 3)
            {
                rbTrazabilidad.Checked = true;
                lciRP.Text = "Trazabilidad";
            }
            else
            {
                rbCaravana.Checked = true;
                lciRP.Text = "Caravana";
            }
            // Recreated here so that BuscarEventos, called from CargarCombos, can clear it safely.
            listaEventos = new List<TipoDeEntidadDeDatosEventoBovino>();
            CargarCombos();
            // Sets the individual control up in load mode: regular layout, update item hidden,
            // then lots for the current establishment, the load actions and rejections, and
            // finally its empty state.
            ucCargaTacto.EsCarga = true;
            ucCargaTacto.layoutControlGroupÚnico.LayoutMode = LayoutMode.Regular;
            ucCargaTacto.sliActualizacion.Visibility = LayoutVisibility.Never;
            ucCargaTacto.BuscarLotes(Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            ucCargaTacto.BuscarAccionCarga();
            ucCargaTacto.BuscarRechazoCarga();
            ucCargaTacto.ConfigurarVacia();
            ucCargaTactoMasivo.EsCarga = true;
            ucCargaTactoMasivo.layoutControlGroupÚnico.LayoutMode = LayoutMode.Regular;
            ucCargaTactoMasivo.sliActualizacion.Visibility = LayoutVisibility.Never;
            // The bulk control is set up like the individual one, except that its Servicio and CC
            // items are hidden as well.
            ucCargaTactoMasivo.lciServicio.Visibility = LayoutVisibility.Never;
            ucCargaTactoMasivo.lciCC.Visibility = LayoutVisibility.Never;
            ucCargaTactoMasivo.BuscarLotes(Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            ucCargaTactoMasivo.BuscarAccionCarga();
            ucCargaTactoMasivo.BuscarRechazoCarga();
            ucCargaTactoMasivo.ConfigurarVacia();
            // The Count check is needed because Enumerable.Max throws on an empty sequence of int.
            if (Negocio.Clases.RepositorioParametros.Responsables.Count() > 0)
                ContResponsables = Negocio.Clases.RepositorioParametros.Responsables.Select(e =>
                {
                    int num;
                    return int.TryParse(e.Numero, out num) ? num : 0;
                }).Max();
            InicializarEstadoDeColumnasAnimales();

            // 🚀 Suscribirse al evento para actualizar la cache cuando el padre maneje datos
            AnimalCache.CacheUpdated += AnimalCache.HandleCacheUpdated;

            // A plus key in either control works as pressing that tab's add or next button.
            ucCargaTacto.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
            ucCargaTactoMasivo.TeclaMasPresionada += TuControlUsuarioMasivo_TeclaMasPresionada;
            InicializarEstadoDeColumnas_Tacto();
        }

        /// <summary>
        /// Sets eventoManejado before clicking sbAgregar, so a second plus-key event raised during
        /// that click is ignored. The flag is cleared once the click returns.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                eventoManejado = true;
                sbAgregar.PerformClick();
                eventoManejado = false;
            }
        }

        /// <summary>
        /// Works like the individual handler, but sbSiguienteMasivo is only clicked when
        /// ValidaInicial_Tacto returns true. The flag is cleared either way.
        /// </summary>
        private void TuControlUsuarioMasivo_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejadoMasivo)
            {
                eventoManejadoMasivo = true;
                if (ValidaInicial_Tacto())
                    sbSiguienteMasivo.PerformClick();
                eventoManejadoMasivo = false;
            }
        }

        /// <summary>
        /// Creates fresh, empty data sources and binds each one to its grid or combo. Any rows
        /// already shown are dropped, because the controls now point at the new instances.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            listaEventos = new List<TipoDeEntidadDeDatosEventoBovino>();

            listaAnimales = new BindingList<GestionAnimales.VM_Animal>();
            gridControl.DataSource = listaAnimales;

            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            listEntidadesH = new List<Animal>();
            listEntidadesM = new List<Animal>();

            // Clears the result grid's existing columns before its new source is bound.
            gvResultadosDeBusqueda_Tacto.Columns.Clear();

            listaEntidades_Tacto = new BindingList<VM_CargasTacto>();
            gcResultadosDeBusqueda_Tacto.DataSource = listaEntidades_Tacto;

            listaEntidadesParciales_Tacto = new List<VM_CargasTacto>();
            gridControlParcial_Tacto.DataSource = listaEntidadesParciales_Tacto;
        }

        /// <summary>
        /// Replaces the responsible list with a new copy from RepositorioParametros and binds it
        /// through a BindingSource. The combo shows Nombre, and its EditValue is ResponsableId. The
        /// popup view's columns are cleared first so that Número and Responsable are not added
        /// twice on repeated calls.
        /// </summary>
        private void BuscarResponsable()
        {
            // ToList builds a new list, so this Clear only empties the previous instance, which
            // the old binding may still reference.
            listaResponsables.Clear(); // Limpia la lista existente
            sleResponsable.Properties.View.Columns.Clear();

            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.ToList();

            BindingSource bindingSource = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bindingSource;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";

        }

        /// <summary>
        /// Loads the event types from RepositorioParametros, leaving out those whose
        /// ValorReferencia is 1, 2, 3, 4, 8 or 19, sorts them by Descripción, and binds them.
        /// sleEvento's EditValue is therefore the event's ValorReferencia. Its columns are cleared
        /// first so that the Evento column appears only once.
        /// </summary>
        public void BuscarEventos()
        {
            listaEventos.Clear(); // Limpia la lista existente
            sleEvento.Properties.Columns.Clear();
            listaEventos = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia != 3 && x.ValorReferencia != 4 && x.ValorReferencia != 8 && x.ValorReferencia != 1 && x.ValorReferencia != 2 && x.ValorReferencia != 19).OrderBy(x => x.Descripción).ToList();

            BindingSource bindingSource = new BindingSource { DataSource = listaEventos };
            sleEvento.Properties.DataSource = bindingSource;
            sleEvento.Properties.DisplayMember = "Descripción";
            sleEvento.Properties.ValueMember = "ValorReferencia";

            sleEvento.Properties.Columns.Add(new LookUpColumnInfo("Descripción", 80, "Evento"));

        }

        private void CargarCombos()
        {
            BuscarEventos();
            BuscarResponsable();
        }

        /// <summary>
        /// Both mode radio buttons only call HabilitarBotonesCarga, which sets the buttons for the
        /// mode now checked.
        /// </summary>
        private void rbMasiva_Click(object sender, EventArgs e)
        {
            HabilitarBotonesCarga();
        }

        /// <summary>
        /// Opens and disposes its own database context on each call, and returns null when no
        /// animal has that id.
        /// </summary>
        private CDatos.DataModel.Animal BuscarAnimalId(int id)
        {
            using (CDatos.Model context = new CDatos.Model())
            {
                return context.Animales.Where(x => x.AnimalId == id).FirstOrDefault();
            }
        }

        private void rbIndividual_Click(object sender, EventArgs e)
        {
            HabilitarBotonesCarga();
        }

        /// <summary>
        /// Takes the active animals of the current establishment from AnimalCache and keeps those
        /// with Sexo == 2. The result replaces listaAnimalesAptos instead of adding to it.
        /// </summary>
        private void CargarAnimales()
        {
            var animalesRegistrados = AnimalCache.TomarAnimalesActivosEstablecimiento();

            listaAnimalesAptos = animalesRegistrados
                .Where(x => x.Sexo == 2)
                .ToList();
        }

        /// <summary>
        /// The load is reset through NuevaCarga_Tacto first, and then the eligible animals are
        /// reloaded, so the new event starts from an empty load.
        /// </summary>
        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            NuevaCarga_Tacto();
            CargarAnimales();
        }

        /// <summary>
        /// Control fields used by InitializeComponent and by the handlers of this form.
        /// </summary>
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
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private DevExpress.XtraEditors.SimpleButton sbBuscar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// The load date; its mask and its upper limit of the build time are set in the
        /// constructor.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit deFechaCarga;
        /// <summary>
        /// Bound by BuscarResponsable; its EditValue is a ResponsableId.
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
        /// Although the prefix suggests otherwise, this is a LookUpEdit, so BuscarEventos
        /// configures it through Properties.Columns with a LookUpColumnInfo.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit sleEvento;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Tacto;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Tacto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Views.Card.CardView cardView4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem bbiImportar;
        private DevExpress.XtraBars.BarButtonItem bbiCabeceraExcel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarCheckItem bbarCheckItem1;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        private System.Windows.Forms.RadioButton rbIdentificadorElectronico;
        private System.Windows.Forms.RadioButton rbTrazabilidad;
        private System.Windows.Forms.RadioButton rbCaravana;
        private DevExpress.XtraEditors.SimpleButton sbSiguiente;
        private DevExpress.XtraEditors.SimpleButton sbEliminarParcial;
        /// <summary>
        /// Public; the individual control's plus-key handler clicks it through PerformClick.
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
        private DevExpress.XtraGrid.GridControl gridControlParcial_Tacto;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParcial_Tacto;
        private DevExpress.XtraGrid.Views.Card.CardView cardView8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraLayout.LayoutControlItem grillaParcial_Profilaxis334;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        /// <summary>
        /// The individual-entry control; the constructor sets it in load mode and hooks its
        /// plus-key event to sbAgregar.
        /// </summary>
        private DXApp.Forms.Eventos.UC.UCCargaTacto ucCargaTacto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// The bulk-entry control, a second UCCargaTacto whose plus key leads to sbSiguienteMasivo.
        /// </summary>
        private DXApp.Forms.Eventos.UC.UCCargaTacto ucCargaTactoMasivo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        protected DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private System.Windows.Forms.RadioButton rbCorrectos;
        private DevExpress.XtraBars.BarButtonItem bbiExcel;
        private DevExpress.XtraBars.BarButtonItem bbiSW;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        /// <summary>
        /// Container for the designer-created components, such as the error providers and the popup
        /// menu.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

    }
}
