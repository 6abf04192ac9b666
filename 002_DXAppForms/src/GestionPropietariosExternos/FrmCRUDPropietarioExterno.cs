using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionPropietariosExternos.ResxFiles;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using DevExpress.XtraBars.Navigation;

namespace DXApp.Forms.GestionPropietariosExternos
{
    // lo normal es tener dos verbos Crear y Modificar
    public partial class FrmCRUDPropietarioExterno : DevExpress.XtraBars.TabForm
    {
        #region VIEW MODEL y ENUNCIADOS
        // Diagramación del FrmCRUD 
        #region ESTRUCTURA

        #region VIEW MODEL
        // se necesita un VM "enmascarando" a la entidad (con todas las propiedades) 
        public class VMUnico
        {
            /// <summary>
            /// This is 0 for a record that has not been saved. A null string means the field was
            /// left blank.
            /// </summary>
            public int PropietarioExternoId { get; set; }
            public string Nombre { get; set; }
            public string Telefono { get; set; }
            public string Fax { get; set; }
            public string Email { get; set; }
            public string Notas { get; set; }
            public bool Activo { get; set; }
        }
        #endregion VIEW MODEL
        
        #region ENUNCIADOS DE MÉTODOS DE RESPONSABILIDAD DEL FORMULARIO CRUD, por sección (para aplicar #region)
        // este es un formulario "maestro" que funciona con un único control: <LayoutControl>
        //  * VM / ObtenerDatos: en dos funciones, las cuales "masean" la entidad entre: (i) los controles, y (ii) el propio VM
        //      . comienza obteniendo el VM de los controles
        //      . transacciona el VM al propio VM
        // - "TransferirDatosDeVMAEntidad" el dataModel
        // - "ObtenerVM" de pantalla
        
        //  * Preparar el FrmCRUD
        //  * cambio de estados: Consultar - Crear - Modificar
        //  * Eliminar
        //  * Crear/Guardar - Nuevo
        //  * Guardar/Modificar
        //  * Cerrar: abrir/cerrar formulario
        #endregion ENUNCIADOS DE MÉTODOS DE RESPONSABILIDAD DEL FORMULARIO CRUD, por sección (para aplicar #region)

        #region VERBO DEL FORMULARIO
        // al abrir, el formulario cambia de estado y hay un verbo principal (el de apertura del frmCRUD)
        public enum Verbo
            {
                /// <summary>
                /// Consultar is 0, so it is the value of any Verbo field that was never assigned.
                /// </summary>
                Consultar = 0,      // default
                Crear = 1,
                Modificar = 2,
                Inicial = 3,
            }
        #endregion VERBO DEL FORMULARIO
        #endregion ESTRUCTURA
        
        #region ENUNCIADOS DE LAS FUNCIONES POR SECCIONES DEL CRUD (para aplicar #region)
        // - "PrepararFormulario"
        // - "ConfigurarTituloDeFormulario"
        // - "CargarEntidadEnPropiedad"
        // - "CargarEntidadEnControles"
        // - "LimpiarControles"
        // - "EstablecerControlesEnSoloLectura"
        // - "CambiarEstado"
        // - "CargarNuevaEntidadEnPropiedad"
        // - "EstanTodosLosDatosRequeridos"
        // - "EstanTodosLosDatosValidos"
        // - "HayColision"
        // - "HayCambios"
        // - "bbiAbrirNuevo_ElementClick"
        // - "bbiEliminar_ElementClick"
        // - "LogicaBotonEliminar"
        // - "EliminarEntidad"
        // - "bbiAbrirModificar_ElementClick"
        // - "bbiGuardarCambios_ElementClick"
        // - "bbiGuardarNuevo_ElementClick"
        // - "LogicaBotonCrearYModificarEntidad"
        // - "GuardarEntidad"
        // - "ModificarEntidad"
        // - "AbrirNuevo"
        // - "CerrarFormulario"
        // - "bbNuevoSalir_ElementClick"
        // - "LogicaBotonCerrar"
        // - "ObtenerVM"
        // - "TransferirDatosDeVMAEntidad"
        #endregion ENUNCIADOS DE LAS FUNCIONES POR SECCIONES DEL CRUD (para aplicar #region)
        #endregion VIEW MODEL y ENUNCIADOS
        
