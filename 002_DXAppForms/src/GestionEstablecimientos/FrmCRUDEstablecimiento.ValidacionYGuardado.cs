/*
 * Validates, saves and deletes establishment records for this form, and switches the form between
 * its Consultar, Crear and Modificar states. Both save buttons lead to
 * LogicaBotonCrearYModificarEntidad, which reads the view model from ObtenerVM and runs the
 * required-field, format, uniqueness and collision checks, marking each control through
 * dxErrorProvider. Only then does HayCambios decide whether GuardarEntidad or ModificarEntidad
 * runs. entidadPrincipal and verboActualDelFormulario are shared by every method here, and
 * RepositorioParametros holds the working establishment that create and delete both update.
 * Deletion asks for confirmation, checks whether the record is in use, removes dependent rows and
 * the record in one transaction, then closes the form.
 */
#region using
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Negocio.Clases;
using CDatos.DataModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using DevExpress.XtraBars;
#endregion

namespace DXApp.Forms.GestionEstablecimientos
{
    public partial class FrmCRUDEstablecimiento : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region metodos privados de formato y validación
        /// <summary>
        /// Locks (true) or unlocks (false) the listed data-entry controls in one call; Consultar
        /// uses true and editing uses false. An exception while setting any of them is swallowed,
        /// so callers never see a failure and some controls may be left unchanged.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                teNombre.ReadOnly = value;
                teNumero.ReadOnly = value;
                slePropietario.ReadOnly = value;
                sleCiudad.ReadOnly = value;
                teWEB.ReadOnly = value;
                teCUIG.ReadOnly = value;
                teCUIT.ReadOnly = value;
                teRENSPA.ReadOnly = value;
                sleELLADEX.ReadOnly = value;
                teCP.ReadOnly = value;
                teNroMovil.ReadOnly = value;
                teDireccion.ReadOnly = value;
                teHasAlquiladas.ReadOnly = value;
                teHasPropias.ReadOnly = value;
                teTelefono.ReadOnly = value;
                sleProvincia.ReadOnly = value;
                teEmail.ReadOnly = value;
                meNotas.ReadOnly = value;
                cheActivo.ReadOnly = value;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The verb is stored before the ribbon is updated, so later checks on
        /// verboActualDelFormulario already see the new state. Consultar offers open-new,
        /// open-modify and delete. Crear offers only save-new. Modificar offers save-changes and
        /// delete. The indicators group and lots tab are on in Consultar and Modificar and off in
        /// Crear; the extra-contact button is enabled only in Modificar. A verb outside these three
        /// changes only the stored field.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;

