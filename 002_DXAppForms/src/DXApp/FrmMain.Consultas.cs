/*
 * Routes the main window's ribbon and accordion clicks to forms that query, create and list lots,
 * medicines, owners, external owners, responsible persons, users, loads, actions, rejections and
 * reports. Most query and report methods follow one pattern. They search MdiChildren for a form of
 * the wanted type and bring it forward if found. Otherwise they build it, call PrepararFormulario
 * with ParaABMC, parent it to CPrimario.MainForm, show it and minimize accordionControl1. Creation
 * methods instead pass Verbo.Crear with a null entity by ref and show the form modally. Handlers
 * that need a working establishment read RepositorioParametros.EstablecimientoActual and fall back
 * to CambiarEstablecimiento when it is null.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraReports.UI;
using DXApp.Forms;
using DevExpress.XtraEditors;
using Negocio.Clases;
using DXApp.Forms.Reportes.ListadosPredefinidos;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraSplashScreen;
using SpreadsheetLight;

namespace DXApp
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Disparadores de acciones

        #region Lotes
        /// <summary>
        /// Opens the lot creation dialog for the current establishment. When no establishment is
        /// set, it asks whether to pick one and opens the establishment chooser instead.
        /// </summary>
        private void NuevoLote()
        {
            // Creation needs RepositorioParametros.EstablecimientoActual because its
            // EstablecimientoId goes into the FrmCRUDLote constructor below; a null value leads to
            // the prompt branch instead.
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                // Reuses a FrmCRUDLote already open among this window's MDI children rather than
                // building a second one.
                Form frm = MdiChildren.FirstOrDefault(x => x is Forms.GestionLotes.FrmCRUDLote);
                if (frm != null)
                {
                    frm.BringToFront();
                }
                else
                {
                    Forms.GestionLotes.FrmCRUDLote frmLote = new Forms.GestionLotes.FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    CDatos.DataModel.Lote lote = null;
                    // Verbo.Crear with a null lote passed by ref asks the form for a new record;
                    // the local is not read after the dialog closes.
                    frmLote.PrepararFormulario(DXApp.Forms.GestionLotes.FrmCRUDLote.Verbo.Crear, ref lote);
                    // ShowDialog blocks until the dialog is closed, so this method returns only
                    // after the user finishes or cancels.
                    DialogResult resultado = frmLote.ShowDialog();

                }
            }
            else
            {
                // SmartTextWrap is a static XtraMessageBox setting, so turning it on here also
                // applies to every later message box.
                XtraMessageBox.SmartTextWrap = true;
                // Only a Yes answer opens the chooser. No returns without creating a lot, and
                // after choosing an establishment the user must start NuevoLote again, since this
                // method does not retry.
                DialogResult dlgResultado = XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlgResultado == System.Windows.Forms.DialogResult.Yes)
                {
                    // The chooser gets the same lookup: an open FrmElegirEstablecimiento among the
                    // MDI children is brought forward instead of being duplicated.
                    Form frm = MdiChildren.FirstOrDefault(x => x is Forms.FrmElegirEstablecimiento);
                    if (frm != null)
                    {
                        frm.BringToFront();
                    }
                    else
                    {
                        Forms.FrmElegirEstablecimiento frmElegirEstablecimiento = new Forms.FrmElegirEstablecimiento();
                        // The chooser is modal; control comes back here only once it closes, and
                        // the method then ends.
                        DialogResult resultado = frmElegirEstablecimiento.ShowDialog();
                    }
                }
            }
        }
        #endregion

        #region Medicamento
        /// <summary>
        /// Opens the medicine management form in search-and-maintenance mode, or brings an already
        /// open one to the front.
        /// </summary>
        private void ConsultarMedicamento()
        {
            // FirstOrDefault returns null when no MDI child is of this type, which selects the
            // creation branch.
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.GestionMedicamentos.FrmGestionMedicamentos);
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                Forms.GestionMedicamentos.FrmGestionMedicamentos frmGestionMedicamentos = new Forms.GestionMedicamentos.FrmGestionMedicamentos();
                // PrepararFormulario runs before Show so the form is set to ParaABMC mode before
                // it first appears.
                frmGestionMedicamentos.PrepararFormulario(DXApp.Forms.GestionMedicamentos.FrmGestionMedicamentos.TipoDeBusqueda.ParaABMC);
                // The parent is CPrimario.MainForm rather than this. The MdiChildren lookup above
                // finds the child again only when that property refers to this same FrmMain
                // instance.
                frmGestionMedicamentos.MdiParent = CPrimario.MainForm;
                frmGestionMedicamentos.Show();

                // Collapses the navigation accordion only when a new child is created. Bringing an
                // existing child forward leaves the accordion as it is.
                accordionControl1.OptionsMinimizing.State = AccordionControlState.Minimized;
            }
        }

        /// <summary>
        /// Opens a blank medicine record in a modal dialog, reusing an open FrmCRUDMedicamento
        /// child if one is found.
        /// </summary>
        private void NuevoMedicamento()
        {
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.GestionMedicamentos.FrmCRUDMedicamento);
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                Forms.GestionMedicamentos.FrmCRUDMedicamento frmMedicamento = new Forms.GestionMedicamentos.FrmCRUDMedicamento();
                // A null medicine by ref together with Verbo.Crear tells the form to start an
                // empty record rather than edit an existing one.
                CDatos.DataModel.Medicamento medicamento = null;
                frmMedicamento.PrepararFormulario(Forms.GestionMedicamentos.FrmCRUDMedicamento.Verbo.Crear, ref medicamento, 0);
                DialogResult resultado = frmMedicamento.ShowDialog();
            }
        }
        #endregion

        #region Propietario
        /// <summary>
        /// Owner management form, opened or reused with the same lookup, ParaABMC preparation and
        /// accordion collapse as the medicine query.
        /// </summary>
        private void ConsultarPropietario()
        {
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.GestionPropietarios.FrmGestionPropietarios);
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                Forms.GestionPropietarios.FrmGestionPropietarios frmGestionPropietarios = new Forms.GestionPropietarios.FrmGestionPropietarios();
                frmGestionPropietarios.PrepararFormulario(DXApp.Forms.GestionPropietarios.FrmGestionPropietarios.TipoDeBusqueda.ParaABMC);
                frmGestionPropietarios.MdiParent = CPrimario.MainForm;
                frmGestionPropietarios.Show();

                accordionControl1.OptionsMinimizing.State = AccordionControlState.Minimized;
            }
        }

        //PROPIETARIO EXTERNO
        private void ConsultarPropietarioExterno()
        {
            // External owner management follows the owner query step for step but uses its own
            // form type, so both lists can be open at once as separate MDI children.
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.GestionPropietariosExternos.FrmGestionPropietariosExterno);
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                Forms.GestionPropietariosExternos.FrmGestionPropietariosExterno frmGestionPropietariosExterno = new Forms.GestionPropietariosExternos.FrmGestionPropietariosExterno();
                frmGestionPropietariosExterno.PrepararFormulario(DXApp.Forms.GestionPropietariosExternos.FrmGestionPropietariosExterno.TipoDeBusqueda.ParaABMC);
                frmGestionPropietariosExterno.MdiParent = CPrimario.MainForm;
                frmGestionPropietariosExterno.Show();

                accordionControl1.OptionsMinimizing.State = AccordionControlState.Minimized;
            }
        }


        /// <summary>
        /// Opens a modal dialog to create an owner from a null Propietario.
        /// </summary>
        private void NuevoPropietario()
        {
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.GestionPropietarios.FrmCRUDPropietario);
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                Forms.GestionPropietarios.FrmCRUDPropietario frmPropietario = new Forms.GestionPropietarios.FrmCRUDPropietario();
                CDatos.DataModel.Propietario propietario = null;
                frmPropietario.PrepararFormulario(Forms.GestionPropietarios.FrmCRUDPropietario.Verbo.Crear, ref propietario);
                DialogResult resultado = frmPropietario.ShowDialog();
            }
        }

        // PROPIETARIO EXTERNO
        private void NuevoPropietarioExterno()
        {
            // External owner creation uses its own CRUD form type, so an open owner dialog does
            // not block it.
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.GestionPropietariosExternos.FrmCRUDPropietarioExterno);
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                Forms.GestionPropietariosExternos.FrmCRUDPropietarioExterno frmPropietarioExterno = new Forms.GestionPropietariosExternos.FrmCRUDPropietarioExterno();
                CDatos.DataModel.PropietarioExterno propietarioExterno = null;
                frmPropietarioExterno.PrepararFormulario(Forms.GestionPropietariosExternos.FrmCRUDPropietarioExterno.Verbo.Crear, ref propietarioExterno);
                DialogResult resultado = frmPropietarioExterno.ShowDialog();
            }
        }
        #endregion

        #region Responsable
        /// <summary>
        /// Responsible person management form, opened or reused as an MDI child and prepared in
        /// ParaABMC mode.
        /// </summary>
        private void ConsultarResponsable()
        {
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.GestionResponsables.FrmGestionResponsables);
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                Forms.GestionResponsables.FrmGestionResponsables frmGestionResponsables = new Forms.GestionResponsables.FrmGestionResponsables();
                frmGestionResponsables.PrepararFormulario(DXApp.Forms.GestionResponsables.FrmGestionResponsables.TipoDeBusqueda.ParaABMC);
                frmGestionResponsables.MdiParent = CPrimario.MainForm;
                frmGestionResponsables.Show();

                accordionControl1.OptionsMinimizing.State = AccordionControlState.Minimized;
            }
        }


        /// <summary>
        /// Creates a responsible person through a modal dialog started from a null Responsable with
        /// Verbo.Crear.
        /// </summary>
        private void NuevoResponsable()
        {
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.GestionResponsables.FrmCRUDResponsable);
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                Forms.GestionResponsables.FrmCRUDResponsable frmResponsable = new Forms.GestionResponsables.FrmCRUDResponsable();
                CDatos.DataModel.Responsable responsable = null;
                frmResponsable.PrepararFormulario(Forms.GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref responsable);
                DialogResult resultado = frmResponsable.ShowDialog();
            }
        }
        #endregion

        #region Usuarios
        /// <summary>
        /// User management form, opened as an MDI child of CPrimario.MainForm or brought forward if
        /// already open.
        /// </summary>
        private void ConsultarUsuario()
        {
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.GestionUsuarios.FrmGestionUsuarios);
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                Forms.GestionUsuarios.FrmGestionUsuarios frmUsaurios = new Forms.GestionUsuarios.FrmGestionUsuarios();
                frmUsaurios.PrepararFormulario(DXApp.Forms.GestionUsuarios.FrmGestionUsuarios.TipoDeBusqueda.ParaABMC);
                frmUsaurios.MdiParent = CPrimario.MainForm;
                frmUsaurios.Show();

                accordionControl1.OptionsMinimizing.State = AccordionControlState.Minimized;
            }
        }

        /// <summary>
        /// Load management form. Callers such as bbiConsultarCarga_Click check for a working
        /// establishment before reaching this method; it does not check itself.
        /// </summary>
        private void ConsultarCarga()
        {
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.GestionCargas.FrmGestionCargas);
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                Forms.GestionCargas.FrmGestionCargas frmCargas = new Forms.GestionCargas.FrmGestionCargas();
                frmCargas.PrepararFormulario(DXApp.Forms.GestionCargas.FrmGestionCargas.TipoDeBusqueda.ParaABMC);
                frmCargas.MdiParent = CPrimario.MainForm;
                frmCargas.Show();

                accordionControl1.OptionsMinimizing.State = AccordionControlState.Minimized;
            }
        }
        /// <summary>
        /// Creates a user through a modal FrmCRUDUsuarios started from a null Usuario with
        /// Verbo.Crear.
        /// </summary>
        private void NuevoUsuario()
        {
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.GestionUsuarios.FrmCRUDUsuarios);
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                Forms.GestionUsuarios.FrmCRUDUsuarios frmUsuario = new Forms.GestionUsuarios.FrmCRUDUsuarios();
                CDatos.DataModel.Usuario usuario = null;
                frmUsuario.PrepararFormulario(Forms.GestionUsuarios.FrmCRUDUsuarios.Verbo.Crear, ref usuario);
                DialogResult resultado = frmUsuario.ShowDialog();
            }

        }
        #endregion

        #region Acciones
        //Revisar
        private void ConsultarAccionesRevisar()
        {
            // Actions to review use FrmGestionAcciones in ParaABMC mode, one instance at a time
            // among the MDI children.
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.GestionAcciones.FrmGestionAcciones);
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                Forms.GestionAcciones.FrmGestionAcciones frmGestionAcciones = new Forms.GestionAcciones.FrmGestionAcciones();
                frmGestionAcciones.PrepararFormulario(DXApp.Forms.GestionAcciones.FrmGestionAcciones.TipoDeBusqueda.ParaABMC);
                frmGestionAcciones.MdiParent = CPrimario.MainForm;
                frmGestionAcciones.Show();

                accordionControl1.OptionsMinimizing.State = AccordionControlState.Minimized;
            }
        }

        /// <summary>
        /// Creates a review action from a null Accion in a modal FrmCRUDAccion.
        /// </summary>
        private void NuevaAccionRevisar()
        {
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.GestionAcciones.FrmCRUDAccion);
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                Forms.GestionAcciones.FrmCRUDAccion frmAccion = new Forms.GestionAcciones.FrmCRUDAccion();
                CDatos.DataModel.Accion accion = null;
                frmAccion.PrepararFormulario(Forms.GestionAcciones.FrmCRUDAccion.Verbo.Crear, ref accion);
                DialogResult resultado = frmAccion.ShowDialog();
            }
        }

        /// <summary>
        /// Rejection management uses FrmGestionRechazos. The local keeps the name
        /// frmGestionAcciones but holds the rejection form.
        /// </summary>
        private void ConsultarAccionesRechazo()
        {
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.GestionRechazos.FrmGestionRechazos);
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                Forms.GestionRechazos.FrmGestionRechazos frmGestionAcciones = new Forms.GestionRechazos.FrmGestionRechazos();
                frmGestionAcciones.PrepararFormulario(DXApp.Forms.GestionRechazos.FrmGestionRechazos.TipoDeBusqueda.ParaABMC);
                frmGestionAcciones.MdiParent = CPrimario.MainForm;
                frmGestionAcciones.Show();

                accordionControl1.OptionsMinimizing.State = AccordionControlState.Minimized;
            }
        }

        /// <summary>
        /// Creates a rejection: the form built is FrmCRUDRechazo, started from a null Rechazo by
        /// ref with Verbo.Crear.
        /// </summary>
        private void NuevaAccionRechazo()
        {
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.GestionAcciones.FrmCRUDAccion);
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                Forms.GestionAcciones.FrmCRUDRechazo frmAccion = new Forms.GestionAcciones.FrmCRUDRechazo();
                CDatos.DataModel.Rechazo accion = null;
                frmAccion.PrepararFormulario(Forms.GestionAcciones.FrmCRUDRechazo.Verbo.Crear, ref accion);
                DialogResult resultado = frmAccion.ShowDialog();
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// Opens the password change dialog for the user currently logged in.
        /// </summary>
        private void bbiCambiarPWD_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CDatos.DataModel.Usuario usuario = new CDatos.DataModel.Usuario();
            // Without RepositorioParametros.UsuarioActual nothing opens. Otherwise the dialog
            // receives only that user's Login, not the whole user object.
            if (RepositorioParametros.UsuarioActual != null)
            {
                usuario = RepositorioParametros.UsuarioActual;
                FrmCambiarPassWord frm = new FrmCambiarPassWord(usuario.Login);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Each time the main window is activated, AllowDock is set to True on every document of
        /// tabbedView1. Any document whose docking was turned off gets it back once focus returns.
        /// </summary>
        private void FrmMain_Activated(object sender, EventArgs e)
        {
            foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument doc in tabbedView1.Documents)
            {
                doc.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.True;
            }
        }

        /// <summary>
        /// Shows the configuration panel modally; the main window waits until it closes.
        /// </summary>
        private void bbiThema_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DXApp.Forms.Configuracion.FrmPanelConfiguracion frm = new DXApp.Forms.Configuracion.FrmPanelConfiguracion();
            frm.ShowDialog();
        }

        #region Consultar Reportes

        /// <summary>
        /// Disposes the main form itself, releasing its window and controls.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Opens the weighings listing in ParaABMC mode, or brings the open one forward.
        /// bbiListadoPesadas_Click checks for an establishment before calling it.
        /// </summary>
        private void ConsultarListadoPesadas()
        {
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.Reportes.ListadosPredefinidos.FrmListadoPesadas);
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                var frmListadoPesadas = new Forms.Reportes.ListadosPredefinidos.FrmListadoPesadas();
                frmListadoPesadas.PrepararFormulario(Forms.Reportes.ListadosPredefinidos.FrmListadoPesadas.TipoDeBusqueda.ParaABMC);
                frmListadoPesadas.MdiParent = CPrimario.MainForm;
                frmListadoPesadas.Show();
                accordionControl1.OptionsMinimizing.State = AccordionControlState.Minimized;
            }
        }

        /// <summary>
        /// Opens the services-in-a-period listing with the shared lookup pattern, showing a wait
        /// cursor while the form is built.
        /// </summary>
        private void ConsultarListadoServicios()
        {
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.Reportes.ListadosPredefinidos.FrmListadoServiciosEnUnPeriodo);
            // The wait cursor is set before the lookup and reset to the default only in the
            // creation branch, just before Show.
            Cursor.Current = Cursors.WaitCursor;
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                var frmListadoServicios = new Forms.Reportes.ListadosPredefinidos.FrmListadoServiciosEnUnPeriodo();
                frmListadoServicios.PrepararFormulario(Forms.Reportes.ListadosPredefinidos.FrmListadoServiciosEnUnPeriodo.TipoDeBusqueda.ParaABMC);
                frmListadoServicios.MdiParent = CPrimario.MainForm;
                Cursor.Current = Cursors.Default;
                frmListadoServicios.Show();
                accordionControl1.OptionsMinimizing.State = AccordionControlState.Minimized;
            }
        }

        /// <summary>
        /// Opens the births-in-a-period listing, with the same cursor handling as the services
        /// listing.
        /// </summary>
        private void ConsultarListadoPartos()
        {
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.Reportes.ListadosPredefinidos.FrmListadoPartosEnUnPeriodo);
            Cursor.Current = Cursors.WaitCursor;
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                var frmListadoPartos = new Forms.Reportes.ListadosPredefinidos.FrmListadoPartosEnUnPeriodo();
                frmListadoPartos.PrepararFormulario(Forms.Reportes.ListadosPredefinidos.FrmListadoPartosEnUnPeriodo.TipoDeBusqueda.ParaABMC);
                frmListadoPartos.MdiParent = CPrimario.MainForm;
                Cursor.Current = Cursors.Default;
                frmListadoPartos.Show();
                accordionControl1.OptionsMinimizing.State = AccordionControlState.Minimized;
            }
        }

        /// <summary>
        /// Opens the projected births listing with the same lookup, cursor and accordion steps as
        /// the other listings.
        /// </summary>
        private async void ConsultarListadoPartosProyectado()
        {
            Form frm = MdiChildren.FirstOrDefault(x => x is FrmListadoPartosProyectado);
            Cursor.Current = Cursors.WaitCursor;
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                var frmListadoPartosPro = new FrmListadoPartosProyectado();
                frmListadoPartosPro.PrepararFormulario(FrmListadoPartosProyectado.TipoDeBusqueda.ParaABMC);
                frmListadoPartosPro.MdiParent = CPrimario.MainForm;
                Cursor.Current = Cursors.Default;
                frmListadoPartosPro.Show();
                accordionControl1.OptionsMinimizing.State = AccordionControlState.Minimized;
            }
        }

        /// <summary>
        /// Opens the events-in-a-period listing, prepared in ParaABMC mode before it is shown.
        /// </summary>
        private void ConsultarListadoEventos()
        {
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.Reportes.ListadosPredefinidos.FrmEventosEnUnPeriodo);
            Cursor.Current = Cursors.WaitCursor;
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                var frmListadoEventos = new Forms.Reportes.ListadosPredefinidos.FrmEventosEnUnPeriodo();
                frmListadoEventos.PrepararFormulario(Forms.Reportes.ListadosPredefinidos.FrmEventosEnUnPeriodo.TipoDeBusqueda.ParaABMC);
                frmListadoEventos.MdiParent = CPrimario.MainForm;
                Cursor.Current = Cursors.Default;
                frmListadoEventos.Show();
                accordionControl1.OptionsMinimizing.State = AccordionControlState.Minimized;
            }
        }

        #endregion

        #region Eventos


        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
        }


        #endregion

        /// <summary>
        /// Opens the same weighings listing as ConsultarListadoPesadas. It does not check for an
        /// establishment and does not minimize the accordion.
        /// </summary>
        private void bbiReportePesadas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.Reportes.ListadosPredefinidos.FrmListadoPesadas);
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {
                var frmListadoPesadas = new Forms.Reportes.ListadosPredefinidos.FrmListadoPesadas();
                frmListadoPesadas.PrepararFormulario(Forms.Reportes.ListadosPredefinidos.FrmListadoPesadas.TipoDeBusqueda.ParaABMC);
                frmListadoPesadas.MdiParent = CPrimario.MainForm;
                frmListadoPesadas.Show();
            }
        }
        #region Animal
        /// <summary>
        /// Opens the animal query when an establishment is chosen; otherwise it starts the
        /// establishment change.
        /// </summary>
        private async void bbiConsultarAnimales_Click(object sender, EventArgs e)
        {
            // Returns without action when ultimoBotonMouse is the right button, so a right click
            // on the item does not open the query.
            if (ultimoBotonMouse == MouseButtons.Right) return;
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                ConsultarAnimal();
            }
            else CambiarEstablecimiento();
        }

        /// <summary>
        /// Forwards the click to NuevoToro, with no establishment check here.
        /// </summary>
        private void bbiNuevoToro_Click(object sender, EventArgs e)
        {
            NuevoToro();
        }

        #endregion

        //Establecimiento
        #region Consultar establecimiento
        private void bbiConsultarEstablecimiento_Click(object sender, EventArgs e)
        {
            // Forwards the click to ConsultarEstablecimiento.
            ConsultarEstablecimiento();
        }

        private void bbiNuevoEstablecimiento_Click(object sender, EventArgs e)
        {
            NuevoEstablecimiento();
        }

        private void bbiCambiarEstablecimiento_Click(object sender, EventArgs e)
        {
            // Lets the user switch the working establishment that the guarded handlers in this
            // class depend on.
            CambiarEstablecimiento();
        }
        #endregion
        #region Consultar Propietario
        private void bbiConsultarPropietario_Click(object sender, EventArgs e)
        {
            // Forwards the click to ConsultarPropietario, with no establishment check.
            ConsultarPropietario();
        }

        private void bbiConsultarPropietarioExterno_Click(object sender, EventArgs e)
        {
            ConsultarPropietarioExterno();
        }

        #endregion
        #region Consultar Resposable
        private void bbiConsultarResponsable_Click(object sender, EventArgs e)
        {
            ConsultarResponsable();
        }
        #endregion
        #region Consultar Usuario
        /// <summary>
        /// Forwards the click to ConsultarUsuario; user management does not depend on an
        /// establishment.
        /// </summary>
        private void bbiConsultarUsuarios_Click(object sender, EventArgs e)
        {
            ConsultarUsuario();
        }
        #endregion

        #region Nuevo propietario
        private void bbiNuevoPropietario_Click(object sender, EventArgs e)
        {
            // Forwards the click to the modal owner creation.
            NuevoPropietario();
        }

        private void bbiNuevoPropietarioExterno_Click(object sender, EventArgs e)
        {
            NuevoPropietarioExterno();
        }
        #endregion
        #region Nuevo responsable

        private void bbiNuevoResponsable_Click(object sender, EventArgs e)
        {
            NuevoResponsable();
        }
        #endregion
        #region Nuevo Usuario
        private void bbiNuevoUsuario_Click(object sender, EventArgs e)
        {
            NuevoUsuario();
        }

        #endregion

        private void bbiConsultarCarga_Click(object sender, EventArgs e)
        {
            // The load query requires an establishment; with none set, the user is sent to
            // CambiarEstablecimiento instead.
            if (RepositorioParametros.EstablecimientoActual != null) ConsultarCarga();
            else CambiarEstablecimiento();
        }

        private void bbiReportes_Click(object sender, EventArgs e)
        {

        }

        private void bbiListadoPesadas_Click(object sender, EventArgs e)
        {
            // Same guard as the load query: the weighings listing opens only for a chosen
            // establishment.
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                ConsultarListadoPesadas();
            }
            else
            {
                CambiarEstablecimiento();
            }

        }

        private void bbiConsultarAcciones_Click(object sender, EventArgs e)
        {
            // Review action items forward to the Acciones region methods with no extra checks.
            ConsultarAccionesRevisar();
        }

        private void bbiNuevaAccion_Click(object sender, EventArgs e)
        {
            NuevaAccionRevisar();
        }
        private void bbiConsultarDiagnostico_Click(object sender, EventArgs e)
        {
            // Forwards the click to ConsultarDiagnostico.
            ConsultarDiagnostico();
        }

        private void bbiNuevoDiagnostico_Click(object sender, EventArgs e)
        {
            NuevoDiagnostico();
        }

        private void bbiConsultarMedicamento_Click(object sender, EventArgs e)
        {
            // Forwards the click to the medicine query, which reuses an open management form.
            ConsultarMedicamento();
        }

        private void bbiNuevoMedicamento_Click(object sender, EventArgs e)
        {
            NuevoMedicamento();
        }

        private void bbiConsultarRechazo_Click(object sender, EventArgs e)
        {
            // Rejection query and creation clicks forward to the rejection methods in the Acciones
            // region.
            ConsultarAccionesRechazo();
        }

        private void bbiNuevoRechazo_Click(object sender, EventArgs e)
        {
            NuevaAccionRechazo();
        }

        /// <summary>
        /// Makes a database backup while a wait form is shown.
        /// </summary>
        private void bbiBackup_Click(object sender, EventArgs e)
        {
            // Shows the WFProceso wait form over this window with fade-in and fade-out. The last
            // argument turns off the exception when a wait form is already open.
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Realizando Copia de Seguridad...");
            // BackUpBase runs on the UI thread, so the window stays busy until it returns. If it
            // throws, the CloseForm call below is skipped and the wait form stays open.
            DataBases.BackUpBase();
            SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Opens the database restore form modally, or brings forward one that is already open
        /// among the MDI children.
        /// </summary>
        private void bbiRestaurarBase_Click(object sender, EventArgs e)
        {

            Form frm = MdiChildren.FirstOrDefault(x => x is Forms.FrmRestoreDataBase);
            if (frm != null)
            {
                frm.BringToFront();
            }
            else
            {

                Forms.FrmRestoreDataBase frmRe = new Forms.FrmRestoreDataBase();
                // Shown with ShowDialog and no MdiParent, so this form is not added to
                // MdiChildren.
                frmRe.ShowDialog();
            }

        }

        private void bbiConsultarLote_Click(object sender, EventArgs e)
        {
            // The lot query needs an establishment; with none set, CambiarEstablecimiento runs
            // instead.
            if (RepositorioParametros.EstablecimientoActual != null) ConsultarLote();
            else CambiarEstablecimiento();
        }

        private void bbiNuevoLote_Click(object sender, EventArgs e)
        {
            // No guard here, because NuevoLote checks the establishment itself and prompts the
            // user when it is missing.
            NuevoLote();
        }
    }
}
