/*
 * Builds the filter panel for searches over Propietario rows. GetQuery reads the status check
 * boxes, the country, province and city lookups and the number and name boxes, narrows an
 * IQueryable with them and records one readable description in FiltrosAplicados. Editor values are
 * two-way bound to a nested StateModel, whose PropertyChanged is re-raised as StateChanged and
 * whose contents GetState and SetState turn into bytes and back. Lookup lists come from
 * RepositorioParametros and are filled once in the constructor with all countries, provinces and
 * cities. Edits restart a 500 ms timer, whose Tick cancels any earlier count, reruns GetQuery,
 * counts in the background and writes the total into labelControl1; the designer also hooks that
 * Tick handler straight to the editors' change events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DXApp.Forms.GestionFiltros.Interfaces;
using Negocio.Clases;
using DevExpress.XtraEditors;
using DXApp.Helpers;
using System.Data.Entity;
using System.Threading.Tasks;
using CDatos;
using CDatos.DataModel;
using Negocio;

namespace DXApp.Forms.GestionFiltros.FiltrosPropietario
{
    public partial class UCFiltrosPropietario : DevExpress.XtraEditors.XtraUserControl, IFiltroBusqueda<Propietario>, INonGenericFiltroFrmBusqueda
    {
        // 1. Fuente única de verdad para el estado
        [DataContract]
        public class StateModel : INotifyPropertyChanged
        {
            /// <summary>
            /// Backing fields for the serialized filter state; the nullable ids stay null while no
            /// lookup row is picked.
            /// </summary>
            private bool chequedNombre;
            private bool chequedEstado;
            private bool chequedUbicacion;
            private int? editEvalueCiudad;
            private int? editEvalueProvincia;
            private int? editEvaluePais;
            private bool chequedActivo;
            private bool chequedInactivo;
            private bool chequedTodos;
            private string numero;
            private string nombre;

            /// <summary>
            /// Each setter below stores the value and raises PropertyChanged only when it differs,
            /// so assigning an equal value, as SetState may do, raises no event and therefore no
            /// StateChanged.
            /// </summary>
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

            /// <summary>
            /// Like ChequedNombre, ChequedUbicacion and ChequedTodos, this flag gets no editor
            /// binding in the constructor; it only travels through GetState and SetState.
            /// </summary>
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
            public bool ChequedUbicacion
            {
                get => chequedUbicacion;
                set
                {
                    if (chequedUbicacion != value)
                    {
                        chequedUbicacion = value;
                        OnPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// Bound to sleCiudad.EditValue, which holds the CiudadId of the chosen row, or null
            /// after Delete or the clear button.
            /// </summary>
            [DataMember]
            public int? EditValueCiudad
            {
                get => editEvalueCiudad;
                set
                {
                    if (editEvalueCiudad != value)
                    {
                        editEvalueCiudad = value;
                        OnPropertyChanged();
                    }
                }
            }

            [DataMember]
            public int? EditValueProvincia
            {
                get => editEvalueProvincia;
                set
                {
                    if (editEvalueProvincia != value)
                    {
                        editEvalueProvincia = value;
                        OnPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// Bound to slePais.EditValue, which holds a PaisId or null.
            /// </summary>
            [DataMember]
            public int? EditValuePais
            {
                get => editEvaluePais;
                set
                {
                    if (editEvaluePais != value)
                    {
                        editEvaluePais = value;
                        OnPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// Bound to rbActivos.Checked; together with ChequedInactivo it mirrors the two boxes
            /// that decide the Activo filter in GetQuery.
            /// </summary>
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
            /// Bound to teNumero.Text; GetQuery treats null and empty alike as no number filter.
            /// </summary>
            [DataMember]
            public string Numero
            {
                get => numero;
                set
                {
                    if (numero != value)
                    {
                        numero = value;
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
            /// CallerMemberName supplies the calling property's name, so each setter raises the
            /// event for itself without passing a string.
            /// </summary>
            protected void OnPropertyChanged([CallerMemberName] string propertyName = "") =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Created once in the constructor and never replaced, because the editor bindings hold
        /// this instance; SetState updates its properties instead.
        /// </summary>
        private readonly StateModel stateModel;
        /// <summary>
        /// Rows behind each lookup; the Buscar methods replace these references and wrap the new
        /// list in a fresh BindingSource.
        /// </summary>
        private List<Ciudad> listaCiudades;
        private List<Provincia> listaProvincias;
        private List<Pais> listaPaices;
        /// <summary>
        /// Source for the most recent background count; replaced on every Tick after the previous
        /// one is cancelled.
        /// </summary>
        private CancellationTokenSource tokenCancelacion;
        /// <summary>
        /// A WinForms timer, so Tick runs on the UI thread and GetQuery may read the editors
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer temporizadorConsulta;
        private List<string> filtrosAplicados { get; set; }
        /// <summary>
        /// Exposes the same list GetQuery clears and refills; the setter stores a new list only
        /// when the reference differs.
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

        // 2. Sincronización automática mediante data-binding
        private void StateModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Notifica a los suscriptores que el estado ha cambiado
            StateChanged?.Invoke(this, e);
        }

        public UCFiltrosPropietario()
        {
            // Must run first, since every later step touches the editors the designer creates.
            InitializeComponent();
            stateModel = new StateModel();

            // Assigns fresh empty lists as the lookups' data sources, so the Clear calls that
            // follow act on those empty lists.
            InicializarListaDeEntidades();

            // Limpia las variables asociadas a los LookUPEdit
            listaCiudades.Clear();
            listaProvincias.Clear();
            listaPaices.Clear();

            // Carga la lista de Paises
            BuscarPais();

            // Se carga las lista de los LookUPEdit de acuerdo a la entidad padre que contenga algún item 
            if (listaPaices.Count > 0)
            {
                // -1 is not above zero, so provinces and cities are loaded without a parent
                // filter; cities are loaded only when at least one province was found.
                BuscarProvincia(-1);
                if (listaProvincias.Count > 0)
                    BuscarCiudad(-1);
            }

            // Formatting is enabled so the binding converts between the lookup's object EditValue
            // and the int? property; OnPropertyChanged writes each change into stateModel at once
            // instead of waiting for validation.
            sleCiudad.DataBindings.Add("EditValue", stateModel, "EditValueCiudad",
            true, DataSourceUpdateMode.OnPropertyChanged);

            sleProvincia.DataBindings.Add("EditValue", stateModel, "EditValueProvincia",
                true, DataSourceUpdateMode.OnPropertyChanged);
            
            slePais.DataBindings.Add("EditValue", stateModel, "EditValuePais",
                true, DataSourceUpdateMode.OnPropertyChanged);

            // Text boxes bind with formatting off because both sides are strings.
            teNombre.DataBindings.Add("Text", stateModel, "Nombre",
                false, DataSourceUpdateMode.OnPropertyChanged);

            teNumero.DataBindings.Add("Text", stateModel, "Numero",
                false, DataSourceUpdateMode.OnPropertyChanged); 

            // Se carga la variables con los controles del estado
            rbActivos.DataBindings.Add("Checked", stateModel, "ChequedActivo",
                false, DataSourceUpdateMode.OnPropertyChanged);
            rbInactivos.DataBindings.Add("Checked", stateModel, "ChequedInactivo", false,
                DataSourceUpdateMode.OnPropertyChanged);

            // Subscribed after all bindings exist, so values moved while the bindings are being
            // created do not raise StateChanged.
            stateModel.PropertyChanged += StateModel_PropertyChanged;

            // Inicializar el temporizador y el eventod de los controles para la busqueda parcial
            temporizadorConsulta = new System.Windows.Forms.Timer
            {
                Interval = 500 // Medio segundo
            };
            // Tick is the delayed path; ControlCambioValor, attached below, restarts the timer on
            // each change.
            temporizadorConsulta.Tick += TemporizadorConsulta_Tick;

            // Configurar eventos de cambio de texto
            sleCiudad.EditValueChanged += ControlCambioValor;
            sleProvincia.EditValueChanged += ControlCambioValor;
            slePais.EditValueChanged += ControlCambioValor;
            teNombre.EditValueChanged += ControlCambioValor;
            teNumero.EditValueChanged += ControlCambioValor;
        }

        /// <summary>
        /// Must run before GetQuery, which calls Clear on filtrosAplicados and needs the list to
        /// exist.
        /// </summary>
        private void InicializarListaDeEntidades()
        {

            // Se inicializa las variables que guardara el filtro
            filtrosAplicados = new List<string>();

            // Se inicializa la variables y se le asigna al datasourse
            listaCiudades = new List<Ciudad>();
            sleCiudad.Properties.DataSource = listaCiudades;

            listaPaices = new List<Pais>();
            slePais.Properties.DataSource = listaPaices;

            listaProvincias = new List<Provincia>();
            sleProvincia.Properties.DataSource = listaProvincias;
        }

        // Busca las ciudades segun la provincia de la tabla 
        private void BuscarCiudad(int IDProvicia)
        {
            // Limpia las columnas del control y el datasource
            sleCiudad.Properties.Columns.Clear();
            // Columns and data source are cleared first so repeated calls keep a single
            // Descripcion column. A positive IDProvicia, say 3, keeps only cities with ProvinciaId
            // 3; 0 or -1 keeps every city.
            sleCiudad.Properties.DataSource = null;

            // Selecciona las ciudades segun la provincia 
            if (IDProvicia > 0)
                listaCiudades = RepositorioParametros.Ciudades.Where(c => c.ProvinciaId == IDProvicia).ToList();
            else
                listaCiudades = RepositorioParametros.Ciudades.ToList();


            // Crea el BindingSorce y el bindigsorce  
            BindingSource bindingSource = new BindingSource { DataSource = listaCiudades };
            // The lookup shows Descripcion and stores CiudadId as EditValue, which GetQuery later
            // parses as the city id.
            sleCiudad.Properties.DataSource = bindingSource;
            sleCiudad.Properties.DisplayMember = "Descripcion";
            sleCiudad.Properties.ValueMember = "CiudadId";

            // Se crea la columna del control
            sleCiudad.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Ciudad"));
        }

        // Busca las provincias segun el país de la tabla 
        private void BuscarProvincia(int IdPais)
        {
            // Same steps as BuscarCiudad: a positive IdPais keeps that country's provinces,
            // anything else keeps all, and ProvinciaId becomes the EditValue.
            sleProvincia.Properties.Columns.Clear();
            sleProvincia.Properties.DataSource = null;

            // Selecciona las provincias segun el país 
            if (IdPais > 0)
                listaProvincias = RepositorioParametros.Provincias.Where(c => c.PaisId == IdPais).ToList();
            else
                listaProvincias = RepositorioParametros.Provincias.ToList();

            // Crea el BindingSorce y el bindigsorce  
            BindingSource BindingProvicia = new BindingSource { DataSource = listaProvincias };
            sleProvincia.Properties.DataSource = BindingProvicia;
            sleProvincia.Properties.DisplayMember = "Descripcion";
            sleProvincia.Properties.ValueMember = "ProvinciaId";

            // Se crea la columna del control
            sleProvincia.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Provincia"));
        }

        // Busca las país de la tabla 
        private void BuscarPais()
        {
            // Countries are never filtered; whatever RepositorioParametros.Paises returns is used
            // directly, without the ToList the other two lookups call.
            slePais.Properties.Columns.Clear();
            slePais.Properties.DataSource = null;

            // Selecciona los países 
            listaPaices = RepositorioParametros.Paises;

            // Crea el BindingSorce y el bindigsorce  
            BindingSource BindingSourcePais = new BindingSource { DataSource = listaPaices };
            slePais.Properties.DataSource = BindingSourcePais;
            slePais.Properties.DisplayMember = "Descripcion";
            slePais.Properties.ValueMember = "PaisId";

            // Se crea la columna del control
            slePais.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "País"));
        }

        /// <summary>
        /// Raised from StateModel_PropertyChanged with the model's event args, so handlers learn
        /// which property changed while the sender is this control.
        /// </summary>
        public event EventHandler StateChanged;

        /// <summary>
        /// Turns the current StateModel into bytes through SerializationHelpers; the DataMember
        /// properties make up the contract.
        /// </summary>
        public byte[] GetState()
        {
            return SerializationHelpers.GetState(typeof(StateModel), stateModel);
        }
        public void SetState(byte[] state)
        {
            // Copies each property onto the existing stateModel rather than swapping the instance
            // the bindings use; each property that changes raises StateChanged and lets its bound
            // editor pick up the value.
            var deserializedState = (StateModel)SerializationHelpers.SetState(typeof(StateModel), state);
            stateModel.ChequedNombre = deserializedState.ChequedNombre;
            stateModel.ChequedUbicacion = deserializedState.ChequedUbicacion;
            stateModel.ChequedEstado = deserializedState.ChequedEstado;
            stateModel.EditValueCiudad = deserializedState.EditValueCiudad;
            stateModel.EditValuePais = deserializedState.EditValuePais;
            stateModel.EditValueProvincia = deserializedState.EditValueProvincia;
            stateModel.ChequedTodos = deserializedState.ChequedTodos;
            stateModel.ChequedActivo = deserializedState.ChequedActivo;
            stateModel.ChequedInactivo = deserializedState.ChequedInactivo;
            stateModel.Numero = deserializedState.Numero;
            stateModel.Nombre = deserializedState.Nombre;
        }

        /// <summary>
        /// Returns the description list from the latest GetQuery: empty before the first call and
        /// one entry after it.
        /// </summary>
        public List<string> ObtenerFiltro()
        {
            return FiltrosAplicados;
        }

        /// <summary>
        /// This filter supplies no lot, event, date range or state code, so these members return
        /// null or DateTime.MinValue.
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
        /// The initial query passes through unchanged; all narrowing happens in GetQuery.
        /// </summary>
        public IQueryable<Propietario> GetQueryInicial(IQueryable<Propietario> query)
        {
            var res = query;
            return res;
        }

        /// <summary>
        /// Reads the editors directly rather than stateModel, adds each filter as a Where without
        /// running the query, and rebuilds the one-line description.
        /// </summary>
        public IQueryable<Propietario> GetQuery(IQueryable<Propietario> query)
        {
            //Limpiamos filtros anteriores
            filtrosAplicados.Clear();

            var res = query;
            var estado = "Estado: Todos";
            if (rbActivos.Checked && !rbInactivos.Checked)
            {
                res = res.Where(p => p.Activo == true);
                estado = "Estado: Activo";
            }

            if (rbInactivos.Checked && !rbActivos.Checked)
            {
                res = res.Where(p => p.Activo == false);
                estado = "Estado: Inactivo";
            }

            int idCiudad = 0;
            // EditValue holds the lookup's ValueMember id, so its string form parses as an int;
            // null or empty leaves 0, meaning no filter, and a non-numeric value would make Parse
            // throw.
            if (sleCiudad.Text != null && sleCiudad.EditValue != null && sleCiudad.EditValue.ToString() != "")
            {
                idCiudad = Int32.Parse(sleCiudad.EditValue.ToString());
            }

            // provincia
            int idProvincia = 0;
            if (sleProvincia.Text != null && sleProvincia.EditValue != null && sleProvincia.EditValue.ToString() != "")
            {
                idProvincia = Int32.Parse(sleProvincia.EditValue.ToString());
            }

            // pais
            int idPais = 0;
            if (slePais.Text != null && slePais.EditValue != null && slePais.EditValue.ToString() != "")
            {
                idPais = Int32.Parse(slePais.EditValue.ToString());
            }

            // Only the most specific location applies: city over province over country. Example:
            // city 0, province 5, country 2 gives Where Ciudad.ProvinciaId == 5 and ignores the
            // country.
            if (idCiudad > 0)
            {
                res = res.Where(p => p.CiudadId == idCiudad);
                estado = estado + " / " + lciCiudad.Text + ": " + sleCiudad.Text;
            }
            else
            if (idProvincia > 0)
            {
                // The navigation through Ciudad is translated into the SQL query, so it works with
                // proxy creation off.
                res = res.Where(p => p.Ciudad.ProvinciaId == idProvincia);
                estado = estado + " / " + lciProvincia.Text + ": " + sleProvincia.Text;
            }
            else
            if (idPais > 0)
            {
                res = res.Where(p => p.Ciudad.Provincia.PaisId == idPais);
                estado = estado + " / " + lciPais.Text + ": " + slePais.Text;
            }

            //Numero
            string numero = teNumero.Text == null ? "" : teNumero.Text.ToString();
            // The number is compared for equality, not as a prefix or substring.
            if (numero != "")
            {
                res = res.Where(p => p.Numero == numero);
                estado = estado + " / " + lciNumero.Text + ": " + teNumero.Text;
            }

            //Nombre
            string nombre = teNombre.Text == null ? "" : teNombre.Text.ToString();
            if (nombre != "")
            {
                // A name matches when it starts or ends with the typed text, with both sides
                // lowered; text found only in the middle does not match. Example: "abc" matches
                // "abcd" and "zabc" but not "zabcd".
                res = res.Where(p => p.Nombre.ToLower().StartsWith(nombre.ToLower()) ||
                          p.Nombre.ToLower().EndsWith(nombre.ToLower()));
                estado = estado + " / " + lciNombre.Text + ": " + teNombre.Text;
            }


            // Se agrega a los filtros
            filtrosAplicados.Add(estado);

            // Se envian los filtros
            FiltrosAplicados = filtrosAplicados;

            // Returned unexecuted; the count methods below decide when it runs.
            return res;
        }

        /// <summary>
        /// Delete closes the popup and clears the selection, and the null value reaches stateModel
        /// through the binding; every key release is marked handled, not only Delete.
        /// </summary>
        private void slePais_KeyUp(object sender, KeyEventArgs e)
        {
            var control = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Same Delete handling as slePais_KeyUp, for the province lookup.
        /// </summary>
        private void sleProvincia_KeyUp(object sender, KeyEventArgs e)
        {
            var control = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
            e.Handled = true;
        }

        private void sleCiudad_KeyUp(object sender, KeyEventArgs e)
        {
            var control = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                control.ClosePopup();
                control.EditValue = null;
            }
            e.Handled = true;
        }

        private void sleProvincia_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void slePais_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void slePais_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit control = (LookUpEdit)sender;
            // Only the glyph button carries the DELETE tag set in the designer; the combo button
            // has no tag, Convert.ToString turns that into an empty string, and no case runs.
            var buttonTag = Convert.ToString(e.Button.Tag);
            switch (buttonTag)
            {
                case "DELETE":
                    // Clears both value and text so the editor shows nothing; the null value flows
                    // to EditValuePais through the binding.
                    slePais.EditValue = null;
                    slePais.Text = null;
                    break;
            }
        }

        private void sleProvincia_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit control = (LookUpEdit)sender;
            var buttonTag = Convert.ToString(e.Button.Tag);
            switch (buttonTag)
            {
                case "DELETE":
                    sleProvincia.EditValue = null;
                    sleProvincia.Text = null;
                    break;
            }
        }

        private void sleCiudad_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit control = (LookUpEdit)sender;
            var buttonTag = Convert.ToString(e.Button.Tag);
            switch (buttonTag)
            {
                case "DELETE":
                    sleCiudad.EditValue = null;
                    sleCiudad.Text = null;
                    break;
            }
        }

        // Consulta Parcial
        public void EjecutarQueryParcial()
        {
            // Blocking version of the count: it runs on the caller's thread and waits for the
            // database.
            using (Model db = ConexionActual.CrearDbContext())
            {

                // Desactiva el Proxy lazy loading.
                db.Configuration.ProxyCreationEnabled = false;

                // Query inicial para  datatable 
                var query = db.Propietarios.OrderBy(x => x.Nombre).AsNoTracking();
                query = GetQuery(query);

                // ToList loads every matching row into memory before counting, whereas the
                // background path counts in the query itself.
                labelControl1.Text = "Total: " + query.ToList().Count().ToString();
            }
        }


        private void QueryParcial_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stop then Start restarts the 500 ms interval, so a burst of edits yields one Tick.
        /// Example: four keystrokes 100 ms apart fire Tick about 500 ms after the fourth.
        /// </summary>
        private void ControlCambioValor(object sender, EventArgs e)
        {
            // Reiniciar el temporizador en cada cambio de texto
            temporizadorConsulta.Stop();
            temporizadorConsulta.Start();
        }

        //uso de tareas asincronizadas
        private void TemporizadorConsulta_Tick(object sender, EventArgs e)
        {
            // Detener el temporizador sincrónicamente para evitar ejecuciones repetidas
            temporizadorConsulta.Stop();

            // Cancelar operaciones previas
            tokenCancelacion?.Cancel();
            // Each run gets its own token; cancelling the previous source marks any count still
            // running as stale.
            tokenCancelacion = new CancellationTokenSource();

            // Ejecutar la consulta en un hilo de fondo
            EjecutarConsultaParcialAsync(tokenCancelacion.Token);
        }
        /// <summary>
        /// Called without await from the Tick handler; code before the first await runs on the UI
        /// thread.
        /// </summary>
        private async void EjecutarConsultaParcialAsync(CancellationToken token)
        {
            try
            {
                // Ejecución en segundo plano usando Task.Run
                int resultado;
                // GetQuery runs here on the UI thread because it reads the editors and the filter
                // list; only the Count moves to the thread pool, and the context stays open across
                // the await since the await sits inside the using.
                using (Model db = ConexionActual.CrearDbContext())
                {
                    db.Configuration.ProxyCreationEnabled = false;
                    var query = db.Propietarios.OrderBy(x => x.Nombre).AsNoTracking();
                    query = GetQuery(query);
                    // The token only keeps Task.Run from starting the work; a count already
                    // running finishes, which is why the check below is needed.
                    resultado = await Task.Run(() => query?.Count() ?? 0, token); // Pasamos el token para cancelación
                }

                // Discards a result whose token a newer Tick cancelled, so a slower, older count
                // cannot overwrite a newer total; the await resumed on the UI context, so the
                // label is set on the UI thread.
                token.ThrowIfCancellationRequested();
                // Actualiza la UI en el contexto principal
                labelControl1.Text = $"Total: {resultado}";
            }
            catch (OperationCanceledException)
            {
                // La tarea fue cancelada (normal en este flujo)
            }
        }
    }
}
