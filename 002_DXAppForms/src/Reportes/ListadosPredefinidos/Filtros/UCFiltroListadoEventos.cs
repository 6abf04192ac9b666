/*
 * Date-range filter control for a listing over Animal. Two DateEdit editors are two-way bound to a
 * private StateModel, and every change to that model is passed on as StateChanged. GetQuery only
 * rebuilds the text label that ObtenerFiltro hands out. GetState and SetState store and restore
 * the two dates as bytes through SerializationHelpers, so a saved filter can be put back into the
 * editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionFiltros.Interfaces;
using DXApp.Helpers;

namespace DXApp.Forms.GestionFiltros.FiltrosListados
{
    /// <summary>
    /// Filtro del listado por período. Sobre los animales que le dan la búsqueda del listado o el diálogo de
    /// filtros no recorta nada: el período pasa por ObtenerFechaDesde y ObtenerFechaHasta al procedimiento
    /// que trae sus eventos.
    /// </summary>
    public partial class UCFiltroListadoEventos : XtraUserControl, IFiltroBusqueda<Animal>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Holds the two picked dates. The DataMember properties are what GetState serializes. Each
        /// setter raises PropertyChanged only when the value really changes, so assigning the same
        /// date again is silent.
        /// </summary>
        [DataContract]
        public class StateModel : INotifyPropertyChanged
        {
            private DateTime? datetimeDesde;
            private DateTime? datetimeHasta;

            [DataMember]
            public DateTime? DatetimeDesde
            {
                get => datetimeDesde;
                set { if (datetimeDesde != value) { datetimeDesde = value; OnPropertyChanged(nameof(DatetimeDesde)); } }
            }
            [DataMember]
            public DateTime? DatetimeHasta
            {
                get => datetimeHasta;
                set { if (datetimeHasta != value) { datetimeHasta = value; OnPropertyChanged(nameof(DatetimeHasta)); } }
            }

            public event PropertyChangedEventHandler PropertyChanged;
            protected void OnPropertyChanged(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event EventHandler StateChanged;

        private readonly StateModel stateModel = new StateModel();
        /// <summary>
        /// Rebuilt on each GetQuery call. ObtenerFiltro returns this same list instance, so anyone
        /// holding it sees later rebuilds.
        /// </summary>
        private readonly List<string> filtrosAplicados = new List<string>();

        public UCFiltroListadoEventos()
        {
            InitializeComponent();
            // The editors start blank before binding, so a null date in the model shows as an
            // empty field.
            this.deDesde.EditValue = null;
            this.deHasta.EditValue = null;
            // OnPropertyChanged pushes each edit into the model at once. That in turn raises
            // StateChanged through the handler added below.
            this.deDesde.DataBindings.Add("EditValue", stateModel, "DatetimeDesde", true, DataSourceUpdateMode.OnPropertyChanged);
            this.deHasta.DataBindings.Add("EditValue", stateModel, "DatetimeHasta", true, DataSourceUpdateMode.OnPropertyChanged);
            stateModel.PropertyChanged += (s, e) => StateChanged?.Invoke(this, e);
        }

        public List<string> ObtenerFiltro() => filtrosAplicados;
        /// <summary>
        /// This filter supplies no lot, event list or state; null means it adds nothing for those.
        /// </summary>
        public int? ObtenerLote() => null;
        public List<int> ObtenerEvento() => null;
        /// <summary>
        /// An empty date comes back as DateTime.MinValue, never null, so callers must treat
        /// MinValue as "not set".
        /// </summary>
        public DateTime ObtenerFechaDesde() => stateModel.DatetimeDesde ?? DateTime.MinValue;
        public DateTime ObtenerFechaHasta() => stateModel.DatetimeHasta ?? DateTime.MinValue;
        public int? ObtenerEstado() => null;

        public IQueryable<Animal> GetQuery(IQueryable<Animal> query)
        {
            filtrosAplicados.Clear();
            string aplicado = "";
            // Only the label is built here; the Animal query is returned as it came in. Desde is
            // printed at date precision, so 10/03/2024 09:00 shows as 10/03/2024.
            if (stateModel.DatetimeDesde.HasValue)
                aplicado = $"Entre Fechas: ({stateModel.DatetimeDesde.Value.Date:dd/MM/yyyy}";
            if (stateModel.DatetimeHasta.HasValue)
                aplicado += $" y: {stateModel.DatetimeHasta.Value:dd/MM/yyyy}) ";
            filtrosAplicados.Add(aplicado);
            return query;
        }

        public byte[] GetState()
        {
            return SerializationHelpers.GetState(typeof(StateModel), stateModel);
        }

        public void SetState(byte[] state)
        {
            // Setting through the properties refreshes the bound editors and raises StateChanged
            // once for each date that differs from the current one.
            var sm = (StateModel)SerializationHelpers.SetState(typeof(StateModel), state);
            this.stateModel.DatetimeDesde = sm.DatetimeDesde;
            this.stateModel.DatetimeHasta = sm.DatetimeHasta;
        }
    }
}