            switch (nuevoEstado)
            {
                case Verbo.Consultar:

                    bbiAbrirNuevo.Visibility = BarItemVisibility.Always;
                    bbiAbrirModificar.Visibility = BarItemVisibility.Always;
                    bbiGuardarNuevo.Visibility = BarItemVisibility.Never;
                    bbiGuardarCambios.Visibility = BarItemVisibility.Never;
                    bbiEliminar.Visibility = BarItemVisibility.Always;
                    bbNuevoSalir.Visibility = BarItemVisibility.Always;

                    rpgIndicadores.Visible = true;
                    sbMasContacto.Enabled = false;
                    tbLotes.Enabled = true;
                    break;

                case Verbo.Crear:
                    bbiAbrirNuevo.Visibility = BarItemVisibility.Always;
                    bbiAbrirModificar.Visibility = BarItemVisibility.Never;
                    bbiGuardarNuevo.Visibility = BarItemVisibility.Always;
                    bbiGuardarCambios.Visibility = BarItemVisibility.Never;
                    bbiEliminar.Visibility = BarItemVisibility.Never;
                    bbNuevoSalir.Visibility = BarItemVisibility.Always;

                    rpgIndicadores.Visible = false;
                    sbMasContacto.Enabled = false;
                    tbLotes.Enabled = false;
                    break;

                case Verbo.Modificar:
                    bbiAbrirNuevo.Visibility = BarItemVisibility.Always;
                    bbiAbrirModificar.Visibility = BarItemVisibility.Never;
                    bbiGuardarNuevo.Visibility = BarItemVisibility.Never;
                    bbiGuardarCambios.Visibility = BarItemVisibility.Always;
                    bbiEliminar.Visibility = BarItemVisibility.Always;
                    bbNuevoSalir.Visibility = BarItemVisibility.Always;

                    rpgIndicadores.Visible = true;
                    sbMasContacto.Enabled = true;
                    tbLotes.Enabled = true;
                    break;
            }

        }

        /// <summary>
        /// Replaces whatever entidadPrincipal held with a blank Establecimiento, dropping the
        /// previous reference.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new Establecimiento();
        }

        /// <summary>
        /// Checks the three mandatory fields: name, number and owner. Each check sets or clears its
        /// own control's error text instead of stopping at the first failure, so one pass flags
        /// every missing field. Example: Nombre filled, Numero "0" and PropietarioId null put
        /// errors on teNumero and slePropietario and return false.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            bool valido = true;
            //traigo ViewModel (VM) y me fijo si están todos los datos validados en el control error provider
            //Que al ser validados en lostfocus podemos confiar de estos datos
            VMUnico vm = ObtenerVM();

            //Establecimiento con número y nombre
            if (vm.Nombre == null)
            {
                dxErrorProvider.SetError(teNombre, resxOwn.GetString("RequeridoNombre"));
                valido = false;
            }
            else
            {
                dxErrorProvider.SetError(teNombre, "");
            }

            // Numero is held as text. A value that parses to zero, such as "0" or "00", counts as
            // missing. Non-numeric text makes int.Parse throw, and the exception reaches the catch
            // in LogicaBotonCrearYModificarEntidad.
            if (vm.Numero == null || int.Parse(vm.Numero) == 0)
            {
                dxErrorProvider.SetError(teNumero, resxOwn.GetString("RequeridoNumero"));
                valido = false;
            }
            else
            {
                dxErrorProvider.SetError(teNumero, "");
            }

            // A null, zero or negative owner id means no owner was picked in the lookup.
            if (vm.PropietarioId == null || vm.PropietarioId <= 0)
            {
                dxErrorProvider.SetError(slePropietario, resxOwn.GetString("RequeridoPropietario"));
                valido = false;
            }
            else
            {
                dxErrorProvider.SetError(slePropietario, "");
            }

            return valido;
        }

        /// <summary>
        /// Runs the format and uniqueness checks that follow the required checks: the e-mail
        /// pattern, and that no other establishment already uses the mobile number. The result is
        /// false if either check fails.
        /// </summary>
        private bool EstanTodosLosDatosValidos()
        {
            bool valido = true;
            //traigo ViewModel (VM) y me fijo si están todos los datos validados en el control error provider
            //Que al ser validados en lostfocus podemos confiar de estos datos
            VMUnico vm = ObtenerVM();

            //Email tiene que ser válido
            var regex = new System.Text.RegularExpressions.Regex(@"^(?!\.)(""([^""\r\\]|\\[""\r\\])*""|([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\.)\.)*)(?<!\.)@[a-z0-9][\w\.-]*[a-z0-9]\.[a-z][a-z\.]*[a-z]$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            // E-mail is optional. A null value skips the pattern and clears the error, while any
            // non-null text must match the case-insensitive pattern built above.
            if (vm.Email != null && !regex.IsMatch(vm.Email))
            {
                dxErrorProvider.SetError(teEmail, resxOwn.GetString("ValidoEmail"));
                valido = false;
            }
            else
            {
                dxErrorProvider.SetError(teEmail, "");
            }

            // Only a positive mobile number is looked up. A short-lived context finds the first
            // establishment with that IdMovil. A match is a conflict only when its id differs from
            // entidadPrincipal's, so re-saving a record that already owns the number passes.
            if(vm.NroMovil != null && vm.NroMovil > 0) {
                using (CDatos.Model datos = new CDatos.Model()) {
                    //se obtiene el primer registro que tenga el n° movil que ingreso el usuario
                    Establecimiento establecimientoInv = datos.Establecimientos.FirstOrDefault(x => x.IdMovil == vm.NroMovil);
                    //si se encontró y no soy yo que tengo asignado actualmente ese numero me arroja error
                    if (establecimientoInv != null && establecimientoInv.EstablecimientoId != entidadPrincipal.EstablecimientoId) { 
                        dxErrorProvider.SetError(teNroMovil, "El Nro Móvil asignado ya existe en otro establecimiento...");
                        valido = false;
                    }
                }
            }

            return valido;
        }

        /// <summary>
        /// Returns true when NEstablecimiento.ColisionNumero reports a clash for the view model's
        /// number and id, and sets or clears teNumero's error to match. Because of the &amp;&amp;
        /// in the caller, this database check runs only after the required and format checks pass.
        /// </summary>
        private bool HayColision()
        {
            bool hayColision = false;

            //traigo ViewModel (VM) y me fijo si están todos los datos validados en el control error provider
            //Que al ser validados en lostfocus podemos confiar de estos datos
            VMUnico vm = ObtenerVM();

            NEstablecimiento nEstablecimiento = new NEstablecimiento();
            if (nEstablecimiento.ColisionNumero(vm.Numero, vm.EstablecimientoId))
            {
                hayColision = true;
                dxErrorProvider.SetError(teNumero, resxOwn.GetString("ColisionNumero"));
            }
            else dxErrorProvider.SetError(teNumero, "");

            return hayColision;
        }

        /// <summary>
        /// Decides whether saving has anything to write, based on the current verb. In Crear, any
        /// filled field counts. In Modificar, any field that differs from entidadPrincipal counts.
        /// Any other verb, or a null view model, gives false.
        /// </summary>
        private bool HayCambios()
        {
            bool cambios = false;

            //traigo ViewModel (VM) y me fijo si están todos los datos validados en el control error provider
            //Que al ser validados en lostfocus podemos confiar de estos datos
            VMUnico vm = ObtenerVM();

            if (vm != null)
            {
                switch ( VerboActualDelFormulario ) {
                    case Verbo.Crear:
                        // A new record counts as changed when any field is non-null or either
                        // hectare figure is positive. Example: typing only in Notas gives true,
                        // while hectares left at 0 with nothing else filled gives false.
                        if (vm.Nombre != null ||
                            vm.Numero != null ||
                            vm.PropietarioId != null ||
                            vm.Web != null ||
                            vm.CUIT != null ||
                            vm.CUIG != null ||
                            vm.RENSPA != null ||
                            vm.OficinaElladexId != null ||
                            vm.Direccion != null ||
                            vm.CiudadId != null ||
                            vm.haPropias > 0 ||
                            vm.haAlquiladas > 0 ||
                            vm.Telefono != null ||
                            vm.Email != null ||
                            vm.CP != null ||
                            vm.NroMovil != null ||
                            vm.Notas != null)
                        {
                            cambios = true;
                        }
                        break;
                    case Verbo.Modificar:
                        if (entidadPrincipal != null && vm != null)
                        {
                            // A single differing field is enough to set cambios. Activo and
                            // EsGuachera are compared here but not in the Crear test, and the
                            // entity's IdMovil is compared with the view model's NroMovil.
                            if (entidadPrincipal.Nombre != vm.Nombre ||
                            entidadPrincipal.Numero != vm.Numero ||
                            entidadPrincipal.PropietarioId != vm.PropietarioId ||
                            entidadPrincipal.CUIG != vm.CUIG ||
                            entidadPrincipal.CUIT != vm.CUIT ||
                            entidadPrincipal.RENSPA != vm.RENSPA ||
                            entidadPrincipal.Web != vm.Web ||
                            entidadPrincipal.IdMovil != vm.NroMovil ||
                            entidadPrincipal.OficinaElladexId != vm.OficinaElladexId ||
                            entidadPrincipal.Direccion != vm.Direccion ||
                            entidadPrincipal.CiudadId != vm.CiudadId ||
                            entidadPrincipal.haPropias != vm.haPropias ||
                            entidadPrincipal.haAlquiladas != vm.haAlquiladas ||
                            entidadPrincipal.Telefono != vm.Telefono ||
                            entidadPrincipal.Email != vm.Email ||
                            entidadPrincipal.CP != vm.CP ||
                            entidadPrincipal.Notas != vm.Notas ||
                            entidadPrincipal.Activo != vm.Activo ||
                            entidadPrincipal.EsGuachera != vm.EsGuachera)
                            
                            cambios = true;
                        }
                        break;
                }
                return cambios;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region MetodosPrivadosBotones

        /// <summary>
        /// Ribbon handler that starts a new record through AbrirNuevo.
        /// </summary>
        private void bbiAbrirNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AbrirNuevo();
        }

        /// <summary>
        /// LogicaBotonCerrar(false) runs first, and the form is reset only when it returns true.
        /// Clearing the controls and nulling entidadPrincipal comes before PrepararFormulario
        /// receives it by ref in Crear mode. BuscarNumeracion runs last, once the form is already
        /// in Crear state.
        /// </summary>
        private void AbrirNuevo()
        {
            bool botonValido = LogicaBotonCerrar(false);

            if (botonValido)
            {
                LimpiarControles();
                entidadPrincipal = null;
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal, null);
                BuscarNumeracion();
            }
        }

        /// <summary>
        /// Ribbon handler that delegates to LogicaBotonEliminar.
        /// </summary>
        private void bbiEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LogicaBotonEliminar();
        }

        /// <summary>
        /// Deletion is offered only for a loaded record (Modificar or Consultar); in Crear nothing
        /// happens. After a Yes answer, a record reported in use by
        /// Validaciones.EstablecimientoEnUso is refused with a message. seCierra becomes true only
        /// when EliminarEntidad succeeds, and only then does the form close.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            bool seCierra = false;
            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                //Advertimos y preguntamos si está seguro
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (resultado == DialogResult.Yes)
                {
                    bool Entidad_en_uso = Validaciones.EstablecimientoEnUso(entidadPrincipal.EstablecimientoId);
                    if (!Entidad_en_uso)
                    {
                        //Eliminamos la entidad en el motor de BD
                        if (!EliminarEntidad())
                        {
                            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
                        }
                        else
                        {
                            //El proceso borró la entidad con éxito
                            seCierra = true;
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("NoSePuedeEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
                    }
                }
            }
            //Verificamos si debemos cerrar el formulario
            if (seCierra)
            {
                //Hicimos algo en BD y el usuario lo sabe, pero no queremos que siga ingresando datos
                CerrarFormulario();
            }
        }

        /// <summary>
        /// Loads the row again in a fresh context by entidadPrincipal's id. If no row matches,
        /// nothing is deleted, entidadPrincipal is kept and the result is still true. Any
        /// exception, including one from the transaction, returns false.
        /// </summary>
        private bool EliminarEntidad()
        {
            try
            {
                bool resultado = true;
                using (CDatos.Model datos = new CDatos.Model())
                {
                    //Entidad principal
                    Establecimiento EntidadParaEliminar = datos.Establecimientos.Where(mr => mr.EstablecimientoId == entidadPrincipal.EstablecimientoId).FirstOrDefault();

                    if (EntidadParaEliminar != null)
                    {
                        // Contacts and then parameters of the establishment are removed and saved
                        // before the establishment row itself, so child rows are gone before the
                        // parent delete. If any SaveChanges throws, Commit is never reached and
                        // disposing the transaction rolls everything back.
                        using (var dbContextTransaction = datos.Database.BeginTransaction())
                        {
                            //Primero ACCEDEMOS al BD para obtener los datos necesarios
                            List<ContactoEstablecimiento> contactos = datos.ContactosEstablecimiento.Where(c => c.EstablecimientoId == EntidadParaEliminar.EstablecimientoId).ToList();
                            datos.ContactosEstablecimiento.RemoveRange(contactos);
                            datos.SaveChanges();
                            List<Parametro> parametros = datos.Parametros.Where(x => x.EstablecimientoId == EntidadParaEliminar.EstablecimientoId).ToList();
                            datos.Parametros.RemoveRange(parametros);
                            datos.SaveChanges();
                            datos.Contactos = null;
                            // All steps run in one transaction, which is committed only after the
                            // establishment itself has been deleted.
                            datos.Establecimientos.Remove(EntidadParaEliminar);
                            datos.SaveChanges();
                            dbContextTransaction.Commit();
                        }


                        // The log line reads entidadPrincipal before it is cleared below. If the
                        // deleted record was the working establishment, RepositorioParametros
                        // drops it so nothing keeps pointing at a removed row.
                        Trace.TraceInformation("Establecimiento Borrado... " + entidadPrincipal.Nombre + System.DateTime.Now.ToString() + " Usuario: " +  RepositorioParametros.UsuarioActual.Login);
                        
                        //si había un establecimiento que se tomo como principal, lo vacio
                        if (RepositorioParametros.EstablecimientoActual != null && RepositorioParametros.EstablecimientoActual.EstablecimientoId ==  entidadPrincipal.EstablecimientoId) RepositorioParametros.EstablecimientoActual = null;
                        // entidadPrincipal is cleared only when a row was actually found and
                        // deleted.
                        entidadPrincipal = null;

                    }
                }
                return resultado;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Editing can start only from Consultar. In any other state an "action not allowed"
        /// message is shown and the state is left unchanged.
        /// </summary>
        private void bbiAbrirModificar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                EstablecerFoco();
                AbrirModificar();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
            }
        }

        /// <summary>
        /// Unlocks the controls before PrepararFormulario switches the form to Modificar with the
        /// current entidadPrincipal.
        /// </summary>
        private void AbrirModificar()
        {
            bool botonValido = LogicaBotonCerrar(false);
            EstablecerControlesEnSoloLectura(false);
            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal, null);
        }

        /// <summary>
        /// Save-changes is accepted only in Modificar. It shares the save flow with save-new.
        /// </summary>
        private void bbiGuardarCambios_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
            }
        }

        /// <summary>
        /// Save-new is accepted only in Crear, so a record already saved cannot be inserted twice
        /// through this button.
        /// </summary>
        private void bbiGuardarNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
            }
        }

        /// <summary>
        /// Central save flow. The &amp;&amp; short-circuits, so the format check and the collision
        /// query run only after all required fields are present. Example: with Nombre empty, an
        /// invalid e-mail is not flagged yet. Any exception, such as a non-numeric Numero, ends in
        /// the catch, which shows ErrorAlIntentarGuardar.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())
                {
                    // With nothing changed, no write happens; the else branch below only locks the
                    // controls and returns to Consultar.
                    if (HayCambios())
                    {
                        switch (verboActualDelFormulario)
                        {
                            // A failed insert shows its message and returns early, leaving the
                            // form in Crear so the user can retry.
                            case Verbo.Crear:
                                if (!GuardarEntidad())
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
                                    return;
                                }
                                break;


                            // A failed update returns early the same way, keeping the form in
                            // Modificar.
                            case Verbo.Modificar:

                                if (!ModificarEntidad())
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
                                    return;
                                }
                                break;
                        }
                        //Si pasamos acá es por que la BD se escribió sin problema
                        //Si guardamos estamos creando
                        if (verboActualDelFormulario == Verbo.Crear)
                        {
                            //Libero los datos del formulario que quedaron en cache
                            GestorDeEntidadesEnUso.LiberarRecursosDeFormulario(this);
                            //Registramos la nueva entidad en uso
                            RegistrarEntidadesEnUso();

                            // After an insert the form moves to Modificar, so a later save updates
                            // the same row instead of inserting again.
                            // CrearParametrosEstablecimiento needs the id assigned by the insert,
                            // so it must follow GuardarEntidad.
                            CambiarEstado(Verbo.Modificar);
                            //Crea y asigna los parámetros del establecimiento
                            RepositorioParametros.CrearParametrosEstablecimiento(entidadPrincipal.EstablecimientoId);
                            EstablecerFoco();
                            //Modifica el titulo
                            ConfigurarTituloDeFormulario();

                            // Reloads the shared establishment list so it includes the new record.
                            // Proxy creation is off, so the list holds plain entities that can
                            // still be used after this context is disposed.
                            using (CDatos.Model datos = new CDatos.Model())
                            {
                                datos.Configuration.ProxyCreationEnabled = false;
                                RepositorioParametros.Establecimientos = datos.Establecimientos.ToList();
                            }

                            //Sugerimos como principal
                            if (entidadPrincipal != null)
                            {
                                // Offers the new record as working establishment. If another one
                                // is current and the user agrees, the parameters are reloaded, the
                                // active-animal cache is cleared and the caption is updated. If it
                                // is already current, only the caption is refreshed. If none is
                                // set, agreeing sets it, updates the caption and loads its
                                // parameters.
                                if (RepositorioParametros.EstablecimientoActual != null)
                                {
                                    if (entidadPrincipal.EstablecimientoId != RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                    {
                                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                        DialogResult resultadoDeseaCambiar = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaCambiarEstablecimiento"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                                        if (resultadoDeseaCambiar == DialogResult.Yes)
                                        {
                                            RepositorioParametros.EstablecimientoActual = entidadPrincipal;
                                            if (RepositorioParametros.EstablecimientoActual != null)
                                            {
                                                RepositorioParametros.CargarParametrosEstablecimientoActual();
                                                AnimalCache.ClearCacheAnimalesActivos();
                                                CPrimario.MainForm.bsiEstablecimientoActual.Caption = "Establecimiento de Trabajo: " + RepositorioParametros.EstablecimientoActual.Nombre;
                                            }
                                        }
                                    }
                                    else CPrimario.MainForm.bsiEstablecimientoActual.Caption = "Establecimiento de Trabajo: " + entidadPrincipal.Nombre;
                                }
                                else
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                    DialogResult resultadoDeseaCambiar = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaCambiarEstablecimiento"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                                    if (resultadoDeseaCambiar == DialogResult.Yes)
                                    {
                                        RepositorioParametros.EstablecimientoActual = entidadPrincipal;

                                        if (RepositorioParametros.EstablecimientoActual != null)
                                        {
                                            CPrimario.MainForm.bsiEstablecimientoActual.Caption = "Establecimiento de Trabajo: " + RepositorioParametros.EstablecimientoActual.Nombre;
                                            RepositorioParametros.CargarParametrosEstablecimientoActual();
                                        }
                                    }
                                }
                            }

                            // These match what CambiarEstado(Verbo.Modificar) already set above.
                            rpgIndicadores.Visible = true;
                            sbMasContacto.Enabled = true;
                            tbLotes.Enabled = true;
                        }
                        else
                        {
                            //Estamos modificando
                            CambiarEstado(Verbo.Consultar);
                            // Reloads the form in Consultar mode from the saved entidadPrincipal,
                            // passed by ref.
                            PrepararFormulario(Verbo.Consultar, ref entidadPrincipal, null);
                            EstablecerFoco();

                            //Modifica el titulo
                            ConfigurarTituloDeFormulario();

                            // These run after CambiarEstado(Verbo.Consultar), so they override it:
                            // after an edit, the indicators stay hidden and the contact button and
                            // lots tab stay disabled.
                            rpgIndicadores.Visible = false;
                            sbMasContacto.Enabled = false;
                            tbLotes.Enabled = false;
                        }
                    }
                    else
                    {
                        //No hubo cambios, volvemos a consultar
                        EstablecerControlesEnSoloLectura(true);
                        // Returns to Consultar after the controls are locked, with no database
                        // access.
                        CambiarEstado(Verbo.Consultar);
                        ConfigurarTituloDeFormulario();
                    }
                }
                else
                {
                    // One general message covers every failed check; the error marks left on the
                    // controls show which fields failed.
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, DefaultBoolean.True);
                    return;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, DefaultBoolean.True);
            }

        }

        /// <summary>
        /// Copies the view model into entidadPrincipal, zeroes all activity counters and inserts
        /// the record in its own transaction. The inner catch rolls back and returns false. The
        /// outer catch returns false for failures outside that transaction, such as in
        /// TransferirDatosDeVMAEntidad or while creating the context.
        /// </summary>
        private bool GuardarEntidad()
        {
            try
            {
                bool resultado = true;

                //Obtengo el viewModel y lo transfiero a la entidadPrincipal
                TransferirDatosDeVMAEntidad();

                using (CDatos.Model datos = new CDatos.Model())
                {
                    using (var dbContextTransaction = datos.Database.BeginTransaction())
                    {
                        try
                        {
                            // A new establishment starts with every animal counter at zero,
                            // whatever TransferirDatosDeVMAEntidad left in them.
                            entidadPrincipal.CantidadHembrasActivas = 0;
                            entidadPrincipal.CantidadMachosActivos = 0;
                            entidadPrincipal.CantidadTernerosActivos = 0;
                            entidadPrincipal.CantidadTorosActivos = 0;
                            entidadPrincipal.CantidadNovillosActivos = 0;
                            entidadPrincipal.CantidadMEJActivos = 0;
                            entidadPrincipal.CantidadPreniadasActivas = 0;
                            entidadPrincipal.CantidadVaciasActivas = 0;
                            entidadPrincipal.CantidadTernerasActivas = 0;
                            entidadPrincipal.CantidadVaquillonasActivas = 0;
                            entidadPrincipal.CantidadVacas1PartoActivas = 0;
                            entidadPrincipal.CantidadVacasM1PartoActivas = 0;
                            entidadPrincipal.CantidadPerdonadasActivas = 0;
                            datos.Establecimientos.Add(entidadPrincipal);
                            datos.SaveChanges();
                            dbContextTransaction.Commit();
                            Trace.TraceInformation("Estblecimiento Guardado... " + entidadPrincipal.Nombre + System.DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                            // Reads the key that the insert gave entidadPrincipal, so the form
                            // holds the new record's id from here on.
                            this.idEntidadPrincipal = entidadPrincipal.EstablecimientoId;

                            datos.Establecimientos
                                .Include(b => b.Contactos)
                                .Include(p => p.Hembras)
                                .Include(p => p.Machos)
                                .Include(p => p.Toros)
                                .Where(b => b.EstablecimientoId == entidadPrincipal.EstablecimientoId).First();
                        }
                        catch (Exception exc)
                        {
                            dbContextTransaction.Rollback();
                            resultado = false;
                        }
                    }
                }
                return resultado;
            }
            catch (Exception e)
            {
                return false;
            }
        }


        #endregion
    }
}
