/*
 * A DevExpress user control of search-filter editors for animals. Its constructor sets up the date
 * editors, creates the entity lists and attaches them to the lookup editors, then runs the three
 * Cargar methods. It then binds every editor two-way to one StateModel, subscribes to that model's
 * PropertyChanged, and creates a 500 ms timer. Finally it routes every editor's change event to
 * the shared ControlCambioValor handler. The order matters: the editors exist only after
 * InitializeComponent, and the lists exist only after InicializarListaDeEntidades. Each later step
 * relies on the ones before it.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors.Controls;
using DXApp.Forms.GestionFiltros.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosSoloMachos : DevExpress.XtraEditors.XtraUserControl, IFiltroBusqueda<Animal>, INonGenericFiltroFrmBusqueda
    {

        /// <summary>
        /// The constructor never assigns this cancellation source, so it is null until another
        /// member of the class creates one.
        /// </summary>
        private CancellationTokenSource tokenCancelacion;

        /// <summary>
        /// The single model that every editor binding targets. It is readonly because replacing the
        /// instance after the constructor would leave all the bindings attached to the old object.
        /// </summary>
        private readonly StateModel stateModel;
        /// <summary>
        /// Declared nullable, so raising it needs a null-conditional invoke for when no handler is
        /// attached.
        /// </summary>
        public event EventHandler? StateChanged;
        /// <summary>
        /// A Windows Forms timer, so its Tick runs on the UI thread. The constructor sets its
        /// interval and handler but never starts it.
        /// </summary>
        private System.Windows.Forms.Timer temporizadorConsulta;

        /// <summary>
        /// Designer-created layout and editors. Each editor below is bound in the constructor to
        /// the stateModel property whose name matches its role, and each one feeds
        /// ControlCambioValor.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup lcUnico;
        private DevExpress.XtraEditors.DateEdit deNacidoDesde;
        private DevExpress.XtraEditors.DateEdit deNacidoHasta;
        private DevExpress.XtraEditors.LookUpEdit sleLotes;
        private DevExpress.XtraEditors.SearchLookUpEdit slePadre;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraEditors.SearchLookUpEdit sleMadre;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LookUpEdit sleOrigen;
        private DevExpress.XtraEditors.LookUpEdit sleOrigenBiologico;
        private DevExpress.XtraEditors.SpinEdit sePesoDesde;
        private DevExpress.XtraEditors.SpinEdit sePesoHasta;
        private DevExpress.XtraLayout.LayoutControlItem lciNacidosDesde;
        private DevExpress.XtraLayout.LayoutControlItem lciNacidosHasta;
        private DevExpress.XtraLayout.LayoutControlItem lciLote;
        private DevExpress.XtraLayout.LayoutControlItem lciPadre;
        private DevExpress.XtraLayout.LayoutControlItem lciMadre;
        private DevExpress.XtraLayout.LayoutControlItem lciOrigen;
        private DevExpress.XtraLayout.LayoutControlItem lciOrigenBiologico;
        private DevExpress.XtraLayout.LayoutControlItem lciPeso;
        private DevExpress.XtraLayout.LayoutControlItem lciPeso1;
        private DevExpress.XtraEditors.DateEdit deEventoDesde;
        private DevExpress.XtraEditors.DateEdit deEventoHasta;
        private DevExpress.XtraLayout.LayoutControlItem lciEventoDesde;
        private DevExpress.XtraLayout.LayoutControlItem lciServidasHasta;
        private DevExpress.XtraLayout.LayoutControlGroup lcgIntermedio;
        private DevExpress.XtraLayout.LayoutControlGroup lcgEventos;
        private DevExpress.XtraEditors.LookUpEdit sleEvento;
        private DevExpress.XtraLayout.LayoutControlItem lciEvento;
        private DevExpress.XtraEditors.LookUpEdit sleDiagnostico;
        private DevExpress.XtraEditors.LookUpEdit sleMedicamento;
        private DevExpress.XtraLayout.LayoutControlItem lciDiagnostico;
        private DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.DateEdit deEvento2Desde;
        private DevExpress.XtraEditors.DateEdit deEvento2Hasta;
        private DevExpress.XtraEditors.LookUpEdit sleEvento2;
        private DevExpress.XtraLayout.LayoutControlItem lciEvento2;
        private DevExpress.XtraLayout.LayoutControlItem lciEventoDesde1;
        private DevExpress.XtraLayout.LayoutControlItem lciServidasHasta1;
        private DevExpress.XtraEditors.SpinEdit sePeso2Desde;
        private DevExpress.XtraEditors.SpinEdit sePeso2Hasta;
        private DevExpress.XtraEditors.LookUpEdit sleDiagnostico2;
        private DevExpress.XtraEditors.LookUpEdit sleMedicamento2;
        private DevExpress.XtraLayout.LayoutControlItem lciDiagnostico1;
        private DevExpress.XtraLayout.LayoutControlItem lciMedicamento1;
        private DevExpress.XtraLayout.LayoutControlItem lciPeso2;
        private DevExpress.XtraLayout.LayoutControlItem lciPeso3;
        private DevExpress.XtraEditors.CheckEdit cheSinEvento;
        private DevExpress.XtraEditors.LookUpEdit sleSinEvento;
        private DevExpress.XtraEditors.DateEdit deSinEventoDesde;
        private DevExpress.XtraEditors.DateEdit deSinEventoHasta;
        private DevExpress.XtraLayout.LayoutControlItem lciSinEvento;
        private DevExpress.XtraLayout.LayoutControlItem lciEventoDesde2;
        private DevExpress.XtraLayout.LayoutControlItem lciServidasHasta2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// The numbered check editors pair by number with stateModel.Chequed6 through Chequed10;
        /// for example, che8 is bound to Chequed8.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit che9;
        private DevExpress.XtraEditors.CheckEdit che8;
        private DevExpress.XtraEditors.CheckEdit che7;
        private DevExpress.XtraEditors.CheckEdit che6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.CheckEdit che10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        /// <summary>
        /// Both are CheckEdit controls, each with its own Checked binding to ChequedActivo or
        /// ChequedInactivo. Nothing in this constructor links the two values.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit rbActivos;
        private DevExpress.XtraEditors.CheckEdit rbInactivos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlGroup lcgSinEvento;
        private DevExpress.XtraLayout.LayoutControlGroup lcgEventos2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LookUpEdit slePoblacion;
        private DevExpress.XtraLayout.LayoutControlItem lciPoblacion;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LookUpEdit sleFiltro;
        private DevExpress.XtraLayout.LayoutControlItem lciFiltro;

        /// <summary>
        /// The entity lists are private auto-properties, all created in
        /// InicializarListaDeEntidades. Several are handed to lookup editors as DataSource, so the
        /// editor holds this same List instance. Filling the list in place reaches the editor, but
        /// assigning a new list to the property afterwards leaves the editor on the old one.
        /// </summary>
        private List<VMToro> listaPadres { get; set; }
        private List<Poblacion> listaPoblaciones { get; set; }
        private List<Animal> listaMadres { get; set; }
        private List<Origen> listaOrigen { get; set; }
        private List<Lote> listaLotes { get; set; }
        private List<OrigenBiologico> listaOrigenBiologico { get; set; }
        /// <summary>
        /// Created and cleared in the constructor but not set as any editor's data source here.
        /// </summary>
        private List<CondicionNN> listaCondicionNN { get; set; }

        /// <summary>
        /// Only listaEventos is attached to an editor (sleEvento). The state and attribute lists
        /// below are created but not bound here.
        /// </summary>
        private List<TipoDeEntidadDeDatosEventoBovino> listaEventos { get; set; }
        private List<EstadoReproductivo> listaEstadoReproductivo { get; set; }
        private List<AtributoServicio> listaAtributos { get; set; }
        private List<Medicamento> listaMedicamentos { get; set; }
        private List<Diagnostico> listaDiagnosticos { get; set; }
        /// <summary>
        /// A second pair of medicine and diagnosis lists, separate from listaMedicamentos and
        /// listaDiagnosticos. Neither is set as a data source in this file, and neither are
        /// sleDiagnostico2 or sleMedicamento2.
        /// </summary>
        private List<Medicamento> listMedicamentos { get; set; }
        private List<Diagnostico> listDiagnosticos { get; set; }

        /// <summary>
        /// listaFiltros backs sleFiltro. filtrosAplicados is a plain string list that is created
        /// empty and not bound to any editor.
        /// </summary>
        private List<VMFiltro> listaFiltros { get; set; }
        private List<string> filtrosAplicados { get; set; }

        public UCFiltrosSoloMachos()
        {
            // This must run first, because every editor field used below is created inside it.
            // Touching one earlier would throw NullReferenceException.
            InitializeComponent();
            // The upper bound is DateTime.Now, taken once at construction. A control built at
            // 10:00 rejects any later moment for as long as it lives, even past midnight. The
            // lower bound DateTime.MinValue leaves the past unrestricted.
            deNacidoDesde.Properties.MaxValue = DateTime.Now;
            deNacidoDesde.Properties.MinValue = DateTime.MinValue;
            // Null leaves the editor blank instead of showing a default date.
            deNacidoDesde.EditValue = null;

            deNacidoHasta.Properties.MaxValue = DateTime.Now;
            deNacidoHasta.Properties.MinValue = DateTime.MinValue;
            deNacidoHasta.EditValue = null;

            // The dd/MM/yyyy mask with DateTimeAdvancingCaret moves the caret to the next part
            // once one is complete. For example, typing 05 in the day moves on to the month.
            // UseMaskAsDisplayFormat keeps the same format shown when the editor is not focused.
            deNacidoDesde.Properties.Mask.EditMask = "dd/MM/yyyy";
            deNacidoDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            deNacidoDesde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deNacidoHasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            deNacidoHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            deNacidoHasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            // The same bounds, blank start and mask are repeated for the first event date range.
            deEventoDesde.Properties.MaxValue = DateTime.Now;
            deEventoDesde.Properties.MinValue = DateTime.MinValue;
            deEventoDesde.EditValue = null;

            deEventoHasta.Properties.MaxValue = DateTime.Now;
            deEventoHasta.Properties.MinValue = DateTime.MinValue;
            deEventoHasta.EditValue = null;

            deEventoDesde.Properties.Mask.EditMask = "dd/MM/yyyy";
            deEventoDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            deEventoDesde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deEventoHasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            deEventoHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            deEventoHasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            // The same setup is applied to the second event date range.
            deEvento2Desde.Properties.MaxValue = DateTime.Now;
            deEvento2Desde.Properties.MinValue = DateTime.MinValue;
            deEvento2Desde.EditValue = null;

            deEvento2Hasta.Properties.MaxValue = DateTime.Now;
            deEvento2Hasta.Properties.MinValue = DateTime.MinValue;
            deEvento2Hasta.EditValue = null;

            deEvento2Desde.Properties.Mask.EditMask = "dd/MM/yyyy";
            deEvento2Desde.Properties.Mask.UseMaskAsDisplayFormat = true;
            deEvento2Desde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deEvento2Hasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            deEvento2Hasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            deEvento2Hasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            // The same setup is applied to the date range used with the sin-evento filter.
            deSinEventoDesde.Properties.MaxValue = DateTime.Now;
            deSinEventoDesde.Properties.MinValue = DateTime.MinValue;
            deSinEventoDesde.EditValue = null;

            deSinEventoHasta.Properties.MaxValue = DateTime.Now;
            deSinEventoHasta.Properties.MinValue = DateTime.MinValue;
            deSinEventoHasta.EditValue = null;

            deSinEventoDesde.Properties.Mask.EditMask = "dd/MM/yyyy";
            deSinEventoDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            deSinEventoDesde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            deSinEventoHasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            deSinEventoHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            deSinEventoHasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            // The lists must exist before the Clear calls, or those calls would throw
            // NullReferenceException. The lists were just created empty, so clearing removes
            // nothing at this point. The three Cargar calls then run against lists that already
            // exist and are already attached to their editors.
            InicializarListaDeEntidades();
            listaMadres.Clear();
            listaPadres.Clear();
            listaLotes.Clear();
            listaCondicionNN.Clear();
            listaPoblaciones.Clear();
            CargarLotes();
            CargarCombos();
            CargarPoblaciones();

            #region enlanzar_con_state_model
            // The model is created after the lists are loaded. Every binding uses
            // DataSourceUpdateMode.OnPropertyChanged, so the model property is written on each
            // editor change rather than on validation. The lookup bindings pass true for
            // formattingEnabled, so values go through the standard Binding format and parse steps.
            stateModel = new();
            sleFiltro.DataBindings.Add(nameof(sleFiltro.EditValue),
                 stateModel,
                 nameof(stateModel.EditValueFiltro),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);

            sleOrigenBiologico.DataBindings.Add(nameof(sleOrigenBiologico.EditValue),
                 stateModel,
                 nameof(stateModel.EditValueOrigenBiologico),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);

            sleOrigen.DataBindings.Add(nameof(sleOrigen.EditValue),
                 stateModel,
                 nameof(stateModel.EditValueOrigen),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);

            sleLotes.DataBindings.Add(nameof(sleLotes.EditValue),
                 stateModel,
                 nameof(stateModel.EditValueLote),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            slePoblacion.DataBindings.Add(nameof(slePoblacion.EditValue),
                 stateModel,
                 nameof(stateModel.EditValuePoblacion),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            // Date editors bind their DateTime property, not EditValue, so the model receives a
            // DateTime. The lookups and spin editors bind EditValue, which is an object.
            deNacidoDesde.DataBindings.Add(nameof(deNacidoDesde.DateTime),
                 stateModel,
                 nameof(stateModel.DatetimeNacidoDesde),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            deNacidoHasta.DataBindings.Add(nameof(deNacidoHasta.DateTime),
                 stateModel,
                 nameof(stateModel.DatetimeNacidoHasta),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            slePadre.DataBindings.Add(nameof(slePadre.EditValue),
                 stateModel,
                 nameof(stateModel.EditValuePadre),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            sleMadre.DataBindings.Add(nameof(sleMadre.EditValue),
                 stateModel,
                 nameof(stateModel.EditValueMadre),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);

            // The first event block covers the event type, its date range, diagnosis, medicine and
            // a weight range. The second block repeats these fields with the suffix 2 and binds
            // them to the matching model properties.
            sleEvento.DataBindings.Add(nameof(sleEvento.EditValue),
                 stateModel,
                 nameof(stateModel.EditValueEvento),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            deEventoDesde.DataBindings.Add(nameof(deEventoDesde.DateTime),
                 stateModel,
                 nameof(stateModel.DatetimeEventoDesde),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            deEventoHasta.DataBindings.Add(nameof(deEventoHasta.DateTime),
                 stateModel,
                 nameof(stateModel.DatetimeEventoHasta),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            sleDiagnostico.DataBindings.Add(nameof(sleDiagnostico.EditValue),
                 stateModel,
                 nameof(stateModel.EditValueDiagnostico),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            sleMedicamento.DataBindings.Add(nameof(sleMedicamento.EditValue),
                 stateModel,
                 nameof(stateModel.EditValueMedicamento),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            // The spin editors bind EditValue, so a blank editor can pass a null or empty value
            // instead of a number.
            sePesoDesde.DataBindings.Add(nameof(sePesoDesde.EditValue),
                 stateModel,
                 nameof(stateModel.EditValuePesoDesde),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            sePesoHasta.DataBindings.Add(nameof(sePesoHasta.EditValue),
                 stateModel,
                 nameof(stateModel.EditValuePesoHasta),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            // The second event block binds to the model properties ending in 2; for example,
            // deEvento2Desde goes to DatetimeEvento2Desde.
            sleEvento2.DataBindings.Add(nameof(sleEvento2.EditValue),
                 stateModel,
                 nameof(stateModel.EditValueEvento2),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            deEvento2Desde.DataBindings.Add(nameof(deEvento2Desde.DateTime),
                 stateModel,
                 nameof(stateModel.DatetimeEvento2Desde),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            deEvento2Hasta.DataBindings.Add(nameof(deEvento2Hasta.DateTime),
                 stateModel,
                 nameof(stateModel.DatetimeEvento2Hasta),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            sleDiagnostico2.DataBindings.Add(nameof(sleDiagnostico2.EditValue),
                 stateModel,
                 nameof(stateModel.EditValueDiagnostico2),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            sleMedicamento2.DataBindings.Add(nameof(sleMedicamento2.EditValue),
                 stateModel,
                 nameof(stateModel.EditValueMedicamento2),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            sePeso2Desde.DataBindings.Add(nameof(sePeso2Desde.EditValue),
                 stateModel,
                 nameof(stateModel.EditValuePeso2Desde),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            sePeso2Hasta.DataBindings.Add(nameof(sePeso2Hasta.EditValue),
                 stateModel,
                 nameof(stateModel.EditValuePeso2Hasta),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);

            sleSinEvento.DataBindings.Add(nameof(sleSinEvento.EditValue),
                 stateModel,
                 nameof(stateModel.EditValueSinEvento),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            // Check editors bind their Checked bool with formattingEnabled false, so the value
            // passes straight through without format or parse conversion.
            cheSinEvento.DataBindings.Add(nameof(cheSinEvento.Checked),
                 stateModel,
                 nameof(stateModel.ChequedSinEvento),
                 false,
                 DataSourceUpdateMode.OnPropertyChanged);
            deSinEventoDesde.DataBindings.Add(nameof(deSinEventoDesde.DateTime),
                 stateModel,
                 nameof(stateModel.DatetimeSinEventoDesde),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            deSinEventoHasta.DataBindings.Add(nameof(deSinEventoHasta.DateTime),
                 stateModel,
                 nameof(stateModel.DatetimeSinEventoHasta),
                 true,
                 DataSourceUpdateMode.OnPropertyChanged);
            // The active and inactive flags are bound separately, so both can be true or both
            // false unless other code constrains them.
            rbActivos.DataBindings.Add(nameof(rbActivos.Checked),
                 stateModel,
                 nameof(stateModel.ChequedActivo),
                 false,
                 DataSourceUpdateMode.OnPropertyChanged);
            rbInactivos.DataBindings.Add(nameof(rbInactivos.Checked),
                 stateModel,
                 nameof(stateModel.ChequedInactivo),
                 false,
                 DataSourceUpdateMode.OnPropertyChanged);
            // che6 through che10 each bind to the model property with the same number.
            che6.DataBindings.Add(nameof(che6.Checked),
                  stateModel,
                  nameof(stateModel.Chequed6),
                 false,
                 DataSourceUpdateMode.OnPropertyChanged);
            che7.DataBindings.Add(nameof(che7.Checked),
                  stateModel,
                  nameof(stateModel.Chequed7),
                 false,
                 DataSourceUpdateMode.OnPropertyChanged);
            che8.DataBindings.Add(nameof(che8.Checked),
                  stateModel,
                  nameof(stateModel.Chequed8),
                 false,
                 DataSourceUpdateMode.OnPropertyChanged);
            che9.DataBindings.Add(nameof(che9.Checked),
                  stateModel,
                  nameof(stateModel.Chequed9),
                 false,
                 DataSourceUpdateMode.OnPropertyChanged);
            che10.DataBindings.Add(nameof(che10.Checked),
                  stateModel,
                  nameof(stateModel.Chequed10),
                 false,
                 DataSourceUpdateMode.OnPropertyChanged);

            // The handler is subscribed only after every binding is in place.
            stateModel.PropertyChanged += StateModel_PropertyChanged;

            #endregion
            // The timer is created here with a 500 ms interval and its Tick handler, but it is not
            // started in the constructor.
            temporizadorConsulta = new System.Windows.Forms.Timer();
            temporizadorConsulta.Interval = 500;
            temporizadorConsulta.Tick += TemporizadorConsulta_Tick;
            // Every editor bound above also routes its change event to this one shared handler.
            // Because the bindings write to the model on property change, a single edit both
            // updates stateModel, which raises PropertyChanged, and calls ControlCambioValor. A
            // new filter editor needs both a binding and a subscription here to behave like the
            // others.
            this.sleFiltro.EditValueChanged += ControlCambioValor;
            this.sleOrigenBiologico.EditValueChanged += ControlCambioValor;
            this.sleOrigen.EditValueChanged += ControlCambioValor;
            this.sleLotes.EditValueChanged += ControlCambioValor;
            this.slePoblacion.EditValueChanged += ControlCambioValor;
            this.deNacidoDesde.EditValueChanged += ControlCambioValor;
            this.deNacidoHasta.EditValueChanged += ControlCambioValor;
            this.slePadre.EditValueChanged += ControlCambioValor;
            this.sleMadre.EditValueChanged += ControlCambioValor;
            this.sleEvento.EditValueChanged += ControlCambioValor;
            this.deEventoDesde.EditValueChanged += ControlCambioValor;
            this.deEventoHasta.EditValueChanged += ControlCambioValor;
            this.sleDiagnostico.EditValueChanged += ControlCambioValor;
            this.sleMedicamento.EditValueChanged += ControlCambioValor;
            this.sePesoDesde.EditValueChanged += ControlCambioValor;
            this.sePesoHasta.EditValueChanged += ControlCambioValor;
            this.sleEvento2.EditValueChanged += ControlCambioValor;
            this.deEvento2Desde.EditValueChanged += ControlCambioValor;
            this.deEvento2Hasta.EditValueChanged += ControlCambioValor;
            this.sleDiagnostico2.EditValueChanged += ControlCambioValor;
            this.sleMedicamento2.EditValueChanged += ControlCambioValor;
            this.sePeso2Desde.EditValueChanged += ControlCambioValor;
            this.sePeso2Hasta.EditValueChanged += ControlCambioValor;
            this.sleSinEvento.EditValueChanged += ControlCambioValor;
            // Check editors raise CheckedChanged instead of EditValueChanged, but they go to the
            // same handler.
            this.cheSinEvento.CheckedChanged += ControlCambioValor;
            this.deSinEventoDesde.EditValueChanged += ControlCambioValor;
            this.deSinEventoHasta.EditValueChanged += ControlCambioValor;
            this.rbActivos.CheckedChanged += ControlCambioValor;
            this.rbInactivos.CheckedChanged += ControlCambioValor;
            this.che6.CheckedChanged += ControlCambioValor;
            this.che7.CheckedChanged += ControlCambioValor;
            this.che8.CheckedChanged += ControlCambioValor;
            this.che9.CheckedChanged += ControlCambioValor;
            this.che10.CheckedChanged += ControlCambioValor;
            
        }

        /// <summary>
        /// Creates every entity list and attaches the ones that back a lookup editor as its
        /// DataSource. The constructor calls this before the Clear calls and the Cargar methods,
        /// which need these instances.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            this.listaPadres = new List<VMToro>();
            this.filtrosAplicados = new List<string>();
            // slePadre lists VMToro items, while sleMadre below lists Animal items, so the two
            // lookups carry different element types.
            this.slePadre.Properties.DataSource = listaPadres;
            this.listaMadres = new List<Animal>();
            this.sleMadre.Properties.DataSource = listaMadres;
            this.listaCondicionNN = new List<CondicionNN>();
            this.listaOrigen = new List<CDatos.DataModel.Origen>();
            this.sleOrigen.Properties.DataSource = listaOrigen;
            this.listaOrigenBiologico = new List<CDatos.DataModel.OrigenBiologico>();
            this.sleOrigenBiologico.Properties.DataSource = listaOrigenBiologico;
            this.listaLotes = new List<Lote>();
            this.sleLotes.Properties.DataSource = listaLotes;
            this.listaEstadoReproductivo = new List<EstadoReproductivo>();
            this.listaEventos = new List<TipoDeEntidadDeDatosEventoBovino>();
            this.sleEvento.Properties.DataSource = listaEventos;
            this.listaAtributos = new List<AtributoServicio>();
            // The diagnosis and medicine lookups of the first event block are attached here. Their
            // second-block counterparts get no data source in this method.
            this.listaDiagnosticos=new List<Diagnostico>();
            this.sleDiagnostico.Properties.DataSource = listaDiagnosticos;
            this.listaMedicamentos = new List<Medicamento>();
            this.sleMedicamento.Properties.DataSource = listaMedicamentos;
            // These two lists are created but not attached to any editor.
            this.listDiagnosticos = new List<Diagnostico>();
            this.listMedicamentos = new List<Medicamento>();
            this.listaPoblaciones = new List<Poblacion>();
            this.slePoblacion.Properties.DataSource = listaPoblaciones;

            // Created and attached last, so sleFiltro shows this list instance.
            this.listaFiltros = new List<VMFiltro>();
            this.sleFiltro.Properties.DataSource = listaFiltros;
        }
    }
}
