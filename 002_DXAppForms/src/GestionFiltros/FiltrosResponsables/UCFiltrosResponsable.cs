/*
 * Provides a WinForms filter panel for Responsable records. It turns the chosen estado, location,
 * actividad, numero and nombre into a filtered IQueryable, together with a one-line text
 * describing the filters applied. The pais, provincia, ciudad and actividad lookups are filled
 * from RepositorioParametros at construction. Every editor is bound to a nested StateModel, whose
 * changes are re-raised as StateChanged and which GetState and SetState serialize and restore.
 * Edits restart a 10 ms timer; its tick cancels any running count and starts a new one that shows
 * the matching total in a label.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Collections.Generic;

using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using DXApp.Helpers;
using DevExpress.XtraEditors.Controls;
using System.Threading;
using System.Threading.Tasks;
using DXApp.Forms.GestionFiltros.Interfaces;
using System.Data.Entity;
using Negocio.Clases;

namespace DXApp.Forms.GestionFiltros.FiltrosResponsables
{
    /// <summary>
    /// Serves as both the typed filter (IFiltroBusqueda of Responsable) and the non-generic one, so
    /// a search form can get the filtered query, the filter description and the saved state from
    /// the same instance.
    /// </summary>
    public class UCFiltrosResponsable : XtraUserControl, IFiltroBusqueda<Responsable>, INonGenericFiltroFrmBusqueda
    {
        /// <summary>
        /// Source for the count that is currently running; each tick cancels it before replacing
        /// it, so only the newest count may write the total label.
        /// </summary>
        private CancellationTokenSource tokenCancelacion;
        /// <summary>
        /// A Windows Forms timer, so Tick is raised on the UI thread, where GetQuery can read the
        /// editors directly.
        /// </summary>
        private System.Windows.Forms.Timer temporizadorConsulta;
        /// <summary>
        /// Holds the descriptions built by GetQuery; after each GetQuery call it contains exactly
        /// one string.
        /// </summary>
        private List<string> filtrosAplicados { get; set; }
        /// <summary>
        /// The editor bindings and the PropertyChanged subscription point at this instance, so it
        /// is never replaced; SetState copies values into it instead.
        /// </summary>
        private readonly StateModel stateModel;

        public event EventHandler StateChanged;

        /// <summary>
        /// Lookup source lists; the Buscar methods replace these fields with new lists, and the
        /// EditValueChanged handlers filter whatever list is current.
        /// </summary>
        List<Ciudad> listaCiudades;
        List<Provincia> listaProvincias;
        List<Pais> listaPaices;
        List<Actividad> listaActividades;


        #region Constructor
        /// <summary>
        /// Order matters: the designer controls must exist before the lists are bound to them, and
        /// the lookups get their data before the bindings and change handlers are attached.
        /// </summary>
        public UCFiltrosResponsable()
        {
            InitializeComponent();
            this.stateModel = new StateModel();
            InicializarListaDeEntidades();
            // The lists were just created empty; the Buscar calls below assign each field a new
            // list.
            listaCiudades.Clear(); listaProvincias.Clear(); listaPaices.Clear();listaActividades.Clear();
            BuscarActividad();
            BuscarPais();

            // Provincias and ciudades are loaded only when some pais exists, and ciudades only
            // when some provincia exists; -1 is not above zero, so it loads the full unfiltered
            // lists.
            if(listaPaices.Count>0)
            {
                BuscarProvincia(-1);
                if(listaProvincias.Count>0)
                    BuscarCiudad(-1);
            }


            // Each lookup's EditValue is bound two-way to a nullable int in StateModel, with
            // formatting enabled, and is pushed on every property change; the actividad lookup
            // uses the property named plainly EditValue.
            this.sleCiudad.DataBindings.Add("EditValue", this.stateModel, "EditValueCiudad", true, DataSourceUpdateMode.OnPropertyChanged);
            this.sleProvincia.DataBindings.Add("EditValue", this.stateModel, "EditValueProvincia", true, DataSourceUpdateMode.OnPropertyChanged);
            this.slePais.DataBindings.Add("EditValue", this.stateModel, "EditValuePais", true, DataSourceUpdateMode.OnPropertyChanged);
            this.sleActividad.DataBindings.Add("EditValue", this.stateModel, "EditValue", true, DataSourceUpdateMode.OnPropertyChanged);

            // Text boxes bind their Text to the string properties, so a cleared box writes an
            // empty or null string into the model.
            this.teNombre.DataBindings.Add("Text", this.stateModel, "Nombre", false, DataSourceUpdateMode.OnPropertyChanged);
            this.teNumero.DataBindings.Add("Text", this.stateModel, "Numero", false, DataSourceUpdateMode.OnPropertyChanged);

            // The two check editors bind Checked independently, so both can be true or both false;
            // GetQuery treats either case as no estado filter.
            this.rbActivos.DataBindings.Add("Checked", this.stateModel, "ChequedActivo", false, DataSourceUpdateMode.OnPropertyChanged);
            this.rbInactivos.DataBindings.Add("Checked", this.stateModel, "ChequedInactivo", false, DataSourceUpdateMode.OnPropertyChanged);

            // Forwarded to StateChanged by StateModel_PropertyChanged, so listeners learn about
            // each bound value that changes.
            this.stateModel.PropertyChanged += StateModel_PropertyChanged;

            // Configuro el temporizador
            temporizadorConsulta = new System.Windows.Forms.Timer();
            // A 10 ms wait: changes less than 10 ms apart restart the timer and produce a single
            // tick, e.g. keystrokes at 0 ms and 5 ms give one tick at about 15 ms.
            temporizadorConsulta.Interval = 10; // Tiempo de espera en milisegundos
            temporizadorConsulta.Tick += TemporizadorConsulta_Tick;

            // The lookups are also wired in InitializeComponent straight to
            // TemporizadorConsulta_Tick, which runs first because it was subscribed earlier. This
            // handler then restarts the timer, so a lookup change starts one count at once and
            // another 10 ms later, and the second cancels the first. The check editors are wired
            // only to the tick.
            this.sleCiudad.EditValueChanged += ControlCambioValor;
            this.sleProvincia.EditValueChanged += ControlCambioValor;
            this.slePais.EditValueChanged += ControlCambioValor;
            this.sleActividad.EditValueChanged += ControlCambioValor;
            this.teNombre.EditValueChanged += ControlCambioValor;
            this.teNumero.EditValueChanged += ControlCambioValor;

        }
        #endregion


        #region IFiltroBusqueda
        /// <summary>
        /// Creates empty lists and binds them as first data sources, so the lookups have a source
        /// before the Buscar methods run.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            filtrosAplicados = new List<string>();

            listaCiudades = new List<Ciudad>();
            this.sleCiudad.Properties.DataSource = listaCiudades;
            listaPaices = new List<Pais>();
            this.slePais.Properties.DataSource = listaPaices;

            listaProvincias = new List<Provincia>();
            this.sleProvincia.Properties.DataSource = listaProvincias;

            listaActividades = new List<Actividad>();
            this.sleActividad.Properties.DataSource = listaActividades;
        }

        #endregion

        #region Metodos de busquedas
        
        /// <summary>
        /// Reloads the ciudad lookup: an id above zero keeps only the ciudades of that provincia,
        /// and zero or below keeps all of them. The result replaces listaCiudades, which
        /// sleProvincia_EditValueChanged later filters in memory.
        /// </summary>
        private void BuscarCiudad(int IDProvicia)
        {
            // Columns and data source are cleared first; the column is added again at the end, so
            // repeated calls do not pile up duplicate columns.
            sleCiudad.Properties.Columns.Clear();
            this.sleCiudad.Properties.DataSource = null;
            if (IDProvicia > 0)
                listaCiudades = RepositorioParametros.Ciudades.Where(c => c.ProvinciaId == IDProvicia).ToList();
            else
                listaCiudades = RepositorioParametros.Ciudades.ToList();

            // Wrapping the list in a BindingSource gives the lookup a new source object on every
            // reload.
            BindingSource bSource = new BindingSource()
            {
                DataSource = listaCiudades
            };

            // The lookup shows Descripcion and stores CiudadId as its EditValue; GetQuery parses
            // that value back as an int.
            this.sleCiudad.Properties.DataSource = bSource;
            this.sleCiudad.Properties.DisplayMember = "Descripcion";
            this.sleCiudad.Properties.ValueMember = "CiudadId";
            this.sleCiudad.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Ciudad"));
        }


        
        /// <summary>
        /// Same as BuscarCiudad, one level up: a positive pais id keeps only that pais's
        /// provincias, and any other value loads all of them into listaProvincias.
        /// </summary>
        private void BuscarProvincia(int IdPais)
        {
            sleProvincia.Properties.Columns.Clear();
            this.sleProvincia.Properties.DataSource = null;
            if(IdPais > 0)
                listaProvincias = RepositorioParametros.Provincias.Where(c => c.PaisId == IdPais).ToList();
            else
                listaProvincias = RepositorioParametros.Provincias.ToList();

            BindingSource bSource = new BindingSource()
            {
                DataSource = listaProvincias
            };

            this.sleProvincia.Properties.DataSource = bSource;
            this.sleProvincia.Properties.DisplayMember = "Descripcion";
            this.sleProvincia.Properties.ValueMember = "ProvinciaId";
            this.sleProvincia.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Provincia"));
        }

        
        /// <summary>
        /// Unlike the other loaders there is no ToList here, so listaPaices refers to the
        /// repository's own Paises list rather than to a copy.
        /// </summary>
        private void BuscarPais()
        {
            slePais.Properties.Columns.Clear();
            this.slePais.Properties.DataSource = null;
            listaPaices = RepositorioParametros.Paises;

            BindingSource bSource = new BindingSource()
            {
                DataSource = listaPaices
            };

            this.slePais.Properties.DataSource = bSource;
            this.slePais.Properties.DisplayMember = "Descripcion";
            this.slePais.Properties.ValueMember = "PaisId";
            this.slePais.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "País"));
        }

        /// <summary>
        /// The actividad editor is a SearchLookUpEdit, so its columns live in the popup grid View:
        /// Descripcion is added visible and ActividadId only as a field. The ValueMember is
        /// ActividadId, so EditValue holds the id.
        /// </summary>
        private void BuscarActividad()
        {
            listaActividades = RepositorioParametros.Actividades.ToList();
            
            BindingSource bSource = new BindingSource()
            {
                DataSource = listaActividades
            };

            this.sleActividad.Properties.DataSource = bSource;
            this.sleActividad.Properties.DisplayMember = "Descripcion";
            this.sleActividad.Properties.ValueMember = "ActividadId";
            
            this.sleActividad.Properties.View.Columns.AddVisible("Descripcion").Caption = "Actividad";
            this.sleActividad.Properties.View.Columns.AddField("ActividadId").Caption = "ActividadId";
        }

        #endregion

        #region Eventos

        /// <summary>
        /// PropertyChangedEventArgs derives from EventArgs, so the cast always works, and a
        /// subscriber can cast back to read the property name.
        /// </summary>
        private void StateModel_PropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            this.StateChanged?.Invoke(this, (EventArgs)e);
        }

        
        /// <summary>
        /// The setter replaces the list only when handed a different instance; assigning the list
        /// it already holds changes nothing.
        /// </summary>
        public List<string> FiltrosAplicados
        {
            get
            {
                return this.filtrosAplicados;
            }

            set
            {
                if (this.filtrosAplicados != value)
                {
                    this.filtrosAplicados = value;
                }
            }
        }

        /// <summary>
        /// Returns the same list instance that GetQuery clears and refills, so a caller holding it
        /// sees the new description after the next GetQuery.
        /// </summary>
        public List<string> ObtenerFiltro()
        {
            return this.FiltrosAplicados;
        }

        /// <summary>
        /// This filter has no lote, evento or estado id to offer, so these return null; the date
        /// getters below return DateTime.MinValue for the same reason.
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

        #endregion


        #region IFiltroBusqueda
        /// <summary>
        /// Applies no base restriction: the incoming query is returned as it is, and all filtering
        /// happens in GetQuery.
        /// </summary>
        public IQueryable<Responsable> GetQueryInicial(IQueryable<Responsable> query)
        {      
            var queryInicial = query;
            return queryInicial;
        }

        /// <summary>
        /// Narrows the query from the current editor values and records a readable summary. Estado
        /// is applied first, then at most one location filter, then actividad, numero and nombre.
        /// Each Where composes onto the IQueryable, so nothing runs until the caller enumerates or
        /// counts it.
        /// </summary>
        public IQueryable<Responsable> GetQuery(IQueryable<Responsable> query)
        {
            // Clearing first keeps exactly one description in the list even when GetQuery runs
            // many times.
            this.filtrosAplicados.Clear();
            // Filtro activos/inactivos
            int idCiudad = 0;
            String filtro;
            IQueryable<Responsable> queryFiltrado = query;

            // Kept when both check editors are checked or both are unchecked; in those cases no
            // Activo filter is added.
            filtro = "Estado: Todos";

            // Only the active-only and inactive-only combinations filter: Activos checked alone
            // keeps Activo == true, and Inactivos checked alone keeps Activo == false.
            if (rbActivos.Checked && !rbInactivos.Checked)
            {
                queryFiltrado = queryFiltrado.Where(p => p.Activo == true);
                filtro = "Estado: Activo";
            }

            if (rbInactivos.Checked && !rbActivos.Checked)
            {    
                queryFiltrado = queryFiltrado.Where(p => p.Activo == false);
                filtro = "Estado: Inactivo";
            }

            // Filtros por ciudad, provincia o pais

            if (this.sleCiudad.Text != null)
            {
                // A null or empty EditValue leaves the id at 0, meaning no ciudad filter; a value
                // that is not an integer would make Int32.Parse throw.
                if (this.sleCiudad.EditValue != null && this.sleCiudad.EditValue.ToString() != "")
                {
                    idCiudad = Int32.Parse(this.sleCiudad.EditValue.ToString());
                }
            }

            int idProvincia = 0;
            if (this.sleProvincia.Text != null)
            {
                if (this.sleProvincia.EditValue != null && this.sleProvincia.EditValue.ToString() != "")
                {
                    idProvincia = Int32.Parse(this.sleProvincia.EditValue.ToString());
                }
            }

            int idPais = 0;
            if (this.slePais.Text != null)
            {
                if (this.slePais.EditValue != null && this.slePais.EditValue.ToString() != "")
                {
                    idPais = Int32.Parse(this.slePais.EditValue.ToString());
                }
            }

            // Only the most specific location is applied. For example, ciudad 12 with provincia 3
            // filters CiudadId == 12 and ignores the provincia; ciudad 0 with provincia 3 filters
            // Ciudad.ProvinciaId == 3; the pais is used only when both are 0.
            if (idCiudad > 0)
            {
                queryFiltrado = queryFiltrado.Where(p => p.CiudadId == idCiudad);
                // The description uses the layout item's caption followed by the editor's
                // displayed text, not the numeric id.
                filtro = filtro + " / " + this.lciCiudad.Text + ": " + this.sleCiudad.Text;
            }
            else
            {
                if (idProvincia > 0)
                {
                    // Provincia and pais are reached through the Ciudad navigation property, so
                    // each responsable is matched through the provincia or pais of its ciudad.
                    queryFiltrado = queryFiltrado.Where(p => p.Ciudad.ProvinciaId == idProvincia);
                    filtro = filtro + " / " + this.lciProvincia.Text + ": " + this.sleProvincia.Text;
                }
                else
                {
                    if (idPais > 0)
                    {
                        queryFiltrado = queryFiltrado.Where(p => p.Ciudad.Provincia.PaisId == idPais);
                        filtro = filtro + " / " + this.lciPais.Text + ": " + this.slePais.Text;
                    }
                }
            }

            // -----------Muestro valores por actividad-------------------------------
            int idActividad = 0;
            // Parsed like the location ids; 0 (nothing selected) adds no actividad filter.
            if (this.sleActividad.Text != null)
            {
                if (this.sleActividad.EditValue != null && this.sleActividad.EditValue.ToString() != "")
                {
                    idActividad = Int32.Parse(this.sleActividad.EditValue.ToString());
                }
             }

            if (idActividad > 0)
            {
                queryFiltrado = queryFiltrado.Where(p => p.ActividadId == idActividad);
                filtro = filtro + " / " + this.lciActividad.Text + ": " + this.sleActividad.Text;
            }
            // Numero must match exactly, with no trimming or change of case.
            var numero = this.teNumero.Text == null ? "" : this.teNumero.Text.ToString();
            if (numero  != "")
            {
                queryFiltrado = queryFiltrado.Where(p => p.Numero == numero);
                filtro = filtro + " / " + this.lciNumero.Text + ": " + this.teNumero.Text;
            }

            var nombre = this.teNombre.Text == null ? "" : this.teNombre.Text.ToString();
            if (nombre != "")
            {
                // Case-insensitive match at either end of the name: "ana" matches "Anabel" and
                // "Mariana" but not "Juana María", because that name neither starts nor ends with
                // "ana".
                queryFiltrado = queryFiltrado.Where(p => p.Nombre.ToLower().StartsWith(nombre.ToLower()) || p.Nombre.ToLower().EndsWith(nombre.ToLower()));
                filtro = filtro + " / " + this.lciNombre.Text + ": " + this.teNombre.Text;
            }

            // Adds the single accumulated description, e.g. "Estado: Activo" with one " / caption:
            // text" part appended for each active filter.
            this.filtrosAplicados.Add(filtro);
            this.FiltrosAplicados = filtrosAplicados;
            return queryFiltrado;
        }

        /// <summary>
        /// Serializes the whole StateModel, including the unbound Chequed flags, through
        /// SerializationHelpers; SetState reverses it.
        /// </summary>
        public byte[] GetState()
        {
            var s = SerializationHelpers.GetState(typeof(StateModel), stateModel);
            return s;
        }

        /// <summary>
        /// Deserializes into a temporary model and copies each property across, so the bound
        /// instance stays the same and each value that differs raises PropertyChanged and updates
        /// its editor.
        /// </summary>
        public void SetState(byte[] state)
        {
            var loadedState = (StateModel)SerializationHelpers.SetState(typeof(StateModel), state);

            // ChequedNombre, ChequedUbicacion, ChequedEstado, ChequedActividad and ChequedTodos
            // have no editor binding in this control; they are only carried through GetState and
            // SetState.
            this.stateModel.ChequedNombre = loadedState.ChequedNombre;
            this.stateModel.ChequedUbicacion = loadedState.ChequedUbicacion;
            this.stateModel.ChequedEstado = loadedState.ChequedEstado;
            this.stateModel.ChequedActividad = loadedState.ChequedActividad;
            
            this.stateModel.EditValueCiudad = loadedState.EditValueCiudad;
            this.stateModel.EditValuePais = loadedState.EditValuePais;
            this.stateModel.EditValueProvincia = loadedState.EditValueProvincia;

            this.stateModel.ChequedTodos = loadedState.ChequedTodos;
            this.stateModel.ChequedActivo = loadedState.ChequedActivo;
            this.stateModel.ChequedInactivo = loadedState.ChequedInactivo;
            this.stateModel.EditValue = loadedState.EditValue;

            this.stateModel.Numero = loadedState.Numero;
            this.stateModel.Nombre = loadedState.Nombre;
        }

        /// <summary>
        /// Serializable view model behind the editors. Every property raises PropertyChanged only
        /// when its value actually changes, which keeps binding updates from echoing back and
        /// forth.
        /// </summary>
        [DataContract]
        public class StateModel : INotifyPropertyChanged
        {
            private bool chequedNombre;
            private bool chequedEstado;
            private bool chequedUbicacion;
            private bool chequedActividad;
            private int? editEvalueCiudad;
            private int? editEvalueProvincia;
            private int? editEvaluePais;
            
            private bool chequedActivo;
            private bool chequedInactivo;
            private bool chequedTodos;
            private int? editEvalue;
            private string numero;
            private string nombre;

            /// <summary>
            /// Each property below follows the same pattern: compare, store, then notify with the
            /// name supplied by CallerMemberName.
            /// </summary>
            [DataMember]
            public bool ChequedNombre
            {
                get { return this.chequedNombre; }
                set
                {
                    if (this.chequedNombre != value)
                    {
                        this.chequedNombre = value;
                        OnPropertyChanged();
                    }
                }
            }

            [DataMember]
            public bool ChequedEstado
            {
                get { return this.chequedEstado; }
                set
                {
                    if (this.chequedEstado != value)
                    {
                        this.chequedEstado = value;
                        OnPropertyChanged();
                    }
                }
            }

            [DataMember]
            public bool ChequedUbicacion
            {
                get { return this.chequedUbicacion; }
                set
                {
                    if (this.chequedUbicacion != value)
                    {
                        this.chequedUbicacion = value;
                        OnPropertyChanged();
                    }
                }
            }

            [DataMember]
            public bool ChequedActividad
            {
                get { return this.chequedActividad; }
                set
                {
                    if (this.chequedActividad != value)
                    {
                        this.chequedActividad = value;
                        OnPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// Null means no ciudad is selected; the same holds for the provincia, pais and
            /// actividad ids below.
            /// </summary>
            [DataMember]
            public int? EditValueCiudad
            {
                get { return this.editEvalueCiudad; }
                set
                {
                    if (this.editEvalueCiudad != value)
                    {
                        this.editEvalueCiudad = value;
                        OnPropertyChanged();
                    }
                }
            }

            [DataMember]
            public int? EditValueProvincia
            {
                get { return this.editEvalueProvincia; }
                set
                {
                    if (this.editEvalueProvincia != value)
                    {
                        this.editEvalueProvincia = value;
                        OnPropertyChanged();
                    }
                }
            }

            [DataMember]
            public int? EditValuePais
            {
                get { return this.editEvaluePais; }
                set
                {
                    if (this.editEvaluePais != value)
                    {
                        this.editEvaluePais = value;
                        OnPropertyChanged();
                    }
                }
            }

            [DataMember]
            public bool ChequedActivo
            {
                get { return this.chequedActivo; }
                set
                {
                    if (this.chequedActivo != value)
                    {
                        this.chequedActivo = value;
                        OnPropertyChanged();
                    }
                }
            }

            [DataMember]
            public bool ChequedInactivo
            {
                get { return chequedInactivo; }
                set
                {
                    if (this.chequedInactivo != value)
                    {
                        this.chequedInactivo = value;
                        OnPropertyChanged();
                    }
                }
            }

            [DataMember]
            public bool ChequedTodos
            {
                get { return chequedTodos; }
                set
                {
                    if (this.chequedTodos != value)
                    {
                        this.chequedTodos = value;
                        OnPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// Bound to the actividad lookup's EditValue in the constructor, despite its generic
            /// name.
            /// </summary>
            [DataMember]
            public int? EditValue
            {
                get { return this.editEvalue; }
                set
                {
                    if (this.editEvalue != value)
                    {
                        this.editEvalue = value;
                        OnPropertyChanged();
                    }
                }
            }

            /// <summary>
            /// Bound to the numero text box; GetQuery reads the text box itself, not this property.
            /// </summary>
            [DataMember]
            public string Numero
            {
                get { return numero; }
                set
                {
                    if (this.numero != value)
                    {
                        this.numero = value;
                        OnPropertyChanged();
                    }
                }
            }

            [DataMember]
            public string Nombre
            {
                get { return nombre; }
                set
                {
                    if (this.nombre != value)
                    {
                        this.nombre = value;
                        OnPropertyChanged();
                    }
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;
            /// <summary>
            /// CallerMemberName fills in the calling property's name, so the setters above pass no
            /// argument.
            /// </summary>
            protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
            {
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        /// <summary>
        /// Pressing Delete closes the popup and clears the selection, which through the binding
        /// also sets EditValuePais to null.
        /// </summary>
        private void slePais_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // We need to extend dropdownbutton handling so that if you press the delete key, the dropdown data is reset.
            LookUpEdit edit = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }

            // Marks every key-up as handled, not only Delete.
            e.Handled = true;
        }
        /// <summary>
        /// Same Delete handling for the provincia lookup.
        /// </summary>
        private void sleProvincia_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // We need to extend dropdownbutton handling so that if you press the delete key, the dropdown data is reset.
            LookUpEdit edit = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }

            e.Handled = true;
        }
        /// <summary>
        /// Same Delete handling for the ciudad lookup.
        /// </summary>
        private void sleCiudad_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // We need to extend dropdownbutton handling so that if you press the delete key, the dropdown data is reset.
            LookUpEdit edit = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }

            e.Handled = true;
        }

        /// <summary>
        /// Same Delete handling, cast to SearchLookUpEdit because the actividad editor is of that
        /// type.
        /// </summary>
        private void sleActividad_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            SearchLookUpEdit edit = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                edit.ClosePopup();
                edit.EditValue = null;
            }
            e.Handled = true;
        } 
        /// <summary>
        /// Narrows the ciudad lookup to the chosen provincia; a cleared or zero provincia leaves
        /// the ciudad lookup unchanged.
        /// </summary>
        private void sleProvincia_EditValueChanged(object sender, EventArgs e)
        {
            int idProv = 0;
            if (this.sleProvincia.EditValue != null && this.sleProvincia.EditValue.ToString() != "")
            {
                idProv = Int32.Parse(this.sleProvincia.EditValue.ToString());
            }

            if (idProv > 0)
            {
                this.sleCiudad.Properties.Columns.Clear();
                this.sleCiudad.Properties.DataSource = null;
                // Filters the full list last loaded by BuscarCiudad, and listaCiudades is not
                // replaced, so choosing another provincia re-filters from all ciudades rather than
                // from the previous subset.
                var listaCiudadesFiltrada = listaCiudades.Where(c => c.ProvinciaId == idProv).ToList();

                BindingSource bSource = new BindingSource()
                {
                    DataSource = listaCiudadesFiltrada
                };

                this.sleCiudad.Properties.DataSource = bSource;
                this.sleCiudad.Properties.DisplayMember = "Descripcion";
                this.sleCiudad.Properties.ValueMember = "CiudadId";
                this.sleCiudad.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Ciudad"));
                sleCiudad.Enabled = true;
            }
        }
        /// <summary>
        /// Narrows the provincia lookup to the chosen pais; a cleared or zero pais leaves it
        /// unchanged.
        /// </summary>
        private void slePais_EditValueChanged(object sender, EventArgs e)
        {
            int idPais = 0;
            if (this.slePais.EditValue != null && this.slePais.EditValue.ToString() != "")
            {
                idPais = Int32.Parse(this.slePais.EditValue.ToString());
            }

            if (idPais > 0)
            {
                this.sleProvincia.Properties.Columns.Clear();
                this.sleProvincia.Properties.DataSource = null;

                // With provincias already in memory, the list is filtered locally and
                // listaProvincias keeps the full set for the next change.
                if(listaProvincias.Count>0) //si ya tengo una lista de provincias en memoria
                {
                    var listaProvFiltrada = listaProvincias.Where(p => p.PaisId==idPais).ToList();

                    BindingSource bSource = new BindingSource()
                    {
                        DataSource = listaProvFiltrada
                    };

                    this.sleProvincia.Properties.DataSource = bSource;
                }
                else
                {//si no tengo una lista en memoria previa, uso la función del servicio
                    // BuscarProvincia replaces listaProvincias with only this pais's provincias
                    // and binds it; the lines below bind it once more.
                    BuscarProvincia(idPais);

                    BindingSource bSource = new BindingSource()
                    {
                        DataSource = listaProvincias
                    };

                    this.sleProvincia.Properties.DataSource = bSource;
                }
                this.sleProvincia.Properties.DisplayMember = "Descripcion";
                this.sleProvincia.Properties.ValueMember = "ProvinciaId";
                this.sleProvincia.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Provincia"));
                sleProvincia.Enabled = true;
            }
        }


        /// <summary>
        /// Reacts only to the editor button whose Tag is "DELETE", the delete button added in
        /// InitializeComponent; other buttons fall through the switch.
        /// </summary>
        private void slePais_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edit = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                // Clears both the value and the text, so GetQuery sees neither a selected id nor
                // leftover text.
                case "DELETE":
                    slePais.EditValue = null;
                    slePais.Text = null;
                    break;
            }
        }

        /// <summary>
        /// Funcionalidad que vacía el LookUp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sleProvincia_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edit = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                case "DELETE":
                    sleProvincia.EditValue = null;
                    sleProvincia.Text = null;
                    break;
            }
        }
        /// <summary>
        /// Same clear-on-DELETE handling for the actividad editor.
        /// </summary>
        private void sleActividad_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit edit = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                case "DELETE":
                    sleActividad.EditValue = null;
                    sleActividad.Text = null;
                    break;
            }
        }

        /// <summary>
        /// Same clear-on-DELETE handling for the ciudad editor.
        /// </summary>
        private void sleCiudad_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit edit = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                case "DELETE":
                    sleCiudad.EditValue = null;
                    sleCiudad.Text = null;
                    break;
            }
        }

        #region Consultas parciales
        /// <summary>
        /// Metodo que Ejecuta la consukta Parcial
        /// </summary>
        public void EjecutarQueryParcial()
        {
            // Builds the same query as the timed count, but synchronously: no proxies, no
            // tracking, ordered by Nombre, then filtered by GetQuery.
            using (CDatos.Model model = ConexionActual.CrearDbContext())
            {
                model.Configuration.ProxyCreationEnabled = false;
                IQueryable<Responsable> query = model.Responsables.OrderBy(x => x.Nombre).AsNoTracking();
                query = GetQuery(query);
                // ToList loads every matching row before counting, and the calling thread waits
                // for the result.
                this.labelControl1.Text = "Total: " + query.ToList().Count.ToString();
            }
        }
        #endregion

        #region Temporizador
        // Esta es la función a llamar que se ejecutará cuando cambie un valor
        private void ControlCambioValor(object sender, EventArgs e)
        {
            //Se hace la consulta utilizando un temporizador, de ser asi se ejecuta la consulta cuando se cumpla el tiempo del temporizador
            temporizadorConsulta.Stop();
            // Stop followed by Start resets the countdown, so the tick comes 10 ms after the last
            // change.
            temporizadorConsulta.Start();
        }

        /// <summary>
        /// Runs one count per burst of changes. Stopping the timer makes it fire once, and
        /// canceling the previous source lets an older count see that it has been superseded.
        /// </summary>
        private void TemporizadorConsulta_Tick(object sender, EventArgs e)
        {
            temporizadorConsulta.Stop();
            if (tokenCancelacion != null)
                tokenCancelacion.Cancel();
            tokenCancelacion = new CancellationTokenSource();
            // The async void call returns at its first await, so the tick handler does not wait
            // for the database.
            EjecutarConsultaParcialAsync(tokenCancelacion.Token);
        }

        /// <summary>
        /// Método que Ejecuta la consulta Parcial
        /// </summary>
        private async void EjecutarConsultaParcialAsync(CancellationToken token)
        {
            // The query is built on the UI thread, since GetQuery reads the editors; only the
            // count runs on a worker. The context is disposed only after the await returns, so it
            // is still open while the count runs.
            try
            {
                // The query is built on the UI thread, where GetQuery reads the editors. Only the
                // count runs on a worker thread, so the UI thread does not wait on the database.
                using (CDatos.Model model = ConexionActual.CrearDbContext())
                {
                    model.Configuration.ProxyCreationEnabled = false;
                    IQueryable<Responsable> query = model.Responsables.OrderBy(x => x.Nombre).AsNoTracking();
                    query = GetQuery(query);
                    // The token only stops the task if it is canceled before the task starts; once
                    // Count() is running against the database it completes.
                    int resultado = await Task.Run(() =>
                    {
                        return query != null ? query.Count() : 0; // Asegúrate de manejar el caso en que la consulta sea nula
                    }, token);

                    // A newer tick may have canceled this token while the count ran; returning
                    // here keeps a stale total from overwriting a newer one.
                    if (token.IsCancellationRequested)
                        return;

                    // After the await, execution continues on the UI thread's synchronization
                    // context, so the label is updated from there.
                    this.labelControl1.Text = $"Total: {resultado}";
                }
            }
            catch (OperationCanceledException)
            {
                // Manejar la cancelación de la operación
            }
        }
        #endregion

        #region VISUAL
        /// <summary>
        /// Método que libera los recursos utilizados por el control.
        /// </summary>
        /// <param name="disposing">
        /// Un valor booleano que indica si se deben liberar los recursos administrados.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose(true), then lets the
            // base class release the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método que inicializa los componentes del control.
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lcUnico = new DevExpress.XtraLayout.LayoutControl();
            this.teNumero = new DevExpress.XtraEditors.TextEdit();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.sleActividad = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleProvincia = new DevExpress.XtraEditors.LookUpEdit();
            this.sleCiudad = new DevExpress.XtraEditors.LookUpEdit();
            this.slePais = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rbActivos = new DevExpress.XtraEditors.CheckEdit();
            this.rbInactivos = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNumero = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciActividad = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPais = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProvincia = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCiudad = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            this.lcUnico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleActividad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCiudad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbActivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbInactivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciActividad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProvincia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCiudad)).BeginInit();
            this.SuspendLayout();
            // 
            // lcUnico
            // 
            this.lcUnico.Controls.Add(this.teNumero);
            this.lcUnico.Controls.Add(this.teNombre);
            this.lcUnico.Controls.Add(this.sleActividad);
            this.lcUnico.Controls.Add(this.sleProvincia);
            this.lcUnico.Controls.Add(this.sleCiudad);
            this.lcUnico.Controls.Add(this.slePais);
            this.lcUnico.Controls.Add(this.labelControl1);
            this.lcUnico.Controls.Add(this.rbActivos);
            this.lcUnico.Controls.Add(this.rbInactivos);
            this.lcUnico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcUnico.Location = new System.Drawing.Point(5, 5);
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.Root = this.layoutControlGroup1;
            this.lcUnico.Size = new System.Drawing.Size(777, 176);
            this.lcUnico.TabIndex = 0;
            this.lcUnico.Text = "layoutControl1";
            // 
            // teNumero
            // 
            this.teNumero.EnterMoveNextControl = true;
            this.teNumero.Location = new System.Drawing.Point(661, 27);
            this.teNumero.MaximumSize = new System.Drawing.Size(0, 24);
            this.teNumero.MinimumSize = new System.Drawing.Size(0, 24);
            this.teNumero.Name = "teNumero";
            this.teNumero.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teNumero.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.teNumero.Properties.Appearance.Options.UseFont = true;
            this.teNumero.Properties.Appearance.Options.UseForeColor = true;
            this.teNumero.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teNumero.Size = new System.Drawing.Size(113, 24);
            this.teNumero.StyleController = this.lcUnico;
            this.teNumero.TabIndex = 4;
            // 
            // teNombre
            // 
            this.teNombre.EnterMoveNextControl = true;
            this.teNombre.Location = new System.Drawing.Point(72, 27);
            this.teNombre.MaximumSize = new System.Drawing.Size(0, 24);
            this.teNombre.MinimumSize = new System.Drawing.Size(0, 24);
            this.teNombre.Name = "teNombre";
            this.teNombre.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teNombre.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.teNombre.Properties.Appearance.Options.UseFont = true;
            this.teNombre.Properties.Appearance.Options.UseForeColor = true;
            this.teNombre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teNombre.Size = new System.Drawing.Size(516, 24);
            this.teNombre.StyleController = this.lcUnico;
            this.teNombre.TabIndex = 5;
            // 
            // sleActividad
            // 
            this.sleActividad.EnterMoveNextControl = true;
            this.sleActividad.Location = new System.Drawing.Point(72, 55);
            this.sleActividad.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleActividad.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleActividad.Name = "sleActividad";
            this.sleActividad.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleActividad.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleActividad.Properties.Appearance.Options.UseFont = true;
            this.sleActividad.Properties.Appearance.Options.UseForeColor = true;
            this.sleActividad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleActividad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleActividad.Properties.NullText = "";
            this.sleActividad.Properties.PopupView = this.searchLookUpEdit1View;
            this.sleActividad.Size = new System.Drawing.Size(702, 24);
            this.sleActividad.StyleController = this.lcUnico;
            this.sleActividad.TabIndex = 6;
            this.sleActividad.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleActividad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleActividad_KeyUp);
            this.sleActividad.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleActividad_Properties_ButtonClick);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // sleProvincia
            // 
            this.sleProvincia.EnterMoveNextControl = true;
            this.sleProvincia.Location = new System.Drawing.Point(278, 83);
            this.sleProvincia.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleProvincia.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleProvincia.Name = "sleProvincia";
            this.sleProvincia.Properties.AllowMouseWheel = false;
            this.sleProvincia.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleProvincia.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleProvincia.Properties.Appearance.Options.UseFont = true;
            this.sleProvincia.Properties.Appearance.Options.UseForeColor = true;
            this.sleProvincia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleProvincia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleProvincia.Properties.NullText = "";
            this.sleProvincia.Size = new System.Drawing.Size(210, 24);
            this.sleProvincia.StyleController = this.lcUnico;
            this.sleProvincia.TabIndex = 2;
            this.sleProvincia.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleProvincia.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleProvincia_KeyUp);
            this.sleProvincia.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleProvincia_Properties_ButtonClick);
            // 
            // sleCiudad
            // 
            this.sleCiudad.EnterMoveNextControl = true;
            this.sleCiudad.Location = new System.Drawing.Point(561, 83);
            this.sleCiudad.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleCiudad.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleCiudad.Name = "sleCiudad";
            this.sleCiudad.Properties.AllowMouseWheel = false;
            this.sleCiudad.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleCiudad.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleCiudad.Properties.Appearance.Options.UseFont = true;
            this.sleCiudad.Properties.Appearance.Options.UseForeColor = true;
            this.sleCiudad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleCiudad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleCiudad.Properties.NullText = "";
            this.sleCiudad.Size = new System.Drawing.Size(213, 24);
            this.sleCiudad.StyleController = this.lcUnico;
            this.sleCiudad.TabIndex = 3;
            this.sleCiudad.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleCiudad.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCiudad_KeyUp);
            this.sleCiudad.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleCiudad_Properties_ButtonClick);
            // 
            // slePais
            // 
            this.slePais.EnterMoveNextControl = true;
            this.slePais.Location = new System.Drawing.Point(72, 83);
            this.slePais.MaximumSize = new System.Drawing.Size(0, 24);
            this.slePais.MinimumSize = new System.Drawing.Size(0, 24);
            this.slePais.Name = "slePais";
            this.slePais.Properties.AllowMouseWheel = false;
            this.slePais.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.slePais.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.slePais.Properties.Appearance.Options.UseFont = true;
            this.slePais.Properties.Appearance.Options.UseForeColor = true;
            this.slePais.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.slePais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.slePais.Properties.NullText = "";
            this.slePais.Size = new System.Drawing.Size(133, 24);
            this.slePais.StyleController = this.lcUnico;
            this.slePais.TabIndex = 1;
            this.slePais.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.slePais.KeyUp += new System.Windows.Forms.KeyEventHandler(this.slePais_KeyUp);
            this.slePais.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slePais_Properties_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(3, 114);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(136, 16);
            this.labelControl1.StyleController = this.lcUnico;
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
            this.rbActivos.Size = new System.Drawing.Size(65, 20);
            this.rbActivos.StyleController = this.lcUnico;
            this.rbActivos.TabIndex = 64;
            this.rbActivos.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // rbInactivos
            // 
            this.rbInactivos.Location = new System.Drawing.Point(72, 3);
            this.rbInactivos.Name = "rbInactivos";
            this.rbInactivos.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.rbInactivos.Properties.Appearance.Options.UseFont = true;
            this.rbInactivos.Properties.Caption = "Inactivos";
            this.rbInactivos.Size = new System.Drawing.Size(75, 20);
            this.rbInactivos.StyleController = this.lcUnico;
            this.rbInactivos.TabIndex = 65;
            this.rbInactivos.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.lciNumero,
            this.lciNombre,
            this.lciActividad,
            this.lciPais,
            this.lciProvincia,
            this.lciCiudad});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(777, 176);
            this.layoutControlGroup1.TextVisible = false;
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
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 111);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem8.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem8.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem8.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem8.Size = new System.Drawing.Size(775, 63);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItem1.Control = this.rbActivos;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(69, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(69, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem1.Size = new System.Drawing.Size(69, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItem2.Control = this.rbInactivos;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(69, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(79, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(79, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem2.Size = new System.Drawing.Size(706, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lciNumero
            // 
            this.lciNumero.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNumero.AppearanceItemCaption.Options.UseFont = true;
            this.lciNumero.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNumero.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNumero.Control = this.teNumero;
            this.lciNumero.Location = new System.Drawing.Point(589, 24);
            this.lciNumero.MaxSize = new System.Drawing.Size(186, 28);
            this.lciNumero.MinSize = new System.Drawing.Size(186, 28);
            this.lciNumero.Name = "lciNumero";
            this.lciNumero.Size = new System.Drawing.Size(186, 28);
            this.lciNumero.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciNumero.Text = "Número:";
            this.lciNumero.TextSize = new System.Drawing.Size(57, 16);
            // 
            // lciNombre
            // 
            this.lciNombre.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNombre.AppearanceItemCaption.Options.UseFont = true;
            this.lciNombre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNombre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNombre.Control = this.teNombre;
            this.lciNombre.Location = new System.Drawing.Point(0, 24);
            this.lciNombre.Name = "lciNombre";
            this.lciNombre.Size = new System.Drawing.Size(589, 28);
            this.lciNombre.Text = "Nombre:";
            this.lciNombre.TextSize = new System.Drawing.Size(57, 16);
            // 
            // lciActividad
            // 
            this.lciActividad.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciActividad.AppearanceItemCaption.Options.UseFont = true;
            this.lciActividad.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciActividad.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciActividad.Control = this.sleActividad;
            this.lciActividad.Location = new System.Drawing.Point(0, 52);
            this.lciActividad.Name = "lciActividad";
            this.lciActividad.Size = new System.Drawing.Size(775, 28);
            this.lciActividad.Text = "Actividad:";
            this.lciActividad.TextSize = new System.Drawing.Size(57, 16);
            // 
            // lciPais
            // 
            this.lciPais.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciPais.AppearanceItemCaption.Options.UseFont = true;
            this.lciPais.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciPais.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciPais.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPais.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciPais.Control = this.slePais;
            this.lciPais.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciPais.CustomizationFormText = "País:";
            this.lciPais.Location = new System.Drawing.Point(0, 80);
            this.lciPais.MaxSize = new System.Drawing.Size(0, 31);
            this.lciPais.MinSize = new System.Drawing.Size(153, 31);
            this.lciPais.Name = "lciPais";
            this.lciPais.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPais.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciPais.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPais.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciPais.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciPais.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciPais.Size = new System.Drawing.Size(206, 31);
            this.lciPais.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPais.Text = "País:";
            this.lciPais.TextSize = new System.Drawing.Size(57, 16);
            // 
            // lciProvincia
            // 
            this.lciProvincia.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciProvincia.AppearanceItemCaption.Options.UseFont = true;
            this.lciProvincia.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciProvincia.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciProvincia.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciProvincia.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciProvincia.Control = this.sleProvincia;
            this.lciProvincia.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciProvincia.CustomizationFormText = "Provincia:";
            this.lciProvincia.Location = new System.Drawing.Point(206, 80);
            this.lciProvincia.MaxSize = new System.Drawing.Size(0, 31);
            this.lciProvincia.MinSize = new System.Drawing.Size(153, 31);
            this.lciProvincia.Name = "lciProvincia";
            this.lciProvincia.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciProvincia.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciProvincia.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciProvincia.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciProvincia.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciProvincia.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciProvincia.Size = new System.Drawing.Size(283, 31);
            this.lciProvincia.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciProvincia.Text = "Provincia:";
            this.lciProvincia.TextSize = new System.Drawing.Size(57, 16);
            // 
            // lciCiudad
            // 
            this.lciCiudad.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciCiudad.AppearanceItemCaption.Options.UseFont = true;
            this.lciCiudad.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciCiudad.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciCiudad.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCiudad.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciCiudad.Control = this.sleCiudad;
            this.lciCiudad.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciCiudad.CustomizationFormText = "País";
            this.lciCiudad.Location = new System.Drawing.Point(489, 80);
            this.lciCiudad.MaxSize = new System.Drawing.Size(0, 31);
            this.lciCiudad.MinSize = new System.Drawing.Size(153, 31);
            this.lciCiudad.Name = "lciCiudad";
            this.lciCiudad.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCiudad.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciCiudad.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCiudad.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciCiudad.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciCiudad.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciCiudad.Size = new System.Drawing.Size(286, 31);
            this.lciCiudad.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCiudad.Text = "Ciudad:";
            this.lciCiudad.TextSize = new System.Drawing.Size(57, 16);
            // 
            // UCFiltrosResponsable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lcUnico);
            this.Name = "UCFiltrosResponsable";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(787, 186);
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            this.lcUnico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleActividad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCiudad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbActivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbInactivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciActividad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProvincia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCiudad)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer component container; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Layout control.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl lcUnico;

        /// <summary>
        /// Text edit box.
        /// </summary>
        private TextEdit teNumero;

        /// <summary>
        /// Text edit box.
        /// </summary>
        private TextEdit teNombre;
        
        /// <summary>
        /// search look up edit.
        /// </summary>
        private SearchLookUpEdit sleActividad;

        /// <summary>
        /// Search Look Up Edit 1 view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;

        /// <summary>
        /// Layout control group 1.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        /// <summary>
        /// The captions of these layout items ("Número:", "Nombre:", "Actividad:") are reused by
        /// GetQuery in the filter description.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lciNumero;

        private DevExpress.XtraLayout.LayoutControlItem lciNombre;

        private DevExpress.XtraLayout.LayoutControlItem lciActividad;

        /// <summary>
        /// Look up editor.
        /// </summary>
        private LookUpEdit sleProvincia;

        /// <summary>
        /// Look up editor.
        /// </summary>
        private LookUpEdit sleCiudad;

        /// <summary>
        /// Look up editor.
        /// </summary>
        private LookUpEdit slePais;

        /// <summary>
        /// The provincia, ciudad and pais captions are reused the same way in the location part of
        /// the description.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem lciProvincia;

        private DevExpress.XtraLayout.LayoutControlItem lciCiudad;

        private DevExpress.XtraLayout.LayoutControlItem lciPais;

        /// <summary>
        /// Label control.
        /// </summary>
        private LabelControl labelControl1;

        /// <summary>
        /// Hosts labelControl1, where both count paths write "Total: n".
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;

        /// <summary>
        /// A CheckEdit that starts checked, so a new panel filters to active responsables only
        /// until the user changes it.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit rbActivos;

        /// <summary>
        /// Independent of rbActivos, since both are CheckEdits; checking both shows all estados.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit rbInactivos;

        /// <summary>
        /// Layout items holding the two estado check editors at fixed sizes.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
