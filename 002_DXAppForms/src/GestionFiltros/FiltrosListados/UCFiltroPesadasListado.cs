/*
 * Filter panel for a weighing listing: date and weight ranges plus two sex check boxes narrow an
 * IQueryable<EventoPesada> and keep a running count in the "Total:" label. The editors are bound
 * two-way to a nested StateModel, whose change notifications are re-raised as StateChanged and
 * whose contents GetState and SetState round-trip as bytes. Editor changes restart a 500 ms UI
 * timer; when it fires, the previous count's token is cancelled and a new count runs on the thread
 * pool, calling GetQuery back on the UI thread and writing the label after the await. The date
 * editors and check boxes also start a count at once through handlers attached in
 * InitializeComponent.
 */
using DevExpress.XtraEditors;
using CDatos;
using CDatos.DataModel;
using DXApp.Forms.GestionFiltros.Interfaces;
using DXApp.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Negocio.Clases;

namespace DXApp.Forms.GestionFiltros.FiltrosListados {
    public partial class UCFiltroPesadasListado : XtraUserControl, IFiltroBusqueda<EventoPesada>, INonGenericFiltroFrmBusqueda {
        // --------------------------------------------------------------------------------------------
        // campos y tipos anidados
        // --------------------------------------------------------------------------------------------
        [DataContract]
        public class StateModel : INotifyPropertyChanged {
            /// <summary>
            /// Backing fields for the properties below; each property setter writes its field and
            /// raises PropertyChanged only when the value actually differs.
            /// </summary>
            private bool chequedFechas;
            private bool chequedPeso;
            private int? editEvalue;

            private DateTime? datetimeDesde;
            private DateTime? datetimeHasta;
            private int? editEvaluePesoHasta;
            private int? editEvaluePesoDesde;

            /// <summary>
            /// Both this field and its ChequedMacho property carry DataMember, so the flag is
            /// marked as a data member under two names.
            /// </summary>
            [DataMember]
            private bool chequedMacho;
            private bool chequedHembra;
            /// <summary>
            /// Chequed1 to Chequed10 appear in this control only in their properties and in
            /// SetState, so they are carried through the GetState and SetState round trip with the
            /// rest of the model.
            /// </summary>
            private bool chequed1;
            private bool chequed2;
            private bool chequed3;
            private bool chequed4;
            private bool chequed5;
            private bool chequed6;
            private bool chequed7;
            private bool chequed8;
            private bool chequed9;
            private bool chequed10;

