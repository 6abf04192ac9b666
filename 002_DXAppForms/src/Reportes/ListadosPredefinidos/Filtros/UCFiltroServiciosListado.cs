/*
 * Date-range filter control for a listing of EventoServicio records, filtering on their Fecha. The
 * date editors are two-way bound to a StateModel, and any change in it is forwarded as
 * StateChanged. GetQuery adds Where clauses for whichever dates are set and rebuilds the label
 * behind ObtenerFiltro. GetState and SetState carry the two dates to and from bytes via
 * SerializationHelpers, which lets a stored filter be restored into the editors.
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
    /// Filtro del listado por período: deja los servicios cuya fecha de servicio cae entre las fechas elegidas. Una fecha
    /// vacía no filtra.
    /// </summary>
    public partial class UCFiltroServiciosListado : XtraUserControl, IFiltroBusqueda<EventoServicio>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Serializable holder of the two dates, used both by the bound editors and by GetState and
        /// SetState. PropertyChanged fires only when a setter receives a different value.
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
        /// Reset and refilled by each GetQuery. The same instance is returned by ObtenerFiltro, so
        /// it holds only the most recent label.
        /// </summary>
        private readonly List<string> filtrosAplicados = new List<string>();

        public UCFiltroServiciosListado()
        {
            InitializeComponent();
            // Both editors are emptied before binding, so null model dates show as blank fields.
            this.deDesde.EditValue = null;
            this.deHasta.EditValue = null;
            // Each edit is written into the model as it happens, and the model's notification then
            // becomes StateChanged below.
            this.deDesde.DataBindings.Add("EditValue", stateModel, "DatetimeDesde", true, DataSourceUpdateMode.OnPropertyChanged);
            this.deHasta.DataBindings.Add("EditValue", stateModel, "DatetimeHasta", true, DataSourceUpdateMode.OnPropertyChanged);
            stateModel.PropertyChanged += (s, e) => StateChanged?.Invoke(this, e);
        }

        public List<string> ObtenerFiltro() => filtrosAplicados;
        /// <summary>
        /// This filter supplies no lot, event list or state, signalled by null.
        /// </summary>
        public int? ObtenerLote() => null;
        public List<int> ObtenerEvento() => null;
        /// <summary>
        /// A missing date is returned as DateTime.MinValue instead of null.
        /// </summary>
        public DateTime ObtenerFechaDesde() => stateModel.DatetimeDesde ?? DateTime.MinValue;
        public DateTime ObtenerFechaHasta() => stateModel.DatetimeHasta ?? DateTime.MinValue;
        public int? ObtenerEstado() => null;

        /// <summary>
        /// La fecha hasta se corre un día y se compara con menor estricto, así entra el día entero.
        /// </summary>
        public IQueryable<EventoServicio> GetQuery(IQueryable<EventoServicio> query)
        {
            filtrosAplicados.Clear();
            string aplicado = "";
            if (stateModel.DatetimeDesde.HasValue)
            {
                // Reduced to midnight, so a Desde picked as 10/03/2024 16:45 includes services
                // from the start of the 10th.
                DateTime desde = stateModel.DatetimeDesde.Value.Date;
                aplicado = $"Entre Fechas: ({desde:dd/MM/yyyy}";
                // Using the local desde keeps the value fixed inside the deferred query,
                // independent of later editor changes.
                query = query.Where(p => p.Fecha >= desde);
            }
            if (stateModel.DatetimeHasta.HasValue)
            {
                // Example: Hasta 15/03/2024 11:00 becomes 16/03/2024 00:00, so a service at 15/03
                // 22:00 passes and one at 16/03 00:00 is left out.
                DateTime hasta = stateModel.DatetimeHasta.Value.Date.AddDays(1);
                aplicado += $" y: {stateModel.DatetimeHasta.Value:dd/MM/yyyy}) ";
                query = query.Where(p => p.Fecha < hasta);
            }
            filtrosAplicados.Add(aplicado);
            return query;
        }

        public byte[] GetState()
        {
            return SerializationHelpers.GetState(typeof(StateModel), stateModel);
        }

        public void SetState(byte[] state)
        {
            var sm = (StateModel)SerializationHelpers.SetState(typeof(StateModel), state);
            // Setting via the properties updates the bound editors and raises StateChanged for
            // each date that changes.
            this.stateModel.DatetimeDesde = sm.DatetimeDesde;
            this.stateModel.DatetimeHasta = sm.DatetimeHasta;
        }
    }
}
