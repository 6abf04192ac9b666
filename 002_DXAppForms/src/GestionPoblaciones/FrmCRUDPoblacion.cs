/*
 * Drives a window for viewing, creating, editing and deleting one population record together with
 * the set of animals linked to it. PrepararFormulario picks a verb, and CambiarEstado shows the
 * toolbar buttons for it. CargarEntidadEnPropiedad and CargarEntidadEnControles load the record,
 * then load its animals into the shared list bound to the grid through the stored procedure in
 * LlenarVMAsync. The animal search dialog appends more rows to that same list, and after every
 * load all rows are checked. Saving reads the editors through ObtenerVM and validates them. It
 * then writes, in one transaction, the population and one link row for each checked grid row whose
 * EntidadOrigen is set.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionCargas;
using DXApp.Forms.GestionPlantillas;
using DXApp.Forms.GestionResponsables;
using DXApp.Helpers;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionPoblaciones
{
    public partial class FrmCRUDPoblacion : TabForm
    {
        /// <summary>
        /// Resource set for this form's own texts: the titles for each verb and the messages
        /// RequeridoNombre and ColisionNombre shown on the name editor during validation.
        /// </summary>
        private ComponentResourceManager resxOwn = new ComponentResourceManager(typeof(DXApp.Forms.GestionPoblaciones.ResxFiles.FrmCRUDPoblacionResx));
        /// <summary>
        /// Resource set for shared dialog texts: the delete and discard confirmations, the
        /// not-allowed message and the save, modify and delete error messages.
        /// </summary>
        private ComponentResourceManager resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

        #region Declaraciones

        /// <summary>
        /// Reset to true at the start of each LogicaBotonCerrar call and set to false only when the
        /// user refuses to discard pending changes.
        /// </summary>
        private bool puedeCerrarFormulario = true;	// Para indicar a la ventana contenedora si puede cerrarse el formulario o no.

        /// <summary>
        /// Key of the loaded population; it is null while creating. ObtenerVM and
        /// TransferirDatosDeVMAEntidad copy it into the record only when it has a value, and
        /// GuardarEntidad fills it after a successful insert.
        /// </summary>
        private int? idEntidadPrincipal;
        /// <summary>
        /// Record being shown or edited. It is a new Poblacion in Crear, the database copy in
        /// Consultar and Modificar, and null after LimpiarControles or a successful delete.
        /// ConfigurarTituloDeFormulario reads its Descripcion, so it must be set before the title
        /// is built for Consultar or Modificar.
        /// </summary>
        private Poblacion entidadPrincipal;

        /// <summary>
        /// Created as an empty BindingList of VM_Animal. GuardarEntidad and ModificarEntidad cast
        /// it back to that type, so it must keep that concrete type.
        /// </summary>
        protected IBindingList listaAnimales { get; set; }
        /// <summary>
        /// The grid's data source. The animal search and the loading of a saved population both add
        /// to this same list. The save methods persist the checked rows, which they read from it
        /// through the grid view.
        /// </summary>
        private List<VM_Animal> lista { get; set; }
        private List<Animal> listEntidades { get; set; }
        private List<int> animalesSeleccionados { get; set; }
        /// <summary>
        /// Responsables offered in the lookup; the list is replaced by a fresh copy of
        /// RepositorioParametros.Responsables each time the lookup is rebound.
        /// </summary>
        private List<Responsable> listaResponsables { get; set; }

        /// <summary>
        /// Field names that were visible before the default column set was applied, filled by
        /// InicializarEstadoDeColumnas.
        /// </summary>
        private List<string> columnasCargadas;

        /// <summary>
        /// Optional value passed to PrepararFormulario and stored as it comes.
        /// </summary>
        private object parametros;

        /// <summary>
        /// Current verb. It holds the enum default, Consultar, until PrepararFormulario or
        /// CambiarEstado sets it. It decides button visibility, the title, which save path runs and
        /// whether closing asks for confirmation.
        /// </summary>
        private Verbo verboActualDelFormulario;
        /// <summary>
        /// Saved search filter for animals, looked up once in the constructor and handed to the
        /// search dialog; null when no matching row exists.
        /// </summary>
        private FiltroDeBusqueda filtro;
        private Type tipoDeDatoDelVM;

        /// <summary>
        /// Mode of the form. Inicial has no branch in PrepararFormulario, CambiarEstado or
        /// ConfigurarTituloDeFormulario, so with it the buttons keep their current state and the
        /// title text becomes empty.
        /// </summary>
        public enum Verbo
        {
            Consultar = 0,
            Crear = 1,
            Modificar = 2,
            Inicial = 3
        }
        #endregion

        #region VM_Simple

        /// <summary>
        /// Flat snapshot of the editor values built by ObtenerVM. PoblacionId stays 0 for a record
        /// not yet saved, and that is the value HayColision sends to the name check.
        /// </summary>
        public class VMUnico
        {
            public int PoblacionId { get; set; }
            public string Descripcion { get; set; }
            public int? ResponsableId { get; set; }
            public DateTime? FechaInicio { get; set; }
            public DateTime? FechaCierre { get; set; }
            /// <summary>
            /// ObtenerVM always sets this to false, and TransferirDatosDeVMAEntidad copies it to
            /// the record.
            /// </summary>
            public bool EsExcluyente { get; set; }
            public string Notas { get; set; }
            /// <summary>
            /// ObtenerVM forces this to false whenever a closing date is entered, whatever the
            /// toggle shows.
            /// </summary>
            public bool Activo { get; set; }

        }

        #endregion

        #region Constructores

        /// <summary>
        /// Order matters here. InicializarListaDeEntidades must run before BuscarResponsable,
        /// because BuscarResponsable starts by calling Clear on listaResponsables, which is null
        /// until that list is created.
        /// </summary>
        public FrmCRUDPoblacion()
        {
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);

            InicializarListaDeEntidades();

            // Capping both date editors at the moment the form is built keeps future start or
            // closing dates from being picked in the calendar.
            deFechaInicio.Properties.MaxValue = DateTime.Now;
            deFechaCierre.Properties.MaxValue = DateTime.Now;

            // A fresh form starts with today as start date and no closing date; loading a record
            // through CargarEntidadEnControles replaces both.
            deFechaInicio.DateTime = DateTime.Now.Date;
            deFechaCierre.Text = "";

            using (var contexto = ConexionActual.CrearDbContext())
            {
                // FirstOrDefault leaves filtro null when no saved filter pairs the Animal entity
                // with the UCFiltrosAnimales panel; the search dialog then receives null.
                filtro = contexto.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "Animal"
                                                            && x.ClassNameFiltro == "UCFiltrosAnimales").FirstOrDefault();
            }
            BuscarResponsable();

			// The helper's RowStyle handler styles each row of the main grid view. The as-cast
			// skips the subscription when the main view is not a GridView.
			DevExpress.XtraGrid.Views.Grid.GridView gridViewemb = gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;

            if (gridViewemb != null)
            {
                // Suscribirse al evento RowStyle del GridView seleccionado
                gridViewemb.RowStyle += DXApp.Helpers.GridStylingHelper.GridView_RowStyle;
            }
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Write-only; the animal search sets it to VM_Animal before opening the filter dialog.
        /// </summary>
        protected Type TipoDeDatoDelVM
        {
            set { tipoDeDatoDelVM = value; }
        }

        /// <summary>
        /// Key of the record being shown; null for a new record until GuardarEntidad stores the
        /// generated one.
        /// </summary>
        public int? IdEntidadPrincipal
        {
            get { return idEntidadPrincipal; }
        }

        public Verbo VerboActualDelFormulario
        {
            get
            {
                return verboActualDelFormulario;
            }
        }

        #endregion


        #region Buscar Combos

        /// <summary>
        /// Rebinds the responsable lookup from the cached list in RepositorioParametros. The popup
        /// columns are cleared first so repeated calls do not add Número and Responsable twice. The
        /// editor displays Nombre and stores ResponsableId, which ObtenerVM later parses as an int.
        /// </summary>
        private void BuscarResponsable()
        {
            listaResponsables.Clear();
            sleResponsable.Properties.View.Columns.Clear();

            listaResponsables = RepositorioParametros.Responsables.ToList();

            BindingSource bs = new BindingSource { DataSource = listaResponsables };

            sleResponsable.Properties.DataSource = bs;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";

            sleResponsable.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible("Nombre").Caption = "Responsable";
        }

        /// <summary>
        /// Creates the empty collections the form works on and binds the grid to lista. The grid
        /// therefore shows that list from the start, before any animal is added.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            listaAnimales = new BindingList<VM_Animal>();
            lista = new List<VM_Animal>();
            this.gridControl.DataSource = lista;
            listEntidades = new List<Animal>();
            
            listaResponsables = new List<Responsable>();

            this.sleResponsable.Properties.DataSource = listaResponsables;

        }
        #endregion

        #region Main Events

        /// <summary>
        /// Opens the animal filter dialog and appends its results to the grid. If a filter window
        /// is already open among the MDI children, it is brought forward instead of opening a
        /// second one. ShowDialog blocks, so the static result on FrmFiltros is read only after the
        /// dialog closes. A row whose Animal is not found is still shown, but the save methods skip
        /// it because its EntidadOrigen stays null.
        /// </summary>
        private void sbBuscar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var abierto = this.MdiChildren.FirstOrDefault(x => x is FrmFiltros);

            if (abierto != null)
            {
                // Si ya está abierto, lo traemos al frente
                abierto.BringToFront();
            }
            else
            {
                FrmFiltros form = new FrmFiltros();
                form.Origen = 1;
                form.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Animal);
                
                TipoDeDatoDelVM = typeof(VM_Animal);
                form.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosAnimales";

                form.EsHembra = false;
                form.EsMacho = false;

                form.panelFiltrosDeBusqueda.Filtro = filtro;
                form.ShowDialog();


                // Null means the dialog produced no result; otherwise each returned row is merged
                // into lista below.
                if (FrmFiltros.RespuestaFiltroAnimalesCargas != null)
                {
                    BindingList<VM_Animal> lista_ = new BindingList<VM_Animal>();
                    lista_ = FrmFiltros.RespuestaFiltroAnimalesCargas;
                    Animal entidadOrigen = null;

                    using (var contexto = ConexionActual.CrearDbContext())
                    {
                        foreach (var animal in lista_)
                        {
                            // Removes duplicates by AnimalId, so running the search twice with
                            // overlapping results adds each animal once. Example: lista holds
                            // animals 5 and 7 and the result holds 7 and 9; only 9 is added.
                            if (lista.Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                                continue;
                            entidadOrigen = contexto.Animales.FirstOrDefault(x => x.AnimalId == animal.AnimalId);

                            if (entidadOrigen != null)
                                animal.EntidadOrigen = (Animal)entidadOrigen;

                            lista.Add(animal);
                        }
                    }

                    // Reassigning the data source and sorting RP descending refresh the grid.
                    // EjecutarBusquedaAnimales then checks every row, including rows that were
                    // there before this search.
                    gridControl.DataSource = lista;
                    this.gridView1.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;

                    EjecutarBusquedaAnimales();
                }
            }
        }

        private bool EstaEnLista(VM_Animal animal)
        {
            bool retVal = false;
            foreach (VM_Animal item in listaAnimales)
            {
                if (item.AnimalId == animal.AnimalId)
                {
                    retVal = true;
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Opens the animal record window read-only for the current establishment. It is owned by
        /// the main form and shown modeless, so this form stays usable while it is open.
        /// </summary>
        private void ConsultarAnimalHembra(Animal entidad)
        {
            var frm = new FrmFichaAnimalNEW(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            frm.PrepararFormulario(FrmFichaAnimalNEW.Verbo.Consultar, ref entidad);

            frm.Owner = CPrimario.MainForm;
            frm.Show();
        }

        /// <summary>
        /// Refreshes the grid inside BeginUpdate/EndUpdate so it redraws once, then selects every
        /// row. With CheckBoxRowSelect this checks all animals. The checked rows are exactly what
        /// GuardarEntidad and ModificarEntidad write as population members, so a user removes an
        /// animal by unchecking it before saving. PonerTotales runs last so the footer count
        /// matches the refreshed rows.
        /// </summary>
        public void EjecutarBusquedaAnimales()
        {
            gridControl.BeginUpdate();
            string[] columnasACargar = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarAnimalesCoincidentes(listaAnimales, columnasACargar);

            gridControl.EndUpdate();

            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                gridView1.GetRow(i);
                this.gridView1.SelectRow(i);
            }
            PonerTotales();
        }

        private void BuscarAnimalesCoincidentes(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                BindingList<VM_Animal> listaDeEntidades = (BindingList<VM_Animal>)listaDeEntidadesGenerica;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds a Count summary to the footer of Columns[1], which is the second column of the
        /// collection whatever the visible order. Its HTML format reads "Animales Filtrados: n",
        /// and the column is widened to 200. Clearing the summaries first keeps only one count item
        /// on repeated calls. Nothing happens when no column is visible.
        /// </summary>
        private void PonerTotales()
        {
            if (gridView1.VisibleColumns.Count > 0)
            {
                DevExpress.XtraGrid.GridColumnSummaryItem item1 = new DevExpress.XtraGrid.GridColumnSummaryItem();

                this.gridView1.Columns[1].Summary.Clear();
                this.gridView1.Columns[1].Width = 200;

                item1.SummaryType = DevExpress.Data.SummaryItemType.Count;
                item1.DisplayFormat = "<p style='text-align:left'>Animales Filtrados: {0}</p>";

                this.gridView1.Columns[1].Summary.Add(item1);

                // Left-aligns the footer text of that same column; every other footer cell keeps
                // its default alignment.
                this.gridView1.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == this.gridView1.Columns[1])
                    {
                        // Alinear a la izquierda el texto del sumario
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                this.gridView1.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Applies the default column set, used when no saved layout exists and after a reset. It
        /// first records the previously visible field names in columnasCargadas and hides every
        /// column. It then shows RP, Edad, LoteActual, EstadoReproductivo and EstadoReproductivoC,
        /// matched by column Name, and orders them by field name. RP gets custom sorting so
        /// gridView1_CustomColumnSort orders it, and is fixed on the left so it stays in view when
        /// scrolling sideways.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();

            string[] columnasACargar = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (string columna in columnasACargar)
            {
                columnasCargadas.Add(columna);
            }

            GridColumn[] columnasSeleccionadas = gridView1.Columns.ToArray();

            foreach (GridColumn column in columnasSeleccionadas)
            {
                column.Visible = false;

                if (column.Name == "colRP") { column.Visible = true; }
                if (column.Name == "colEdad") { column.Visible = true; }
                if (column.Name == "colLoteActual") { column.Visible = true; }
                if (column.Name == "colEstadoReproductivo") { column.Visible = true; }
                if (column.Name == "colEstadoReproductivoC") { column.Visible = true; }
            }

            // The indexer looks columns up by FieldName, while the visibility test above matches
            // on Name, so these columns must carry both names.
            gridView1.Columns["RP"].VisibleIndex = 0;
            gridView1.Columns["Edad"].VisibleIndex = 1;
            gridView1.Columns["LoteActual"].VisibleIndex = 2;
            gridView1.Columns["EstadoReproductivo"].VisibleIndex = 3;
            gridView1.Columns["EstadoReproductivoC"].VisibleIndex = 4;
            gridView1.Columns["FechaPP"].VisibleIndex = 3;

            this.gridView1.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridView1.Columns["RP"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
        }

        #endregion

        #region Eventos y Metodos Utilitarios

        /// <summary>
        /// Entry point that puts the form in a mode. Consultar and Modificar load the record and
        /// its animals from the database; Crear replaces the record with a new empty Poblacion and
        /// ignores the argument. The title and the focus are set afterwards because both depend on
        /// the verb and on the read-only state chosen here.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref Poblacion entidad, object parametros = null)
        {
            this.parametros = parametros;
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    // CambiarEstado also sets this button, so this later assignment is the one
                    // that holds.
                    bbiReclultar.Enabled = false;

                    break;

                case Verbo.Crear:
                    CargarNuevaEntidadEnPropiedad();

                    CambiarEstado(Verbo.Crear);
                    // CambiarEstado(Crear) disables the animal search button, so this line must
                    // stay after it to re-enable search while creating.
                    bbiReclultar.Enabled = true;

                    if (!teNombre.ReadOnly && teNombre.Enabled) { teNombre.Focus(); }
                    break;

                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();

                    CambiarEstado(Verbo.Modificar);
                    bbiReclultar.Enabled = true;

                    break;
            }

            ConfigurarTituloDeFormulario();


            EstablecerFoco();
        }

        /// <summary>
        /// Builds the header label text from the verb. Consultar and Modificar combine the resource
        /// title with the record's Descripcion in quotes; a population described as Norte gets the
        /// consult or modify title followed by "Norte". Crear uses only its resource title, and any
        /// other verb leaves the label empty.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string titulo = string.Empty;
            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    titulo = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnConsulta"), entidadPrincipal.Descripcion);
                    break;
                case Verbo.Crear:
                    titulo = resxOwn.GetString("TituloEnCrear");
                    break;
                case Verbo.Modificar:
                    titulo = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnModificar"), entidadPrincipal.Descripcion);
                    break;
            }

            this.lcTitulo.Text = titulo;
        }

        /// <summary>
        /// Stores the key from the passed record, then replaces entidadPrincipal with the row read
        /// through a fresh context. First throws when no row has that PoblacionId, and the
        /// exception reaches the caller of PrepararFormulario.
        /// </summary>
        private void CargarEntidadEnPropiedad(Poblacion entidad)
        {
            idEntidadPrincipal = entidad.PoblacionId;
            this.entidadPrincipal = entidad;

            using (var contexto = ConexionActual.CrearDbContext())
            {
                // Bloque que práctica y fehacientemente hace que EF recupere la enidad de 
                //   la base de datos con todos sus planetas relacionados.
                contexto.Poblaciones.Attach(entidad);

                this.entidadPrincipal = contexto.Poblaciones.First(b => b.PoblacionId == entidad.PoblacionId);
            }
        }
        /// <summary>
        /// Copies the record into the editors and rebuilds the grid from the database. Member rows
        /// come from AnimalesPoblacion for this PoblacionId. Their AnimalIds go to LlenarVMAsync,
        /// which builds the grid rows, and each row is then paired with its Animal entity so it can
        /// be saved or opened. lista is cleared first so rows from an earlier load or search do not
        /// remain.
        /// </summary>
        private void CargarEntidadEnControles()
        {
            teNombre.Text = string.IsNullOrEmpty(entidadPrincipal.Descripcion) ? string.Empty : entidadPrincipal.Descripcion;

            if (entidadPrincipal.FechaInicio != null)
            {
                // The date goes to text and back through DateTime.Parse. A value that formats as
                // 01/01/0001, the DateTime minimum, is shown as an empty editor instead of that
                // date.
                string LaViejaFecha = entidadPrincipal.FechaInicio.ToString();

                DateTime dateTime = DateTime.Parse(LaViejaFecha);

                if (dateTime.ToString("dd/MM/yyyy") == "01/01/0001")
                    deFechaInicio.EditValue = null;
                else
                {
                    deFechaInicio.DateTime = dateTime;
                }
            }
            else
                deFechaInicio.EditValue = null;

            if (entidadPrincipal.FechaCierre != null)
            {
                string LaViejaFecha = entidadPrincipal.FechaCierre.ToString();

                DateTime dateTime = DateTime.Parse(LaViejaFecha);

                if (dateTime.ToString("dd/MM/yyyy") == "01/01/0001")
                    deFechaCierre.EditValue = null;
                else
                {
                    deFechaCierre.DateTime = dateTime;
                }
            }
            else
                deFechaCierre.EditValue = null;


            // EditValue takes the key because the lookup's ValueMember is ResponsableId; null
            // clears the selection.
            if (entidadPrincipal.ResponsableId != null)
            {
                sleResponsable.EditValue = entidadPrincipal.ResponsableId.Value;
            }
            else
                sleResponsable.EditValue = null;

            meNotas.Text = string.IsNullOrEmpty(entidadPrincipal.Observaciones) ? string.Empty : entidadPrincipal.Observaciones;

            cheActivo.IsOn = entidadPrincipal.Estado;


            lista.Clear();

            Animal entidadOrigen = null;

            BindingList<VM_Animal> bindingLista = new BindingList<VM_Animal>();

            using (var contexto = ConexionActual.CrearDbContext())
            {
                var animalesDelaPoblacion = contexto.AnimalesPoblacion
                                .Include(x => x.Animal)
                                .Where(s => s.PoblacionId == entidadPrincipal.PoblacionId).ToList();

                #region Animales

                // Every link row must carry an AnimalId, since .Value is read on each one.
                List<int> listAnimalId = animalesDelaPoblacion.Select(x => x.AnimalId.Value).ToList();

                // One stored procedure call returns the display data for all members at once.
                List<VM_Animal> vmAnimales = LlenarVMAsync(listAnimalId);

                // Migrar datos de entidad a VM
                foreach (var animal in vmAnimales)
                {

                    // Pairs rows with their Animal entity so that saving and double-click opening
                    // can use it.
                    if (!lista.Cast<VM_Animal>().Any(a => a.AnimalId == animal.AnimalId))
                        entidadOrigen = contexto.Animales.FirstOrDefault(x => x.AnimalId == animal.AnimalId);

                    if (entidadOrigen != null)
                        animal.EntidadOrigen = (Animal)entidadOrigen;

                    lista.Add(animal);
                }

                gridControl.DataSource = lista;

                // Checks every loaded row, so saving without unchecking anything keeps all current
                // members.
                EjecutarBusquedaAnimales();

                #endregion
            }

            PonerTotales();
        }

        /// <summary>
        /// Runs the CargarVMAnimal stored procedure synchronously for the given ids and maps each
        /// result row to a VM_Animal. The ids travel as a table-valued parameter, one row per id,
        /// in a single round trip. Any exception writes its message to the console and returns
        /// null, so callers get either the full list or null, never a partial list.
        /// </summary>
        private List<VM_Animal> LlenarVMAsync(List<int> idsAnimales)
        {
            try
            {
                var lista = new List<VM_Animal>();

                using (var connection = new SqlConnection(Operatoria.ObtenerCadenaDeConexion()))
                {
                    connection.Open();

                    using (var command = new SqlCommand("CargarVMAnimal", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;

                        // Crear un DataTable para pasar los AnimalIds como parámetro con estructura de tabla
                        DataTable animalIdTable = new DataTable();
                        // This single int column must match the column of dbo.AnimalIdTableType on
                        // the server, or the call fails and the method returns null.
                        animalIdTable.Columns.Add("AnimalId", typeof(int));

                        // Añadir los AnimalIds a la tabla
                        foreach (var id in idsAnimales)
                        {
                            animalIdTable.Rows.Add(id);
                        }

                        // Pasar el DataTable como parámetro con estructura de tabla
                        var parameter = command.Parameters.AddWithValue("@AnimalIds", animalIdTable);
                        parameter.SqlDbType = SqlDbType.Structured;  // Identifica que es unTableValueParameter
                        parameter.TypeName = "dbo.AnimalIdTableType";  // Nombre del tipo definido en SQL Server

                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Age is measured up to the discard date when one is stored,
                                // otherwise up to the current time.
                                DateTime FechaDescarte = DateTime.Now;
                                if (reader["FechaDescarte"] != DBNull.Value)
                                    FechaDescarte = Convert.ToDateTime(reader["FechaDescarte"]);

                                // ConvertirCeroANull maps a stored zero to null. These four values
                                // then gate their related fields, so a zero weight also blanks its
                                // date and day count. Example: a KGUPesada of 0 gives null
                                // KgUPesada, null UPesada and null DUPesada.
                                double? KgPesada_1 = Operatoria.ConvertirCeroANull(reader["KgPesada_1"]);
                                double? KgPesada_2 = Operatoria.ConvertirCeroANull(reader["KgPesada_2"]);
                                double? KGUPesada  = Operatoria.ConvertirCeroANull(reader["KGUPesada"]);
                                double? PesoNacimiento  = Operatoria.ConvertirCeroANull(reader["PesoNacimiento"]);

                                // Fields read with as DateTime?, as int? or as double? become null
                                // both for DBNull and for any value of another runtime type.
                                // DUPesada counts whole days from FechaUPesada to now; a weighing
                                // ten and a half days ago gives 10. ResultadoUTacto is Preñada
                                // only for the text 2, and anything else, including a missing
                                // value, reads Vacía. GDNacimiento is null whenever the birth
                                // weight is null or zero.
                                var animal = new VM_Animal
                                {
                                    GDNacimiento = PesoNacimiento == null ? (double?)null : Operatoria.ConvertirCeroANull(reader["GDNacimiento"]),
                                    AnimalId = Convert.ToInt32(reader["AnimalId"]),
                                    RP = Operatoria.ObtenerValorValido(reader, "RP", "Trazabilidad", "IdentificadorElectronico"),
                                    Trazabilidad = reader["Trazabilidad"].ToString(),
                                    IdentificadorElectronico = reader["IdentificadorElectronico"].ToString(),
                                    Sexo = reader["Sexo"].ToString(),
                                    FechaNacimiento = Convert.ToDateTime(reader["FechaNacimiento"]),
                                    Madre = Operatoria.ObtenerValorValido(reader, "MadreN", "MadreT", "MadreI", "MadreRP", "MadreX"),
                                    Padre = Operatoria.ObtenerValorValido(reader, "PadreN", "PadreA", "PadreNH", "PadreR", "PadreX"),
                                    Peso = Operatoria.ConvertirCeroANull(reader["PesoNacimiento"]),

                                    EstadoReproductivo = reader["EstadoReproductivo"].ToString(),
                                    PesoDestete = Operatoria.ConvertirCeroANull(reader["PesoDestete"]),
                                    DPartoDestete = Operatoria.ConvertirCeroANullInt(reader["DPartoDestete"]),
                                    GDPartoDestete = Operatoria.ConvertirCeroANull(reader["GDPartoDestete"]),
                                    FechaDestete = reader["FechaDestete"] as DateTime?,
                                    GDDestete = Operatoria.ConvertirCeroANull(reader["GDDestete"]),
                                    EstadoAnimal = reader["Estado"].ToString(),
                                    Origen = reader["Origen"].ToString(),
                                    TipoAnimal = reader["TipoAnimal"].ToString(),
                                    OrigenBiologico = reader["OrigenBiologico"].ToString(),
                                    Raza1 = reader["Raza"].ToString(),

                                    Propietario = reader["Propietario"].ToString(),

                                    Establecimiento = reader["Establecimiento"].ToString(),

                                    EstadoReproductivoC = reader["EstadoReproductivoC"].ToString(),
                                    CondicionNN = reader["CondicionNN"].ToString(),

                                    UServicio = reader["FechaUServicio"] as DateTime?,
                                    ToroUServicio = reader["ToroUServicio"].ToString(),
                                    NroServicios = Operatoria.ConvertirCeroANullInt(reader["NroServicios"]),
                                    UParto = reader["FechaUParto"] as DateTime?,
                                    TipoUParto = reader["TipoUParto"].ToString(),
                                    FechaPP = reader["FechaPParto"] as DateTime?,
                                    LoteActual = reader["Lote"].ToString(),
                                    PesoAjustado205 = Operatoria.ConvertirCeroANull(reader["PesoAjustado205"]),
                                    UPesada = KGUPesada == null ? (DateTime?)null : reader["FechaUPesada"] as DateTime?,
                                    KgUPesada = KGUPesada,
                                    DUPesada = KGUPesada == null ? (int?)null : reader["FechaUPesada"] == DBNull.Value ? (int?)null : DateTime.Now.Subtract(Convert.ToDateTime(reader["FechaUPesada"])).Days,
                                    Pesada_1 = KgPesada_1 == null ? (DateTime?)null : reader["Pesada_1"] as DateTime?,
                                    KgPesada_1 = KgPesada_1,
                                    DPesada_1 = KgPesada_1 == null ? (int?)null : reader["DPesada_1"] as int?,
                                    Pesada_2 = KgPesada_2 == null ? (DateTime?)null : reader["Pesada_2"] as DateTime?,
                                    KgPesada_2 = KgPesada_2,
                                    DPesada_2 = KgPesada_2 == null ? (int?)null : reader["DPesada_2"] as int?,

                                    UTacto = reader["FechaUTacto"] as DateTime?,
                                    ResultadoUTacto = reader["ResultadoUTacto"].ToString() == "2" ? "Preñada" : "Vacía",
                                    DG = Operatoria.ConvertirCeroANullInt(reader["DG"]),
                                    DienteUTacto = reader["Diente"].ToString(),
                                    CUT = reader["CUT"].ToString(),
                                    ScorePesonUTacto = reader["ScorePeson"].ToString(),
                                    ScoreUbreUTacto = reader["ScoreUbre"].ToString(),
                                    KgUTacto = Operatoria.ConvertirCeroANull(reader["KgUTacto"]),

                                    AbueloMaterno = Operatoria.ObtenerValorValido(reader, "AbueloMaternoN", "AbueloMaternoA", "AbueloMaternoNH", "AbueloMaternoR", "AbueloMaternoPadreX"),
                                    BisabueloMaterno = Operatoria.ObtenerValorValido(reader, "BisabueloMaternoMaternoN", "BisabueloMaternoMaternoA", "BisabueloMaternoMaternoNH", "BisabueloMaternoMaternoR", "BisabueloMaternoMaternoPadreX"),
                                    AbueloPaterno = Operatoria.ObtenerValorValido(reader, "AbueloPaternoN", "AbueloPaternoA", "AbueloPaternoNH", "AbueloPaternoR", "AbueloPaternoPadreX"),
                                    Edad = AtributosHelpers.ObtenerEdadMovil(Convert.ToDateTime(reader["FechaNacimiento"]), FechaDescarte),
                                    EdadMeses = AtributosHelpers.ObtenerEdadMeses(Convert.ToDateTime(reader["FechaNacimiento"]), FechaDescarte),

                                    CCF   = reader["CCF"]   as DateTime?,
                                    UCC   = reader["UCC"]   as double?,
                                    DUCC  = reader["DUCC"]  as int?,
                                    CCF_1 = reader["CCF_1"]as DateTime?,
                                    CC_1  = reader["CC_1"]  as double?,
                                    DCC_1 = reader["DCC_1"] as int?,
                                    CCF_2 = reader["CCF_2"] as DateTime?,
                                    CC_2  = reader["CC_2"]  as double?,
                                    DCC_2 = reader["DCC_2"] as int?


                                };

                                lista.Add(animal);
                            }
                        }
                    }
                }

                return lista;
            }
            catch (Exception cc)
            {
                Console.Write(cc.Message);
                return null;
            }
        }

        private void LlenarVMCargas(VM_Animal vm, Animal entidadOrigen)
        {
            try
            {
                using (var contexto = ConexionActual.CrearDbContext())
                {
                    entidadOrigen = contexto.Animales.AsNoTracking().FirstOrDefault(a => a.AnimalId == entidadOrigen.AnimalId);

                    var indicadores = contexto.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == entidadOrigen.AnimalId);

                    vm.AnimalId = entidadOrigen.AnimalId;
                    vm.TipoAnimalId = entidadOrigen.TipoAnimalId;
                    vm.IdentificadorElectronico = entidadOrigen.IdentificadorElectronico;
                    if (entidadOrigen.Sexo == 1)
                        vm.Sexo = "Macho";
                    else if (entidadOrigen.Sexo == 2)
                        vm.Sexo = "Hembra";
                    vm.Trazabilidad = entidadOrigen.Trazabilidad;
                    vm.FechaNacimiento = entidadOrigen.FechaNacimiento;

                    if (entidadOrigen.OrigenId > 0 && entidadOrigen.OrigenId != null)
                    {

                        var origen = contexto.Animales.Include(e => e.Origen).First(e => e.AnimalId == entidadOrigen.AnimalId);

                        vm.Origen = entidadOrigen.Origen.Descripcion;
                    }


                    vm.RP = entidadOrigen.RP;

                    if (entidadOrigen.EstadoAnimalId > 0 && entidadOrigen.EstadoAnimalId != null)
                    {
                        vm.EstadoAnimal = RepositorioParametros.EstadosAnimal.FirstOrDefault(x => x.EstadoAnimalId == entidadOrigen.EstadoAnimalId).Descripcion;
                    }

                    if (entidadOrigen.OrigenBiologicoId > 0 && entidadOrigen.OrigenBiologicoId != null)
                    {
                        vm.OrigenBiologico = RepositorioParametros.OrigenesBiologicos.FirstOrDefault(x => x.OrigenBiologicoId == entidadOrigen.OrigenBiologicoId).Descripcion;
                    }

                    if (indicadores != null)
                    {
                        if (entidadOrigen.LoteActualId > 0 && entidadOrigen.LoteActualId != null)
                        {
                            vm.LoteActual = indicadores.Lote;
                        }

                    }

                }


                vm.EntidadOrigen = entidadOrigen;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Empties the header editors for a new record, makes them editable and focuses the name.
        /// entidadPrincipal is cleared too, so PrepararFormulario must follow before anything reads
        /// it.
        /// </summary>
        private void LimpiarControles()
        {
            teNombre.Text = "";
            sleResponsable.Text = "";
            meNotas.Text = "";
            deFechaInicio.Text = "";
            deFechaCierre.Text = "";

            cheActivo.IsOn = true;

            entidadPrincipal = null;

            EstablecerControlesEnSoloLectura(false);
            if (teNombre.Enabled) { teNombre.Focus(); }
        }

        /// <summary>
        /// Sets or clears read-only on all header editors together. The grid is left alone because
        /// its view is non-editable in the designer.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {

            try
            {
                teNombre.ReadOnly = value;
                sleResponsable.ReadOnly = value;

                meNotas.ReadOnly = value;
                deFechaInicio.ReadOnly = value;
                deFechaCierre.ReadOnly = value;

                cheActivo.ReadOnly = value;

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Stores the verb and shows the toolbar buttons that fit it. Consultar shows new, edit,
        /// delete and close; Crear shows new, save-new and close; Modificar shows new,
        /// save-changes, delete and close. This method enables the search button only in Modificar,
        /// and PrepararFormulario then re-enables it for Crear.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;

            switch (nuevoEstado)
            {
                case Verbo.Consultar:
                    bbiNuevo.Visible = true;
                    bbiModificar.Visible = true;

                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = false;

                    bbiEliminar.Visible = true;

                    bbNuevoSalir.Visible = true;

                    bbiReclultar.Enabled = false;

                    break;

                case Verbo.Crear:
                    bbiNuevo.Visible = true;

                    bbiModificar.Visible = false;

                    bbiGuardarNuevo.Visible = true;
                    bbiGuardarCambios.Visible = false;

                    bbiEliminar.Visible = false;

                    bbNuevoSalir.Visible = true;

                    bbiReclultar.Enabled = false;

                    break;

                case Verbo.Modificar:
                    bbiNuevo.Visible = true;

                    bbiModificar.Visible = false;

                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = true;

                    bbiEliminar.Visible = true;

                    bbNuevoSalir.Visible = true;

                    bbiReclultar.Enabled = true;

                    break;
            }
        }

        /// <summary>
        /// A new record has no key, so ObtenerVM leaves PoblacionId at 0 and
        /// TransferirDatosDeVMAEntidad does not assign one.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            this.entidadPrincipal = new Poblacion();
            idEntidadPrincipal = null;
        }

        #endregion

        #region Acciones

        /// <summary>
        /// Only the description is required. ObtenerVM turns blank or space-only text into null, so
        /// a name of three spaces fails. The error icon on the name editor is set on failure and
        /// cleared on success.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            bool retVal = true;

            var vm = ObtenerVM();

            if (vm.Descripcion == null)
            {
                dxErrorProvider.SetError(teNombre, resxOwn.GetString("RequeridoNombre"));
                retVal = false;
            }
            else
            {
                dxErrorProvider.SetError(teNombre, "");
            }

            return retVal;
        }

        private bool EstanTodosLosDatosValidos()
        {
            bool retVal = true;

            return retVal;
        }

        /// <summary>
        /// Asks NPoblacion whether a population in the current establishment already uses this
        /// name. The current PoblacionId is passed so a record being edited can keep its own name;
        /// a new record passes 0. This runs only after the required check passes, so it overwrites
        /// that check's icon on the name editor.
        /// </summary>
        private bool HayColision()
        {
            bool retVal = false;
            VMUnico vm = ObtenerVM();

            NPoblacion np = new NPoblacion();
            if (np.ColisionNombre(vm.Descripcion, vm.PoblacionId, RepositorioParametros.EstablecimientoActual.EstablecimientoId))
            {
                retVal = true;
                dxErrorProvider.SetError(teNombre, resxOwn.GetString("ColisionNombre"));
            }
            else
                dxErrorProvider.SetError(teNombre, "");

            return retVal;
        }

        /// <summary>
        /// Crear counts as changed once a description is typed. Modificar counts as changed
        /// whenever a record is loaded, so leaving edit mode through close or new always asks for
        /// confirmation. Any other verb reports no changes.
        /// </summary>
        private bool HayCambios()
        {
            bool retVal = false;

            var vm = ObtenerVM();


            if (vm != null)
            {
                switch (VerboActualDelFormulario)
                {
                    case Verbo.Crear:
                        if (vm.Descripcion != null)
                        {
                            retVal = true;
                        }
                        break;
                    case Verbo.Modificar:
                        if (entidadPrincipal != null && vm != null)
                        {
                            retVal = true;
                        }
                        break;

                }
                return retVal;
            }

            return false;
        }

        #endregion

        #region Logica Botones

        private void bbiAbrirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        /// <summary>
        /// Asks about discarding pending edits first; when the user refuses, the form keeps its
        /// current state and record.
        /// </summary>
        private void AbrirNuevo()
        {
            var cerrar = LogicaBotonCerrar(false);
            if (cerrar)
            {
                LimpiarControles();
                this.entidadPrincipal = null;
                this.PrepararFormulario(Verbo.Crear, ref entidadPrincipal);
            }
        }

        private void bbiEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        /// <summary>
        /// Deletion is offered only in Modificar or Consultar, and only after a yes answer. When
        /// EliminarEntidad succeeds the form disposes itself; on failure an error is shown and the
        /// form stays open.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            bool seBorro = false;
            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {

                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult DRs = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"),
                    this.Text,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (DRs == DialogResult.Yes)
                {
                    if (!EliminarEntidad())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"),
                            this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                    else
                    {
                        seBorro = true;
                    }
                }
            }

            if (seBorro)
            {
                CerrarFormulario();
            }
        }

        /// <summary>
        /// Deletes the population and its animal links in one transaction. Any exception inside
        /// rolls back and returns false. When no population row has the key, nothing is removed and
        /// the method still returns true. After commit entidadPrincipal is set to null.
        /// </summary>
        private bool EliminarEntidad()
        {
            bool retVal = false;

            try
            {
                retVal = true;
                using (var contexto = ConexionActual.CrearDbContext())
                {
                    using (var transaccion = contexto.Database.BeginTransaction())
                    {
                        try
                        {
                            var entidad = contexto.Poblaciones.Where(x => x.PoblacionId == entidadPrincipal.PoblacionId).FirstOrDefault();

                            if (entidad != null)
                            {
                                //Hay que borrar los animales de la poblacion
                                var listAnimalesPoblacion = contexto.AnimalesPoblacion.Where(c => c.PoblacionId == entidad.PoblacionId).ToList();
                                // The links are saved away first so that they are already gone
                                // when the parent population row is deleted.
                                contexto.AnimalesPoblacion.RemoveRange(listAnimalesPoblacion);
                                contexto.SaveChanges();

                                contexto.Poblaciones.Remove(entidad);
                                contexto.SaveChanges();

                                transaccion.Commit();

                                Trace.TraceInformation("Poblacion Eliminado... " + entidadPrincipal.Descripcion + DateTime.Now + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                                entidadPrincipal = null;
                            }
                        }
                        catch (Exception)
                        {
                            transaccion.Rollback();
                            retVal = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }

            return retVal;
        }

        /// <summary>
        /// Switching to edit is allowed only from Consultar; in any other verb the user gets the
        /// not-allowed message.
        /// </summary>
        private void bbiAbrirModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                EstablecerFoco();
                AbrirModificar();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult DRs = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                    resxOwnD.GetString("TituloMensajeDeSistema"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// LogicaBotonCerrar is called with false, so it never closes the form here, and from
        /// Consultar it returns without asking. The editors are then unlocked and the record is
        /// reloaded in Modificar.
        /// </summary>
        private void AbrirModificar()
        {
            LogicaBotonCerrar(false);
            EstablecerControlesEnSoloLectura(false);
            this.PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);
        }

        /// <summary>
        /// Save-changes runs only in Modificar and save-new only in Crear, matching the button that
        /// CambiarEstado shows for each verb.
        /// </summary>
        private void bbiGuardarCambios_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult DRs = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                    resxOwnD.GetString("TituloMensajeDeSistema"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void bbiGuardarNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult DRs = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                    resxOwnD.GetString("TituloMensajeDeSistema"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validation runs in the order required, valid, collision, and &amp;&amp; stops at the
        /// first failure, so the name lookup is skipped when the name is empty. After a successful
        /// save the form returns to Consultar through PrepararFormulario, which reads the record
        /// and its animals back from the database. When HayCambios reports nothing to save, the
        /// form only returns to read-only Consultar. A failed save shows an error and keeps the
        /// current verb so the user can retry.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())
                {
                    if (HayCambios())
                    {
                        switch (verboActualDelFormulario)
                        {
                            case Verbo.Crear:
                                if (!GuardarEntidad())
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"),
                                        this.Text,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                                    return;
                                }
                                break;
                            case Verbo.Modificar:
                                if (!ModificarEntidad())
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"),
                                        this.Text,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                                    return;
                                }
                                break;
                        }


                        CambiarEstado(Verbo.Consultar);
                        PrepararFormulario(Verbo.Consultar, ref entidadPrincipal);
                        EstablecerFoco();
                        ConfigurarTituloDeFormulario();
                        // Este método evalúa el verbo para determinar el título
                        //   que debe aparecer en el formulario.	
                    }
                    else
                    {
                        EstablecerControlesEnSoloLectura(true);
                        CambiarEstado(Verbo.Consultar);
                        ConfigurarTituloDeFormulario();		// Este método evalúa el verbo para determinar el título
                                                // que debe aparecer en el formulario.
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"),
                        this.Text,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"),
                    this.Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Inserts the new population and its animal links in one transaction. The population is
        /// saved first, and the link rows take entidadPrincipal.PoblacionId after that save. Only
        /// grid rows that are both checked and carrying an EntidadOrigen become links; for example,
        /// three rows with one unchecked and one lacking EntidadOrigen give one link. On commit the
        /// key is stored in idEntidadPrincipal; any failure rolls back and returns false.
        /// </summary>
        private bool GuardarEntidad()
        {
            try
            {
                bool retVal = true;
                TransferirDatosDeVMAEntidad();

                using (var contexto = ConexionActual.CrearDbContext())
                {
                    using (var transaccion = contexto.Database.BeginTransaction())
                    {
                        try
                        {

                            contexto.Poblaciones.Add(entidadPrincipal);
                            contexto.SaveChanges();

                            var @object = (BindingList<VM_Animal>)listaAnimales;
                            var listaAnimalesVMs = @object.ToList();


                            List<AnimalPoblacion> listAguarda = new List<AnimalPoblacion>();
                            
                            for (int i = 0; i < gridView1.DataRowCount; i++)
                            {
                                if (gridView1.IsRowSelected(i))
                                {
                                    object animalObj = null;

                                    animalObj = ((VM_Animal)gridView1.GetRow(i)).EntidadOrigen;

                                    if (animalObj != null)
                                    {
                                        AnimalPoblacion aguarda = new AnimalPoblacion();
                                        Animal ant = (Animal)animalObj;
                                        aguarda.AnimalId = ant.AnimalId;
                                        aguarda.PoblacionId = entidadPrincipal.PoblacionId;

                                        listAguarda.Add(aguarda);
                                    }
                                }
                            }

                            contexto.AnimalesPoblacion.AddRange(listAguarda);

                            contexto.SaveChanges();

                            transaccion.Commit();
                            Trace.TraceInformation("Poblacion Guardada... " + entidadPrincipal.Descripcion + DateTime.Now + " Usuario: " + RepositorioParametros.UsuarioActual.Login);


                            // From here on ObtenerVM and TransferirDatosDeVMAEntidad treat the
                            // record as saved and carry this key.
                            idEntidadPrincipal = entidadPrincipal.PoblacionId;


                            var prueba = contexto.Poblaciones.First(b => b.PoblacionId == entidadPrincipal.PoblacionId);

                        }
                        catch (Exception)
                        {
                            transaccion.Rollback();
                            retVal = false;
                        }
                    }
                }

                return retVal;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Creates a population from a name and a list of animals without using the editors: start
        /// date today, active, current establishment. The name check passes -1 as id, so any
        /// existing population with that name counts as a collision, which shows a message and
        /// returns false. Each animal must carry an EntidadOrigen; any exception inside the
        /// transaction rolls back and returns false.
        /// </summary>
        public bool GuardarPoblacionAutomatica(string Nombre, List<VM_Animal> listaAnimales)
        {
            bool retVal = true;

            NPoblacion np = new NPoblacion();

            if (np.ColisionNombre(Nombre, -1, RepositorioParametros.EstablecimientoActual.EstablecimientoId))
            {
                retVal = false;
                MessageBox.Show(resxOwn.GetString("ColisionNombre"),
                                    "Error al Validar!",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
            }
            else
            {
                using (var contexto = ConexionActual.CrearDbContext())
                {
                    using (var transaccion = contexto.Database.BeginTransaction())
                    {
                        try
                        {
                            Poblacion entidad = new Poblacion();

                            entidad.Descripcion = Nombre;
                            entidad.FechaInicio = DateTime.Now.Date;
                            entidad.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                            entidad.Estado = true;

                            contexto.Poblaciones.Add(entidad);
                            contexto.SaveChanges();

                            List<AnimalPoblacion> listAguarda = new List<AnimalPoblacion>();

                            foreach (VM_Animal item in listaAnimales)
                            {
                                var animalObj = (Animal)item.EntidadOrigen;
                                AnimalPoblacion aguarda = new AnimalPoblacion();
                                aguarda.AnimalId = animalObj.AnimalId;
                                aguarda.PoblacionId = entidad.PoblacionId;

                                listAguarda.Add(aguarda);
                            }


                            contexto.AnimalesPoblacion.AddRange(listAguarda);

                            contexto.SaveChanges();

                            transaccion.Commit();
                            Trace.TraceInformation("Poblacion Guardada desde Fichero... " + DateTime.Now + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                        }
                        catch (Exception)
                        {
                            transaccion.Rollback();
                            return false;
                        }
                    }
                }
            }
            return retVal;
        }
        /// <summary>
        /// Updates the population and replaces its animal links in one transaction. The record is
        /// attached and marked Modified, all existing links are deleted, and new links are added
        /// for the checked rows that carry an EntidadOrigen. Unchecking a row therefore removes
        /// that animal from the population. After commit CargarEntidadEnControles reloads the
        /// editors and the grid from the database; any failure rolls back and returns false.
        /// </summary>
        private bool ModificarEntidad()
        {
            try
            {
                bool retVal = true;
                TransferirDatosDeVMAEntidad();

                using (var contexto = ConexionActual.CrearDbContext())
                {
                    using (var transaccion = contexto.Database.BeginTransaction())
                    {
                        try
                        {

                            entidadPrincipal.Responsable = null;					// Pongo en null la prop de navegación, para evitar sucesos
                                                                    //  exóticos.  

                            contexto.Poblaciones.Attach(entidadPrincipal);
                            // Marking the whole entity Modified makes the save write every mapped
                            // column, not only the ones that changed.
                            contexto.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                            contexto.SaveChanges();

                            // Deleting every link before re-adding makes the saved set equal the
                            // checked rows exactly; an animal checked both before and after is
                            // deleted and inserted again.
                            var lis = contexto.AnimalesPoblacion.Where(x => x.PoblacionId == entidadPrincipal.PoblacionId).ToList();
                            contexto.AnimalesPoblacion.RemoveRange(lis);
                            contexto.SaveChanges();

                            var @object = (BindingList<VM_Animal>)listaAnimales;
                            var listaAnimalesVMs = lista.ToList();

                            List<AnimalPoblacion> listAguarda = new List<AnimalPoblacion>();

                            for (int i = 0; i < gridView1.DataRowCount; i++)
                            {
                                if (gridView1.IsRowSelected(i))
                                {
                                    object animalObj = null;

                                    animalObj = ((VM_Animal)gridView1.GetRow(i)).EntidadOrigen;

                                    if (animalObj != null)
                                    {
                                        AnimalPoblacion aguarda = new AnimalPoblacion();
                                        Animal ant = (Animal)animalObj;
                                        aguarda.AnimalId = ant.AnimalId;
                                        aguarda.PoblacionId = entidadPrincipal.PoblacionId;

                                        listAguarda.Add(aguarda);
                                    }
                                }
                            }

                            contexto.AnimalesPoblacion.AddRange(listAguarda);

                            contexto.SaveChanges();

                            transaccion.Commit();
                            Trace.TraceInformation("Poblacion Modificad... " + entidadPrincipal.Descripcion + DateTime.Now + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                            var prueba = contexto.Poblaciones.First(b => b.PoblacionId == entidadPrincipal.PoblacionId);

                            CargarEntidadEnControles();

                        }
                        catch (Exception)
                        {
                            transaccion.Rollback();
                            retVal = false;
                        }
                    }
                }
                return retVal;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Disposing the form closes its window and releases its components.
        /// </summary>
        private void CerrarFormulario()
        {
            Dispose();
        }
        /// <summary>
        /// Decides whether the form may be left, and closes it when CerrarFrm is true. Only Crear
        /// and Modificar with pending changes ask the user. Answering No returns false and keeps
        /// the form; answering Yes, or having no pending changes, returns true. AbrirNuevo calls it
        /// with false to reuse the same confirmation before clearing the form.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            puedeCerrarFormulario = true; // Metemos en la propiedad que indica que no hay problema en cerrar el formulario que lo contiene.
            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                if (this.HayCambios())
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DialogResult DRs = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"),
                                                                                   this.Text,
                                                                                   MessageBoxButtons.YesNo,
                                                                                   MessageBoxIcon.Question);

                    if (DRs == DialogResult.No)
                    {
                        puedeCerrarFormulario = false;

                    }
                    else
                    {
                        puedeCerrarFormulario = true;
                    }
                }
            }
            if (puedeCerrarFormulario && CerrarFrm)
            {
                CerrarFormulario();
            }

            return puedeCerrarFormulario;
        }

        private void bbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonCerrar(true);
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Reads every header editor into a VMUnico, trimming text and turning blank text into
        /// null. An empty start date becomes the current time, so FechaInicio is never null. A
        /// closing date forces Activo to false; for example, toggle on plus a closing date gives
        /// Activo false. The responsable key is parsed from the lookup's EditValue text, and
        /// PoblacionId is copied only for a saved record.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            VMUnico vm = new VMUnico();

            vm.Descripcion = string.IsNullOrEmpty(teNombre.Text.Trim()) ? null : teNombre.Text.Trim();

            if (deFechaInicio.EditValue != null && deFechaInicio.Text != "")
                vm.FechaInicio = deFechaInicio.DateTime;
            else
                vm.FechaInicio = DateTime.Now;

            vm.Activo = cheActivo.IsOn;

            if (deFechaCierre.EditValue != null && deFechaCierre.Text != "")
            {
                vm.FechaCierre = deFechaCierre.DateTime;
                vm.Activo = false;
            }


            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                vm.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
            else
                vm.ResponsableId = null;

            vm.Notas = string.IsNullOrEmpty(meNotas.Text.Trim()) ? null : meNotas.Text.Trim();
            vm.EsExcluyente = false;

            if (IdEntidadPrincipal != null)
                vm.PoblacionId = idEntidadPrincipal.Value;

            return vm;

        }

        /// <summary>
        /// Copies the editor snapshot onto entidadPrincipal, which must not be null.
        /// FechaInicio.Value cannot throw because ObtenerVM always fills it. EstablecimientoId is
        /// always overwritten with the current establishment.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            VMUnico vm = ObtenerVM();

            entidadPrincipal.Descripcion = vm.Descripcion;
            entidadPrincipal.FechaInicio = vm.FechaInicio.Value;
            entidadPrincipal.FechaCierre = vm.FechaCierre;
            entidadPrincipal.ResponsableId = vm.ResponsableId;
            entidadPrincipal.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal.Observaciones = vm.Notas;
            entidadPrincipal.Estado = vm.Activo;
            entidadPrincipal.EsExcluyente = vm.EsExcluyente;

            if (IdEntidadPrincipal != null)
                entidadPrincipal.PoblacionId = idEntidadPrincipal.Value;

        }

        private void SalirFoco()
        {
            var controlsToRemove = this.Controls.OfType<LayoutControlItem>().ToList();

            foreach (LayoutControlItem control in controlsToRemove)
            {
                if (control.Control != null)
                {
                }
            }
        }

        /// <summary>
        /// Focuses the name editor only when it is editable, so read-only views do not put the
        /// caret there.
        /// </summary>
        private void EstablecerFoco()
        {
            SalirFoco();
            if (!teNombre.ReadOnly)
            {
                teNombre.Focus();
            }
        }

        private void deFechaInicio_Enter(object sender, EventArgs e)
        {
        }
        private void deFechaInicio_Leave(object sender, EventArgs e)
        {
        }
        private void deFechaCierre_Enter(object sender, EventArgs e)
        {
        }
        private void deFechaCierre_Leave(object sender, EventArgs e)
        {
        }
        private void teNombre_Enter(object sender, EventArgs e)
        {
        }
        private void teNombre_Leave(object sender, EventArgs e)
        {
        }
        private void sleResponsable_Enter(object sender, EventArgs e)
        {
        }
        private void sleResponsable_Leave(object sender, EventArgs e)
        {
        }
        private void cheActivo_Enter(object sender, EventArgs e)
        {
        }
        private void cheActivo_Leave(object sender, EventArgs e)
        {
        }
        private void meNotas_Enter(object sender, EventArgs e)
        {
        }
        private void meNotas_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each time the window is activated, focus returns to the name when it can be edited.
        /// </summary>
        private void FrmCRUDPoblacion_Activated(object sender, EventArgs e)
        {
            if (!teNombre.ReadOnly) teNombre.Focus();
        }

        /// <summary>
        /// The Delete key closes the popup and clears the selection, so the population is saved
        /// with no responsable.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            var editor = sender as DevExpress.XtraEditors.SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete && editor != null)
            {
                editor.ClosePopup();
                editor.EditValue = null;
            }

        }

        /// <summary>
        /// The tags come from the editor buttons defined in the designer: MAS opens the responsable
        /// creation form and DELETE clears the selection.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var editor = (DevExpress.XtraEditors.SearchLookUpEdit)sender;


            string tag = Convert.ToString(e.Button.Tag);

            if (tag == "MAS")
            {
                MasResponsable();
            }

            if (tag == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }

        }

        /// <summary>
        /// Opens a modal form to create a responsable. It then reloads all active responsables into
        /// the shared RepositorioParametros cache, with proxy creation off, and rebinds the lookup
        /// so a new entry can be picked at once. The popup columns are left as they were.
        /// </summary>
        private void MasResponsable()
        {
            var frm = new FrmCRUDResponsable();
            Responsable entidad = null;
            frm.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref entidad);
            frm.ShowDialog();

            using (var contexto = ConexionActual.CrearDbContext())
            {
                contexto.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = contexto.Responsables.Where(x => x.Activo == true).ToList();
            }

            listaResponsables = RepositorioParametros.Responsables.ToList();

            BindingSource bs = new BindingSource { DataSource = listaResponsables };


            this.sleResponsable.Properties.DataSource = bs;

        }

        /// <summary>
        /// Opens the focused animal's record. A row without EntidadOrigen, or a click with no
        /// focused VM_Animal row, does nothing.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            object animalObj = null;
            var vmSeleccionado = gridView1.GetFocusedRow() as DXApp.Forms.GestionAnimales.VM_Animal;
            animalObj = vmSeleccionado?.EntidadOrigen;

            if (animalObj != null)
            {

                Animal entidad = (Animal)animalObj;

                ConsultarAnimalHembra(entidad);
            }
        }
        #endregion


        #region Grilla


        /// <summary>
        /// Builds the saved-layout file name per user when someone is logged in, otherwise a shared
        /// one, under GridLayouts in the startup folder. Form FrmCRUDPoblacion, view gridView1 and
        /// login X give FrmCRUDPoblacion_gridView1_X.json. When that file exists the helper
        /// restores the layout; otherwise the default column set is applied.
        /// </summary>
        private void FrmCRUDPoblacion_Load(object sender, EventArgs e)
        {
            string gridLayoutPath = null;

            if (RepositorioParametros.UsuarioActual != null)
            {
                string login = RepositorioParametros.UsuarioActual.Login;
                gridLayoutPath = Path.Combine(Application.StartupPath, "GridLayouts", this.Name + "_" + gridView1.Name + "_" + login + ".json");
            }
            else
            {
                gridLayoutPath = Path.Combine(Application.StartupPath, "GridLayouts", this.Name + "_" + gridView1.Name + ".json");
            }

            if (File.Exists(gridLayoutPath))
            {
                GridLayoutHelper.LoadLayout(this.gridView1, this.Name);
            }
            else
            {
                InicializarEstadoDeColumnas();
            }
        }

        /// <summary>
        /// Every DateTime cell shows as day/month/year without time, whatever the column's own
        /// format.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime dateValue)
            {
                e.DisplayText = dateValue.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Custom order for RP, which applies because InicializarEstadoDeColumnas sets its SortMode
        /// to Custom. ExtraerPartes splits each value, and the parts are compared by number first,
        /// then by leading letters, then by trailing text, both text parts ignoring case. Example:
        /// A10 and B2 compare 10 with 2, so B2 comes first ascending; AB12 and c12 tie on 12, so AB
        /// comes before c. Values without a number get decimal.MaxValue and sort after all numbered
        /// ones.
        /// </summary>
        private void gridView1_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP")
            {
                var parts1 = ExtraerPartes(e.Value1?.ToString());
                var parts2 = ExtraerPartes(e.Value2?.ToString());

                // Comparar números
                int numberComparison = parts1.Item2.CompareTo(parts2.Item2);
                if (numberComparison != 0)
                {
                    e.Result = numberComparison;
                    e.Handled = true;
                    return;
                }

                // Comparar texto al principio
                int leadingTextComparison = string.Compare(parts1.Item1, parts2.Item1, StringComparison.OrdinalIgnoreCase);
                if (leadingTextComparison != 0)
                {
                    e.Result = leadingTextComparison;
                    e.Handled = true;
                    return;
                }

                // Comparar texto al final
                int trailingTextComparison = string.Compare(parts1.Item3, parts2.Item3, StringComparison.OrdinalIgnoreCase);
                e.Result = trailingTextComparison;

                e.Handled = true;
            }
        }

        /// <summary>
        /// Splits a value into its leading letters, the digits right after them, and the rest from
        /// the first character that is neither letter nor digit. Example: AB12-3 gives AB, 12 and
        /// -3. An empty or null value, a value with no digit run after the letters, or a digit run
        /// too long for decimal gets decimal.MaxValue as its number.
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            if (string.IsNullOrEmpty(input))
                return Tuple.Create("", decimal.MaxValue, "");

            string leadingText = new string(input.TakeWhile(c => char.IsLetter(c)).ToArray());
            string numberPart = new string(input.SkipWhile(c => char.IsLetter(c)).TakeWhile(c => char.IsDigit(c)).ToArray());
            string trailingText = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            decimal numericValue;
            numericValue = decimal.TryParse(numberPart, out numericValue) ? numericValue : decimal.MaxValue;

            return Tuple.Create(leadingText, numericValue, trailingText);
        }

        /// <summary>
        /// After each sort the first row is focused, so focus does not stay on a row that moved
        /// elsewhere.
        /// </summary>
        private void gridView1_EndSorting(object sender, EventArgs e)
        {
            var view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }
        /// <summary>
        /// Clears the summary on the last visible column, then opens the column template dialog
        /// with the VM names registered for Animal. Once the dialog closes, the layout is
        /// normalized and saved under this form's name, so FrmCRUDPoblacion_Load restores it next
        /// time.
        /// </summary>
        private void bbiColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

            GridColumn lastColumn = this.gridView1.VisibleColumns[this.gridView1.VisibleColumns.Count - 1];
            this.gridView1.Columns[lastColumn.AbsoluteIndex].Summary.Clear();

            NListado_NombreDeVM nlnv = new NListado_NombreDeVM();

            var listadoNV = nlnv.NombreVM("Animal");

            FrmPlantillaColumnasAnimales frmPlantilla = new FrmPlantillaColumnasAnimales(this.gridView1, listadoNV);
            frmPlantilla.ConfigurarTituloDelFormulario();
            frmPlantilla.ShowDialog();

            string[] columnasACargar = gridView1.VisibleColumns.Select(c => c.FieldName).ToArray();

            GridLayoutHelper.Normalize(gridView1);
            GridLayoutHelper.SaveLayout(gridView1, this.Name);

        }

        /// <summary>
        /// Saves the current column layout directly, without opening the template dialog.
        /// </summary>
        private void bbiGuardarConfiguracion_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            GridLayoutHelper.Normalize(this.gridView1);
            GridLayoutHelper.SaveLayout(this.gridView1, this.Name);
        }

        /// <summary>
        /// After a yes answer, the helper resets the stored layout and the default columns are
        /// applied again. The data is then refreshed so the view redraws with them.
        /// </summary>
        private void bbiRestablecer_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var result = MessageBox.Show("¿Desea restaurar la configuración de columnas por defecto?", "Confirmar Restauración", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                GridLayoutHelper.ResetLayout(this.gridView1, this.Name);
                InicializarEstadoDeColumnas();
                gridControl.RefreshDataSource();
                this.gridView1.RefreshData();
            }
        }
        #endregion

        /// <summary>
        /// Toggles between maximized and normal size; a minimized window also goes to normal.
        /// </summary>
        private void bbiMaximizar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
                this.WindowState = FormWindowState.Maximized;
            else 
                this.WindowState = FormWindowState.Normal;
        }
    }
}
