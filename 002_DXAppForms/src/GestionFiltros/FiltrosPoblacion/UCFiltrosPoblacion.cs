/*
 * A DevExpress user control that narrows an IQueryable of Poblacion by active or closed state, by
 * responsable and by description text, records a readable summary of the applied filters, and
 * shows how many rows of the current establishment match. Its editors are bound two-way to a
 * nested StateModel, whose changes are re-raised as StateChanged and which GetState and SetState
 * serialize and restore. The designer wires the editors' EditValueChanged straight to
 * TemporizadorConsulta_Tick, and the constructor also routes text and responsable edits through a
 * 500 ms timer that calls the same handler. Each run builds the query on the UI thread with
 * GetQuery, then counts it on a worker thread.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors.Controls;
using DXApp.Forms.GestionFiltros;
using DXApp.Forms.GestionFiltros.Interfaces;
using DXApp.Helpers;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionFiltros.FiltrosPoblacion
{
    public partial class UCFiltrosPoblacion : DevExpress.XtraEditors.XtraUserControl, IFiltroBusqueda<Poblacion>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Source for the latest count run; null until the first tick, then replaced on each tick
        /// so the previous run can be cancelled.
        /// </summary>
        private CancellationTokenSource tokenCancelacion;


        System.Windows.Forms.Timer temporizadorConsulta;

        private readonly StateModel stateModel;
        /// <summary>
        /// Responsables offered by the lookup; replaced by the repository list in
        /// BuscarResponsable.
        /// </summary>
        private List<Responsable> lista;

        /// <summary>
        /// The one list that GetQuery clears and refills and that FiltrosAplicados and
        /// ObtenerFiltro hand out, so a caller holding it sees it change on the next GetQuery.
        /// </summary>
        private List<string> filtrosAplicados { get; set; }

        public event EventHandler StateChanged;
        public List<string> FiltrosAplicados
        {
            get => filtrosAplicados;
            set
            {
                if (filtrosAplicados != value)
                    filtrosAplicados = value;

            }
        }

        public UCFiltrosPoblacion()
        {
            
            // Must run first, since every later step touches the designer-created controls.
            InitializeComponent();
            stateModel = new StateModel();

            // Creates the lists and gives the lookup an empty data source before BuscarResponsable
            // replaces it with the real one.
            InicializarListaDeEntidades();
            lista.Clear();

            BuscarResponsable();


            // Establecer bindings en controles específicos del UserControl
            sleResponsable.DataBindings.Add("EditValue", stateModel, nameof(StateModel.EditValue), true, DataSourceUpdateMode.OnPropertyChanged);
            // OnPropertyChanged pushes each edit into stateModel as it happens, so StateChanged
            // fires per keystroke or click rather than on focus loss.
            teNombre.DataBindings.Add("Text", stateModel, nameof(StateModel.Nombre), false, DataSourceUpdateMode.OnPropertyChanged);
            rbActivos.DataBindings.Add("Checked", stateModel, nameof(StateModel.ChequedActivo), false, DataSourceUpdateMode.OnPropertyChanged);
            rbInactivos.DataBindings.Add("Checked", stateModel, nameof(StateModel.ChequedInactivo), false, DataSourceUpdateMode.OnPropertyChanged);

            // Suscribirse al evento PropertyChanged del stateModel
            stateModel.PropertyChanged += StateModel_PropertyChanged;

            // Restarted by ControlCambioValor; a 500 ms interval means a burst of edits ends in
            // one tick 500 ms after the last one.
            temporizadorConsulta = new System.Windows.Forms.Timer();
            temporizadorConsulta.Interval = 500;
            temporizadorConsulta.Tick += TemporizadorConsulta_Tick;

            this.sleResponsable.EditValueChanged += new System.EventHandler(this.ControlCambioValor);
            this.teNombre.EditValueChanged += new System.EventHandler(this.ControlCambioValor);

        }

        private void InicializarListaDeEntidades()
        {
            filtrosAplicados = new List<string>();
            lista = new List<Responsable>();
            sleResponsable.Properties.DataSource = lista;
        }

        private void BuscarResponsable()
        {
            // ValueMember below is ResponsableId, so the lookup's EditValue holds that id, which
            // GetQuery later parses as an int.
            lista = RepositorioParametros.Responsables.ToList();

            var bindingSource = new BindingSource { DataSource = lista };
            sleResponsable.Properties.DataSource = bindingSource;

            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
            sleResponsable.Properties.View.Columns.AddField("ResponsableId").Caption = "ResponsableId";

        }


        /// <summary>
        /// The PropertyChangedEventArgs are forwarded as the EventArgs, so subscribers can cast
        /// them to read which property changed.
        /// </summary>
        private void StateModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Elevar el evento StateChanged cuando cambien las propiedades
            StateChanged?.Invoke(this, e);
        }

        public List<string> ObtenerFiltro()
        {
            return FiltrosAplicados;
        }

        /// <summary>
        /// These return fixed null or DateTime.MinValue values; this control has no lote, event,
        /// date or estado-code input to report.
        /// </summary>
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
        /// <summary>
        /// Returns the query unchanged; all filtering happens in GetQuery.
        /// </summary>
        public IQueryable<Poblacion> GetQueryInicial(IQueryable<Poblacion> query)
        {
            IQueryable<Poblacion> q = query;
            return q;
        }
        /// <summary>
        /// Filters are applied in sequence and the summary string grows with each. Example: Activas
        /// checked, responsable id 3 chosen, text "ab" gives Estado == true, ResponsableId == 3 and
        /// the description condition, with a summary of "Estado: Activo / " followed by the
        /// responsable caption, ": " and the chosen name, then the same for Descripción.
        /// </summary>
        public IQueryable<Poblacion> GetQuery(IQueryable<Poblacion> query)
        {
            filtrosAplicados.Clear(); // Lista de condiciones aplicadas

            string condiciones;
            IQueryable<Poblacion> q = query;

            // When both boxes are checked or both are unchecked, neither branch below applies and
            // no state filter is added.
            condiciones = "Estado: Todos";

            if (rbActivos.Checked && !rbInactivos.Checked)
            {
                q = q.Where(p => p.Estado == true);
                condiciones = "Estado: Activo";
            }

            if (rbInactivos.Checked && !rbActivos.Checked)
            {
                q = q.Where(p => p.Estado == false);
                condiciones = "Estado: Cerrada";
            }

            int varResponsable = 0;
            // int.Parse throws FormatException if EditValue is not numeric; an id of zero or below
            // is treated as no responsable.
            if (this.sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
            {
                varResponsable = int.Parse(this.sleResponsable.EditValue.ToString());
            }
            if (varResponsable > 0)
            {
                q = q.Where(p => p.ResponsableId == varResponsable);
                condiciones = condiciones + " / " + lciResponsable.Text + ": " + sleResponsable.Text;
            }

            string varNombre = this.teNombre.Text == null ? "" : this.teNombre.Text.ToString();
            if (varNombre != "")
            {
                // Case-insensitive prefix or suffix match, not a contains test: "ab" matches "Abc"
                // and "cab" but not "cabd".
                q = q.Where(p => p.Descripcion.ToLower().StartsWith(varNombre.ToLower()) || p.Descripcion.ToLower().EndsWith(varNombre.ToLower()));
                condiciones = condiciones + " / " + lciNombre.Text + ": " + this.teNombre.Text;
            }



            filtrosAplicados.Add(condiciones);
            FiltrosAplicados = filtrosAplicados;

            return q;
        }


        public byte[] GetState()
        {
            return DXApp.Helpers.SerializationHelpers.GetState(typeof(StateModel), stateModel);
        }
        /// <summary>
        /// Copies each value onto the existing stateModel instead of replacing it, because the
        /// control bindings and the PropertyChanged subscription are tied to that instance; each
        /// changed value updates its bound control and raises StateChanged.
        /// </summary>
        public void SetState(byte[] state)
        {
            StateModel state1 = (StateModel)DXApp.Helpers.SerializationHelpers.SetState(typeof(StateModel), state);

            stateModel.ChequedNombre = state1.ChequedNombre;
            stateModel.ChequedTipo = state1.ChequedTipo;
            stateModel.ChequedEstado = state1.ChequedEstado;
            stateModel.ChequedTodos = state1.ChequedTodos;
            stateModel.ChequedActivo = state1.ChequedActivo;
            stateModel.ChequedInactivo = state1.ChequedInactivo;
            stateModel.EditValue = state1.EditValue; // responsable para el que se aplicó el filtro
            stateModel.Nombre = state1.Nombre;
        }


        #region Events

        /// <summary>
        /// Delete empties the lookup; e.Handled is set for every key, not only Delete.
        /// </summary>
        private void sleTipoLote_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit lue = sender as DevExpress.XtraEditors.SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                lue.ClosePopup();
                lue.EditValue = null;
            }
            e.Handled = true;
        }
        private void sleTipoLote_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var slue = (DevExpress.XtraEditors.SearchLookUpEdit)sender;

            var buttonTag = Convert.ToString(e.Button.Tag);
            // "DELETE" is the tag the designer gives the lookup's Delete button, so this branch
            // runs only for that button and clears both value and text.
            if (buttonTag == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        /// <summary>
        /// Synchronous count for the current establishment; ToList loads every matching row before
        /// counting, and the context is disposed on leaving the using block.
        /// </summary>
        public void EjecutarQueryParcial()
        {
            using (Model db = ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false;

                IQueryable<CDatos.DataModel.Poblacion> query = db.Poblaciones.Where(x=> x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).OrderBy(x=> x.Descripcion).AsNoTracking();

                query = GetQuery(query);

                this.labelControl1.Text = "Total: " + query.ToList().Count().ToString();
            }
        }

        private void QueryParcial_EditValueChanged(object sender, EventArgs e)
        {

        }
  
        private void ControlCambioValor(object sender, EventArgs e)
        {

            // Stop then Start restarts the interval, so the tick is pushed back on every edit.
            temporizadorConsulta.Stop();
            temporizadorConsulta.Start();
        }

        private void TemporizadorConsulta_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer fire once per restart instead of repeating.
            temporizadorConsulta.Stop();

            // Cancelling the previous run lets its result be dropped, so an older, slower count
            // cannot overwrite a newer one.
            tokenCancelacion?.Cancel();
            tokenCancelacion = new CancellationTokenSource();

            EjecutarConsultaParcialAsync(tokenCancelacion.Token);
        }
        /// <summary>
        /// GetQuery reads the editors, so the query is built here on the UI thread; only Count runs
        /// on the thread pool. Only cancellation is caught; any other exception, such as from
        /// int.Parse in GetQuery or from the database, escapes this async void method.
        /// </summary>
        private async void EjecutarConsultaParcialAsync(CancellationToken token)
        {
            try
            {
                // Realizar la consulta en un hilo separado
                int resultado;
                using (Model db = ConexionActual.CrearDbContext())
                {
                    db.Configuration.ProxyCreationEnabled = false;

                    var query = db.Poblaciones.Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).OrderBy(x => x.Descripcion).AsNoTracking();
                    query = GetQuery(query);

                    // The token only stops Task.Run from starting the work; a count already
                    // running finishes, and the await inside the using keeps the context alive
                    // until it does.
                    resultado = await Task.Run(() => query?.Count() ?? 0, token);
                }

                // Discards the result if a newer tick cancelled this run while the count was in
                // progress; after the await this runs back on the UI thread, so the label can be
                // set directly.
                token.ThrowIfCancellationRequested();
                // Actualizar la interfaz de usuario con el resultado de la consulta
                labelControl1.Text = $"Total: {resultado}";



            }
            catch (OperationCanceledException)
            {
            }
        }


    
        #endregion Events

        #region StateModel

        /// <summary>
        /// Serializable state behind the editors; ChequedNombre, ChequedEstado, ChequedTipo and
        /// ChequedTodos are not bound to any control here but are still saved and restored.
        /// </summary>
        [DataContract]
        public class StateModel : INotifyPropertyChanged
        {
            private bool chequedNombre;
            private bool chequedEstado;
            private bool chequedTipo;
            private bool chequedActivo;
            private bool chequedInactivo;
            private bool chequedTodos;
            private int? editEvalue;
            private string nombre;

            [DataMember]
            public bool ChequedNombre
            {
                get => chequedNombre;
                set
                {
                    // Raising only on a real change keeps the two-way bindings from re-notifying
                    // when a control writes back an unchanged value.
                    if (chequedNombre != value)
                    {
                        chequedNombre = value;
                        OnPropertyChanged();
                    }
                }
            }
            [DataMember]
            public bool ChequedEstado
            {
                get => chequedEstado;
                set
                {
                    if (chequedEstado != value)
                    {
                        chequedEstado = value;
                        OnPropertyChanged();
                    }
                }
            }
            [DataMember]
            public bool ChequedTipo
            {
                get => chequedTipo;
                set
                {
                    if (chequedTipo != value)
                    {
                        chequedTipo = value;
                        OnPropertyChanged();
                    }
                }
            }

            [DataMember]
            public bool ChequedActivo
            {
                get => chequedActivo;
                set
                {
                    if (chequedActivo != value)
                    {
                        chequedActivo = value;
                        OnPropertyChanged();
                    }
                }
            }
            [DataMember]
            public bool ChequedInactivo
            {
                get => chequedInactivo;
                set
                {
                    if (chequedInactivo != value)
                    {
                        chequedInactivo = value;
                        OnPropertyChanged();
                    }
                }
            }
            [DataMember]
            public bool ChequedTodos
            {
                get => chequedTodos;
                set
                {
                    if (chequedTodos != value)
                    {
                        chequedTodos = value;
                        OnPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// Nullable so a cleared lookup maps to null rather than to an id.
            /// </summary>
            [DataMember]
            public int? EditValue
            {
                get => editEvalue;
                set
                {
                    if (editEvalue != value)
                    {
                        editEvalue = value;
                        OnPropertyChanged();
                    }
                }
            }

            [DataMember]
            public string Nombre
            {
                get => nombre;
                set
                {
                    if (nombre != value)
                    {
                        nombre = value;
                        OnPropertyChanged();
                    }
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// CallerMemberName fills in the calling property's name, so the setters pass nothing.
            /// </summary>
            protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion StateModel

    }
}
