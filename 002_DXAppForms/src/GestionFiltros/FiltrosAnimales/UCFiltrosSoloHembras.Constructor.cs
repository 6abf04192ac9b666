/*
 * Builds a DevExpress filter panel for female animals. The constructor gives every date editor
 * limits and a day/month/year mask, creates the lists behind each lookup editor, and binds every
 * editor to one StateModel so the model holds the current filter values. Setup runs in a fixed
 * order: InitializeComponent creates the controls, InicializarListaDeEntidades creates and
 * attaches empty lists, and the Cargar methods run against those attached lists. Bindings and the
 * model's PropertyChanged handler come next. Change handlers and a 500 ms WinForms timer are wired
 * last, so none of the setup writes triggers them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using Conexion;
using DXApp.Forms.GestionFiltros.Interfaces;
using DXApp.Properties;
using Negocio;
using Color = System.Drawing.Color;


namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosSoloHembras : DevExpress.XtraEditors.XtraUserControl, IFiltroBusqueda<Animal>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Designer container for components; it stays null unless designer-generated code assigns
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters: editors must exist before they are configured, and lists must be attached
        /// before they are loaded. Event handlers are attached last so the null resets and bindings
        /// above them raise no filter events.
        /// </summary>
        public UCFiltrosSoloHembras()
        {
            // Every later step touches controls created here, so this call must stay first.
            InitializeComponent();
            #region Propiedades de deNacidoDesde y deNacidoHasta
            // The upper bound is the moment of construction, so later instants cannot be picked;
            // the bound is set once and does not move while the control stays open.
            // DateTime.MinValue as the lower bound leaves the past open.
            deNacidoDesde.Properties.MaxValue = DateTime.Now;
            deNacidoDesde.Properties.MinValue = DateTime.MinValue;
            // Clearing EditValue starts the range blank, so no limit applies until the user picks
            // one; ControlCambioValor is not yet subscribed, so this raises no filter change.
            deNacidoDesde.EditValue = null;

            deNacidoHasta.Properties.MaxValue = DateTime.Now;
            deNacidoHasta.Properties.MinValue = DateTime.MinValue;
            deNacidoHasta.EditValue = null;

            // Typed and shown as day/month/year with a four-digit year. UseMaskAsDisplayFormat
            // keeps the text the same when the editor loses focus. DateTimeAdvancingCaret moves
            // the caret to the next part once a part is complete, e.g. after the two day digits
            // are typed.
            deNacidoDesde.Properties.Mask.EditMask = "dd/MM/yyyy";
            deNacidoDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            deNacidoDesde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            deNacidoHasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            deNacidoHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            deNacidoHasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            #endregion

            #region Propiedades de deEventoDesde y deEventoHasta
            // The event range editors follow the same pattern: bounded at construction time,
            // cleared, and given the same mask.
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
            #endregion

            #region Propiedades de deEvento2Desde y deEvento2Hasta

            // The second event range repeats the same limits, reset and mask as the first.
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
            #endregion

            #region Propiedades de deSinEventoDesde y deSinEventoHasta

            // Range for the without-event filter, with the same past-only limits and mask as the
            // other ranges.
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

            #endregion

            #region Propiedades de deAParirDesde y deAParirHasta
            // One captured instant gives both editors of this range the identical upper bound;
            // reading DateTime.Now twice could leave the bounds a few ticks apart.
            DateTime ahora = DateTime.Now;
            // Unlike the other ranges, this one reaches into the future. If the control is built
            // at some moment, the latest selectable date is that moment plus 290 days, so a date
            // up to 290 days ahead can be entered.
            deAParirDesde.Properties.MaxValue = ahora.AddDays(290);
            deAParirDesde.Properties.MinValue = DateTime.MinValue;
            deAParirDesde.EditValue = null;

            deAParirHasta.Properties.MaxValue = ahora.AddDays(290);
            deAParirHasta.Properties.MinValue = DateTime.MinValue;
            deAParirHasta.EditValue = null;

            deAParirDesde.Properties.Mask.EditMask = "dd/MM/yyyy";
            deAParirDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            deAParirDesde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            deAParirHasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            deAParirHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            deAParirHasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            #endregion

            #region Propiedades de deVaciaFecha
            // A single date editor rather than a range, with the same past-only bound and mask.
            deVaciaFecha.Properties.MaxValue = DateTime.Now;
            deVaciaFecha.Properties.MinValue = DateTime.MinValue;
            deVaciaFecha.EditValue = null;
            // Text is cleared as well as EditValue, so the editor shows nothing at startup.
            deVaciaFecha.Text = "";

            deVaciaFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deVaciaFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deVaciaFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            #endregion

            // Creates the list objects and attaches them as DataSource before anything is loaded;
            // the Clear calls below act on those same, still empty instances.
            InicializarListaDeEntidades();
            listaMadres.Clear();
            listaPadres.Clear();
            listaLotes.Clear();
            listaCondicionNN.Clear();
            listaPoblaciones.Clear();

            // Loaders run only after every list is attached, so the editors read from the
            // instances set up above. If a loader assigned a new list to a field instead of
            // filling the existing one, the matching editor would keep pointing at the old list
            // until its DataSource is set again.
            CargarLotes();
            CargarCombos();
            CargarPoblaciones();

            // One model instance holds the state of every filter editor below; replacing it later
            // would leave these bindings attached to the old instance.
            stateModel = new StateModel();
            // Each binding names a StateModel property as a string, so renaming a property there
            // breaks the binding at run time, not at compile time. OnPropertyChanged pushes the
            // control value into the model as soon as it changes instead of waiting for
            // validation. Formatting is enabled for lookup, date and spin editors.
            sleFiltro.DataBindings.Add("EditValue", stateModel, "EditValueFiltro", true, DataSourceUpdateMode.OnPropertyChanged);
            sleCondicionNN.DataBindings.Add("EditValue", stateModel, "EditValueCondicionNN", true, DataSourceUpdateMode.OnPropertyChanged);
            sleOrigenBiologico.DataBindings.Add("EditValue", stateModel, "EditValueOrigenBiologico", true, DataSourceUpdateMode.OnPropertyChanged);
            sleOrigen.DataBindings.Add("EditValue", stateModel, "EditValueOrigen", true, DataSourceUpdateMode.OnPropertyChanged);
            sleLotes.DataBindings.Add("EditValue", stateModel, "EditValueLote", true, DataSourceUpdateMode.OnPropertyChanged);
            slePoblacion.DataBindings.Add("EditValue", stateModel, "EditValuePoblacion", true, DataSourceUpdateMode.OnPropertyChanged);
            sleEstadoReproductivo.DataBindings.Add("EditValue", stateModel, "EditValueEReproductivo", true, DataSourceUpdateMode.OnPropertyChanged);
            // Date editors bind their DateTime property rather than EditValue.
            deNacidoDesde.DataBindings.Add("DateTime", stateModel, "DatetimeNacidoDesde", true, DataSourceUpdateMode.OnPropertyChanged);
            deNacidoHasta.DataBindings.Add("DateTime", stateModel, "DatetimeNacidoHasta", true, DataSourceUpdateMode.OnPropertyChanged);
            slePadre.DataBindings.Add("EditValue", stateModel, "EditValuePadre", true, DataSourceUpdateMode.OnPropertyChanged);
            sleMadre.DataBindings.Add("EditValue", stateModel, "EditValueMadre", true, DataSourceUpdateMode.OnPropertyChanged);
            sleEvento.DataBindings.Add("EditValue", stateModel, "EditValueEvento", true, DataSourceUpdateMode.OnPropertyChanged);
            deEventoDesde.DataBindings.Add("DateTime", stateModel, "DatetimeEventoDesde", true, DataSourceUpdateMode.OnPropertyChanged);
            deEventoHasta.DataBindings.Add("DateTime", stateModel, "DatetimeEventoHasta", true, DataSourceUpdateMode.OnPropertyChanged);
            sleAtributo.DataBindings.Add("EditValue", stateModel, "EditValueAtributoServicio", true, DataSourceUpdateMode.OnPropertyChanged);
            sleDiagnostico.DataBindings.Add("EditValue", stateModel, "EditValueDiagnostico", true, DataSourceUpdateMode.OnPropertyChanged);
            sleMedicamento.DataBindings.Add("EditValue", stateModel, "EditValueMedicamento", true, DataSourceUpdateMode.OnPropertyChanged);
            sePesoDesde.DataBindings.Add("EditValue", stateModel, "EditValuePesoDesde", true, DataSourceUpdateMode.OnPropertyChanged);
            sePesoHasta.DataBindings.Add("EditValue", stateModel, "EditValuePesoHasta", true, DataSourceUpdateMode.OnPropertyChanged);
            sleToro.DataBindings.Add("EditValue", stateModel, "EditValueToro", true, DataSourceUpdateMode.OnPropertyChanged);
            sleEvento2.DataBindings.Add("EditValue", stateModel, "EditValueEvento2", true, DataSourceUpdateMode.OnPropertyChanged);
            deEvento2Desde.DataBindings.Add("DateTime", stateModel, "DatetimeEvento2Desde", true, DataSourceUpdateMode.OnPropertyChanged);
            deEvento2Hasta.DataBindings.Add("DateTime", stateModel, "DatetimeEvento2Hasta", true, DataSourceUpdateMode.OnPropertyChanged);
            sleAtributo2.DataBindings.Add("EditValue", stateModel, "EditValueAtributoServicio2", true, DataSourceUpdateMode.OnPropertyChanged);
            sleDiagnostico2.DataBindings.Add("EditValue", stateModel, "EditValueDiagnostico2", true, DataSourceUpdateMode.OnPropertyChanged);
            sleMedicamento2.DataBindings.Add("EditValue", stateModel, "EditValueMedicamento2", true, DataSourceUpdateMode.OnPropertyChanged);
            sePeso2Desde.DataBindings.Add("EditValue", stateModel, "EditValuePeso2Desde", true, DataSourceUpdateMode.OnPropertyChanged);
            sePeso2Hasta.DataBindings.Add("EditValue", stateModel, "EditValuePeso2Hasta", true, DataSourceUpdateMode.OnPropertyChanged);
            sleToro2.DataBindings.Add("EditValue", stateModel, "EditValueToro2", true, DataSourceUpdateMode.OnPropertyChanged);
            sleSinEvento.DataBindings.Add("EditValue", stateModel, "EditValueSinEvento", true, DataSourceUpdateMode.OnPropertyChanged);
            // Check boxes and radio buttons bind Checked with formatting disabled, since the bool
            // maps straight to the model property.
            cheSinEvento.DataBindings.Add("Checked", stateModel, "ChequedSinEvento", false, DataSourceUpdateMode.OnPropertyChanged);
            deSinEventoDesde.DataBindings.Add("DateTime", stateModel, "DatetimeSinEventoDesde", true, DataSourceUpdateMode.OnPropertyChanged);
            deSinEventoHasta.DataBindings.Add("DateTime", stateModel, "DatetimeSinEventoHasta", true, DataSourceUpdateMode.OnPropertyChanged);
            // rbActivos and rbInactivos each bind to their own model flag, so the model tracks the
            // two states separately.
            rbActivos.DataBindings.Add("Checked", stateModel, "ChequedActivo", false, DataSourceUpdateMode.OnPropertyChanged);
            rbInactivos.DataBindings.Add("Checked", stateModel, "ChequedInactivo", false, DataSourceUpdateMode.OnPropertyChanged);
            deAParirDesde.DataBindings.Add("DateTime", stateModel, "DatetimeParidaDesde", true, DataSourceUpdateMode.OnPropertyChanged);
            deAParirHasta.DataBindings.Add("DateTime", stateModel, "DatetimeParidaHasta", true, DataSourceUpdateMode.OnPropertyChanged);
            deVaciaFecha.DataBindings.Add("DateTime", stateModel, "DatetimeVaciaFecha", true, DataSourceUpdateMode.OnPropertyChanged);
            che1.DataBindings.Add("Checked", stateModel, "Chequed1", false, DataSourceUpdateMode.OnPropertyChanged);
            che2.DataBindings.Add("Checked", stateModel, "Chequed2", false, DataSourceUpdateMode.OnPropertyChanged);
            che3.DataBindings.Add("Checked", stateModel, "Chequed3", false, DataSourceUpdateMode.OnPropertyChanged);
            che4.DataBindings.Add("Checked", stateModel, "Chequed4", false, DataSourceUpdateMode.OnPropertyChanged);
            che5.DataBindings.Add("Checked", stateModel, "Chequed5", false, DataSourceUpdateMode.OnPropertyChanged);


            // Subscribed only after all bindings exist, so values exchanged while the bindings
            // were being created do not reach StateModel_PropertyChanged.
            stateModel.PropertyChanged += StateModel_PropertyChanged;



            // Configura el temporizador
            temporizadorConsulta = new Timer();
            // Timer resolves to System.Windows.Forms.Timer here, so Tick runs on the UI thread; it
            // is created disabled and nothing in this constructor starts it.
            temporizadorConsulta.Interval = 500; // Tiempo en milisegundos
            // The timer exists before any change handler is attached, so ControlCambioValor can
            // use it from its first call.
            temporizadorConsulta.Tick += TemporizadorConsulta_Tick;

            //Eventos

            sleFiltro.EditValueChanged += ControlCambioValor;
            // Every filter editor shares the ControlCambioValor handler. Lookup, date and spin
            // editors report through EditValueChanged; check boxes and radio buttons report
            // through CheckedChanged. A new filter control needs both a binding above and a
            // subscription here.
            sleCondicionNN.EditValueChanged += ControlCambioValor;
            sleOrigenBiologico.EditValueChanged += ControlCambioValor;
            sleOrigen.EditValueChanged += ControlCambioValor;
            sleLotes.EditValueChanged += ControlCambioValor;
            slePoblacion.EditValueChanged += ControlCambioValor;
            sleEstadoReproductivo.EditValueChanged += ControlCambioValor;
            deNacidoDesde.EditValueChanged += ControlCambioValor;
            deNacidoHasta.EditValueChanged += ControlCambioValor;
            slePadre.EditValueChanged += ControlCambioValor;
            sleMadre.EditValueChanged += ControlCambioValor;
            sleEvento.EditValueChanged += ControlCambioValor;
            deEventoDesde.EditValueChanged += ControlCambioValor;
            deEventoHasta.EditValueChanged += ControlCambioValor;
            sleAtributo.EditValueChanged += ControlCambioValor;
            sleDiagnostico.EditValueChanged += ControlCambioValor;
            sleMedicamento.EditValueChanged += ControlCambioValor;
            sePesoDesde.EditValueChanged += ControlCambioValor;
            sePesoHasta.EditValueChanged += ControlCambioValor;
            sleToro.EditValueChanged += ControlCambioValor;
            sleEvento2.EditValueChanged += ControlCambioValor;
            deEvento2Desde.EditValueChanged += ControlCambioValor;
            deEvento2Hasta.EditValueChanged += ControlCambioValor;
            sleAtributo2.EditValueChanged += ControlCambioValor;
            sleDiagnostico2.EditValueChanged += ControlCambioValor;
            sleMedicamento2.EditValueChanged += ControlCambioValor;
            sePeso2Desde.EditValueChanged += ControlCambioValor;
            sePeso2Hasta.EditValueChanged += ControlCambioValor;
            sleToro2.EditValueChanged += ControlCambioValor;
            sleSinEvento.EditValueChanged += ControlCambioValor;
            cheSinEvento.CheckedChanged += ControlCambioValor;
            deSinEventoDesde.EditValueChanged += ControlCambioValor;
            deSinEventoHasta.EditValueChanged += ControlCambioValor;
            rbActivos.CheckedChanged += ControlCambioValor;
            rbInactivos.CheckedChanged += ControlCambioValor;
            deAParirDesde.EditValueChanged += ControlCambioValor;
            deAParirHasta.EditValueChanged += ControlCambioValor;
            deVaciaFecha.EditValueChanged += ControlCambioValor;
            che1.CheckedChanged += ControlCambioValor;
            che2.CheckedChanged += ControlCambioValor;
            che3.CheckedChanged += ControlCambioValor;
            che4.CheckedChanged += ControlCambioValor;
            che5.CheckedChanged += ControlCambioValor;
        }


        /// <summary>
        /// Creates a fresh empty list for each lookup and assigns it as the matching editor's
        /// DataSource, so editors and fields share the same list objects. Calling it again replaces
        /// every list and drops whatever the loaders had put in them.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            //Entidades a filtrar
            listaPadres = new List<VMToro>();


            // Created alongside the lookup lists, so it exists before any change handler can run.
            filtrosAplicados = new List<string>();

            // slePadre and sleToro share one list instance, so both offer the same VMToro entries
            // and anything added to it shows up in both.
            slePadre.Properties.DataSource = listaPadres;
            sleToro.Properties.DataSource = listaPadres;

            listaMadres = new List<Animal>();
            sleMadre.Properties.DataSource = this.listaMadres;

            listaCondicionNN = new List<CondicionNN>();
            sleCondicionNN.Properties.DataSource = listaCondicionNN;

            listaOrigen = new List<Origen>();
            sleOrigen.Properties.DataSource = this.listaOrigen;

            listaOrigenBiologico = new List<OrigenBiologico>();
            sleOrigenBiologico.Properties.DataSource = this.listaOrigenBiologico;

            listaLotes = new List<Lote>();
            sleLotes.Properties.DataSource = this.listaLotes;

            listaEstadoReproductivo = new List<EstadoReproductivo>();

            listaEventos = new List<TipoDeEntidadDeDatosEventoBovino>();
            sleEvento.Properties.DataSource = listaEventos;

            listaAtributos = new List<AtributoServicio>();
            sleAtributo.Properties.DataSource = listaAtributos;
            
            listaDiagnosticos = new List<Diagnostico>();
            sleDiagnostico.Properties.DataSource = listaDiagnosticos;

            listaMedicamentos = new List<Medicamento>();
            sleMedicamento.Properties.DataSource = listaMedicamentos;

            // These two lists are separate instances from listaDiagnosticos and listaMedicamentos
            // and are not attached to any editor in this method.
            listDiagnosticos = new List<Diagnostico>();
            listMedicamentos = new List<Medicamento>();
            listaPoblaciones = new List<Poblacion>();
            slePoblacion.Properties.DataSource = this.listaPoblaciones;


            // The filter lookup's list is attached last; sleFiltro is also bound to StateModel in
            // the constructor, so its selection reaches the model as soon as it changes.
            listaFiltros = new List<VMFiltro>();
            sleFiltro.Properties.DataSource = listaFiltros;
        }

    }
}
