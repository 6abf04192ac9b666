/*
 * Builds a filter panel for medicine queries out of active/inactive check boxes, a medicine-type
 * lookup, a display-group lookup and a name box whose layout item is never shown. GetQuery turns
 * their values into Where clauses on an IQueryable<Medicamento> and into a one-line text summary
 * of the applied filters. The editors are two-way bound to a nested StateModel, whose
 * PropertyChanged is re-raised as StateChanged, and GetState/SetState turn that model into bytes
 * and back. Edits also trigger a live count: each run cancels the previous one and writes "Total:
 * n" into the label.
 */
using CDatos;
using CDatos.DataModel;
using DXApp.Forms.GestionFiltros.Interfaces;
using DXApp.Helpers;
using Negocio.Clases;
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

namespace DXApp.Forms.GestionFiltros.FiltrosMedicamento
{
    public partial class UCFiltrosMedicamento : DevExpress.XtraEditors.XtraUserControl, IFiltroBusqueda<Medicamento>, INonGenericFiltroFrmBusqueda

    {
        /// <summary>
        /// Source for the count currently running; each tick cancels it and replaces it, so only
        /// the newest count can update the label.
        /// </summary>
        private CancellationTokenSource tokenCancelacion;
        /// <summary>
        /// Debounce timer: every watched edit stops and restarts it, so its tick fires 500 ms after
        /// the last edit rather than once per keystroke.
        /// </summary>
        private System.Windows.Forms.Timer temporizadorConsulta;

        /// <summary>
        /// Raised for every StateModel property change, with this control as sender and the
        /// original PropertyChangedEventArgs, so a host learns which property changed.
        /// </summary>
        public event EventHandler StateChanged;
        /// <summary>
        /// Single instance for the control's lifetime; all data bindings and the PropertyChanged
        /// subscription are attached to it, which is why SetState copies values into it instead of
        /// replacing it.
        /// </summary>
        private readonly StateModel stateModel;
        private List<string> filtrosAplicados { get; set; }
        /// <summary>
        /// Exposes the same list that GetQuery clears and refills, so a caller holding it sees the
        /// next GetQuery's result; the setter only swaps the reference.
        /// </summary>
        public List<string> FiltrosAplicados
        {
            get => filtrosAplicados;
            set
            {
                if (filtrosAplicados != value)
                {
                    filtrosAplicados = value;
                }
            }
        }
        /// <summary>
        /// Returns the list built by the last GetQuery call: one summary string, or none before
        /// GetQuery has run.
        /// </summary>
        public List<string> ObtenerFiltro()
        {

            return FiltrosAplicados;
        }
        #region Filtros
        /// <summary>
        /// Lookup rows for the two search lookups; BuscarMedicamento and BuscarGrupo replace them
        /// with the repository lists.
        /// </summary>
        List<TipoMedicamento> lista;
        List<GrupoMedicamento> listaGrupo;

        public UCFiltrosMedicamento()
        {
            InitializeComponent();

            stateModel = new StateModel();
            InicializarListaDeEntidades();
            lista.Clear();
            listaGrupo.Clear();
            // Each call swaps in a fresh list from RepositorioParametros wrapped in a
            // BindingSource, overriding the empty data source set just above.
            BuscarMedicamento();
            BuscarGrupo();

            // Formatting is enabled on the lookup bindings so the binding can convert between the
            // editor's value and the model's int? property; OnPropertyChanged pushes every edit to
            // the model at once rather than when focus leaves the control.
            sleTipoMedicamento.DataBindings.Add("EditValue", stateModel, "EditValue", true, DataSourceUpdateMode.OnPropertyChanged);
            teNombre.DataBindings.Add("Text", stateModel, "Nombre", false, DataSourceUpdateMode.OnPropertyChanged);
            sleGrupo.DataBindings.Add("EditValue", stateModel, "EditValueGrupo", true, DataSourceUpdateMode.OnPropertyChanged);

            // Each check box is bound on its own, so both may be checked at once; GetQuery then
            // applies no state filter.
            rbActivos.DataBindings.Add("Checked", stateModel, "ChequedActivo", false, DataSourceUpdateMode.OnPropertyChanged);
            rbInactivos.DataBindings.Add("Checked", stateModel, "ChequedInactivo", false, DataSourceUpdateMode.OnPropertyChanged);

            stateModel.PropertyChanged += StateModel_PropertyChanged;

            // Ticks only after ControlCambioValor restarts it, and the tick handler stops it
            // again, so it fires once per burst of edits.
            temporizadorConsulta = new System.Windows.Forms.Timer
            {
                Interval = 500 // Tiempo de espera en milisegundos (500 ms)
            };
            temporizadorConsulta.Tick += TemporizadorConsulta_Tick;
            // These add a debounced path beside the designer's direct wiring: the two lookups
            // reach TemporizadorConsulta_Tick both immediately and after 500 ms, the name box only
            // through the timer, and the check boxes only directly.
            sleTipoMedicamento.EditValueChanged += ControlCambioValor;
            teNombre.EditValueChanged += ControlCambioValor;
            sleGrupo.EditValueChanged += ControlCambioValor;
        }

