/*
 * Windows Forms filter panel for searching Carga records by type, responsible person and a from/to
 * date range. GetQuery reads the editors, narrows an IQueryable<Carga> and records a one-line
 * summary of the active filters in FiltrosAplicados. The editors are two-way bound to one
 * StateModel instance, whose PropertyChanged is re-raised as StateChanged, and GetState/SetState
 * serialize that model so a host can save and restore the filter. When an editor changes, a 500 ms
 * timer or a direct call cancels the previous count's token and starts a background count of
 * matching rows, which is written to labelControl1.
 */
#nullable disable
namespace DXApp.Forms.GestionFiltros.FiltrosCargas
{
    using CDatos;
    using CDatos.DataModel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DXApp.Forms.GestionFiltros.Interfaces;
    using DXApp.Helpers;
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

    /// <summary>
    /// GetQuery does the narrowing; GetQueryInicial returns its input unchanged, and the Obtener*
    /// members other than ObtenerFiltro return fixed null or DateTime.MinValue values.
    /// </summary>
    public class UCFiltrosCarga : XtraUserControl, IFiltroBusqueda<Carga>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Source for the count currently running; it is cancelled and replaced before each new
        /// count, so only the latest count may write the total label.
        /// </summary>
        private CancellationTokenSource tokenCancelacion;
        /// <summary>
        /// One-shot debounce timer: ControlCambioValor restarts it on every change, and its Tick
        /// handler stops it before starting a count.
        /// </summary>
        private System.Windows.Forms.Timer temporizadorConsulta;
             //declarar el estado serializable que contiene las variables del filtro
        private readonly StateModel stateModel;

        //listas para desplegables dependientes en el filtro
        private List<TipoCarga> listaTipos;
        /// <summary>
        /// Replaced by BuscarTipo and BuscarResponsable with the repository lists; the lookups read
        /// them through a BindingSource, not through these fields directly.
        /// </summary>
        private List<Responsable> listaResponsables;

        //mantiene un registro de los filtros aplicados en este filtro
        private List<string> filtrosAplicados { get; set; }

        /// <summary>
        /// The model must exist before the DataBindings.Add calls, which read from it, and the
        /// lookups get their DataSource and ValueMember before being bound.
        /// </summary>
        public UCFiltrosCarga()
        {
            InitializeComponent();

            // Both date editors reject dates later than the moment this control was built;
            // MinValue leaves the lower end open.
            this.deDesde.Properties.MaxValue = DateTime.Now;
            this.deDesde.Properties.MinValue = DateTime.MinValue;
            this.deDesde.EditValue = null;

            this.deHasta.Properties.MaxValue = DateTime.Now;
            this.deHasta.Properties.MinValue = DateTime.MinValue;
            this.deHasta.EditValue = null;

            // These masks replace the "d" mask set in InitializeComponent; DateTimeAdvancingCaret
            // moves the caret to the next date part once the current one is filled.
            deDesde.Properties.Mask.EditMask = "dd/MM/yyyy";
            deDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            deDesde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            deHasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            deHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            deHasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            //inicializar modelo con sólo los valores por defecto
            stateModel = new StateModel();

            //inicializar los desplegables
            InicializarListaDeEntidades();

            // Both lists are still empty here, since InicializarListaDeEntidades has just created
            // them; the two calls below replace both references.
            this.listaTipos.Clear();
            this.listaResponsables.Clear();

            BuscarTipo();
            BuscarResponsable();

            //datasourceupdatemode indica que el modelo se actualiza en cuanto cambia la propiedad del control
            sleTipo.DataBindings.Add("EditValue", stateModel, "EditValueTipo", true, DataSourceUpdateMode.OnPropertyChanged);
            sleResponsable.DataBindings.Add("EditValue", stateModel, "EditValueResponsable", true, DataSourceUpdateMode.OnPropertyChanged);
            // The date editors bind their DateTime property, not EditValue, to the nullable model
            // dates.
            deDesde.DataBindings.Add("DateTime", stateModel, "DatetimeDesde", true, DataSourceUpdateMode.OnPropertyChanged);
            deHasta.DataBindings.Add("DateTime", stateModel, "DatetimeHasta", true, DataSourceUpdateMode.OnPropertyChanged);

            //suscribir a cambios de estado (al control host)
            stateModel.PropertyChanged += StateModel_PropertyChanged;
            // 500 ms is the quiet period ControlCambioValor waits for; the timer is not started
            // here.
            this.temporizadorConsulta = new System.Windows.Forms.Timer();
            this.temporizadorConsulta.Interval = 500;
            this.temporizadorConsulta.Tick += this.TemporizadorConsulta_Tick;

            // Eventos de cambio de valor
            this.sleTipo.EditValueChanged += this.ControlCambioValor;
            // InitializeComponent also wires these events: the lookups call
            // TemporizadorConsulta_Tick directly and the date editors call their own handlers, so
            // one change can start an immediate count as well as restart the timer.
            this.sleResponsable.EditValueChanged += this.ControlCambioValor;

            this.deDesde.EditValueChanged += this.ControlCambioValor;
            this.deHasta.EditValueChanged += this.ControlCambioValor;
            
        }