        #region VARIABLES y CONSTANTES

        // nota: existe un verbo principal que da lugar al formulario ... 
        // ... se guarda en: "verboActualDelFormulario"

        private System.ComponentModel.ComponentResourceManager resxOwn;
        private System.ComponentModel.ComponentResourceManager resxOwnD;
        
        private FocoControles focoControles;
        
        /// <summary>
        /// This stays null until a record is loaded or inserted. ObtenerVM and HayColision rely on
        /// it to tell a new record from an existing one.
        /// </summary>
        private int? idEntidadPrincipal = null;
        private PropietarioExterno entidadPrincipal = null;
        /// <summary>
        /// The default enum value is Consultar (0), so this reads as Consultar until
        /// PrepararFormulario sets it.
        /// </summary>
        private Verbo verboActualDelFormulario;
        #endregion VARIABLES y CONSTANTES

        // nota: el resto de las variables se declaran en los espacios de #region correspondientes

        public FrmCRUDPropietarioExterno()
        {
            // This runs after InitializeComponent, once every control on the form exists.
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);
            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDPropietarioExternoResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
        }

        #region PARÁMETROS ENTRADA Y SALIDA

        // abre el formulario cambiando de estado y selecciona el verbo principal

        // por seguridad (integridad) cada entidad lleva su propio scope
        // </CONSEJO>In Winforms applications, you should use a new and refreshed instance of DbContext for each form, to isolate the changes</CONSEJO>

        private object parametros = null;

        // nota: si el formulario opera con una entidad simple usamos el id/pk (int) o un VM

        // id de la entidad al momento de la apertura
        // id/pk: es la única forma de conocer la entidad, ya que no se sabe en que estado (mod entidad) se abrirá
        // el formulario
        public int? IdEntidadPrincipal
        {
            get
            {
                return idEntidadPrincipal;
            }
        }

        // da el verbo al que se llegó por la apertura de formulario y que se necesita para que: 
        // (i) cambie lo necesario en los controles
        // (ii) realice las funcionalidades esperadas
        public Verbo VerboActualDelFormulario
        {
            get
            {
                return verboActualDelFormulario;
            }
        }

        // PreCondiciones:
        // * conexión a Server establecida
        // * consistencia referida a la PK de la entidad transaccionada
        // * consistencia referida a entidad lista para ser preparada 
        public void PrepararFormulario(Verbo estadoABMC, ref PropietarioExterno entidad, object parametros = null)
        {
            // el código se divide en bloques según el verbo (Consultar - Crear - Modificar)
            this.parametros = parametros;
            
            // Consultar and Modificar read the entity, so they need a non-null entidad. Crear
            // ignores it. Inicial matches no case, which leaves the state and buttons untouched.
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    // el método se invoca:
                    // - al abrir el formulario y cambia el estado a "Consultar" (visible el botón Modificar)
                    // - guardar el registro modificado y actualizarlo cambiando el estado a "Consultar"
                    CargarEntidadEnPropiedad(entidad);           // si no existe, crea la "propiedad" en el formulario
                    CargarEntidadEnControles();                  // realiza "maseo"  
                    EstablecerControlesEnSoloLectura(true);      // para evitar transacciones de modificaciones
                    CambiarEstado(Verbo.Consultar);              // configura los botones Modificar en "visible = true"
                    break;

                case Verbo.Crear:
                    // el método se invoca:
                    // - al abrir el formulario y cambia el estado a "Crear" (visible el botón Guardar nuevo)
                    // - limpiar los controles para crear/guardar un nuevo registro
                    CargarNuevaEntidadEnPropiedad();        // carga el VM y lo asocia a la variable de formulario
                    CambiarEstado(Verbo.Crear);             // configura el botón Guardar nuevo en "visible = true"
                    break;

                case Verbo.Modificar:
                    // el método se invoca:
                    // - al abrir el formulario y cambia el estado a "Modificar" (visible el botón Guardar cambios)
                    CargarEntidadEnPropiedad(entidad);      // si no existe, crea la "propiedad" en el formulario
                    CargarEntidadEnControles();             // realiza "maseo" 
                    CambiarEstado(Verbo.Modificar);         // configura el botón Guardar cambios en "visible = true"
                    break;
            }