        /// <summary>
        /// Creates empty placeholders so the filter list and both lookups have a non-null data
        /// source before the repository is read.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            filtrosAplicados = new List<string>();
            lista = new List<TipoMedicamento>();
            sleTipoMedicamento.Properties.DataSource = lista;

            listaGrupo = new List<GrupoMedicamento>();
            sleGrupo.Properties.DataSource = listaGrupo;
        }

        /// <summary>
        /// Descripcion is shown and TipoMedicamentoId is the value, so EditValue holds the id that
        /// GetQuery parses.
        /// </summary>
        void BuscarMedicamento()
        {
            lista = RepositorioParametros.TiposMedicamento.ToList();
            var bs = new BindingSource { DataSource = lista };
            sleTipoMedicamento.Properties.DataSource = bs;
            sleTipoMedicamento.Properties.DisplayMember = "Descripcion";
            sleTipoMedicamento.Properties.ValueMember = "TipoMedicamentoId";
            // AddVisible shows the description column in the popup; AddField adds the id column
            // without making it visible.
            sleTipoMedicamento.Properties.View.Columns.AddVisible("Descripcion").Caption = "TipoMedicamento";
            sleTipoMedicamento.Properties.View.Columns.AddField("TipoMedicamentoId").Caption = "TipoMedicamentoId";
        }
        /// <summary>
        /// ValorReferencia is the value member, and it is the key that GetQuery compares against
        /// each medicine's GruposMedicamentos.
        /// </summary>
        void BuscarGrupo()
        {
            listaGrupo = RepositorioParametros.GruposMedicamentos.ToList();
            var bs = new BindingSource { DataSource = listaGrupo };
            sleGrupo.Properties.DataSource = bs;
            sleGrupo.Properties.DisplayMember = "Descripcion";
            sleGrupo.Properties.ValueMember = "ValorReferencia";
            sleGrupo.Properties.View.Columns.AddVisible("Descripcion").Caption = "Grupo Medicamento";
        }


