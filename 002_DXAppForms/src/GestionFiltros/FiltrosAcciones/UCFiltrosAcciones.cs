/*
 * Filter panel for searching actions (`Accion`). The designer-built editors are data-bound two-way
 * to a private `StateModel`, so user edits and restored state flow through one object. Its
 * property changes are re-raised as `StateChanged`. `GetQuery` reads the editors, narrows an
 * `IQueryable<Accion>` and records a one-line summary of the active filters. On each editor change
 * the panel also counts the matching rows asynchronously and shows the total in `labelControl1`. A
 * newer count cancels an older one, so only the latest total reaches the label.
 */
using CDatos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data.Entity;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Runtime.Serialization;
using DXApp.Helpers;
using System.Runtime.CompilerServices;
using CDatos.DataModel;
using DXApp.Forms.GestionFiltros.Interfaces;

namespace DXApp.Forms.GestionFiltros.FiltrosAcciones
{
    public partial class UCFiltrosAcciones : XtraUserControl, IFiltroBusqueda<Accion>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Belongs to the most recent background count; the next tick cancels it and replaces it,
        /// so a stale count is dropped instead of overwriting a newer total.
        /// </summary>
        private CancellationTokenSource tokenCancelacion;
        /// <summary>
        /// One-shot delay timer: `ControlCambioValor` restarts it and `TemporizadorConsulta_Tick`
        /// stops it before querying.
        /// </summary>
        private System.Windows.Forms.Timer temporizadorConsulta;

        /// <summary>
        /// Readonly because the data bindings and the `PropertyChanged` subscription hold this
        /// exact instance; `SetState` copies values into it instead of replacing it.
        /// </summary>
        private readonly StateModel stateModel;

        /// <summary>
        /// Serializable snapshot of the panel's inputs. Only the `DataMember` properties are
        /// persisted by `GetState`/`SetState`.
        /// </summary>
        [DataContract]
        public class StateModel : INotifyPropertyChanged
        {
            private bool chequedDescripcion = false;
            private bool chequedEstado = false;
            private bool chequedAplicable = false;
            private bool chequedActivo = false;
            private bool chequedInactivo = false;
            private bool chequedTodos = false;
            private bool chequedHembra = false;
            private bool chequedParto = false;
            private bool chequedMacho = false;

            [DataMember]
            public bool ChequedDescripcion
            {
                get => chequedDescripcion;
                // Every setter in this class follows this pattern: it raises `PropertyChanged`
                // only when the value actually differs. Repeated assignments therefore do not push
                // the value back into the bound control or fire `StateChanged` again.
                set
                {
                    if (chequedDescripcion != value)
                    {
                        chequedDescripcion = value;
                        OnPropertyChanged(nameof(ChequedDescripcion));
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
                        OnPropertyChanged(nameof(ChequedEstado));
                    }
                }
            }

            [DataMember]
            public bool ChequedAplicable
            {
                get => chequedAplicable;
                set
                {
                    if (chequedAplicable != value)
                    {
                        chequedAplicable = value;
                        OnPropertyChanged(nameof(ChequedAplicable));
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
                        OnPropertyChanged(nameof(ChequedActivo));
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
                        OnPropertyChanged(nameof(ChequedInactivo));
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
                        OnPropertyChanged(nameof(ChequedTodos));
                    }
                }
            }

            [DataMember]
            public bool ChequedHembra
            {
                get => chequedHembra;
                set
                {
                    if (chequedHembra != value)
                    {
                        chequedHembra = value;
                        OnPropertyChanged(nameof(ChequedHembra));
                    }
                }
            }

            [DataMember]
            public bool ChequedParto
            {
                get => chequedParto;
                set
                {
                    if (chequedParto != value)
                    {
                        chequedParto = value;
                        OnPropertyChanged(nameof(ChequedParto));
                    }
                }
            }

            [DataMember]
            public bool ChequedMacho
            {
                get => chequedMacho;
                set
                {
                    if (chequedMacho != value)
                    {
                        chequedMacho = value;
                        OnPropertyChanged(nameof(ChequedMacho));
                    }
                }
            }

            /// <summary>
            /// Bound to the `Text` of `teNombre`; `null` until the user types or a state is
            /// restored.
            /// </summary>
            private string nombre;

            [DataMember]
            public string Nombre
            {
                get => nombre;
                set
                {
                    if (nombre != value)
                    {
                        nombre = value;
                        OnPropertyChanged(nameof(Nombre));
                    }
                }
            }


            public event PropertyChangedEventHandler PropertyChanged;

            protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Summary strings for the caller, rebuilt by every `GetQuery` call.
        /// </summary>
        private List<string> filtrosAplicados { get; set; }

