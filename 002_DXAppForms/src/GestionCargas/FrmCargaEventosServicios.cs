/*
 * Builds a ribbon form for loading service events onto animals, one at a time through one user
 * control or in bulk through a second one, and from an Excel sheet. The constructor binds empty
 * lists to the grids and lookups and picks the identifier mode from an establishment parameter. It
 * then fills the event and responsible lookups, caches the eligible animals and configures both
 * user controls. The import reads the sheet's header row, builds one VM_CargasServicio per data
 * row and flags date and duplicate errors. It then awaits an async validation over all rows and
 * appends them to the BindingList that feeds the results grid. listaEntidades_Servicio, the grids
 * and the FocusedRowChanged subscription are shared between the constructor, the list setup and
 * the import, so their setup order matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using CDatos.DataModel;
using Negocio.Clases;
using DXApp.Helpers;
using System.Windows.Markup;
using System.Runtime.Versioning;
using System.Security.Principal;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using System.Resources;
using System.ComponentModel.Design;
using SpreadsheetLight;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

namespace DXApp.Forms.GestionCargas
{
    /// <summary>
    /// Esta forma establece los eventos nuevos en el stock de animales.
   /// </summary>
    public partial class FrmCargaEventosServicios : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Objetos De Recursos

        /// <summary>
        /// Recurso de los Mensajes de carga de eventos (para personalizarlos a gusto).
        /// </summary>
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// Recurso de los Mensajes de carga de lote (para personalizarlos a gusto).
        /// </summary>
        private ComponentResourceManager resxOwnL;
        /// <summary>
        /// Recurso de los detalles (para personalizarlos a gusto).
        /// </summary>
        private ComponentResourceManager resxOwnD;

        #endregion

        #region Campos

        /// <summary>
        /// Filtro de búsqueda para eventos.
        /// </summary>
        private CDatos.DataModel.FiltroDeBusqueda filtro;
        /// <summary>
        /// Tipo de dato del VM.
        /// </summary>
        private Type tipoDeDatoDelVM;
        /// <summary>
        /// Diferencia de fechas para validaciones.
        /// </summary>
        private TimeSpan diffechas;
        /// <summary>
        /// Columnas cargadas.
        /// </summary>
        private List<string> columnasCargadas = new List<string>();
        /// <summary>
        /// Foco de controles.
        /// </summary>
        private FocoControles f = new FocoControles();

        /// <summary>
        /// Public and created together with the form, so outside code that reads it before any load
        /// gets an empty VMUnico_Servicio instead of null.
        /// </summary>
        public VMUnico_Servicio EntidadOrigen_Servicio = new VMUnico_Servicio();
        /// <summary>
        /// Entidad eventos principal = ej. Servicio
        /// </summary>
        private EventoServicio entidadPrincipal_Servicio;

        #endregion

        #region Controles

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
        private DXApp.Forms.Eventos.UC.UCCargaServicio ucCargaServicioMasivo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private DevExpress.XtraEditors.SimpleButton sbBuscar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Date of the load header; the constructor caps it at the moment the form was created and
        /// forces a dd/MM/yyyy mask.
        /// </summary>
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
        /// <summary>
        /// Event type lookup, filled by BuscarEventos; changing its value starts a new load and
        /// refreshes the animal list through sleEvento_EditValueChanged.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit sleEvento;
        /// <summary>
        /// Results grid, bound to listaEntidades_Servicio; the Excel import appends its rows here.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Servicio;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Servicio;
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
        private DXApp.Forms.Eventos.UC.UCCargaServicio ucCargaServicio;
        private System.Windows.Forms.RadioButton rbIdentificadorElectronico;
        private System.Windows.Forms.RadioButton rbTrazabilidad;
        /// <summary>
        /// These three radio buttons, together with the caption of lciRP, are set in the
        /// constructor from the establishment's identifier setting.
        /// </summary>
        private System.Windows.Forms.RadioButton rbCaravana;
        private DevExpress.XtraEditors.SimpleButton sbSiguiente;
        private DevExpress.XtraEditors.SimpleButton sbEliminarParcial;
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        /// <summary>
        /// Grid for the partial list, bound to listaEntidadesParciales_Servicio by
        /// InicializarListaDeEntidades.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlParcial_Servicio;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParcial_Servicio;
        private DevExpress.XtraGrid.Views.Card.CardView cardView8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraLayout.LayoutControlItem grillaParcial_Profilaxis334;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        /// <summary>
        /// Animal grid, bound to listaAnimales; the constructor adds row styling to it when its
        /// main view is a GridView.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private System.Windows.Forms.RadioButton rbCorrectos;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem bbiExcel;
        private DevExpress.XtraBars.BarButtonItem bbiSW;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        #endregion

        /// <summary>
        /// Eventos bovino para la carga (lista de tipo TipoDeEntidadDeDatosEventoBovino).
        /// </summary>
        List<TipoDeEntidadDeDatosEventoBovino> listaEventos { get; set; }

        /// <summary>
        /// Lista de VM_Animal a usar.
        /// </summary>
        protected IBindingList listaAnimales { get; set; }

        /// <summary>
        ///  Lista de animales que cumplen con los filtros aplicados en el servidor.
        /// </summary>
        protected List<Animal> listaAnimalesAptos { get; set; }

        /// <summary>
        /// Lista de Animales H
        /// </summary>
        private List<Animal> listEntidadesH { get; set; }

        /// <summary>
        /// Lista de Animales M
        /// </summary>
        private List<Animal> listEntidadesM { get; set; }

        /// <summary>
        /// Lista de responsables de parámetros
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }


        /// <summary>
        /// Starts as an empty list, so code that adds to it needs no null check.
        /// </summary>
        private List<int> animalesSeleccionados { get; set; } = new List<int>();
        /// <summary>
        /// Lista con las entidades a usar
        /// </summary>
        protected IBindingList listaEntidades_Servicio { get; set; }
        /// <summary>
        /// Lista con las entidades parciales a usar.
        /// </summary>
        private List<VM_CargasServicio> listaEntidadesParciales_Servicio { get; set; }

        /// <summary>
        /// Lista con las entidades importada a usar.
        /// </summary>
        private List<VM_CargasServicio> listaImportada_Servicio { get; set; }

        /// <summary>
        /// Define el tipo de dato utilizado para el VM.
        /// </summary>
        protected Type TipoDeDatoDelVM
        {
            // Write-only: the value is only stored in tipoDeDatoDelVM, and this property offers no
            // getter to read it back.
            set
            {
                tipoDeDatoDelVM = value;
            }
        }

        #region Variables Auxiliares para guardar

        /// <summary>
        /// Evento manejado.
        /// </summary>
        private bool eventoManejado = false;
        /// <summary>
        /// Evento manejado masivo.
        /// </summary>
        private bool eventoManejadoMasivo = false;
        /// <summary>
        /// Pregunta si se guarda en proceso.
        /// </summary>
        private bool guardarEnProceso = false;
        /// <summary>
        /// Caravana temporal como tag.
        /// </summary>
        private Animal bovino = new Animal();
        /// <summary>
        /// Pregunta si es eliminar plus.
        /// </summary>
        private bool eliminarPlus = false;

        /// <summary>
        /// RP del bovino
        /// </summary>
        private string rp = null;
        /// <summary>
        /// Almacena la información de la carga actual.
        /// </summary>
        public Carga carga = new Carga(); // almacena la carga a la que esta asociado el


        /// <summary>
        /// Almacena el ID de la carga actual.
        /// </summary>
        private int idCarga = -1; // identificación de la carga

        /// <summary>
        ///  Método de carga 1 - Manual // 2 - Automático //3 - Semiautomático 
        /// </summary>
        private int tipoCarga = 2;//default

        /// <summary>
        /// Portero para cuando se cargan los responsables.
        /// </summary>
        int ContResponsables = 0;
        private int dias = 0;

        /// <summary>
        /// Pregunta si estamos editando o no.
        /// </summary>
        private bool estaEditando = false;

        /// <summary>
        /// Pregunta si el rango es agregado o no.
        /// </summary>
        private bool agregaRango = false;

        public bool EsAlta = false;

        #endregion

        private System.ComponentModel.IContainer components = null;

        public FrmCargaEventosServicios()
        {
            // Every designer control used below is touched right after this call, so it has to run
            // first.
            InitializeComponent();

            // The three resource managers are created once per form, for the load messages, the
            // lot messages and the dialog texts.
            resxOwn = new ComponentResourceManager(typeof(ResxFiles.FrmCargaEventosResx));
            resxOwnL = new ComponentResourceManager(typeof(Eventos.RexsFiles.FrmCRUDCambioLoteResx));
            resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

            // Binds new empty lists to the grids and lookups. It must run before CargarCombos and
            // the column setup, which work on these lists and data sources.
            InicializarListaDeEntidades();

            // DateTime.Now is read once, so the upper limit is the moment the form opened, time of
            // day included, and it does not move while the form stays open.
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;

            // The as-cast gives null when the main view is not a GridView, and in that case no row
            // styling handler is attached.
            var viewG = this.gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (viewG != null)
            {
                viewG.RowStyle += new RowStyleEventHandler(GridStylingHelper.GridView_RowStyle);
            }

            var viewSD = this.gridControlParcial_Servicio.MainView as DevExpress.XtraGrid.Views.Grid.GridView;

            //Configuracion para RP 
            int configuracionId = (int)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 18 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;
            // Maps the establishment parameter to an identifier mode: 1 checks Caravana, 2 checks
            // the electronic id, 3 checks traceability, and any other value falls back to
            // Caravana. For example, a Valor of 2 checks rbIdentificadorElectronico and sets the
            // caption to "Id. Electrónico".
            if (configuracionId == 1)
            {
                rbCaravana.Checked = true;
                lciRP.Text = "Caravana";
            }
            else if (configuracionId == 2)
            {
                rbIdentificadorElectronico.Checked = true;
                lciRP.Text = "Id. Electrónico";
            }
            else if (configuracionId == 3)
            {
                rbTrazabilidad.Checked = true;
                lciRP.Text = "Trazabilidad";
            }
            else
            {
                //Caso Default.
                rbCaravana.Checked = true; lciRP.Text = "Caravana";
            }

            // BuscarEventos clears this list and replaces it again inside CargarCombos, so it ends
            // up holding the filtered events.
            listaEventos = new List<TipoDeEntidadDeDatosEventoBovino>();
            // Fills the event lookup first and the responsible lookup second.
            CargarCombos();
            // Fills listaAnimalesAptos from the animal cache before the user controls are
            // configured.
            CargarAnimales();
            // Both user controls get the same setup: load mode, regular layout, the update item
            // always shown, and their action and rejection lookups loaded.
            ucCargaServicio.EsCarga = true;
            ucCargaServicio.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;
            ucCargaServicio.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            ucCargaServicio.BuscarAccionCarga();
            ucCargaServicio.BuscarRechazoCarga();
            ucCargaServicioMasivo.EsCarga = true;
            ucCargaServicioMasivo.layoutControlGroupÚnico.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Regular;
            ucCargaServicioMasivo.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            ucCargaServicioMasivo.BuscarAccionCarga();
            ucCargaServicioMasivo.BuscarRechazoCarga();

            // Keeps the highest numeric Numero among responsibles; values that do not parse count
            // as 0. For example, "3", "12" and "AB" give 12. The Count check avoids calling Max on
            // an empty sequence, which would throw, so with no responsibles the counter stays at
            // 0.
            if (RepositorioParametros.Responsables.Count() > 0) ContResponsables = RepositorioParametros.Responsables.Select(e => int.TryParse(e.Numero, out var num) ? num : 0).Max();

            InicializarEstadoDeColumnasAnimales();
            // Connects the cache's own handler to its CacheUpdated event from the form's
            // constructor.
            AnimalCache.CacheUpdated += AnimalCache.HandleCacheUpdated;

            // Suscribe el evento
            ucCargaServicio.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
            // Only the bulk control's key press does anything. It validates and then advances, as
            // if sbSiguienteMasivo had been clicked.
            ucCargaServicioMasivo.TeclaMasPresionada += TuControlUsuarioMasivo_TeclaMasPresionada;

            
            // Runs after InicializarListaDeEntidades has bound listaEntidades_Servicio, so the
            // column state applies to the results grid's current source.
            InicializarEstadoDeColumnas_Servicio();
          
        }

        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
        }

        private void TuControlUsuarioMasivo_TeclaMasPresionada(object sender, EventArgs e)
        {

            // Re-entry guard: if the click below raises the key event again before returning, the
            // nested call sees the flag set and does nothing.
            if (!eventoManejadoMasivo)
            {
                eventoManejadoMasivo = true;

                // The button is clicked only when ValidaInicial_Servicio returns true; otherwise
                // the key press has no effect.
                if (ValidaInicial_Servicio())
                {
                    // PerformClick runs sbSiguienteMasivo's Click handlers synchronously, before
                    // the flag is reset.
                    sbSiguienteMasivo.PerformClick();
                }

                // Clears the guard so the next separate key press is handled again.
                eventoManejadoMasivo = false; // Restablece el estado para la próxima vez
            }


        }


        /// <summary>
        /// Inicializa todas las listas de objetos que vamos a utilizar, además de las propiedades que asignan a cada control.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            listaEventos = new List<TipoDeEntidadDeDatosEventoBovino>();
            // A BindingList lets the grid show items added or removed later without rebinding.
            listaAnimales = new BindingList<global::DXApp.Forms.GestionAnimales.VM_Animal>();
            gridControl.DataSource = listaAnimales;
            listaResponsables = new List<Responsable>();
            sleResponsable.Properties.DataSource = listaResponsables;
            listEntidadesH = new List<Animal>();
            listEntidadesM = new List<Animal>();
            // The old columns are removed before the new VM_CargasServicio source is bound, so no
            // columns from an earlier source stay on the view.
            gvResultadosDeBusqueda_Servicio.Columns.Clear();
            // This must stay a BindingList<VM_CargasServicio>, because the Excel import casts
            // listaEntidades_Servicio to exactly that type.
            listaEntidades_Servicio = new BindingList<VM_CargasServicio>();
            gcResultadosDeBusqueda_Servicio.DataSource = listaEntidades_Servicio;
            listaEntidadesParciales_Servicio = new List<VM_CargasServicio>();
            gridControlParcial_Servicio.DataSource = listaEntidadesParciales_Servicio;
        }

       

        /// <summary>
        /// Método encargado de buscar los responsables.
        /// </summary>
        private void BuscarResponsable()
        {
            // Clear empties the list that is still bound to the editor, and the next line replaces
            // it with a new list taken from the repository.
            listaResponsables.Clear();
            sleResponsable.Properties.View.Columns.Clear();

            listaResponsables = RepositorioParametros.Responsables.ToList();
            // Wrapping the list in a BindingSource gives the search lookup a bindable source with
            // change notification.
            var responsabeslefiltrados = new BindingSource { DataSource = listaResponsables };

            sleResponsable.Properties.DataSource = responsabeslefiltrados;
            // The editor shows Nombre and stores ResponsableId as its EditValue.
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            // The columns are added after the Clear above, so calling this method again rebuilds
            // the two columns rather than adding duplicates.
            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        /// <summary>
        /// Busca los Eventos.
        /// </summary>
        public void BuscarEventos()
        {
            // Same rebuild pattern as BuscarResponsable: the old list and the lookup columns are
            // cleared, then replaced, so repeated calls do not stack columns.
            listaEventos.Clear();
            sleEvento.Properties.Columns.Clear();

           
            // Drops six ValorReferencia values from the repository's event types and sorts the
            // rest alphabetically by Descripción.
            listaEventos = new List<TipoDeEntidadDeDatosEventoBovino>(RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia != 3 && x.ValorReferencia != 4 && x.ValorReferencia != 8 && x.ValorReferencia != 1 && x.ValorReferencia != 2 && x.ValorReferencia != 19).OrderBy(x => x.Descripción));
            var eventosfiltrados = new BindingSource { DataSource = listaEventos };

            sleEvento.Properties.DataSource = eventosfiltrados;
            sleEvento.Properties.DisplayMember = "Descripción";
            // The lookup's EditValue is ValorReferencia, not a row id, and that change is what
            // triggers sleEvento_EditValueChanged.
            sleEvento.Properties.ValueMember = "ValorReferencia";
            sleEvento.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripción", 80) { Caption = "Evento" });
           

        }

        /// <summary>
        /// Carga los combos con su información pertinente.
        /// </summary>
        private void CargarCombos()
        {
            // Events are loaded before responsibles; the two lookups do not depend on each other.
            BuscarEventos();
            BuscarResponsable();
         
        }

        private void CargarAnimales()
        {
            // Takes the active animals of the current establishment from the cache.
            var animalesAptos = AnimalCache.TomarAnimalesActivosEstablecimiento();

            // Keeps only animals whose Sexo equals 2 and replaces listaAnimalesAptos with a new
            // list on every call.
            listaAnimalesAptos = animalesAptos.Where(x => x.Sexo == 2).ToList();       
        }



        /// <summary>
        /// Each change of event type resets the load through NuevaCarga_Servicio and then reloads
        /// the eligible animals from the cache.
        /// </summary>
        private void sleEvento_EditValueChanged(object sender, EventArgs e)
        {
            NuevaCarga_Servicio();
            CargarAnimales();
           
              
        }

        /// <summary>
        /// Método para importar un archivo Excel.
        /// </summary>
        public async Task ImportarExcelSpreadSheet_Servicio()
        {
            // ruta keeps the chosen path, and enActualizacion records whether BeginUpdate is
            // active, so the catch block calls EndUpdate only when it is needed.
            string ruta = "";
            bool enActualizacion = false;
            try
            {
                // Offers only .xlsx files, since SpreadsheetLight reads OpenXML workbooks.
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;
                // Cancelling the dialog leaves the method without any change to the grid or the
                // form.
                if (openfile1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {

                        // The wait splash is shown before the workbook is read. It is closed after
                        // the rows are added, or in the catch block if something fails.
                        DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true,true, false);
                        DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        ruta = openfile1.FileName;
                        //Cargar Excel 
                        SLDocument sl = new SLDocument(ruta);

                        // EndRowIndex and EndColumnIndex mark the last used row and column of the
                        // sheet. They are used below as inclusive bounds for 1-based loops.
                        SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();

                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;
                        List<string> columnas = new List<string>();

                        // Row 1 is the header row. columnas[i-1] holds the header of column i, so
                        // FindIndex(name) + 1 gives back the 1-based column. For example, with
                        // headers Caravana and Fecha, Fecha sits at index 1 and is read from
                        // column 2.
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));

                        }

                        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                        // The form is disabled while the rows are built and validated, so the user
                        // cannot edit the grid during the import.
                        this.Enabled = false;
                        //  
                        listaImportada_Servicio = new List<VM_CargasServicio>();
                        listaImportada_Servicio.Clear();

                        //Volver al Estado Original de las Columnas
                        gcResultadosDeBusqueda_Servicio.BeginUpdate();
                        // Set right after BeginUpdate, so a failure from here on also ends the
                        // batch update in the catch block.
                        enActualizacion = true;
                        // The row-focus handler is detached while rows are added. It is attached
                        // again and called once by hand after EndUpdate.
                        gvResultadosDeBusqueda_Servicio.FocusedRowChanged -= gvResultadosDeBusqueda_Servicio_FocusedRowChanged;
                        //Complicado de entender, pero lo que hago es pasar las nombre de columnas de visibles en secuencia el un array para poder iteraros.
                        string[] columnasACargar = gvResultadosDeBusqueda_Servicio.VisibleColumns.Select(c => c.FieldName).ToArray();

                        //Cargar data
                        for (int i = 2; i <= ultimafila; i++)
                        {
                            // Each data row from 2 up to the last used row becomes one
                            // VM_CargasServicio.
                            VM_CargasServicio entidad = new VM_CargasServicio();
            
                            // The identifier is taken in order Caravana, Trazabilidad,
                            // IdentificadorElectronico, and the first non-empty cell wins. For
                            // example, an empty Caravana cell with "AR123" under Trazabilidad
                            // gives RP = "AR123". If all three are empty, RP keeps its default
                            // value.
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
                            // The remaining fields are found by header name, so the sheet's column
                            // order does not matter. Fecha is read as a DateTime and
                            // CondicionCorporal as a double into CC.
                            entidad.Medicamento = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Medicamento") + 1);
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Observaciones") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                            entidad.Toro = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Toro") + 1);
                            entidad.Accion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Accion") + 1);
                            entidad.Rechazo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Rechazo") + 1);
                            entidad.Tipo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Tipo") + 1);
                            entidad.Atributo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Atributo") + 1);
                            entidad.CC = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "CondicionCorporal") + 1);

                            // Every imported row gets origin id 4 and state 0 before validation.
                            entidad.OrigenCargaId = 4;
                            entidad.Estado = 0;
                            var fecha = entidad.Fecha;
                            // Obtener fecha del evento (en este caso fecha anterior/posterior a 5 años.) 
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                // A date equal to 1900-01-01 is treated as missing. The row is
                                // marked with error code 1 and is not checked for duplicates.
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";

                            }
                            else if (ValidaBuscarEnLista_Servicio(entidad.RP, entidad.Fecha))
                            {
                                // Reached only when the date passed the check above. The row is
                                // marked as an error when ValidaBuscarEnLista_Servicio reports
                                // that the RP already has this event on that date.
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            // Rows are kept even when they are flagged, so the grid also shows the
                            // rows that have errors.
                            listaImportada_Servicio.Add(entidad);
                        }
                        //Validamos usando un hilo secundario la posible secuencia de eventos + Stock 
                        System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;
                        // All rows are validated together before any of them reaches the grid.
                        // When the method is called from the UI thread, the code after the await
                        // resumes on that thread, so the grid can be updated directly.
                        await ValidaCargaServicioAsync(listaImportada_Servicio);

                        // The cast depends on InicializarListaDeEntidades having created a
                        // BindingList<VM_CargasServicio>. With any other type an
                        // InvalidCastException is thrown, which the catch below turns into an
                        // error message.
                        BindingList<VM_CargasServicio> listVM = (BindingList<VM_CargasServicio>)listaEntidades_Servicio;

                        foreach (VM_CargasServicio entidadOrigen in listaImportada_Servicio)
                        {
                            // A row without an origin entity points to itself, so every row added
                            // to the grid has a non-null EntidadOrigen.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }

                            // Rows are appended to whatever the grid already holds, so importing
                            // two files shows the rows of both.
                            listVM.Add(entidadOrigen);
                        }

                        // Reapplies the column state to the results view after the new rows have
                        // been added.
                        InicializarEstadoDeColumnas_Servicio();
                        gvResultadosDeBusqueda_Servicio.FocusedRowChanged += gvResultadosDeBusqueda_Servicio_FocusedRowChanged;

                        // Ends the batch update, so the grid redraws once for all added rows.
                        gcResultadosDeBusqueda_Servicio.EndUpdate();
                        enActualizacion = false;
                        // Called once by hand, with null arguments, to refresh whatever depends on
                        // the focused row; the handler has to accept null EventArgs.
                        gvResultadosDeBusqueda_Servicio_FocusedRowChanged(this, null);
                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();


                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                // EndUpdate is called only when BeginUpdate ran, which keeps the grid's update
                // calls balanced.
                if (enActualizacion)
                {
                    gcResultadosDeBusqueda_Servicio.EndUpdate();
                }
                // Removing and then adding leaves exactly one subscription, whether the failure
                // happened before the handler was detached, while it was detached, or after it was
                // attached again, since removing a handler that is not attached does nothing.
                gvResultadosDeBusqueda_Servicio.FocusedRowChanged -= gvResultadosDeBusqueda_Servicio_FocusedRowChanged;
                gvResultadosDeBusqueda_Servicio.FocusedRowChanged += gvResultadosDeBusqueda_Servicio_FocusedRowChanged;
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                // Enables the form again and shows the exception text in an error dialog; any rows
                // already added to the grid stay there.
                this.Enabled = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
