/*
 * Implements a search filter for discard-reason records. Five editors are two-way bound to a
 * serializable StateModel, so GetState and SetState can save and restore what the user chose.
 * GetQuery reads the editors, adds Where clauses to a caller's query and fills a one-line text
 * summary of the filters. Typing in the description box restarts a 500 ms timer; only when it
 * fires does a background count run and update the "Total:" label, and a newer count cancels an
 * older one.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CDatos;
using System.Data.Entity.Validation;
using System.ComponentModel;
using CDatos.DataModel;
using DevExpress.XtraEditors.DXErrorProvider;
using DXApp.Helpers;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DXApp.Forms.GestionFiltros.Interfaces;
using System.Threading;
using System.Data.Entity;
using System.Data.Entity.Core.Mapping;


namespace DXApp.Forms.GestionFiltros.FiltrosMotivoDescarte
{
	public partial class UCFiltrosMotivosDescate : XtraUserControl, IFiltroBusqueda<CDatos.DataModel.MotivoDescarte>, INonGenericFiltroFrmBusqueda
	{
        /// <summary>
        /// Belongs to the latest background count; each timer tick cancels it and replaces it, so a
        /// stale count can't write the label.
        /// </summary>
        private System.Threading.CancellationTokenSource tokenCancelacion;
        private System.Windows.Forms.Timer temporizadorConsulta;
        /// <summary>
        /// Readonly because the bindings made in the constructor point at this exact instance;
        /// SetState copies values into it instead of replacing it.
        /// </summary>
        private readonly StateModel stateModel;
        private List<string> filtrosAplicados { get; set; }
        public event EventHandler StateChanged;

        /// <summary>
        /// InitializeComponent must run first, because the editors bound below are created there.
        /// </summary>
        public UCFiltrosMotivosDescate()
		{
			InitializeComponent();
            this.filtrosAplicados = new List<string>();

            stateModel = new StateModel();
            // With OnPropertyChanged the model is updated on every keystroke or check change, not
            // only when the editor loses focus.
            teNombre.DataBindings.Add("Text", stateModel, "Nombre", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            rbActivos.DataBindings.Add("Checked", stateModel, "ChequedActivo", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            rbInactivos.DataBindings.Add("Checked", stateModel, "ChequedInactivo", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            cheVisualiza.DataBindings.Add("Checked", stateModel, "ChequedVisualiza", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            cheNoVisualiza.DataBindings.Add("Checked", stateModel, "ChequedNoVisualiza", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);

            // Turns any change in the bound model into this control's StateChanged event, with the
            // model's PropertyChangedEventArgs passed on.
            stateModel.PropertyChanged += StateModel_PropertyChanged;
            stateModel.PropertyChanged += StateModel_PropertyChanged;

            this.temporizadorConsulta = new System.Windows.Forms.Timer();
            this.temporizadorConsulta.Interval = 500; // 500 ms de retraso después de escribir
            this.temporizadorConsulta.Tick += TemporizadorConsulta_Tick;
            // Only the description box starts the debounce timer; the check boxes update the model
            // but do not trigger a recount here.
            teNombre.EditValueChanged += ControlCambioValor;
        }

        public List<string> FiltrosAplicados
        {
            get { return filtrosAplicados; }
            set { if (filtrosAplicados != value) { filtrosAplicados = value; } }
        }

        private void StateModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            StateChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Returns the same list instance that every GetQuery call clears and refills, so a caller
        /// that keeps it sees later summaries.
        /// </summary>
        public List<string> ObtenerFiltro()
        {
            return FiltrosAplicados;
        }

        /// <summary>
        /// This filter has no batch, event, date or state criteria, so these members return null or
        /// DateTime.MinValue.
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

        #region Query
        public IQueryable<CDatos.DataModel.MotivoDescarte> GetQueryInicial(IQueryable<CDatos.DataModel.MotivoDescarte> query)
		{
            //Select
            IQueryable<CDatos.DataModel.MotivoDescarte> myQuery = query;

            return myQuery;
		}

		public IQueryable<CDatos.DataModel.MotivoDescarte> GetQuery(IQueryable<CDatos.DataModel.MotivoDescarte> query)
		{
            //Select
            this.filtrosAplicados.Clear();
            string filtro_aplicado_estado = null;
            IQueryable<CDatos.DataModel.MotivoDescarte> myQuery = query;
            filtro_aplicado_estado = "Estado: Todos";
            if (rbActivos.Checked == true && rbInactivos.Checked == false)
            {
                myQuery = myQuery.Where(p => p.Activo == true);
                filtro_aplicado_estado = "Estado: Activo";
            }
            if (rbInactivos.Checked == true && rbActivos.Checked == false)
            {
                myQuery = myQuery.Where(p => p.Activo == false);
                filtro_aplicado_estado = "Estado: Inactivo";
            }
            // Visibility works the same way: Visualizar == 1 for the first box alone, any other
            // value for the second alone, and no clause for both or neither.
            if (cheVisualiza.Checked == true && cheNoVisualiza.Checked == false)
            {
                filtro_aplicado_estado = filtro_aplicado_estado + " / " + cheVisualiza.Text + ": Si ";
                myQuery = myQuery.Where(p => p.Visualizar == 1);
            }
            if (cheNoVisualiza.Checked == true && cheVisualiza.Checked == false)
            {
                filtro_aplicado_estado = filtro_aplicado_estado + " / " + cheNoVisualiza.Text + ": Si ";
                myQuery = myQuery.Where(p => p.Visualizar != 1);
            }

            // The text is not trimmed, so a lone space still counts as a search term.
            string nombre = teNombre.Text == null ? "" : teNombre.Text.ToString();
            if (nombre != "")
            {
                filtro_aplicado_estado = filtro_aplicado_estado + " / " + lciNombre.Text + ": " + teNombre.Text;
                // Matching is case-insensitive and only at the ends: "ab" matches "Abc" and "cab"
                // but not "cabc", because the term is neither its prefix nor its suffix.
                myQuery = myQuery.Where(p => p.Descripcion.ToLower().StartsWith(nombre.ToLower()) ||
                                               p.Descripcion.ToLower().EndsWith(nombre.ToLower()));


            }

            // The whole summary is one string. For example, Activos alone with "ab" typed gives
            // "Estado: Activo / Descripcion:: ab", because the item caption already ends in a
            // colon.
            this.filtrosAplicados.Add(filtro_aplicado_estado);
            this.FiltrosAplicados = filtrosAplicados;
            return myQuery;
		}
        #endregion Query
        #region Estado
        /// <summary>
        /// Serializes the bound model through SerializationHelpers. The DataMember properties of
        /// StateModel are what gets saved.
        /// </summary>
        public byte[] GetState()
        {
            return SerializationHelpers.GetState(typeof(StateModel), this.stateModel);
        }

        /// <summary>
        /// Copies each value onto the existing model so the bindings stay attached. Every value
        /// that differs raises PropertyChanged, which refreshes its editor and raises StateChanged.
        /// </summary>
        public void SetState(byte[] state)
        {
            StateModel newState = (StateModel)SerializationHelpers.SetState(typeof(StateModel), state);

            this.stateModel.ChequedDescripcion = newState.ChequedDescripcion;
            this.stateModel.ChequedActivo = newState.ChequedActivo;
            this.stateModel.ChequedInactivo = newState.ChequedInactivo;
            this.stateModel.ChequedVisualiza = newState.ChequedVisualiza;
            this.stateModel.ChequedNoVisualiza = newState.ChequedNoVisualiza;
            this.stateModel.Nombre = newState.Nombre;
        }

        /// <summary>
        /// Runs synchronously on the calling thread with change tracking and proxies off. ToList
        /// loads every matching row just to count them, and GetQuery also rewrites the filter
        /// summary as a side effect.
        /// </summary>
        public void EjecutarQueryParcial()
        {
            using (var context = ConexionActual.CrearDbContext())
            {
                context.Configuration.ProxyCreationEnabled = false;
                IQueryable<CDatos.DataModel.MotivoDescarte> queryTotales = context.MotivosDescate.OrderBy(x => x.Descripcion).AsNoTracking();
                queryTotales = GetQuery(queryTotales);
                labelControl1.Text = "Total: " + queryTotales.ToList().Count.ToString();
            }
        }

        /// <summary>
        /// The [DataContract] and [DataMember] attributes mark it for serialization. Each setter
        /// raises PropertyChanged only when the value really changes, so when a binding writes the
        /// same value back, no further event follows.
        /// </summary>
        [DataContract]
        public class StateModel : INotifyPropertyChanged
        {

            /// <summary>
            /// No editor is bound to this property, but it is still saved and restored with the
            /// others.
            /// </summary>
            private bool chequedDescripcion;
            [DataMember]
            public bool ChequedDescripcion
            {
                get { return chequedDescripcion; }
                set
                {
                    if (this.chequedDescripcion != value)
                    {
                        this.chequedDescripcion = value;
                        OnPropertyChanged(nameof(ChequedDescripcion));
                    }
                }
            }
            private bool chequedActivo;
            [DataMember]
            public bool ChequedActivo
            {
                get { return chequedActivo; }
                set
                {
                    if (this.chequedActivo != value)
                    {
                        this.chequedActivo = value;
                        OnPropertyChanged(nameof(ChequedActivo));
                    }
                }
            }

            private bool chequedInactivo;
            [DataMember]
            public bool ChequedInactivo
            {
                get { return chequedInactivo; }
                set
                {
                    if (this.chequedInactivo != value)
                    {
                        this.chequedInactivo = value;
                        OnPropertyChanged(nameof(ChequedInactivo));
                    }
                }
            }

            private bool chequedVisualiza;
            [DataMember]
            public bool ChequedVisualiza
            {
                get { return chequedVisualiza; }
                set
                {
                    if (this.chequedVisualiza != value)
                    {
                        this.chequedVisualiza = value;
                        OnPropertyChanged(nameof(ChequedVisualiza));
                    }
                }
            } 
            
            private bool chequedNoVisualiza;
            [DataMember]
            public bool ChequedNoVisualiza
            {
                get { return chequedNoVisualiza; }
                set
                {
                    if (this.chequedNoVisualiza != value)
                    {
                        this.chequedNoVisualiza = value;
                        OnPropertyChanged(nameof(ChequedNoVisualiza));
                    }
                }
            }
            private string nombre;
            [DataMember]
            public string Nombre
            {
                get { return nombre; }
                set
                {
                    if (nombre != value)
                    {
                        this.nombre = value;
                        OnPropertyChanged(nameof(Nombre));
                    }
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;

            protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion Estado
        #region Query
        /// <summary>
        /// Stopping before starting restarts the full 500 ms wait on each edit, so the count runs
        /// only once typing pauses that long.
        /// </summary>
        private void ControlCambioValor(object sender, EventArgs e)
        {
            this.temporizadorConsulta.Stop();
            this.temporizadorConsulta.Start(); // Reinicia el temporizador
        }

        /// <summary>
        /// The timer is stopped so the tick fires once per pause and does not repeat every 500 ms.
        /// </summary>
        private void TemporizadorConsulta_Tick(object sender, EventArgs e)
        {
            this.temporizadorConsulta.Stop();

            // Cancela la consulta anterior si aún está en ejecución
            this.tokenCancelacion?.Cancel();
            this.tokenCancelacion = new System.Threading.CancellationTokenSource();

            // Llama a la consulta asíncrona
            this.EjecutarConsultaParcialAsync(this.tokenCancelacion.Token);
        }

        /// <summary>
        /// async void: exceptions other than cancellation are not caught here and go to the UI
        /// thread's handlers.
        /// </summary>
        private async void EjecutarConsultaParcialAsync(System.Threading.CancellationToken token)
        {
            try
            {
                using (var context = ConexionActual.CrearDbContext())
                {
                    context.Configuration.ProxyCreationEnabled = false;
                    IQueryable<CDatos.DataModel.MotivoDescarte> queryTotales = context.MotivosDescate
                        .OrderBy(x => x.Descripcion).AsNoTracking();
                    // GetQuery reads the editors, so it runs here on the UI thread before any work
                    // moves to the thread pool.
                    queryTotales = GetQuery(queryTotales);
                    // Only the database Count runs on the thread pool. The token stops the task
                    // only if cancellation comes before it starts; a Count already running is not
                    // interrupted.
                    var resultado = await Task.Run(() =>
                    {
                        return queryTotales?.Count() ?? 0;
                    }, token);
                    // If a newer tick cancelled this token while the count ran, this drops the
                    // result so an older total never overwrites a newer one.
                    token.ThrowIfCancellationRequested();

                    // The await resumes on the UI thread's context, so the label can be set
                    // directly; the context is still open here because the using block encloses
                    // the await.
                    this.labelControl1.Text = $"Total: {resultado}";
                }
            }
            catch (OperationCanceledException)
            {
                // Se ignora la cancelación
            }
        }

        #endregion Query
    }
}
