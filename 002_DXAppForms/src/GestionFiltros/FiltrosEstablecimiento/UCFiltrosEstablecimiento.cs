/*
 * Filters a query of Establecimiento rows from a panel of lookups (country, province, city,
 * owner), two text boxes (name, number) and two Activos/Inactivos check boxes, and shows how many
 * rows match. Each editor is two-way bound to one nested StateModel instance; its property changes
 * are forwarded as StateChanged, and GetState/SetState turn that model into bytes and back.
 * GetQuery reads the editors, adds Where clauses to the incoming IQueryable and writes a one-line
 * summary into FiltrosAplicados. Edits restart a 500 ms timer, and each run of
 * TemporizadorConsulta_Tick cancels the previous background count before starting a new one that
 * writes "Total: n" to the label. Lookup rows come from RepositorioParametros and are loaded once,
 * in the constructor.
 */
using CDatos.DataModel;
using DevExpress.XtraEditors.Controls;
using DXApp.Forms.GestionFiltros.Interfaces;
using DXApp.Helpers;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionFiltros.FiltrosEstablecimiento
{
    public partial class UCFiltrosEstablecimiento : DevExpress.XtraEditors.XtraUserControl, IFiltroBusqueda<Establecimiento>, INonGenericFiltroFrmBusqueda
    {
        #region ATRIBUTOS
        /// <summary>
        /// Belongs to the latest background count; each new run cancels it and replaces it, so only
        /// the newest count may write the total label.
        /// </summary>
        private System.Threading.CancellationTokenSource tokenCancelacion;
        /// <summary>
        /// Debounce timer: ControlCambioValor restarts it and TemporizadorConsulta_Tick stops it,
        /// so it fires once per pause in editing rather than every interval.
        /// </summary>
        private System.Windows.Forms.Timer temporizadorConsulta;
        #endregion

        /// <summary>
        /// Backing list for FiltrosAplicados; GetQuery clears and refills it in place, so after
        /// each call it holds exactly one summary string.
        /// </summary>
        private List<String> filtrosAplicados { get; set; }

        /// <summary>
        /// Every binding made in the constructor points at this one instance, so SetState copies
        /// values into it; a new instance would leave the editors bound to the old one.
        /// </summary>
        private readonly StateModel stateModel;
        /// <summary>
        /// Rows most recently loaded into each lookup; the Buscar methods reassign these fields and
        /// bind them through new BindingSource objects, so the lists made in
        /// InicializarListaDeEntidades are only the first, empty data sources.
        /// </summary>
        private List<Ciudad> listaCiudades;
        private List<Provincia> listaProvincias;
        private List<Pais> listaPaices;
        List<Propietario> lista;

        /// <summary>
        /// Raised for every PropertyChanged of the state model, with this control as sender and the
        /// original PropertyChangedEventArgs, so listeners can tell which filter value changed.
        /// </summary>
        public event EventHandler StateChanged;
        public UCFiltrosEstablecimiento()
        {
            // Must run first: it creates the editors that the list setup, loaders and bindings
            // below dereference.
            InitializeComponent();
            this.stateModel = new StateModel();
            InicializarListaDeEntidades();
            this.listaCiudades.Clear();
            this.listaProvincias.Clear();
            this.listaPaices.Clear();

            this.lista.Clear();
            this.BuscarPropietario();

            this.BuscarPais();

            // Provinces load only when at least one country exists, and cities only when provinces
            // exist; -1 loads every row with no parent filter. With no countries, the province and
            // city editors keep the empty lists from InicializarListaDeEntidades and get no
            // columns.
            if (this.listaPaices.Count > 0)
            {
                this.BuscarProvincia(-1);
                if (this.listaProvincias.Count > 0)
                    this.BuscarCiudad(-1);
            };



            // Formatting is enabled on the lookup bindings so the editor's object EditValue is
            // converted to and from the model's Int32?; OnPropertyChanged pushes each selection to
            // the model at once instead of on validation.
            sleCiudad.DataBindings.Add("EditValue", this.stateModel, "EditValueCiudad", true, DataSourceUpdateMode.OnPropertyChanged);
            sleProvincia.DataBindings.Add("EditValue", this.stateModel, "EditValueProvincia", true, DataSourceUpdateMode.OnPropertyChanged);
            slePais.DataBindings.Add("EditValue", this.stateModel, "EditValuePais", true, DataSourceUpdateMode.OnPropertyChanged);
            slePropietario.DataBindings.Add("EditValue", this.stateModel, "EditValuePropietario", true, DataSourceUpdateMode.OnPropertyChanged);


            // These write each keystroke to the model, so StateChanged fires per character while
            // the count itself waits for the timer.
            teNombre.DataBindings.Add("Text", this.stateModel, "Nombre", false, DataSourceUpdateMode.OnPropertyChanged);
            teNumero.DataBindings.Add("Text", this.stateModel, "Numero", false, DataSourceUpdateMode.OnPropertyChanged);

            rbActivos.DataBindings.Add("Checked", this.stateModel, "ChequedActivo", false, DataSourceUpdateMode.OnPropertyChanged);
            rbInactivos.DataBindings.Add("Checked", this.stateModel, "ChequedInactivo", false, DataSourceUpdateMode.OnPropertyChanged);

            // From here on, every model change, whether it comes from a control or from SetState,
            // is forwarded as StateChanged.
            this.stateModel.PropertyChanged += StateModel_PropertyChanged;

            // Inicializar el temporizador
            temporizadorConsulta = new System.Windows.Forms.Timer();
            // Each restart begins a fresh wait: five keystrokes 100 ms apart give a single tick
            // 500 ms after the last one.
            temporizadorConsulta.Interval = 500; // Retrasa 500ms
            temporizadorConsulta.Tick += TemporizadorConsulta_Tick;

            // The designer also wires the lookups straight to TemporizadorConsulta_Tick, so a
            // lookup change counts at once and then again after the pause; the text boxes are
            // wired only here and are counted only after the pause, and the check boxes only
            // directly.
            sleCiudad.EditValueChanged += ControlCambioValor;




            // Suscribirse al evento EditValueChanged de los controles
            slePropietario.EditValueChanged += ControlCambioValor;
            sleProvincia.EditValueChanged += ControlCambioValor;
            slePais.EditValueChanged += ControlCambioValor;
            teNombre.EditValueChanged += ControlCambioValor;
            teNumero.EditValueChanged += ControlCambioValor;



        }

        /// <summary>
        /// Gives every editor an empty list as data source before any load and creates the summary
        /// list that GetQuery clears; the constructor calls it before the loaders.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            this.filtrosAplicados = new List<string>();

            this.listaCiudades = new List<Ciudad>();
            this.sleCiudad.Properties.DataSource = this.listaCiudades;


            this.listaPaices = new List<Pais>();

            this.slePais.Properties.DataSource = this.listaPaices;

            this.listaProvincias = new List<Provincia>();


            this.sleProvincia.Properties.DataSource = this.listaProvincias;

            this.lista = new List<Propietario>();

            this.slePropietario.Properties.DataSource = this.lista;
        }

        /// <summary>
        /// Clearing columns and data source first keeps columns from piling up and detaches the old
        /// rows before new ones bind. A positive id keeps only cities whose ProvinciaId matches,
        /// e.g. 4 keeps the cities of province 4; zero or negative loads all. CiudadId becomes the
        /// EditValue that GetQuery parses back.
        /// </summary>
        private void BuscarCiudad(int IDProvicia)
        {
            this.sleCiudad.Properties.Columns.Clear();
            this.sleCiudad.Properties.DataSource = null;

            if (IDProvicia > 0)
                this.listaCiudades = Negocio.Clases.RepositorioParametros.Ciudades.Where(c => c.ProvinciaId == IDProvicia).ToList();
            else
                this.listaCiudades = Negocio.Clases.RepositorioParametros.Ciudades.ToList();

            var source = new BindingSource
            {
                DataSource = this.listaCiudades
            };

            this.sleCiudad.Properties.DataSource = source;
            this.sleCiudad.Properties.DisplayMember = "Descripcion";
            this.sleCiudad.Properties.ValueMember = "CiudadId";

            this.sleCiudad.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Ciudad"));



        }

        /// <summary>
        /// Same pattern as BuscarCiudad one level up: a positive country id keeps provinces whose
        /// PaisId matches, any other value loads all, and ProvinciaId becomes the EditValue.
        /// </summary>
        private void BuscarProvincia(int IdPais)
        {
            this.sleProvincia.Properties.Columns.Clear();
            this.sleProvincia.Properties.DataSource = null;

            if (IdPais > 0)
                this.listaProvincias = Negocio.Clases.RepositorioParametros.Provincias.Where(c => c.PaisId == IdPais).ToList();
            else
                this.listaProvincias = Negocio.Clases.RepositorioParametros.Provincias.ToList();


            var source = new BindingSource
            {
                DataSource = this.listaProvincias
            };

            this.sleProvincia.Properties.DataSource = source;
            this.sleProvincia.Properties.DisplayMember = "Descripcion";
            this.sleProvincia.Properties.ValueMember = "ProvinciaId";
            this.sleProvincia.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Provincia"));

        }

        /// <summary>
        /// Countries have no parent, so the whole Paises collection is bound; PaisId is the value
        /// GetQuery reads.
        /// </summary>
        private void BuscarPais()
        {

            this.slePais.Properties.Columns.Clear();
            this.slePais.Properties.DataSource = null;
            this.listaPaices = Negocio.Clases.RepositorioParametros.Paises;

            var source = new BindingSource
            {
                DataSource = this.listaPaices
            };

            this.slePais.Properties.DataSource = source;
            this.slePais.Properties.DisplayMember = "Descripcion";
            this.slePais.Properties.ValueMember = "PaisId";

            this.slePais.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "País"));
        }

        /// <summary>
        /// The owner editor is a SearchLookUpEdit, so its columns go into the popup GridView rather
        /// than LookUp columns; only Nombre is added visible, PropietarioId as a field that backs
        /// ValueMember. Called once, from the constructor.
        /// </summary>
        private void BuscarPropietario()
        {
            lista = Negocio.Clases.RepositorioParametros.Propietarios.ToList();

            var source = new BindingSource
            {
                DataSource = lista
            };

            this.slePropietario.Properties.DataSource = source;
            this.slePropietario.Properties.DisplayMember = "Nombre";
            this.slePropietario.Properties.ValueMember = "PropietarioId";

            this.slePropietario.Properties.View.Columns.AddVisible("Nombre").Caption = "Nombre Propietario";
            this.slePropietario.Properties.View.Columns.AddField("PropietarioId").Caption = "PropietarioId";
        }

        private void StateModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // With no subscriber this is a no-op.
            StateChanged?.Invoke(this, e);
        }

        /// <summary>
        /// The setter keeps the current list when handed the same reference, so GetQuery's
        /// self-assignment changes nothing.
        /// </summary>
        public List<string> FiltrosAplicados
        {
            get { return this.filtrosAplicados; }
            set
            {
                if (this.filtrosAplicados != value)
                {
                    this.filtrosAplicados = value;
                }
            }
        }

        /// <summary>
        /// Returns the live list, not a copy; its single entry is whatever the last GetQuery wrote.
        /// </summary>
        public List<string> ObtenerFiltro()
        {

            return this.FiltrosAplicados;
        }

        /// <summary>
        /// This filter has no lot, event, date or state selection; these interface members always
        /// answer null or DateTime.MinValue.
        /// </summary>
        public int? ObtenerLote()
        { return null; }
        public List<int> ObtenerEvento()
        { return null; }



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
        /// No base restriction: the incoming query comes back unchanged and all filtering happens
        /// in GetQuery.
        /// </summary>
        public IQueryable<Establecimiento> GetQueryInicial(IQueryable<Establecimiento> query)
        {
            IQueryable<Establecimiento> queryIncial = query;
            return queryIncial;
        }

        /// <summary>
        /// Obtenemos la consulta con los filtros
        /// </summary>
        /// <param name="query">Consulta existente</param>
        /// <returns>Nueva consulta con filtros</returns>
        public IQueryable<Establecimiento> GetQuery(IQueryable<Establecimiento> query)
        {
            // Builds query and summary together: the summary starts with the state part and each
            // applied filter appends " / caption: shown text".
            string _lblfiltro = "";
            this.filtrosAplicados.Clear();
            IQueryable<Establecimiento> queryEstablecimiento = query;
            _lblfiltro = "Estado: Todos";


            if (rbActivos.Checked && !rbInactivos.Checked)
            {
                queryEstablecimiento = queryEstablecimiento.Where(p => p.Activo == true);
                _lblfiltro = "Estado: Activo";
            }
            if (!rbActivos.Checked && rbInactivos.Checked)
            {
                queryEstablecimiento = queryEstablecimiento.Where(p => p.Activo == false);
                _lblfiltro = "Estado: Inactivo";
            }

            // Each id starts at 0 and is parsed only from a non-empty EditValue, which holds the
            // lookup's ValueMember id; 0 means nothing selected.
            int idCiudad = 0;
            if (sleCiudad.Text != null)
            {
                if (sleCiudad.EditValue != null && sleCiudad.EditValue.ToString() != "")
                {
                    idCiudad = int.Parse(sleCiudad.EditValue.ToString());
                }
            }
            int idProvincia = 0;
            if (sleProvincia.Text != null)
            {
                if (sleProvincia.EditValue != null && sleProvincia.EditValue.ToString() != "")
                {
                    idProvincia = int.Parse(sleProvincia.EditValue.ToString());
                }
            }
            int idPais = 0;
            if (slePais.Text != null)
            {
                if (slePais.EditValue != null && slePais.EditValue.ToString() != "")
                {
                    idPais = int.Parse(slePais.EditValue.ToString());
                }
            }

            // Only the most specific place filter applies: city wins over province, province over
            // country. E.g. city 0, province 7, country 3 filters on Ciudad.ProvinciaId == 7,
            // ignores the country, and the summary names only the province.
            if (idCiudad > 0)
            {
                queryEstablecimiento = queryEstablecimiento.Where(p => p.CiudadId == idCiudad);
                _lblfiltro = _lblfiltro + " / " + lciCiudad.Text + ": " + sleCiudad.Text;
            }
            else if (idProvincia > 0)
            {
                // Province and country filters go through the Ciudad navigation, matching
                // establishments by their city's province and that province's country.
                queryEstablecimiento = queryEstablecimiento.Where(p => p.Ciudad.ProvinciaId == idProvincia);
                _lblfiltro = _lblfiltro + " / " + lciProvincia.Text + ": " + sleProvincia.Text;
            }
            else if (idPais > 0)
            {
                queryEstablecimiento = queryEstablecimiento.Where(p => p.Ciudad.Provincia.PaisId == idPais);
                _lblfiltro = _lblfiltro + " / " + lciPais.Text + ": " + slePais.Text;
            }


            // The owner check compares Text with "" rather than null, unlike the place lookups; a
            // positive id then adds an exact PropietarioId match.
            int idpropietario = 0;
            if (slePropietario.Text != "")
            {
                if (slePropietario.EditValue != null && slePropietario.EditValue.ToString() != "")
                {
                    idpropietario = int.Parse(slePropietario.EditValue.ToString());
                }

            }


            if (idpropietario > 0)
            {
                queryEstablecimiento = queryEstablecimiento.Where(p => p.PropietarioId == idpropietario);
                _lblfiltro = _lblfiltro + " / " + lciPropietario.Text + ": " + slePropietario.Text;
            }

            // Número must match exactly, case and spaces included; an empty box adds no condition.
            string numero = teNumero.Text == null ? "" : teNumero.Text.ToString();
            if (numero != "")
            {
                queryEstablecimiento = queryEstablecimiento.Where(p => p.Numero == numero);
                _lblfiltro = _lblfiltro + " / " + lciNumero.Text + ": " + teNumero.Text;
            }

            string nombre = teNombre.Text == null ? "" : teNombre.Text.ToString();
            if (nombre != "")
            {
                // Case-insensitive match at either end of the name, not anywhere inside: "san"
                // matches "San Juan" and "Hassan" but not "Los Santos".
                queryEstablecimiento = queryEstablecimiento.Where(p => p.Nombre.ToLower().StartsWith(nombre.ToLower()) ||
                p.Nombre.ToLower().EndsWith(nombre.ToLower()));
                _lblfiltro = _lblfiltro + " / " + lciNombre.Text + ": " + teNombre.Text;
            }


            // One summary string per call, added after the Clear at the top.
            this.filtrosAplicados.Add(_lblfiltro);
            this.FiltrosAplicados = this.filtrosAplicados;

            return queryEstablecimiento;
        }

        public byte[] GetState()
        {
            // Serializes every DataMember of the model under the StateModel type; SetState reads
            // these bytes back.
            var estado = DXApp.Helpers.SerializationHelpers.GetState(typeof(StateModel), this.stateModel);
            return estado;
        }

        public void SetState(byte[] state)
        {
            // Deserializes bytes from GetState, then copies values through the setters, so each
            // changed value raises PropertyChanged, updates its bound editor and raises
            // StateChanged. ChequedTodos is not copied.
            var newState = (StateModel)DXApp.Helpers.SerializationHelpers.SetState(typeof(StateModel), state);
            this.stateModel.ChequedNombre = newState.ChequedNombre;
            this.stateModel.ChequedUbicacion = newState.ChequedUbicacion;
            this.stateModel.ChequedEstado = newState.ChequedEstado;

            this.stateModel.EditValueCiudad = newState.EditValueCiudad;
            this.stateModel.EditValuePais = newState.EditValuePais;
            this.stateModel.EditValueProvincia = newState.EditValueProvincia;

            this.stateModel.ChequedActivo = newState.ChequedActivo;
            this.stateModel.ChequedInactivo = newState.ChequedInactivo;
            this.stateModel.EditValuePropietario = newState.EditValuePropietario;
            this.stateModel.Numero = newState.Numero;
            this.stateModel.Nombre = newState.Nombre;


        }



        /// <summary>
        /// Delete closes the popup and clears the selection; the null EditValue reaches the model
        /// through the binding. e.Handled is set for every key, not only Delete.
        /// </summary>
        private void slePais_KeyUp(object sender, KeyEventArgs e)
        {

            DevExpress.XtraEditors.LookUpEdit cbo = sender as DevExpress.XtraEditors.LookUpEdit;


            if (e.KeyCode == Keys.Delete)
            {
                cbo.ClosePopup();
                cbo.EditValue = null;

            }
            e.Handled = true;
        }

        /// <summary>
        /// Same Delete handling as slePais_KeyUp, for the province lookup.
        /// </summary>
        private void sleProvincia_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit cbo = sender as DevExpress.XtraEditors.LookUpEdit;


            if (e.KeyCode == Keys.Delete)
            {
                cbo.ClosePopup();
                cbo.EditValue = null;

            }
            e.Handled = true;
        }

        /// <summary>
        /// Same Delete handling as slePais_KeyUp, for the city lookup.
        /// </summary>
        private void sleCiudad_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit cbo = sender as DevExpress.XtraEditors.LookUpEdit;


            if (e.KeyCode == Keys.Delete)
            {
                cbo.ClosePopup();
                cbo.EditValue = null;

            }
            e.Handled = true;
        }

        /// <summary>
        /// Same as the LookUpEdit handlers but cast to SearchLookUpEdit, which the owner editor is;
        /// with any other sender the as-cast gives null.
        /// </summary>
        private void slePropietario_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit cbo = sender as DevExpress.XtraEditors.SearchLookUpEdit;


            if (e.KeyCode == Keys.Delete)
            {
                cbo.ClosePopup();
                cbo.EditValue = null;

            }
            e.Handled = true;
        }

        private void sleProvincia_EditValueChanged(object sender, EventArgs e)
        {
        }


        private void slePais_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The designer gives each lookup's Delete button the tag "DELETE"; the combo button has
        /// none, so its click falls through the switch. Clearing EditValue and Text empties the
        /// editor and, through the binding, the model.
        /// </summary>
        private void sleCiudad_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit cbo = (DevExpress.XtraEditors.LookUpEdit)sender;

            string tag = System.Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                case "DELETE":
                    this.sleCiudad.EditValue = null;
                    this.sleCiudad.Text = null;
                    break;
            }
        }

        /// <summary>
        /// Same as sleCiudad_Properties_ButtonClick, for the province lookup.
        /// </summary>
        private void sleProvincia_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit cbo = (DevExpress.XtraEditors.LookUpEdit)sender;

            string tag = System.Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                case "DELETE":
                    this.sleProvincia.EditValue = null;
                    this.sleProvincia.Text = null;

                    break;
            }
        }

        /// <summary>
        /// Same as sleCiudad_Properties_ButtonClick, for the country lookup.
        /// </summary>
        private void slePais_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit cbo = (DevExpress.XtraEditors.LookUpEdit)sender;

            string tag = System.Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                case "DELETE":
                    this.slePais.EditValue = null;
                    this.slePais.Text = null;
                    break;
            }
        }

        /// <summary>
        /// Same as the other ButtonClick handlers, cast to SearchLookUpEdit for the owner editor.
        /// </summary>
        private void slePropietario_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit cbo = (DevExpress.XtraEditors.SearchLookUpEdit)sender;

            string tag = System.Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                case "DELETE":
                    this.slePropietario.EditValue = null;
                    this.slePropietario.Text = null;
                    break;
            }
        }

        /// <summary>
        /// Synchronous count on the calling thread with its own context; ToList loads every
        /// matching row before counting, whereas EjecutarConsultaParcialAsync sends Count() to the
        /// database.
        /// </summary>
        public void EjecutarQueryParcial()
        {
            using (var ctx = CDatos.ConexionActual.CrearDbContext())
            {
                // Rows are only counted, never edited, so the context needs neither proxies nor
                // change tracking (AsNoTracking below).
                ctx.Configuration.ProxyCreationEnabled = false;

                var queryInicial = ctx.Establecimientos
                         .OrderBy(x => x.Nombre).AsNoTracking();

                queryInicial = this.GetQuery(queryInicial);

                this.labelControl1.Text = "Total: " + queryInicial.ToList().Count.ToString();

            }
        }

        /// <summary>
        /// Stop then Start restarts the 500 ms countdown, so each new edit pushes the tick back.
        /// </summary>
        private void ControlCambioValor(object sender, EventArgs e)
        {
            // Reinicia el temporizador
            temporizadorConsulta.Stop();
            temporizadorConsulta.Start();
        }



        /// <summary>
        /// Stopping first makes the timer fire once per pause instead of every 500 ms. The designer
        /// also attaches this method directly to EditValueChanged of the lookups and both check
        /// boxes, so the sender is not always the timer.
        /// </summary>
        private void TemporizadorConsulta_Tick(object sender, EventArgs e)
        {
            temporizadorConsulta.Stop();

            // Cancelar consulta anterior
            tokenCancelacion?.Cancel();
            // A fresh source per run; its token is checked after the count, so a result from a run
            // cancelled here is thrown away.
            tokenCancelacion = new System.Threading.CancellationTokenSource();

            // Not awaited: the method is async void, so the tick returns at once and the count
            // finishes later.
            EjecutarConsultaParcialAsync(tokenCancelacion.Token);
        }



        /// <summary>
        /// GetQuery runs here on the UI thread because it reads the editors; only Count() moves to
        /// the thread pool. The using block spans the await, so the context stays open until the
        /// count ends.
        /// </summary>
        private async void EjecutarConsultaParcialAsync(System.Threading.CancellationToken token)
        {
            try
            {
                using (var ctx = CDatos.ConexionActual.CrearDbContext())
                {
                    ctx.Configuration.ProxyCreationEnabled = false;

                    var query = ctx.Establecimientos
                        .OrderBy(x => x.Nombre)
                        .AsNoTracking();

                    query = GetQuery(query);  // Método que aplica los filtros

                    // The token given to Task.Run only stops the task if cancelled before it
                    // starts; a null query counts as 0.
                    int resultado = await Task.Run(() => query?.Count() ?? 0, token);
                    // If a newer run cancelled this one during the count, this throws and the
                    // catch drops the stale result, so an older total never overwrites a newer
                    // label.
                    token.ThrowIfCancellationRequested();

                    // Started from a WinForms event on the UI thread, the await resumes on that
                    // thread's synchronization context, so the label is set on its own thread.
                    labelControl1.Text = $"Total: {resultado}";
                }
            }
            catch (OperationCanceledException)
            {
                // Consulta cancelada, no hacer nada
            }
        }

        /// <summary>
        /// Serialized with DataContractSerializer through SerializationHelpers. Each setter raises
        /// PropertyChanged only when the value really changes, which keeps the two-way bindings
        /// from echoing a value back and forth.
        /// </summary>
        [DataContractAttribute]
        public class StateModel : INotifyPropertyChanged
        {
            private Boolean chequedNombre;
            /// <summary>
            /// Get or Set Chequeado Filtro Nombre
            /// </summary>
            [DataMember]
            public Boolean ChequedNombre
            {
                get
                {
                    return this.chequedNombre;
                }
                set
                {
                    if (this.chequedNombre != value)
                    {
                        this.chequedNombre = value;

                        this.OnPropertyChanged("ChequedNombre");
                    }
                }
            }
            private Boolean chequedEstado;
            /// <summary>
            /// Get or Set Chequeado Filtro Estado
            /// </summary>
            [DataMember]
            public Boolean ChequedEstado
            {
                get
                {
                    return this.chequedEstado;
                }
                set
                {
                    if (this.chequedEstado != value)
                    {
                        this.chequedEstado = value;

                        this.OnPropertyChanged("ChequedEstado");
                    }
                }
            }
            private Boolean chequedUbicacion;
            /// <summary>
            /// Get or Set Chequeado Filtro Ubicacion
            /// </summary>
            [DataMember]
            public Boolean ChequedUbicacion
            {
                get
                {
                    return this.chequedUbicacion;
                }
                set
                {
                    if (this.chequedUbicacion != value)
                    {
                        this.chequedUbicacion = value;

                        this.OnPropertyChanged("ChequedUbicacion");
                    }
                }
            }
            [DataMember]
            private Int32? editEvalueCiudad;
            /// <summary>
            /// Get or Set Valor de Combo
            /// </summary>
            [DataMember]
            public Int32? EditValueCiudad
            {
                get
                {
                    return this.editEvalueCiudad;
                }
                set
                {
                    if (this.editEvalueCiudad != value)
                    {
                        this.editEvalueCiudad = value;

                        this.OnPropertyChanged("EditValueCiudad");
                    }
                }
            }


            private Int32? editEvalueProvincia;
            /// <summary>
            /// Get or Set Valor de Combo
            /// </summary>
            [DataMember]
            public Int32? EditValueProvincia
            {
                get
                {
                    return this.editEvalueProvincia;
                }
                set
                {
                    if (this.editEvalueProvincia != value)
                    {
                        this.editEvalueProvincia = value;

                        this.OnPropertyChanged("EditValueProvincia");
                    }
                }
            }


            private Int32? editEvaluePais;
            /// <summary>
            /// Get or Set Valor de Combo
            /// </summary>
            [DataMember]
            public Int32? EditValuePais
            {
                get
                {
                    return this.editEvaluePais;
                }
                set
                {
                    if (this.editEvaluePais != value)
                    {
                        this.editEvaluePais = value;

                        this.OnPropertyChanged("EditValuePais");
                    }
                }
            }

            private Boolean chequedActivo;
            /// <summary>
            /// Get or Set Chequeado Filtro Estado Activo
            /// </summary>
            [DataMember]
            public Boolean ChequedActivo
            {
                get
                {
                    return this.chequedActivo;
                }
                set
                {
                    if (this.chequedActivo != value)
                    {
                        this.chequedActivo = value;

                        this.OnPropertyChanged("ChequedActivo");
                    }
                }
            }
            private Boolean chequedInactivo;
            /// <summary>
            /// Get or Set Chequeado Filtro Estado Inactivo
            /// </summary>
            [DataMember]
            public Boolean ChequedInactivo
            {
                get
                {
                    return this.chequedInactivo;
                }
                set
                {
                    if (this.chequedInactivo != value)
                    {
                        this.chequedInactivo = value;

                        this.OnPropertyChanged("ChequedInactivo");
                    }
                }
            }
            private Boolean chequedTodos;
            /// <summary>
            /// Get or Set Chequeado Filtro Estado Todos
            /// </summary>
            [DataMember]
            public Boolean ChequedTodos
            {
                get
                {
                    return this.chequedTodos;
                }
                set
                {
                    if (this.chequedTodos != value)
                    {
                        this.chequedTodos = value;

                        this.OnPropertyChanged("ChequedTodos");
                    }
                }
            }
            private Int32? editEvaluePropietario;
            /// <summary>
            /// Get or Set Valor de Combo
            /// </summary>
            [DataMember]
            public Int32? EditValuePropietario
            {
                get
                {
                    return this.editEvaluePropietario;
                }
                set
                {
                    if (this.editEvaluePropietario != value)
                    {
                        this.editEvaluePropietario = value;

                        this.OnPropertyChanged("EditValuePropietario");
                    }
                }
            }

            private String numero;
            /// <summary>
            /// Get or Set de String Numero
            /// </summary>
            [DataMember]
            public String Numero
            {
                get
                {
                    return this.numero;
                }
                set
                {
                    if (this.numero != value)
                    {
                        this.numero = value;

                        this.OnPropertyChanged("Numero");
                    }
                }
            }

            private string nombre;
            [DataMember]
            public string Nombre
            {
                get
                {
                    return this.nombre;
                }
                set
                {
                    if (this.nombre != value)
                    {
                        this.nombre = value;

                        this.OnPropertyChanged("Nombre");
                    }
                }
            }
            #region INotifyPropertyChanged implementation

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Setters pass explicit names; these must match the data members named in the
            /// constructor's bindings ("EditValueCiudad", "Nombre", ...), or the bound editor will
            /// not refresh.
            /// </summary>
            protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            #endregion



        }
    }
}
