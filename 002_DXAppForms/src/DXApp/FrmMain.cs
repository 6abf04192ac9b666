/*
 * Ribbon window that opens the management screens as MDI children of CPrimario.MainForm, looking
 * up already open ones in its own MdiChildren, and shows the signed-in user and the current
 * establishment in its status bar. The constructor builds the controls and then starts
 * hiloTrabajador, whose DoWork runs the startup tasks on a background thread while the form goes
 * on loading. The Consultar methods share one pattern: reuse an open child of the same type by
 * bringing it to front, or else create it in ABMC mode, show it and put the accordion menu back to
 * its normal state. The Nuevo methods instead open a creation dialog modally with a null entity
 * and the Crear verb. User and establishment state lives in RepositorioParametros, which the
 * login, profile and establishment handlers read or overwrite before refreshing the status
 * captions.
 */
using CDatos;
using CDatos.DataModel;
using Conexion;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList.Nodes;
using DXApp.Forms;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionAnimalesAnimales;
using DXApp.Forms.GestionAnimalesToros;
using DXApp.Forms.GestionCargas;
using DXApp.Forms.GestionDiagnosticos;
using DXApp.Forms.GestionEstablecimientos;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionMotivosDescartes;
using DXApp.Forms.GestionPoblaciones;
using DXApp.Forms.GestionPropietarios;
using DXApp.Forms.GestionRechazos;
using DXApp.Forms.GestionResponsables;
using DXApp.Forms.GestionUsuarios;
using DXApp.Forms.Reportes;
using DXApp.Interfaces;
using DXApp.ResxFiles;
using DXApp.TareasDeIncio;
using Microsoft.Win32;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace DXApp
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private FlowLayoutPanel panelDockInferior;
        private PopupMenu popupMenuAnclar;
        private BarButtonItem btnAnclar;
        private MouseButtons ultimoBotonMouse;
        /// <summary>
        /// Resource manager bound to the Dialogos resx type; it looks up localized resources by
        /// name from that type's resources.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.Dialogos));

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem2;
        private DevExpress.XtraBars.SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarStaticItem bstVersiónDeLaAplicación;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        public DevExpress.XtraBars.BarStaticItem bsiEstablecimientoActual;
        private DevExpress.XtraBars.BarStaticItem lblUsername;
        private DevExpress.XtraBars.BarStaticItem lblPosition;
        private DevExpress.XtraBars.BarStaticItem lblEmail;
        private DevExpress.XtraBars.BarButtonItem bbiCerrarSesion;
        private DevExpress.XtraBars.BarSubItem bsiPerfil;
        private DevExpress.XtraBars.BarButtonItem bbiEditar;
        private DevExpress.XtraBars.BarButtonItem bbiCerrarSesionButton;
        private System.ComponentModel.BackgroundWorker hiloTrabajador;
        private DevExpress.XtraBars.BarButtonItem bbiCambiarPWD;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem1;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup1;
        private DevExpress.XtraBars.Navigation.TileBarItem tileBarItem2;
        private DevExpress.XtraBars.BarButtonItem bbiNuevoHembra;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarEditItem beiIdentificadorAnimal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem bbiBuscarAnimal;
        private DevExpress.XtraBars.BarEditItem beiTipoFicha;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchControl repositoryItemSearchControl1;
        private DevExpress.XtraEditors.TileItem tileItem5;
        private DevExpress.XtraEditors.TileItem tileItem1;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraEditors.TileItem tileItem7;
        private DevExpress.XtraEditors.TileItem tileItem8;
        private DevExpress.XtraEditors.TileItem tileItem3;
        private DevExpress.XtraEditors.TileItem tileItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraEditors.TileGroup tileGroup9;
        private DevExpress.XtraBars.BarButtonItem bbiThema;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem bbiMostrar;
        private DevExpress.XtraBars.BarButtonItem bbContraer;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbcontraer1;
        private DevExpress.XtraBars.BarButtonItem bbMostrar;
        private DevExpress.XtraBars.BarEditItem bbiAnimal;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.TileItem tileItem6;
        private DevExpress.XtraBars.BarStaticItem bsiBase;
        private DevExpress.XtraBars.BarButtonItem bbiReportePesadas;
        private DevExpress.XtraBars.BarButtonItem bbiBusquedaAnimal;
        private DevExpress.XtraBars.BarButtonItem bbiPartesDiarios;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmGestionToros;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiEstablecimientos;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmGestionEstablecimientos;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmElegirEstablecimiento;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement28;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmGestionPropietarios;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmGestionPropietariosExterno;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmGestionResponsables;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmGestionUsuarios;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement8;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmListadoPesadas;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiTableros;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiConfigurarDashboard;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement12;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmGestionAcciones;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmGestionDiagnosticos;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmGestionLotes;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmGestionMedicamentos;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmGestionRechazos;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiBackup;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiParametros;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiDiseñadorTablero;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmGestionPoblaciones;
        private DevExpress.XtraBars.BarButtonItem bbiIndicadores;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement4;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiVisorTablero;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement5;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceSalirDelSistema;
        private DevExpress.XtraBars.Navigation.AccordionControlElement acePerfil;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceEditarPerfil;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceCambiarContraseña;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceElegirTema;
        private DevExpress.XtraBars.BarStaticItem barStaticItem6;
        private DevExpress.XtraBars.BarStaticItem barStaticItem5;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiMovil;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiConfigurarMovil;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmGrupoMovil;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmParametrizarMovil;
        private DevExpress.XtraBars.BarEditItem bbiBusquedaA;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraBars.BarEditItem bbiEstiloVisual;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox4;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmEnviarMovil;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmLeeCargaMovil;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmIDBase;
        private DevExpress.XtraBars.BarStaticItem bsLicencia;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmListadoServiciosEnUnPeriodo;
        private DevExpress.XtraBars.BarButtonItem bbiContraer;
        private DevExpress.XtraBars.BarButtonItem bbiExpandir;
        private DevExpress.XtraBars.BarStaticItem VersiondelaAplicacion;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiGenealogia;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmGestionAnimales;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmGestionCargas;
        public DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        public DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.BarButtonItem bbiPantallaCompleta;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmGestionMotivoDescarte;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiAcomodarLoteCrias;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiCopiarYSubir;
        private DevExpress.XtraBars.Navigation.AccordionControlElement FrmListadoPartosEnUnPeriodo;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement6;
        private DevExpress.XtraBars.Navigation.AccordionControlElement ListadoPartosProyectado;
        private DevExpress.XtraBars.BarButtonItem bbiActualizarIndicadoresEstablecimiento;
        private DevExpress.XtraBars.BarButtonItem Anclar;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraBars.BarEditItem cboCriterioBusquedaAnimal;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bbiListadoEventos;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accCambiarBase;

        /// <summary>
        /// Order matters here: the designer controls must exist before the dock bar and grid
        /// styling touch them, and the background startup work is only started once the form is
        /// built.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            InicializarBarraDock();
            // Receives the form itself as the root, so it runs after InitializeComponent, when the
            // grids it styles already exist.
            ApplyRowStyleToAllGrids(this);
            // RunWorkerAsync raises DoWork on a thread-pool thread and returns at once. The
            // startup tasks therefore run concurrently with FrmMain_Load and must not touch
            // controls directly. Calling it a second time while the worker is busy would throw
            // InvalidOperationException, so it is only started here.
            hiloTrabajador.RunWorkerAsync();
            Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            VersiondelaAplicacion.Caption = "Versión: " + version.ToString();
            AutoScaleMode = AutoScaleMode.Font;
            AutoScaleDimensions = new SizeF(6f, 13f); // Ajusta estos valores según tus necesidades
            // AutoScaleMode is assigned twice, so the last assignment (Dpi) is the one in effect.
            // The 6x13 dimensions set just before are the base the form compares against when
            // scaling.
            AutoScaleMode = AutoScaleMode.Dpi;
            // With KeyPreview on, the form receives key events before the focused child control
            // does.
            KeyPreview = true;
        }


        /// <summary>
        /// Runs on the worker thread. It only casts the sender back to the worker and delegates, so
        /// all startup logic sits in EjecutarTareasDeInicio.
        /// </summary>
        private void hiloTrabajador_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker hiloTr = (BackgroundWorker)sender;
            EjecutarTareasDeInicio(hiloTr, e);
        }

        /// <summary>
        /// Builds the list of startup tasks and runs them one after another in the order they were
        /// added. If a task throws, the loop stops there, and BackgroundWorker captures the
        /// exception for RunWorkerCompleted instead of letting it crash the UI thread. To add a
        /// task, implement ITareaDeInicio and add it to the list before the loop.
        /// </summary>
        private void EjecutarTareasDeInicio(BackgroundWorker hiloTr, DoWorkEventArgs e)
        {
            List<ITareaDeInicio> tareasDeInicio = new List<ITareaDeInicio>();

            // Crear instancias de tus tareas
            tareasDeInicio.Add(new LlenarRepositorioParametros());

            // Ejecutar cada tarea
            foreach (var tarea in tareasDeInicio)
            {
                // Each Ejecutar call is synchronous, so a later task can rely on an earlier one
                // having finished.
                tarea.Ejecutar();
            }
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            CargarConfiguracion();
        }

        /// <summary>
        /// Rebuilds the indicators screen from scratch instead of reusing it. An open
        /// FrmIndicadores child is disposed first, so only one instance exists and the new one
        /// loads fresh data for the current establishment. A wait form stays up while the new form
        /// is constructed and is closed before Show, so the finished form is not covered by it.
        /// </summary>
        private void CargarIndicadoresEstablecimientoActual()
        {
            Cursor.Current = Cursors.WaitCursor;
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Cargando Indicadores...");

            // Only the first open FrmIndicadores child is found and disposed; the lookup assumes
            // at most one is open.
            var frm = MdiChildren.FirstOrDefault(x => x is FrmIndicadores);
            if (frm != null)
            {
                frm.Dispose();
            }
            FrmIndicadores newFrm = new FrmIndicadores();
            newFrm.MdiParent = CPrimario.MainForm;
            SplashScreenManager.CloseForm();
            newFrm.Show();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Reloads the signed-in user from the database by the id held in
        /// Conexion.Cache.UsuarioActual and stores it in RepositorioParametros.UsuarioActual, which
        /// the rest of the form reads.
        /// </summary>
        private void LoadUserData()
        {
            // The context is disposed at the end of this block, so anything read later from the
            // user must already be loaded inside it.
            using (Model context = ConexionActual.CrearDbContext())
            {
                // Include loads UsuarioNivelAcceso eagerly with the user. Without it, reading
                // UsuarioNivelAcceso.Descripcion after the context is disposed would try a lazy
                // load on a disposed context and fail. FirstOrDefault yields null when no row
                // matches the cached id.
                RepositorioParametros.UsuarioActual = (from p in context.Usuarios.Include(u => u.UsuarioNivelAcceso)
                                                       where p.UsuarioId == Conexion.Cache.UsuarioActual.UsuarioId
                                                       select p).FirstOrDefault();

            }

            if (RepositorioParametros.UsuarioActual != null)
            {
                lblUsername.Caption = "Login: " + RepositorioParametros.UsuarioActual.Login;
                lblPosition.Caption = "Nivel de Acceso: " + RepositorioParametros.UsuarioActual.UsuarioNivelAcceso.Descripcion;
                lblEmail.Caption = "Email: " + RepositorioParametros.UsuarioActual.Email;
            }
            else
            {
                // When no user matches, the application is shut down rather than left running
                // without a user.
                Application.Exit();
            }
        }

        /// <summary>
        /// Logout and re-login flow. The window is hidden, the login form is cleared of the
        /// previous entries and shown modally. ShowDialog blocks until the login form closes, and
        /// then LoadUserData reloads whoever is now cached, or exits the application if no user is
        /// found.
        /// </summary>
        private void bbiCerrarSesion_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (MessageBox.Show("Esta Seguro que desea Cerrar Sesión?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                this.Hide();
                CPrimario.Formlogin.Limpiar();
                CPrimario.Formlogin.ShowDialog();
                LoadUserData();
            }
        }


        /// <summary>
        /// Opens the user editor on the current user. The repository's user is passed by ref, and
        /// whatever the dialog leaves in that variable becomes the new current user. The three
        /// status captions are then rebuilt from it.
        /// </summary>
        private void bbiEditar_ItemClick(object sender, ItemClickEventArgs e)
        {

            FrmCRUDUsuarios frmUsuario = new FrmCRUDUsuarios();

            // This placeholder is replaced by the current user before use, and the dialog is only
            // opened when there is a current user.
            Usuario _entidad = new Usuario();

            if (RepositorioParametros.UsuarioActual != null)
            {

                _entidad = RepositorioParametros.UsuarioActual;
                // Editar mode with the entity by ref. ShowDialog on the next line blocks, so the
                // assignment back into RepositorioParametros only happens after the editor has
                // closed.
                frmUsuario.PrepararFormulario(FrmCRUDUsuarios.Verbo.Editar, ref _entidad, null);
                frmUsuario.ShowDialog();
                RepositorioParametros.UsuarioActual = _entidad;
                lblUsername.Caption = "Login: " + RepositorioParametros.UsuarioActual.Login;
                // This relies on UsuarioNivelAcceso being loaded on the entity that the editor
                // handed back.
                lblPosition.Caption = "Nivel de Acceso: " + RepositorioParametros.UsuarioActual.UsuarioNivelAcceso.Descripcion;
                lblEmail.Caption = "Email: " + RepositorioParametros.UsuarioActual.Email;

            }
        }
        List<VM_Animal> lista = new List<VM_Animal>();
        int idAni = 0;
        /// <summary>
        /// Holds the Valor of the current establishment's parameter whose Referencia is 19, cast to
        /// int. It is set when the establishment is changed.
        /// </summary>
        int tipoFicha = 0;
        List<Animal> listAnimales = new List<Animal>();
        List<StiloVisual> estilosVisuales = new List<StiloVisual>();
        bool isFullScreen = false;
        /// <summary>
        /// Opens the animal management screen, or focuses it if one is already an MDI child. A new
        /// instance is prepared in ParaABMC mode before being parented and shown, and the wait
        /// cursor covers its construction.
        /// </summary>
        private async void ConsultarAnimal()
        {           
            var frm = this.MdiChildren.FirstOrDefault(x => x is Forms.GestionAnimalesAnimales.FrmGestionAnimales);
            Cursor.Current = Cursors.WaitCursor;
            if (frm != null)
            {
                frm.BringToFront();
                return;
            }
            
            Forms.GestionAnimalesAnimales.FrmGestionAnimales frmAnim = new Forms.GestionAnimalesAnimales.FrmGestionAnimales();
            // PrepararFormulario is called before MdiParent and Show, so the form is configured
            // before it first appears.
            frmAnim.PrepararFormulario(Forms.GestionAnimalesAnimales.FrmGestionAnimales.TipoDeBusqueda.ParaABMC);
            frmAnim.MdiParent = CPrimario.MainForm;
            Cursor.Current = Cursors.Default;
            frmAnim.Show();
            // Restores the accordion menu to its normal state after a screen opens, a step every
            // Consultar method repeats.
            accordionControl1.OptionsMinimizing.State = AccordionControlState.Normal;

             
        }

        /// <summary>
        /// Same reuse-or-create pattern as ConsultarAnimal, applied to the bulls management screen.
        /// </summary>
        private void ConsultarToro()
        {

            var frm = this.MdiChildren.FirstOrDefault(x => x is FrmGestionToros);

            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                FrmGestionToros frmToro = new FrmGestionToros();

                frmToro.PrepararFormulario(Forms.GestionAnimalesToros.FrmGestionToros.TipoDeBusqueda.ParaABMC);
                frmToro.MdiParent = CPrimario.MainForm;
                frmToro.Show();
                accordionControl1.OptionsMinimizing.State = AccordionControlState.Normal;
            }
        }

        /// <summary>
        /// Opens the bull record form modally in Crear mode. It starts from a null animal, so the
        /// form creates a new entity rather than editing one.
        /// </summary>
        private void NuevoToro()
        {

            var frm = this.MdiChildren.FirstOrDefault(x => x is FrmFichaToroNEW);

            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {

                FrmFichaToroNEW frmToro = new FrmFichaToroNEW();

                Animal _Animal = null;

                frmToro.PrepararFormulario(FrmFichaToroNEW.Verbo.Crear, ref _Animal);
                // ShowDialog blocks until the record form closes, and the form is not attached as
                // an MDI child.
                frmToro.ShowDialog();
            }
        }

        /// <summary>
        /// Reuse-or-create pattern for the diagnostics management screen, opened in ParaABMC mode
        /// as an MDI child.
        /// </summary>
        private void ConsultarDiagnostico()
        {

            var frm = this.MdiChildren.FirstOrDefault(x => x is FrmGestionDiagnosticos);

            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                FrmGestionDiagnosticos frmDiag = new FrmGestionDiagnosticos();

                frmDiag.PrepararFormulario(Forms.GestionDiagnosticos.FrmGestionDiagnosticos.TipoDeBusqueda.ParaABMC);
                frmDiag.MdiParent = CPrimario.MainForm;
                frmDiag.Show();
                accordionControl1.OptionsMinimizing.State = AccordionControlState.Normal;
            }
        }

        /// <summary>
        /// Opens the diagnosis editor modally to create a new record, passing a null diagnosis, 0
        /// and null as the remaining PrepararFormulario arguments.
        /// </summary>
        private void NuevoDiagnostico()
        {

            var frm = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDDiagnostico);

            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {

                FrmCRUDDiagnostico frmDiag = new FrmCRUDDiagnostico();

                Diagnostico _Diagnostico = null;

                frmDiag.PrepararFormulario(FrmCRUDDiagnostico.Verbo.Crear, ref _Diagnostico, 0, null);
                frmDiag.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the establishment editor modally in Crear mode with a null entity, so a new
        /// establishment is created.
        /// </summary>
        private void NuevoEstablecimiento()
        {

            var frm = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDEstablecimientosNEW);

            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {

                FrmCRUDEstablecimientosNEW frmEst = new FrmCRUDEstablecimientosNEW();

                Establecimiento _Establecimiento = null;

                frmEst.PrepararFormulario(FrmCRUDEstablecimientosNEW.Verbo.Crear, ref _Establecimiento);
                frmEst.ShowDialog();
            }
        }

        /// <summary>
        /// Lets the user pick the working establishment in a modal chooser, then reacts to whatever
        /// the chooser left in RepositorioParametros.EstablecimientoActual. When there is an
        /// establishment, the status caption shows its name, the animal list is reloaded and
        /// tipoFicha is refreshed. When it is null, the caption reads Ninguno and tipoFicha keeps
        /// its previous value.
        /// </summary>
        private void CambiarEstablecimiento()
        {

            var frm = this.MdiChildren.FirstOrDefault(x => x is FrmElegirEstablecimiento);

            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                FrmElegirEstablecimiento frmElegirEst = new FrmElegirEstablecimiento();

                // Modal: the code below runs only after the chooser closes, so it sees the
                // selection the chooser stored.
                frmElegirEst.ShowDialog();

                if (RepositorioParametros.EstablecimientoActual != null)
                {
                    // Actualiza el caption con el establecimiento actual
                    bsiEstablecimientoActual.Caption = "Establecimiento de Trabajo: " + RepositorioParametros.EstablecimientoActual.Nombre;
                    // The animal list is reloaded before tipoFicha is read, as the next step in
                    // the establishment change.
                    CargarListaAnimales();

                    if (RepositorioParametros.ParametrosEstablecimiento != null)
                        tipoFicha = (int)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 19).Valor;
                }
                else
                {
                    // Maneja el caso en el que el establecimiento es null
                    bsiEstablecimientoActual.Caption = "Establecimiento de Trabajo: Ninguno";
                }
            }
        }

        /// <summary>
        /// Reuse-or-create pattern for the establishments management screen, opened in ParaABMC
        /// mode as an MDI child.
        /// </summary>
        private void ConsultarEstablecimiento()
        {

            var frm = this.MdiChildren.FirstOrDefault(x => x is FrmGestionEstablecimientos);

            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                FrmGestionEstablecimientos frmEst = new FrmGestionEstablecimientos();

                frmEst.PrepararFormulario(Forms.GestionEstablecimientos.FrmGestionEstablecimientos.TipoDeBusqueda.ParaABMC);
                frmEst.MdiParent = CPrimario.MainForm;
                frmEst.Show();
                accordionControl1.OptionsMinimizing.State = AccordionControlState.Normal;
            }
        }

        /// <summary>
        /// Reuse-or-create pattern for the discard-reason management screen, in ParaABMC mode.
        /// </summary>
        private void ConsultarMotivoDescarte()
        {

            var frm = this.MdiChildren.FirstOrDefault(x => x is FrmGestionMotivoDescarte);

            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                FrmGestionMotivoDescarte frmMotDes = new FrmGestionMotivoDescarte();

                frmMotDes.PrepararFormulario(Forms.GestionMotivosDescartes.FrmGestionMotivoDescarte.TipoDeBusqueda.ParaABMC);
                frmMotDes.MdiParent = CPrimario.MainForm;
                frmMotDes.Show();
                accordionControl1.OptionsMinimizing.State = AccordionControlState.Normal;
            }
        }

        /// <summary>
        /// Reuse-or-create pattern for the lot management screen. An already open instance is
        /// brought to front instead of opening a second one.
        /// </summary>
        private void ConsultarLote()
        {
            var frm = this.MdiChildren.FirstOrDefault(x => x is FrmGestionLotes);

            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                FrmGestionLotes frmLote = new FrmGestionLotes();

                frmLote.PrepararFormulario(Forms.GestionLotes.FrmGestionLotes.TipoDeBusqueda.ParaABMC);
                frmLote.MdiParent = CPrimario.MainForm;
                frmLote.Show();
                accordionControl1.OptionsMinimizing.State = AccordionControlState.Normal;
            }
        }

    }
}