            /// <summary>
            /// The equality check means writing back an unchanged value, from SetState or from a
            /// binding, raises no PropertyChanged and so no StateChanged.
            /// </summary>
            [DataMember]
            public bool ChequedFechas {
                get => chequedFechas;
                set {
                    if (chequedFechas != value) {
                        chequedFechas = value;
                        OnPropertyChanged(nameof(ChequedFechas));
                    }
                }
            }
            [DataMember]
            public bool ChequedPeso {
                get => chequedPeso;
                set {
                    if (chequedPeso != value) {
                        chequedPeso = value;
                        OnPropertyChanged(nameof(ChequedPeso));
                    }
                }
            }
            [DataMember]
            public int? EditValue {
                get => editEvalue;
                set {
                    if (editEvalue != value) {
                        editEvalue = value;
                        OnPropertyChanged(nameof(EditValue));
                    }
                }
            }
            /// <summary>
            /// Bound to the DateTime property of deDesde with formatting enabled, so the binding
            /// converts between this nullable value and the editor's DateTime.
            /// </summary>
            [DataMember]
            public DateTime? DatetimeDesde {
                get => datetimeDesde;
                set {
                    if (datetimeDesde != value) {
                        datetimeDesde = value;
                        OnPropertyChanged(nameof(DatetimeDesde));
                    }
                }
            }
            [DataMember]
            public DateTime? DatetimeHasta {
                get => datetimeHasta;
                set {
                    if (datetimeHasta != value) {
                        datetimeHasta = value;
                        OnPropertyChanged(nameof(DatetimeHasta));
                    }
                }
            }
            [DataMember]
            public int? EditValuePesoHasta {
                get => editEvaluePesoHasta;
                set {
                    if (editEvaluePesoHasta != value) {
                        editEvaluePesoHasta = value;
                        OnPropertyChanged(nameof(EditValuePesoHasta));
                    }
                }
            }
            /// <summary>
            /// Bound to sePesoDesde.EditValue, which holds a decimal; formatting is enabled on that
            /// binding, so it converts between the decimal and this int?.
            /// </summary>
            [DataMember]
            public int? EditValuePesoDesde {
                get => editEvaluePesoDesde;
                set {
                    if (editEvaluePesoDesde != value) {
                        editEvaluePesoDesde = value;
                        OnPropertyChanged(nameof(EditValuePesoDesde));
                    }
                }
            }
            [DataMember]
            public bool ChequedMacho {
                get => chequedMacho;
                set {
                    if (chequedMacho != value) {
                        chequedMacho = value;
                        OnPropertyChanged(nameof(ChequedMacho));
                    }
                }
            }
            [DataMember]
            public bool ChequedHembra {
                get => chequedHembra;
                set {
                    if (chequedHembra != value) {
                        chequedHembra = value;
                        OnPropertyChanged(nameof(ChequedHembra));
                    }
                }
            }
            [DataMember]
            public bool Chequed1 {
                get => chequed1;
                set {
                    if (chequed1 != value) {
                        chequed1 = value;
                        OnPropertyChanged(nameof(Chequed1));
                    }
                }
            }
            [DataMember]
            public bool Chequed2 {
                get => chequed2;
                set {
                    if (chequed2 != value) {
                        chequed2 = value;
                        OnPropertyChanged(nameof(Chequed2));
                    }
                }
            }
            [DataMember]
            public bool Chequed3 {
                get => chequed3;
                set {
                    if (chequed3 != value) {
                        chequed3 = value;
                        OnPropertyChanged(nameof(Chequed3));
                    }
                }
            }
            [DataMember]
            public bool Chequed4 {
                get => chequed4;
                set {
                    if (chequed4 != value) {
                        chequed4 = value;
                        OnPropertyChanged(nameof(Chequed4));
                    }
                }
            }
            [DataMember]
            public bool Chequed5 {
                get => chequed5;
                set {
                    if (chequed5 != value) {
                        chequed5 = value;
                        OnPropertyChanged(nameof(Chequed5));
                    }
                }
            }
            [DataMember]
            public bool Chequed6 {
                get => chequed6;
                set {
                    if (chequed6 != value) {
                        chequed6 = value;
                        OnPropertyChanged(nameof(Chequed6));
                    }
                }
            }
            [DataMember]
            public bool Chequed7 {
                get => chequed7;
                set {
                    if (chequed7 != value) {
                        chequed7 = value;
                        OnPropertyChanged(nameof(Chequed7));
                    }
                }
            }
            [DataMember]
            public bool Chequed8 {
                get => chequed8;
                set {
                    if (chequed8 != value) {
                        chequed8 = value;
                        OnPropertyChanged(nameof(Chequed8));
                    }
                }
            }
            [DataMember]
            public bool Chequed9 {
                get => chequed9;
                set {
                    if (chequed9 != value) {
                        chequed9 = value;
                        OnPropertyChanged(nameof(Chequed9));
                    }
                }
            }
            [DataMember]
            public bool Chequed10 {
                get => chequed10;
                set {
                    if (chequed10 != value) {
                        chequed10 = value;
                        OnPropertyChanged(nameof(Chequed10));
                    }
                }
            }

            /// <summary>
            /// Raised by the setters on a real change; the WinForms bindings on this instance and
            /// StateModel_PropertyChanged both listen to it.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// Every caller passes nameof explicitly, so the CallerMemberName default is not relied
            /// upon.
            /// </summary>
            protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        // Lista de filtros aplicados
        private List<string> filtrosAplicados { get; set; }

        // Eventos
        public event EventHandler StateChanged;

        // Campos para consulta asíncrona
        private CancellationTokenSource tokenCancelacion;
        /// <summary>
        /// A WinForms timer, so Tick runs on the UI thread; it debounces editor changes before a
        /// count starts.
        /// </summary>
        private System.Windows.Forms.Timer temporizadorConsulta;

        // Modelo de estado
        private readonly StateModel stateModel;

