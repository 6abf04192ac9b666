/*
 * Opens an application module named by a string and reuses a module that is already open where it
 * can. A call first looks for a tab in tabbedView1 whose hosted control has that type name and
 * activates it. If there is none, a chain of string comparisons picks which form to build.
 * Event-entry forms are created, set up and shown as MDI children of CPrimario.MainForm inside
 * their own branch. Management and report forms are only built and prepared in their branch and
 * are shown by one shared block at the end. A few names open modal dialogs instead, and many names
 * require a current establishment in Repositorio before anything opens.
 */
using System.Linq;
using System.Windows.Forms;
using Repositorio = Negocio.Clases.RepositorioParametros;
using DXApp.Forms.GestionCargas;
using DXApp.Forms;
using DXApp.Forms.Movil.Configurar;
using DXApp.Forms.Movil.Enviar;
using DXApp.Forms.GestionAnimalesAnimales;
using DXApp.Forms.GestionAnimalesToros;
using DXApp.Forms.GestionPoblaciones;
using DXApp.Forms.GestionResponsables;
using DXApp.Forms.GestionUsuarios;
using DXApp.Forms.Reportes.ListadosPredefinidos;
using DXApp.Forms.GestionEstablecimientos;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionRechazos;
using DXApp.Forms.GestionPropietarios;
using DXApp.Forms.GestionPropietariosExternos;
using DXApp.Forms.GestionDiagnosticos;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionMotivosDescartes;

namespace DXApp
{
    public partial class FrmMain : DevExpress.XtraBars.Ribbon.RibbonForm
    {


