/*
 * A search filter panel for campaigns. Check boxes for open and closed campaigns, a description
 * text box and a responsible-person lookup narrow an IQueryable<Campania>, and a label shows how
 * many campaigns of the current establishment match. The editors are two-way bound to a nested
 * StateModel, and changes to that model are re-raised as StateChanged; GetState and SetState
 * serialize and restore it. GetQuery applies the criteria and also rebuilds FiltrosAplicados with
 * one readable summary string. Description edits restart a 500 ms timer, while the check boxes and
 * the lookup are wired in the designer straight to the tick handler; each tick cancels any earlier
 * count and starts a new background count.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace DXApp.Forms.GestionFiltros.FiltrosCampania
{
    public partial class UCFiltrosCampania : DevExpress.XtraEditors.XtraUserControl, Interfaces.IFiltroBusqueda<Campania>, Interfaces.INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Source for the count started by the latest tick; null until the first tick, then
        /// cancelled and replaced on every later tick.
        /// </summary>
        private CancellationTokenSource tokenCancelacion;
        /// <summary>
        /// Debounce timer: ControlCambioValor restarts it, and its tick starts the match count.
        /// </summary>
        private Timer temporizadorConsulta;


        /// <summary>
        /// Backing list for FiltrosAplicados; created in InicializarListaDeEntidades, then cleared
        /// and refilled with one summary string by every GetQuery call.
        /// </summary>
        private List<string> filtrosAplicados { get; set; }
        public event EventHandler StateChanged;

        public List<string> FiltrosAplicados
        {
            get { return filtrosAplicados; }
            set
            {
                // Compares references only; GetQuery assigns the same list it has just filled, so
                // the compare finds them equal and nothing is replaced.
                if (filtrosAplicados != value)
                {
                    filtrosAplicados = value;
                }
            }
        }

        /// <summary>
        /// Holds the values the editors are bound to; GetState serializes this object and SetState
        /// updates it in place.
        /// </summary>
        StateModel stateModel;
        public UCFiltrosCampania()
        {
            InitializeComponent();
            stateModel = new StateModel();

            #region Estado
            InicializarListaDeEntidades();
            lista.Clear();
            // Replaces the empty list and data source set just above with the loaded responsables,
            // wrapped in a BindingSource.
            BuscarResponsable();

            // Formatting is enabled on this binding so the lookup value can be converted to and
            // from the model's nullable int; OnPropertyChanged pushes each edit into the model at
            // once rather than on validation.
            sleResponsable.DataBindings.Add("EditValue", stateModel, "EditValue", true, DataSourceUpdateMode.OnPropertyChanged);
            teNombre.DataBindings.Add("Text", stateModel, "Nombre", false, DataSourceUpdateMode.OnPropertyChanged);

            rbActivos.DataBindings.Add("Checked", stateModel, "ChequedActivo", false, DataSourceUpdateMode.OnPropertyChanged);
            rbInactivos.DataBindings.Add("Checked", stateModel, "ChequedInactivo", false, DataSourceUpdateMode.OnPropertyChanged);


            // Model changes, whether from user edits through the bindings or from SetState, reach
            // listeners as StateChanged.
            stateModel.PropertyChanged += StateModel_PropertyChanged;
            #endregion

            temporizadorConsulta = new Timer
            {
                Interval = 500
            };
            temporizadorConsulta.Tick += TemporizadorConsulta_Tick;

            // Description edits only restart the timer, so the count runs 500 ms after the last
            // change: keystrokes at 0, 200 and 400 ms give one count at about 900 ms.
            teNombre.EditValueChanged += ControlCambioValor;
            sleResponsable.EditValueChanged += ControlCambioValor;

        }

        


        private void InicializarListaDeEntidades()
        {
            filtrosAplicados = new List<string>();
            lista = new List<Responsable>();
            sleResponsable.Properties.DataSource = lista;



        }

        List<Responsable> lista;

        private void BuscarResponsable()
        {
            // A snapshot taken once at construction; the lookup keeps showing this list.
            lista = Negocio.Clases.RepositorioParametros.Responsables.ToList();
            var c = new BindingSource()
            {
                DataSource = lista
            };
            sleResponsable.Properties.DataSource = c;
            sleResponsable.Properties.DisplayMember = "Nombre";
            // ValueMember makes the lookup's EditValue the ResponsableId, which GetQuery parses
            // and StateModel.EditValue stores as int?.
            sleResponsable.Properties.ValueMember = "ResponsableId";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre", "Responsable");
            // The id column is added as a field but not shown, so the popup lists names only.
            sleResponsable.Properties.View.Columns.AddField("ResponsableId").Caption = "ResponsableId";

        }



        private void StateModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Passes on the original PropertyChangedEventArgs so subscribers can tell which model
            // property changed.
            StateChanged?.Invoke(this, e);
        }

        public List<string> ObtenerFiltro()
        {
            return FiltrosAplicados;
        }

        /// <summary>
        /// Campaign filtering has no lot criterion, so this returns null; the event, date and state
        /// getters below likewise return null or DateTime.MinValue.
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

        public IQueryable<Campania> GetQueryInicial(IQueryable<Campania> query)
        {
            // No base restriction is applied: the incoming query is returned unchanged.
            var response = query;

            return response;
        }

        public IQueryable<Campania> GetQuery(IQueryable<Campania> query)
        {
            // Clearing first keeps the list to the single summary built by this call, however
            // often GetQuery runs.
            filtrosAplicados.Clear();
            var criterio = default(string);
            var retorno = query;

            #region Estado
            criterio = "Estado: Todos";

            if (rbActivos.Checked == true && rbInactivos.Checked == false)
            {
                retorno = retorno.Where(p => p.Activo == true);
                criterio = "Estado: Activo";
            }

            if (rbInactivos.Checked == true && rbActivos.Checked == false)
            {
                retorno = retorno.Where(p => p.Activo == false);
                criterio = "Estado: Cerrada";
            }
            #endregion

            #region Parametros
            // Zero means no responsable is selected; a null or empty EditValue keeps it at zero,
            // so no responsable filter is added.
            var ResponsableId = 0;
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
            {
                ResponsableId = Int32.Parse(sleResponsable.EditValue.ToString());
            }

            if (ResponsableId > 0)
            {
                retorno = retorno.Where(p => p.ResponsableId == ResponsableId);
                // Appends the caption and the displayed name, giving for example "Estado: Activo /
                // Responsable: " followed by the name shown in the lookup.
                criterio = criterio + " / " + lciResponsable.Text + ": " + sleResponsable.Text;
            }

            var nombre = teNombre.Text == null ? "" : teNombre.Text.ToString();
            if (nombre != "")
            {
                // Case-insensitive prefix or suffix match, not a substring match: "ver" matches
                // "Verano" and "Cover" but not "Reverso".
                retorno = retorno.Where(p => p.Descripcion.ToLower().StartsWith(nombre.ToLower()) || p.Descripcion.ToLower().EndsWith(nombre.ToLower()));
                criterio = criterio + " / " + lciNombre.Text + ": " + teNombre.Text;
            }
            #endregion

            // All criteria go into one string, so the list holds exactly one entry after this
            // call.
            filtrosAplicados.Add(criterio);

            FiltrosAplicados = filtrosAplicados;

            return retorno;
        }

        public byte[] GetState()
        {
            // Serializes the same stateModel the editors are bound to, so the result reflects the
            // current on-screen values.
            return DXApp.Helpers.SerializationHelpers.GetState(typeof(StateModel), stateModel);
        }

        public void SetState(byte[] state)
        {
            var loadedState = (StateModel)DXApp.Helpers.SerializationHelpers.SetState(typeof(StateModel), state);
            // Copies each value onto the existing model instead of replacing it, so the data
            // bindings and the PropertyChanged handler stay attached; each setter that changes a
            // value updates its bound control and raises StateChanged.
            stateModel.ChequedNombre = loadedState.ChequedNombre;
            stateModel.ChequedTipo = loadedState.ChequedTipo;
            stateModel.ChequedEstado = loadedState.ChequedEstado;
            stateModel.ChequedTodos = loadedState.ChequedTodos;
            stateModel.ChequedActivo = loadedState.ChequedActivo;
            stateModel.ChequedInactivo = loadedState.ChequedInactivo;
            stateModel.EditValue = loadedState.EditValue;
            stateModel.Nombre = loadedState.Nombre;

        }

        private void sleTipoLote_KeyUp(object sender, KeyEventArgs e)
        {

            SearchLookUpEdit item = sender as SearchLookUpEdit;

            // Delete closes the popup and clears the selection.
            if (e.KeyCode == Keys.Delete)
            {
                item.ClosePopup();
                item.EditValue = null;
            }
            // Marks every key as handled, not only Delete.
            e.Handled = true;

        }

        private void sleTipoLote_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var lookUpEdit = (SearchLookUpEdit)sender;
            // The designer gives the lookup's Delete-kind button the tag "DELETE"; the Combo
            // button has no tag, so its clicks match no case.
            string tag = Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                case "DELETE":
                    // Clearing EditValue flows through the binding to StateModel.EditValue, and
                    // the lookup's EditValueChanged then triggers a new count.
                    sleResponsable.EditValue = null;
                    sleResponsable.Text = null;
                    break;
            }
        }

        

        /// <summary>
        /// Synchronous counterpart of EjecutarConsultaParcialAsync: it uses the same base query and
        /// criteria, but runs on the calling thread and loads the matching rows before counting
        /// them.
        /// </summary>
        public void EjecutarQueryParcial()
        {
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                // Proxy creation and change tracking are turned off because the rows are only
                // counted.
                dbContext.Configuration.ProxyCreationEnabled = false;
                var query = dbContext.Campanias
                                     .Where(x => x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                     .OrderBy(x => x.Descripcion)
                                     .AsNoTracking();

                query = GetQuery(query);

                labelControl1.Text = "Total: " + query.ToList().Count().ToString();
            }
        }

        private void QueryParcial_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void ControlCambioValor(object sender, EventArgs e)
        {
            // Stop followed by Start resets the countdown to a full 500 ms on each change.
            temporizadorConsulta.Stop();
            temporizadorConsulta.Start();
        }

        private void TemporizadorConsulta_Tick(object sender, EventArgs e)
        {
            // Stopped first so the timer fires once per burst of changes rather than every 500 ms.
            temporizadorConsulta.Stop();
            // Cancelling the previous source makes an earlier count that is still running discard
            // its result instead of overwriting the label.
            tokenCancelacion?.Cancel();
            tokenCancelacion = new CancellationTokenSource();
            EjecutarConsultaParcialAsync(tokenCancelacion.Token);
        }

        /// <summary>
        /// async void so event handlers can start it; the query is built on the UI thread because
        /// GetQuery reads the editors, and only the count goes to the thread pool.
        /// </summary>
        private async void EjecutarConsultaParcialAsync(CancellationToken token)
        {
            try
            {
                int resultado;
                using (var dbContext = ConexionActual.CrearDbContext())
                {
                    dbContext.Configuration.ProxyCreationEnabled = false;
                    var tmpQuery = dbContext.Campanias
                        .Where(x => x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                        .OrderBy(x => x.Descripcion)
                        .AsNoTracking();

                    tmpQuery = GetQuery(tmpQuery);

                    // The token only stops the task from starting if it is already cancelled; a
                    // count in progress finishes, and the context is disposed after the await
                    // completes.
                    resultado = await Task.Run(() => tmpQuery != null ? tmpQuery.Count() : 0, token);
                }
                // After resuming, a superseded count throws here and is dropped silently, so only
                // the latest tick updates the label; only cancellation is caught below.
                token.ThrowIfCancellationRequested();

                // The await resumes on the UI synchronization context when started from a UI
                // event, so the label is set on that thread.
                labelControl1.Text = $"Total: {resultado}";
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Serializable snapshot of the filter editors, used by GetState and SetState through its
        /// DataContract attributes; each setter raises PropertyChanged only when the value actually
        /// changes, which keeps binding updates from looping.
        /// </summary>
        [DataContract]
        public class StateModel : INotifyPropertyChanged
        {
            /// <summary>
            /// ChequedNombre, ChequedEstado, ChequedTipo and ChequedTodos are serialized and
            /// restored but are not bound to any editor in this control.
            /// </summary>
            private bool chequedNombre;
            private bool chequedEstado;
            private bool chequedTipo;
            private bool chequedActivo;
            private bool chequedInactivo;
            private bool chequedTodos;
            /// <summary>
            /// Holds the selected ResponsableId, or null when nothing is selected.
            /// </summary>
            private int? editEvalue;
            private string nombre;

            [DataMember]
            public bool ChequedNombre
            {
                get => chequedNombre;
                set
                {
                    if (chequedNombre != value)
                    {
                        chequedNombre = value;
                        OnPropertyChanged(nameof(ChequedNombre));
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
            public bool ChequedTipo
            {
                get => chequedTipo;
                set
                {
                    if (chequedTipo != value)
                    {
                        chequedTipo = value;
                        OnPropertyChanged(nameof(ChequedTipo));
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
            public int? EditValue
            {
                get => editEvalue;
                set
                {
                    if (editEvalue != value)
                    {
                        editEvalue = value;
                        OnPropertyChanged(nameof(EditValue));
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
                        OnPropertyChanged(nameof(Nombre));
                    }
                }
            }
            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// CallerMemberName fills in the property name when it is omitted; the setters here
            /// pass nameof explicitly.
            /// </summary>
            protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