        // Lista de entidades (en este caso tipo de animal)
        private List<TipoAnimal> lista;

        // --------------------------------------------------------------------------------------------
        // Constructor
        // --------------------------------------------------------------------------------------------
        public UCFiltroPesadasListado() {
            // InitializeComponent runs first, so the handlers it attaches to the date editors and
            // check boxes are called before the ControlCambioValor handlers added at the end of
            // this constructor.
            InitializeComponent();

            // Ajustar bounds y máscaras
            this.deDesde.Properties.MaxValue = DateTime.Now;
            // MaxValue is fixed when the control is built, so no date later than the moment of
            // construction can be chosen.
            this.deDesde.Properties.MinValue = DateTime.MinValue;
            // Cleared before any binding exists, so this does not reach the model.
            this.deDesde.EditValue = null;

            this.deHasta.Properties.MaxValue = DateTime.Now;
            this.deHasta.Properties.MinValue = DateTime.MinValue;
            this.deHasta.EditValue = null;

            // These masks replace the short-date mask set in InitializeComponent with a fixed
            // day/month/year pattern whose caret advances through the parts.
            this.deDesde.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.deDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deDesde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            this.deHasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.deHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deHasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            // Inicializar modelo de estado
            stateModel = new StateModel();
            // Creates filtrosAplicados, which GetQuery clears on every call, so it has to exist
            // before the first count.
            InicializarListaDeEntidades();

            // DataBindings
            this.deDesde.DataBindings.Add("DateTime", stateModel, "DatetimeDesde", true, DataSourceUpdateMode.OnPropertyChanged);
            // All six bindings use OnPropertyChanged update mode, so the model changes as the
            // editor value changes rather than on validation; the two check boxes bind without
            // formatting.
            this.deHasta.DataBindings.Add("DateTime", stateModel, "DatetimeHasta", true, DataSourceUpdateMode.OnPropertyChanged);
            this.sePesoDesde.DataBindings.Add("EditValue", stateModel, "EditValuePesoDesde", true, DataSourceUpdateMode.OnPropertyChanged);
            this.sePesoHasta.DataBindings.Add("EditValue", stateModel, "EditValuePesoHasta", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cheMacho.DataBindings.Add("Checked", stateModel, "ChequedMacho", false, DataSourceUpdateMode.OnPropertyChanged);
            this.cheHembras.DataBindings.Add("Checked", stateModel, "ChequedHembra", false, DataSourceUpdateMode.OnPropertyChanged);
            // Subscribed after the bindings, so each model change, typed or restored by SetState,
            // is re-raised as StateChanged.
            stateModel.PropertyChanged += StateModel_PropertyChanged;

            temporizadorConsulta = new System.Windows.Forms.Timer();
            // Because each edit restarts the timer, three edits 200 ms apart trigger one count,
            // 500 ms after the last edit.
            temporizadorConsulta.Interval = 500;
            temporizadorConsulta.Tick += TemporizadorConsulta_Tick;

            // Vincular eventos
            this.deDesde.EditValueChanged += ControlCambioValor;
            this.deHasta.EditValueChanged += ControlCambioValor;
            this.cheMacho.CheckedChanged += ControlCambioValor;
            this.cheHembras.CheckedChanged += ControlCambioValor;
            // For the date editors and check boxes these run after the handlers from
            // InitializeComponent, so a change there starts a count immediately and then restarts
            // the timer for another count 500 ms later; the weight editors count only through the
            // timer.
            this.sePesoDesde.EditValueChanged += ControlCambioValor;
            this.sePesoHasta.EditValueChanged += ControlCambioValor;
        }

        // --------------------------------------------------------------------------------------------
        // Métodos auxiliares
        // --------------------------------------------------------------------------------------------
        private void InicializarListaDeEntidades() {
            lista = new List<TipoAnimal>();
            filtrosAplicados = new List<string>();
        }

        private void BuscarTipoAnimal() {
        }

        // --------------------------------------------------------------------------------------------
        // Métodos de IFiltroBusqueda
        // --------------------------------------------------------------------------------------------
        private void StateModel_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Forwards the model's PropertyChangedEventArgs unchanged, with this control as
            // sender, so listeners can read which property changed.
            StateChanged?.Invoke(this, e);
        }
        public List<string> FiltrosAplicados {
            get => filtrosAplicados;
            set {
                if(filtrosAplicados != value) {
                    filtrosAplicados = value;
                }
            }
        }
        /// <summary>
        /// Returns the live list that GetQuery fills, not a copy; it is empty before the first
        /// GetQuery and holds one summary string afterwards.
        /// </summary>
        public List<string> ObtenerFiltro() => FiltrosAplicados;

