/*
 * Sets up the animal search filter control. After the designer creates its editors, the
 * constructor gives each date editor an empty value, a day/month/year mask and limits. It then
 * fills the lote and población lists for the current establishment and loads the combos. Next it
 * creates one StateModel and binds each filter editor's value or checked state to one of its
 * properties, so edits reach the model as they happen. Finally it listens for model changes,
 * prepares a 500 ms timer and sends each bound editor's change event to one shared handler,
 * ControlCambioValor.
 */
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DXApp.Forms.GestionFiltros.Interfaces;
using Negocio.Clases;
using System;
using System.Windows.Forms;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    public partial class UCFiltrosAnimales : DevExpress.XtraEditors.XtraUserControl, IFiltroBusqueda<Animal>, INonGenericFiltroFrmBusqueda
    {
        public UCFiltrosAnimales()
        {
            // This must run first, because the designer code creates every editor that the rest of
            // the constructor configures, binds and subscribes to.
            InitializeComponent();

            // DateTime.Now is read once here, so the latest date this editor accepts is fixed at
            // the moment the control was built. Setting MinValue to DateTime.MinValue leaves no
            // practical lower limit. A null EditValue starts the range empty, so no birth-date
            // bound applies until the user picks one.
            deNacidoDesde.Properties.MaxValue = DateTime.Now;
            deNacidoDesde.Properties.MinValue = DateTime.MinValue;
            deNacidoDesde.EditValue = null;

            deNacidoHasta.Properties.MaxValue = DateTime.Now;
            deNacidoHasta.Properties.MinValue = DateTime.MinValue;
            deNacidoHasta.EditValue = null;

            // The mask makes input two-digit day, two-digit month and four-digit year, separated
            // by slashes. With UseMaskAsDisplayFormat the same pattern is also used when the
            // editor is not focused, so typed and shown text look alike.
            deNacidoDesde.Properties.Mask.EditMask = "dd/MM/yyyy";
            deNacidoDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            deNacidoDesde.Properties.Mask.MaskType = MaskType.DateTime;

            deNacidoHasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            deNacidoHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            deNacidoHasta.Properties.Mask.MaskType = MaskType.DateTime;

            // The first event's from/to pair gets the same limits and empty start as the birth
            // range.
            deEventoDesde.Properties.MaxValue = DateTime.Now;
            deEventoDesde.Properties.MinValue = DateTime.MinValue;
            deEventoDesde.EditValue = null;

            deEventoHasta.Properties.MaxValue = DateTime.Now;
            deEventoHasta.Properties.MinValue = DateTime.MinValue;
            deEventoHasta.EditValue = null;

            deEventoDesde.Properties.Mask.EditMask = "dd/MM/yyyy";
            deEventoDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            deEventoDesde.Properties.Mask.MaskType = MaskType.DateTime;

            deEventoHasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            deEventoHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            deEventoHasta.Properties.Mask.MaskType = MaskType.DateTime;

            // Only empty text is replaced, so a value set in the designer stays. The binding of
            // sleFiltro to EditValueFiltro further down writes the model's value into the editor,
            // so what finally shows also depends on that property.
            if (sleFiltro.Text == "")
            {
                sleFiltro.Text = "Inicial";
            }

            //Inclusión 2024-08-21 Boton 2
            deEvento2Desde.Properties.MaxValue = DateTime.Now;
            // The second event's from/to pair repeats the first pair's setup, with the same limits
            // and mask.
            deEvento2Desde.Properties.MinValue = DateTime.MinValue;
            deEvento2Desde.EditValue = null;

            deEvento2Hasta.Properties.MaxValue = DateTime.Now;
            deEvento2Hasta.Properties.MinValue = DateTime.MinValue;
            deEvento2Hasta.EditValue = null;

            deEvento2Desde.Properties.Mask.EditMask = "dd/MM/yyyy";
            deEvento2Desde.Properties.Mask.UseMaskAsDisplayFormat = true;
            deEvento2Desde.Properties.Mask.MaskType = MaskType.DateTime;

            deEvento2Hasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            deEvento2Hasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            deEvento2Hasta.Properties.Mask.MaskType = MaskType.DateTime;

            //Sin Evento.
            deSinEventoDesde.Properties.MaxValue = DateTime.Now;
            // The Sin evento range gets the same set-up as the other past-only ranges, capped at
            // the construction moment.
            deSinEventoDesde.Properties.MinValue = DateTime.MinValue;
            deSinEventoDesde.EditValue = null;

            deSinEventoHasta.Properties.MaxValue = DateTime.Now;
            deSinEventoHasta.Properties.MinValue = DateTime.MinValue;
            deSinEventoHasta.EditValue = null;

            deSinEventoDesde.Properties.Mask.EditMask = "dd/MM/yyyy";
            deSinEventoDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            deSinEventoDesde.Properties.Mask.MaskType = MaskType.DateTime;

            deSinEventoHasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            deSinEventoHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            deSinEventoHasta.Properties.Mask.MaskType = MaskType.DateTime;

            // One captured moment feeds both a-parir limits. This range is the only one that may
            // reach into the future: if the control is built on day 0, both editors accept dates
            // up to day 290.
            DateTime actualTime = DateTime.Now;
            DateTime futureTime = actualTime.AddDays(290);

            //Fecha a parir
            deAParirDesde.Properties.MaxValue = futureTime;
            deAParirDesde.Properties.MinValue = DateTime.MinValue;
            deAParirDesde.EditValue = null;

            deAParirDesde.Properties.Mask.EditMask = "dd/MM/yyyy";
            deAParirDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            deAParirDesde.Properties.Mask.MaskType = MaskType.DateTime;

            deAParirHasta.Properties.MaxValue = futureTime;
            deAParirHasta.Properties.MinValue = DateTime.MinValue;
            deAParirHasta.EditValue = null;

            deAParirHasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            deAParirHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            deAParirHasta.Properties.Mask.MaskType = MaskType.DateTime;

            //Con tacto de vacia la fecha.
            deVaciaFecha.Properties.MaxValue = DateTime.Now;
            deVaciaFecha.Properties.MinValue = DateTime.MinValue;
            deVaciaFecha.EditValue = null;
            // Besides nulling EditValue, the displayed text is cleared explicitly for this
            // single-date editor.
            deVaciaFecha.Text = "";

            deVaciaFecha.Properties.Mask.EditMask = "dd/MM/yyyy";
            deVaciaFecha.Properties.Mask.UseMaskAsDisplayFormat = true;
            deVaciaFecha.Properties.Mask.MaskType = MaskType.DateTime;

            #region Inicalizado de valores

            // InicializarListaDeEntidades runs before the Clear calls, so whatever it leaves in
            // these five lists is emptied here. The loaders below therefore start from empty
            // lists.
            InicializarListaDeEntidades();
            listaMadres.Clear();
            listaPadres.Clear();
            listaLotes.Clear();
            listaPoblaciones.Clear();
            listaCondicionNN.Clear();
            // Without a current establishment both loaders are skipped, and listaLotes and
            // listaPoblaciones stay empty. Each loader takes the establishment id, the editor by
            // ref and the list to fill.
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                LlenarRepositorios.BuscarLotesFiltros(RepositorioParametros.EstablecimientoActual.EstablecimientoId, ref sleLotes, listaLotes);
                LlenarRepositorios.BuscarPoblaciones(RepositorioParametros.EstablecimientoActual.EstablecimientoId, ref slePoblacion, listaPoblaciones);
            }
            // CargarCombos runs before any binding is added, so the editors already have their
            // data when the bindings first push model values into them.
            CargarCombos();

            // stateModel must exist before any DataBindings.Add call, because every binding names
            // it as the data source. One instance backs all the filter editors.
            stateModel = new StateModel();

            //Otros datos
            sleFiltro.DataBindings.Add("EditValue", stateModel, "EditValueFiltro", true, DataSourceUpdateMode.OnPropertyChanged);
            sleCondicionNN.DataBindings.Add("EditValue", stateModel, "EditValueCondicionNN", true, DataSourceUpdateMode.OnPropertyChanged);
            sleOrigenBiologico.DataBindings.Add("EditValue", stateModel, "EditValueOrigenBiologico", true, DataSourceUpdateMode.OnPropertyChanged);
            sleOrigen.DataBindings.Add("EditValue", stateModel, "EditValueOrigen", true, DataSourceUpdateMode.OnPropertyChanged);
            sleLotes.DataBindings.Add("EditValue", stateModel, "EditValueLote", true, DataSourceUpdateMode.OnPropertyChanged);
            slePoblacion.DataBindings.Add("EditValue", stateModel, "EditValuePoblacion", true, DataSourceUpdateMode.OnPropertyChanged);
            sleEstadoReproductivo.DataBindings.Add("EditValue", stateModel, "EditValueEReproductivo", true, DataSourceUpdateMode.OnPropertyChanged);

            //bindings
            deNacidoDesde.DataBindings.Add("DateTime", stateModel, "DatetimeNacidoDesde", true, DataSourceUpdateMode.OnPropertyChanged);
            deNacidoHasta.DataBindings.Add("DateTime", stateModel, "DatetimeNacidoHasta", true, DataSourceUpdateMode.OnPropertyChanged);

            // These bindings tie the sire and dam editors to EditValuePadre and EditValueMadre in
            // the same way as the other editors.
            slePadre.DataBindings.Add("EditValue", stateModel, "EditValuePadre", true, DataSourceUpdateMode.OnPropertyChanged); ;
            sleMadre.DataBindings.Add("EditValue", stateModel, "EditValueMadre", true, DataSourceUpdateMode.OnPropertyChanged); ;

            sleEvento.DataBindings.Add("EditValue", stateModel, "EditValueEvento", true, DataSourceUpdateMode.OnPropertyChanged); ;
            deEventoDesde.DataBindings.Add("DateTime", stateModel, "DatetimeEventoDesde", true, DataSourceUpdateMode.OnPropertyChanged);
            deEventoHasta.DataBindings.Add("DateTime", stateModel, "DatetimeEventoHasta", true, DataSourceUpdateMode.OnPropertyChanged);

            sleAtributo.DataBindings.Add("EditValue", stateModel, "EditValueAtributoServicio", true, DataSourceUpdateMode.OnPropertyChanged);
            sleDiagnostico.DataBindings.Add("EditValue", stateModel, "EditValueDiagnostico", true, DataSourceUpdateMode.OnPropertyChanged);
            sleMedicamento.DataBindings.Add("EditValue", stateModel, "EditValueMedicamento", true, DataSourceUpdateMode.OnPropertyChanged);

            sePesoDesde.DataBindings.Add("EditValue", stateModel, "EditValuePesoDesde", true, DataSourceUpdateMode.OnPropertyChanged);
            sePesoHasta.DataBindings.Add("EditValue", stateModel, "EditValuePesoHasta", true, DataSourceUpdateMode.OnPropertyChanged);
            sleToro.DataBindings.Add("EditValue", stateModel, "EditValueToro", true, DataSourceUpdateMode.OnPropertyChanged);

            //Modificación 2024-08-21 Segundo Botón
            sleEvento2.DataBindings.Add("EditValue", stateModel, "EditValueEvento2", true, DataSourceUpdateMode.OnPropertyChanged); ;
            // The second event block mirrors the first one property for property, with a 2 suffix
            // on each model property name.
            deEvento2Desde.DataBindings.Add("DateTime", stateModel, "DatetimeEvento2Desde", true, DataSourceUpdateMode.OnPropertyChanged);
            deEvento2Hasta.DataBindings.Add("DateTime", stateModel, "DatetimeEvento2Hasta", true, DataSourceUpdateMode.OnPropertyChanged);

            sleAtributo2.DataBindings.Add("EditValue", stateModel, "EditValueAtributoServicio2", true, DataSourceUpdateMode.OnPropertyChanged);
            sleDiagnostico2.DataBindings.Add("EditValue", stateModel, "EditValueDiagnostico2", true, DataSourceUpdateMode.OnPropertyChanged);
            sleMedicamento2.DataBindings.Add("EditValue", stateModel, "EditValueMedicamento2", true, DataSourceUpdateMode.OnPropertyChanged);

            sePeso2Desde.DataBindings.Add("EditValue", stateModel, "EditValuePeso2Desde", true, DataSourceUpdateMode.OnPropertyChanged);
            sePeso2Hasta.DataBindings.Add("EditValue", stateModel, "EditValuePeso2Hasta", true, DataSourceUpdateMode.OnPropertyChanged);
            sleToro2.DataBindings.Add("EditValue", stateModel, "EditValueToro2", true, DataSourceUpdateMode.OnPropertyChanged);

            //sinEvento 
            sleSinEvento.DataBindings.Add("EditValue", stateModel, "EditValueSinEvento", true, DataSourceUpdateMode.OnPropertyChanged);
            // Check boxes and radio buttons bind Checked with formatting turned off, since a bool
            // needs no conversion.
            cheSinEvento.DataBindings.Add("Checked", stateModel, "ChequedSinEvento", false, DataSourceUpdateMode.OnPropertyChanged);
            deSinEventoDesde.DataBindings.Add("DateTime", stateModel, "DatetimeSinEventoDesde", true, DataSourceUpdateMode.OnPropertyChanged);
            deSinEventoHasta.DataBindings.Add("DateTime", stateModel, "DatetimeSinEventoHasta", true, DataSourceUpdateMode.OnPropertyChanged);

            // Each radio button has its own model property, so the model holds two bools for the
            // active/inactive choice rather than a single value.
            rbActivos.DataBindings.Add("Checked", stateModel, "ChequedActivo", false, DataSourceUpdateMode.OnPropertyChanged);
            rbInactivos.DataBindings.Add("Checked", stateModel, "ChequedInactivo", false, DataSourceUpdateMode.OnPropertyChanged);

            cheMacho.DataBindings.Add("Checked", stateModel, "ChequedMacho", false, DataSourceUpdateMode.OnPropertyChanged);
            cheHembras.DataBindings.Add("Checked", stateModel, "ChequedHembra", false, DataSourceUpdateMode.OnPropertyChanged);

            // Both a-parir bounds bind DateTime like the other ranges. Their editors still accept
            // future dates up to the 290-day limit set above.
            deAParirDesde.DataBindings.Add("DateTime", stateModel, "DatetimeParidaDesde", true, DataSourceUpdateMode.OnPropertyChanged);
            deAParirHasta.DataBindings.Add("DateTime", stateModel, "DatetimeParidaHasta", true, DataSourceUpdateMode.OnPropertyChanged);

            // deVaciaFecha is a single date with no paired Hasta editor. The ten numbered check
            // boxes bind in order to Chequed1 through Chequed10.
            deVaciaFecha.DataBindings.Add("DateTime", stateModel, "DatetimeVaciaFecha", true, DataSourceUpdateMode.OnPropertyChanged);
            che1.DataBindings.Add("Checked", stateModel, "Chequed1", false, DataSourceUpdateMode.OnPropertyChanged);
            che2.DataBindings.Add("Checked", stateModel, "Chequed2", false, DataSourceUpdateMode.OnPropertyChanged);
            che3.DataBindings.Add("Checked", stateModel, "Chequed3", false, DataSourceUpdateMode.OnPropertyChanged);
            che4.DataBindings.Add("Checked", stateModel, "Chequed4", false, DataSourceUpdateMode.OnPropertyChanged);
            che5.DataBindings.Add("Checked", stateModel, "Chequed5", false, DataSourceUpdateMode.OnPropertyChanged);
            che6.DataBindings.Add("Checked", stateModel, "Chequed6", false, DataSourceUpdateMode.OnPropertyChanged);
            che7.DataBindings.Add("Checked", stateModel, "Chequed7", false, DataSourceUpdateMode.OnPropertyChanged);
            che8.DataBindings.Add("Checked", stateModel, "Chequed8", false, DataSourceUpdateMode.OnPropertyChanged);
            che9.DataBindings.Add("Checked", stateModel, "Chequed9", false, DataSourceUpdateMode.OnPropertyChanged);
            che10.DataBindings.Add("Checked", stateModel, "Chequed10", false, DataSourceUpdateMode.OnPropertyChanged);

            // This is subscribed only after all bindings are added, so anything the binding setup
            // does to the model happens before StateModel_PropertyChanged is attached.
            stateModel.PropertyChanged += StateModel_PropertyChanged;
            #endregion

            // A Windows Forms Timer is created disabled, so no tick fires until something starts
            // it. Its ticks run on the UI thread every 500 ms, which lets
            // TemporizadorConsulta_Tick work with the editors directly. It is created before any
            // change handler is attached.
            temporizadorConsulta = new Timer();
            temporizadorConsulta.Interval = 500; // Establece el intervalo de consulta a SQL
            temporizadorConsulta.Tick += TemporizadorConsulta_Tick;


            #region Control textEdit
            // Change handlers are attached last, after the bindings have filled the editors, so
            // those initial values do not reach ControlCambioValor. From here on, each editor,
            // check box and radio button listed shares that one handler. Editors use
            // EditValueChanged and checks use CheckedChanged.
            sleFiltro.EditValueChanged += ControlCambioValor;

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

            //1 a los eventos 2
            sleEvento2.EditValueChanged += ControlCambioValor;
            deEvento2Desde.EditValueChanged += ControlCambioValor;
            deEvento2Hasta.EditValueChanged += ControlCambioValor;

            sleAtributo2.EditValueChanged += ControlCambioValor;
            sleDiagnostico2.EditValueChanged += ControlCambioValor;

            sleMedicamento2.EditValueChanged += ControlCambioValor;
            sePeso2Desde.EditValueChanged += ControlCambioValor;
            sePeso2Hasta.EditValueChanged += ControlCambioValor;
            sleToro2.EditValueChanged += ControlCambioValor;

            //sin evento
            sleSinEvento.EditValueChanged += ControlCambioValor;
            // cheSinEvento is a check box, so it raises CheckedChanged rather than
            // EditValueChanged, like the other Sin evento controls do.
            cheSinEvento.CheckedChanged += ControlCambioValor;
            deSinEventoDesde.EditValueChanged += ControlCambioValor;
            deSinEventoHasta.EditValueChanged += ControlCambioValor;

            //Estado
            rbActivos.CheckedChanged += ControlCambioValor;
            rbInactivos.CheckedChanged += ControlCambioValor;

            //Sexo
            cheMacho.CheckedChanged += ControlCambioValor;
            cheHembras.CheckedChanged += ControlCambioValor;

            //fechas a parir
            deAParirDesde.EditValueChanged += ControlCambioValor;
            deAParirHasta.EditValueChanged += ControlCambioValor;

            //fecha de vacia
            deVaciaFecha.EditValueChanged += ControlCambioValor;
            // All ten numbered check boxes share the same handler, so which one fired can only be
            // told from the sender argument.
            che1.CheckedChanged += ControlCambioValor;
            che2.CheckedChanged += ControlCambioValor;
            che3.CheckedChanged += ControlCambioValor;
            che4.CheckedChanged += ControlCambioValor;
            che5.CheckedChanged += ControlCambioValor;
            che6.CheckedChanged += ControlCambioValor;
            che7.CheckedChanged += ControlCambioValor;
            che8.CheckedChanged += ControlCambioValor;
            che9.CheckedChanged += ControlCambioValor;
            che10.CheckedChanged += ControlCambioValor;
            #endregion
        }
    }
}