        /// <summary>
        /// nombreModulo must be the exact class name of the target form, because it is compared
        /// with Control.GetType().Name and with the literals below, and every comparison is
        /// case-sensitive. A name that matches no branch leaves frm null and FlagMDI false, so the
        /// call ends without opening anything. Example: "FrmGestionLotes" with an establishment set
        /// finds no tab, passes the establishment check, builds FrmGestionLotes in its branch, and
        /// is then shown by the final block.
        /// </summary>
        public void AbrirModulo(string nombreModulo)
        {
            // Set to true by every branch that shows its own MDI child, so the shared block at the
            // end does not try to show a form for those branches.
            bool FlagMDI = false;
            // FirstOrDefault returns the first document whose hosted control has this simple type
            // name, without namespace, or null when none matches. Only the tabbed view's documents
            // are searched here; the modal dialogs further down are never found this way.
            var documentoExistente = tabbedView1.Documents
              .FirstOrDefault(d => d.Control.GetType().Name == nombreModulo);

            // This check runs before the establishment check, so a module that is already open is
            // activated even when no establishment is selected.
            if (documentoExistente != null)
            {
                // Si el módulo ya está abierto, simplemente lo mostramos/activamos
                tabbedView1.Controller.Activate(documentoExistente);
            }

            else
            {

                // Holds the form built by a management, report or dialog branch. It stays null for
                // the event-entry branches and for names that no branch handles.
                Form frm = null;

                // These 26 names need a working establishment: the seven management and report
                // forms at the top of the list plus all 19 event-entry forms handled below. Names
                // outside the list, such as FrmGestionToros, FrmGestionUsuarios or the mobile
                // dialogs, open without this check.
                if (nombreModulo == "FrmGestionAnimales" ||
               nombreModulo == "FrmGestionPoblaciones" ||
               nombreModulo == "FrmGestionCargas" ||
               nombreModulo == "FrmListadoPartosProyectado" ||
               nombreModulo == "FrmListadoPesadas" ||
               nombreModulo == "FrmListadoPartosEnUnPeriodo" ||
               nombreModulo == "FrmGestionLotes" ||
               nombreModulo == "FrmCargaEventoAbortoNEW" ||
               nombreModulo == "FrmCargaEventoCambioEstablecimientoNEW" ||
               nombreModulo == "FrmCargaEventoCambioLoteNEW" ||
               nombreModulo == "FrmCargaEventoCambioRPNEW" ||
               nombreModulo == "FrmCargaEventoCastracionNEW" ||
               nombreModulo == "FrmCargaIdentificadores" ||
               nombreModulo == "FrmCargaEventoClinicaNEW" ||
               nombreModulo == "FrmAltaAnimalesNEW" ||
               nombreModulo == "FrmCargaEventoServiciosNEW" ||
               nombreModulo == "FrmCargaEventoTactoNEW" ||
               nombreModulo == "FrmCargaEventoPartoNEW" ||
               nombreModulo == "FrmCargaEventoPesadaNEW" ||
               nombreModulo == "FrmCargaEventoDescarteNEW" ||
               nombreModulo == "FrmCargaEventoDesteteNEW" ||
               nombreModulo == "FrmCargaEventoDesparacitadoNEW" ||
               nombreModulo == "FrmCargaEventoPodalNEW" ||
               nombreModulo == "FrmCargaEventoUbreNEW" ||
               nombreModulo == "FrmCargaEventoProfilaxisNEW" ||
               nombreModulo == "FrmCargaEventoSuplementoNEW")
                {
                    // Verifica si el establecimiento es nulo
                    if (Repositorio.EstablecimientoActual == null)
                    {
                        // Navega al formulario de cambio de establecimiento
                        CambiarEstablecimiento();
                        // Termina la ejecución del método, ya que no se puede navegar sin un establecimiento
                        return;
                    }
                }

                // Each event-entry branch from here on follows one pattern: look for an open MDI
                // child of the same type and bring it forward, otherwise create, set up and show a
                // new one. These branches never assign frm, and they look in
                // CPrimario.MainForm.MdiChildren instead of the tabbed view.
                if (nombreModulo == "FrmAltaAnimalesNEW")
                {
                    // Marks this call as handled here, which keeps the final block from running.
                    FlagMDI = true;
                    // The `is` test matches by type, so this path never creates a second form of
                    // this type while one is still open. FirstOrDefault returns null when none is
                    // open.
                    var rec = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmAltaAnimalesNEW);
                    if (rec != null)
                    {
                        // Only raises the existing window. PrepararParaCarga is not called again,
                        // so the form keeps whatever state it already has.
                        rec.BringToFront();
                    }
                    else
                    {
                        var clase = new FrmAltaAnimalesNEW();
                        // EsAlta is set to true before PrepararParaCarga runs, so any use of it
                        // during preparation already sees the new-entry value.
                        clase.EsAlta = true;
                        clase.PrepararParaCarga();
                        // MdiParent is set before Show so that the form opens inside the main
                        // window rather than as a separate top-level window.
                        clase.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                        clase.Show();
                    }
                }

                else if (nombreModulo == "FrmCargaEventoCambioEstablecimientoNEW")

                {
                    // Like every event branch, this one is reached only with
                    // Repositorio.EstablecimientoActual set, because its name is in the list
                    // checked above.
                    FlagMDI = true;
                    var rec = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoCambioEstablecimientoNEW);
                    if (rec != null)
                    {
                        rec.BringToFront();
                    }
                    else
                    {
                        var clase = new FrmCargaEventoCambioEstablecimientoNEW();
                        clase.EsAlta = true;
                        clase.PrepararParaCarga();
                        clase.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                        clase.Show();
                    }
                }

                else if (nombreModulo == "FrmCargaEventoCambioLoteNEW")

                {
                    // Same lookup-or-create steps: an existing form is reused as it is, and a new
                    // one gets EsAlta, PrepararParaCarga and the main MDI parent, in that order.
                    FlagMDI = true;
                    var rec = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoCambioLoteNEW);
                    if (rec != null)
                    {
                        rec.BringToFront();
                    }
                    else
                    {
                        var clase = new FrmCargaEventoCambioLoteNEW();
                        clase.EsAlta = true;
                        clase.PrepararParaCarga();
                        clase.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                        clase.Show();
                    }
                }