        /// <summary>
        /// These accessors report no lot, event or state and give DateTime.MinValue for both dates
        /// whatever the editors show; the date editors take effect only inside GetQuery.
        /// </summary>
        public Nullable<int> ObtenerLote() => null;

        public List<int> ObtenerEvento() => null;
        public DateTime ObtenerFechaDesde() => DateTime.MinValue;
        public DateTime ObtenerFechaHasta() => DateTime.MinValue;
        public Nullable<int> ObtenerEstado() => null;

        /// <summary>
        /// Applies no initial restriction; the query is returned as given.
        /// </summary>
        public IQueryable<EventoPesada> GetQueryInicial(IQueryable<EventoPesada> query) {
            var query_ = query;
            return query_;
        }

        /// <summary>
        /// Appends one Where per active condition, in the order dates, weights, sex, and one
        /// fragment per condition to the summary text; it reads the editors, so it has to run on
        /// the UI thread.
        /// </summary>
        public IQueryable<EventoPesada> GetQuery(IQueryable<EventoPesada> query) {
            string aplicado = null;
            // Clearing first keeps only this call's summary, so the list ends with exactly one
            // entry, an empty string when no condition adds text.
            filtrosAplicados.Clear();
            var query_ = query;
            aplicado = "";

            // An empty text means no start date; otherwise weighings from the editor's DateTime
            // onward are kept.
            if(deDesde.Text != "") {
                aplicado = $"Entre Fechas: ({deDesde.Text}";
                query_ = query_.Include(g => g.Animal).Where(p => p.Fecha >= deDesde.DateTime);
            }
            if(deHasta.Text != "") {
                // The end bound is the next midnight and is exclusive, so with a midnight end
                // value a weighing at 18:00 on the chosen day passes while one at 00:00 of the
                // following day does not.
                DateTime fechaMasUnDia = deHasta.DateTime.AddDays(1);
                aplicado += $" y: {deHasta.Text}) ";
                query_ = query_.Include(g => g.Animal).Where(p => p.Fecha < fechaMasUnDia);
            }
            // sePesoDesde starts at 0 with allowNull=False, so this branch normally applies; a
            // zero lower bound keeps weighings with Peso at or above zero.
            if(sePesoDesde.EditValue != null) {
                aplicado += $" / Entre Pesos: ({sePesoDesde.Text}";
                query_ = query_.Include(g => g.Animal).Where(p => p.Peso >= (double?)this.sePesoDesde.Value);
            }
            if(sePesoHasta.EditValue != null) {
                // Zero in the upper weight means no upper bound: 0 to 0 applies only the lower
                // bound, while 100 to 250 keeps weights from 100 through 250.
                if(sePesoHasta.Value > 0) {
                    aplicado += $" y: {sePesoHasta.Text}) ";
                    query_ = query_.Include(g => g.Animal).Where(p => p.Peso <= (double?)this.sePesoHasta.Value);
                }
            }
            // Exactly one checked box selects one sex, Sexo 2 with the hembras text here and Sexo
            // 1 with the machos text below; with both unchecked neither a filter nor text is
            // added.
            if(cheHembras.Checked && !cheMacho.Checked) {
                aplicado += $" / Sexo: Hembras ";
                query_ = query_.Include(g => g.Animal).Where(p => p.Animal.Sexo == 2);
            }
            if(cheMacho.Checked && !cheHembras.Checked) {
                query_ = query_.Include(g => g.Animal).Where(p => p.Animal.Sexo == 1);
                aplicado += $" / Sexo: Machos ";
            }
            // Both boxes checked leaves the query unfiltered by sex and only records that in the
            // summary.
            if(cheMacho.Checked && cheHembras.Checked) {
                aplicado += $" / Machos y Hembras";
            }
            filtrosAplicados.Add(aplicado);
            this.FiltrosAplicados = filtrosAplicados;

            return query_;
        }