            // This must run after the entity is loaded, because Consultar and Modificar put
            // entidadPrincipal.Nombre in the title.
            ConfigurarTituloDeFormulario();
        }
        #endregion PARÁMETROS ENTRADA Y SALIDA

        #region AYUDAS PREPARAR EL FORMULARIO
        // los métodos son propios de la entidad principal del formulario;
        // el formulario realiza transacciones sobre la entidad principal
        private void ConfigurarTituloDeFormulario()
        {
            string titulo = string.Empty;
            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    titulo = string.Format("{0} \"{1}\"" ,
                                                resxOwn.GetString("TituloEnConsulta") , entidadPrincipal.Nombre);
                    break;

                case Verbo.Crear:
                    titulo = resxOwn.GetString("TituloEnCrear");
                    break;

                case Verbo.Modificar:
                    titulo = string.Format("{0} \"{1}\"" ,
                                                resxOwn.GetString("TituloEnModificar") , entidadPrincipal.Nombre);
                    break;
            }
            this.lcTitulo.Text = titulo;
        }

        #region (maseo) de la entidad principal con los controles
        private void CargarEntidadEnPropiedad(PropietarioExterno entidad)
        // completa la entidad en el formulario
        {
            // un campo del tipo "int?" tiene asociado dos campos internos:
            // (1) campo.HasValue
            // (2) campo.Value -> el id en cuestión
            idEntidadPrincipal = entidad.PropietarioExternoId;

            // además, por seguridad, se agrega el "attach" para enganchar la entidad con el data-model de EF
            entidadPrincipal = entidad;
            // This context lives only for this block. ModificarEntidad later attaches the same
            // instance to a fresh context, so no context outlives a single operation.
            using (Model db = ConexionActual.CrearDbContext())
            {
                db.PropietariosExternos.Attach(entidadPrincipal);
            }
        }

        private void CargarEntidadEnControles()
        // hace el maseo sobre los controles con los valores de la entidad principal
        {
            // Controls never receive null: a null or empty field shows as empty text.
            teNombre.Text = String.IsNullOrEmpty(entidadPrincipal.Nombre) ? string.Empty : entidadPrincipal.Nombre;
            teTelefono.Text = String.IsNullOrEmpty(entidadPrincipal.Telefono) ? string.Empty : entidadPrincipal.Telefono;
            teEmail.Text = String.IsNullOrEmpty(entidadPrincipal.Email) ? string.Empty : entidadPrincipal.Email;
            meNotas.Text = String.IsNullOrEmpty(entidadPrincipal.Notas) ? string.Empty : entidadPrincipal.Notas;
            teFax.Text = String.IsNullOrEmpty(entidadPrincipal.Fax) ? string.Empty : entidadPrincipal.Fax;
            cheActivo.IsOn = entidadPrincipal.Activo;
        }
        #endregion (maseo) de la entidad principal con los controles

        private void LimpiarControles()
        {
            teNombre.Text = "";
            teTelefono.Text = "";
            teFax.Text = "";
            teEmail.Text = "";
            meNotas.Text = "";
            // The entity reference is cleared here. Callers must load or create a new one before
            // anything reads entidadPrincipal.
            entidadPrincipal = null;                        // desasociamos el cursor de la propiedad de form
            EstablecerControlesEnSoloLectura(false);
        }

        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                teNombre.Properties.ReadOnly = value;
                teTelefono.Properties.ReadOnly = value;
                teFax.Properties.ReadOnly = value;
                teEmail.Properties.ReadOnly = value;
                meNotas.Properties.ReadOnly = value;
                cheActivo.Properties.ReadOnly = value;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The verb is stored before the buttons change, so later reads of VerboActualDelFormulario
        /// already see the new state. Inicial changes no buttons.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;

            switch (nuevoEstado)
            {
                // consultar:
                // * habilita el botón Modificar
                // * habilita el botón Crear Nuevo (para permitir la creación de una entidad)
                case Verbo.Consultar:
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = true;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = true;
                    bbNuevoSalir.Visible = true;
                    break;

                // crear nuevo:
                // * habilita el botón "guardar nuevo"
                // no puede dar de baja un registro al no estar ubicado en particular (opera sobre datos cargados)
                case Verbo.Crear:
                    // Eliminar is hidden because no stored record exists yet. AbrirNuevo stays
                    // visible so the user can start over.
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = true;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = false;
                    bbNuevoSalir.Visible = true;
                    break;

                // modificar:
                // * habilita el botón "guardar cambios" (guardar y actualizar el registro modificado)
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
        /// A new entity starts with id 0 and Activo false. Real values arrive only through
        /// TransferirDatosDeVMAEntidad at save time.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            // crear nueva entidad
            entidadPrincipal = new PropietarioExterno();
        }
        #endregion AYUDAS PREPARAR EL FORMULARIO

        #region AYUDAS ABM y VALIDACIONES (colisiones) 
        // colisiones: aplica con criterios de negocios definidos previamente
        private bool EstanTodosLosDatosRequeridos()
        {
            // pantalla (componentes obligatorios)
            bool anda = true;
            VMUnico obtenerVM = ObtenerVM();

            // Null covers both empty and whitespace-only input, because ObtenerVM maps those to
            // null.
            if (obtenerVM.Nombre == null)
            {
                this.dxErrorProvider.SetError(teNombre, resxOwn.GetString("RequeridoNombre"));
                anda = false;
            }
            else dxErrorProvider.SetError(teNombre, "");

            // This returns false only when the name is missing. No other field is required.
            return anda;
        }

        private bool EstanTodosLosDatosValidos()
        {
            bool anda = true;
            // validación sobre el VM
            VMUnico obtenerVM = ObtenerVM();

            var regex = new Regex(@"^(?!\.)(""([^""\r\\]|\\[""\r\\])*""|"
                                + @"([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\.)\.)*)(?<!\.)"
                                + @"@[a-z0-9][\w\.-]*[a-z0-9]\.[a-z][a-z\.]*[a-z]$", RegexOptions.IgnoreCase);

            // E-mail is optional: a null value skips the format check and clears any earlier
            // error.
            if (obtenerVM.Email != null && !regex.IsMatch(obtenerVM.Email))
            {
                // el campo tiene contenido y el formato resulta incorrecto
                this.dxErrorProvider.SetError(teEmail, resxOwn.GetString("ValidoEmail"));
                anda = false;
            }
            else dxErrorProvider.SetError(teEmail, "");

            return anda;
        }

        private bool HayColision()
        {
            // lógica de negocios que no se valida con UI
            bool anda = false;

            // armar el VM con los datos de la pantalla
            VMUnico obtenerVM = ObtenerVM();

            NPropietarioExterno np = new NPropietarioExterno();
            // The name and the form's id (0 for an unsaved record) are both passed, so the
            // business class can tell the record itself apart from another one with the same name.
            if (np.ColisionNombre(obtenerVM.Nombre , obtenerVM.PropietarioExternoId))
            {
                anda = true;
                this.dxErrorProvider.SetError(teNombre, resxOwn.GetString("ColisionNombre"));
            }
            else
            {
                this.dxErrorProvider.SetError(teNombre, "");
            }

            return anda;
        }

        private bool HayCambios()
        {
            bool anda = false; 
            VMUnico obtenerVM = ObtenerVM();

            switch (VerboActualDelFormulario)
            {
                case Verbo.Crear:
                    // VM / UI
                    if (!(obtenerVM.Nombre == null && obtenerVM.Telefono == null && obtenerVM.Email == null && obtenerVM.Fax == null)
                         || obtenerVM.Notas != null)
                    {
                        anda = true;
                    }
                    break;

                // validación de cambios sobre entidades
                case Verbo.Modificar:
                    // consistencia: las dos entidades se refieren a la misma entidad
                    if (entidadPrincipal != null && obtenerVM != null)
                    {
                        // Both sides hold trimmed text with empty fields as null, because the
                        // entity is filled from ObtenerVM when saved.
                        if (!(entidadPrincipal.Nombre == obtenerVM.Nombre && entidadPrincipal.Telefono == obtenerVM.Telefono && entidadPrincipal.Email == obtenerVM.Email
                                && entidadPrincipal.Fax == obtenerVM.Fax)
                            || entidadPrincipal.Notas != obtenerVM.Notas
                            || entidadPrincipal.Activo != obtenerVM.Activo)
                            anda = true;
                    }
                    break;
            }

            return anda;
        }
        #endregion AYUDAS ABM y VALIDACIONES (colisiones)

        #region AYUDAS ABM y BOTONES
        private void bbiAbrirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        // eliminar registro
        private void bbiEliminar_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }

        private void LogicaBotonEliminar()
        {
            bool cerrarFormulario = false;

            // Crear is left out because no stored record exists to delete yet.
            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                // SmartTextWrap is static, so this setting applies to every XtraMessageBox in the
                // application, not just this one.
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"), this.Text,
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (result == DialogResult.Yes)
                {
                    // ( if ) no se puede eliminar
                    // ( else ) si se puede eliminar
                    bool existeUso = Negocio.Clases.Validaciones.PropietarioExternoEnUso(entidadPrincipal.PropietarioExternoId);
                    if (!existeUso)
                    {
                        if (!EliminarEntidad())
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text,
                                                   MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                        }
                        else
                        {
                            cerrarFormulario = true;
                        }
                    }
                    else
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("NoSePuedeEliminar"), this.Text,
                                                   MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                    }
                }
            }
            // The form closes only after a successful delete. A refusal, an in-use record or a
            // failure keeps it open.
            if (cerrarFormulario)
            {
                CerrarFormulario();
            }
        }

        private bool EliminarEntidad()
        {
            // eliminación física del registro en la BD
            try
            {
                bool anda = true;

                using (Model conn = ConexionActual.CrearDbContext())
                {
                    // The row is read again by key in a new context rather than removing the
                    // form's instance. A row that no longer exists is treated as already deleted:
                    // the method returns true and the form closes.
                    var registro = conn.PropietariosExternos.Where(mr => mr.PropietarioExternoId == entidadPrincipal.PropietarioExternoId).
                                                        FirstOrDefault();
                    if (registro != null)
                    {
                        conn.PropietariosExternos.Remove(registro);
                        conn.SaveChanges();
                    }
                    System.Diagnostics.Trace.TraceInformation("Propietario Externo Eliminado... " + entidadPrincipal.Nombre + DateTime.Now.ToString() +
                              " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                    // The entity is cleared only after a successful delete. The caller closes the
                    // form right away, so nothing reads it afterwards.
                    entidadPrincipal = null;
                }
                return anda;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void bbiAbrirModificar_ElementClick(object sender, NavElementEventArgs e)
        {
            // Editing can only start from Consultar. Every other state shows the not-allowed
            // message.
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                AbrirModificar();
                this.teNombre.Focus();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                                                    resxOwnD.GetString("TituloMensajeDeSistema"),
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
        }

        private void AbrirModificar()
        {
            // The caller only reaches this from Consultar, where LogicaBotonCerrar asks nothing
            // and returns true.
            LogicaBotonCerrar(false);
            EstablecerControlesEnSoloLectura(false);
            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);
        }

        // guardar cambios (grabar modificaciones)
        private void bbiGuardarCambios_ElementClick(object sender, NavElementEventArgs e)
        {
            if (verboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
                // Once the save has left the form in Consultar, this reloads the controls from
                // entidadPrincipal in read-only mode.
                if (verboActualDelFormulario == Verbo.Consultar)
                {
                    PrepararFormulario(Verbo.Consultar, ref entidadPrincipal);
                    ConfigurarTituloDeFormulario();
                }
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                                                    resxOwnD.GetString("TituloMensajeDeSistema"),
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
        }

        private void bbiGuardarNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            if (verboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                                                    resxOwnD.GetString("TituloMensajeDeSistema"),
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
        }

        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                // The checks run left to right and stop at the first failure, so the collision
                // query only runs once a name is present and any e-mail has a valid format. Each
                // check sets or clears only its own error icon.
                if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())
                {
                    if (HayCambios())
                    {
                        // el verbo define la transacción a ejecutar en la UI
                        switch (verboActualDelFormulario)
                        {
                            case Verbo.Crear:
                                if (!GuardarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text,
                                                           MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                                    return;
                                }
                                break;

                            case Verbo.Modificar:
                                if (!ModificarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text,
                                                           MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                                    return;
                                }
                                break;
                        }

                        // After a successful insert the form moves to Modificar, not Consultar,
                        // and the controls stay editable. idEntidadPrincipal now holds the new
                        // key, so the next save goes through ModificarEntidad instead of inserting
                        // again.
                        if (verboActualDelFormulario == Verbo.Crear)
                        {
                            CambiarEstado(Verbo.Modificar);
                            ConfigurarTituloDeFormulario();
                        }
                        else
                        {
                            CambiarEstado(Verbo.Consultar);
                            PrepararFormulario(Verbo.Consultar, ref entidadPrincipal);
                            ConfigurarTituloDeFormulario();
                        }
                    }
                    else
                    {
                        // When nothing changed, the form locks the controls and returns to
                        // Consultar without opening a database context. The title is left as it
                        // was.
                        EstablecerControlesEnSoloLectura(true);
                        CambiarEstado(Verbo.Consultar);
                    }
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text,
                                           MessageBoxButtons.OK, MessageBoxIcon.Warning, DevExpress.Utils.DefaultBoolean.True);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text,
                                       MessageBoxButtons.OK, MessageBoxIcon.Warning, DevExpress.Utils.DefaultBoolean.True);
            }
        }

        private bool GuardarEntidad()
        {
            try
            {
                bool anda = true;
                // This needs a non-null entidadPrincipal, which the Crear path provides through
                // CargarNuevaEntidadEnPropiedad.
                TransferirDatosDeVMAEntidad();              // actualiza con la pantalla la entidad en form
                // ejecuta el alta sobre la BD
                using (Model db = ConexionActual.CrearDbContext())
                {
                    db.PropietariosExternos.Add(entidadPrincipal);
                    db.SaveChanges();
                    System.Diagnostics.Trace.TraceInformation("Propietario Externo Guardado... " + entidadPrincipal.Nombre + DateTime.Now.ToString() +
                              " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                    // refrescar el Id tras un commit
                    idEntidadPrincipal = entidadPrincipal.PropietarioExternoId;
                }
                return anda;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool ModificarEntidad()
        {
            try
            {
                bool anda = true;
                // This copies the current screen values, including the kept id, before the entity
                // is attached. Saving therefore writes exactly what is shown.
                TransferirDatosDeVMAEntidad();
                // ejecuta la modificación sobre la BD
                using (Model db = ConexionActual.CrearDbContext())
                {
                    // para actualizar es necesario relacionar en forma explícita la entidad con el ORM
                    db.PropietariosExternos.Attach(entidadPrincipal);

                    // cambia el estado para la entidad pues la actualiza con el contenido de entidadPrincipal
                    db.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                    db.SaveChanges();
                    System.Diagnostics.Trace.TraceInformation("Propietario Externo Borrado... " + entidadPrincipal.Nombre + DateTime.Now.ToString() +
                              " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                }
                return anda;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion AYUDAS ABM y BOTONES

        #region AYUDAS CAMBIOS DE ESTADO y BOTONES
        private void AbrirNuevo()
        {
            // Leaving Crear or Modificar with unsaved changes needs the user's consent. On No, the
            // form stays as it is.
            bool cerrarFrm = LogicaBotonCerrar(false);
            if (cerrarFrm)
            {
                LimpiarControles();
                entidadPrincipal = null;
                idEntidadPrincipal = null;
                // The Crear branch of PrepararFormulario never reads the entity, so passing null
                // is allowed.
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal);
            }
        }

        private void CerrarFormulario()
        {
            // explicitamos el Dispose del formulario (cierre COMPLETO del formulario)
            this.Dispose();
        }

        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonCerrar(true);
        }

        private bool puedeCerrarFormulario = true;
        /// <summary>
        /// With CerrarFrm false this only asks whether the current edit may be left; it returns
        /// true when there is nothing to discard or the user answers Yes. In Consultar it never
        /// asks and always returns true.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            puedeCerrarFormulario = true; // default

            // solo en modo crear o modificar
            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                // hay cambios en controles
                if (HayCambios())
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult result = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"),
                                                        this.Text,
                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                    if (result == DialogResult.No)
                    {
                        puedeCerrarFormulario = false;
                    }
                    else
                    {
                        puedeCerrarFormulario = true;
                    }
                }
            }
            // The form closes only when both the caller asked for it and no pending change was
            // kept.
            if (puedeCerrarFormulario && CerrarFrm)
            {
                CerrarFormulario();
            }
            return puedeCerrarFormulario;
        }
        #endregion AYUDAS CAMBIOS DE ESTADO y BOTONES

        #region AYUDAS ENTIDAD y VIEW MODEL
        // VM se usa en 2 espacios: ObtenerVM / TransferirDatosDeVMAEntidad
        // la UI entrega los datos al VM con ObtenerVM
        // la entidad del formulario se actualiza con TransferirDatosDeVMAEntidad
        private VMUnico ObtenerVM()
        {
            // VMUnico es la clase VM que se necesita en el form para obtener los datos de UI
            VMUnico obtenerDatos = new VMUnico();
            // Each text is trimmed first, and blank input becomes null, so nulls mark empty
            // fields. For example, "  Ana  " becomes "Ana" and "   " becomes null, which fails the
            // required-name check.
            obtenerDatos.Nombre = String.IsNullOrEmpty(teNombre.Text.Trim()) ? null : teNombre.Text.Trim();
            obtenerDatos.Telefono = String.IsNullOrEmpty(teTelefono.Text.Trim()) ? null : teTelefono.Text.Trim();
            obtenerDatos.Email = String.IsNullOrEmpty(teEmail.Text.Trim()) ? null : teEmail.Text.Trim();
            obtenerDatos.Fax = String.IsNullOrEmpty(teFax.Text.Trim()) ? null : teFax.Text.Trim();            
            obtenerDatos.Notas = String.IsNullOrEmpty(meNotas.Text.Trim()) ? null : meNotas.Text.Trim();
            obtenerDatos.Activo = cheActivo.IsOn;

            // A record that has not been saved yet keeps the int default of 0 here. The collision
            // check and TransferirDatosDeVMAEntidad therefore see 0 as the id for a new record.
            if (IdEntidadPrincipal.HasValue) obtenerDatos.PropietarioExternoId = IdEntidadPrincipal.Value;

            return obtenerDatos;
        }

        private void TransferirDatosDeVMAEntidad()
        // la fuente es el VM
        // el destino es la entidadPrincipal (DataModel)
        {
            VMUnico datosDelVM = ObtenerVM();

            // Every field is overwritten, so a blank control clears the stored value to null.
            entidadPrincipal.Nombre = datosDelVM.Nombre;
            entidadPrincipal.Telefono = datosDelVM.Telefono;
            entidadPrincipal.Email = datosDelVM.Email;
            entidadPrincipal.Fax = datosDelVM.Fax;
            entidadPrincipal.Notas = datosDelVM.Notas;
            // For a new record this sets 0, which leaves the key to the database on insert.
            entidadPrincipal.PropietarioExternoId = datosDelVM.PropietarioExternoId;
            // Activo is copied as a plain bool. It has no empty state, so it is always written.
            entidadPrincipal.Activo = datosDelVM.Activo;

            // This keeps the stored key on the entity so that Attach and the UPDATE target the
            // same row.
            if (IdEntidadPrincipal.HasValue) entidadPrincipal.PropietarioExternoId = IdEntidadPrincipal.Value;
        }
        #endregion AYUDAS ENTIDAD y VIEW MODEL
            
        private void FrmCRUDPropietarioExterno_Load(object sender, EventArgs e)
        {
        }
    }
}