                else if (nombreModulo == "FrmCargaEventoCambioRPNEW")

                {
                    // The type in the lookup and the type constructed must be the same class.
                    // Otherwise an open form would not be found and a second one would be created
                    // on every call.
                    FlagMDI = true;
                    var rec = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoCambioRPNEW);
                    if (rec != null)
                    {
                        rec.BringToFront();
                    }
                    else
                    {
                        var clase = new FrmCargaEventoCambioRPNEW();
                        clase.EsAlta = true;
                        clase.PrepararParaCarga();
                        clase.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                        clase.Show();
                    }
                }

                else if (nombreModulo == "FrmCargaIdentificadores")

                {
                    // Unlike the other event branches, FrmCargaIdentificadores gets EsAlta but no
                    // PrepararParaCarga call before it is shown.
                    FlagMDI = true;
                    var rec = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaIdentificadores);
                    if (rec != null)
                    {
                        rec.BringToFront();
                    }
                    else
                    {
                        var clase = new FrmCargaIdentificadores();
                        clase.EsAlta = true;
                        clase.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                        clase.Show();
                    }
                }

                else if (nombreModulo == "FrmCargaEventoServiciosNEW")

                {
                    // From here down, each event branch repeats the shared pattern exactly,
                    // differing only in the form type.
                    FlagMDI = true;
                    var rec = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoServiciosNEW);
                    if (rec != null)
                    {
                        rec.BringToFront();
                    }
                    else
                    {
                        var clase = new FrmCargaEventoServiciosNEW();
                        clase.EsAlta = true;
                        clase.PrepararParaCarga();
                        clase.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                        clase.Show();
                    }
                }

                else if (nombreModulo == "FrmCargaEventoTactoNEW")

                {
                    // The order of the else-if branches has no effect on the result, since each
                    // compares nombreModulo with a different literal.
                    FlagMDI = true;
                    var rec = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoTactoNEW);
                    if (rec != null)
                    {
                        rec.BringToFront();
                    }
                    else
                    {
                        var clase = new FrmCargaEventoTactoNEW();
                        clase.EsAlta = true;
                        clase.PrepararParaCarga();
                        clase.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                        clase.Show();
                    }
                }

                else if (nombreModulo == "FrmCargaEventoPartoNEW")

                {
                    FlagMDI = true;
                    var rec = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoPartoNEW);
                    if (rec != null)
                    {
                        rec.BringToFront();
                    }
                    else
                    {
                        var clase = new FrmCargaEventoPartoNEW();
                        clase.EsAlta = true;
                        clase.PrepararParaCarga();
                        clase.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                        clase.Show();
                    }
                }

                else if (nombreModulo == "FrmCargaEventoAbortoNEW")

                {
                    // FrmCargaEventoAbortoNEW comes first in the establishment list but is tested
                    // here. Only the literal match matters, not where the branch sits in the
                    // chain.
                    FlagMDI = true;
                    var rec = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoAbortoNEW);
                    if (rec != null)
                    {
                        rec.BringToFront();
                    }
                    else
                    {
                        var clase = new FrmCargaEventoAbortoNEW();
                        clase.EsAlta = true;
                        clase.PrepararParaCarga();
                        clase.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                        clase.Show();
                    }
                }

                else if (nombreModulo == "FrmCargaEventoCastracionNEW")

                {
                    FlagMDI = true;
                    var rec = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoCastracionNEW);
                    if (rec != null)
                    {
                        rec.BringToFront();
                    }
                    else
                    {
                        var clase = new FrmCargaEventoCastracionNEW();
                        clase.EsAlta = true;
                        clase.PrepararParaCarga();
                        clase.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                        clase.Show();
                    }
                }

                else if (nombreModulo == "FrmCargaEventoClinicaNEW")

                {
                    FlagMDI = true;
                    var rec = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoClinicaNEW);
                    if (rec != null)
                    {
                        rec.BringToFront();
                    }
                    else
                    {
                        var clase = new FrmCargaEventoClinicaNEW();
                        clase.EsAlta = true;
                        clase.PrepararParaCarga();
                        clase.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                        clase.Show();
                    }
                }

                else if (nombreModulo == "FrmCargaEventoPesadaNEW")

                {
                    FlagMDI = true;
                    var rec = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoPesadaNEW);
                    if (rec != null)
                    {
                        rec.BringToFront();
                    }
                    else
                    {
                        var clase = new FrmCargaEventoPesadaNEW();
                        clase.EsAlta = true;
                        clase.PrepararParaCarga();
                        clase.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                        clase.Show();
                    }
                }

                else if (nombreModulo == "FrmCargaEventoDescarteNEW")

                {
                    // The same reuse-or-create flow. FlagMDI is set before the lookup, so it is
                    // true whether the form is reused or newly created.
                    FlagMDI = true;
                    var rec = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoDescarteNEW);
                    if (rec != null)
                    {
                        rec.BringToFront();
                    }
                    else
                    {
                        var clase = new FrmCargaEventoDescarteNEW();
                        clase.EsAlta = true;
                        clase.PrepararParaCarga();
                        clase.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                        clase.Show();
                    }
                }

                else if (nombreModulo == "FrmCargaEventoDesteteNEW")

                {
                    FlagMDI = true;
                    var rec = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoDesteteNEW);
                    if (rec != null)
                    {
                        rec.BringToFront();
                    }
                    else
                    {
                        var clase = new FrmCargaEventoDesteteNEW();
                        clase.EsAlta = true;
                        clase.PrepararParaCarga();
                        clase.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                        clase.Show();
                    }
                }

                else if (nombreModulo == "FrmCargaEventoDesparacitadoNEW")

                {
                    FlagMDI = true;
                    var rec = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoDesparacitadoNEW);
                    if (rec != null)
                    {
                        rec.BringToFront();
                    }
                    else
                    {
                        var clase = new FrmCargaEventoDesparacitadoNEW();
                        clase.EsAlta = true;
                        clase.PrepararParaCarga();
                        clase.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                        clase.Show();
                    }
                }

                else if (nombreModulo == "FrmCargaEventoPodalNEW")

                {
                    FlagMDI = true;
                    var rec = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoPodalNEW);
                    if (rec != null)
                    {
                        rec.BringToFront();
                    }
                    else
                    {
                        var clase = new FrmCargaEventoPodalNEW();
                        clase.EsAlta = true;
                        clase.PrepararParaCarga();
                        clase.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                        clase.Show();
                    }
                }

                else if (nombreModulo == "FrmCargaEventoProfilaxisNEW")

                {
                    FlagMDI = true;
                    var rec = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoProfilaxisNEW);
                    if (rec != null)
                    {
                        rec.BringToFront();
                    }
                    else
                    {
                        var clase = new FrmCargaEventoProfilaxisNEW();
                        clase.EsAlta = true;
                        clase.PrepararParaCarga();
                        clase.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                        clase.Show();
                    }
                }

                else if (nombreModulo == "FrmCargaEventoSuplementoNEW")

                {
                    FlagMDI = true;
                    var rec = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoSuplementoNEW);
                    if (rec != null)
                    {
                        rec.BringToFront();
                    }
                    else
                    {
                        var clase = new FrmCargaEventoSuplementoNEW();
                        clase.EsAlta = true;
                        clase.PrepararParaCarga();
                        clase.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                        clase.Show();
                    }
                }

                else if (nombreModulo == "FrmCargaEventoUbreNEW")

                {
                    // Last event-entry branch. After this, the chain moves on to forms that go
                    // through frm and the shared block at the end.
                    FlagMDI = true;
                    var rec = CPrimario.MainForm.MdiChildren.FirstOrDefault(x => x is FrmCargaEventoUbreNEW);
                    if (rec != null)
                    {
                        rec.BringToFront();
                    }
                    else
                    {
                        var clase = new FrmCargaEventoUbreNEW();
                        clase.EsAlta = true;
                        clase.PrepararParaCarga();
                        clase.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                        clase.Show();
                    }
                }

                else if (nombreModulo == "FrmGestionAnimales")
                {
                    // Management and report branches only build the form and call
                    // PrepararFormulario with ParaABMC. Showing it as an MDI child is left to the
                    // final block, because FlagMDI stays false on these paths.
                    frm = new FrmGestionAnimales();
                    ((FrmGestionAnimales)frm).PrepararFormulario(Forms.GestionAnimalesAnimales.FrmGestionAnimales.TipoDeBusqueda.ParaABMC);
                }

                else if (nombreModulo == "FrmGestionToros")
                {
                    // FrmGestionToros is not in the establishment list, so it opens even with no
                    // establishment selected.
                    frm = new FrmGestionToros();
                    ((FrmGestionToros)frm).PrepararFormulario(Forms.GestionAnimalesToros.FrmGestionToros.TipoDeBusqueda.ParaABMC);
                }

                else if (nombreModulo == "FrmGestionPoblaciones")
                {

                    // FrmGestionPoblaciones is in the establishment list, so an establishment is
                    // always set when it is built here.
                    frm = new FrmGestionPoblaciones();
                    ((FrmGestionPoblaciones)frm).PrepararFormulario(Forms.GestionPoblaciones.FrmGestionPoblaciones.TipoDeBusqueda.ParaABMC);
                }

                else if (nombreModulo == "FrmGestionEstablecimientos")
                {
                    // Establishment management is not gated by the check above, so it can be
                    // opened while EstablecimientoActual is still null.
                    frm = new FrmGestionEstablecimientos();
                    ((FrmGestionEstablecimientos)frm).PrepararFormulario(Forms.GestionEstablecimientos.FrmGestionEstablecimientos.TipoDeBusqueda.ParaABMC);
                }

                else if (nombreModulo == "FrmElegirEstablecimiento")
                {
                    // The establishment chooser is handled differently from the other forms: it is
                    // shown modally here and is excluded by name from the final block.
                    frm = new FrmElegirEstablecimiento();
                    // ShowDialog blocks until the chooser closes, so the lines after it read
                    // Repositorio as the dialog left it.
                    frm.ShowDialog();

                    // A null EstablecimientoActual here means the dialog closed without a
                    // selection, and the caption then shows Ninguno.
                    if (Repositorio.EstablecimientoActual != null)
                    {
                        // The status bar caption shows the Nombre of the selected establishment.
                        bsiEstablecimientoActual.Caption = "Establecimiento de Trabajo: " + Repositorio.EstablecimientoActual.Nombre;


                    }

                    else
                        bsiEstablecimientoActual.Caption = "Establecimiento de Trabajo: Ninguno";

                    // The animal list is reloaded in both cases, after the caption has been
                    // updated.
                    this.CargarListaAnimales();

                    // Runs only when the establishment parameter list exists. Find takes the first
                    // entry whose Referencia is 19, and its Valor is cast to int and stored in
                    // tipoFicha.
                    if (Repositorio.ParametrosEstablecimiento != null)
                       tipoFicha = (int)Repositorio.ParametrosEstablecimiento.Find(x => x.Referencia == 19).Valor;

                }


                else if (nombreModulo == "FrmGestionPropietarios")
                {
                    // Owner management is not in the establishment list and opens with or without
                    // a current establishment.
                    frm = new FrmGestionPropietarios();
                    ((FrmGestionPropietarios)frm).PrepararFormulario(Forms.GestionPropietarios.FrmGestionPropietarios.TipoDeBusqueda.ParaABMC);
                }

                else if (nombreModulo == "FrmGestionPropietariosExterno")
                {
                    frm = new FrmGestionPropietariosExterno();
                    ((FrmGestionPropietariosExterno)frm).PrepararFormulario(Forms.GestionPropietariosExternos.FrmGestionPropietariosExterno.TipoDeBusqueda.ParaABMC);
                }

                else if (nombreModulo == "FrmGestionResponsables")
                {
                    frm = new FrmGestionResponsables();
                    ((FrmGestionResponsables)frm).PrepararFormulario(Forms.GestionResponsables.FrmGestionResponsables.TipoDeBusqueda.ParaABMC);
                }

                else if (nombreModulo == "FrmGestionUsuarios")
                {
                    // Opened through the same build-and-prepare path, and shown as an MDI child by
                    // the final block.
                    frm = new FrmGestionUsuarios();
                    ((FrmGestionUsuarios)frm).PrepararFormulario(Forms.GestionUsuarios.FrmGestionUsuarios.TipoDeBusqueda.ParaABMC);


                }

                else if (nombreModulo == "FrmGestionCargas")
                {
                    // FrmGestionCargas is gated by the establishment check above, unlike user
                    // management just before it.
                    frm = new FrmGestionCargas();
                    ((FrmGestionCargas)frm).PrepararFormulario(Forms.GestionCargas.FrmGestionCargas.TipoDeBusqueda.ParaABMC);
                }

                else if (nombreModulo == "FrmListadoPesadas")
                {
                    // Report forms take the same ParaABMC preparation as the management forms and
                    // are shown the same way at the end.
                    frm = new FrmListadoPesadas();
                    ((FrmListadoPesadas)frm).PrepararFormulario(Forms.Reportes.ListadosPredefinidos.FrmListadoPesadas.TipoDeBusqueda.ParaABMC);
                }

                else if (nombreModulo == "FrmListadoServiciosEnUnPeriodo")
                {
                    // FrmListadoServiciosEnUnPeriodo is not in the establishment list, while the
                    // other three listings in this method are.
                    frm = new FrmListadoServiciosEnUnPeriodo();
                    ((FrmListadoServiciosEnUnPeriodo)frm).PrepararFormulario(Forms.Reportes.ListadosPredefinidos.FrmListadoServiciosEnUnPeriodo.TipoDeBusqueda.ParaABMC);
                }

                else if (nombreModulo == "FrmListadoPartosEnUnPeriodo")
                {
                    frm = new FrmListadoPartosEnUnPeriodo();
                    ((FrmListadoPartosEnUnPeriodo)frm).PrepararFormulario(Forms.Reportes.ListadosPredefinidos.FrmListadoPartosEnUnPeriodo.TipoDeBusqueda.ParaABMC);
                }

                else if (nombreModulo == "FrmListadoPartosProyectado")
                {
                    // The TipoDeBusqueda here is written without namespace, unlike the other
                    // branches, but it refers to the same form's nested type.
                    frm = new FrmListadoPartosProyectado();
                    ((FrmListadoPartosProyectado)frm).PrepararFormulario(FrmListadoPartosProyectado.TipoDeBusqueda.ParaABMC);
                }



                else if (nombreModulo == "FrmGestionAcciones")
                {
                    // The catalog forms from here to FrmGestionRechazos need no establishment and
                    // all follow the build-and-prepare path.
                    frm = new FrmGestionAcciones();
                    ((FrmGestionAcciones)frm).PrepararFormulario(Forms.GestionAcciones.FrmGestionAcciones.TipoDeBusqueda.ParaABMC);
                }

                else if (nombreModulo == "FrmGestionDiagnosticos")
                {
                    frm = new FrmGestionDiagnosticos();
                    ((FrmGestionDiagnosticos)frm).PrepararFormulario(Forms.GestionDiagnosticos.FrmGestionDiagnosticos.TipoDeBusqueda.ParaABMC);
                }

                else if (nombreModulo == "FrmGestionLotes")
                {
                    // FrmGestionLotes is in the establishment list, so it is built only when an
                    // establishment is set.
                    frm = new FrmGestionLotes();
                    ((FrmGestionLotes)frm).PrepararFormulario(Forms.GestionLotes.FrmGestionLotes.TipoDeBusqueda.ParaABMC);
                }

                else if (nombreModulo == "FrmGestionMedicamentos")
                {
                    frm = new FrmGestionMedicamentos();
                    ((FrmGestionMedicamentos)frm).PrepararFormulario(Forms.GestionMedicamentos.FrmGestionMedicamentos.TipoDeBusqueda.ParaABMC);
                }

                else if (nombreModulo == "FrmGestionMotivosDescarte")
                {
                    // The string compared here is FrmGestionMotivosDescarte, while the class built
                    // is FrmGestionMotivoDescarte.
                    frm = new FrmGestionMotivoDescarte();
                    ((FrmGestionMotivoDescarte)frm).PrepararFormulario(Forms.GestionMotivosDescartes.FrmGestionMotivoDescarte.TipoDeBusqueda.ParaABMC);
                }

                else if (nombreModulo == "FrmGestionRechazos")
                {
                    frm = new FrmGestionRechazos();
                    ((FrmGestionRechazos)frm).PrepararFormulario(Forms.GestionRechazos.FrmGestionRechazos.TipoDeBusqueda.ParaABMC);
                }

                else if (nombreModulo == "FrmGrupoMovil")

                {
                    // The mobile dialogs open modally and block until they are closed. Their names
                    // are excluded in the final condition, so the closed form is not shown again
                    // as an MDI child.
                    frm = new FrmGrupoMovil();
                    frm.ShowDialog();
                }
                else if (nombreModulo == "FrmParametrizarMovil")
                {
                    // A modal dialog as well, and it needs no establishment to open.
                    frm = new FrmParametrizarMovil();
                    frm.ShowDialog();
                }

                else if (nombreModulo == "FrmIDBase")
                {
                    // FrmIDBase is also modal and is excluded by name in the final condition.
                    frm = new FrmIDBase();
                    frm.ShowDialog();
                }
                else if (nombreModulo == "FrmEnviarMovil")

                {
                    // Last of the four modal dialogs excluded below. After ShowDialog returns,
                    // nothing else runs for this name.
                    frm = new FrmEnviarMovil();
                    frm.ShowDialog();
                }

                else if (nombreModulo == "FrmLeeCargaMovil")
                {
                    // FrmLeeCargaMovil is only constructed here and is not in the exclusion list,
                    // so the final block shows it as a non-modal MDI child.
                    frm = new FrmLeeCargaMovil();
                }



                // This block runs only for forms that were built but not yet shown. frm must be
                // non-null, the name must not be one of the five modal forms above (the chooser
                // and four dialogs), and no event branch may have set FlagMDI. Example:
                // "FrmGrupoMovil" sets frm but is excluded by name, "FrmCargaEventoPesadaNEW"
                // leaves frm null and sets FlagMDI, and "FrmGestionCargas" passes all three tests.
                if (frm != null && nombreModulo != "FrmElegirEstablecimiento" && nombreModulo != "FrmGrupoMovil" && nombreModulo != "FrmParametrizarMovil" && nombreModulo != "FrmIDBase" && nombreModulo != "FrmEnviarMovil" && FlagMDI == false)
                {




                    // MdiParent is assigned before Show, so the form opens as a child of
                    // CPrimario.MainForm and not as a separate window.
                    frm.MdiParent = CPrimario.MainForm; // Establece el mismo MDI padre
                    // Show returns at once, so AbrirModulo finishes while the module stays open.
                    frm.Show();





                }
            }
        }
    }
}