        private void StateModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            StateChanged?.Invoke(this, e);
        }
        /// <summary>
        /// This panel has no lot, event or date inputs, so these accessors return null or
        /// DateTime.MinValue.
        /// </summary>
        public Nullable<int> ObtenerLote()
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

        /// <summary>
        /// Returns null; the active/inactive choice is applied inside GetQuery instead.
        /// </summary>
        public Nullable<int> ObtenerEstado()
        {
            return null;
        }
        /// <summary>
        /// Adds no base condition and returns the query as given.
        /// </summary>
        public IQueryable<Medicamento> GetQueryInicial(IQueryable<Medicamento> query)
        {
            var q = query;
            return q;
        }
        /// <summary>
        /// Each criterion adds a Where only when it is set, and its text is appended to one summary
        /// string. Example: with only Activos checked and type id 3 chosen, the result filters
        /// Activo == true and TipoMedicamentoId == 3, with summary "Estado: Activo / Tipo
        /// Medicamento:: " followed by the lookup text.
        /// </summary>
        public IQueryable<Medicamento> GetQuery(IQueryable<Medicamento> query)
        {
            filtrosAplicados.Clear();
            string valoresParaMostrar;
            var q = query;

            //Filtro de Activo
            valoresParaMostrar = "Estado: Todos";
            if (rbActivos.Checked && !rbInactivos.Checked)
            {
                q = q.Where(p => p.Activo == true);
                valoresParaMostrar = "Estado: Activo";

            }
            if (rbInactivos.Checked && !rbActivos.Checked)
            {
                q = q.Where(p => p.Activo == false);
                valoresParaMostrar = "Estado: Inactivo";
            }
            //Filtro de Id Tipo Medicamento
            int idtipo = 0;
            // An empty value leaves idtipo at 0, and a non-numeric one makes int.Parse throw.
            if (sleTipoMedicamento.EditValue != null && sleTipoMedicamento.EditValue.ToString() != "")
            {
                idtipo = int.Parse(sleTipoMedicamento.EditValue.ToString());
            }
            // Ids of 0 or below count as no selection.
            if (idtipo > 0)
            {
                q = q.Where(p => p.TipoMedicamentoId == idtipo);
                valoresParaMostrar = string.Concat(valoresParaMostrar, " / ", lciTipo.Text, ": ", sleTipoMedicamento.Text);
            }


            //Filtro de Id Grupo
            int idgrupo = 0;
            if (sleGrupo.EditValue != null && sleGrupo.EditValue.ToString() != "")
            {
                idgrupo = int.Parse(sleGrupo.EditValue.ToString());
            }
            if (idgrupo > 0)
            {
                // Keeps medicines linked to at least one group whose ValorReferencia equals the
                // chosen value; Include also loads that group collection on the returned rows.
                q = q.Include(g => g.GruposMedicamentos)
                     .Where(p => p.GruposMedicamentos.Any(s => s.ValorReferencia == idgrupo));
                valoresParaMostrar = string.Concat(valoresParaMostrar, " / ", lciGrupo.Text, ": ", sleGrupo.Text);
            }

            //Filtro  Nombre

            var nombre = teNombre.Text == null ? "" : teNombre.Text.ToString();

            if (nombre != "")
            {
                // Case-insensitive prefix or suffix match on Descripcion, not a contains search:
                // "para" matches "Paracetamol" but not "Aparato".
                q = q.Where(p => p.Descripcion.ToLower().StartsWith(nombre.ToLower()) || p.Descripcion.ToLower().EndsWith(nombre.ToLower()));
                valoresParaMostrar = string.Concat(valoresParaMostrar, " / ", lciNombre.Text, ": ", teNombre.Text);
            }

            // Adds one summary string per call; the property assignment keeps the same list
            // reference.
            filtrosAplicados.Add(valoresParaMostrar);
            FiltrosAplicados = filtrosAplicados;
            return q;
        }
        /// <summary>
        /// Serializable snapshot of the filter inputs. Each setter raises PropertyChanged only when
        /// the value differs, so assigning an equal value raises nothing.
        /// </summary>
        [DataContract]
        public class StateModel : INotifyPropertyChanged
        {
            private bool chequedNombre;
            private bool chequedGrupo;
            private bool chequedEstado;
            private bool chequedTipo;
            private bool chequedActivo;
            private bool chequedInactivo;
            private bool chequedTodos;
            private int? editEvalue;
            private string nombre;
            private int? editEvalueGrupo;
            [DataMember]
            public bool ChequedNombre
            {
                get => chequedNombre;
                set
                {
                    if (chequedNombre != value)
                    {
                        chequedNombre = value;
                        OnPropertyChanged();
                    }
                }
            }
            [DataMember]
            public bool ChequedGrupo
            {
                get => chequedGrupo;
                set
                {
                    if (chequedGrupo != value)
                    {
                        chequedGrupo = value;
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
            [DataMember]
            public int? EditValueGrupo
            {
                get => editEvalueGrupo;
                set
                {
                    if (editEvalueGrupo != value)
                    {
                        editEvalueGrupo = value;
                        OnPropertyChanged();
                    }
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// CallerMemberName fills in the calling property's name, so each setter reports itself
            /// without a string literal.
            /// </summary>
            protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Serializes the live model through SerializationHelpers, capturing all ten DataMember
        /// values.
        /// </summary>
        public byte[] GetState()
        {
            var state = SerializationHelpers.GetState(typeof(StateModel), stateModel);
            return state;
        }

        /// <summary>
        /// Copies every DataMember into the existing model through its setters, so the bindings
        /// stay attached and StateChanged fires once for each value that differs.
        /// </summary>
        public void SetState(byte[] state)
        {
            var deserializte = (StateModel)SerializationHelpers.SetState(typeof(StateModel), state);
            stateModel.ChequedNombre = deserializte.ChequedNombre;
            stateModel.ChequedTipo = deserializte.ChequedTipo;
            stateModel.ChequedEstado = deserializte.ChequedEstado;
            stateModel.ChequedGrupo = deserializte.ChequedGrupo;
            stateModel.ChequedTodos = deserializte.ChequedTodos;
            stateModel.ChequedActivo = deserializte.ChequedActivo;
            stateModel.ChequedInactivo = deserializte.ChequedInactivo;

            stateModel.EditValue = deserializte.EditValue;
            stateModel.Nombre = deserializte.Nombre;
            stateModel.EditValueGrupo = deserializte.EditValueGrupo;
        }

        #endregion

        /// <summary>
        /// Delete closes the popup and clears the selection; every other key is also marked handled
        /// while the sender is a search lookup.
        /// </summary>
        private void sleTipoMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.SearchLookUpEdit lookup)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    lookup.ClosePopup();
                    lookup.EditValue = null;
                }

                e.Handled = true;

            }
        }

        /// <summary>
        /// Same key handling as the type lookup, applied to the group lookup.
        /// </summary>
        private void sleGrupoMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            if (sender is DevExpress.XtraEditors.SearchLookUpEdit lookup)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    lookup.ClosePopup();
                    lookup.EditValue = null;
                }

                e.Handled = true;

            }
        }

        /// <summary>
        /// The designer gives the clear button the tag "DELETE", and this handler ignores the
        /// untagged combo button. Clearing EditValue means GetQuery sees an empty value and drops
        /// the type filter.
        /// </summary>
        private void sleTipoMedicamento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var edit = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);

            if (tag == "DELETE")
            {
                sleTipoMedicamento.EditValue = null;
                sleTipoMedicamento.Text = null;

            }

        }

        /// <summary>
        /// Group-lookup counterpart of the clear-button handler above.
        /// </summary>
        private void sleGrupo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var edit = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);

            if (tag == "DELETE")
            {
                sleGrupo.EditValue = null;
                sleGrupo.Text = null;

            }

        }

        /// <summary>
        /// Synchronous variant: it builds the same filtered query as the async path but loads every
        /// matching row with ToList, on the calling thread, to count them.
        /// </summary>
        public void EjecutarQueryParcial()
        {
            using (Model db = ConexionActual.CrearDbContext())
            {
                // The rows are only counted, so proxy creation and change tracking are turned off.
                db.Configuration.ProxyCreationEnabled = false;
                var query = db.Medicamentos.OrderBy(x => x.Descripcion).AsNoTracking();
                query = GetQuery(query);

                labelControl1.Text = "Total: " + query.ToList().Count().ToString();
            }
        }

        /// <summary>
        /// Restarting is what debounces: with edits at 0, 300 and 600 ms, the tick fires once, at
        /// 1100 ms.
        /// </summary>
        private void ControlCambioValor(object sender, EventArgs e)
        {
            temporizadorConsulta.Stop();
            temporizadorConsulta.Start();
        }
        /// <summary>
        /// Stopping first makes each timer run fire once; cancelling the old source means an older
        /// count still waiting in CountAsync sees cancellation.
        /// </summary>
        private void TemporizadorConsulta_Tick(object sender, EventArgs e)
        {
            temporizadorConsulta.Stop();

            // Cancela la tarea anterior si existe
            tokenCancelacion?.Cancel();
            // The async method is not awaited: it returns to this handler at its first await and
            // finishes later on the UI thread.
            tokenCancelacion = new CancellationTokenSource();

            // Ejecuta la consulta de forma asíncrona
            EjecutarConsultaParcialAsync(tokenCancelacion.Token);
        }

        /// <summary>
        /// Being async void, it hands no exception back to its caller; the catch absorbs only
        /// OperationCanceledException, raised by CountAsync or by the check below.
        /// </summary>
        private async void EjecutarConsultaParcialAsync(CancellationToken token)
        {
            try
            {
                int resultado;
                using (var db = ConexionActual.CrearDbContext())
                {
                    db.Configuration.ProxyCreationEnabled = false;
                    var query = db.Medicamentos.OrderBy(x => x.Descripcion).AsNoTracking();
                    // GetQuery runs synchronously before the first await and reads the controls
                    // directly; only the database count is asynchronous.
                    query = GetQuery(query);
                    resultado = query == null ? 0 : await query.CountAsync(token);
                }
                // Checked after the context is disposed: if a newer tick cancelled this token,
                // this run stops here and leaves the label to the newer count.
                token.ThrowIfCancellationRequested();

                labelControl1.Text = $"Total: {resultado}";
            }
            catch (OperationCanceledException)
            {

            }
        }

    }
}
