/*
 * Runs an establishment form through its consult, create and modify modes. PrepararFormulario
 * takes the chosen mode and entity, stores the entity in entidadPrincipal, copies it into the
 * editors, and sets read-only state and the title. Many methods here share the entidadPrincipal
 * field, so it must be loaded before the controls are filled, and deleting or clearing resets it
 * to null. Contacts are reloaded from a fresh database context into the contactos list and bound
 * to a grid, with a contact form opened modally over them. Validators mark editors through
 * dxErrorProvider from a view model, and nav-bar handlers allow new, modify, save and delete
 * actions only in certain modes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Negocio.Clases;
using System.CodeDom;
using System.ComponentModel;
using System.Data.Entity;

namespace DXApp.Forms.GestionEstablecimientos
{
    public partial class FrmCRUDEstablecimientosNEW : DevExpress.XtraBars.TabForm
    {
        #region ctr, load, preparar formulario
        /// <summary>
        /// Consultar and Modificar store the given entity first because CargarEntidadEnControles
        /// reads entidadPrincipal. Crear only switches state and creates a fresh entity, and no
        /// controls are filled in that case, so callers such as AbrirNuevo clear them beforehand.
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref Establecimiento entidad)
        {
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    // Only Consultar locks the editors here, and this method never unlocks them,
                    // so Modificar leaves them in whatever read-only state they already have.
                    EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    break;
                case Verbo.Crear:
                    CambiarEstado(Verbo.Crear);
                    CargarNuevaEntidadEnPropiedad();
                    break;
                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    break;
            }

            // The title is built after the switch so it reflects the mode and entity just applied.
            // In Crear the title carries no name.
            ConfigurarTituloDeFormulario();

            // In Consultar teNombre has just been made read-only, so focus is moved only in the
            // editable modes.
            if (!teNombre.ReadOnly)
            {
                teNombre.Focus();
            }
        }
        /// <summary>
        /// Sets read-only on all the data editors at once; the contacts grid and the nav-bar
        /// buttons are left alone. An exception on any editor is caught and ignored, so the editors
        /// after it keep their previous state.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                teNombre.ReadOnly = value;
                teNumero.ReadOnly = value;
                slePropietario.ReadOnly = value;
                //Ubicacion
                sleCiudad.ReadOnly = value;
                teWEB.ReadOnly = value;
                teCUIG.ReadOnly = value;
                teCUIT.ReadOnly = value;
                teRENSPA.ReadOnly = value;
                teCP.ReadOnly = value;
                teNroMovil.ReadOnly = value;
                teDireccion.ReadOnly = value;
                //Ubicacion
                teHasAlquiladas.ReadOnly = value;
                teHasPropias.ReadOnly = value;
                teTelefono.ReadOnly = value;
                sleProvincia.ReadOnly = value;
                teEmail.ReadOnly = value;
                meNotas.ReadOnly = value;
                cheActivo.ReadOnly = value;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Copies entidadPrincipal into the editors, so CargarEntidadEnPropiedad must have run
        /// first; null or empty strings become empty text. It ends by reloading contacts, which
        /// replaces entidadPrincipal with a freshly queried copy, and then loads the mobile groups.
        /// </summary>
        private void CargarEntidadEnControles()
        {
            teNombre.Text = string.IsNullOrEmpty(entidadPrincipal.Nombre) ? string.Empty : entidadPrincipal.Nombre;
            teNumero.Text = string.IsNullOrEmpty(entidadPrincipal.Numero) ? string.Empty : entidadPrincipal.Numero;
            if (entidadPrincipal.IdMovil.HasValue)
                teNroMovil.Text = entidadPrincipal.IdMovil.ToString();
            else
                teNroMovil.Text = "";

            // A missing owner puts an empty string, not null, into the lookup's EditValue.
            if (entidadPrincipal.PropietarioId.HasValue)
                slePropietario.EditValue = entidadPrincipal.PropietarioId.Value;
            else
                slePropietario.EditValue = "";

            teWEB.Text = string.IsNullOrEmpty(entidadPrincipal.Web) ? string.Empty : entidadPrincipal.Web;
            teCUIT.Text = string.IsNullOrEmpty(entidadPrincipal.CUIT) ? string.Empty : entidadPrincipal.CUIT;
            teCUIG.Text = string.IsNullOrEmpty(entidadPrincipal.CUIG) ? string.Empty : entidadPrincipal.CUIG;
            teRENSPA.Text = string.IsNullOrEmpty(entidadPrincipal.RENSPA) ? string.Empty : entidadPrincipal.RENSPA;
            cheActivo.IsOn = entidadPrincipal.Activo;

            teDireccion.Text = string.IsNullOrEmpty(entidadPrincipal.Direccion) ? string.Empty : entidadPrincipal.Direccion;
            teCP.Text = string.IsNullOrEmpty(entidadPrincipal.CP) ? string.Empty : entidadPrincipal.CP;

            // Luego, asigna la provincia
            if (entidadPrincipal.ProvinciaId.HasValue)
            {
                sleProvincia.EditValue = entidadPrincipal.ProvinciaId.Value;
            }
            else
                sleProvincia.EditValue = null;

            // Luego, asigna la ciudad para que se cargue el combo correspondiente
            if (entidadPrincipal.CiudadId.HasValue)
            {
                sleCiudad.EditValue = entidadPrincipal.CiudadId.Value;

                // When the city navigation property is loaded, its province overrides the
                // ProvinciaId set just above, so the two lookups agree. For example, ProvinciaId 3
                // with a city in province 5 shows province 5.
                if (entidadPrincipal.Ciudad != null)
                    sleProvincia.EditValue = entidadPrincipal.Ciudad.ProvinciaId;
                // Finalmente, busca las coordenadas
                BuscarCoordenadas(entidadPrincipal.CiudadId.Value);
            }
            else
            {
                // With no city there is nothing to look up, so the coordinate labels go back to
                // their plain captions.
                sleCiudad.EditValue = null;
                sliLongitud.Text = "Longitud ";
                sliLatitud.Text = "Latitud";
            }

            // Both branches of the IsNullOrEmpty test give the same text, so the editor simply
            // shows the value's string form. CalcularHaTotales is called only after both hectare
            // editors are filled.
            teHasPropias.Text = string.IsNullOrEmpty(entidadPrincipal.haPropias.ToString()) ? string.Empty : entidadPrincipal.haPropias.ToString();
            teHasAlquiladas.Text = string.IsNullOrEmpty(entidadPrincipal.haAlquiladas.ToString()) ? string.Empty : entidadPrincipal.haAlquiladas.ToString();
            CalcularHaTotales();
            teTelefono.Text = string.IsNullOrEmpty(entidadPrincipal.Telefono) ? string.Empty : entidadPrincipal.Telefono;
            teEmail.Text = string.IsNullOrEmpty(entidadPrincipal.Email) ? string.Empty : entidadPrincipal.Email;
            meNotas.Text = string.IsNullOrEmpty(entidadPrincipal.Notas) ? string.Empty : entidadPrincipal.Notas;
            teCP.Text = string.IsNullOrEmpty(entidadPrincipal.CP) ? string.Empty : entidadPrincipal.CP;
            // The label shows the last update date formatted as dd/MM/yyyy inside parentheses
            // after the caption.
            sliActualizacion.Text = "F.Ult. Actualización (" +
                                    (string.IsNullOrEmpty(entidadPrincipal.FechaUltimaActualizacion.ToString("dd/MM/yyyy"))
                                        ? string.Empty
                                        : entidadPrincipal.FechaUltimaActualizacion.ToString("dd/MM/yyyy")) + ")";

            // Must come after the controls above: it reassigns entidadPrincipal from a new query,
            // so anything read from entidadPrincipal after this call comes from the reloaded row.
            CargarContactosEstablecimiento();
            BuscarGruposMovil(); // Al modificar o consultar.            
        }
        /// <summary>
        /// Establece el texto de la barra de título de la ventana
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string titulo = string.Empty;
            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    // The consult and modify titles append the entity name in double quotes to the
                    // resource text, e.g. the TituloEnConsulta text followed by "Norte" in quotes.
                    // Any other mode leaves the title empty.
                    titulo = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnConsulta"), entidadPrincipal.Nombre);

                    break;
                case Verbo.Crear:
                    titulo = resxOwn.GetString("TituloEnCrear");
                    break;
                case Verbo.Modificar:

                    titulo = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnModificar"), entidadPrincipal.Nombre);
                    break;
            }
            lcTitulo.Text = titulo;
        }

        /// <summary>
        /// Keeps the caller's reference as it is, with no copy, so edits to entidadPrincipal reach
        /// the caller's object until CargarContactosEstablecimiento swaps in a reloaded instance.
        /// </summary>
        private void CargarEntidadEnPropiedad(Establecimiento entidad)
        {
            entidadPrincipal = entidad;
        }

        #endregion ctr, load, preperar formulario
        #region Contactos del Establecimiento
        /// <summary>
        /// Re-reads the establishment with its Contactos loaded eagerly in a short-lived context
        /// and replaces entidadPrincipal with that instance; First throws if the id no longer
        /// exists. The contacts are copied into the form's contactos list, which is cleared first
        /// so repeated calls do not duplicate rows, and bound to the grid through a new
        /// BindingSource.
        /// </summary>
        private void CargarContactosEstablecimiento()
        {
            using (Model ctx = CDatos.ConexionActual.CrearDbContext())
            {
                entidadPrincipal = ctx.Establecimientos.Include(p => p.Contactos)
                    .First(b => b.EstablecimientoId == entidadPrincipal.EstablecimientoId);

            }

            contactos.Clear();
            foreach (ContactoEstablecimiento c in entidadPrincipal.Contactos)
            {
                contactos.Add(c);
            }

            BindingSource bindingSource1 = new BindingSource();
            bindingSource1.DataSource = contactos;
            gcResultadosDeBusquedaContactos.DataSource = bindingSource1;
        }

        /// <summary>
        /// Stores the focused contact only in Modificar mode. In other modes
        /// contactoEstablecimiento keeps its earlier value, and that value is what
        /// sbMasContacto_Click later passes on.
        /// </summary>
        private void gcResultadosDeBusquedaContacto_Click(object sender, EventArgs e)
        {
            if (verboActualDelFormulario == Verbo.Modificar)
                contactoEstablecimiento = (ContactoEstablecimiento)gvResultadosDeBusquedaContacto.GetFocusedRow();
        }

        /// <summary>
        /// Double-click opens the focused contact in Consultar, but only in Modificar mode; when no
        /// row is focused the row is null and nothing opens.
        /// </summary>
        private void gcResultadosDeBusquedaContacto_DoubleClick(object sender, EventArgs e)
        {
            if (verboActualDelFormulario == Verbo.Modificar)
            {
                contactoEstablecimiento = (ContactoEstablecimiento)gvResultadosDeBusquedaContacto.GetFocusedRow();
                if (contactoEstablecimiento != null)
                {
                    ConsultarRegistroContacto((ContactoEstablecimiento)contactoEstablecimiento);
                }
            }

        }
        /// <summary>
        /// If a contact form already exists among this form's MDI children, it is only brought to
        /// the front and nothing is reloaded. Otherwise a new one is shown modally, in Consultar
        /// for a given contact or in Crear for null, and the contacts grid is reloaded once it
        /// closes so that additions or edits appear.
        /// </summary>
        private void ConsultarRegistroContacto(ContactoEstablecimiento entidad)
        {
            // buscar el formulario, si está abierto seleccionarlo, en caso contrario crear un nuevo formulario...
            Form f = MdiChildren.FirstOrDefault(x => x is FrmCRUDContactoEstablecimiento);
            if (f != null)
            {
                // ya está creado el formulario
                f.BringToFront();
            }
            else
            {
                FrmCRUDContactoEstablecimiento frm = new FrmCRUDContactoEstablecimiento(entidadPrincipal);
                if (entidad != null)
                    frm.PrepararFormulario(FrmCRUDContactoEstablecimiento.Verbo.Consultar, ref entidad, null);
                else
                    frm.PrepararFormulario(FrmCRUDContactoEstablecimiento.Verbo.Crear, ref entidad, null);

                frm.ShowDialog();
                CargarContactosEstablecimiento();
            }
        }

        /// <summary>
        /// Passes the last stored contact, so the contact form opens in Crear only while
        /// contactoEstablecimiento is null.
        /// </summary>
        private void sbMasContacto_Click(object sender, EventArgs e)
        {
            ConsultarRegistroContacto(((ContactoEstablecimiento)contactoEstablecimiento));
        }

        #endregion Contactos del Establecimiento
        #region Preparando para nuevo registro
        /// <summary>
        /// Resets the editors for a new record: owned hectares start at 0 and rented ones empty,
        /// Activo is on, the update label shows today's date, both grids are unbound and the
        /// editors are unlocked. It also sets entidadPrincipal to null, so a new entity must be
        /// created afterwards, as AbrirNuevo does through PrepararFormulario.
        /// </summary>
        private void LimpiarControles()
        {
            teNombre.Text = "";
            teNumero.Text = "";
            slePropietario.EditValue = null;
            slePropietario.Text = "";
            sleCiudad.EditValue = null;
            sleCiudad.Text = "";
            sleProvincia.EditValue = null;
            sleProvincia.Text = "";
            teWEB.Text = "";
            teCUIG.Text = "";
            teCUIT.Text = "";
            teRENSPA.Text = "";
            teCP.Text = "";
            teDireccion.Text = "";
            sliLatitud.Text = "LATITUD";
            sliLongitud.Text = "LONGITUD";
            teHasAlquiladas.Text = "";
            teHasPropias.Text = "0";
            sliHasTotales.Text = "HAS TOTALES:  0";
            teTelefono.Text = "";
            teEmail.Text = "";
            meNotas.Text = "";
            teNroMovil.Text = null;
            cheActivo.IsOn = true;
            entidadPrincipal = null;
            sliActualizacion.Text = "F.Ult. Actualización (" + DateTime.Now.ToString("dd/MM/yyyy") + ")";
            gcResultadosDeBusquedaContactos.DataSource = null;
            gridControlGrupoMovil.DataSource = null;
            EstablecerControlesEnSoloLectura(false);
            if (!teNombre.ReadOnly)
            {
                teNombre.Focus();
            }
        }
        #endregion
        #region Validaciones
        /// <summary>
        /// Checks the three required fields and sets or clears each editor's error, so old messages
        /// disappear. All three are checked even after one fails, so every missing field is marked
        /// at once, and the result is true only when none failed.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos(VMUnico vm)
        {
            bool datosCorrectos = true;

            if (vm.Nombre == null)
            {
                dxErrorProvider.SetError(teNombre, resxOwn.GetString("RequeridoNombre"));
                datosCorrectos = false;
            }
            else
            {
                dxErrorProvider.SetError(teNombre, "");
            }

            // Numero counts as missing when it is null or parses to zero, so "0" or "000" is
            // rejected like an empty value.
            if (vm.Numero == null || int.Parse(vm.Numero) == 0)
            {
                dxErrorProvider.SetError(teNumero, resxOwn.GetString("RequeridoNumero"));
                datosCorrectos = false;
            }
            else
            {
                dxErrorProvider.SetError(teNumero, "");
            }
            // An owner id of zero or below is treated as no selection.
            if (vm.PropietarioId == null || vm.PropietarioId<=0)
            {
                dxErrorProvider.SetError(slePropietario, resxOwn.GetString("RequeridoPropietario"));
                datosCorrectos = false;
            }
            else
            {
                dxErrorProvider.SetError(slePropietario, "");
            }
            return datosCorrectos;
        }

        /// <summary>
        /// Checks format and uniqueness only when a value is given; a null email or mobile number
        /// passes without a check.
        /// </summary>
        private bool EstanTodosLosDatosValidos(VMUnico vm)
        {
            bool datosCorrectos = true;

            // The email must have a quoted or dot-separated local part that does not start or end
            // with a dot, then @ and a domain that ends in a dot followed by letters. Case is
            // ignored.
            Regex rx = new Regex(@"^(?!\.)(""([^""\r\\]|\\[""\r\\])*""|" +
                                 @"([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\.)\.)*)(?<!\.)" +
                                 @"@[a-z0-9][\w\.-]*[a-z0-9]\.[a-z][a-z\.]*[a-z]$", RegexOptions.IgnoreCase);

            if (vm.Email != null && !rx.IsMatch(vm.Email))
            {
                dxErrorProvider.SetError(teEmail, resxOwn.GetString("ValidoEmail"));
                datosCorrectos = false;
            }
            else
            {
                dxErrorProvider.SetError(teEmail, "");
            }

            // The mobile number must be unique. Another establishment with the same IdMovil is an
            // error, but a match on the record being edited is allowed, e.g. editing establishment
            // 7 that already holds mobile 12. entidadPrincipal must be set here because its id is
            // compared.
            if (vm.NroMovil != null && vm.NroMovil > 0)
            {
                using (Model ctx = CDatos.ConexionActual.CrearDbContext())
                {
                    Establecimiento movilEstablecimiento =
                        ctx.Establecimientos.FirstOrDefault(x => x.IdMovil == vm.NroMovil);

                    if (movilEstablecimiento != null && !(movilEstablecimiento.EstablecimientoId == entidadPrincipal.EstablecimientoId))
                    {
                        dxErrorProvider.SetError(teNroMovil, "El Nro Móvil asignado ya existe en otro establecimiento...");
                        datosCorrectos = false;
                    }
                }
            }
            return datosCorrectos;
        }
     

        /// <summary>
        /// Unlike the other checks, this one returns true when there is a problem: the business
        /// layer is given the number and vm.EstablecimientoId and reports a Numero collision. It
        /// also writes the error on teNumero, so whichever of this and the required check runs last
        /// decides the message shown.
        /// </summary>
        private bool HayColision(VMUnico vm)
        {
            bool tieneErrores = false;

            NEstablecimiento nEstablecimiento = new NEstablecimiento();
            if ((nEstablecimiento.ColisionNumero(vm.Numero, vm.EstablecimientoId)))
            {
                tieneErrores = true;
                dxErrorProvider.SetError(teNumero, resxOwn.GetString("ColisionNumero"));
            }
            else
                dxErrorProvider.SetError(teNumero, "");

            return tieneErrores;
        }
        #endregion
        #region Preguntar si se puede salir de la pantalla con cambios pendientes
        /// <summary>
        /// Decides whether leaving would lose input; a null view model counts as no changes.
        /// </summary>
        private bool HayCambios(VMUnico vm)
        {
            bool hayCambios = false;

            if (vm != null)
            {
                switch (VerboActualDelFormulario)
                {
                    // Hectares count only when above zero, because an untouched form holds zero
                    // rather than null. Activo and EsGuachera are not checked in this mode, so
                    // changing only those does not count as a change.
                    case Verbo.Crear:

                        // acá preguntamos si algún dato cambió, si el VM es igual a un registro con todos
                        // los campos en null, entonces hasta el momento no se han ingresado datos
                        // en caso de que alguno de los datos del vm sea distinto de null, entonces hay algún dato
                        // que se ha estado ingresando.
                        if (vm.Nombre != null || vm.Numero != null
                            || vm.PropietarioId != null || vm.Web != null
                            || vm.CUIT != null || vm.CUIG != null || vm.RENSPA != null
                            || vm.OficinaElladexId != null || vm.Direccion != null
                            || vm.CiudadId != null || vm.haPropias > 0 || vm.haAlquiladas > 0
                            || vm.Telefono != null || vm.Email != null
                            || vm.CP != null || vm.NroMovil != null || vm.Notas != null)
                        {
                            hayCambios = true;
                        }

                        break;
                    case Verbo.Modificar:

                        // en el caso de la modificación, los datos del formulario se cargan en la entidadPrincipal,
                        // por lo que sólo tenemos que preguntar si la entidadPrincipal es distinta al VM.
                        if (entidadPrincipal != null && vm != null)
                        {
                            // Compares each editable field, including Activo and EsGuachera, with
                            // IdMovil matched against the view model's NroMovil; one difference is
                            // enough. Other modes, such as Consultar, fall through and report no
                            // changes.
                            if (entidadPrincipal.Nombre != vm.Nombre
                                || entidadPrincipal.Numero != vm.Numero
                                || entidadPrincipal.PropietarioId != vm.PropietarioId
                                || entidadPrincipal.CUIG != vm.CUIG
                                || entidadPrincipal.CUIT != vm.CUIT
                                || entidadPrincipal.RENSPA != vm.RENSPA
                                || entidadPrincipal.Web != vm.Web
                                || entidadPrincipal.IdMovil != vm.NroMovil
                                || entidadPrincipal.OficinaElladexId != vm.OficinaElladexId
                                || entidadPrincipal.Direccion != vm.Direccion
                                || entidadPrincipal.CiudadId != vm.CiudadId
                                || entidadPrincipal.haPropias != vm.haPropias
                                || entidadPrincipal.haAlquiladas != vm.haAlquiladas
                                || entidadPrincipal.Telefono != vm.Telefono
                                || entidadPrincipal.Email != vm.Email
                                || entidadPrincipal.CP != vm.CP
                                || entidadPrincipal.Notas != vm.Notas
                                || entidadPrincipal.Activo != vm.Activo
                                || entidadPrincipal.EsGuachera != vm.EsGuachera)
                                hayCambios = true;
                        }

                        break;
                }

                return hayCambios;
            }

            return false;
        }
        #endregion

        # region Manejo de Eventos de los BarButtonItem del NavBar

        private void bbiAbrirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            AbrirNuevo();
        }

        /// <summary>
        /// Cuando el usuario apreta en el botón NUEVO se preguntará la cerrar el registro, 
        /// en caso de que se responda que sí (si es que responde así) el formulario queda en modo "CREAR"
        /// </summary>
        private void AbrirNuevo()
        {
            // Closing first lets the user keep pending changes. Only a successful close goes on to
            // clear the editors, create a new entity in Crear mode and fetch the next number, in
            // that order, because LimpiarControles sets entidadPrincipal to null.
            bool cerradoCorrecto = LogicaBotonCerrar(false);
            if (cerradoCorrecto)
            {
                LimpiarControles();
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal);
                BuscarNumeracion();
            }
        }

        private void bbiEliminar_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }
        /// <summary>
        /// Deletion is offered only in Modificar or Consultar and needs a Yes answer. An
        /// establishment that Validaciones reports as in use is refused with a message. The form
        /// closes only after EliminarEntidad reports success, so a failure leaves it open on the
        /// same record.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            bool eliminado = false;

            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result =
                        XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (result == DialogResult.Yes)
                {
                    //Ahora ver si ese establecimiento tiene guías de despacho, porque no se puede borrar.
                    bool enUso = Validaciones.EstablecimientoEnUso(entidadPrincipal.EstablecimientoId);
                    if (!enUso)
                    {
                        if (!EliminarEntidad())
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                        }
                        else
                        {
                            eliminado = true;
                        }
                    }
                    else
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("NoSePuedeEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                    }
                }
            }
            if (eliminado)
            {
                CerrarFormulario();
            }
        }

        /// <summary>
        /// Returns false when any step throws. The transaction is then disposed without a commit,
        /// so none of the removals persist.
        /// </summary>
        private bool EliminarEntidad()
        {
            try
            {
                bool eliminado = true;

                using (Model ctx = CDatos.ConexionActual.CrearDbContext())
                using (var transaccion = ctx.Database.BeginTransaction())
                {
                    Establecimiento entidad =
                        ctx.Establecimientos.Where(mr => mr.EstablecimientoId == entidadPrincipal.EstablecimientoId).FirstOrDefault();

                    if (entidad!=null)
                    {
                        // Related contacts and then parameters are removed and saved, each in its
                        // own step, before the establishment itself, all in one transaction that
                        // is committed last. Any exception along the way makes this method return
                        // false.
                        List<ContactoEstablecimiento> contactableRelacionados =
                            ctx.ContactosEstablecimiento.Where(c => c.EstablecimientoId == entidad.EstablecimientoId).ToList();
                        ctx.ContactosEstablecimiento.RemoveRange(contactableRelacionados);
                        ctx.SaveChanges();

                        List<Parametro> parametrosRelacionados = ctx.Parametros.Where(x => x.EstablecimientoId == entidad.EstablecimientoId).ToList();
                        ctx.Parametros.RemoveRange(parametrosRelacionados);
                        ctx.SaveChanges();

                        ctx.Contactos = null;

                        ctx.Establecimientos.Remove(entidad);
                        ctx.SaveChanges();
                        transaccion.Commit();
                        // After the commit, the deletion is traced with the name, the time and the
                        // current user's login. The application-wide current establishment is
                        // cleared if it pointed at the deleted row, so nothing keeps using a
                        // removed id.
                        System.Diagnostics.Trace.TraceInformation("Establecimiento Borrado... " + entidadPrincipal.Nombre + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                        if (RepositorioParametros.EstablecimientoActual != null && RepositorioParametros.EstablecimientoActual.EstablecimientoId == entidadPrincipal.EstablecimientoId)
                            RepositorioParametros.EstablecimientoActual = null;
                        // entidadPrincipal is set to null so the form no longer refers to the
                        // deleted record before it is closed.
                        entidadPrincipal = null;
                    }
                }
                return eliminado;
            }

            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Switching to edit is allowed only from Consultar; in Crear or Modificar the user gets a
        /// not-allowed message instead.
        /// </summary>
        private void bbiAbrirModificar_ElementClick(object sender, NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                AbrirModificar();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result =
                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                    resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
            }
        }

        /// <summary>
        /// Cuando el usuario presiona el botón ABRIR-MODIFICAR se intenta cerrar la entidad
        /// y el formulario queda en modo MODIFICAR
        /// </summary>
        private void AbrirModificar()
        {
            LogicaBotonCerrar(false);
            // Unlocks the editors that Consultar made read-only, then switches to Modificar and
            // puts focus on the name.
            EstablecerControlesEnSoloLectura(false);
            CambiarEstado(Verbo.Modificar);
            teNombre.Focus();
        }

        /// <summary>
        /// Saving changes runs only in Modificar, just as bbiGuardarNuevo_ElementClick runs only in
        /// Crear. Both call LogicaBotonCrearYModificarEntidad, and any other mode gets the
        /// not-allowed message.
        /// </summary>
        private void bbiGuardarCambios_ElementClick(object sender, NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result =
                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                                            resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
            }
        }

        private void bbiGuardarNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result =
                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                                            resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
            }
        }
        #endregion

    }
}
