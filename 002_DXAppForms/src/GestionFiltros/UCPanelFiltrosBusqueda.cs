/*
 * Hosts filter user controls in a flow panel, saves their serialized states as snapshots through
 * NFiltrosDeBusqueda and rebuilds the panel from them. Setting Filtro to a new non-null value
 * calls CargarSnapshot. It loads the stored states, recreates each control from its
 * assembly-qualified type name, restores its state and hooks StateChanged back to CrearSnapshot,
 * so any change triggers a new save of the whole panel. When nothing is stored, it adds the
 * configured initial filters, saves them and reloads. GetQuery chains every matching filter
 * control onto a query and copies that control's selected values into properties that the Obtener
 * methods return.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionFiltros.FiltrosAnimales;
using DXApp.Forms.GestionFiltros.Interfaces;
using DXApp.Forms.GestionFiltros.ResxFiles;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionFiltros
{
    public partial class UCPanelFiltrosBusqueda : XtraUserControl
    {
        private Type tipoDeEntidad;
        private string ucFiltro; /* Variable para aplicar filtros según el UCPadre que corresponde al formulario */
        private FiltroDeBusqueda filtro; /* Variable para aplicar filtros según los datos presentes en la tabla FiltroDeBúsqueda */
        private int cant = 0; /* Variable que devuelve la cantidad de filtros aplicados para el título del botón Filtros*/
        private List<String> filtrosAplicados;
        private int? loteId;
        private List<int> tipoEventoId;
        private DateTime fechaD;
        private DateTime fechaH;
        private int? estadoAnimalId;
        private int origen;
        private bool inicial;

        private readonly System.ComponentModel.ComponentResourceManager resxOwn;

        /// <summary>
        /// Builds a new list on each call that pairs an entity type with the filter control type
        /// used for it; it currently holds one pair, Animal to UCFiltrosAnimales.
        /// </summary>
        internal static List<Tuple<Type, Type>> ObtenerFiltrosDeBúsquedaAMapear()
        {
            /* Conjunto de filtros que se pueden elegir en la vista FrmConfigurarFiltros */
            var listaParaMapear = new List<Tuple<Type, Type>>()
            {
                new Tuple<Type, Type>(typeof(Animal), typeof(UCFiltrosAnimales))
            };

            return listaParaMapear;
        }

        /// <summary>
        /// The setter loads snapshots only when the reference changes to a non-null value.
        /// Assigning the same instance again does not reload, and assigning null keeps the panel's
        /// current controls.
        /// </summary>
        public FiltroDeBusqueda Filtro
        {
            get { return filtro; }

            set
            {
                if (filtro != value)
                {
                    filtro = value;
                    if (filtro != null)
                        CargarSnapshot();
                }
            }
        }

        public int Cant
        {
            get { return cant; }

            set
            {
                if (cant != value)
                {
                    cant = value;
                }
            }
        }

        public List<String> FiltrosAplicados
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

        /// <summary>
        /// DateTime.MinValue counts as "no date" and becomes 30 days before now, keeping the
        /// current time of day. For example, set at 10:00 on the 31st, it becomes 10:00 on the 1st.
        /// Until the setter runs, the getter returns the field default, DateTime.MinValue.
        /// </summary>
        public DateTime FechaDesde
        {
            get { return fechaD; }

            set
            {
                if (value != DateTime.MinValue)
                    fechaD = value;
                else
                    fechaD = DateTime.Now.AddDays(-30);
            }
        }
        /// <summary>
        /// DateTime.MinValue is replaced with the current moment, so an open end date becomes "now"
        /// at the time of assignment.
        /// </summary>
        public DateTime FechaHasta
        {
            get { return fechaH; }

            set
            {
                if (value != DateTime.MinValue)
                    fechaH = value;
                else
                    fechaH = DateTime.Now;
            }
        }
        public int? LoteId
        {
            get { return loteId; }

            set
            {
                loteId = value;
            }
        }
        public List<int> TipoEventoId
        {
            get { return tipoEventoId; }

            set
            {
                tipoEventoId = value;
            }
        }
        public int? EstadoAnimalId
        {
            get { return estadoAnimalId; }

            set
            {
                estadoAnimalId = value;
            }
        }

        /// <summary>
        /// Valores con nombre para Origen.
        /// </summary>
        public static class Origenes
        {
            public const int VMAnimales = 0;
        }

        public int Origen
        {
            get { return origen; }
            set
            {
                if (origen != value)
                {
                    origen = value;
                }
            }
        }

        public bool Inicial
        {
            get { return inicial; }
            set
            {
                if (inicial != value)
                {
                    inicial = value;
                }
            }
        }

        public Type TipoDeEntidad
        {
            get { return tipoDeEntidad; }
            set
            {
                if (tipoDeEntidad != value)
                {
                    tipoDeEntidad = value;
                }
            }
        }

        public string UCFiltro
        {
            get { return ucFiltro; }
            set
            {
                if (ucFiltro != value)
                {
                    ucFiltro = value;
                }
            }
        }

        /// <summary>
        /// Every field already starts null, so the change checks make these assignments do nothing;
        /// no snapshot is loaded until a caller sets Filtro.
        /// </summary>
        public UCPanelFiltrosBusqueda()
        {
            InitializeComponent();
            this.resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfigurarFiltrosResx));
            Filtro = null;
            TipoDeEntidad = null;
            UCFiltro = null;
        }


        /// <summary>
        /// Generar la configuración con permutaciones necesarias usadas como base (Funcionalidad Actual).
        /// </summary>
        public void CrearSnapshot()
        {
            // Pairs each panel control's type with its GetState bytes, in panel order, skipping
            // controls whose type is named XtraScrollableControl. Every other control must
            // implement INonGenericFiltroFrmBusqueda, or the cast throws InvalidCastException.
            List<Tuple<Type, byte[]>> snapshots = new List<Tuple<Type, byte[]>>();
            foreach (Control ctrl in flpFiltrosDeBusqueda.Controls)
            {
                Type t = ctrl.GetType();
                if (t.Name != "XtraScrollableControl")
                {
                    byte[] actual = ((INonGenericFiltroFrmBusqueda)ctrl).GetState();
                    snapshots.Add(new Tuple<Type, byte[]>(t, actual));
                }
            }

            // The states are stored only when a filter configuration is set; otherwise the
            // collected list is discarded.
            if (filtro != null)
            {
                NFiltrosDeBusqueda primaryKey = new NFiltrosDeBusqueda();
                int success = primaryKey.CrearSnapshot(filtro.FiltroId, snapshots);
            }
        }

        public void CargarSnapshot()
        {
            // Requires filtro to be non-null, because FiltroId is read directly.
            List<FiltroDeBusqueda> filtros = null;
            List<Tuple<Type, byte[]>> estadosReanudadosParaVM = null;

            NFiltrosDeBusqueda negocio = new NFiltrosDeBusqueda();
            // A positive FiltroId loads that configuration's stored filters; zero or a negative id
            // loads the filters that carry an initial snapshot.
            if (filtro.FiltroId > 0)
                filtros = negocio.BuscarFiltroXID(filtro.FiltroId);
            else
                filtros = negocio.ListarFiltrosConSnapshotInicial();

            // Each stored name must resolve to a Control type with a public parameterless
            // constructor that implements INonGenericFiltroFrmBusqueda, because the loop below
            // creates instances from it and casts them.
            estadosReanudadosParaVM = filtros.Select(f => new Tuple<Type, byte[]>(Type.GetType(f.AssemblyQualifiedNameFiltro), f.Snapshot)).ToList();

            // ToList never returns null, so only the count chooses between rebuilding from stored
            // states and generating the initial configuration.
            if (estadosReanudadosParaVM != null && estadosReanudadosParaVM.Count > 0)
            {
                {
                    /* Primero limpiamos el panel */
                    flpFiltrosDeBusqueda.Controls.Clear();

                    /* Luego recorremos la lista y restablecemos el estado */
                    foreach (var item in estadosReanudadosParaVM)
                    {

                        Type tipoDelEstado = item.Item1;
                        byte[] estado = item.Item2;
                        // SetState runs before the StateChanged subscription, so any StateChanged
                        // raised while the state is restored does not reach CrearSnapshot.
                        Object controlUsado = Activator.CreateInstance(tipoDelEstado);
                        ((INonGenericFiltroFrmBusqueda)controlUsado).SetState(estado);
                        ((INonGenericFiltroFrmBusqueda)controlUsado).StateChanged += Filtro_StateChanged;

                        flpFiltrosDeBusqueda.Dock = DockStyle.Fill;
                        flpFiltrosDeBusqueda.Controls.Add((Control)controlUsado);
                    }
                }
            }
            else /* Si no hay una configuración inicial se debe generar y establecer como tal */
            {
                // With no stored states, the initial filters are added with default state and
                // saved. If any were added, the panel is then reloaded so it is built from what was stored.
                GenerarConfiguracionInicial();
                CrearSnapshot();
                if (flpFiltrosDeBusqueda.Controls.OfType<INonGenericFiltroFrmBusqueda>().Any())
                    CargarSnapshot();
            }
        }

        /// <summary>
        /// En la vista FrmConfigurarFiltros el usuario puede definir los filtros que nunca serán eliminables. A aquellos se les llama configuración Inicial
        /// Esta función agrega esos filtros al panel.
        /// </summary>
        private void GenerarConfiguracionInicial()
        {
            // Adds the filters configured for filtro.FiltroId with their default state and no
            // SetState call. The panel is not cleared first, so these controls are appended to any
            // already present.
            List<FiltroDeBusqueda> conf = null;
            NFiltrosDeBusqueda negocio = new NFiltrosDeBusqueda();
            conf = negocio.ListarFiltrosEntidadID(filtro.FiltroId);


            foreach (FiltroDeBusqueda f in conf)
            {
                Type t = Type.GetType(f.AssemblyQualifiedNameFiltro);
                Object controlUsado = Activator.CreateInstance(t);

                ((INonGenericFiltroFrmBusqueda)controlUsado).StateChanged += Filtro_StateChanged;
                Control uc = (Control)controlUsado;

                flpFiltrosDeBusqueda.Controls.Add(uc);
            }
        }

        /// <summary>
        /// The sender is ignored: a change in any one filter saves the state of every filter in the
        /// panel.
        /// </summary>
        public void Filtro_StateChanged(object sender, EventArgs e)
        {
            this.CrearSnapshot();
        }

        public IQueryable<T> GetQuery<T>(IQueryable<T> queryInicial)
        {
            // Only controls implementing IFiltroBusqueda<T> for the same T take part, in panel
            // order, and each wraps the query returned by the previous one. With no matching
            // control, the input query comes back unchanged and the properties below keep their
            // earlier values.
            IQueryable<T> queryFinal = queryInicial;
            /* Filtrar (y darle consistencia a las propiedades de los controles)*/
            List<IFiltroBusqueda<T>> controles = flpFiltrosDeBusqueda.Controls.OfType<IFiltroBusqueda<T>>().ToList();
            foreach (IFiltroBusqueda<T> c in controles)
            {
                queryFinal = c.GetQuery(queryFinal);
                // These properties are overwritten on each pass, so after the loop they hold the
                // values of the last matching control. The date setters still replace
                // DateTime.MinValue as described above.
                FiltrosAplicados = c.ObtenerFiltro(); /* Variable para hacer la visualización del filtro aplicado */
                LoteId = c.ObtenerLote();
                TipoEventoId = c.ObtenerEvento();
                FechaDesde = c.ObtenerFechaDesde();
                FechaHasta = c.ObtenerFechaHasta();
                EstadoAnimalId = c.ObtenerEstado();
            }
            return queryFinal;
        }

        /// <summary>
        /// These getters return the values captured by the most recent GetQuery call, not a fresh
        /// read from the controls.
        /// </summary>
        public int? ObtenerLote()
        {
            return LoteId;
        }
        public List<int> ObtenerEvento()
        {
            return TipoEventoId;
        }

        public DateTime ObtenerFechaDesde()
        {
            return FechaDesde;
        }

        public DateTime ObtenerFechaHasta()
        {
            return FechaHasta;
        }
        public int? ObtenerEstado()
        {
            return EstadoAnimalId;
        }

        /// <summary>
        /// Limpia los controles individualmente - utilizado en la búsqueda por panel de filtros.
        /// </summary>
        public void LimpiarFiltros()
        {
            // Clears the editors inside each filter control except those whose type is named
            // XtraScrollableControl; the controls themselves stay in the panel.
            foreach (Control ctrl in flpFiltrosDeBusqueda.Controls)
            {
                Type t = ctrl.GetType();
                if (t.Name != "XtraScrollableControl")
                {
                    LimpiarControles(ctrl);
                }
            }
        }


        /// <summary>
        /// Limpiar un usercontrol específico de filtro.
        /// </summary>
        /// <param name="puntoDePartida"></param>
        public void LimpiarControles(Control puntoDePartida)
        {
            // Matches on the exact runtime type name, so a subclass with a different name is left
            // untouched. It descends only into LayoutControl children, so editors inside other
            // container types are not reached. Text editors get an empty string, date and lookup
            // editors get a null EditValue, and check boxes and radio buttons are unchecked.
            foreach (Control c in puntoDePartida.Controls)
            {
                Type t = c.GetType();

                if (t != null)
                {
                    if (t.Name != "XtraScrollableControl")
                    {
                        if (t.Name == "TextEdit")
                            ((TextEdit)c).Text = string.Empty;
                        else if (t.Name == "DateEdit")
                            ((DateEdit)c).EditValue = null;
                        else if (t.Name == "LookUpEdit")
                        {
                            ((LookUpEdit)c).EditValue = null;
                        }
                        else if (t.Name == "SearchLookUpEdit")
                            ((SearchLookUpEdit)c).EditValue = null;
                        else if (t.Name == "CheckBox")
                            ((CheckBox)c).Checked = false;
                        else if (t.Name == "RadioButton")
                            ((RadioButton)c).Checked = false;
                        else if (t.Name == "LayoutControl")
                        {
                            LimpiarControles(c);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Binds one filter's presence in the panel to a bindable Visibilidad flag. Showing creates
        /// the control on first use and adds it to the shared collection, hiding removes it, and
        /// each toggle triggers the supplied snapshot callback.
        /// </summary>
        private class VM : INotifyPropertyChanged
        {
            private bool visibilidad;
            private string nombreDelFiltro;
            private string assemblyQualifiedNameFiltro;
            private Control userControl;
            private readonly Control.ControlCollection controlCollection;
            private readonly EventHandler crearSnapshot;

            public VM(string nombreDelFiltro, string classNameFiltro, string assemblyQualifiedNameFiltro, Control.ControlCollection controlCollection, EventHandler crearSnapshot)
            {
                this.nombreDelFiltro = nombreDelFiltro;
                this.assemblyQualifiedNameFiltro = assemblyQualifiedNameFiltro;
                this.controlCollection = controlCollection;
                /* esto es para listar primero aquellos filtros que ya están siendo usados */
                Control uc = controlCollection.Find(classNameFiltro, false).FirstOrDefault();

                // ControlCollection.Find matches on the Name property without searching children,
                // so the initial visibility depends on the filter control's Name equalling
                // classNameFiltro.
                if (uc == null)
                {
                    visibilidad = false;
                    userControl = null;
                }
                else
                {
                    visibilidad = true;
                    userControl = uc;
                }
                /* este evento se lanza para generar la base*/
                this.crearSnapshot = crearSnapshot;
            }

            public bool Visibilidad
            {
                get { return visibilidad; }
                set
                {
                    if (visibilidad != value)
                    {
                        visibilidad = value;
                        if (visibilidad)
                        {
                            // The control is created only once; later toggles reuse the same
                            // instance, so its state and StateChanged subscription persist across
                            // hide and show.
                            if (userControl == null)
                            {
                                Type t = Type.GetType(assemblyQualifiedNameFiltro);
                                Object controlUsado = Activator.CreateInstance(t);

                                /* Esto enlaza justamente el filtroKeyUp de los distintos usercontrols, porque si no se evalúa una sola propiedad en específico no sé qué uc dispara el evento StateChanged */
                                ((INonGenericFiltroFrmBusqueda)controlUsado).StateChanged += crearSnapshot;
                                userControl = (Control)controlUsado;

                            }
                            controlCollection.Add(userControl);
                        }
                        else
                        {
                            // Removing keeps the instance in userControl, so showing it again adds
                            // the same control back.
                            controlCollection.Remove(userControl);
                        }
                        // The snapshot is taken after the add or remove, so the saved set matches
                        // the panel; the callback receives this VM as sender and null event args.
                        crearSnapshot(this, null);
                        OnPropertyChanged(nameof(Visibilidad));
                    }
                }
            }

            public string NombreDelFiltro { get { return nombreDelFiltro; } }

            public event PropertyChangedEventHandler PropertyChanged;
            protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
