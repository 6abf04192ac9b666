/*
 * Hosts a set of filter controls in a flow panel, saves and restores their state as byte snapshots
 * in the database, and chains them into one LINQ query. CargarFiltros fills the lookup with saved
 * filters and rebuilds the panel. Each control is created by reflection from an assembly-qualified
 * name and gets its state through INonGenericFiltroFrmBusqueda.SetState. Any StateChanged from a
 * control reaches Filtro_StateChanged, which stores the current states as the entity's selected
 * snapshot. TipoDeEntidad must be set before loading or saving, because every lookup is keyed by
 * its Name. GetQuery passes a query through each control that filters the requested element type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionFiltros.FiltrosAcciones;
using DXApp.Forms.GestionFiltros.FiltrosAnimales;
using DXApp.Forms.GestionFiltros.FiltrosDiagnostico;
using DXApp.Forms.GestionFiltros.FiltrosEstablecimiento;
using DXApp.Forms.GestionFiltros.FiltrosLote;
using DXApp.Forms.GestionFiltros.FiltrosMedicamento;
using DXApp.Forms.GestionFiltros.FiltrosPropietario;
using DXApp.Forms.GestionFiltros.FiltrosResponsables;
using DXApp.Forms.GestionFiltros.FiltrosMotivoDescarte;
using DXApp.Forms.GestionFiltros.FiltrosToros;
using DXApp.Forms.GestionFiltros.Interfaces;
using DXApp.Forms.GestionFiltros.ResxFiles;
using Negocio.Clases;
using CDatos;


namespace DXApp.Forms.GestionFiltros
{
    public partial class UCPanelFiltrosDeBusqueda : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Ties one filter control's presence in a control collection to a bindable Visibilidad
        /// flag, creating the control only the first time it is shown.
        /// </summary>
        private class VM : INotifyPropertyChanged
        {
            private bool visibilidad;
            private readonly string nombreDelFiltro;
            private readonly string assemblyQualifiedNameFiltro;
            private Control userControl;
            private readonly Control.ControlCollection controlCollection;
            private readonly EventHandler crearSnapshot;

            public VM(string nombreDelFiltro, string classNameFiltro, string assemblyQualifiedNameFiltro, Control.ControlCollection controlCollection, EventHandler crearSnapshot)
            {
                this.nombreDelFiltro = nombreDelFiltro;
                this.assemblyQualifiedNameFiltro = assemblyQualifiedNameFiltro;
                this.controlCollection = controlCollection;

                // Find matches on the control's Name and does not search nested children, so a
                // control already in the collection counts as visible and is reused rather than
                // created again.
                var myControlInCollection = controlCollection.Find(classNameFiltro, false).FirstOrDefault();

                if (myControlInCollection == null)
                {
                    visibilidad = false;
                    userControl = null;
                }
                else
                {
                    visibilidad = true;
                    userControl = myControlInCollection;
                }

                this.crearSnapshot = crearSnapshot;
            }

            public bool Visibilidad
            {
                get => visibilidad;
                // Setting the same value does nothing. A change adds or removes the control, then
                // calls crearSnapshot with a null EventArgs and raises PropertyChanged, in that
                // order.
                set 
                { 
                    if (visibilidad != value)
                    {
                        visibilidad = value;

                        if (visibilidad)
                        {
                            if (userControl == null)
                            {
                                // Type.GetType returns null when the name can't be resolved, and
                                // CreateInstance then throws. The type must implement
                                // INonGenericFiltroFrmBusqueda and derive from Control, or the
                                // casts below throw.
                                var type = Type.GetType(assemblyQualifiedNameFiltro);
                                var obj = Activator.CreateInstance(type);
                                ((INonGenericFiltroFrmBusqueda)obj).StateChanged += crearSnapshot;
                                userControl = (Control)obj;
                            }

                            controlCollection.Add(userControl);
                        }
                        else
                        {
                            // Hiding only removes the control from the collection and keeps
                            // userControl, so showing it again adds back the same instance with
                            // its state and subscription.
                            controlCollection.Remove(userControl);
                        }

                        crearSnapshot.Invoke(this, null);
                        OnPropertyChanged();
                    }
                }
            }

            public string NombreDelFiltro => nombreDelFiltro;

            public event PropertyChangedEventHandler PropertyChanged;

            protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Builds a new list on each call that pairs an entity type with the filter control type
        /// used for it: 13 pairs, kept in this order. Both AnimalMacho and Animal pair with
        /// UCFiltrosSoloMachos.
        /// </summary>
        internal static List<Tuple<Type, Type>> ObtenerFiltrosDeBúsquedaAMapear()
        {
            List<Tuple<Type, Type>> l = new List<Tuple<Type, Type>>();

            l.Add(new Tuple<Type, Type>(typeof(Propietario), typeof(UCFiltrosPropietario)));
            l.Add(new Tuple<Type, Type>(typeof(Responsable), typeof(UCFiltrosResponsable)));
            l.Add(new Tuple<Type, Type>(typeof(Establecimiento), typeof(UCFiltrosEstablecimiento)));
            l.Add(new Tuple<Type, Type>(typeof(Lote), typeof(UCFiltrosLote)));
            l.Add(new Tuple<Type, Type>(typeof(Medicamento), typeof(UCFiltrosMedicamento)));
            l.Add(new Tuple<Type, Type>(typeof(Diagnostico), typeof(UCFiltrosDiagnostico)));
            l.Add(new Tuple<Type, Type>(typeof(AnimalToro), typeof(UCFiltrosToro)));
            l.Add(new Tuple<Type, Type>(typeof(AnimalMacho), typeof(UCFiltrosSoloMachos)));
            l.Add(new Tuple<Type, Type>(typeof(AnimalHembra), typeof(UCFiltrosSoloHembras)));
            l.Add(new Tuple<Type, Type>(typeof(Animal), typeof(UCFiltrosSoloMachos)));
            l.Add(new Tuple<Type, Type>(typeof(Accion), typeof(UCFiltrosAcciones)));
            l.Add(new Tuple<Type, Type>(typeof(Rechazo), typeof(UCFiltrosRechazos)));
            l.Add(new Tuple<Type, Type>(typeof(MotivoDescarte), typeof(UCFiltrosMotivosDescate)));

            return l;
        }


        /// <summary>
        /// Holds the name typed in the save dialog. It starts empty and is also written into the
        /// Nombre of rows inserted by CrearSnapshotSeleccionado.
        /// </summary>
        private string Respuesta = "";
        private int cant = 0;
        /// <summary>
        /// Set by a click on the lookup and cleared on the next EditValueChanged, so only a value
        /// the user picks reloads the panel. Values set by CargarFiltros leave it false.
        /// </summary>
        bool Eligiendo = false;
        private List<FiltroDeBusqueda> listFiltros { get; set; }

        private List<string> filtrosAplicados { get; set; }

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
        /// <summary>
        /// GetQuery overwrites this once per filter, so after a query it holds the list from the
        /// last filter control in the panel.
        /// </summary>
        public List<string> FiltrosAplicados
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

        private Type tipoDeEntidad;
        private string ucFiltro;
        private int origen;
        private readonly ComponentResourceManager resxOwn;
        public UCPanelFiltrosDeBusqueda()
        {
            InitializeComponent();
            // The panel is bound to an empty list here, so the lookup has a data source before
            // CargarFiltros replaces it.
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfigurarFiltrosResx));
            listFiltros = new List<FiltroDeBusqueda>();
            sleFiltros.Properties.DataSource = listFiltros;
        }

        /// <summary>
        /// Loads the saved filters whose ClassNameFiltro matches the argument and picks one. A
        /// selected record for the entity wins and restores the selected snapshot. With no selected
        /// record, the first saved filter is chosen and its snapshot is loaded. If the selected
        /// record's FiltroId is not in the list, nothing is loaded.
        /// </summary>
        public void CargarFiltros(string clasNameFiltro)
        {
            using (var context = ConexionActual.CrearDbContext())
            {
                sleFiltros.Properties.Columns.Clear();
                listFiltros = context.FiltrosDeBusqueda.Where(x => x.ClassNameFiltro == clasNameFiltro).ToList();
                // The lookup is bound through a BindingSource over the loaded list, showing Nombre
                // in one column and storing FiltroId as EditValue.
                var myBindingSource1 = new BindingSource
                {
                    DataSource = listFiltros,
                };
                sleFiltros.Properties.DataSource = myBindingSource1;
                sleFiltros.Properties.DisplayMember = "Nombre";
                sleFiltros.Properties.ValueMember = "FiltroId";
                sleFiltros.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nombre", 80, "Filtro"));

                FiltroDeBusquedaSeleccionado filtrosDeBusqueda = null;
                NFiltrosDeBusqueda N = new NFiltrosDeBusqueda();
                // Only the first selected record counts. tipoDeEntidad must be set, or reading its
                // Name throws.
                filtrosDeBusqueda = N.ListarFiltrosSeleccionados(tipoDeEntidad.Name).FirstOrDefault();

                if (filtrosDeBusqueda != null)
                {
                    var filtro = listFiltros.FirstOrDefault(x => x.FiltroId == filtrosDeBusqueda.FiltroId);
                    if (filtro != null)
                    {
                        sleFiltros.EditValue = filtro.FiltroId;
                        CargarSnapshotSeleccionado();
                    }
                }
                else
                {
                    var filtro = listFiltros.FirstOrDefault();
                    if (filtro != null)
                    {
                        sleFiltros.EditValue = filtro.FiltroId;
                        CargarSnapshot();
                    }
                }
            }
        }

        /// <summary>
        /// Collects the type and GetState bytes of each child in the panel except
        /// XtraScrollableControl. Every other child must implement INonGenericFiltroFrmBusqueda, or
        /// the cast throws. If the lookup text equals Respuesta, the list goes to
        /// NFiltrosDeBusqueda.CrearSnapshot under the entity name. Otherwise new rows are inserted
        /// under the new name. Example: the lookup shows "Inicial" and the user saves as "Vacas".
        /// The texts differ, so new rows named "Vacas" are inserted. Keeping "Inicial" takes the
        /// first branch instead.
        /// </summary>
        public void CrearSnapshot()
        {
            var list = new List<Tuple<Type, byte[]>>();
            foreach (Control cntrl in flpFiltrosDeBusqueda.Controls)
            {
                var type = cntrl.GetType();
                if (type.Name != "XtraScrollableControl")
                {
                    var state = ((INonGenericFiltroFrmBusqueda)cntrl).GetState();
                    list.Add(new Tuple<Type, byte[]>(type, state));
                }
            }
            NFiltrosDeBusqueda E = new NFiltrosDeBusqueda();
            if (sleFiltros.Text == Respuesta)
            {
                E.CrearSnapshot(tipoDeEntidad.Name, list);
            }
            else
            {
                List<FiltroDeBusqueda> filtrosDeBusquedas_Id = null;
                NFiltrosDeBusqueda N = new NFiltrosDeBusqueda();
                // EditValue must parse as an int when set. With no value, or an id of zero or
                // less, the lookup is skipped and nothing is inserted.
                if (sleFiltros.EditValue != null && int.Parse(sleFiltros.EditValue.ToString()) > 0) filtrosDeBusquedas_Id = N.BuscarFiltroXID(int.Parse(sleFiltros.EditValue.ToString()));
                // One new FiltroDeBusqueda is added for each row found for the selected id. The
                // row keeps that row's class names but always takes the snapshot of the control
                // matching the first row's ClassNameFiltro.
                if (filtrosDeBusquedas_Id != null)
                {
                    var myFiltro = filtrosDeBusquedas_Id.FirstOrDefault();
                    Tuple<string, string, string>[] itemsArr = filtrosDeBusquedas_Id.Select(item => new Tuple<string, string, string>(
                        item.ClassNameEntidadDeDatos,
                        item.ClassNameFiltro,
                        item.AssemblyQualifiedNameFiltro)).ToArray();

                    // A control whose type Name equals ClassNameFiltro must be in the panel.
                    // Without one, state is null and reading state.Item2 throws.
                    var state = list.FirstOrDefault(s => s.Item1.Name == myFiltro.ClassNameFiltro);

                    using (var context = ConexionActual.CrearDbContext())
                    {
                        foreach (var item in itemsArr)
                        {
                            var filtroAInsertar = new FiltroDeBusqueda
                            {
                                Nombre = Respuesta,
                                ClassNameEntidadDeDatos = item.Item1,
                                ClassNameFiltro = item.Item2,
                                AssemblyQualifiedNameFiltro = item.Item3,
                                Snapshot = state.Item2
                            };
                            context.FiltrosDeBusqueda.Add(filtroAInsertar);
                            // SaveChanges runs once per inserted row, so rows saved before a
                            // failure stay in the database.
                            context.SaveChanges();
                        }
                    }
                }
            }
        }
    
        /// <summary>
        /// Stores the panel's current states as the entity's selected snapshot and runs on every
        /// filter StateChanged. sleFiltros.EditValue must hold a positive integer id here, because
        /// it is parsed with no null check. If selected rows already exist for the entity,
        /// NFiltrosDeBusqueda.CrearSnapshotSeleccionado gets the list and id. Otherwise rows are
        /// inserted as below.
        /// </summary>
        public void CrearSnapshotSeleccionado()
        {
            var list = new List<Tuple<Type, byte[]>>();
            foreach (Control cntrl in flpFiltrosDeBusqueda.Controls)
            {
                var type = cntrl.GetType();
                if (type.Name != "XtraScrollableControl")
                {
                    var state = ((INonGenericFiltroFrmBusqueda)cntrl).GetState();
                    list.Add(new Tuple<Type, byte[]>(type, state));
                }
            }
            NFiltrosDeBusqueda E = new NFiltrosDeBusqueda();
            using (var context = ConexionActual.CrearDbContext())
            {
                var filtrosDeBusquedaSeleccionados = context.FiltrosDeBusquedaSeleccionado.Where(f => f.ClassNameEntidadDeDatos == tipoDeEntidad.Name).ToList();

                if (filtrosDeBusquedaSeleccionados != null && filtrosDeBusquedaSeleccionados.Count > 0)
                {
                    E.CrearSnapshotSeleccionado(tipoDeEntidad.Name, list, int.Parse(sleFiltros.EditValue.ToString()));
                }
                else
                {
                    List<FiltroDeBusqueda> filtrosDeBusquedas_Id = null;
                    NFiltrosDeBusqueda N = new NFiltrosDeBusqueda();
                    if (int.Parse(sleFiltros.EditValue.ToString()) > 0) filtrosDeBusquedas_Id = N.BuscarFiltroXID(int.Parse(sleFiltros.EditValue.ToString()));
                    if (filtrosDeBusquedas_Id != null)
                    {
                        // First throws if BuscarFiltroXID returned an empty list. Each inserted
                        // row is linked to that first filter's FiltroId.
                        var myFiltro = filtrosDeBusquedas_Id.First();
                        Tuple<string, string, string>[] itemsArr = filtrosDeBusquedas_Id.Select(item => new Tuple<string, string, string>(
                            item.ClassNameEntidadDeDatos,
                            item.ClassNameFiltro,
                            item.AssemblyQualifiedNameFiltro)).ToArray();

                        var state = list.FirstOrDefault(s => s.Item1.Name == myFiltro.ClassNameFiltro);

                        foreach (var item in itemsArr)
                        {
                            var filtroAInsertar = new FiltroDeBusquedaSeleccionado
                            {
                                Nombre = Respuesta,
                                FiltroId = myFiltro.FiltroId,
                                ClassNameEntidadDeDatos = item.Item1,
                                ClassNameFiltro = item.Item2,
                                AssemblyQualifiedNameFiltro = item.Item3,
                                Snapshot = state.Item2
                            };
                            context.FiltrosDeBusquedaSeleccionado.Add(filtroAInsertar);
                            context.SaveChanges();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the panel from the lookup's filter. A positive EditValue loads that filter's
        /// rows. Zero or less loads the entity's filters that have a snapshot. EditValue must be
        /// non-null and parse as an int.
        /// </summary>
        private void CargarSnapshot()
        {
            List<FiltroDeBusqueda> filtrosDeBusquedas_Id = null;
            List<Tuple<Type, byte[]>> filtroAttributes = null;
            NFiltrosDeBusqueda N = new NFiltrosDeBusqueda();
            if (int.Parse(sleFiltros.EditValue.ToString()) > 0) filtrosDeBusquedas_Id = N.BuscarFiltroXID(int.Parse(sleFiltros.EditValue.ToString()));
            else filtrosDeBusquedas_Id = N.ListarFiltrosConSnapshot(tipoDeEntidad.Name);
            filtroAttributes = filtrosDeBusquedas_Id.Select(f => new Tuple<Type, byte[]>(Type.GetType(f.AssemblyQualifiedNameFiltro), f.Snapshot)).ToList();
            if (filtroAttributes != null && filtroAttributes.Count > 0)
            {
                // The old controls are cleared only when there is something to restore. In the
                // else branch the panel is not cleared.
                flpFiltrosDeBusqueda.Controls.Clear();
                foreach (var item in filtroAttributes)
                {
                    Type type = item.Item1;
                    byte[] state = item.Item2;

                    var obj = Activator.CreateInstance(type);

                    ((INonGenericFiltroFrmBusqueda)obj).SetState(state);
                    ((INonGenericFiltroFrmBusqueda)obj).StateChanged += new System.EventHandler(this.Filtro_StateChanged);

                    flpFiltrosDeBusqueda.Dock = DockStyle.Fill;
                    flpFiltrosDeBusqueda.Controls.Add((Control)obj);
                }
            }
            else
            {
                // With no stored snapshot, fresh filter controls are added and their default state
                // is saved at once through CrearSnapshot.
                GenerarConfiguracionInicial();
                CrearSnapshot();
            }
        }

        /// <summary>
        /// Works like CargarSnapshot but reads the entity's selected records. When there are none,
        /// the panel is left as it is, with no fallback.
        /// </summary>
        private void CargarSnapshotSeleccionado()
        {
            List<FiltroDeBusquedaSeleccionado> filtrosDeBusquedasSeleccionados = null;
            List<Tuple<Type, byte[]>> filtroAttributes = null;
            NFiltrosDeBusqueda N = new NFiltrosDeBusqueda();
            filtrosDeBusquedasSeleccionados = N.ListarFiltrosSeleccionados(tipoDeEntidad.Name);
            filtroAttributes = filtrosDeBusquedasSeleccionados.Select(f => new Tuple<Type, byte[]>(Type.GetType(f.AssemblyQualifiedNameFiltro), f.Snapshot)).ToList();
            if (filtroAttributes != null && filtroAttributes.Count > 0)
            {
                flpFiltrosDeBusqueda.Controls.Clear();
                foreach (var item in filtroAttributes)
                {
                    Type type = item.Item1;
                    byte[] state = item.Item2;

                    var obj = Activator.CreateInstance(type);

                    ((INonGenericFiltroFrmBusqueda)obj).SetState(state);
                    ((INonGenericFiltroFrmBusqueda)obj).StateChanged += new System.EventHandler(this.Filtro_StateChanged);

                    flpFiltrosDeBusqueda.Dock = DockStyle.Fill;
                    flpFiltrosDeBusqueda.Controls.Add((Control)obj);
                }
            }
        }

        /// <summary>
        /// Adds one new control with default state for each filter registered for the entity and
        /// hooks its StateChanged. The panel is not cleared first, so the new controls join any
        /// already there.
        /// </summary>
        private void GenerarConfiguracionInicial()
        {
            List<FiltroDeBusqueda> filtrosDeBusquedas_Id = null;
            NFiltrosDeBusqueda N = new NFiltrosDeBusqueda();
            filtrosDeBusquedas_Id = N.ListarFiltrosEntidad(tipoDeEntidad.Name);
            foreach (var filtro in filtrosDeBusquedas_Id)
            {
                var type = Type.GetType(filtro.AssemblyQualifiedNameFiltro);

                var obj = Activator.CreateInstance(type);
                ((INonGenericFiltroFrmBusqueda)obj).StateChanged += new System.EventHandler(this.Filtro_StateChanged);

                var control = (Control)obj;
                flpFiltrosDeBusqueda.Controls.Add(control);
            }
        }

        /// <summary>
        /// Any change in a hosted filter saves the whole panel as the selected snapshot at once.
        /// </summary>
        public void Filtro_StateChanged(object sender, EventArgs e)
        {
            CrearSnapshotSeleccionado();
        }

        /// <summary>
        /// Passes the query through every panel control that implements IFiltroBusqueda&lt;T&gt;,
        /// in panel order, each adding its conditions. Controls for other element types are skipped
        /// by OfType. With none, queryInicial comes back unchanged.
        /// </summary>
        public IQueryable<T> GetQuery<T>(IQueryable<T> queryInicial)
        {
            IQueryable<T> query = queryInicial;

            var filtros = flpFiltrosDeBusqueda.Controls.OfType<IFiltroBusqueda<T>>().ToList();

            foreach (var filtro in filtros)
            {
                query = filtro.GetQuery(query);
                FiltrosAplicados = filtro.ObtenerFiltro();
            }

            return query;
        }

        /// <summary>
        /// Resets the input editors inside each hosted filter. The filter controls themselves are
        /// kept.
        /// </summary>
        public void LimpiarFiltros()
        {
            foreach (Control cntrl in flpFiltrosDeBusqueda.Controls)
            {
                var type = cntrl.GetType();
                if (type.Name != "XtraScrollableControl")
                {
                    LimpiarControles(cntrl);
                }
            }
        }

        /// <summary>
        /// Matches on the exact runtime type name, so a derived editor such as MemoEdit, whose type
        /// Name is not TextEdit, is not cleared. It descends only into LayoutControl children.
        /// Editors inside other containers are not reached.
        /// </summary>
        public void LimpiarControles(Control puntoDePartida)
        {
            foreach (Control ctrl in puntoDePartida.Controls)
            {
                var type = ctrl.GetType();
                if (type != null)
                {
                    if (type.Name != "XtraScrollableControl")
                    {
                        if (type.Name == "TextEdit")
                            ((TextEdit)ctrl).Text = string.Empty;
                        else if (type.Name == "DateEdit")
                            ((DateEdit)ctrl).EditValue = null;
                        else if (type.Name == "LookUpEdit")
                        {
                            ((LookUpEdit)ctrl).EditValue = null;
                        }
                        else if (type.Name == "SearchLookUpEdit")
                            ((SearchLookUpEdit)ctrl).EditValue = null;
                        else if (type.Name == "CheckBox")
                            ((CheckBox)ctrl).Checked = false;
                        else if (type.Name == "RadioButton")
                            ((RadioButton)ctrl).Checked = false;
                        else if (type.Name == "LayoutControl")
                            LimpiarControles(ctrl);
                    }
                }
            }
        }

        /// <summary>
        /// Tells the two header buttons apart by the Tags set in the designer, "btnGuardarFiltros"
        /// and "LIMPIAR". Nothing happens while TipoDeEntidad is null.
        /// </summary>
        private void gcFiltrosDeBusqueda_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (TipoDeEntidad == null) return;
            string tag = (e.Button as DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton).Tag.ToString();
            if (tag == "btnGuardarFiltros")
            {
                FrmNombreFiltro F = new FrmNombreFiltro();
                // The dialog starts with the current filter's name. The chosen name is read from
                // the form's static Respuesta after OK. Cancel leaves Respuesta and the database
                // unchanged.
                F.teNombre.Text = sleFiltros.Text;
                if (F.ShowDialog() != DialogResult.OK) return;
                Respuesta = FrmNombreFiltro.Respuesta;
                CrearSnapshot();
            }
            if (tag == "LIMPIAR")
            {
                // Clearing applies only while the lookup shows exactly "Inicial". For any other
                // saved filter the button does nothing.
                if (sleFiltros.Text == "Inicial")
                {
                    LimpiarFiltros();
                }
                else { }
            }
        }

        private void sleFiltros_EditValueChanged(object sender, EventArgs e)
        {
            // Eligiendo is reset on every change, so a later value set in code, as CargarFiltros
            // does, does not reload the panel unless the lookup was clicked first.
            if (sleFiltros.EditValue != null && Eligiendo) CargarSnapshot();
            Eligiendo = false;
        }

        /// <summary>
        /// Marks the next EditValue change as the user's own choice, which lets
        /// sleFiltros_EditValueChanged reload that filter's snapshot.
        /// </summary>
        private void sleFiltros_Click(object sender, EventArgs e)
        {
            Eligiendo = true;
        }
    }
}
