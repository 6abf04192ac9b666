/*
 * Shows one Diagnostico record and lets the user create, edit or delete it, together with its
 * type, subtype, code, flags and the set of visibility groups it belongs to. A caller runs
 * PrepararFormulario with a Verbo, and CambiarEstado records that mode and shows only the
 * navigation buttons that fit it. On save, LogicaBotonCrearYModificarEntidad runs the checks in
 * order (required fields, validity, name collision, changes) and then calls GuardarEntidad or
 * ModificarEntidad; all of these read the controls through ObtenerVM. Ticking grid rows raises
 * SelectionChanged, which rebuilds listaVisibles, and the save methods write one DiagnosticoGrupo
 * row per value in it. The form keeps entidadPrincipal, idEntidadPrincipal and listaVisibles
 * between calls, and refreshes RepositorioParametros.Diagnosticos after saving or closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Negocio.Clases;
using CDatos;
using CDatos.DataModel;
using DevExpress.Data.Mask;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using ResxOwn = DXApp.Forms.GestionDiagnosticos.ResxFiles.FrmCRUDDiagnosticoResx;
using ResxOwnD = DXApp.ResxFiles.Dialogos;


namespace DXApp.Forms.GestionDiagnosticos
{
    public partial class FrmCRUDDiagnostico : TabForm
    {
        #region Variables a nivel de instancia

        /// <summary>
        /// Holds this form's own strings (titles, required-field and collision messages). It is
        /// created in the constructor, so it is ready before any other method runs.
        /// </summary>
        private ComponentResourceManager resxOwn;
        /// <summary>
        /// Holds the dialog strings shared with other forms (confirmations, error and not-allowed
        /// messages).
        /// </summary>
        private ComponentResourceManager resxOwnD;

        private FocoControles f;

        /// <summary>
        /// Stays null while a new record is being created, until GuardarEntidad stores the
        /// generated key. ObtenerVM and TransferirDatosDeVMAEntidad copy it into DiagnosticoId only
        /// when it has a value.
        /// </summary>
        private int? idEntidadPrincipal;
        /// <summary>
        /// The record being shown. CargarEntidadEnPropiedad replaces it with a copy reloaded with
        /// its GruposDiagnosticos. LimpiarControles and a successful delete set it to null.
        /// </summary>
        private Diagnostico entidadPrincipal;

        /// <summary>
        /// Every GrupoDiagnostico row, used as the data of the visibility grid.
        /// </summary>
        private List<GrupoDiagnostico> listaGrupos { get; set; }

        /// <summary>
        /// Subtypes of the selected type. BuscarSubTiposDiagnosticos replaces it with a new list
        /// each time it runs.
        /// </summary>
        private List<SubTipoDiagnostico> listaSubtipos { get; set; }
        /// <summary>
        /// Diagnosis types shown in sleTipo, taken from the cache in RepositorioParametros.
        /// </summary>
        private List<TipoDiagnostico> listaTipos { get; set; }

        /// <summary>
        /// ValorReferencia of each grid row that is currently selected. ArrayToString rewrites it
        /// in full on every selection change. The save methods and HayCambiosenGrupos read it.
        /// </summary>
        private List<int> listaVisibles { get; set; }
        /// <summary>
        /// ValorReferencia values that were selected while loading the grid for an existing record
        /// or a starting group.
        /// </summary>
        private List<int> listaVisiblesCargadas { get; set; }


        private List<string> lista { get; set; }


        /// <summary>
        /// Optional argument kept from the last PrepararFormulario call.
        /// </summary>
        private object parametros;
        /// <summary>
        /// Current mode of the form. Only CambiarEstado sets it, and that method also decides which
        /// buttons are visible.
        /// </summary>
        private Verbo verboActualDelFormulario;
        /// <summary>
        /// Result of the last LogicaBotonCerrar call: true when closing or discarding may go ahead.
        /// </summary>
        private bool puedeCerrarFormulario = true;

        /// <summary>
        /// Snapshot of the control values built by ObtenerVM, used for validation, change detection
        /// and copying into the entity. Codigo and SubTipoDiagnosticoId are nullable so that an
        /// empty field maps to null.
        /// </summary>
        public class VMUnico
        {
            /// <summary>
            /// Stays 0 while the form has no stored key, as happens when creating a record before
            /// its first save.
            /// </summary>
            public int DiagnosticoId { get; set; }
            public string Descripcion { get; set; }
            public int TipoDiagnosticoId { get; set; }
            public bool Activo { get; set; }
            public int? Codigo { get; set; }
            public string Abreviatura { get; set; }
            public bool Peripartal { get; set; }
            public int? SubTipoDiagnosticoId { get; set; }

            public VMUnico()
            {
            }
        }

        /// <summary>
        /// Modes of the form. Only Consultar, Crear and Modificar have cases in this form's
        /// switches.
        /// </summary>
        public enum Verbo
        {
            Consultar = 0,
            Crear = 1,
            Modificar = 2,
            Inicial = 3
        }


        #endregion

        public FrmCRUDDiagnostico()
        {
            // InitializeComponent must come first, because every later step uses controls that it
            // creates.
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);

            //todos los Message Box que se invoquen de este formulario llevarán ésta leyenda
            resxOwn = new ComponentResourceManager(typeof(ResxOwn));
            resxOwnD = new ComponentResourceManager(typeof(ResxOwnD));
            //iniciar las listas para los combos de forma global
            InicializarListaDeEntidades();
            //limpiar las listas
            listaGrupos.Clear();
            listaVisibles.Clear();
            listaSubtipos.Clear();

            // Setting the default type inside BuscarTipos raises sleTipo_EditValueChanged, and the
            // line after this disables the subtype editor for the starting state.
            BuscarTipos();
            sleSubtipo.Enabled = false;

            //carga todos los items 'visibles' para poder usarlos en gridview
            gridViewVisibles.OptionsBehavior.Editable = true;
            gridViewVisibles.ShowingEditor += GridViewVisibles_ShowingEditor;
        }

        #region métodos de GridView
        /// <summary>
        /// Decides per cell whether an editor may open. When no column has focus, nothing is
        /// cancelled.
        /// </summary>
        private void GridViewVisibles_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridColumn column = gridViewVisibles.FocusedColumn;
            if (column != null && column.FieldName != "Activo")
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Null while creating a record until the first successful save stores the new key.
        /// </summary>
        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
        }
        #endregion

        #region Métodos comunes (utilizados por casi todos los formularios del sistema)

        /// <summary>
        /// Lets callers read which mode the form is in, for example before calling
        /// LogicaBotonCerrar.
        /// </summary>
        public Verbo VerboActualDelFormulario
        {
            get { return verboActualDelFormulario; }
        }


        #endregion

        #region Se crean las entidades que se usan en los combos del formulario.
        /// <summary>
        /// Creates empty lists and binds both lookups to them, so the editors have a data source
        /// before BuscarTipos and BuscarSubTiposDiagnosticos rebind them.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaGrupos = new List<GrupoDiagnostico>();

            listaSubtipos = new List<SubTipoDiagnostico>();
            sleSubtipo.Properties.DataSource = listaSubtipos;

            listaTipos = new List<TipoDiagnostico>();
            sleTipo.Properties.DataSource = listaTipos;
            listaVisibles = new List<int>();

            listaVisiblesCargadas = new List<int>();
        }
        #endregion

        private void BuscarTipos()
        {
            // Columns are cleared first so that repeated calls do not add a second "Descripcion"
            // column.
            sleTipo.Properties.Columns.Clear();
            listaTipos = RepositorioParametros.TiposDiagnostico.ToList();


            // The cached list is wrapped in a new BindingSource. The lookup shows Descripcion and
            // stores TipoDiagnosticoId as its EditValue.
            BindingSource binding = new BindingSource();
            binding.DataSource = listaTipos;
            sleTipo.Properties.DataSource = binding;

            sleTipo.Properties.DisplayMember = "Descripcion";
            sleTipo.Properties.ValueMember = "TipoDiagnosticoId";

            sleTipo.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "Tipo Diagnóstico"));

            // Type 1 is the default. Setting EditValue raises sleTipo_EditValueChanged; 1 is not
            // one of the types with subtypes, so that handler disables the subtype editor.
            sleTipo.EditValue = 1;




            // The EditValue is turned into text and parsed back, so the value 1 set above loads
            // the subtypes filtered by type 1.
            BuscarSubTiposDiagnosticos(int.Parse(sleTipo.EditValue.ToString()));
        }

        /// <summary>
        /// Despite its name, the argument is a type id. A positive id keeps only the subtypes whose
        /// TipoDiagnosticoId equals it, so 3 keeps the subtypes of type 3. Zero or a negative id
        /// loads every subtype. The lookup is unbound and its columns are cleared before it is
        /// rebound to the new list.
        /// </summary>
        private void BuscarSubTiposDiagnosticos(int subtipoId)
        {

            sleSubtipo.Properties.Columns.Clear();
            sleSubtipo.Properties.DataSource = null;
            listaSubtipos.Clear();

            if (subtipoId > 0)
                listaSubtipos = RepositorioParametros.SubtiposDiagnosticos.Where(c => c.TipoDiagnosticoId == subtipoId).ToList();
            else
                listaSubtipos = RepositorioParametros.SubtiposDiagnosticos.ToList();

            BindingSource binding = new BindingSource();
            binding.DataSource = listaSubtipos;
            sleSubtipo.Properties.DataSource = binding;


            sleSubtipo.Properties.DisplayMember = "Descripcion";
            sleSubtipo.Properties.ValueMember = "SubTipoDiagnosticoId";

            sleSubtipo.Properties.Columns.Add(new LookUpColumnInfo("Descripcion", 80, "SubTipo Diagnóstico"));
        }

        private void BuscarGruposDiagnosticos()
        {
            // The grid is unbound first so that it drops the old list before the freshly loaded
            // groups are bound.
            gridControlColumnasVisibles.DataSource = null;
            listaGrupos = RepositorioParametros.GruposDiagnosticos.ToList();


            BindingSource binding = new BindingSource();
            binding.DataSource = listaGrupos;
            gridControlColumnasVisibles.DataSource = binding;
        }

        /// <summary>
        /// Reloads the grid, then selects each row whose ValorReferencia matches one of the
        /// record's stored groups. The groups come from the collection that
        /// CargarEntidadEnPropiedad loaded with Include. Example: stored groups 2 and 5 select
        /// those two rows and leave listaVisiblesCargadas as [2,5].
        /// </summary>
        private void CargarVisualizacion()
        {
            BuscarGruposDiagnosticos();

            List<DiagnosticoGrupo> busqueda = new List<DiagnosticoGrupo>();
            using (var ctx = ConexionActual.CrearDbContext())
            {
                busqueda = entidadPrincipal.GruposDiagnosticos.ToList();
                // When the record has no groups, nothing is selected and listaVisiblesCargadas
                // keeps whatever it held before.
                if (busqueda.Count > 0)
                {
                    listaVisiblesCargadas.Clear();
                    foreach (var dg in busqueda)
                    {
                        if (dg != null)
                        {
                            for (var i = 0; i < gridViewVisibles.RowCount; i++)
                            {
                                // Reads the hidden gcId cell (ValorReferencia) by row handle. The
                                // grid is sorted by Descripcion, so rows are matched by value, not
                                // by position.
                                var valor = int.Parse(gridViewVisibles.GetRowCellValue(i, gcId).ToString());
                                if (dg.ValorReferencia == valor)
                                {
                                    var row = gridViewVisibles.GetRow(i);
                                    // Each SelectRow raises SelectionChanged, so listaVisibles is
                                    // rebuilt after every match.
                                    gridViewVisibles.SelectRow(i);
                                    listaVisiblesCargadas.Add(dg.ValorReferencia);
                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Used when creating a record. It selects only the row whose ValorReferencia equals
        /// origen, and only if a group with that value exists. Example: origen 3 selects that row
        /// and leaves listaVisiblesCargadas as [3]. AbrirNuevo passes 0, which selects a row only
        /// if some group has ValorReferencia 0.
        /// </summary>
        private void CargarVisualizacionInicial(int origen)
        {
            BuscarGruposDiagnosticos();

            List<GrupoDiagnostico> busqueda = new List<GrupoDiagnostico>();
            busqueda = RepositorioParametros.GruposDiagnosticos.ToList();
            if (busqueda.Count > 0)
            {
                listaVisiblesCargadas.Clear();
                foreach (var dg in busqueda)
                {
                    for (var i = 0; i < gridViewVisibles.RowCount; i++)
                    {
                        var valor = int.Parse(gridViewVisibles.GetRowCellValue(i, gcId).ToString());
                        if (dg.ValorReferencia == valor && valor == origen)
                        {
                            var row = gridViewVisibles.GetRow(i);
                            gridViewVisibles.SelectRow(i);
                            listaVisiblesCargadas.Add(dg.ValorReferencia);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps listaVisibles in step with the checkbox selection after every change, including
        /// changes made by code through SelectRow.
        /// </summary>
        private void gridViewVisibles_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            ShowSelection();
        }

        private void ShowSelection()
        {
            ArrayToString(gridViewVisibles.GetSelectedRows());
        }

        /// <summary>
        /// Turns selected row handles into ValorReferencia values. The cast works because the grid
        /// is bound to GrupoDiagnostico objects. Example: handles [0,2] whose rows hold 4 and 7
        /// give [4,7]. A null or empty array leaves the list empty.
        /// </summary>
        public void ArrayToString(int[] arr)
        {
            listaVisibles.Clear();
            if (arr != null)
            {

                foreach (var i in arr)
                {
                    var g = (GrupoDiagnostico)gridViewVisibles.GetRow(i);
                    listaVisibles.Add(g.ValorReferencia);
                }
            }
        }



        private void sleTipo_EditValueChanged(object sender, EventArgs e)
        {
            // An empty or null type gives 0, which falls into the branch that disables the
            // subtype.
            int tipo = 0;
            if (sleTipo.EditValue != null && sleTipo.EditValue.ToString() != "")
            {
                tipo = int.Parse(sleTipo.EditValue.ToString());
            }

            // Only types 2, 3, 4, 5 and 7 turn on the subtype editor, and the list is reloaded for
            // the chosen type. Any other value, 0 included, empties the subtype list and disables
            // the editor.
            if (tipo == 2 || tipo == 3 || tipo == 4 || tipo == 5 || tipo == 7)
            {
                sleSubtipo.Enabled = true;
                // The subtype is reset to -1 before the list is reloaded, and ObtenerVM reads -1
                // as no subtype, so a subtype of the previous type is never kept.
                sleSubtipo.EditValue = -1;
                BuscarSubTiposDiagnosticos(tipo);
            }
            else
            {
                listaSubtipos.Clear();
                sleSubtipo.EditValue = -1;
                sleSubtipo.Enabled = false;
            }
        }

        #region Métodos para preparar, limpiar y cambiar el estado del formulario

        /// <summary>
        /// Main entry point for callers. The ref argument is only read here. Crear does not clear
        /// the controls; AbrirNuevo does that before calling. Modificar does not unlock them;
        /// AbrirModificar does that first.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref Diagnostico entidad, int origen, object parametros = null)
        {
            this.parametros = parametros;

            //dependiendo del estado en que se abra el formulario(consultar, crear, modificar se ejecutan las siguientes acciones)
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    //cargue en la propiedad EntidadPrincipal la entidad padre del formulario 
                    CargarEntidadEnPropiedad(entidad);
                    // Loads the record again from the database before filling the controls, so the
                    // view reflects the stored row rather than the object the caller passed in.
                    CargarEntidadEnControles();
                    EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    break;

                case Verbo.Crear:
                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);
                    CargarVisualizacionInicial(origen);
                    break;

                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    break;
            }
            //independientemente del estado en que se abra, configure el título y ubique el foco
            ConfigurarTituloDeFormulario();
            EstablecerFoco();
        }

        /// <summary>
        /// Builds the title as the mode string followed by the description in quotes. Consultar and
        /// Modificar need entidadPrincipal to be set; Crear uses a fixed string.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string titulo = string.Empty;

            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    titulo = string.Format("{0} \"{1}\"",
                        resxOwn.GetString("TituloEnConsulta"), entidadPrincipal.Descripcion);
                    break;

                case Verbo.Crear:
                    titulo = resxOwn.GetString("TituloEnCrear");
                    break;

                case Verbo.Modificar:
                    titulo = string.Format("{0} \"{1}\"",
                        resxOwn.GetString("TituloEnModificar"), entidadPrincipal.Descripcion);
                    break;
            }

            //Asigna el texto al control dele titulo del formulario
            lcTitulo.Text = titulo;
        }

        /// <summary>
        /// Attaches the passed entity to a new context, then queries the row by id with its
        /// GruposDiagnosticos and keeps that copy. First throws if the id is not found. The context
        /// is disposed on return, so entidadPrincipal is left detached with its groups already
        /// loaded.
        /// </summary>
        private void CargarEntidadEnPropiedad(Diagnostico entidad)
        {
            idEntidadPrincipal = entidad.DiagnosticoId;
            entidadPrincipal = entidad;
            // cargar lo datos del grupo de atributos
            using (var ctx = ConexionActual.CrearDbContext())
            {
                ctx.Diagnosticos.Attach(entidad);
                entidadPrincipal = ctx.Diagnosticos.Include(g => g.GruposDiagnosticos).Where(b => b.DiagnosticoId == entidad.DiagnosticoId).First();
            }
        }

        private void CargarEntidadEnControles()
        {
            //se cargan todos los datos en sus controles correspondientes
            teDescripcion.Text = (string.IsNullOrEmpty(entidadPrincipal.Descripcion) ? string.Empty : entidadPrincipal.Descripcion);
            teAbreviatura.Text = (string.IsNullOrEmpty(entidadPrincipal.Abreviatura) ? string.Empty : entidadPrincipal.Abreviatura);

            // The type is set before the subtype because the type's EditValueChanged handler
            // resets the subtype to -1. Setting the subtype afterwards keeps the stored value.
            if (entidadPrincipal.TipoDiagnosticoId > 0)
                sleTipo.EditValue = entidadPrincipal.TipoDiagnosticoId;
            else
                sleTipo.EditValue = "";

            // A null or non-positive code leaves teCodigo with whatever text it already had.
            if (entidadPrincipal.Codigo > 0)
                teCodigo.Text = (string.IsNullOrEmpty(entidadPrincipal.Codigo.ToString()) ? string.Empty : entidadPrincipal.Codigo.ToString());

            if (entidadPrincipal.SubTipoDiagnosticoId != null)
                sleSubtipo.EditValue = entidadPrincipal.SubTipoDiagnosticoId.Value;
            else
                sleSubtipo.EditValue = "";

            cheActivo.IsOn = entidadPrincipal.Activo;
            chePeripartal.IsOn = entidadPrincipal.Peripartal;

            // Grid selection is restored last, after the editable fields are filled.
            CargarVisualizacion();
        }

        /// <summary>
        /// Resets every control to the values of a new record: Activo on, Peripartal off. Setting
        /// sleTipo.EditValue to null raises its change handler, which disables the subtype. The
        /// method ends by unlocking the controls.
        /// </summary>
        private void LimpiarControles()
        {
            //se cargan todos los datos en sus controles correspondientes
            teDescripcion.Text = "";
            teAbreviatura.Text = "";
            sleTipo.Text = "";
            teCodigo.Text = "";
            cheActivo.IsOn = true;
            chePeripartal.IsOn = false;

            entidadPrincipal = null;

            sleSubtipo.Text = "";
            sleSubtipo.EditValue = null;
            sleTipo.Text = "";
            sleTipo.EditValue = null;



            listaVisibles.Clear();
            EstablecerControlesEnSoloLectura(false);
        }

        /// <summary>
        /// Passing true locks every editor and disables the group box around the grid. Any
        /// exception is caught and ignored, so callers never see a failure from this method.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                teDescripcion.ReadOnly = value;
                sleSubtipo.ReadOnly = value;
                teAbreviatura.ReadOnly = value;
                sleTipo.ReadOnly = value;
                teCodigo.ReadOnly = value;
                cheActivo.ReadOnly = value;
                chePeripartal.ReadOnly = value;
                gcGrilla.Enabled = (!value);
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Shows the buttons for each mode. Consultar shows New, Edit, Delete and Close. Crear
        /// shows New, Save and Close. Modificar shows New, Save changes, Delete and Close.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;

            //Dependiendo del estado del formolario así deber, así se muestra el boton correspodniente
            switch (nuevoEstado)
            {
                case Verbo.Consultar:
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = true;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = true;
                    bbNuevoSalir.Visible = true;
                    break;

                case Verbo.Crear:
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = true;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = false;
                    bbNuevoSalir.Visible = true;

                    break;

                case Verbo.Modificar:
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = true;
                    bbiEliminar.Visible = true;
                    bbNuevoSalir.Visible = true;

                    break;
            }
        }

        #endregion

        #region métodos Principales
        private void CargarNuevaEntidadEnPropiedad()
        {
            // A new record has no key, so ObtenerVM leaves DiagnosticoId at 0 until GuardarEntidad
            // stores one.
            idEntidadPrincipal = null;
            entidadPrincipal = new Diagnostico();
        }

        //Valida los datos mínimos para crear ó modificar, (los que son requeridos), y los rangos de los datos.
        private bool EstanTodosLosDatosRequeridos()
        {
            // Runs every check even after one fails, so all missing fields are marked at once. An
            // empty Descripcion arrives as null from ObtenerVM. A blank type never fails the type
            // check, because ObtenerVM turns it into 8; only a non-positive value actually chosen
            // fails it.
            bool Estado = true;
            VMUnico vmUnico = ObtenerVM();



            //Cargar todos los requerimientos del formulario
            if (vmUnico.Descripcion == null)
            {
                dxErrorProvider.SetError(teDescripcion, resxOwn.GetString("RequeridoNombre"));
                Estado = false;
            }
            else
            {
                dxErrorProvider.SetError(teDescripcion, "");
            }

            if (vmUnico.TipoDiagnosticoId <= 0)
            {
                dxErrorProvider.SetError(sleTipo, resxOwn.GetString("RequeridoTipo"));
                Estado = false;
            }
            else
            {
                dxErrorProvider.SetError(sleTipo, "");
            }


            // At least one visibility group must be selected. Unlike the other checks, this one
            // reports with a message box, because the grid has no single control to mark.
            if (listaVisibles.Count == 0)
            {
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwn.GetString("RequeridoGrupo"), Text, MessageBoxButtons.OK,
                    MessageBoxIcon.Hand, DefaultBoolean.True);

                Estado = false;
            }

            return Estado;
        }
        private bool EstanTodosLosDatosValidos()
        {
            Boolean valido = true;

            return valido;
        }

        /// <summary>
        /// Asks NDiagnostico whether the description collides, passing the current id (0 when
        /// creating) and the type. The error mark on teDescripcion is set on a true result and
        /// cleared otherwise. This runs only after the required check passed, so it never replaces
        /// the required-field mark.
        /// </summary>
        private bool HayColision()
        {
            var colision = false;
            VMUnico vmUnico = ObtenerVM();
            //alimentar el vm con los datos que estan en los controles
            NDiagnostico nDiagnostico = new NDiagnostico();
            var nuevoVal = -1;
            // A type id is passed through unchanged, and -1 is sent when there is no positive
            // type.
            if (vmUnico.TipoDiagnosticoId > 0) nuevoVal = int.Parse(vmUnico.TipoDiagnosticoId.ToString());

            if (nDiagnostico.ColisionNombre(vmUnico.Descripcion, vmUnico.DiagnosticoId, nuevoVal))
            {
                colision = true;
                dxErrorProvider.SetError(teDescripcion, resxOwn.GetString("ColisionNombre"));

            }
            else
                dxErrorProvider.SetError(teDescripcion, "");

            return colision;
        }

        /// <summary>
        /// Creating counts any filled field as a change. Because ObtenerVM turns an empty type into
        /// 8, a blank new form also counts as changed. Modifying compares each field and the group
        /// set with the loaded record.
        /// </summary>
        private bool HayCambios()
        {
            bool bHayCambios = false;

            VMUnico vmUnico = ObtenerVM(); //alimentar el vm con los datos que estan en los controles

            switch (VerboActualDelFormulario)
            {
                case Verbo.Crear:
                    //en crear con solo que alguien haya escrito algo, se habilita el botón de guardar
                    if (vmUnico.Descripcion != null || vmUnico.TipoDiagnosticoId > 0 || vmUnico.Codigo > 0 || vmUnico.Abreviatura != null || vmUnico.SubTipoDiagnosticoId > 0)
                    {
                        bHayCambios = true;
                    }
                    break;

                case Verbo.Modificar:
                    //en modificar solo cuando lo que se escribio es distintos a lo que existe en bd, se habilita el botón de guardar
                    if (entidadPrincipal != null && vmUnico != null)
                    {
                        if (entidadPrincipal.Descripcion != vmUnico.Descripcion
                            || entidadPrincipal.Abreviatura != vmUnico.Abreviatura
                            || entidadPrincipal.Codigo != vmUnico.Codigo
                            || entidadPrincipal.TipoDiagnosticoId != vmUnico.TipoDiagnosticoId
                            || entidadPrincipal.SubTipoDiagnosticoId != vmUnico.SubTipoDiagnosticoId || entidadPrincipal.Peripartal != vmUnico.Peripartal || HayCambiosenGrupos()
                            || entidadPrincipal.Activo != vmUnico.Activo)
                            bHayCambios = true;
                    }

                    break;
            }
            return bHayCambios;
        }



        /// <summary>
        /// Compares the stored group values with listaVisibles as sets. Example: stored [2,5]
        /// against selected [5,2] means no change, and against [2,6] it means a change. A different
        /// count decides the result at once; otherwise values missing on either side are looked
        /// for.
        /// </summary>
        private bool HayCambiosenGrupos()
        {
            //Doy por sentado que NO ha habido cambios.
            Boolean Hubocambios = false;
            List<DiagnosticoGrupo> busqueda = new List<DiagnosticoGrupo>();
            using (var ctx = ConexionActual.CrearDbContext())
            {
                busqueda = entidadPrincipal.GruposDiagnosticos.ToList();
                List<int> guardados = new List<int>();
                foreach (var dg in busqueda)
                {
                    if (dg != null)
                        guardados.Add(dg.ValorReferencia);
                }
                if (listaVisibles.Count() != guardados.Count())
                {
                    Hubocambios = true;
                }
                else
                {
                    var columnas = guardados.Where(e => !listaVisibles.Contains(e)).ToList();
                    var visibles = listaVisibles.Where(e => !guardados.Contains(e)).ToList();
                    if (columnas.Count() > 0 || visibles.Count() > 0) Hubocambios = true;
                }
            }
            return Hubocambios;
            
        }




        #endregion



        #region Botones (ABMC-S)
        /// <summary>
        /// Abre el formulario en modo nuevo
        /// </summary>
        /// <param name="sender">a quien le ejecutó este método</param>
        /// <param name="e">eventos</param>
        private void bbiAbrirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            // Shared by the New button; the work is done in AbrirNuevo.
            AbrirNuevo();
        }

        private void AbrirNuevo()
        {
            // Called with false, so it only asks about discarding unsaved changes and never
            // closes. If the user answers No, the form stays as it is.
            bool bHayLimpieza = LogicaBotonCerrar(false);
            if (bHayLimpieza)
            {
                LimpiarControles();
                entidadPrincipal = null;
                // Origin 0 is passed, so no group is selected in advance unless a group has
                // ValorReferencia 0.
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal, 0);
                teDescripcion.Focus();
            }
        }

        /// <summary>
        /// Controla la logica de la eliminación de datos
        /// </summary>
        /// <param name="sender">a quien le ejecutó este método</param>
        /// <param name="e">eventos</param>
        private void bbiEliminar_ElementClick(object sender, NavElementEventArgs e)
        {
            // Delete logic; on success the form is disposed.
            LogicaBotonEliminar();
        }

        private void LogicaBotonEliminar()
        {
            bool bEliminacionExitosa = false;

            // Deleting is allowed only for a loaded record (Consultar or Modificar); in Crear the
            // click does nothing.
            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult drEliminar = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (drEliminar == DialogResult.Yes)
                {
                    // Primero verificar que no existan conceptos que lo usen.
                    Boolean DiagEnUso = Validaciones.DiagnosticoEnUso(entidadPrincipal.DiagnosticoId);

                    if (!DiagEnUso)
                    {
                        //elimina la clase que tiene cargada la entidad
                        if (!EliminarEntidad())
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
                        }
                        else
                        {

                            bEliminacionExitosa = true;
                        }
                    }

                    else
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("NoSePuedeEliminar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
                    }
                }
            }

            if (bEliminacionExitosa)
            {
                // After a successful delete the form is disposed without the change prompt used by
                // LogicaBotonCerrar.
                CerrarFormulario();
            }
        }

        /// <summary>
        /// Returns false only when an exception is thrown. If the id is not found, nothing is
        /// removed and the result is still true.
        /// </summary>
        private bool EliminarEntidad()
        {
            bool Estado;
            try
            {
                Estado = true;

                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    // Loads every diagnosis with its groups into memory and then picks the one
                    // with the matching id.
                    var Diag = ctx.Diagnosticos.Include(g => g.GruposDiagnosticos).ToList().Find(d => d.DiagnosticoId == entidadPrincipal.DiagnosticoId);

                    if (Diag != null)
                    {
                        // The group links are removed in two saves before the diagnosis itself, so
                        // the dependent DiagnosticoGrupo rows are gone before the parent row is
                        // deleted.
                        Diag.GruposDiagnosticos.Clear();
                        ctx.SaveChanges();

                        var gruposeliminar = ctx.DiagnosticosGrupo.Where(x => x.DiagnosticoId == Diag.DiagnosticoId).ToList();
                        ctx.DiagnosticosGrupo.RemoveRange(gruposeliminar);
                        ctx.SaveChanges();

                        ctx.Diagnosticos.Attach(Diag);
                        ctx.Entry(Diag).State = EntityState.Deleted;

                        ctx.SaveChanges();

                        // Writes a trace line with the description, the current time and the login
                        // of the current user.
                        System.Diagnostics.Trace.TraceInformation("Diagnostico Borrado... " + entidadPrincipal.Descripcion +
                                                                  DateTime.Now + " Usuario: " +
                                                                  RepositorioParametros.UsuarioActual.Login);

                        // Clearing the record here means title and change checks must not run
                        // before the form is disposed.
                        entidadPrincipal = null;

                    }
                }
            }
            catch (Exception ex)
            {
                Estado = false;
            }

            return Estado;
        }

        private void bbiAbrirModificar_ElementClick(object sender, NavElementEventArgs e)
        {
            // Editing can start only from Consultar; in any other mode the click shows
            // ErrorAccionNoPermitida.
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                EstablecerFoco();
                AbrirModificar();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult drConsulta =
                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
            }
        }

        private void AbrirModificar()
        {
            // In Consultar this returns true without a prompt, because only Crear and Modificar
            // are checked for changes.
            LogicaBotonCerrar(false);
            EstablecerControlesEnSoloLectura(false);
            // PrepararFormulario reloads the record from the database before switching to
            // Modificar.
            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal, 0);
        }

        private void bbiGuardarCambios_ElementClick(object sender, NavElementEventArgs e)
        {
            // The mode is checked again here as well as through button visibility, so the
            // save-changes action runs only in Modificar.
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult drConsulta =
                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
            }
        }

        private void bbiGuardarNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            // The same guard for saving a new record: it runs only in Crear.
            if (VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult drConsulta =
                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
            }
        }

        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                // The && short-circuits, so HayColision, and with it a database query, runs only
                // when the required and validity checks pass.
                if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !(HayColision()))
                {
                    if (HayCambios())
                    {
                        //validar el tipo de operación(inserción o actualización)
                        switch (verboActualDelFormulario)
                        {

                            case Verbo.Crear:
                                // On a failed insert the message is shown and the method returns,
                                // so the mode stays Crear and the user can try again.
                                if (!GuardarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
                                    return;
                                }
                                break;

                            case Verbo.Modificar:
                                if (!ModificarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
                                    return;
                                }
                                break;
                        }

                        // hay que garantizar que, cuando se 'guardan' valores del formulario principal, ese formulaior principal esté en modo de lectura.
                        //alimentar mi entidad cargada con los datos que estan en los controles

                        if (verboActualDelFormulario == Verbo.Crear)
                        {
                            // After an insert the form moves to Modificar, so idEntidadPrincipal,
                            // now set, makes the next save an update of the same row.
                            CambiarEstado(Verbo.Modificar);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }
                        else
                        {
                            CambiarEstado(Verbo.Consultar);
                            // After an update the record is reloaded from the database and the
                            // controls are locked in Consultar.
                            PrepararFormulario(Verbo.Consultar, ref entidadPrincipal, 0);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }

                        using (Model ctx = ConexionActual.CrearDbContext())
                        {
                            // Proxy creation is switched off so the cached list holds plain
                            // entities. This replaces the active-only, sorted list that
                            // GuardarEntidad stored with every diagnosis, unsorted.
                            ctx.Configuration.ProxyCreationEnabled = false;
                            RepositorioParametros.Diagnosticos = ctx.Diagnosticos.ToList();
                        }
                    }
                    else
                    {
                        // With no changes, nothing is written; the form just returns to read-only
                        // Consultar.
                        EstablecerControlesEnSoloLectura(true);
                        CambiarEstado(Verbo.Consultar);
                        ConfigurarTituloDeFormulario();
                    }
                }
                else
                {
                    //no valida repetir falta guardar o datos inválidos
                    XtraMessageBox.SmartTextWrap = true;

                    XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, DefaultBoolean.True);
                    return;
                }
            }
            catch (Exception e)
            {
                //se informa al usuario
                XtraMessageBox.SmartTextWrap = true;
                // Any exception from validation or saving ends here with the generic save error,
                // and the form's mode is left as it was.
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, DefaultBoolean.True);
            }
        }

        /// <summary>
        /// Adds the record, then reads its DiagnosticoId after SaveChanges as the key for each
        /// group row. Each group row is saved separately, so a failure part way leaves the
        /// diagnosis and the earlier rows stored and still returns false.
        /// </summary>
        private bool GuardarEntidad()
        {
            bool Estado;
            try
            {
                Estado = true;
                //alimenta todos los datos de mi entidad
                TransferirDatosDeVMAEntidad();


                //insertar la entidad en el contexto y hacer commit
                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    ctx.Diagnosticos.Add(entidadPrincipal);
                    ctx.SaveChanges();

                    System.Diagnostics.Trace.TraceInformation("Diagnostico Guardado... " + entidadPrincipal.Descripcion +
                                                              DateTime.Now + " Usuario: " +
                                                              RepositorioParametros.UsuarioActual.Login);

                    foreach (var valor in listaVisibles)
                    {
                        // Finds the group with the selected ValorReferencia and copies its
                        // GrupoDiagnosticoId and value into the link row.
                        var nuevo = ctx.GruposDiagnosticos.FirstOrDefault(x => x.ValorReferencia == valor);
                        DiagnosticoGrupo dg = new DiagnosticoGrupo();
                        dg.DiagnosticoId = entidadPrincipal.DiagnosticoId;
                        dg.GrupoDiagnosticoId = nuevo.GrupoDiagnosticoId;
                        dg.ValorReferencia = nuevo.ValorReferencia;

                        //Aplicar al contexto y guardar.
                        ctx.DiagnosticosGrupo.Add(dg);
                        ctx.SaveChanges();
                    }

                    // Storing the key here makes later saves and change checks treat the record as
                    // existing.
                    idEntidadPrincipal = entidadPrincipal.DiagnosticoId;
                    ctx.Diagnosticos.Include(g => g.GruposDiagnosticos).Where(b => b.DiagnosticoId == entidadPrincipal.DiagnosticoId).First();

                    //Cargar la lista de parámetros
                    RepositorioParametros.Diagnosticos = ctx.Diagnosticos.Where(x => x.Activo == true).OrderBy(x => x.Descripcion).ToList();
                }
            }
            catch (Exception ex)
            {
                Estado = false;
            }

            return Estado;
        }

        /// <summary>
        /// Updates the record and rebuilds its group links from listaVisibles. The old links are
        /// removed and the record is updated in a single SaveChanges, and the new links are added
        /// one save at a time after that.
        /// </summary>
        private Boolean ModificarEntidad()
        {
            bool Estado;
            try
            {
                Estado = true;

                //alimenta todos los datos de mi entidad
                TransferirDatosDeVMAEntidad();
                //modificar la entidad en el contexto y hacer commit
                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    //Limpiar los Grupos
                    entidadPrincipal.GruposDiagnosticos.Clear();

                    //Eliminar los grupos viejos aúm
                    var gruposeliminar = ctx.DiagnosticosGrupo.Where(x => x.DiagnosticoId == entidadPrincipal.DiagnosticoId).ToList();
                    ctx.DiagnosticosGrupo.RemoveRange(gruposeliminar);

                    // The type and subtype navigation properties are cleared, leaving only the id
                    // properties copied from the form to describe them.
                    entidadPrincipal.TipoDiagnostico = null;
                    entidadPrincipal.SubTipoDiagnostico = null;
                    ctx.Entry(entidadPrincipal).State = EntityState.Modified;
                    ctx.SaveChanges();

                    System.Diagnostics.Trace.TraceInformation("Diagnostico Modificado... " + entidadPrincipal.Descripcion + DateTime.Now + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                    // Actualizar los grupos
                    foreach (var valor in listaVisibles)
                    {
                        var nuevo = ctx.GruposDiagnosticos.FirstOrDefault(x => x.ValorReferencia == valor);
                        DiagnosticoGrupo dg = new DiagnosticoGrupo();
                        dg.DiagnosticoId = entidadPrincipal.DiagnosticoId;
                        dg.GrupoDiagnosticoId = nuevo.GrupoDiagnosticoId;
                        dg.ValorReferencia = nuevo.ValorReferencia;

                        //Aplicar al contexto
                        ctx.DiagnosticosGrupo.Add(dg);
                        ctx.SaveChanges();
                    }

                    //garantizar que exista la actualización hasta la bd
                    ctx.Diagnosticos.Attach(entidadPrincipal);
                    ctx.Diagnosticos.Include(g => g.GruposDiagnosticos).Where(b => b.DiagnosticoId == entidadPrincipal.DiagnosticoId).First();
                }
                // Reselects the grid rows from entidadPrincipal's groups once the context is
                // closed.
                CargarVisualizacion();
            }
            catch (Exception ex)
            {
                Estado = false;
            }

            return Estado;
        }

        /// <summary>
        /// Cierra el formulario en caso de que no haya cambios.
        /// </summary>
        private void CerrarFormulario()
        {
            // Disposing closes the form without any change check, so callers must make that check
            // before calling it.
            Dispose();
        }

        /// <summary>
        /// gestiona la logica del botón cerrar
        /// </summary>
        /// <param name="CerrarFrm">opción que se envía para decidir si se cierra el formulario o no</param>
        /// <returns>retorna si se cierra el formulario o no</returns>
        public Boolean LogicaBotonCerrar(bool CerrarFrm)
        {
            // Reset to true, so in Consultar, or when nothing changed, the call allows closing
            // without a prompt.
            puedeCerrarFormulario = true;

            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                if (HayCambios())
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult drConsulta = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), Text,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                    //hubo cambios pregunte que si sale que
                    if (drConsulta == DialogResult.No)
                    {
                        //que no puede cerrar
                        puedeCerrarFormulario = false;
                    }
                    else
                    {
                        //que sí puede cerrar
                        puedeCerrarFormulario = true;
                    }
                }
            }



            // With CerrarFrm false, this method only reports whether discarding is allowed;
            // AbrirNuevo uses it that way.
            if (puedeCerrarFormulario && CerrarFrm)
            {
                // The form is hidden first, then the shared cache is reloaded with every diagnosis
                // sorted by description, and only then is the form disposed.
                Hide();
                //Cargar la lista de parámetros
                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    RepositorioParametros.Diagnosticos = ctx.Diagnosticos.OrderBy(z=>z.Descripcion).ToList();
                }
                CerrarFormulario();
            }

            return puedeCerrarFormulario;
        }

        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            // Close button: asks before discarding changes made in Crear or Modificar.
            LogicaBotonCerrar(true);
        }
        #endregion

        #region Métodos auxiliares

        /// <summary>
        /// Reads every control into a new VMUnico. Text is trimmed, and blank text becomes null.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            VMUnico vmUnico = new VMUnico();

            //se cargan todos los datos en sus controles correspondientes
            vmUnico.Descripcion = (string.IsNullOrEmpty(teDescripcion.Text.Trim()) ? null : teDescripcion.Text.Trim());

            vmUnico.Abreviatura = (string.IsNullOrEmpty(teAbreviatura.Text.Trim()) ? null : teAbreviatura.Text.Trim());
            if (sleTipo.EditValue != null && sleTipo.EditValue.ToString() != "")
                vmUnico.TipoDiagnosticoId = int.Parse(sleTipo.EditValue.ToString());
            else
                vmUnico.TipoDiagnosticoId = 8; // no tiene 'tipo' especificado se la deja como '8', que equivale a tipo 'otro'

            // teCodigo uses a numeric mask; empty text leaves Codigo null.
            if (teCodigo.Text != "")
                vmUnico.Codigo = int.Parse(teCodigo.Text);
            // Null, "" and -1 all mean no subtype. Example: EditValue 12 gives 12, and -1 gives
            // null.
            if (sleSubtipo.EditValue != null && sleSubtipo.EditValue.ToString() != "-1" && sleSubtipo.EditValue.ToString() != "")
                vmUnico.SubTipoDiagnosticoId = int.Parse(sleSubtipo.EditValue.ToString());
            else
                vmUnico.SubTipoDiagnosticoId = null;
            vmUnico.Activo = cheActivo.IsOn;
            vmUnico.Peripartal = chePeripartal.IsOn;
            // DiagnosticoId stays 0 until the form has a stored key.
            if (IdEntidadPrincipal.HasValue)
                vmUnico.DiagnosticoId = (int)idEntidadPrincipal;

            return vmUnico;
        }

        /// <summary>
        /// Copies every field from the snapshot into entidadPrincipal, which must already exist.
        /// CargarNuevaEntidadEnPropiedad or CargarEntidadEnPropiedad creates it.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            var vmUnico = ObtenerVM();
            //alimenta todos los datos de la entidad a partir del VM
            entidadPrincipal.Descripcion = vmUnico.Descripcion;
            entidadPrincipal.Abreviatura = vmUnico.Abreviatura;
            entidadPrincipal.Codigo = vmUnico.Codigo;
            entidadPrincipal.TipoDiagnosticoId = vmUnico.TipoDiagnosticoId;
            entidadPrincipal.SubTipoDiagnosticoId = vmUnico.SubTipoDiagnosticoId;
            entidadPrincipal.DiagnosticoId = vmUnico.DiagnosticoId;
            entidadPrincipal.Activo = vmUnico.Activo;
            entidadPrincipal.Peripartal = vmUnico.Peripartal;

            if (IdEntidadPrincipal.HasValue)
                entidadPrincipal.DiagnosticoId = (int)IdEntidadPrincipal;
        }

        private void EstablecerFoco()
        {
            if (!teDescripcion.ReadOnly)
            {
            }
        }
        #endregion
        #region Eventos de los controles

        private void sleTipo_Enter(object sender, EventArgs e)
        {

        }

        private void teDescripcion_Enter(object sender, EventArgs e)
        {

        }

        private void teCodigo_Enter(object sender, EventArgs e)
        {

        }

        private void teAbreviatura_Enter(object sender, EventArgs e)
        {

        }

        private void sleGrupo_Enter(object sender, EventArgs e)
        {

        }

        private void sleSubtipo_Enter(object sender, EventArgs e)
        {

        }


        private void cheActivo_Enter(object sender, EventArgs e)
        {

        }

        private void chePeripartal_Enter(object sender, EventArgs e)
        {

        }

        private void teDescripcion_Leave(object sender, EventArgs e)
        {

        }

        private void sleTipo_Leave(object sender, EventArgs e)
        {

        }
        private void teAbreviatura_Leave(object sender, EventArgs e)
        {

        }

        private void teCodigo_Leave(object sender, EventArgs e)
        {

        }


        private void sleGrupo_Leave(object sender, EventArgs e)
        {

        }

        private void sleSubtipo_Leave(object sender, EventArgs e)
        {

        }

        private void cheActivo_Leave(object sender, EventArgs e)
        {

        }

        private void chePeripartal_Leave(object sender, EventArgs e)
        {

        }

        private void cheActivo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the type lookup, unless it is read-only, as in Consultar.
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!sleTipo.ReadOnly)
                    sleTipo.Focus();
            }
        }

        private void chePeripartal_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus back to the description field, unless it is read-only.
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!teDescripcion.ReadOnly)
                    teDescripcion.Focus();
            }
        }

        private void sleTipo_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes to the subtype only when it is enabled and editable, which is the case
            // only for the types handled in sleTipo_EditValueChanged. Otherwise it goes to the
            // code field.
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!sleSubtipo.ReadOnly && sleSubtipo.Enabled)
                    sleSubtipo.Focus();
                else
                {
                    if (!teCodigo.ReadOnly)
                        teCodigo.Focus();
                }
            }
        }

        private void sleSubtipo_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void sleSubtipo_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete closes the open list and clears the subtype, which ObtenerVM then reads as
            // null. Every key release is marked as handled.
            LookUpEdit sle = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
            e.Handled = true;
        }
        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete clears the type. The change handler then disables the subtype, and ObtenerVM
            // turns the empty type into 8.
            LookUpEdit sle = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
            e.Handled = true;
        }
        private void teDescripcion_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the description to the type lookup when that is editable.
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!sleTipo.ReadOnly)
                    sleTipo.Focus();
            }
        }

        private void teAbreviatura_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // Enter moves focus from the abbreviation to the description when that is
                // editable.
                if (!teDescripcion.ReadOnly)
                    teDescripcion.Focus();
            }
        }

        #endregion



        private void sbMenosSubtipo_Click(object sender, EventArgs e)
        {
            // Sets -1, which ObtenerVM reads as no subtype.
            sleSubtipo.Text = "";
            sleSubtipo.EditValue = -1;
        }

        private void sleSubtipo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit control = (DevExpress.XtraEditors.LookUpEdit)sender;
            // "DELETE" is the tag the designer gives to the lookup's delete button; the dropdown
            // button has no such tag, so it is ignored here.
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                // Clears the subtype value and its text.
                sleSubtipo.EditValue = null;
                sleSubtipo.Text = null;
            }
        }

        private void sleTipo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit control = (DevExpress.XtraEditors.LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                // Clearing the type raises its change handler, which also empties and disables the
                // subtype.
                sleTipo.EditValue = null;
                sleTipo.Text = null;
            }
        }

        private void FrmCRUDDiagnostico_Load(object sender, EventArgs e)
        {
            // Centers the form on screen when it loads.
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