        public UCFiltrosAcciones()
        {
            InitializeComponent();
            filtrosAplicados = new List<string>();

            stateModel = new StateModel();
            // `OnPropertyChanged` update mode writes to the model on every keystroke or click, not
            // only on validation. The model therefore always mirrors what the controls show.
            teNombre.DataBindings.Add("Text", stateModel, "Nombre", false, DataSourceUpdateMode.OnPropertyChanged);
            rbActivos.DataBindings.Add("Checked", stateModel, "ChequedActivo", false, DataSourceUpdateMode.OnPropertyChanged);
            rbInactivos.DataBindings.Add("Checked", stateModel, "ChequedInactivo", false, DataSourceUpdateMode.OnPropertyChanged);
            cheAplicaHembra.DataBindings.Add("Checked", stateModel, "ChequedHembra", false, DataSourceUpdateMode.OnPropertyChanged);
            cheAplicaMacho.DataBindings.Add("Checked", stateModel, "ChequedMacho", false, DataSourceUpdateMode.OnPropertyChanged);
            cheRealizadaParto.DataBindings.Add("Checked", stateModel, "ChequedParto", false, DataSourceUpdateMode.OnPropertyChanged);

            // From here on, any model change, whether from the user or from `SetState`, surfaces
            // as `StateChanged` on this control.
            stateModel.PropertyChanged += StateModel_PropertyChanged;

            stateModel.PropertyChanged += new PropertyChangedEventHandler(StateModel_PropertyChanged);

            temporizadorConsulta = new System.Windows.Forms.Timer();
            // A 500 ms pause between edits to `teNombre` before the count runs.
            temporizadorConsulta.Interval = 500; // Intervalo en milisegundos (0.5 segundos)
            temporizadorConsulta.Tick += TemporizadorConsulta_Tick;

            // Typing restarts the delay. In the designer, each editor's
            // `EditValueChanged`/`CheckedChanged` is also wired straight to
            // `TemporizadorConsulta_Tick`.
            teNombre.EditValueChanged += ControlCambioValor;
        }

        public List<string> FiltrosAplicados
        {
            get { return filtrosAplicados; }
            set
            {
                if (filtrosAplicados != value)
                {
                    filtrosAplicados = value;
                }
            }
        }

        public event EventHandler StateChanged;

        private void StateModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Dispara el evento StateChanged cuando una propiedad cambie
            StateChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Returns the live list filled by the last `GetQuery`, not a copy; it is empty before the
        /// first query.
        /// </summary>
        public List<string> ObtenerFiltro()
        {
            return FiltrosAplicados;
        }

        /// <summary>
        /// This panel filters by no lot, event, date range or state, so these members return `null`
        /// or `DateTime.MinValue` as "not set".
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
        /// No initial narrowing for actions; the query is returned as received.
        /// </summary>
        public IQueryable<Accion> GetQueryInicial(IQueryable<Accion> query)
        {
            var newquery = query;

            return newquery;
        }

        public IQueryable<Accion> GetQuery(IQueryable<Accion> query)
        {

            // Clearing first means the list holds exactly one summary entry after each call.
            filtrosAplicados.Clear();

            IQueryable<Accion> newquery = query;
            string SegActivo = "Estado: Todos";

            if (rbActivos.Checked == true && rbInactivos.Checked == false)
            {
                newquery = newquery.Where(p => p.Activo == true);
                SegActivo = "Estado: Activo";
            }

            if (rbInactivos.Checked == true && rbActivos.Checked == false)
            {
                newquery = newquery.Where(p => p.Activo == false);
                SegActivo = "Estado: Inactivo";
            }

            // Each checked box adds an AND condition and a " / <control text>: Si " segment.
            // Unchecked boxes do not filter for `false`, they simply add nothing.
            if (cheAplicaMacho.Checked)
            {
                SegActivo = SegActivo + " / " + cheAplicaMacho.Text + ": Si ";
                newquery = newquery.Where(p => p.AplicableAMacho == true);
            }

            if (cheAplicaHembra.Checked)
            {
                SegActivo = SegActivo + " / " + cheAplicaHembra.Text + ": Si ";
                newquery = newquery.Where(p => p.AplicableAHembra == true);
            }

            if (cheRealizadaParto.Checked)
            {
                SegActivo = SegActivo + " / " + cheRealizadaParto.Text + ": Si ";
                newquery = newquery.Where(p => p.RealizadaParto == true);
            }

                     
            // Example: with only Activos checked and the text "vac", the query keeps active
            // actions whose `Detalle`, compared in lower case, starts or ends with "vac". The
            // summary becomes "Estado: Activo / " followed by the caption of `lciNombre` and the
            // text.
            var nombre = teNombre.Text == null ? "" : teNombre.Text.ToString();
            if (nombre != "")
            {
                SegActivo = SegActivo + " / " + lciNombre.Text + ": " + teNombre.Text;
                newquery = newquery.Where(p => p.Detalle.ToLower().StartsWith(nombre.ToLower()) || p.Detalle.ToLower().EndsWith(nombre.ToLower()));
            }

            filtrosAplicados.Add(SegActivo);
            FiltrosAplicados = filtrosAplicados;

            return newquery;
        }