        /// <summary>
        /// Gives each lookup an empty list as data source and creates the summary list, so
        /// filtrosAplicados is non-null once construction finishes.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            this.listaTipos = new List<TipoCarga>();
            this.sleTipo.Properties.DataSource = this.listaTipos;

            this.listaResponsables = new List<Responsable>();
            this.sleResponsable.Properties.DataSource = this.listaResponsables;

            this.filtrosAplicados = new List<string>();
        }

        /// <summary>
        /// Loads the load types from RepositorioParametros and shows them through a BindingSource;
        /// the editor text is the row's Descripcion and its EditValue is the TipoCargaId.
        /// </summary>
        private void BuscarTipo()
        {
            this.listaTipos = RepositorioParametros.TiposCarga.ToList();

            var tipos = new BindingSource { DataSource = this.listaTipos };
            this.sleTipo.Properties.DataSource = tipos;

            this.sleTipo.Properties.DisplayMember = "Descripcion";
            this.sleTipo.Properties.ValueMember = "TipoCargaId";

            // Adds one visible Descripcion column to the popup grid each time this method runs.
            this.sleTipo.Properties.View.Columns
                .AddVisible("Descripcion").Caption = "Tipo";
        }

        /// <summary>
        /// Same pattern as BuscarTipo for responsible people: the popup shows Numero and Nombre,
        /// the editor text is Nombre and the value is ResponsableId.
        /// </summary>
        private void BuscarResponsable()
        {
            // Empties the previous list before its reference is replaced below.
            this.listaResponsables.Clear();

            //Aquí hay que borrar las columnas, si no, no se actualiza correctamente
            this.sleResponsable.Properties.View.Columns.Clear();

            this.listaResponsables = RepositorioParametros.Responsables.ToList();

            var responsables = new BindingSource { DataSource = this.listaResponsables };
            this.sleResponsable.Properties.DataSource = responsables;

            this.sleResponsable.Properties.DisplayMember = "Nombre";
            this.sleResponsable.Properties.ValueMember = "ResponsableId";

            this.sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            this.sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        //ejecutado cuando un cambio de estado ocurre (para propagar la propiedad al control host) 
        private void StateModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Passes the model's PropertyChangedEventArgs through unchanged, so the host can see
            // which model property changed.
            StateChanged?.Invoke(this, e);
        }

        #region INonGenericFiltroFrmBusqueda

        /// <summary>
        /// Summary strings for the active filters; GetQuery clears and refills this list on every
        /// call.
        /// </summary>
        public List<string> FiltrosAplicados
        {
            get
            {
                return filtrosAplicados;
            }
            set
            {
                // Replaces the list only when given a different reference; assigning the same list
                // leaves the field as it is.
                if (!ReferenceEquals(filtrosAplicados, value))
                {
                    filtrosAplicados = value;
                }
            }
        }

        /// <summary>
        /// Returns the live list rather than a copy, so it reflects the latest GetQuery call.
        /// </summary>
        public List<string> ObtenerFiltro()
        {
            var filtros = FiltrosAplicados;
            return filtros;
        }

        /// <summary>
        /// This filter supplies no lot, event, date bounds or state through these getters; callers
        /// get null or DateTime.MinValue, and the dates are applied only inside GetQuery.
        /// </summary>
        public int? ObtenerLote()
        {
            return null;
        }

        public List<int> ObtenerEvento()
        {
            return null;
        }

        public System.DateTime ObtenerFechaDesde()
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
        /// Leaves the query untouched; all narrowing happens in GetQuery.
        /// </summary>
        public IQueryable<Carga> GetQueryInicial(IQueryable<Carga> query)
        {
            IQueryable<Carga> q = query;
            return q;
        }

        public IQueryable<Carga> GetQuery(IQueryable<Carga> query)
        {
            string filtros = null;
            filtrosAplicados.Clear();
            IQueryable<Carga> q = query;

            #region filtros

            // CHECK - Tipo -----------------------------------------------------------------
            int idtipo = 0;
            filtros = "Tipo: Todos";
            // A null or empty EditValue means no type; a non-numeric value would make int.Parse
            // throw FormatException, and ids of 0 or less are also treated as no filter.
            if (sleTipo.EditValue != null && sleTipo.EditValue.ToString() != "")
            {
                idtipo = int.Parse(sleTipo.EditValue.ToString());
            }

            if (idtipo > 0)
            {
                filtros = lciTipo.Text + ": " + sleTipo.Text;
                // idtipo is a local, so the lambda captures the parsed id rather than reading the
                // control when the query later executes.
                q = q.Where(p => p.TipoCargaId == idtipo);
            }

            // CHECK - Fechas -----------------------------------------------------------------
            if (deDesde.Text != "")
            {
                // Empty text means no lower bound; when set, the bound is inclusive.
                filtros += " / Entre: (" + deDesde.Text;
                DateTime fechaDesde = deDesde.DateTime;
                q = q.Where(p => p.Fecha >= fechaDesde);
            }
            if (deHasta.Text != "")
            {
                // The upper bound becomes exclusive at the start of the following day, so every
                // time on the chosen day matches: for a To date at midnight of day D the clause is
                // Fecha < D+1 00:00, which keeps D 23:59 and drops D+1 00:00.
                DateTime sfecha = deHasta.DateTime.AddDays(1);

                filtros += " y: " + deHasta.Text + ") ";
                q = q.Where(p => p.Fecha < sfecha);
            }

            // CHECK - Responsable -----------------------------------------------------------------
            int idResponsable = 0;
            // Same rules as the type lookup: null or empty means no filter, a non-numeric value
            // throws, and ids of 0 or less apply no clause.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
            {
                idResponsable = int.Parse(sleResponsable.EditValue.ToString());
            }

            if (idResponsable > 0)
            {
                filtros += " / " + lciResponsable.Text + ": " + sleResponsable.Text;
                q = q.Where(p => p.ResponsableId == idResponsable);
            }
            // Exactly one summary entry is added per call, after the list was cleared at the top.
            filtrosAplicados.Add(filtros);
            #endregion

            // The setter receives the same reference and leaves the field unchanged.
            FiltrosAplicados = filtrosAplicados;
            return q;
        }

        #endregion

        #region IFiltroBusqueda Members - serializacion

        /// <summary>
        /// Serializes the whole model, including the Chequed flags, through SerializationHelpers;
        /// the DataMember properties are what DataContract serialization writes.
        /// </summary>
        public byte[] GetState()
        {
            // serializar la propiedad State
            var state = SerializationHelpers.GetState(typeof(StateModel), stateModel);
            return state;
        }

        /// <summary>
        /// Copies each property onto the existing model instead of replacing it, because the
        /// DataBindings and the PropertyChanged subscription are attached to this readonly
        /// instance. Each value that differs raises PropertyChanged, which updates the bound editor
        /// and raises StateChanged; equal values raise nothing.
        /// </summary>
        public void SetState(byte[] state)
        {
            // deserializar el estado y asignarlo a la propiedad
            var model = (StateModel)SerializationHelpers.SetState(typeof(StateModel), state);

            stateModel.ChequedFechas = model.ChequedFechas;
            stateModel.ChequedTipo = model.ChequedTipo;
            stateModel.ChequedResponsable = model.ChequedResponsable;
            stateModel.EditValueTipo = model.EditValueTipo;
            stateModel.EditValueResponsable = model.EditValueResponsable;
            stateModel.DatetimeHasta = model.DatetimeHasta;
            stateModel.DatetimeDesde = model.DatetimeDesde;
        }

        /// <summary>
        /// Clase serializable que guarda el estado del filtro de búsqueda
        /// para ser deserializado cuando sea necesario.
        /// </summary>
        [DataContract]
        public class StateModel : INotifyPropertyChanged
        {
            /// <summary>
            /// Backing fields for the DataMember properties; each setter raises PropertyChanged
            /// only when the value actually changes, so two-way bindings are not re-notified for an
            /// unchanged value.
            /// </summary>
            private bool chequedFechas, chequedTipo, chequedResponsable;
            private int? editEvalueTipo;
            private int? editEvalueResponsable;
            private DateTime? datetimeDesde;
            private DateTime? datetimeHasta;
            // los atributos DataMember se utilizan en la serialización y son obligatorios
            [DataMember]
            public bool ChequedFechas
            {
                get { return chequedFechas; }
                set
                {
                    if (chequedFechas != value)
                    {
                        chequedFechas = value;
                        OnPropertyChanged(nameof(ChequedFechas));
                    }
                }
            }

            [DataMember]
            public bool ChequedTipo
            {
                get { return chequedTipo; }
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
            public bool ChequedResponsable
            {
                get { return chequedResponsable; }
                set
                {
                    if (chequedResponsable != value)
                    {
                        chequedResponsable = value;
                        OnPropertyChanged(nameof(ChequedResponsable));
                    }
                }
            }

            [DataMember]
            public int? EditValueTipo
            {
                get { return editEvalueTipo; }
                set
                {
                    if (editEvalueTipo != value)
                    {
                        editEvalueTipo = value;
                        OnPropertyChanged(nameof(EditValueTipo));
                    }
                }
            }

            [DataMember]
            public int? EditValueResponsable
            {
                get { return editEvalueResponsable; }
                set
                {
                    if (editEvalueResponsable != value)
                    {
                        editEvalueResponsable = value;
                        OnPropertyChanged(nameof(EditValueResponsable));
                    }
                }
            }

            [DataMember]
            public DateTime? DatetimeDesde
            {
                get { return datetimeDesde; }
                set
                {
                    if (datetimeDesde != value)
                    {
                        datetimeDesde = value;
                        OnPropertyChanged(nameof(DatetimeDesde));
                    }
                }
            }

            [DataMember]
            public DateTime? DatetimeHasta
            {
                get { return datetimeHasta; }
                set
                {
                    if (datetimeHasta != value)
                    {
                        datetimeHasta = value;
                        OnPropertyChanged(nameof(DatetimeHasta));
                    }
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// The setters pass nameof explicitly, so the CallerMemberName default is not relied
            /// on.
            /// </summary>
            protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region IFiltroBusqueda Members - borrado localizado

        /// <summary>
        /// Raised with the model's PropertyChangedEventArgs whenever a model property changes,
        /// whether from an editor or from SetState.
        /// </summary>
        public event EventHandler StateChanged;

        #endregion

        /// <summary>
        /// Handles KeyUp for both lookups, since InitializeComponent wires sleResponsable to it as
        /// well. Delete closes the popup and clears the value, which through the binding sets the
        /// model id to null; every key is marked handled.
        /// </summary>
        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
            var ed = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                //cerrar desplegable
                ed.ClosePopup();
                //limpiar valor seleccionado
                ed.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Reacts only to the editor button whose Tag is "DELETE", set in InitializeComponent;
        /// clearing EditValue resets the bound model id to null.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit editor = (SearchLookUpEdit)sender;
            string clickedButtonTag = Convert.ToString(e.Button.Tag);

            if (clickedButtonTag == "DELETE")
            {
                this.sleResponsable.EditValue = null;
                this.sleResponsable.Text = null;
            }
        }

        /// <summary>
        /// Same as the responsible lookup's handler, for the type lookup.
        /// </summary>
        private void sleTipo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit editor = (SearchLookUpEdit)sender;
            string clickedButtonTag = Convert.ToString(e.Button.Tag);

            if (clickedButtonTag == "DELETE")
            {
                this.sleTipo.EditValue = null;
                this.sleTipo.Text = null;
            }
        }

        /// <summary>
        /// Synchronous form of the count: builds the same base query as
        /// EjecutarConsultaParcialAsync, applies GetQuery and counts on the calling thread.
        /// </summary>
        public void EjecutarQueryParcial()
        {
            using (var db = ConexionActual.CrearDbContext())
            {
                // No proxies and AsNoTracking below, since the rows are only counted and never
                // edited through this context.
                db.Configuration.ProxyCreationEnabled = false;

                // Base set: the current establishment, Visible other than 1 and TipoCargaId other
                // than 22; the ordering does not affect the count.
                var query = db.Cargas
                                            .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                                                        x.Visible != 1 &&
                                                              x.TipoCargaId != 22)
                                                              .OrderByDescending(x => x.Fecha).ThenBy(x=>x.TipoCarga.Descripcion)
                                                              .AsNoTracking();


                query = GetQuery(query);

                // ToList loads every matching row before counting, whereas the async version sends
                // Count() to the query provider.
                this.labelControl1.Text = "Total: " + query.ToList().Count().ToString();
            }
        }

        /// <summary>
        /// Stopping first makes the timer fire once per quiet period. Cancelling the old source
        /// marks any running count as superseded so it will not write the label.
        /// </summary>
        private void TemporizadorConsulta_Tick(object sender, EventArgs e)
        {
            // Detener el temporizador
            this.temporizadorConsulta.Stop();

            // Cancelar cualquier consulta previa
            this.tokenCancelacion?.Cancel();
            this.tokenCancelacion = new CancellationTokenSource();

            // Ejecutar la consulta en segundo plano
            this.EjecutarConsultaParcialAsync(this.tokenCancelacion.Token);
        }

        /// <summary>
        /// Restarting resets the 500 ms wait: edits at 0, 200 and 400 ms give a single tick at
        /// about 900 ms.
        /// </summary>
        private void ControlCambioValor(object sender, EventArgs e)
        {
            // Detener e iniciar el temporizador para reiniciar el tiempo de espera
            this.temporizadorConsulta.Stop();
            this.temporizadorConsulta.Start();
        }

        /// <summary>
        /// async void, so callers cannot await it. The query is built and GetQuery reads the
        /// controls here on the UI thread, Count runs on a pool thread, and the code after await
        /// resumes on the UI thread to set the label. The using declaration keeps the context alive
        /// until the count finishes, because disposal happens when the method ends, after the
        /// await.
        /// </summary>
        private async void EjecutarConsultaParcialAsync(CancellationToken token)
        {
            try
            {
                using var db = ConexionActual.CrearDbContext();
                db.Configuration.ProxyCreationEnabled = false;

                var query = db.Cargas
                                            .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                                                        x.Visible != 1 &&
                                                              x.TipoCargaId != 22)
                                                              .OrderByDescending(x => x.Fecha).ThenBy(x => x.TipoCarga.Descripcion)
                                                              .AsNoTracking();


                query = this.GetQuery(query);

                // Ejecutar la consulta en un hilo separado utilizando Task.Run
                var resultado = await Task.Run(() =>
                {
                    // Retornar el resultado de la consulta
                    return query?.Count() ?? 0;
                }, token);

                // The token given to Task.Run only stops the task from starting; this check
                // discards a result that finished after a newer count began, so a superseded total
                // does not overwrite the label. Both cases end in the catch below.
                token.ThrowIfCancellationRequested();

                // Actualizar la interfaz de usuario con el resultado de la consulta parcial
                this.labelControl1.Text = string.Format("Total: {0}", resultado);
            }
            catch (OperationCanceledException)
            {
                // La tarea fue cancelada, no es necesario hacer nada aquí
            }

        }


        /// <summary>
        /// Reformats partial input: with text length 2 ("DD") the text becomes day and month of the
        /// parsed date, with length 5 ("DD/MM") the full dd/MM/yyyy. It then stops the timer and
        /// starts a count at once, skipping the debounce; ControlCambioValor, subscribed after this
        /// handler, restarts the timer for the same change.
        /// </summary>
        private void deDesde_EditValueChanged(object sender, EventArgs e)
        {
            DateEdit dateEdit = sender as DateEdit;

            if (dateEdit != null && dateEdit.EditValue is DateTime dateTimeValue)
            {
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = dateTimeValue.ToString("dd/MM");
                }

                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = dateTimeValue.ToString("dd/MM/yyyy");
                }
            }

            // Actualizar la consulta parcial
            this.temporizadorConsulta.Stop();
            this.tokenCancelacion?.Cancel();
            this.tokenCancelacion = new CancellationTokenSource();
            this.EjecutarConsultaParcialAsync(this.tokenCancelacion.Token);
        }

        /// <summary>
        /// Same as deDesde_EditValueChanged, for the upper date.
        /// </summary>
        private void deHasta_EditValueChanged(object sender, EventArgs e)
        {
            DateEdit dateEdit = sender as DateEdit;

            if (dateEdit != null && dateEdit.EditValue is DateTime dateTimeValue)
            {
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = dateTimeValue.ToString("dd/MM");
                }

                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = dateTimeValue.ToString("dd/MM/yyyy");
                }
            }

            // Actualizar la consulta parcial
            this.temporizadorConsulta.Stop();
            this.tokenCancelacion?.Cancel();
            this.tokenCancelacion = new CancellationTokenSource();
            this.EjecutarConsultaParcialAsync(this.tokenCancelacion.Token);
        }

        #region Diseñador

        /// <summary>
        /// Container for designer components, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SearchLookUpEdit sleTipo;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlGroup lcUnico;
        private DevExpress.XtraLayout.LayoutControlItem lciTipo;
        private DevExpress.XtraEditors.DateEdit deDesde;
        private DevExpress.XtraEditors.DateEdit deHasta;
        private DevExpress.XtraLayout.LayoutControlItem lciFechaDesde;
        private DevExpress.XtraLayout.LayoutControlItem lciFechaHasta;
        private DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View1;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        /// <summary>
        /// Shows the "Total: n" count written by both query methods.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out four editors and the total label in a LayoutControl. Besides sizes and fonts,
        /// it adds the DELETE-tagged buttons, points the lookups' EditValueChanged at
        /// TemporizadorConsulta_Tick and both lookups' KeyUp at sleTipo_KeyUp, and hooks each date
        /// editor to its own EditValueChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.sleTipo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.deDesde = new DevExpress.XtraEditors.DateEdit();
            this.deHasta = new DevExpress.XtraEditors.DateEdit();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lcUnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFechaDesde = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFechaHasta = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTipo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.sleTipo);
            this.layoutControl1.Controls.Add(this.deDesde);
            this.layoutControl1.Controls.Add(this.deHasta);
            this.layoutControl1.Controls.Add(this.sleResponsable);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(5, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.lcUnico;
            this.layoutControl1.Size = new System.Drawing.Size(777, 190);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // sleTipo
            // 
            this.sleTipo.Location = new System.Drawing.Point(89, 30);
            this.sleTipo.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleTipo.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleTipo.Name = "sleTipo";
            this.sleTipo.Properties.AllowMouseWheel = false;
            this.sleTipo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTipo.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleTipo.Properties.Appearance.Options.UseFont = true;
            this.sleTipo.Properties.Appearance.Options.UseForeColor = true;
            this.sleTipo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.sleTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleTipo.Properties.NullText = "";
            this.sleTipo.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleTipo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleTipo_Properties_ButtonClick);
            this.sleTipo.Size = new System.Drawing.Size(686, 24);
            this.sleTipo.StyleController = this.layoutControl1;
            this.sleTipo.TabIndex = 5;
            this.sleTipo.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleTipo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipo_KeyUp);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // deDesde
            // 
            this.deDesde.EditValue = null;
            this.deDesde.Location = new System.Drawing.Point(89, 2);
            this.deDesde.MaximumSize = new System.Drawing.Size(0, 24);
            this.deDesde.MinimumSize = new System.Drawing.Size(0, 24);
            this.deDesde.Name = "deDesde";
            this.deDesde.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deDesde.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.deDesde.Properties.Appearance.Options.UseFont = true;
            this.deDesde.Properties.Appearance.Options.UseForeColor = true;
            this.deDesde.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deDesde.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deDesde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.deDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDesde.Properties.MaskSettings.Set("mask", "d");
            this.deDesde.Properties.NullDate = new System.DateTime(0L);
            this.deDesde.Properties.UseMaskAsDisplayFormat = true;
            this.deDesde.Size = new System.Drawing.Size(297, 24);
            this.deDesde.StyleController = this.layoutControl1;
            this.deDesde.TabIndex = 30;
            this.deDesde.EditValueChanged += new System.EventHandler(this.deDesde_EditValueChanged);
            // 
            // deHasta
            // 
            this.deHasta.EditValue = null;
            this.deHasta.Location = new System.Drawing.Point(412, 2);
            this.deHasta.MaximumSize = new System.Drawing.Size(0, 24);
            this.deHasta.MinimumSize = new System.Drawing.Size(0, 24);
            this.deHasta.Name = "deHasta";
            this.deHasta.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deHasta.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.deHasta.Properties.Appearance.Options.UseFont = true;
            this.deHasta.Properties.Appearance.Options.UseForeColor = true;
            this.deHasta.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deHasta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deHasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.deHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deHasta.Properties.MaskSettings.Set("mask", "d");
            this.deHasta.Properties.NullDate = new System.DateTime(0L);
            this.deHasta.Properties.UseMaskAsDisplayFormat = true;
            this.deHasta.Size = new System.Drawing.Size(363, 24);
            this.deHasta.StyleController = this.layoutControl1;
            this.deHasta.TabIndex = 30;
            this.deHasta.EditValueChanged += new System.EventHandler(this.deHasta_EditValueChanged);
            // 
            // sleResponsable
            // 
            this.sleResponsable.Location = new System.Drawing.Point(89, 58);
            this.sleResponsable.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleResponsable.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleResponsable.Name = "sleResponsable";
            this.sleResponsable.Properties.AllowMouseWheel = false;
            this.sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleResponsable.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleResponsable.Properties.Appearance.Options.UseFont = true;
            this.sleResponsable.Properties.Appearance.Options.UseForeColor = true;
            this.sleResponsable.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleResponsable.Properties.NullText = "";
            this.sleResponsable.Properties.PopupView = this.searchLookUpEdit1View1;
            this.sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleResponsable_Properties_ButtonClick);
            this.sleResponsable.Size = new System.Drawing.Size(686, 24);
            this.sleResponsable.StyleController = this.layoutControl1;
            this.sleResponsable.TabIndex = 5;
            this.sleResponsable.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleResponsable.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipo_KeyUp);
            // 
            // searchLookUpEdit1View1
            // 
            this.searchLookUpEdit1View1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View1.Name = "searchLookUpEdit1View1";
            this.searchLookUpEdit1View1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View1.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(2, 86);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(136, 16);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 63;
            this.labelControl1.Text = "Total: ";
            // 
            // lcUnico
            // 
            this.lcUnico.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcUnico.GroupBordersVisible = false;
            this.lcUnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.lciFechaDesde,
            this.lciFechaHasta,
            this.lciTipo,
            this.lciResponsable});
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcUnico.Size = new System.Drawing.Size(777, 190);
            this.lcUnico.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem8.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItem8.Control = this.labelControl1;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem8.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem8.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem8.Size = new System.Drawing.Size(777, 106);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // lciFechaDesde
            // 
            this.lciFechaDesde.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciFechaDesde.AppearanceItemCaption.Options.UseFont = true;
            this.lciFechaDesde.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFechaDesde.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFechaDesde.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaDesde.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciFechaDesde.Control = this.deDesde;
            this.lciFechaDesde.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciFechaDesde.Location = new System.Drawing.Point(0, 0);
            this.lciFechaDesde.Name = "lciFechaDesde";
            this.lciFechaDesde.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaDesde.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciFechaDesde.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaDesde.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciFechaDesde.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaDesde.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciFechaDesde.Size = new System.Drawing.Size(388, 28);
            this.lciFechaDesde.Text = "Entre:";
            this.lciFechaDesde.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lciFechaHasta
            // 
            this.lciFechaHasta.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciFechaHasta.AppearanceItemCaption.Options.UseFont = true;
            this.lciFechaHasta.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciFechaHasta.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciFechaHasta.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaHasta.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciFechaHasta.Control = this.deHasta;
            this.lciFechaHasta.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciFechaHasta.Location = new System.Drawing.Point(388, 0);
            this.lciFechaHasta.Name = "lciFechaHasta";
            this.lciFechaHasta.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaHasta.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciFechaHasta.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaHasta.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciFechaHasta.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciFechaHasta.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciFechaHasta.Size = new System.Drawing.Size(389, 28);
            this.lciFechaHasta.Text = "y:";
            this.lciFechaHasta.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciFechaHasta.TextSize = new System.Drawing.Size(10, 16);
            this.lciFechaHasta.TextToControlDistance = 12;
            // 
            // lciTipo
            // 
            this.lciTipo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTipo.AppearanceItemCaption.Options.UseFont = true;
            this.lciTipo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTipo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTipo.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipo.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTipo.Control = this.sleTipo;
            this.lciTipo.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciTipo.CustomizationFormText = "Tipo:";
            this.lciTipo.Location = new System.Drawing.Point(0, 28);
            this.lciTipo.Name = "lciTipo";
            this.lciTipo.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipo.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTipo.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipo.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTipo.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTipo.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTipo.Size = new System.Drawing.Size(777, 28);
            this.lciTipo.Text = "Tipo:";
            this.lciTipo.TextSize = new System.Drawing.Size(75, 16);
            // 
            // lciResponsable
            // 
            this.lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            this.lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciResponsable.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciResponsable.CustomizationFormText = "Tipo:";
            this.lciResponsable.Location = new System.Drawing.Point(0, 56);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciResponsable.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciResponsable.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciResponsable.Size = new System.Drawing.Size(777, 28);
            this.lciResponsable.Text = "Responsable:";
            this.lciResponsable.TextSize = new System.Drawing.Size(75, 16);
            // 
            // UCFiltrosCarga
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCFiltrosCarga";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(787, 200);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sleTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