        /// <summary>
        /// Serializes the model instance that the bindings keep in step with the editors.
        /// </summary>
        public byte[] GetState() {
            return SerializationHelpers.GetState(typeof(StateModel), stateModel);
        }

        public void SetState(byte[] state) {
            // Copies property by property into the existing model instead of replacing it, because
            // the bindings and the PropertyChanged subscription belong to this instance; each
            // value that differs updates its bound editor and raises StateChanged.
            var sm = (StateModel)SerializationHelpers.SetState(typeof(StateModel), state);
            this.stateModel.ChequedFechas = sm.ChequedFechas;
            this.stateModel.ChequedPeso = sm.ChequedPeso;
            this.stateModel.EditValue = sm.EditValue;
            this.stateModel.DatetimeHasta = sm.DatetimeHasta;
            this.stateModel.DatetimeDesde = sm.DatetimeDesde;
            this.stateModel.EditValuePesoDesde = sm.EditValuePesoDesde;
            this.stateModel.EditValuePesoHasta = sm.EditValuePesoHasta;
            this.stateModel.ChequedMacho = sm.ChequedMacho;
            this.stateModel.ChequedHembra = sm.ChequedHembra;
            this.stateModel.Chequed1 = sm.Chequed1;
            this.stateModel.Chequed2 = sm.Chequed2;
            this.stateModel.Chequed3 = sm.Chequed3;
            this.stateModel.Chequed4 = sm.Chequed4;
            this.stateModel.Chequed5 = sm.Chequed5;
            this.stateModel.Chequed6 = sm.Chequed6;
            this.stateModel.Chequed7 = sm.Chequed7;
            this.stateModel.Chequed8 = sm.Chequed8;
            this.stateModel.Chequed9 = sm.Chequed9;
            this.stateModel.Chequed10 = sm.Chequed10;
        }

        /// <summary>
        /// Delete closes the popup and clears the value, and every key is marked handled; the
        /// sender is cast to SearchLookUpEdit, so this handler is meant for that editor type.
        /// </summary>
        private void slePesadas_KeyUp(object sender, KeyEventArgs e) {
            var edit = sender as SearchLookUpEdit;
            if(e.KeyCode == Keys.Delete) {
                edit.ClosePopup();
                edit.EditValue = null;
            }
            e.Handled = true;
        }

        // --------------------------------------------------------------------------------------------
        // Métodos para la consulta asíncrona
        // --------------------------------------------------------------------------------------------
        private int CalcularConteoParcial() {
            // Runs on a thread-pool thread through Task.Run, with a context of its own that is
            // disposed when the count ends.
            using(Model db = ConexionActual.CrearDbContext()) {
                db.Configuration.ProxyCreationEnabled = false;
                // Base set: weighings of the current establishment that have an animal; the Invoke
                // below blocks this thread until the UI thread has added the editor filters.
                var query = db.Pesadas
                    .Include(x => x.Animal)
                    .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && x.AnimalId != null)
                    .OrderByDescending(x => x.Animal.RP)
                    .ThenBy(x => x.Fecha)
                    .AsNoTracking();
                // The filters read the editors, so the query is built on the UI thread.
                query = (IQueryable<EventoPesada>)Invoke(new Func<IQueryable<EventoPesada>>(() => GetQuery(query)));
                // Count executes the composed query in the database on this background thread; a
                // null query gives 0.
                return query?.Count() ?? 0;
            }
        }

        /// <summary>
        /// Synchronous path: it calls GetQuery and writes the label directly, so it must be called
        /// on the UI thread, and ToList loads every matching row before they are counted in memory.
        /// </summary>
        public void EjecutarQueryParcial() {
            using(Model db = ConexionActual.CrearDbContext()) {
                db.Configuration.ProxyCreationEnabled = false;
                var query = db.Pesadas
                    .Include(x => x.Animal)
                    .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && x.AnimalId != null)
                    .OrderByDescending(x => x.Animal.RP)
                    .ThenBy(x => x.Fecha)
                    .AsNoTracking();
                query = GetQuery(query);
                labelControl1.Text = "Total: " + query.ToList().Count().ToString();
            }
        }

