/*
 * Edits a single contact that belongs to an owner (Propietario), as a small state machine driven
 * by Verbo. The caller builds the form with the owner and must then call PrepararFormulario with
 * Consultar, Crear or Modificar before showing it. That mode decides which editors are read-only
 * and which nav buttons CambiarEstado shows. Saving reads the editors through ObtenerVM, runs the
 * required, validity and name-collision checks, then inserts or updates the Contacto through a
 * short-lived Entity Framework context from ConexionActual and returns the form to Consultar.
 * Starting a new entry, switching to edit or closing goes through LogicaBotonCerrar, which asks
 * before unsaved edits are discarded.
 */
#region Namespaces

using CDatos;
using CDatos.DataModel;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Negocio.Clases;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;

#endregion

namespace DXApp.Forms.GestionPropietarios
{
    public partial class FrmCRUDContacto : TabForm
    {
        #region Resx propio
        /// <summary>
        /// Strings specific to this form: the heading prefix for each mode and the error texts
        /// shown next to the editors.
        /// </summary>
        System.ComponentModel.ComponentResourceManager resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.GestionPropietarios.ResxFiles.FrmCRUDContactoResx));
        /// <summary>
        /// Shared dialog strings used for the confirmation, not-permitted and error message boxes.
        /// </summary>
        System.ComponentModel.ComponentResourceManager resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
        #endregion


        #region Declaraciones Globales

         #region Datos para Update


        //Atributos
        private Nullable<int> idEntidadPrincipal;
        /// <summary>
        /// Contacto being viewed or edited, and the same instance that GuardarEntidad adds and
        /// ModificarEntidad attaches. It is null after LimpiarControles until
        /// PrepararFormulario(Crear) creates a new one.
        /// </summary>
        private Contacto entidadPrincipal;
        /// <summary>
        /// Owner passed to the constructor. It must not be null, because the window caption reads
        /// its Nombre and ObtenerVM copies its PropietarioId into every contact that is saved.
        /// </summary>
        private Propietario entidadPadre;
        private Negocio.Clases.FocoControles f;
        private object parametros;
        /// <summary>
        /// Current mode. Until PrepararFormulario or CambiarEstado sets it, it holds the enum
        /// default, which is Consultar.
        /// </summary>
        private Verbo verboActualDelFormulario;
        /// <summary>
        /// Result of the last LogicaBotonCerrar call; that method resets it to true at the start of
        /// each call.
        /// </summary>
        private bool puedeCerrarFormulario = true;
        /// <summary>
        /// Consultar is 0, so it is the value of an unset Verbo. No switch in this form has a case
        /// for Inicial, so passing Inicial to PrepararFormulario leaves the mode, the buttons and
        /// the heading prefix unchanged.
        /// </summary>
        public enum Verbo: int { Consultar=0, Crear=1, Modificar=2, Inicial=3 };
        #endregion
        #region ViewModels

        /// <summary>
        /// Implantar aqui los datos correspondientes a la vista unica del formulario
        /// </summary>
        public class VMUnico
        {
            /// <summary>
            /// ContactoId stays 0 while a contact is being created, because ObtenerVM sets it only
            /// when IdEntidadPrincipal has a value.
            /// </summary>
            public Int32 ContactoId { get; set; }
            public String Nombre { get; set; }
            public String Telefono { get; set; }
            public String Fax { get; set; }
            public String Email { get; set; }
            public String Notas { get; set; }
            /// <summary>
            /// ObtenerVM does not fill this property, so it is always 0 in the snapshots this form
            /// builds.
            /// </summary>
            public int Codigo { get; set; }
            public Int32 PropietarioId { get; set; }

            public VMUnico()
            {

            }


        }
        #endregion



        #endregion
        #region Propiedades

        /// <summary>
        /// Key of the contact in the database. It is set when an existing contact is loaded or
        /// after GuardarEntidad inserts a new one, and it is null while a new contact is still
        /// unsaved.
        /// </summary>
        public Nullable<int> IdEntidadPrincipal
        {
            get
            {
                return idEntidadPrincipal;
            }
        }

        /// <summary>
        /// Read-only view of the mode; only CambiarEstado assigns the backing field.
        /// </summary>
        public Verbo VerboActualDelFormulario
        {
            get
            {
                return verboActualDelFormulario;
            }
        }



        #endregion




        #region Implantacion de metodos implementados en la logica de negocios


        #region Preparacion del entorno (Constructor y otros metodos utilies)

        /// <summary>
        /// This sets no mode, entity or title, so PrepararFormulario must follow before the form is
        /// shown.
        /// </summary>
        public FrmCRUDContacto(Propietario propietario)
        {
           
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            this.entidadPadre = propietario;

        }
        /// <summary>
        /// Esta prepara funcionalmente al formulario en funcion del verbo ABMC
        /// </summary>
        /// <param name="estadoABMC">int que indicara el tipo de ABMC (Ver enumerador en capa de negocios)</param>
        /// <param name="entidad">entidad aparejada a la bajada desde la grilla dependiendo del verbo en curso</param>
        public void PrepararFormulario(Verbo estadoABMC, ref Contacto entidad, object parametros = null)
        {
            //Puedo recibir estos parametros para configurar algo en particular desde aca...
            this.parametros = parametros;

            // Consultar and Modificar both load the given entity into the editors. Crear only
            // creates an empty Contacto and leaves the editors as they are, so a caller that
            // reuses the form clears them first, as AbrirNuevo does. The entity passed by ref is
            // never reassigned here.
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    {
                        CargarEntidadEnPropiedad(entidad);
                        CargarEntidadEnControles();
                        // Only Consultar locks the editors here. Modificar expects them to be
                        // editable already, and AbrirModificar unlocks them before it calls this
                        // method.
                        EstablecerControlesEnSoloLectura(true);
                        CambiarEstado(Verbo.Consultar);
                        break;
                    }
                case Verbo.Crear:
                    {
                        CargarNuevaEntidadEnPropiedad();
                        CambiarEstado(Verbo.Crear);
                        break;
                    }
                case Verbo.Modificar:
                    {
                        CargarEntidadEnPropiedad(entidad);
                        CargarEntidadEnControles();
                        CambiarEstado(Verbo.Modificar);
                        break;
                    }
            }
            // Runs after CambiarEstado so that the heading and the focus match the mode that was
            // just set.
            ConfigurarTituloDeFormulario();
            EstablecerFoco();

        }
        /// <summary>
        /// Acondicionando funcionalmente al titulo del formulario en funcion al verbo actual
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            // The heading text is a resource prefix, plus the contact's Descripcion in quotes when
            // viewing or editing. For example, a Descripcion of Ventas gives the prefix, a space
            // and "Ventas". In Crear only the prefix is used, and any other mode leaves the
            // heading empty.
            String map = string.Empty;
            switch (VerboActualDelFormulario)
            {


                case Verbo.Consultar:
                    {
                        map = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnConsulta"), entidadPrincipal.Descripcion);
                        break;
                    }
                case Verbo.Crear:
                    {
                        map = resxOwn.GetString("TituloEnCrear");
                        break;
                    }
                case Verbo.Modificar:
                    {
                        map = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnModificar"), entidadPrincipal.Descripcion);
                        break;
                    }
                default:
                    {
                        break;
                    }


            }
            // The window caption always names the owner, whatever the mode.
            this.Text = "Contacto de "+this.entidadPadre.Nombre;
            this.lcTitulo.Text = map;
        }
        /// <summary>
        /// Stores both the key and the entity itself; later saves and deletes work on this same
        /// instance.
        /// </summary>
        private void CargarEntidadEnPropiedad(Contacto entidad)
        {
            idEntidadPrincipal = entidad.ContactoId;
            entidadPrincipal = entidad;

            using (Model dbContext = ConexionActual.CrearDbContext())
            {
                dbContext.Contactos.Attach(entidadPrincipal);
            }


        }

        /// <summary>
        /// Copies the entity's text fields into the editors, with null shown as an empty string.
        /// Descripcion is the field that fills the name editor.
        /// </summary>
        private void CargarEntidadEnControles()
        {

            teNombre.Text = string.IsNullOrEmpty(entidadPrincipal.Descripcion) ? string.Empty : entidadPrincipal.Descripcion;
            teTelefono.Text = string.IsNullOrEmpty(entidadPrincipal.Telefono) ? string.Empty : entidadPrincipal.Telefono;
            teEmail.Text = string.IsNullOrEmpty(entidadPrincipal.Email) ? string.Empty : entidadPrincipal.Email;
            meNotas.Text = string.IsNullOrEmpty(entidadPrincipal.Notas) ? string.Empty : entidadPrincipal.Notas;
            teFax.Text = string.IsNullOrEmpty(entidadPrincipal.Fax) ? string.Empty : entidadPrincipal.Fax;

        }

        /// <summary>
        /// Empties every editor, drops the current entity and unlocks the editors. The caller
        /// resets the key separately.
        /// </summary>
        private void LimpiarControles()
        {

            teNombre.Text = "";
            teTelefono.Text = "";
            teFax.Text = "";
            teEmail.Text = "";
            meNotas.Text = "";
            entidadPrincipal = null;
            EstablecerControlesEnSoloLectura(false);

        }

        /// <summary>
        /// Sets or clears ReadOnly on all five editors together; any exception raised while doing
        /// so is discarded.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {

                teNombre.ReadOnly = value;
                teTelefono.ReadOnly = value;
                teFax.ReadOnly = value;
                teEmail.ReadOnly = value;
                meNotas.ReadOnly = value;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores the mode and sets which nav buttons appear. Consultar shows new, edit, delete and
        /// close. Crear shows new, save-new and close. Modificar shows new, save-changes, delete
        /// and close.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;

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

        /// <summary>
        /// Creates an empty Contacto with no key; TransferirDatosDeVMAEntidad fills it just before
        /// the insert.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new Contacto();
        }
        #endregion
        #region Verificacion de Datos
        /// <summary>
        /// The name is the only required field. A blank or whitespace-only name becomes null in
        /// ObtenerVM and puts an error icon on teNombre; otherwise any earlier error on that editor
        /// is cleared.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            bool map = true;
            VMUnico miVM = ObtenerVM();

            if (miVM.Nombre == null)
            {
                dxErrorProvider.SetError(teNombre, resxOwn.GetString("RequeridoNombre"));
                map = false;
            }
            else
            {
                dxErrorProvider.SetError(teNombre, "");
            }
            return map;
        }

        private bool EstanTodosLosDatosValidos()
        {
            bool map = true;
            VMUnico miVM = ObtenerVM();
            // The pattern is built on each call and matched case-insensitively against the trimmed
            // address.
            Regex RegexEmailValidacion = new Regex("^(?!\\.)(\"([^\"\\r\\\\]|\\\\[\"\\r\\\\])*\"|([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\\.)\\.)*)(?<!\\.)@[a-z0-9][\\w\\.-]*[a-z0-9]\\.[a-z][a-z\\.]*[a-z]$", RegexOptions.IgnoreCase);
            // A blank email becomes null in ObtenerVM, so it skips the pattern and passes. Only a
            // non-empty value that fails the pattern marks teEmail.
            if (miVM.Email != null && !RegexEmailValidacion.IsMatch(miVM.Email))
            {
                dxErrorProvider.SetError(teEmail, resxOwn.GetString("ValidoEmail"));
                map=false;
            }
            else
                dxErrorProvider.SetError(teEmail, "");

            return map;
        }

        /// <summary>
        /// Asks the business layer about a name clash, passing the name, the current key (0 while
        /// creating) and the owner key. A true answer marks teNombre.
        /// </summary>
        private bool HayColision()
        {
            bool map = false;
            VMUnico miVM = ObtenerVM();

            //Aqui cada formulario particular podra calificar a discrecion
            //Bajo un punto de vista honesto es responsabilidad de la DB calificar una colision de unique constrain pero bueno, hagamos esto
            if (new Negocio.Clases.NContacto().ColisionNombre(miVM.Nombre, miVM.ContactoId, miVM.PropietarioId))
            {
                map = true;
                // This check runs only after EstanTodosLosDatosRequeridos has succeeded, so
                // clearing the teNombre error in the else branch cannot hide a missing-name
                // message.
                dxErrorProvider.SetError(teNombre, resxOwn.GetString("ColisionNombre"));
                
            }
            else
                dxErrorProvider.SetError(teNombre, "");
           
            return map;
        }
        #endregion
        #region Establecimiento de controladores de estado


        /// <summary>
        /// Tells whether there are unsaved edits. In Crear, any non-blank editor counts as a
        /// change. In Modificar, the trimmed editor values are compared with the entity's stored
        /// fields. In every other mode the answer is false.
        /// </summary>
        private bool HayCambios()
        {
            bool map = false;
            VMUnico miVM = ObtenerVM();

            //Vemos si hay cambios o no (quiere decir que solo consulto nomas)
            switch (VerboActualDelFormulario)
            {

                case Verbo.Crear:
                    {
                        if (miVM.Nombre != null ||
                            miVM.Telefono != null ||
                            miVM.Email != null || 
                            miVM.Fax != null || 
                            miVM.Notas != null)
                        {
                            map = true;
                        }
                        break;
                    }
                case Verbo.Modificar:
                    {
                        
                        if (entidadPrincipal != null && miVM != null)
                        {
                            // The comparison uses the values from ObtenerVM, so a stored empty
                            // string, or a stored value with surrounding spaces, differs from what
                            // ObtenerVM returns. For example, a stored Telefono of "" compared
                            // with a blank editor (null) counts as a change.
                            if (entidadPrincipal.Descripcion ==  miVM.Nombre &&
                               entidadPrincipal.Telefono == miVM.Telefono &&
                               entidadPrincipal.Email == miVM.Email &&
                               entidadPrincipal.Fax == miVM.Fax &&
                               entidadPrincipal.Notas == miVM.Notas)
                            {
                                //No hizo nada
                            }
                            else
                                map = true;
                            
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
              }
            return map;

        }
        #endregion
        #region Plegado/Abrir Consulta
        /// <summary>
        /// Starts a new contact, asking first when unsaved edits would be lost.
        /// </summary>
        private void bbiAbrirNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            AbrirNuevo();
        }


        private void bbiEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }
        /// <summary>
        /// Deletion is offered only while viewing or editing. After a Yes answer and a successful
        /// delete the form is disposed; a failed delete shows an error and leaves the form open.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            bool debeCerrar = false;

            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                // SmartTextWrap is set through the XtraMessageBox type itself, so the setting
                // applies to every XtraMessageBox shown afterwards, not only this one.
                XtraMessageBox.SmartTextWrap = true;

                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"),
                                                                      this.Text,
                                                                      System.Windows.Forms.MessageBoxButtons.YesNo,
                                                                      System.Windows.Forms.MessageBoxIcon.Question,
                                                                      DevExpress.Utils.DefaultBoolean.True);

                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    //Verificar si se puede eliminar...
                    bool TEMPORAL_PuedeEliminarse = false;
                    //Se puede eliminar, eliminemos
                    if (!TEMPORAL_PuedeEliminarse)
                    {
                        // EliminarEntidad returns false only when an exception occurs. A contact
                        // that is already absent from the database still counts as success and
                        // closes the form.
                        if (!EliminarEntidad())
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"),
                                                                      this.Text,
                                                                      System.Windows.Forms.MessageBoxButtons.OK,
                                                                      System.Windows.Forms.MessageBoxIcon.Error,
                                                                      DevExpress.Utils.DefaultBoolean.True);
                        }
                        else
                        {
                            debeCerrar = true;
                        }
                    }
                    else
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("NoSePuedeEliminar"),
                                                                      this.Text,
                                                                      System.Windows.Forms.MessageBoxButtons.OK,
                                                                      System.Windows.Forms.MessageBoxIcon.Error,
                                                                      DevExpress.Utils.DefaultBoolean.True);
                    }
                }

            }
            if (debeCerrar)
            {
                CerrarFormulario();
            }
        }

        /// <summary>
        /// Works in its own context. It reloads the contact by key, removes it and saves, then
        /// loads the owner with its Contactos, marks the owner Modified and saves a second time.
        /// The two saves are separate, so the contact deletion persists even if the owner save
        /// throws; in that case false is returned.
        /// </summary>
        private bool EliminarEntidad()
        {
            try
            {
                bool map = true;

                //Aqui eliminariamos en LINQ...
                using (Model dbContext = ConexionActual.CrearDbContext())
                {
                    // The row is looked up again by key in this context rather than removing the
                    // entidadPrincipal instance directly.
                    Contacto entidadEliminar = dbContext.Contactos.Where(mr => mr.ContactoId == this.entidadPrincipal.ContactoId).FirstOrDefault();
                    if (entidadEliminar != null)
                    {
                        dbContext.Contactos.Remove(entidadEliminar);
                        dbContext.SaveChanges();

                        //Ahora el Propietario
                        Propietario ent = dbContext.Propietarios.Include(s => s.Contactos).Where(c => c.PropietarioId == entidadEliminar.PropietarioId).FirstOrDefault();
                        if (ent != null)
                        {
                            dbContext.Propietarios.Attach(ent);
                            // Marking the owner Modified makes SaveChanges write an update for the
                            // owner row, although none of its values changed here.
                            dbContext.Entry(ent).State = EntityState.Modified;
                            dbContext.SaveChanges();
                        }
                        }
                }
                return map;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// Switching to edit is allowed only from Consultar; in any other mode a not-permitted
        /// error is shown.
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
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                                                                   resxOwnD.GetString("TituloMensajeDeSistema"),
                                                                   System.Windows.Forms.MessageBoxButtons.OK,
                                                                   System.Windows.Forms.MessageBoxIcon.Error,
                                                                   DevExpress.Utils.DefaultBoolean.True);

            
            }
        }
        /// <summary>
        /// LogicaBotonCerrar(false) is called only for its prompt, and its result is ignored. From
        /// Consultar it returns true without asking, because changes are not checked in that mode.
        /// The editors are unlocked before PrepararFormulario(Modificar) reloads them from the
        /// current entity.
        /// </summary>
        private void AbrirModificar()
        {
            this.LogicaBotonCerrar(false);
            EstablecerControlesEnSoloLectura(false);
            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);
        }

        /// <summary>
        /// Saving changes is permitted only in Modificar.
        /// </summary>
        private void bbiGuardarCambios_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
               
                // PrepararFormulario(Consultar) runs next only when the save left the form in
                // Consultar. It reloads the controls from entidadPrincipal and makes them read-only.
                LogicaBotonCrearYModificarEntidad();
                // If validation fails, the update fails or an exception is raised,
                // LogicaBotonCrearYModificarEntidad leaves the mode at Modificar. The refresh is
                // then skipped and the user's edits stay in the editors.
                if (VerboActualDelFormulario == Verbo.Consultar)
                {
                    PrepararFormulario(Verbo.Consultar, ref entidadPrincipal);
                    ConfigurarTituloDeFormulario();
                }
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                                                                   resxOwnD.GetString("TituloMensajeDeSistema"),
                                                                   System.Windows.Forms.MessageBoxButtons.OK,
                                                                   System.Windows.Forms.MessageBoxIcon.Error,
                                                                   DevExpress.Utils.DefaultBoolean.True);

           
            }
        }

        /// <summary>
        /// Inserting is permitted only in Crear. On success the form moves to Consultar and shows
        /// the saved contact.
        /// </summary>
        private void bbiGuardarNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                                                                   resxOwnD.GetString("TituloMensajeDeSistema"),
                                                                   System.Windows.Forms.MessageBoxButtons.OK,
                                                                   System.Windows.Forms.MessageBoxIcon.Error,
                                                                   DevExpress.Utils.DefaultBoolean.True);

            
            }
        }
        #endregion

        /// <summary>
        /// Common save path for both modes. The three checks short-circuit, so when the name is
        /// missing neither the email pattern nor the collision query runs. When nothing differs,
        /// the form returns to Consultar without touching the database. Otherwise it inserts or
        /// updates according to the mode, and only on success does it lock the editors, switch to
        /// Consultar, move focus and refresh the heading.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            //Corroborar que se cumplan todos los datos requeridos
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
                                    XtraMessageBox.SmartTextWrap = true;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"),
                                                                              this.Text,
                                                                              System.Windows.Forms.MessageBoxButtons.OK,
                                                                              System.Windows.Forms.MessageBoxIcon.Error,
                                                                              DevExpress.Utils.DefaultBoolean.True);
                                    // Returning here keeps the mode at Crear, so the user can
                                    // retry with the same input.
                                    return; //No tiene sentido continuar...
                                }
                                
                                break;
                            case Verbo.Modificar:
                                if (!ModificarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"),
                                                                              this.Text,
                                                                              System.Windows.Forms.MessageBoxButtons.OK,
                                                                              System.Windows.Forms.MessageBoxIcon.Error,
                                                                              DevExpress.Utils.DefaultBoolean.True);
                                    return; //No tiene sentido continuar...
                                }
                                break;
                        }

                        EstablecerControlesEnSoloLectura(true);
                        CambiarEstado(Verbo.Consultar);
                        EstablecerFoco();
                        ConfigurarTituloDeFormulario();


                    }
                    else
                    {

                        //Simplemente Cambiar el estado sin crear o modificar la entidad
                        EstablecerControlesEnSoloLectura(true);
                        CambiarEstado(Verbo.Consultar);

                    }
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    // Shown whenever a check fails; the editor concerned already carries its own
                    // error icon from that check.
                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"),
                                                              this.Text,
                                                              System.Windows.Forms.MessageBoxButtons.OK,
                                                              System.Windows.Forms.MessageBoxIcon.Warning,
                                                              DevExpress.Utils.DefaultBoolean.True);
                }
            }
            catch (Exception)
            {
                // Exceptions from the checks, including the collision query, end here with the
                // generic save error and leave the mode unchanged.
                XtraMessageBox.SmartTextWrap = true;

                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"),
                                                          this.Text,
                                                          System.Windows.Forms.MessageBoxButtons.OK,
                                                          System.Windows.Forms.MessageBoxIcon.Warning,
                                                          DevExpress.Utils.DefaultBoolean.True);
            }
        }
        /// <summary>
        /// Copies the editors into the new entity, adds it in a fresh context and saves. Its
        /// ContactoId is then copied into idEntidadPrincipal, so later edits of this record carry
        /// the key. Any exception returns false.
        /// </summary>
        private bool GuardarEntidad()
        {
            try
            {
                bool map = true;


                // Must run before Add so that the inserted row holds the current editor values and
                // the owner's key.
                TransferirDatosDeVMAEntidad();

                //Aqui se setea la PK que se crea 
                using (Model dbContext = ConexionActual.CrearDbContext())
                {
                    dbContext.Contactos.Add(entidadPrincipal);
                    dbContext.SaveChanges();
                    this.idEntidadPrincipal = entidadPrincipal.ContactoId;
                }
                return map;
            }
            catch (Exception)
            {
                return false;
            }


        }

        /// <summary>
        /// Attaching the entity to a new context and marking it Modified makes Entity Framework
        /// write all of its scalar properties in the update, not only the ones the user changed.
        /// Any exception returns false.
        /// </summary>
        private bool ModificarEntidad()
        {
            try
            {
                bool map = true;

                TransferirDatosDeVMAEntidad();

                //Aqui iria lo que tengamos para guardar usando linq cuando es update...

                using (Model dbContext = ConexionActual.CrearDbContext())
                {
                    dbContext.Contactos.Attach(entidadPrincipal);
                    dbContext.Entry(entidadPrincipal).State = EntityState.Modified;
                    dbContext.SaveChanges();
                }
                return map;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// The local variable hides the field of the same name; LogicaBotonCerrar also sets that
        /// field, so both hold the same result here. When the user declines to discard edits,
        /// nothing changes.
        /// </summary>
        private void AbrirNuevo()
        {

            //Logica comun con el boton cerrar (saber si realmente puede cerrar...)
            bool puedeCerrarFormulario = this.LogicaBotonCerrar(false);

            if (puedeCerrarFormulario)
            {
                //Limpiar Controles
                this.LimpiarControles();
                // LimpiarControles has already nulled the entity. The key is cleared too, so
                // ObtenerVM reports ContactoId 0 for the new record.
                this.entidadPrincipal = null; //recien creado el form (constructor vacio)
                this.idEntidadPrincipal = null;
                this.PrepararFormulario(Verbo.Crear, ref entidadPrincipal);
            }
        }



        /// <summary>
        /// Disposes the form directly; both a successful delete and the close button end the form
        /// here.
        /// </summary>
        private void CerrarFormulario()
        {
            Dispose();
        }

        /// <summary>
        /// Closes the form, asking first when unsaved edits exist.
        /// </summary>
        private void bbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

            LogicaBotonCerrar(true);
        }
        /// <summary>
        /// Este logica puede ser llamada de varios lugares (desde el boton cerrar y desde el nuevo que necesita logica parecida)
        /// </summary>
        /// <param name="CerrarFrm">bool que me indica si cerrar el form (segun el bool)</param>
        /// <returns>bool que me indica si en definitiva pudo cerrar o no)</returns>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            //Estado de resultado inicial
            puedeCerrarFormulario = true;
            // Only Crear and Modificar can hold unsaved edits; in any other mode the result stays
            // true without a prompt. A Yes answer, or having no changes at all, allows closing.
            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {

                if (this.HayCambios())
                {

                    
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"),
                                                                      this.Text,
                                                                      System.Windows.Forms.MessageBoxButtons.YesNo,
                                                                      System.Windows.Forms.MessageBoxIcon.Question,
                                                                      DevExpress.Utils.DefaultBoolean.True);


                    //En base al click del boton estaria bien hasta.....
                    if (dr == System.Windows.Forms.DialogResult.No)
                    {
                        puedeCerrarFormulario = false;
                    }
                    else
                    {
                        //el resto queda cerrar justamente...
                        puedeCerrarFormulario = true;
                    }
                }
            }

            // A CerrarFrm of false lets AbrirNuevo and AbrirModificar use the prompt without
            // closing the form.
            if (puedeCerrarFormulario && CerrarFrm)
            {
                CerrarFormulario();
            }


            //Etapa final
            return puedeCerrarFormulario;

        }
        #endregion

        #region Logica Avanzada
        /// <summary>
        /// Trims each editor and turns blank text into null, so "  " becomes null and " 555 "
        /// becomes "555". The required, validity, change and save logic all depend on this null
        /// rule. The owner key always comes from entidadPadre, and the contact key is set only when
        /// one is known.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            VMUnico map = new VMUnico();
            map.Nombre = string.IsNullOrEmpty(teNombre.Text.Trim()) ? null : teNombre.Text.Trim();
            map.Telefono = string.IsNullOrEmpty(teTelefono.Text.Trim()) ? null : teTelefono.Text.Trim();
            map.Email = string.IsNullOrEmpty(teEmail.Text.Trim()) ? null : teEmail.Text.Trim();
            map.Fax = string.IsNullOrEmpty(teFax.Text.Trim()) ? null : teFax.Text.Trim();
            map.Notas = string.IsNullOrEmpty(meNotas.Text.Trim()) ? null : meNotas.Text.Trim();
            map.PropietarioId = entidadPadre.PropietarioId;


            if (IdEntidadPrincipal.HasValue)
                map.ContactoId = IdEntidadPrincipal.Value;

            return map;
        }

        /// <summary>
        /// De las variables controles pasar a la entidad
        /// (Aqui en este metodo particularmente se pasa de la entidad al VM ya que un implicito cast es decir
        /// yo puedo pasarle a la funcion la entidad por referencia y cambiarle los datos pero no podre cambiar
        /// la referencia de la entidad ya que no viene por ref ya que de ser asi y tambien ver que si paso una
        /// referencia vieja me quedaria la nueva en el aire (el GC eventualmente lo limpiara, pero podria 
        /// confundir en el codigo, con lo cual esta bueno que el metodo si es que se necesita cambiar la ref original 
        /// (null si estoy creando) sea una funcion que me retorne la referencia (es este caso el VM) ya que si 
        /// la referencia a pasar fuese null me generara un error si la pido por ref (osea no podria crearla dentro 
        /// de la funcion que me la deberia dar como resultado)
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            // Overwrites every editable field of entidadPrincipal, which must not be null;
            // Descripcion receives the name. The key is set only when it is known, so a new entity
            // keeps its default key for the insert.
            VMUnico miVM = ObtenerVM();


            entidadPrincipal.Descripcion = miVM.Nombre;
            entidadPrincipal.Telefono = miVM.Telefono;
            entidadPrincipal.Email = miVM.Email;
            entidadPrincipal.Fax = miVM.Fax;
            entidadPrincipal.Notas = miVM.Notas;
            entidadPrincipal.PropietarioId = miVM.PropietarioId;
            if (IdEntidadPrincipal.HasValue)
                entidadPrincipal.ContactoId = IdEntidadPrincipal.Value;
        }

        /// <summary>
        /// Establecer el foco o cursor dentro del formulario segun el caso
        /// </summary>
        private void EstablecerFoco()
        {

            // Focuses the name editor only when it is editable; in Consultar the focus is left
            // where it was.
            if (!teNombre.ReadOnly) { teNombre.Focus(); }
        }
        #endregion

        /// <summary>
        /// Left empty; all setup happens in the constructor and in PrepararFormulario.
        /// </summary>
        private void FrmCRUDContacto_Load(object sender, EventArgs e)
        {

        }
    }
}
