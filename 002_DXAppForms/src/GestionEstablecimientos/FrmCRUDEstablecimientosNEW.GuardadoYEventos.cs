/*
 * Saves and handles events for the establishment edit form. A save reads the controls into a
 * VMUnico with ObtenerVM and runs the required, valid and collision checks. If HayCambios reports
 * changes, TransferirDatosDeVMAEntidad copies the VM onto entidadPrincipal. GuardarEntidad then
 * inserts it, or ModificarEntidad updates it, each in its own short-lived context and transaction.
 * After a save, the form refreshes the shared lists in RepositorioParametros and may make the
 * saved establishment the working one. The handlers manage lookup clearing, owner creation, the
 * map, the PDF and print reports, contact viewing, indicator refresh, mobile group links and the
 * close check.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CDatos;
using Negocio.Clases;
using CriarUpdater;
using CDatos.DataModel;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using System.Diagnostics;
using System.Data.Entity;
using DevExpress.XtraReports.UI;
using DevExpress.LookAndFeel;
using DXApp.Forms.Movil.Configurar;
using DXApp.Forms.GestionPropietarios;

namespace DXApp.Forms.GestionEstablecimientos
{
    public partial class FrmCRUDEstablecimientosNEW : DevExpress.XtraBars.TabForm
    {
        #region Métodos privados

        /// <summary>
        /// Lógica del botón guardar o modificar entidad.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            // Any exception from here on ends in the generic catch below. This includes a number
            // parse in ObtenerVM or a failure in the post-save refresh.
            try
            {
                // Crear el VM de la entidad del formulario
                var vm = this.ObtenerVM();

                // Verificar que todos los obligatorios estén con datos
                if (this.EstanTodosLosDatosRequeridos(vm) && this.EstanTodosLosDatosValidos(vm) && !this.HayColision(vm))
                {
                    // Verificar si hay cambios en relación a lo que ya tenía la entidad
                    if (this.HayCambios(vm))
                    {
                        // Actualizar la entidad desde el VM
                        this.TransferirDatosDeVMAEntidad(vm);

                        /// Guardar. Dependiendo del estado actual del formulario, se guarda de una manera y se actualiza de otra.
                        switch (this.verboActualDelFormulario)
                        {
                            // If the insert fails, the method returns before any state change, so
                            // the form stays in Crear and the user can press save again.
                            case Verbo.Crear: { if (!this.GuardarEntidad()) { XtraMessageBox.SmartTextWrap = true; XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); return; } break; }
                            // If the update fails, the method returns early the same way, and the
                            // form stays in Modificar with the edited values still in
                            // entidadPrincipal.
                            case Verbo.Modificar: { if (!this.ModificarEntidad()) { XtraMessageBox.SmartTextWrap = true; XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error); return; } break; }
                        }
                        // Controlar, si es una nueva consulta, y ya se guardó perfectamente, cambiar el botón guardar por el de modificar, y poner el estado del formulario a ModificarEntidad.

                        if (this.verboActualDelFormulario == Verbo.Crear)
                        {
                            // After the first successful insert the form moves to Modificar, so a
                            // later save goes through ModificarEntidad and does not add a second
                            // row. The parameter rows are created with the id that GuardarEntidad
                            // read back after SaveChanges.
                            this.CambiarEstado(Verbo.Modificar);
                            // Creo los Parámetros del Nuevo Establecimiento
                            RepositorioParametros.CrearParametrosEstablecimiento(this.entidadPrincipal.EstablecimientoId);

                            this.ConfigurarTituloDeFormulario();
                            // Recargo Establecimientos
                            using (Model cdpModel = ConexionActual.CrearDbContext())
                            {
                                // Proxy creation is off, so the cached list holds plain entity
                                // objects that are still usable after this context is disposed at
                                // the end of the using block.
                                cdpModel.Configuration.ProxyCreationEnabled = false;
                                // The shared establishment list is replaced with a fresh read, so
                                // the newly inserted establishment shows up in other screens that
                                // read RepositorioParametros.Establecimientos.
                                RepositorioParametros.Establecimientos = cdpModel.Establecimientos.ToList();
                            }
                            if (entidadPrincipal != null)
                            {
                                if (RepositorioParametros.EstablecimientoActual != null)
                                {
                                    // The user is asked only when the saved establishment is not
                                    // already the working one. If the ids match, nothing changes.
                                    if (entidadPrincipal.EstablecimientoId != RepositorioParametros.EstablecimientoActual.EstablecimientoId)
                                    {
                                        XtraMessageBox.SmartTextWrap = true;
                                        DialogResult resultado = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaCambiarEstablecimiento"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                        if (resultado == DialogResult.Yes)
                                        {
                                            // On Yes, the new establishment becomes the working
                                            // one. Its parameters are loaded, the active-animal
                                            // cache is cleared and the main window's status
                                            // caption shows its name.
                                            RepositorioParametros.EstablecimientoActual = entidadPrincipal;
                                            if (RepositorioParametros.EstablecimientoActual != null)
                                            {
                                                RepositorioParametros.CargarParametrosEstablecimientoActual();
                                                AnimalCache.ClearCacheAnimalesActivos();
                                                CPrimario.MainForm.bsiEstablecimientoActual.Caption = "Establecimiento de Trabajo: " + RepositorioParametros.EstablecimientoActual.Nombre;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // When no working establishment is set yet, the user gets the
                                    // same question. A Yes sets it, updates the caption and loads
                                    // its parameters.
                                    XtraMessageBox.SmartTextWrap = true;
                                    DialogResult resultado = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaCambiarEstablecimiento"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    if (resultado == DialogResult.Yes)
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
                            // The add-contact button is enabled only here, once the establishment
                            // has been inserted and has a key that contacts can refer to.
                            sbMasContacto.Enabled = true;
                        }
                        else
                        {
                            // Recargo Establecimientos
                            using (Model cdpModel = ConexionActual.CrearDbContext())
                            {
                                // An update also refreshes the shared establishment list, so other
                                // screens see the edited values.
                                cdpModel.Configuration.ProxyCreationEnabled = false;
                                RepositorioParametros.Establecimientos = cdpModel.Establecimientos.ToList();
                            }

                            // After a successful update, the controls lock and the form returns to
                            // Consultar.
                            this.EstablecerControlesEnSoloLectura(true);
                            this.CambiarEstado(Verbo.Consultar);

                            this.ConfigurarTituloDeFormulario();
                        }
                    }
                    else
                    {
                        // No differences from the stored entity means no database write. The form
                        // just returns to read-only Consultar.
                        this.EstablecerControlesEnSoloLectura(true);
                        this.CambiarEstado(Verbo.Consultar);

                        this.ConfigurarTituloDeFormulario();
                    }
                }
                else
                {
                    // The three checks short-circuit from left to right, so HayColision runs only
                    // when the data is complete and valid. Any failure shows this one combined
                    // message.
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }
            catch (Exception)
            {
                // The catch shows the save error even in Modificar, and the form state is left as
                // it was.
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }

        /// <summary>
        /// Inserts entidadPrincipal through a new context inside an explicit transaction. It
        /// returns true after the commit and false on any exception. The inner catch rolls back,
        /// and the outer catch covers failures while creating the context or starting the
        /// transaction.
        /// </summary>
        private bool GuardarEntidad()
        {
            try
            {
                bool resultado = true;

                using (Model cdpModel = ConexionActual.CrearDbContext())
                using (var transaccion = cdpModel.Database.BeginTransaction())
                {
                    try
                    {
                        // A new establishment always starts with every animal counter at zero,
                        // whatever the entity held before the insert.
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
                        cdpModel.Establecimientos.Add(entidadPrincipal);

                        // SaveChanges runs inside the transaction, and the insert is permanent
                        // only after Commit on the next line.
                        cdpModel.SaveChanges();
                        transaccion.Commit();
                        Trace.TraceInformation("Estblecimiento Guardado... " + entidadPrincipal.Nombre + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                        // Records the new row's key in idEntidadPrincipal, read from the entity
                        // after SaveChanges, so later steps work with the stored id.
                        idEntidadPrincipal = entidadPrincipal.EstablecimientoId;

                        cdpModel.Establecimientos.Include(b => b.Contactos).Include(p => p.Hembras).Include(p => p.Machos).Include(p => p.Toros).Where(b => b.EstablecimientoId == entidadPrincipal.EstablecimientoId).First();
                    }
                    catch (Exception)
                    {
                        // Any failure in the insert, commit or trace line rolls back and reports
                        // false. The caller then shows ErrorAlIntentarGuardar.
                        resultado = false;
                        transaccion.Rollback();
                    }
                    return resultado;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Updates the detached entidadPrincipal. It attaches the entity to a fresh context, marks
        /// it Modified and saves inside a transaction, with the same true/false result rules as
        /// GuardarEntidad.
        /// </summary>
        private bool ModificarEntidad()
        {
            try
            {
                bool resultado = true;

                using (Model cdpModel = ConexionActual.CrearDbContext())
                using (var transaccion = cdpModel.Database.BeginTransaction())
                {
                    try
                    {
                        // The navigation references are cleared before Attach, so EF does not
                        // attach the related city and owner objects along with the establishment.
                        // The relationship is carried by the CiudadId and PropietarioId values
                        // copied from the VM.
                        this.entidadPrincipal.Ciudad = null;
                        this.entidadPrincipal.Propietario = null;
                        cdpModel.Establecimientos.Attach(this.entidadPrincipal);
                        // Marking the whole entry Modified makes the UPDATE write every scalar
                        // column from the in-memory entity, not only the ones the user edited.
                        cdpModel.Entry(this.entidadPrincipal).State = EntityState.Modified;

                        cdpModel.SaveChanges();
                        transaccion.Commit();
                        Trace.TraceInformation("Establecimiento Modificado... " + entidadPrincipal.Nombre + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                        cdpModel.Establecimientos.Include(b => b.Ciudad).Where(b => b.EstablecimientoId == entidadPrincipal.EstablecimientoId).First();
                    }
                    catch (Exception)
                    {
                        // On failure the transaction is rolled back and false is returned, so
                        // nothing from this attempt is stored.
                        resultado = false;
                        transaccion.Rollback();
                    }
                    return resultado;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Disposing the form closes it. LogicaBotonCerrar calls this only after the
        /// discard-changes check allows it.
        /// </summary>
        private void CerrarFormulario()
        {
            this.Dispose();
        }
        #endregion Métodos Privados

        #region Eventos Privados

        /// <summary>
        /// Builds a snapshot of the controls. Text fields are trimmed, and an empty result becomes
        /// null; for example "  " becomes null and " Sur " becomes "Sur". HayCambios and the
        /// validation checks compare this snapshot against the entity.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            VMUnico vm = new VMUnico();

            vm.Nombre = string.IsNullOrEmpty(this.teNombre.Text.Trim()) ? null : this.teNombre.Text.Trim();
            vm.Numero = string.IsNullOrEmpty(this.teNumero.Text.Trim()) ? null : this.teNumero.Text.Trim();

            // A lookup with no selection (EditValue null or "") gives a null id. Otherwise the
            // value is parsed as an int, so an EditValue of 12 becomes 12. A non-numeric value
            // throws FormatException.
            if (this.slePropietario.EditValue != null && this.slePropietario.EditValue.ToString() != "")
                vm.PropietarioId = Int32.Parse(this.slePropietario.EditValue.ToString());
            else
                vm.PropietarioId = null;

            vm.CUIG = string.IsNullOrEmpty(this.teCUIG.Text.Trim()) ? null : this.teCUIG.Text.Trim();
            vm.CUIT = string.IsNullOrEmpty(this.teCUIT.Text.Trim()) ? null : this.teCUIT.Text.Trim();
            vm.RENSPA = string.IsNullOrEmpty(this.teRENSPA.Text.Trim()) ? null : this.teRENSPA.Text.Trim();

            vm.Web = string.IsNullOrEmpty(this.teWEB.Text.Trim()) ? null : this.teWEB.Text.Trim();
            vm.Direccion = string.IsNullOrEmpty(this.teDireccion.Text.Trim()) ? null : this.teDireccion.Text.Trim();

            if (this.sleCiudad.EditValue != null && this.sleCiudad.EditValue.ToString() != "")
                vm.CiudadId = Int32.Parse(this.sleCiudad.EditValue.ToString());
            else
                vm.CiudadId = null;

            // The province id follows the same rule as the city: a null id when empty, otherwise
            // Int32.Parse of the edit value.
            if (this.sleProvincia.EditValue != null && this.sleProvincia.EditValue.ToString() != "")
                vm.ProvinciaId = Int32.Parse(this.sleProvincia.EditValue.ToString());
            else
                vm.ProvinciaId = null;

            // Empty hectare text becomes 0. Other text goes through float.Parse with the current
            // culture, so under a comma-decimal culture "12,5" gives 12.5, and non-numeric text
            // throws.
            if (teHasPropias.Text.ToString() != "")
                vm.haPropias = float.Parse(this.teHasPropias.Text.Trim());
            else
                vm.haPropias = 0;

            // Rented hectares follow the same rule: empty gives 0, otherwise a culture-dependent
            // float.Parse.
            if (teHasAlquiladas.Text.ToString() != "")
                vm.haAlquiladas = float.Parse(this.teHasAlquiladas.Text.Trim());
            else
                vm.haAlquiladas = 0;

            vm.Telefono = string.IsNullOrEmpty(this.teTelefono.Text.Trim()) ? null : this.teTelefono.Text.Trim();
            vm.Email = string.IsNullOrEmpty(this.teEmail.Text.Trim()) ? null : this.teEmail.Text.Trim();
            vm.CP = string.IsNullOrEmpty(this.teCP.Text.Trim()) ? null : this.teCP.Text.Trim();
            vm.Notas = string.IsNullOrEmpty(this.meNotas.Text.Trim()) ? null : this.meNotas.Text.Trim();

            // Every save resets UltimaExportacion and stamps the current time, whatever the entity
            // held before. EsGuachera has no control on this form, so the stored value is kept.
            vm.EsGuachera = this.entidadPrincipal != null && this.entidadPrincipal.EsGuachera;
            vm.FechaUltimaActualizacion = DateTime.Now;
            vm.UltimaExportacion = null;
            vm.Activo = cheActivo.IsOn;
            // NroMovil is set only for a positive integer. Empty text, "0" or a negative number
            // leave it unset, and non-numeric text throws in int.Parse.
            if (this.teNroMovil.Text != "")
                if (int.Parse(teNroMovil.Text.ToString()) > 0)
                    vm.NroMovil = int.Parse(teNroMovil.Text);

            // When an entity is loaded, its key is copied, so the VM refers to the same row being
            // edited.
            if (this.entidadPrincipal != null && this.entidadPrincipal.EstablecimientoId != null)
                vm.EstablecimientoId = this.entidadPrincipal.EstablecimientoId;

            // The office id has no control on this form, so the stored value is carried over.
            if (this.entidadPrincipal != null)
                vm.OficinaElladexId = this.entidadPrincipal.OficinaElladexId;

            return vm;
        }
        /// <summary>
        /// Copies every VM field onto entidadPrincipal, which must not be null. NroMovil goes to
        /// IdMovil. The key is then overwritten from IdEntidadPrincipal whenever that property has
        /// a value.
        /// </summary>
        private void TransferirDatosDeVMAEntidad(VMUnico vm)
        {
            entidadPrincipal.Nombre = vm.Nombre;
            entidadPrincipal.Numero = vm.Numero;
            entidadPrincipal.PropietarioId = vm.PropietarioId;
            entidadPrincipal.CUIG = vm.CUIG;
            entidadPrincipal.CUIT = vm.CUIT;
            entidadPrincipal.RENSPA = vm.RENSPA;
            // The office id came from the entity itself in ObtenerVM, so this assignment writes
            // back the stored value.
            entidadPrincipal.OficinaElladexId = vm.OficinaElladexId;
            entidadPrincipal.Web = vm.Web;
            entidadPrincipal.Direccion = vm.Direccion;
            entidadPrincipal.CiudadId = vm.CiudadId;
            entidadPrincipal.ProvinciaId = vm.ProvinciaId;
            entidadPrincipal.haPropias = vm.haPropias;
            entidadPrincipal.haAlquiladas = vm.haAlquiladas;
            entidadPrincipal.CP = vm.CP;
            entidadPrincipal.Email = vm.Email;
            entidadPrincipal.Notas = vm.Notas;
            entidadPrincipal.Telefono = vm.Telefono;
            entidadPrincipal.IdMovil = vm.NroMovil;
            entidadPrincipal.Activo = vm.Activo;
            entidadPrincipal.EsGuachera = vm.EsGuachera;
            entidadPrincipal.FechaUltimaActualizacion = vm.FechaUltimaActualizacion;
            entidadPrincipal.UltimaExportacion = vm.UltimaExportacion;

            if (this.IdEntidadPrincipal.HasValue)
                entidadPrincipal.EstablecimientoId = this.IdEntidadPrincipal.Value;
        }
        /// <summary>
        /// Editing either hectare field recomputes the total through CalcularHaTotales.
        /// </summary>
        private void teHasPropias_EditValueChanged(object sender, EventArgs e)
        {
            CalcularHaTotales();
        }
        private void teHasAlquiladas_EditValueChanged(object sender, EventArgs e)
        {
            CalcularHaTotales();
        }
        /// <summary>
        /// Each time the form is activated, focus moves to the name field, but only while it is
        /// editable; in Consultar the field is read-only.
        /// </summary>
        private void FrmCRUDEstablecimientosNEW_Activated(object sender, EventArgs e)
        {
            if (!this.teNombre.ReadOnly)
                this.teNombre.Focus();
        }
        private void sbMapa_Click(object sender, EventArgs e)
        {
            // If a map form is already open among this form's MDI children, it is brought to the
            // front. Otherwise a new one opens modally with the name, the city text and the
            // Latitud/Longitud values.
            Form existeFormulario = this.MdiChildren.FirstOrDefault(x => x is FrmMapa);
            if (existeFormulario != null)
            {
                existeFormulario.BringToFront();
            }
            else
            {
                FrmMapa FrmMapa = new FrmMapa(teNombre.Text, sleCiudad.Text,Latitud,Longitud);
                FrmMapa.ShowDialog();

            }
        }
        /// <summary>
        /// Asks for confirmation and shows a wait form. It then recalculates this establishment's
        /// animal totals with a synchronous call and awaits the two indicator reloads. On any
        /// exception the wait form is closed before the error message, so the message is not hidden
        /// behind it.
        /// </summary>
        private async void bbiActualizarIndicadores_ElementClick(object sender,NavElementEventArgs e)
        {
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show("Esta operación puede tardar varios minutos ya que se actualizarán todos los animales activos del establecimiento. \n Desea Continuar?. ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {

                SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                try
                {
                    SplashScreenManager.Default.SetWaitFormCaption("Actualizando..." + entidadPrincipal.Nombre);
                    // This call runs synchronously on the UI thread before the first await, so the
                    // form does not respond during this step.
                    Indicadores.ActualizarTotalesAnimalesEstablecimiento(entidadPrincipal.EstablecimientoId);
                    await DataBases.CargarIndicadoresAnimales();
                    await DataBases.CargarIndicadoresEstablecimientos();
                }
                catch (Exception)
                {
                    SplashScreenManager.CloseForm(false);
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show("Error al actualizar los indicadores.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                SplashScreenManager.CloseForm();
            }

        }
        private void bbiExportarPDF_ElementClick(object sender, NavElementEventArgs e)
        {

            // Builds the establishment sheet report from the in-memory entidadPrincipal and opens
            // it in the custom viewer under a name made of "FichaEstablecimiento" plus the
            // establishment name.
            Reportes.ReporteFichaEstablecimiento ficha = new Reportes.ReporteFichaEstablecimiento();
            ficha.Establecimiento = entidadPrincipal;
            Impresion.MostrarVisorPersonalizado(ficha, "FichaEstablecimiento" + entidadPrincipal.Nombre);
        }

        private void sleCiudad_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete closes the popup and clears the selection. e.Handled is set for every key,
            // not only Delete.
            LookUpEdit sle = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
            e.Handled = true;
        }

        private void slePropietario_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            // The button's Tag decides the action. "MAS" opens owner creation, "DELETE" clears the
            // selection and any other tag does nothing.
            string accion = Convert.ToString(e.Button.Tag);
            if (accion == "MAS")
            {
                MasPropietario();
            }
            if (accion == "DELETE")
            {
                slePropietario.EditValue = null;
                slePropietario.Text = null;
            }
        }

        /// <summary>
        /// Opens the owner form in Crear mode as a modal dialog. It then reloads the active owners
        /// into the shared cache and rebinds this lookup sorted by name, so a newly created owner
        /// can be picked. The reload runs whether or not the dialog saved anything.
        /// </summary>
        private void MasPropietario()
        {
            // If an owner form is already open among the MDI children, it is brought forward, and
            // no reload or rebind happens.
            Form existeFormulario = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDPropietario);
            if (existeFormulario != null)
            {
                existeFormulario.BringToFront();
            }
            else
            {
                Propietario PropiedadPrincipal = null;
                FrmCRUDPropietario FrmCRUDPropietario = new FrmCRUDPropietario();
                FrmCRUDPropietario.PrepararFormulario(FrmCRUDPropietario.Verbo.Crear,ref PropiedadPrincipal,null);
                FrmCRUDPropietario.ShowDialog();

                using (Model cdpModel = ConexionActual.CrearDbContext())
                {
                    cdpModel.Configuration.ProxyCreationEnabled = false;
                    RepositorioParametros.Propietarios = cdpModel.Propietarios.Where(m => m.Activo == true).ToList();

                }
                listaPropietarios = Negocio.Clases.RepositorioParametros.Propietarios.OrderBy(x => x.Nombre).ToList();
                BindingSource bs = new BindingSource { DataSource = listaPropietarios };
                this.slePropietario.Properties.DataSource = bs;


            }

        }


        /// <summary>
        /// Returns whether the form may close. It closes the form only when that is allowed and
        /// CerrarFrm is true, so a caller can pass false to ask without closing. Only Crear or
        /// Modificar with pending changes prompts the user; every other case allows closing.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            puedeCerrarFormulario = true;

            // Verificar que el estado actual del formulario sea de Modificar o Crear para poder mostrar la ventana de que si desea guardar los datos.
            if (this.VerboActualDelFormulario == Verbo.Crear || this.VerboActualDelFormulario == Verbo.Modificar)
            {
                // Generar el ViewModel de la entidad de este formulario
                VMUnico vm = this.ObtenerVM();

                // Si el ViewModel indica que hay cambios con respecto a lo que ya tenía la entidad, le pregunto al usuario si desea guardar. En caso contrario, lo dejo cerrar
                if (this.HayCambios(vm))
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult resultado = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    // A No keeps the form open with the edits intact. A Yes discards the pending
                    // changes.
                    if (resultado == DialogResult.No)
                    {
                        puedeCerrarFormulario = false;
                    }
                    else
                    {
                        puedeCerrarFormulario = true;
                    }
                }
            }

            // For example, in Modificar with an edited name and a No answer, this returns false
            // and the form stays open. In Consultar it returns true, and the form is disposed only
            // if CerrarFrm is true.
            if (puedeCerrarFormulario && CerrarFrm)
            {
                this.CerrarFormulario();
            }
            return puedeCerrarFormulario;
        }

        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonCerrar(true);
        }

        private void sleProvincia_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            LookUpEdit sle = (LookUpEdit)sender;
            string accion = Convert.ToString(e.Button.Tag);
            // A "DELETE" button clears both the value and the displayed text of the province
            // lookup.
            if (accion == "DELETE")
            {
                sleProvincia.EditValue = null;
                sleProvincia.Text = null;
            }
        }

        private void sleCiudad_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            LookUpEdit sle = (LookUpEdit)sender;
            string accion = Convert.ToString(e.Button.Tag);
            // A "DELETE" button clears both the value and the displayed text of the city lookup.
            if (accion == "DELETE")
            {
                sleCiudad.EditValue = null;
                sleCiudad.Text = null;
            }
        }

        private void bbiImprimir_ElementClick(object sender, NavElementEventArgs e)
        {
            // Same report as the PDF export, but opened in a print preview dialog through
            // ReportPrintTool.
            Reportes.ReporteFichaEstablecimiento ficha = new Reportes.ReporteFichaEstablecimiento();
            ficha.Establecimiento = entidadPrincipal;
            ReportPrintTool ptReport = new ReportPrintTool(ficha, false);
            ptReport.ShowPreviewDialog();
        }

        private void sbConsultarContacto_Click(object sender, EventArgs e)
        {
            // The focused grid row is stored in the contactoEstablecimiento field. With no focused
            // row it is null and nothing opens.
            contactoEstablecimiento = (ContactoEstablecimiento)(gvResultadosDeBusquedaContacto.GetFocusedRow());
            if (contactoEstablecimiento != null)
            {
                ConsultarRegistroContacto((ContactoEstablecimiento)contactoEstablecimiento);
            }
        }

        private void sleProvincia_KeyUp(object sender, KeyEventArgs e)
        {
            // Same Delete handling as the city lookup: only Delete clears the value, but every key
            // is marked handled.
            LookUpEdit sle = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Respuesta is null when the picker closes without a choice. A link row is inserted only
        /// if none exists for the same group and establishment. For example, picking group 5 twice
        /// for establishment 3 stores one row.
        /// </summary>
        private void sbNuevoGrupo_Click(object sender, EventArgs e)
        {
            FrmGruposMovil FrmGruposMovil = new FrmGruposMovil();
            FrmGruposMovil.ShowDialog();
            var nuevaPlantillaSeleccionada = FrmGruposMovil.Respuesta;

            if (nuevaPlantillaSeleccionada != null)
            {

                using (Model cdpModel = ConexionActual.CrearDbContext())
                {

                    var existe = cdpModel.GrupoMovilEstablecimientos.FirstOrDefault(x=>x.grupo == nuevaPlantillaSeleccionada.GrupoId && x.EstablecimientoId == entidadPrincipal.EstablecimientoId);
                    if (existe == null)
                    {
                        GrupoMovilEstablecimiento grupoMovil = new GrupoMovilEstablecimiento();
                        grupoMovil.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                        grupoMovil.grupo = nuevaPlantillaSeleccionada.GrupoId;
                        cdpModel.GrupoMovilEstablecimientos.Add(grupoMovil);
                        cdpModel.SaveChanges();

                    }

                }

                // The group list is refreshed after any choice, including one that matched an
                // existing link and added nothing.
                this.BuscarGruposMovil();


            }


        }
        #endregion Eventos Privados
    }
}