        /// <summary>
        /// Stop then Start restarts the interval, so the tick comes 500 ms after the most recent
        /// change.
        /// </summary>
        private void ControlCambioValor(object sender, EventArgs e) {
            temporizadorConsulta.Stop();
            temporizadorConsulta.Start();
        }

        /// <summary>
        /// Stopping first makes the timer fire once per burst of changes; cancelling the previous
        /// source makes its count drop its total, and each count gets a new source and is started
        /// without being awaited.
        /// </summary>
        private void TemporizadorConsulta_Tick(object sender, EventArgs e) {
            temporizadorConsulta.Stop();
            tokenCancelacion?.Cancel();
            tokenCancelacion = new CancellationTokenSource();
            EjecutarConsultaParcialAsync(tokenCancelacion.Token);
        }

        /// <summary>
        /// The token only stops a count that has not started yet. A count already running finishes,
        /// but its total is dropped when a newer count has replaced it.
        /// </summary>
        private async void EjecutarConsultaParcialAsync(CancellationToken token) {
            // The await resumes on the UI thread's context, so the label is written on the UI
            // thread; exceptions other than cancellation, such as database failures, leave this
            // async void method and are raised on that context.
            try {
                int resultado = await Task.Run(() => CalcularConteoParcial(), token);
                token.ThrowIfCancellationRequested();
                labelControl1.Text = $"Total: {resultado}";
            } catch(OperationCanceledException) {
                // Consulta cancelada; se ignora el resultado
            }
        }

        /// <summary>
        /// Same body as the two date handlers below: reformat the text of a parsed date by its
        /// length, then start a count at once instead of waiting for the timer.
        /// </summary>
        private void slePesadas_EditValueChanged(object sender, EventArgs e) {
            var edit = sender as DateEdit;
            if(edit != null && edit.EditValue is DateTime fecha) {
                // A text of length 2 becomes the day and month of the parsed date, one of length 5
                // becomes the full day/month/year; other lengths are left as they are.
                if(edit.Text.Length == 2) {
                    edit.Text = fecha.ToString("dd/MM");
                } else if(edit.Text.Length == 5) {
                    edit.Text = fecha.ToString("dd/MM/yyyy");
                }
            }
            temporizadorConsulta.Stop();
            tokenCancelacion?.Cancel();
            tokenCancelacion = new CancellationTokenSource();
            EjecutarConsultaParcialAsync(tokenCancelacion.Token);
        }

        /// <summary>
        /// Attached to deDesde in InitializeComponent, ahead of ControlCambioValor, so the timer
        /// stopped here is restarted right after this handler returns.
        /// </summary>
        private void deDesde_EditValueChanged(object sender, EventArgs e) {
            var edit = sender as DateEdit;
            if(edit != null && edit.EditValue is DateTime fecha) {
                if(edit.Text.Length == 2) {
                    edit.Text = fecha.ToString("dd/MM");
                } else if(edit.Text.Length == 5) {
                    edit.Text = fecha.ToString("dd/MM/yyyy");
                }
            }
            temporizadorConsulta.Stop();
            // Cancelling here makes any count still running drop its total, so only the newest
            // count writes the label.
            tokenCancelacion?.Cancel();
            tokenCancelacion = new CancellationTokenSource();
            EjecutarConsultaParcialAsync(tokenCancelacion.Token);
        }

        /// <summary>
        /// Attached to deHasta in InitializeComponent; its steps match deDesde_EditValueChanged.
        /// </summary>
        private void deHasta_EditValueChanged(object sender, EventArgs e) {
            var edit = sender as DateEdit;
            if(edit != null && edit.EditValue is DateTime fecha) {
                if(edit.Text.Length == 2) {
                    edit.Text = fecha.ToString("dd/MM");
                } else if(edit.Text.Length == 5) {
                    edit.Text = fecha.ToString("dd/MM/yyyy");
                }
            }
            temporizadorConsulta.Stop();
            tokenCancelacion?.Cancel();
            tokenCancelacion = new CancellationTokenSource();
            EjecutarConsultaParcialAsync(tokenCancelacion.Token);
        }
    }
}