        /// <summary>
        /// Serializes the model, not the controls; thanks to the two-way bindings both hold the
        /// same values.
        /// </summary>
        public byte[] GetState()
        {
            byte[] ret = SerializationHelpers.GetState(typeof(StateModel), stateModel);

            return ret;
        }

        public void SetState(byte[] state)
        {
            // Deserializes into a temporary instance, then assigns property by property. Each
            // changed property updates its bound control and raises `StateChanged`.
            // `ChequedAplicable`, `ChequedEstado`, `ChequedDescripcion` and `ChequedTodos` have no
            // bound control here.
            var dummy = (StateModel)SerializationHelpers.SetState(typeof(StateModel), state);

            stateModel.ChequedAplicable = dummy.ChequedAplicable;
            stateModel.ChequedEstado = dummy.ChequedEstado;
            stateModel.ChequedDescripcion = dummy.ChequedDescripcion;
            stateModel.ChequedTodos = dummy.ChequedTodos;
            stateModel.ChequedActivo = dummy.ChequedActivo;
            stateModel.ChequedInactivo = dummy.ChequedInactivo;
            stateModel.ChequedHembra = dummy.ChequedHembra;
            stateModel.ChequedMacho = dummy.ChequedMacho;
            stateModel.ChequedParto = dummy.ChequedParto;
            stateModel.Nombre = dummy.Nombre;
        }


        /// <summary>
        /// Synchronous count on the calling thread. `ToList` loads every matching row before
        /// counting, unlike the async path, which counts in the database.
        /// </summary>
        public void EjecutarQueryParcial()
        {
            using (Model modelo = ConexionActual.CrearDbContext())
            {
                // With proxies off and `AsNoTracking`, rows come back as plain untracked objects,
                // which is all a count needs.
                modelo.Configuration.ProxyCreationEnabled = false;
                IQueryable<Accion> newquery = modelo.Acciones.OrderBy(x => x.Detalle).AsNoTracking();
                newquery = GetQuery(newquery);
                labelControl1.Text = "Total: " + newquery.ToList().Count().ToString();
            }
        }

        /// <summary>
        /// Debounce: each edit pushes the tick another 500 ms ahead.
        /// </summary>
        private void ControlCambioValor(object sender, EventArgs e)
        {
            temporizadorConsulta.Stop();
            temporizadorConsulta.Start();
        }

        private void TemporizadorConsulta_Tick(object sender, EventArgs e)
        {
            // Stopped first so the timer fires once per burst of edits, not every 500 ms.
            temporizadorConsulta.Stop();

            // Cancelling the previous source makes the older async call throw at its
            // `ThrowIfCancellationRequested` and skip its label update.
            tokenCancelacion?.Cancel();
            tokenCancelacion = new CancellationTokenSource();

            EjecutarConsultaParcialAsync(tokenCancelacion.Token);
        }

        /// <summary>
        /// `async void` so it can be started from an event handler. Exceptions other than
        /// cancellation are not caught here.
        /// </summary>
        private async void EjecutarConsultaParcialAsync(CancellationToken token)
        {
            try
            {
                int resultado;
                using (Model modelo = ConexionActual.CrearDbContext())
                {
                    modelo.Configuration.ProxyCreationEnabled = false;
                    IQueryable<Accion> newQuery = modelo.Acciones.OrderBy(x => x.Detalle).AsNoTracking();
                    // `GetQuery` runs on the UI thread, because it reads the editors and also
                    // refreshes `FiltrosAplicados`.
                    newQuery = GetQuery(newQuery);
                    // The token only prevents the task from starting if it is already cancelled; a
                    // count that is running finishes. The context is disposed only after the
                    // await, so it stays open for the count.
                    resultado = await Task.Run(() => newQuery?.Count() ?? 0, token);
                }
                // Checked after the count so that a result superseded by a newer tick is
                // discarded.
                token.ThrowIfCancellationRequested();

                // Runs after the await on the captured context, which for a WinForms event handler
                // is the UI thread. This is what makes it valid to set the label here.
                labelControl1.Text = $"Total: {resultado}";
            }
            catch (OperationCanceledException)
            {

            }
        }
    }
}
