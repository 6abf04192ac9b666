/*
 * Provides a search filter panel for Lote rows: two check boxes for active or inactive state, a
 * lookup for the lot type and a text box for the description. The editors are data-bound to the
 * nested StateModel. Its PropertyChanged is re-raised as StateChanged, and GetState and SetState
 * move the model out and in as bytes. GetQuery reads the editors, narrows an IQueryable<Lote> to
 * match them and rebuilds the one-line summary that ObtenerFiltro returns. Any edit in the four
 * editors restarts a 500 ms timer; when it fires, the previous count is cancelled and a new one
 * runs GetQuery over the current establishment's lots and shows the total in labelControl1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DXApp.Forms.GestionFiltros.Interfaces;
using DXApp.Helpers;
using System.Runtime.Serialization;
using Negocio.Clases;

namespace DXApp.Forms.GestionFiltros.FiltrosLote
{
    public class UCFiltrosLote : XtraUserControl, IFiltroBusqueda<Lote>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Lista que guarda los filtros aplicados, para mostarlos en la grilla
        /// </summary>
        private List<string> filtrosAplicados { get; set; }
        /// <summary>
        /// Evento que notifica cambio de estado en el modelo, que indica que se han modificado propiedades del modelo
        /// </summary>
        public event EventHandler StateChanged;

        /// <summary>
        /// Exposes the list that GetQuery fills; the setter assigns only when it is given a
        /// different list instance.
        /// </summary>
        public List<string> FiltrosAplicados
        {
            get
            {
                return filtrosAplicados;
            }
            set
            {
                if (filtrosAplicados != value)
                {
                    filtrosAplicados = value;
                }
            }
        }

        /// <summary>
        /// Source for the most recent background count. TemporizadorConsulta_Tick cancels it before
        /// replacing it, so an earlier, slower count cannot overwrite the label with a stale total.
        /// </summary>
        private CancellationTokenSource tokenCancelacion;
        private readonly System.Windows.Forms.Timer temporizadorConsulta; // Timer para controlar los cambios en los controles
        /// <summary>
        /// Model that the four editors are bound to in the constructor. It is readonly, and
        /// SetState copies values into it instead of replacing it, because the bindings and the
        /// PropertyChanged handler hold this instance.
        /// </summary>
        private readonly StateModel stateModel;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Lot types shown in sleTipoLote; BuscarTipoLote replaces it with the repository list.
        /// </summary>
        private List<TipoLote> lista;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup lcUnico;
        private DevExpress.XtraEditors.TextEdit teNombre;
        private DevExpress.XtraLayout.LayoutControlItem lciNombre;
        private DevExpress.XtraLayout.LayoutControlItem lciTipo;
        private DevExpress.XtraEditors.SearchLookUpEdit sleTipoLote;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit rbActivos;
        private DevExpress.XtraEditors.CheckEdit rbInactivos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        public UCFiltrosLote()
        {
            // Must run first: it creates the editors that the following calls bind to and
            // configure.
            InitializeComponent();
            stateModel = new StateModel();
            InicializarListaDeEntidades();
            lista.Clear();
            // Replaces the empty list set just above and rebinds the lookup to a BindingSource
            // over the repository's lot types.
            BuscarTipoLote();
            // All bindings use OnPropertyChanged, so each keystroke or check toggle writes
            // straight into stateModel; only the lookup binding has formatting enabled.
            sleTipoLote.DataBindings.Add("EditValue", stateModel, "EditValue", true, DataSourceUpdateMode.OnPropertyChanged);
            teNombre.DataBindings.Add("Text", stateModel, "Nombre", false, DataSourceUpdateMode.OnPropertyChanged);
            rbActivos.DataBindings.Add("Checked", stateModel, "ChequedActivo", false, DataSourceUpdateMode.OnPropertyChanged);
            rbInactivos.DataBindings.Add("Checked", stateModel, "ChequedInactivo", false, DataSourceUpdateMode.OnPropertyChanged);
            // Every model property change, whether it comes from the editors or from SetState, is
            // re-raised as StateChanged.
            stateModel.PropertyChanged += StateModel_PropertyChanged;

            // Debounce timer. It is not started here; ControlCambioValor starts it on the first
            // edit.
            temporizadorConsulta = new System.Windows.Forms.Timer { Interval = 500 }; // 0.5 segundos
            temporizadorConsulta.Tick += TemporizadorConsulta_Tick;
            // The two check boxes are wired to the same handler in InitializeComponent, so all
            // four editors restart the debounce.
            teNombre.EditValueChanged += ControlCambioValor;
            sleTipoLote.EditValueChanged += ControlCambioValor;
        }

        /// <summary>
        /// Inicializa la lista que se usa en el control Dropdown (SearchLookup).
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            filtrosAplicados = new List<string> { };
            lista = new List<TipoLote>();
            sleTipoLote.Properties.DataSource = lista;
        }

        /// <summary>
        /// Carga en la variable LISTA de tipo valor/descripción los datos de los Lote
        /// </summary>
        private void BuscarTipoLote()
        {
            lista = RepositorioParametros.TiposLote.ToList();
            var bs = new BindingSource { DataSource = lista };
            sleTipoLote.Properties.DataSource = bs;
            // ValueMember is TipoLoteId, so the lookup's EditValue holds the selected type's id,
            // which GetQuery parses as an int. The display text is what goes into the filter
            // summary.
            sleTipoLote.Properties.DisplayMember = "Descripcion";
            sleTipoLote.Properties.ValueMember = "TipoLoteId";

            // Only the description column is visible in the popup; the id column is added as a
            // field and is not shown.
            sleTipoLote.Properties.View.Columns.AddVisible("Descripcion").Caption = "Tipo";
            sleTipoLote.Properties.View.Columns.AddField("TipoLoteId").Caption = "TipoLoteId";
        }

        /// <summary>
        /// Función que notifica un cambio en el modelo para poder habilitar el botón "Aplicar"
        /// </summary>        
        private void StateModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reenvía el evento StateChanged
            StateChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Función que devuelve el listado de filtros aplicados, se llama desde cada FRM parcial de tipo Búsqueda
        /// Devuelve una lista de strings, y luego se asigna al campo modelo ListaFiltrosAplicados
        /// </summary>
        /// <returns></returns>
        public List<string> ObtenerFiltro()
        {
            // Returns the same list instance that GetQuery fills, so its content reflects the last
            // GetQuery call, including calls made by the background count.
            return FiltrosAplicados;
        }

        /// <summary>
        /// No se usa en este filtro; devuelve null
        /// </summary>
        /// <returns></returns>
        public int? ObtenerLote()
        {
            return null;
        }

        /// <summary>
        /// No se usa en este filtro; devuelve null
        /// </summary>
        /// <returns></returns>
        public List<int> ObtenerEvento()
        {
            return null;
        }

        /// <summary>
        /// No se usa en este filtro; devuelve DateTime.MinValue
        /// </summary>
        /// <returns></returns>
        public DateTime ObtenerFechaDesde()
        {
            return DateTime.MinValue;
        }

        /// <summary>
        /// No se usa en este filtro; devuelve DateTime.MinValue
        /// </summary>
        /// <returns></returns>
        public DateTime ObtenerFechaHasta()
        {
            return DateTime.MinValue;
        }

        /// <summary>
        /// No se usa en este filtro; devuelve null
        /// </summary>
        /// <returns></returns>
        public int? ObtenerEstado()
        {
            return null;
        }

        /// <summary>
        /// Función heredada de la interfaz que se usa únicamente en los filtros predeterminados
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public IQueryable<Lote> GetQueryInicial(IQueryable<Lote> query)
        {
            // Returns the incoming query untouched, so this filter adds no starting criteria; all
            // narrowing happens in GetQuery.
            var res = query;
            return res;
        }

        /// <summary>
        /// Función que agrega los distintos criterios de selección sobre la consulta principal, y va devolviendo acumulativamente la consulta modificada.
        /// </summary>
        /// <param name="query"></param>
        /// <returns>Consulta de tipo IQueryable</returns>
        public IQueryable<Lote> GetQuery(IQueryable<Lote> query)
        {
            // The list is cleared on every call and gets exactly one entry at the end, so repeated
            // calls never pile up summaries.
            filtrosAplicados.Clear();
            string total;
            var res = query;

            total = "Estado: Todos";
            if (rbActivos.Checked && !rbInactivos.Checked)
            {
                res = res.Where(p => p.Activo == true);
                total = "Estado: Activo";
            }
            if (rbInactivos.Checked && !rbActivos.Checked)
            {
                res = res.Where(p => p.Activo == false);
                total = "Estado: Inactivo";
            }


            // 0 means no type: a null or empty EditValue skips the parse, and any id not above
            // zero skips the type filter. int.Parse expects the numeric id supplied by
            // ValueMember.
            int idtipo = 0;

            if (sleTipoLote.EditValue != null && sleTipoLote.EditValue.ToString() != "")
            {
                idtipo = int.Parse(sleTipoLote.EditValue.ToString());
            }

            if (idtipo > 0)
            {
                res = res.Where(p => p.TipoLoteId == idtipo);
                // This part of the summary joins the layout caption with the lookup's display
                // text, not with the id.
                total = total + " / " + lciTipo.Text + ": " + sleTipoLote.Text;
            }
            var value = teNombre.Text?.ToString() ?? "";


            string nombre = value;
            // An empty description adds no filter. Otherwise the match ignores case and checks
            // only the start or the end of the text, not its middle: "te" keeps "Lote" because it
            // ends with "te", while "ot" drops it.
            if (nombre != "")
            {
                res = res.Where(p => p.Descripcion.ToLower().StartsWith(nombre.ToLower()) || p.Descripcion.ToLower().EndsWith(nombre.ToLower()));

                total = total + " / " + lciNombre.Text + ": " + teNombre.Text;
            }

            filtrosAplicados.Add(total);

            FiltrosAplicados = filtrosAplicados;

            return res;
        }

        /// <summary>
        /// Función que se utiliza para devolver el estado actual del modelo.
        /// </summary>
        /// <returns></returns>
        public byte[] GetState()
        {
            // Serialization of the nested model is handed to SerializationHelpers; SetState takes
            // this byte form back.
            var ms = DXApp.Helpers.SerializationHelpers.GetState(typeof(StateModel), stateModel);
            return ms;
        }

        /// <summary>
        /// Función que se utiliza para asignar al modelo el estado actual del modelo externo.
        /// </summary>
        /// <param name="state"></param>
        public void SetState(byte[] state)
        {
            // The local stateModel shadows the field, hence the explicit this. on each target
            // below. Values are copied one by one onto the existing instance so the editor
            // bindings stay attached. Each setter that receives a different value raises
            // PropertyChanged, which refreshes the bound editor and raises StateChanged.
            var stateModel = DXApp.Helpers.SerializationHelpers.SetState(typeof(StateModel), state);

            this.stateModel.ChequedNombre = ((StateModel)stateModel).ChequedNombre;
            this.stateModel.ChequedTipo = ((StateModel)stateModel).ChequedTipo;
            this.stateModel.ChequedEstado = ((StateModel)stateModel).ChequedEstado;
            this.stateModel.ChequedTodos = ((StateModel)stateModel).ChequedTodos;
            this.stateModel.ChequedActivo = ((StateModel)stateModel).ChequedActivo;
            this.stateModel.ChequedInactivo = ((StateModel)stateModel).ChequedInactivo;
            this.stateModel.EditValue = ((StateModel)stateModel).EditValue;
            this.stateModel.Nombre = ((StateModel)stateModel).Nombre;

        }

        #region|Lookup Control
        /// <summary>
        /// Delete closes the popup and clears the selection, which removes the type filter. Every
        /// key event is marked handled, not only Delete.
        /// </summary>
        private void sleTipoLote_KeyUp(object sender, KeyEventArgs e)
        {
            var combo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                combo.ClosePopup();
                combo.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Reacts only to the editor button whose Tag is "DELETE", created in InitializeComponent.
        /// Clearing EditValue raises EditValueChanged and so restarts the debounce.
        /// </summary>
        private void sleTipoLote_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var slookUp = (SearchLookUpEdit)sender;
            string button = Convert.ToString(e.Button.Tag);
            if (button == "DELETE")
            {
                sleTipoLote.EditValue = null;
                sleTipoLote.Text = null;
            }
        }
        #endregion


        /// <summary>
        /// Synchronous count on the caller's thread. It builds the same base query as
        /// EjecutarConsultaParcialAsync and applies GetQuery, which also rebuilds the summary. It
        /// then loads the matching rows and writes how many there are to the label.
        /// </summary>
        public void EjecutarQueryParcial()
        {
            using (var db = ConexionActual.CrearDbContext())
            {
                // The rows are only read, so proxy creation is turned off and the query is not
                // tracked.
                db.Configuration.ProxyCreationEnabled = false;

                IQueryable<Lote> query;

                // Base set: lots of the current establishment, ordered by description.
                query = db.Lotes
                                .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).OrderBy(x => x.Descripcion).AsNoTracking();

                query = GetQuery(query);
                labelControl1.Text = "Total: " + query.ToList().Count().ToString();
            }
        }

        private void ControlCambioValor(object sender, EventArgs e)
        {
            // Stop followed by Start resets the countdown. Typing five characters 100 ms apart
            // therefore yields a single query, 500 ms after the last keystroke.
            temporizadorConsulta.Stop();
            temporizadorConsulta.Start();
        }

        private void TemporizadorConsulta_Tick(object sender, EventArgs e)
        {
            // Stopped so that each quiet period fires only once; the next edit starts the timer
            // again.
            temporizadorConsulta.Stop();

            // Cancelar la tarea anterior si existe
            tokenCancelacion?.Cancel();

            tokenCancelacion = new CancellationTokenSource();
            // The method is async void, so this call returns at its first await and the label is
            // set later.
            EjecutarConsultaParcialAsync(tokenCancelacion.Token);
        }

        private async void EjecutarConsultaParcialAsync(CancellationToken token)
        {
            try
            {
                using (var db = ConexionActual.CrearDbContext())
                {
                    db.Configuration.ProxyCreationEnabled = false;

                    IQueryable<Lote> query = db.Lotes
                                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                        .OrderBy(x => x.Descripcion)
                                        .AsNoTracking();

                    // GetQuery runs here on the UI thread, before Task.Run, because it reads the
                    // editors and updates filtrosAplicados; only the database count moves to the
                    // thread pool.
                    query = GetQuery(query); // Método que aplica todos los filtros

                    // The token given to Task.Run only stops the work if it is cancelled before
                    // the work starts; a running Count is not interrupted, so the token is checked
                    // again after the await.
                    int resultado = await Task.Run(() =>
                    {
                        return query?.Count() ?? 0;
                    }, token);

                    token.ThrowIfCancellationRequested();
                    // After the await, execution is back on the UI thread's context, so the label
                    // can be set directly. The context is disposed only after this line, when the
                    // using block ends.
                    labelControl1.Text = $"Total: {resultado}";
                }
            }
            catch (OperationCanceledException)
            {
                // La consulta fue cancelada
            }
        }

        /// <summary>
        /// Serializable snapshot of the editor values. Each setter raises PropertyChanged only when
        /// the value actually changes, so assigning the same value triggers neither a binding
        /// refresh nor StateChanged.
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
                        OnPropertyChanged(nameof(ChequedNombre));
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
                        OnPropertyChanged(nameof(ChequedEstado));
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
                        OnPropertyChanged(nameof(ChequedTipo));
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
                    if (chequedInactivo != value)
                    {
                        chequedInactivo = value;
                        OnPropertyChanged(nameof(ChequedInactivo));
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
                        OnPropertyChanged(nameof(ChequedTodos));
                    }
                }
            }

            private int? editEvalue;

            [DataMember]
            public int? EditValue
            {
                get { return editEvalue; }
                set
                {
                    // Comparison of int? values: null against null counts as equal, and null
                    // against a number counts as different.
                    if (editEvalue != value)
                    {
                        editEvalue = value;
                        OnPropertyChanged(nameof(EditValue));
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
                        nombre = value;
                        OnPropertyChanged(nameof(Nombre));
                    }
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Every setter passes the property name explicitly, so CallerMemberName only matters
            /// for calls made without an argument.
            /// </summary>
            protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region|Component Designer generated code
        /// <summary>
        /// Standard designer disposal: the container is released only on explicit disposal, not
        /// from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the two state check boxes on top, the description and type editors
        /// below them, and the total label at the bottom. rbActivos starts checked. The lookup gets
        /// a second button tagged "DELETE", which sleTipoLote_Properties_ButtonClick handles. Both
        /// check boxes call ControlCambioValor on CheckedChanged.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.sleTipoLote = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rbActivos = new DevExpress.XtraEditors.CheckEdit();
            this.rbInactivos = new DevExpress.XtraEditors.CheckEdit();
            this.lcUnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTipo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipoLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbActivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbInactivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipo)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.teNombre);
            this.layoutControl1.Controls.Add(this.sleTipoLote);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.rbActivos);
            this.layoutControl1.Controls.Add(this.rbInactivos);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.lcUnico;
            this.layoutControl1.Size = new System.Drawing.Size(787, 160);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // teNombre
            // 
            this.teNombre.Location = new System.Drawing.Point(85, 28);
            this.teNombre.MaximumSize = new System.Drawing.Size(0, 24);
            this.teNombre.MinimumSize = new System.Drawing.Size(0, 24);
            this.teNombre.Name = "teNombre";
            this.teNombre.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teNombre.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.teNombre.Properties.Appearance.Options.UseFont = true;
            this.teNombre.Properties.Appearance.Options.UseForeColor = true;
            this.teNombre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teNombre.Size = new System.Drawing.Size(699, 24);
            this.teNombre.StyleController = this.layoutControl1;
            this.teNombre.TabIndex = 4;
            // 
            // sleTipoLote
            // 
            this.sleTipoLote.Location = new System.Drawing.Point(85, 56);
            this.sleTipoLote.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleTipoLote.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleTipoLote.Name = "sleTipoLote";
            this.sleTipoLote.Properties.AllowMouseWheel = false;
            this.sleTipoLote.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleTipoLote.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleTipoLote.Properties.Appearance.Options.UseFont = true;
            this.sleTipoLote.Properties.Appearance.Options.UseForeColor = true;
            this.sleTipoLote.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleTipoLote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleTipoLote.Properties.NullText = "";
            this.sleTipoLote.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleTipoLote.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleTipoLote_Properties_ButtonClick);
            this.sleTipoLote.Size = new System.Drawing.Size(699, 24);
            this.sleTipoLote.StyleController = this.layoutControl1;
            this.sleTipoLote.TabIndex = 5;
            this.sleTipoLote.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTipoLote_KeyUp);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(3, 84);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(136, 16);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 63;
            this.labelControl1.Text = "Total: ";
            // 
            // rbActivos
            // 
            this.rbActivos.EditValue = true;
            this.rbActivos.Location = new System.Drawing.Point(3, 3);
            this.rbActivos.Name = "rbActivos";
            this.rbActivos.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.rbActivos.Properties.Appearance.Options.UseFont = true;
            this.rbActivos.Properties.Caption = "Activos";
            this.rbActivos.Size = new System.Drawing.Size(76, 20);
            this.rbActivos.StyleController = this.layoutControl1;
            this.rbActivos.TabIndex = 65;
            this.rbActivos.CheckedChanged += new System.EventHandler(this.ControlCambioValor);
            // 
            // rbInactivos
            // 
            this.rbInactivos.Location = new System.Drawing.Point(83, 3);
            this.rbInactivos.Name = "rbInactivos";
            this.rbInactivos.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.rbInactivos.Properties.Appearance.Options.UseFont = true;
            this.rbInactivos.Properties.Caption = "Inactivos";
            this.rbInactivos.Size = new System.Drawing.Size(88, 20);
            this.rbInactivos.StyleController = this.layoutControl1;
            this.rbInactivos.TabIndex = 64;
            this.rbInactivos.CheckedChanged += new System.EventHandler(this.ControlCambioValor);
            // 
            // lcUnico
            // 
            this.lcUnico.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcUnico.GroupBordersVisible = false;
            this.lcUnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.lciNombre,
            this.lciTipo});
            this.lcUnico.Name = "Root";
            this.lcUnico.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcUnico.Size = new System.Drawing.Size(787, 160);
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
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 81);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem8.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem8.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem8.Size = new System.Drawing.Size(785, 77);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem4.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItem4.Control = this.rbActivos;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(80, 25);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(80, 25);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem4.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem4.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem4.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem4.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem4.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem4.Size = new System.Drawing.Size(80, 25);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItem1.Control = this.rbInactivos;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(80, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(92, 25);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(92, 25);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem1.Size = new System.Drawing.Size(705, 25);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // lciNombre
            // 
            this.lciNombre.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNombre.AppearanceItemCaption.Options.UseFont = true;
            this.lciNombre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNombre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNombre.Control = this.teNombre;
            this.lciNombre.Location = new System.Drawing.Point(0, 25);
            this.lciNombre.Name = "lciNombre";
            this.lciNombre.Size = new System.Drawing.Size(785, 28);
            this.lciNombre.Text = "Descripción:";
            this.lciNombre.TextSize = new System.Drawing.Size(70, 16);
            // 
            // lciTipo
            // 
            this.lciTipo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTipo.AppearanceItemCaption.Options.UseFont = true;
            this.lciTipo.Control = this.sleTipoLote;
            this.lciTipo.Location = new System.Drawing.Point(0, 53);
            this.lciTipo.Name = "lciTipo";
            this.lciTipo.Size = new System.Drawing.Size(785, 28);
            this.lciTipo.Text = "Tipo:";
            this.lciTipo.TextSize = new System.Drawing.Size(70, 16);
            // 
            // UCFiltrosLote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCFiltrosLote";
            this.Size = new System.Drawing.Size(787, 160);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTipoLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbActivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbInactivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTipo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
