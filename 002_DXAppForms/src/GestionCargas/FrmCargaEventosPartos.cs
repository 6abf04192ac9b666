/*
 * Drives a ribbon form for recording calving events, either one animal at a time or in bulk. The
 * constructor builds the lists and binds them to the grids and lookups, then picks the animal
 * identifier mode from an establishment parameter. It fills the event and responsible combos,
 * colours rows in two grids and configures the individual and bulk UCCargaParto controls. Finally
 * it wires their "+" key to the add and next buttons. Picking an event resets the load and reloads
 * the candidate females, and the individual and mass radio buttons both refresh which load buttons
 * are enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using Negocio;
using CDatos;
using static DXApp.Forms.GestionCargas.ResxFiles.FrmCargaEventosResx;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Controls;



using static DXApp.Forms.GestionCargas.FrmCargaEventosPartos;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using System.ComponentModel;
using CDatos.DataModel;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Negocio.Clases;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DXApp.Forms.Eventos.UC;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Three resource managers: resxOwn for the bovine load texts, resxOwnL for the lot-change
        /// texts and resxOwnD for the shared dialog texts.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        private System.ComponentModel.ComponentResourceManager resxOwnD;
        private System.ComponentModel.ComponentResourceManager resxOwnL; //lote

        private CDatos.DataModel.FiltroDeBusqueda filtro;
        private System.Type tipoDeDatoDelVM;
        private TimeSpan diffechas;
        /// <summary>
        /// Declared without an access modifier, so, like any class member in C#, it is private.
        /// </summary>
        DateTime fecha;
        private List<string> columnasCargadas;  //#CU-A-339

        private Negocio.Clases.FocoControles f;
        /// <summary>
        /// Public, so code outside the form can read or assign the calving view model.
        /// </summary>
        public VMUnico_Parto EntidadOrigen_Parto;
        private CDatos.DataModel.EventoParto entidadPrincipal_Parto;

        private bool guardarEnProceso = false;
        private bool eliminarPlus = false;
        private CDatos.DataModel.Animal bovino = new CDatos.DataModel.Animal();
        private string rp = null;
        /// <summary>
        /// Created empty when the form is built, so the field is never null unless something
        /// reassigns it.
        /// </summary>
        public CDatos.DataModel.Carga carga = new CDatos.DataModel.Carga();
        private int idCarga = -1;
        private int tipoCarga = 17;
        private int campaniaId = -1;
        private int dias = 0;
        private bool estaEditando = false;
        private bool agregaRango = false;
        private int ContResponsables = 0;
        /// <summary>
        /// Public flag that code outside the form can set.
        /// </summary>
        public bool EsAlta = false;


        #region Formulario

        /// <summary>
        /// The order matters: InicializarListaDeEntidades must run before CargarCombos, because
        /// BuscarEventos and BuscarResponsable call Clear on listaEventos and listaResponsables and
        /// need both lists to exist.
        /// </summary>
        public FrmCargaEventosPartos()
        {
            InitializeComponent();
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.GestionCargas.ResxFiles.FrmCargaEventosResx));//bovino
            resxOwnL = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDCambioLoteResx));//lote
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
            InicializarListaDeEntidades();

            // DateTime.Now is read once here, so the latest allowed load date is the moment the
            // form was built, not the moment the user picks a date.
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            // With UseMaskAsDisplayFormat the date shows as dd/MM/yyyy even when the editor is not
            // being edited.
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;


            // This local rp is separate from the string field rp and only selects the identifier
            // mode. The parameter with Referencia 18 must exist for the current establishment, or
            // Find returns null and reading Valor throws.
            int rp = (int)RepositorioParametros.ParametrosEstablecimiento
                        .Find(x => x.Referencia == 18 &&
                          x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;

            // 1 selects Caravana, 2 electronic ID and 3 Trazabilidad. Any other value falls back
            // to Caravana, so the RP label always matches the checked radio button.
            if (rp == 1)
            {
                rbCaravana.Checked = true;
                lciRP.Text = "Caravana";
            }
            else if (rp == 2)
            {
                rbIdentificadorElectronico.Checked = true; ;
                lciRP.Text = "Id. Electrónico";
            }
            else if (rp == 3)
            {
                rbTrazabilidad.Checked = true;
                lciRP.Text = "Trazabilidad";
            }
            else
            {
                rbCaravana.Checked = true;
                lciRP.Text = "Caravana";
            }

            // Carga inicial del combo
            listaEventos = new List<TipoDeEntidadDeDatosEventoBovino>();
            // Fills the event lookup through BuscarEventos and the responsible lookup through
            // BuscarResponsable.
            CargarCombos();

            //estilo de Rojo grillaindividual
            if (gridControl.MainView is DevExpress.XtraGrid.Views.Grid.GridView grillaIndividual)
            {
                // Both grids share the same row style handler, so one styling rule colours the
                // individual grid and the partial calving grid alike.
                grillaIndividual.RowStyle += new RowStyleEventHandler(Helpers.GridStylingHelper.GridView_RowStyle);
            }
            //estilo de Rojo grillaParcial_Parto
            if (gridControlParcial_Parto.MainView is DevExpress.XtraGrid.Views.Grid.GridView grillaParcial_Parto)
            {
                grillaParcial_Parto.RowStyle += new RowStyleEventHandler(Helpers.GridStylingHelper.GridView_RowStyle);
            }

            // Both calving controls get the same base setup: load mode, regular layout and the
            // update item hidden. They then look up their own load actions and rejections.
            ucCargaParto.EsCarga = true;
            ucCargaParto.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;
            ucCargaParto.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaParto.BuscarAccionCarga();
            ucCargaParto.BuscarRechazoCarga();

            ucCargaPartoMasivo.EsCarga = true;
            ucCargaPartoMasivo.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;
            ucCargaPartoMasivo.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The bulk control also hides the CC and Servicio items, so only fields shared by the
            // whole selection are shown.
            ucCargaPartoMasivo.lciCC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            ucCargaPartoMasivo.lciServicio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Uses First, so it throws if no parameter with Referencia 1 exists, and the Valor
            // cast throws if that value is null.
            ucCargaPartoMasivo.DG = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 1).Valor;


            ucCargaPartoMasivo.BuscarAccionCarga();
            ucCargaPartoMasivo.BuscarRechazoCarga();



            // The guard is needed because Max on an empty sequence throws. Numero values that do
            // not parse count as 0. For example "3", "12" and "A" give 12.
            if (RepositorioParametros.Responsables.Count() > 0)
                this.ContResponsables = RepositorioParametros.Responsables.Select(e => int.TryParse(e.Numero, out int a) ? a : 0).Max();


            InicializarEstadoDeColumnasAnimales();  //#CU-A-339

            // Hooks AnimalCache's own static handler to its static CacheUpdated event, so
            // AnimalCache itself processes cache updates.
            AnimalCache.CacheUpdated += Negocio.Clases.AnimalCache.HandleCacheUpdated;  //#PATCH Edit Node Refresco CACHE.

            // Each control's "+" key is routed to its own handler: the individual control clicks
            // sbAgregar and the bulk control clicks sbSiguienteMasivo.
            ucCargaParto.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
            ucCargaPartoMasivo.TeclaMasPresionada += TuControlUsuarioMasivo_TeclaMasPresionada;
            InicializarEstadoDeColumnas_Parto();
        }


        /// <summary>
        /// Re-entry guard for the individual "+" handler. PerformClick runs the click
        /// synchronously, so if the click raises TeclaMasPresionada again, the nested call sees
        /// true and does nothing.
        /// </summary>
        private bool eventoManejado = false;

        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            // The flag is set before the click and cleared after it. An exception inside the click
            // would leave it true, and later "+" presses would then be ignored.
            if (!eventoManejado)
            {
                eventoManejado = true;

                // Realizar la acción deseada cuando se presiona "+"
                sbAgregar.PerformClick();

                // Marcar el evento como manejado
                eventoManejado = false;
            }
        }

        /// <summary>
        /// Same re-entry guard as eventoManejado, kept separate so the bulk control's key handling
        /// does not block the individual one.
        /// </summary>
        private bool eventoManejadoMasivo = false;

        private void TuControlUsuarioMasivo_TeclaMasPresionada(object sender, EventArgs e)
        {
            // The bulk next button is clicked only when ValidaInicial_Parto returns true.
            // Otherwise the key press does nothing.
            if (!eventoManejadoMasivo)
            {
                eventoManejadoMasivo = true;

                // Realizar la acción deseada cuando se presiona "+"
                if (ValidaInicial_Parto())
                    sbSiguienteMasivo.PerformClick();

                // Marcar el evento como manejado
                eventoManejadoMasivo = false;
            }
        }

        #endregion


        #region 1) METODOS

        /// <summary>
        /// Replaces every working list with a new empty one and rebinds it, so calling it again
        /// discards any rows already shown in the animal, result and partial grids.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            listaEventos = new List<TipoDeEntidadDeDatosEventoBovino>();


            //NUEVO VM
            listaAnimales = new BindingList<GestionAnimales.VM_Animal>();
            // gridControl shows listaAnimales, a BindingList, so rows added to it appear in the
            // grid without rebinding.
            gridControl.DataSource = listaAnimales;


            // Binds an empty list first, so the lookup has a data source before BuscarResponsable
            // replaces it.
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;

            serviciosDisponibles = new List<CDatos.DataModel.EventoServicio>();
            listEntidadesH = new List<CDatos.DataModel.Animal>();
            listEntidadesM = new List<CDatos.DataModel.Animal>();



            //Inicializador lista partos
            gvResultadosDeBusqueda_Parto.Columns.Clear();
            listaEntidades_Parto = new BindingList<VM_CargasParto>();
            gcResultadosDeBusqueda_Parto.DataSource = listaEntidades_Parto;
            listaEntidadesParciales_Parto = new List<VM_CargasParto>();
            // The partial grid is bound to a plain List, which sends no change notifications, so
            // the grid has to be refreshed after rows are added to it or removed from it.
            gridControlParcial_Parto.DataSource = listaEntidadesParciales_Parto;
        }


        /// <summary>
        /// Rebuilds the responsible lookup from RepositorioParametros.Responsables. The chosen
        /// EditValue is the ResponsableId, while Nombre is the text shown.
        /// </summary>
        private void BuscarResponsable()
        {
            listaResponsables.Clear();
            // Columns are cleared before the Número and Responsable columns are added back, so
            // repeated calls do not duplicate them.
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = RepositorioParametros.Responsables.ToList();


            // The list is wrapped in a BindingSource before it is bound to the lookup.
            BindingSource listaBind = new BindingSource()
            {
                DataSource = listaResponsables
            };

            sleResponsable.Properties.DataSource = listaBind;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";

            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";

            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        /// <summary>
        /// Fills the event lookup with every bovine event type except destete (17), sorted by
        /// description. EditValue is the ValorReferencia
        /// of the chosen type.
        /// </summary>
        public void BuscarEventos()
        {

            listaEventos.Clear();
            // Clearing the columns first keeps the single Evento column from being added twice
            // when the lookup is rebuilt.
            sleEvento.Properties.Columns.Clear();
            listaEventos = (from x in RepositorioParametros.TiposDeEntidadDeDatosEventoBovino
                            where   x.ValorReferencia != 17
                            orderby x.Descripción
                            select x).ToList();



            BindingSource listaBind = new BindingSource()
            {
                DataSource = listaEventos
            };
            sleEvento.Properties.DataSource = listaBind;
            sleEvento.Properties.DisplayMember = "Descripción";
            sleEvento.Properties.ValueMember = "ValorReferencia";

            sleEvento.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripción", 80, "Evento"));
        }


        private void CargarCombos()
        {
            BuscarEventos();
            BuscarResponsable();
        }


        /// <summary>
        /// The mass and individual radio buttons share the same handler body, so either click
        /// refreshes the button state through HabilitarBotonesCarga.
        /// </summary>
        private void rbMasiva_Click(object sender, EventArgs e)
        {
            HabilitarBotonesCarga();
        }

        /// <summary>
        /// Opens a new context for each call and disposes it on return. The result is the first
        /// animal with that AnimalId, or null when none matches.
        /// </summary>
        private CDatos.DataModel.Animal BuscarAnimalId(int id)
        {
            using (var contexto = new CDatos.Model())
            {
                return contexto.Animales
                    .Where(x => x.AnimalId == id)
                    .FirstOrDefault();
            }
        }

        private void rbIndividual_Click(object sender, EventArgs e)
        {
            HabilitarBotonesCarga();
        }

        /// <summary>
        /// Takes the active animals of the current establishment from AnimalCache and keeps only
        /// females in listaAnimalesAptos.
        /// </summary>
        private void CargarAnimales()
        {
            List<CDatos.DataModel.Animal> listaAnimales = AnimalCache.TomarAnimalesActivosEstablecimiento();

            listaAnimalesAptos = listaAnimales
                                .Where(x => x.Sexo == (int)CN.tipoSexo.hembra)
                                .ToList();
        }

        /// <summary>
        /// Every change of event type starts a new calving load first and then reloads the
        /// candidate females.
        /// </summary>
        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            NuevaCarga_Parto();
            CargarAnimales();
        }

        #endregion


        #region 2) PROPIEDADES

        /// <summary>
        /// Write-only: the value can be set but not read back through the property; only the
        /// backing field tipoDeDatoDelVM holds it.
        /// </summary>
        protected System.Type TipoDeDatoDelVM
        {
            set
            {
                tipoDeDatoDelVM = value;
            }
        }

        /// <summary>
        /// Holds the BindingList that InicializarListaDeEntidades binds to gridControl. Assigning a
        /// new list here does not rebind the grid.
        /// </summary>
        protected IBindingList listaAnimales { set; get; }

        // panel de solo información de animales en estado apto
        protected List<Animal> listaAnimalesAptos { set; get; }

        //** para cuando se quiera mostrar la lista de crías en el panel derecho
        protected List<Animal> listaAnimalesCrias { set; get; }

        /// <summary>
        /// Filled by BuscarEventos and bound to sleEvento through a BindingSource.
        /// </summary>
        List<TipoDeEntidadDeDatosEventoBovino> listaEventos { get; set; }

        List<Animal> listEntidadesH { get; set; }
        List<Animal> listEntidadesM { get; set; }

        /// <summary>
        /// BuscarResponsable replaces this with a new list on each call, so a reference held
        /// elsewhere may still point to an earlier list.
        /// </summary>
        List<Responsable> listaResponsables { get; set; }

        /// <summary>
        /// Starts as an empty list, so callers can add to it without a null check.
        /// </summary>
        List<int> animalesSeleccionados { get; set; } = new List<int>();

        List<EventoServicio> serviciosDisponibles { get; set; }




        /// <summary>
        /// Bound to gcResultadosDeBusqueda_Parto in InicializarListaDeEntidades. It is an
        /// IBindingList, so changes show in that grid directly.
        /// </summary>
        protected System.ComponentModel.IBindingList listaEntidades_Parto { set; get; }
        /// <summary>
        /// Bound to gridControlParcial_Parto as a plain List.
        /// </summary>
        private List<VM_CargasParto> listaEntidadesParciales_Parto { set; get; }
        private List<VM_CargasParto> listaImportada_Parto { set; get; }



        #endregion


        #region 3) CONTROLES

        /// <summary>
        /// Designer-created controls. The constructor configures ucCargaParto and
        /// ucCargaPartoMasivo for the individual and bulk tabs, and the rbCaravana,
        /// rbIdentificadorElectronico and rbTrazabilidad buttons together with lciRP show the
        /// identifier mode.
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
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private DevExpress.XtraEditors.SimpleButton sbBuscar;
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
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.RadioButton rbIndividual;
        private System.Windows.Forms.RadioButton rbMasiva;
        protected DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraEditors.LookUpEdit sleEvento;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Parto;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Parto;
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
        private System.Windows.Forms.RadioButton rbIdentificadorElectronico;
        private System.Windows.Forms.RadioButton rbTrazabilidad;
        private System.Windows.Forms.RadioButton rbCaravana;
        private DevExpress.XtraEditors.SimpleButton sbSiguiente;
        private DevExpress.XtraEditors.SimpleButton sbEliminarParcial;
        /// <summary>
        /// Public, unlike the other buttons. The individual "+" key handler triggers it through
        /// PerformClick.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraEditors.SimpleButton sbCerrar;
        /// <summary>
        /// Text editor for the animal identifier. Its caption, lciRP, is set by the constructor to
        /// Caravana, Id. Electrónico or Trazabilidad.
        /// </summary>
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
        private DevExpress.XtraGrid.GridControl gridControlParcial_Parto;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParcial_Parto;
        private DevExpress.XtraGrid.Views.Card.CardView cardView8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraLayout.LayoutControlItem grillaParcial_Profilaxis334;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        /// <summary>
        /// ucCargaParto sits on the individual tab and raises TeclaMasPresionada for sbAgregar.
        /// ucCargaPartoMasivo sits on the bulk tab and drives sbSiguienteMasivo.
        /// </summary>
        private DXApp.Forms.Eventos.UC.UCCargaParto ucCargaParto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DXApp.Forms.Eventos.UC.UCCargaParto ucCargaPartoMasivo;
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
        private System.Windows.Forms.RadioButton rbServicioNoEncontrado;
        private DevExpress.XtraEditors.CheckEdit chkAltaServiciosNoEncontrados;

        #endregion

    }
}
