/*
 * A filter panel for Rechazo queries. Its check boxes and text box are two-way bound to a
 * serializable StateModel, so the panel's settings can be saved to bytes and restored. Every edit
 * reaches StateChanged through the model's PropertyChanged. GetQuery reads the controls, adds
 * Where clauses, and builds one readable summary line that ObtenerFiltro returns; before the first
 * GetQuery that list is empty. The other Obtener members return null or DateTime.MinValue, as the
 * panel has no lote, event, date or state criteria.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionFiltros.Interfaces;
using DXApp.Helpers;

namespace DXApp.Forms.GestionFiltros.FiltrosAcciones
{
    /// <summary>
    /// Filtro de búsqueda de rechazos: estado, a quién se aplica y descripción.
    /// </summary>
    public partial class UCFiltrosRechazos : XtraUserControl, IFiltroBusqueda<Rechazo>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// The single instance the controls are bound to. SetState copies values into it instead of
        /// replacing it, so the bindings stay attached.
        /// </summary>
        private readonly StateModel stateModel;
        /// <summary>
        /// ObtenerFiltro returns this same list instance, so a caller holding it sees it cleared
        /// and refilled by the next GetQuery.
        /// </summary>
        private readonly List<string> filtrosAplicados;

        /// <summary>
        /// Only the five DataMember properties are part of the data contract; the PropertyChanged
        /// event is not.
        /// </summary>
        [DataContract]
        public class StateModel : INotifyPropertyChanged
        {
            private bool chequedActivo;
            private bool chequedInactivo;
            private bool chequedHembra;
            private bool chequedMacho;
            private string nombre;

            [DataMember]
            public bool ChequedActivo
            {
                get => chequedActivo;
                // Each setter raises PropertyChanged only when the value really changes, so
                // rebinding the same value does not fire StateChanged again.
                set { if (chequedActivo != value) { chequedActivo = value; OnPropertyChanged(); } }
            }

            [DataMember]
            public bool ChequedInactivo
            {
                get => chequedInactivo;
                set { if (chequedInactivo != value) { chequedInactivo = value; OnPropertyChanged(); } }
            }

            [DataMember]
            public bool ChequedHembra
            {
                get => chequedHembra;
                set { if (chequedHembra != value) { chequedHembra = value; OnPropertyChanged(); } }
            }

            [DataMember]
            public bool ChequedMacho
            {
                get => chequedMacho;
                set { if (chequedMacho != value) { chequedMacho = value; OnPropertyChanged(); } }
            }

            [DataMember]
            public string Nombre
            {
                get => nombre;
                set { if (nombre != value) { nombre = value; OnPropertyChanged(); } }
            }

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// CallerMemberName supplies the setter's property name, which must match the member
            /// names given to DataBindings.Add in the constructor.
            /// </summary>
            protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public UCFiltrosRechazos()
        {
            InitializeComponent();
            filtrosAplicados = new List<string>();

            stateModel = new StateModel();
            // OnPropertyChanged mode pushes each keystroke or click into the model at once, so
            // StateChanged fires per edit, not on losing focus.
            teNombre.DataBindings.Add("Text", stateModel, "Nombre", false, DataSourceUpdateMode.OnPropertyChanged);
            rbActivos.DataBindings.Add("Checked", stateModel, "ChequedActivo", false, DataSourceUpdateMode.OnPropertyChanged);
            rbInactivos.DataBindings.Add("Checked", stateModel, "ChequedInactivo", false, DataSourceUpdateMode.OnPropertyChanged);
            cheAplicaHembra.DataBindings.Add("Checked", stateModel, "ChequedHembra", false, DataSourceUpdateMode.OnPropertyChanged);
            cheAplicaMacho.DataBindings.Add("Checked", stateModel, "ChequedMacho", false, DataSourceUpdateMode.OnPropertyChanged);

            // The event is re-raised with the control as sender and the original
            // PropertyChangedEventArgs, so listeners can see which setting changed.
            stateModel.PropertyChanged += (s, e) => StateChanged?.Invoke(this, e);
        }

        public event EventHandler StateChanged;

        public List<string> ObtenerFiltro()
        {
            return filtrosAplicados;
        }

        public int? ObtenerLote()
        {
            return null;
        }

        public List<int> ObtenerEvento()
        {
            return null;
        }

        public DateTime ObtenerFechaDesde()
        {
            return DateTime.MinValue;
        }

        public DateTime ObtenerFechaHasta()
        {
            return DateTime.MinValue;
        }

        public int? ObtenerEstado()
        {
            return null;
        }

        public IQueryable<Rechazo> GetQuery(IQueryable<Rechazo> query)
        {
            filtrosAplicados.Clear();
            string SegActivo = "Estado: Todos";

            if (rbActivos.Checked && !rbInactivos.Checked)
            {
                query = query.Where(p => p.Activo == true);
                SegActivo = "Estado: Activo";
            }

            if (rbInactivos.Checked && !rbActivos.Checked)
            {
                query = query.Where(p => p.Activo == false);
                SegActivo = "Estado: Inactivo";
            }

            // The male and female conditions combine with AND, so with both checked only rechazos
            // applicable to both pass; each adds " / <its text>: Si " to the summary.
            if (cheAplicaMacho.Checked)
            {
                SegActivo = SegActivo + " / " + cheAplicaMacho.Text + ": Si ";
                query = query.Where(p => p.AplicableAMacho == true);
            }

            if (cheAplicaHembra.Checked)
            {
                SegActivo = SegActivo + " / " + cheAplicaHembra.Text + ": Si ";
                query = query.Where(p => p.AplicableAHembra == true);
            }

            // A null Text counts as empty, so an empty box adds no condition and no summary
            // fragment.
            var nombre = teNombre.Text ?? "";
            if (nombre != "")
            {
                SegActivo = SegActivo + " / " + lcNombre.Text + " " + nombre;
                // Detalle must start or end with the typed text, compared case-insensitively
                // through ToLower on both sides. A match only in the middle is missed: "cojera"
                // matches "Cojera leve" and "leve cojera", but not "leve cojera grave".
                query = query.Where(p => p.Detalle.ToLower().StartsWith(nombre.ToLower()) || p.Detalle.ToLower().EndsWith(nombre.ToLower()));
            }

            // Exactly one summary line is added per call, even when no condition applied.
            filtrosAplicados.Add(SegActivo);
            return query;
        }

        public byte[] GetState()
        {
            // The serialized model mirrors the controls, because of the two-way bindings.
            return SerializationHelpers.GetState(typeof(StateModel), stateModel);
        }

        public void SetState(byte[] state)
        {
            // The deserialized object is only a carrier. Assigning through the setters updates the
            // bound controls and fires StateChanged for each value that differs.
            var dummy = (StateModel)SerializationHelpers.SetState(typeof(StateModel), state);

            stateModel.ChequedActivo = dummy.ChequedActivo;
            stateModel.ChequedInactivo = dummy.ChequedInactivo;
            stateModel.ChequedHembra = dummy.ChequedHembra;
            stateModel.ChequedMacho = dummy.ChequedMacho;
            stateModel.Nombre = dummy.Nombre;
        }
    }
}
