/*
 * Turns the user's choices in the diagnosis filter panel (state, peripartal flags, group, type,
 * subtype and name text) into Where clauses on an IQueryable<Diagnostico>, and adds one readable
 * summary line to FiltrosAplicados. Editor values are bound both ways to a nested StateModel,
 * whose property changes are raised again as StateChanged. GetState and SetState serialize and
 * restore that model. The constructor fills the lookups from RepositorioParametros before adding
 * the bindings. Edits start a count of matching rows that is shown in the Total label, and a 500
 * ms restartable timer plus a cancellation token keep older counts from overwriting newer ones.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DXApp.Forms.GestionFiltros.Interfaces;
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

namespace DXApp.Forms.GestionFiltros.FiltrosDiagnostico
{
    public partial class UCFiltrosDiagnostico : XtraUserControl, IFiltroBusqueda<Diagnostico>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Serializable snapshot of the filter editors. Each setter assigns and raises
        /// PropertyChanged only when the new value differs, so setting the same value again
        /// triggers neither the bindings nor StateChanged.
        /// </summary>
        [DataContract]
        public class StateModel : INotifyPropertyChanged
        {
            private bool chequedNombre;

            [DataMember]
            public bool ChequedNombre
            {
                get { return chequedNombre; }
                set
                {
                    if (chequedNombre != value)
                    {
                        chequedNombre = value;
                        OnPropertyChanged();
                    }
                }
            }

            private bool chequedEstado;

            [DataMember]
            public bool ChequedEstado
            {
                get { return chequedEstado; }
                set
                {
                    if (chequedEstado != value)
                    {
                        chequedEstado = value;
                        OnPropertyChanged();
                    }
                }
            }

            private bool chequedPeripartalF;

            [DataMember]
            public bool ChequedPeripartalF
            {
                get { return chequedPeripartalF; }
                set
                {
                    if (chequedPeripartalF != value)
                    {
                        chequedPeripartalF = value;
                        OnPropertyChanged();
                    }
                }
            }

            private bool chequedGrupo;

            [DataMember]
            public bool ChequedGrupo
            {
                get { return chequedGrupo; }
                set
                {
                    if (chequedGrupo != value)
                    {
                        chequedGrupo = value;
                        OnPropertyChanged();
                    }
                }
            }

            private bool chequedTipo;

            [DataMember]
            public bool ChequedTipo
            {
                get { return chequedTipo; }
                set
                {
                    if (chequedTipo != value)
                    {
                        chequedTipo = value;
                        OnPropertyChanged();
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
                    if (chequedActivo != value)
                    {
                        chequedActivo = value;
                        OnPropertyChanged();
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
                    if (chequedInactivo != value)
                    {
                        chequedInactivo = value;
                        OnPropertyChanged();
                    }
                }
            }

            private bool chequedTodos;

            [DataMember]
            public bool ChequedTodos
            {
                get { return chequedTodos; }
                set
                {
                    if (chequedTodos != value)
                    {
                        chequedTodos = value;
                        OnPropertyChanged();
                    }
                }
            }

            private bool chequedPeripartal;

            [DataMember]
            public bool ChequedPeripartal
            {
                get { return chequedPeripartal; }
                set
                {
                    if (chequedPeripartal != value)
                    {
                        chequedPeripartal = value;
                        OnPropertyChanged();
                    }
                }
            }

            private bool chequedNoPeripartal;

            [DataMember]
            public bool ChequedNoPeripartal
            {
                get { return chequedNoPeripartal; }
                set
                {
                    if (chequedNoPeripartal != value)
                    {
                        chequedNoPeripartal = value;
                        OnPropertyChanged();
                    }
                }
            }

            private bool chequedTodosPeripartal;

            [DataMember]
            public bool ChequedTodosPeripartal
            {
                get { return chequedTodosPeripartal; }
                set
                {
                    if (chequedTodosPeripartal != value)
                    {
                        chequedTodosPeripartal = value;
                        OnPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// Nullable, so a cleared lookup whose EditValue is null is stored as no group rather
            /// than as zero.
            /// </summary>
            private int? editEvalueGrupo;

            [DataMember]
            public int? EditValueGrupo
            {
                get { return editEvalueGrupo; }
                set
                {
                    if (editEvalueGrupo != value)
                    {
                        editEvalueGrupo = value;
                        OnPropertyChanged();
                    }
                }
            }

            private int? editEvalueTipo;

            [DataMember]
            public int? EditValueTipo
            {
                get { return editEvalueTipo; }
                set
                {
                    if (editEvalueTipo != value)
                    {
                        editEvalueTipo = value;
                        OnPropertyChanged();
                    }
                }
            }

            private int? editEvalueSubTipo;

            [DataMember]
            public int? EditValueSubTipo
            {
                get { return editEvalueSubTipo; }
                set
                {
                    if (editEvalueSubTipo != value)
                    {
                        editEvalueSubTipo = value;
                        OnPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// Bound to teNombre.Text and compared as strings, so changing null to an empty string
            /// counts as a change and raises PropertyChanged.
            /// </summary>
            private string nombre;
            [DataMember]
            public string Nombre
            {
                get { return nombre; }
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
            /// CallerMemberName fills in the calling property's name, so each setter reports itself
            /// without a string literal.
            /// </summary>
            protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }

        }
        /// <summary>
        /// Source for the count now in flight. Each timer tick cancels it and replaces it, so every
        /// older count sees its token cancelled.
        /// </summary>
        private CancellationTokenSource tokenCancelacion;
        /// <summary>
        /// Debounce timer. ControlCambioValor restarts it on each lookup change, and its Tick stops
        /// it and starts one count.
        /// </summary>
        private System.Windows.Forms.Timer temporizadorConsulta;
        /// <summary>
        /// Readonly because the editor bindings hold this instance. SetState copies values into it
        /// instead of replacing it.
        /// </summary>
        private readonly StateModel stateModel;

        /// <summary>
        /// Backing lists for the three lookups. The Buscar methods replace them with repository
        /// data.
        /// </summary>
        private List<GrupoDiagnostico> lista;
        private List<TipoDiagnostico> listaTipos;
        private List<SubTipoDiagnostico> listaSubtipos;

        /// <summary>
        /// Summary lines rebuilt by each GetQuery call and exposed through FiltrosAplicados and
        /// ObtenerFiltro.
        /// </summary>
        private List<string> filtrosAplicados
        {
            get; set;
        }

        /// <summary>
        /// Raised for every StateModel property change, with this control as sender and the
        /// original PropertyChangedEventArgs.
        /// </summary>
        public event EventHandler StateChanged;

        public List<string> FiltrosAplicados
        {
            get
            {
                return filtrosAplicados;
            }
            // Compares references only, so assigning the same list instance, as GetQuery does,
            // leaves the field untouched.
            set
            {
                if (filtrosAplicados != value)
                {
                    filtrosAplicados = value;
                }
            }
        }

        public UCFiltrosDiagnostico()
        {
            // The editors must exist before their data sources and bindings are set below.
            InitializeComponent();

            this.stateModel = new StateModel();

            // Gives every lookup an empty list first, so none lacks a data source before the
            // repository loads, and creates the filtrosAplicados list that GetQuery clears.
            InicializarListaDeEntidades();

            lista.Clear();
            listaTipos.Clear();
            listaSubtipos.Clear();

            // Types and groups are loaded before the bindings are added, so a bound id can be
            // matched to a row. The subtype lookup keeps its empty list here.
            BuscarTipos();
            BuscarGrupoDiagnosticos();

            // OnPropertyChanged writes each edit into stateModel at once, and changes made to
            // stateModel, as in SetState, flow back into the editors. The lookups use formatting
            // so the nullable int model values convert to and from EditValue.
            sleTipo.DataBindings.Add("EditValue", stateModel, "EditValueTipo", true, DataSourceUpdateMode.OnPropertyChanged);
            sleSubtipo.DataBindings.Add("EditValue", stateModel, "EditValueSubTipo", true, DataSourceUpdateMode.OnPropertyChanged);
            sleGrupoDiagnostico.DataBindings.Add("EditValue", stateModel, "EditValueGrupo", true, DataSourceUpdateMode.OnPropertyChanged);
            teNombre.DataBindings.Add("Text", stateModel, "Nombre", false, DataSourceUpdateMode.OnPropertyChanged);

            // Each check box maps to one boolean in the model.
            rbActivos.DataBindings.Add("Checked", stateModel, "ChequedActivo", false, DataSourceUpdateMode.OnPropertyChanged);
            rbInactivos.DataBindings.Add("Checked", stateModel, "ChequedInactivo", false, DataSourceUpdateMode.OnPropertyChanged);

            rbPeripartal.DataBindings.Add("Checked", stateModel, "ChequedPeripartal", false, DataSourceUpdateMode.OnPropertyChanged);
            rbNoPeripartal.DataBindings.Add("Checked", stateModel, "ChequedNoPeripartal", false, DataSourceUpdateMode.OnPropertyChanged);

            // Forwarded as StateChanged so the host can react to any filter change.
            stateModel.PropertyChanged += StateModel_PropertyChanged;

            temporizadorConsulta = new System.Windows.Forms.Timer();
            temporizadorConsulta.Interval = 500;
            temporizadorConsulta.Tick += TemporizadorConsulta_Tick;

            // The designer also wires these editors straight to TemporizadorConsulta_Tick. A
            // lookup change therefore starts one count at once and another 500 ms after the last
            // change, and the second cancels the first's token.
            sleTipo.EditValueChanged += ControlCambioValor;
            sleSubtipo.EditValueChanged += ControlCambioValor;
            sleGrupoDiagnostico.EditValueChanged += ControlCambioValor;
        }

        private void InicializarListaDeEntidades()
        {
            this.filtrosAplicados = new List<string>();

            lista = new List<GrupoDiagnostico>();
            sleGrupoDiagnostico.Properties.DataSource = lista;

            listaTipos = new List<TipoDiagnostico>();
            sleTipo.Properties.DataSource = listaTipos;

            listaSubtipos = new List<SubTipoDiagnostico>();
            sleSubtipo.Properties.DataSource = listaSubtipos;
        }

        /// <summary>
        /// Loads all groups, wraps them in a BindingSource and binds the search lookup, showing
        /// Descripcion and using ValorReferencia as the value. GetQuery compares that value with
        /// each diagnosis's GruposDiagnosticos. The popup column is added without clearing first.
        /// The method is called once, from the constructor.
        /// </summary>
        private void BuscarGrupoDiagnosticos()
        {
            lista = RepositorioParametros.GruposDiagnosticos.ToList();

            var BsListado = new BindingSource() { DataSource = lista };
            sleGrupoDiagnostico.Properties.DataSource = BsListado;
            sleGrupoDiagnostico.Properties.DisplayMember = "Descripcion";
            sleGrupoDiagnostico.Properties.ValueMember = "ValorReferencia";

            sleGrupoDiagnostico.Properties.View.Columns.AddVisible("Descripcion").Caption = "Grupo Diagnóstico";
        }

        /// <summary>
        /// Clears the dropdown columns first, then binds all types with TipoDiagnosticoId as the
        /// value, which GetQuery compares with Diagnostico.TipoDiagnosticoId.
        /// </summary>
        private void BuscarTipos()
        {
            sleTipo.Properties.Columns.Clear();

            listaTipos = RepositorioParametros.TiposDiagnostico.ToList();

            var BsListado = new BindingSource() { DataSource = listaTipos };
            sleTipo.Properties.DataSource = BsListado;
            sleTipo.Properties.DisplayMember = "Descripcion";
            sleTipo.Properties.ValueMember = "TipoDiagnosticoId";

            sleTipo.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Tipo Diagnóstico"));
        }

        /// <summary>
        /// Detaches the data source and empties the old list before rebinding. It then loads the
        /// full SubtiposDiagnosticos list with SubTipoDiagnosticoId as the value.
        /// </summary>
        private void BuscarSubTiposDiagnostcios(int subtipoId)
        {
            sleSubtipo.Properties.Columns.Clear();

            sleSubtipo.Properties.DataSource = null;
            listaSubtipos.Clear();

            listaSubtipos = RepositorioParametros.SubtiposDiagnosticos.ToList();

            var BsListado = new BindingSource() { DataSource = listaSubtipos };
            sleSubtipo.Properties.DataSource = BsListado;
            sleSubtipo.Properties.DisplayMember = "Descripcion";
            sleSubtipo.Properties.ValueMember = "SubTipoDiagnosticoId";

            sleSubtipo.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "SubTipo Diagnóstico"));
        }
        private void StateModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            StateChanged?.Invoke(this, e);
        }
        /// <summary>
        /// Returns the list filled by the last GetQuery call, which is empty until GetQuery first
        /// runs.
        /// </summary>
        public List<string> ObtenerFiltro()
        {
            return FiltrosAplicados;
        }
        /// <summary>
        /// This filter has no lot, event, date or state criterion, so these members return null or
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
        public Int32? ObtenerEstado()
        {
            return null;
        }
        /// <summary>
        /// Adds no base restriction: the query passes through unchanged.
        /// </summary>
        public IQueryable<Diagnostico> GetQueryInicial(IQueryable<Diagnostico> query)
        {
            query = query;

            return query;
        }
        /// <summary>
        /// Reads the editors directly, not stateModel, so it must run on the UI thread. Example:
        /// with only Activos and Peripartal checked, it adds one Where on Activo and one on
        /// Peripartal, and the summary is "Estado: Activo /  Peripartales".
        /// </summary>
        public IQueryable<Diagnostico> GetQuery(IQueryable<Diagnostico> query)
        {
            // Cleared so the list holds only this call's summary. Callers keep seeing the same
            // list instance.
            filtrosAplicados.Clear();
            string filtroTexto;
            query = query;
            filtroTexto = "Estado: Todos";
            if (rbActivos.Checked && !rbInactivos.Checked)
            {
                query = query.Where(p => p.Activo == true);
                filtroTexto = "Estado: Activo";
            }
            if (rbInactivos.Checked && !rbActivos.Checked)
            {
                query = query.Where(p => p.Activo == false);
                filtroTexto = "Estado: Inactivo";
            }
            // The two peripartal boxes are independent, so with both checked both Where clauses
            // apply.
            if (rbPeripartal.Checked)
            {
                query = query.Where(p => p.Peripartal == true);
                filtroTexto += " /  Peripartales";
            }
            if (rbNoPeripartal.Checked)
            {
                query = query.Where(p => p.Peripartal == false);
                filtroTexto += " /  No Peripartales";
            }

            int id = 0;
            // A group counts only when there is both a value and visible text. A non-numeric
            // EditValue makes int.Parse throw, and an id of zero or less is ignored.
            if (sleGrupoDiagnostico.EditValue != null && sleGrupoDiagnostico.Text.ToString() != "")
            {
                if (int.Parse(sleGrupoDiagnostico.EditValue.ToString()) > 0)
                    id = int.Parse(sleGrupoDiagnostico.EditValue.ToString());
            }
            if (id > 0)
            {
                // Keeps diagnoses linked to at least one group whose ValorReferencia equals the
                // selected value, which is the lookup's ValueMember.
                query = query.Include(g => g.GruposDiagnosticos).Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == id));
                filtroTexto += " / " + this.lciGrupo.Text + ": " + sleGrupoDiagnostico.Text;
            }

            // Subtype and type are read the same way as the group, and when both are set both
            // filters apply together.
            int idSubTipo = 0;
            if (sleSubtipo.EditValue != null && sleSubtipo.Text.ToString() != "")
            {
                if (int.Parse(sleSubtipo.EditValue.ToString()) > 0)
                {
                    idSubTipo = int.Parse(sleSubtipo.EditValue.ToString());
                }
            }
            int idTipo = 0;
            if (sleTipo.EditValue != null && sleTipo.Text.ToString() != "")
            {
                if (int.Parse(sleTipo.EditValue.ToString()) > 0)
                {
                    idTipo = int.Parse(sleTipo.EditValue.ToString());
                }
            }
            if (idSubTipo > 0)
            {
                query = query.Where(p => p.SubTipoDiagnosticoId == idSubTipo);
                filtroTexto += " / " + this.lciSubtipo.Text + ": " + sleSubtipo.Text;
            }
            if (idTipo > 0)
            {
                query = query.Where(p => p.TipoDiagnosticoId == idTipo);
                filtroTexto += " / " + this.lciTipo.Text + ": " + sleTipo.Text;
            }

            // Matches without regard to case at the start or end of Descripcion only, never in the
            // middle. For example, "cardi" matches "Cardiopatía" but not "Miocardiopatía".
            var nombre = teNombre.Text == null ? "" : teNombre.Text.ToString();
            if (nombre != "")
            {
                query = query.Where(p => p.Descripcion.ToLower().StartsWith(nombre.ToLower()) || p.Descripcion.ToLower().EndsWith(nombre.ToLower()));
                filtroTexto += " / " + lciNombre.Text + ": " + teNombre.Text;
            }

            // Adds exactly one summary line per call. The self-assignment that follows leaves the
            // list as it is, because the setter compares references.
            this.filtrosAplicados.Add(filtroTexto);
            this.FiltrosAplicados = this.filtrosAplicados;

            return query;
        }
        /// <summary>
        /// Serializes the bound model, so the saved state mirrors the editors as last written
        /// through the bindings.
        /// </summary>
        public byte[] GetState()
        {
            return DXApp.Helpers.SerializationHelpers.GetState(typeof(StateModel), stateModel);
        }

        /// <summary>
        /// Copies into the existing model rather than replacing it, so the bindings stay attached.
        /// Each changed property pushes its value into its editor and raises StateChanged once.
        /// </summary>
        public void SetState(byte[] state)
        {
            var value = (StateModel)DXApp.Helpers.SerializationHelpers.SetState(typeof(StateModel), state);

            stateModel.ChequedNombre = value.ChequedNombre;
            stateModel.ChequedPeripartalF = value.ChequedPeripartalF;
            stateModel.ChequedGrupo = value.ChequedGrupo;
            stateModel.ChequedEstado = value.ChequedEstado;
            stateModel.ChequedTipo = value.ChequedTipo;
            stateModel.ChequedTodos = value.ChequedTodos;
            stateModel.ChequedActivo = value.ChequedActivo;
            stateModel.ChequedInactivo = value.ChequedInactivo;
            stateModel.EditValueGrupo = value.EditValueGrupo;
            stateModel.EditValueTipo = value.EditValueTipo;
            stateModel.EditValueSubTipo = value.EditValueSubTipo;
            stateModel.Nombre = value.Nombre;
            stateModel.ChequedTodosPeripartal = value.ChequedTodosPeripartal;
            stateModel.ChequedPeripartal = value.ChequedPeripartal;
            stateModel.ChequedNoPeripartal = value.ChequedNoPeripartal;
        }

        /// <summary>
        /// Delete closes the popup and clears the value, which the binding writes to the model as
        /// null. Every key is marked handled, not only Delete.
        /// </summary>
        private void sleGrupoDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            var sle = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
            e.Handled = true;
        }

        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
            var le = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                le.ClosePopup();
                le.EditValue = null;
            }
            e.Handled = true;
        }

        private void sleSubtipo_KeyUp(object sender, KeyEventArgs e)
        {
            var le = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                le.ClosePopup();
                le.EditValue = null;
            }
            e.Handled = true;
        }

        private void sleTipo_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the designer's Delete button carries the tag "DELETE". The combo button has no tag,
        /// so Convert.ToString returns an empty string and no case matches.
        /// </summary>
        private void sleTipo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            LookUpEdit baseEdit = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                case "DELETE":
                    sleTipo.EditValue = null;
                    sleTipo.Text = null;
                    break;
            }
        }

        /// <summary>
        /// Same clear action as the type handler, for the subtype lookup.
        /// </summary>
        private void sleSubtipo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            LookUpEdit baseEdit = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                case "DELETE":
                    sleSubtipo.EditValue = null;
                    sleSubtipo.Text = null;
                    break;
            }
        }

        /// <summary>
        /// Same clear action, for the group search lookup.
        /// </summary>
        private void sleGrupoDiagnostico_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit baseEdit = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                case "DELETE":
                    sleGrupoDiagnostico.EditValue = null;
                    sleGrupoDiagnostico.Text = null;
                    break;
            }
        }

        /// <summary>
        /// Synchronous form of the count. It builds the same query as EjecutarConsultaParcialAsync
        /// but loads every matching row with ToList and counts them on the calling thread.
        /// </summary>
        public void EjecutarQueryParcial()
        {
            using (var dbx = ConexionActual.CrearDbContext())
            {
                // With proxies off and AsNoTracking, the context neither wraps nor tracks the rows
                // it reads.
                dbx.Configuration.ProxyCreationEnabled = false;
                var query = dbx.Diagnosticos.OrderBy(x => x.Descripcion).AsNoTracking(); ;
                query = GetQuery(query);
                this.labelControl1.Text = "Total: " + query.ToList().Count.ToString();
            }
        }

        /// <summary>
        /// Stop followed by Start restarts the interval, so a burst of changes yields one tick 500
        /// ms after the last one.
        /// </summary>
        private void ControlCambioValor(object sender, EventArgs e)
        {
            temporizadorConsulta.Stop();
            temporizadorConsulta.Start();
        }

        private void TemporizadorConsulta_Tick(object sender, EventArgs e)
        {
            // Stopped so that one change produces one count, not a count every 500 ms.
            temporizadorConsulta.Stop();
            // Cancelling the previous source marks any earlier count as stale.
            tokenCancelacion?.Cancel();
            tokenCancelacion = new CancellationTokenSource();
            // Not awaited: the async void method returns at its first await and carries on by
            // itself.
            EjecutarConsultaParcialAsync(tokenCancelacion.Token);
        }

        /// <summary>
        /// GetQuery runs on the UI thread because it reads the editors, and only Count runs on the
        /// thread pool. The token given to Task.Run only stops a task that has not yet started, so
        /// a count already running finishes.
        /// </summary>
        private async void EjecutarConsultaParcialAsync(CancellationToken token)
        {
            try
            {
                int resultado;
                using (var dbx = ConexionActual.CrearDbContext())
                {
                    dbx.Configuration.ProxyCreationEnabled = false;
                    var query = dbx.Diagnosticos.OrderBy(x => x.Descripcion).AsNoTracking();
                    query = GetQuery(query);
                    // Count runs as a single aggregate query rather than loading the rows. The
                    // context stays open until it returns because the await is inside the using
                    // block.
                    resultado = await Task.Run(() => query?.Count() ?? 0, token);
                }

                // After the await, execution is back on the UI thread. If a newer tick has
                // cancelled this token, this line throws and the empty catch discards the stale
                // total.
                token.ThrowIfCancellationRequested();
                // Usar el resultado para actualizar la UI
                labelControl1.Text = $"Total: {resultado}";
            }
            catch (OperationCanceledException)
            {
            }
        }
    }
}
