/*
 * Runs the edit states of the bull form: it clears and locks the editors, switches the ribbon
 * between consult, genealogy-consult, create and modify modes, and validates, saves and deletes
 * the animal held in entidadPrincipal. A save goes through LogicaBotonCrearYModificarEntidad,
 * which runs the required, validity and uniqueness checks in that order, then HayCambios, then
 * GuardarEntidad or ModificarEntidad, and finally moves the form to Modificar after a create or
 * back to Consultar after a modify. Deletion asks for confirmation, checks
 * Validaciones.TieneEventosAnimal, and then removes the image, the pending actions and the
 * rejections before the animal, all inside one transaction. The shared state is
 * verboActualDelFormulario, entidadPrincipal and idEntidadPrincipal, which these methods read and
 * reset.
 */
using CDatos.DataModel;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionToros
{
    public partial class FrmCRUDToro : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Resets every editor, drops the loaded entity, empties the genealogy and technical-sheet
        /// controls and leaves the editors writable. Callers that need an entity afterwards must
        /// load one, as AbrirNuevo does through PrepararFormulario.
        /// </summary>
        private void LimpiarControles()
        {
            //Dejo todos los controles Limpios
            this.teNombre.Text = "";
            this.teRP.Text = "";
            this.teApodo.Text = "";
            this.teHBA.Text = "";
            this.teHerdBook.Text = "";
            // Race, birth date, father and mother are wiped only when their editor is enabled. A
            // disabled editor keeps whatever value it already shows.
            if (this.sleRaza.Enabled)
            {
                this.sleRaza.EditValue = null;
                this.sleRaza.Text = "";
            }
            if (this.deNacimiento.Enabled)
            {
                this.deNacimiento.Text = "";
                this.deNacimiento.EditValue = null;
            }

            if (this.tePadre.Enabled)
            {
                this.tePadre.EditValue = null;
                this.tePadre.Text = "";
            }
            if (this.teMadre.Enabled)
            {
                this.teMadre.EditValue = null;
                this.teMadre.Text = "";
            }
            this.slePropietario.EditValue = null;
            this.slePropietario.Text = "";
            // After this the change and validity checks have no entity to compare against until a
            // new one is assigned.
            this.entidadPrincipal = null;
            this.peImagen.Image = null;
            //Estos no tienen un valor por defecto.
            this.sleLotes.EditValue = null;
            this.sleLotes.Text = "";
            this.meNotas.Text = "";
            // The label always shows today's date as day/month/four-digit year, not the stored
            // update date of any animal.
            this.sliActualizacion.Text = $"F.Ult. Actualización ({DateTime.Now.ToString("dd/MM/yyyy")})";
            this.ucGenealogia.Animal = null;
            this.ucFichaTecnicaToro.Toro = null;
            // Both user controls are cleared so they stop showing the previous animal's pedigree
            // and sheet.
            this.ucFichaTecnicaToro.Limpiar();
            //Poner el formulario en modo SoloLectura
            EstablecerControlesEnSoloLectura(false);
            // The first navigation page is selected and RP is focused only when RP can be typed
            // into.
            if (!this.teRP.ReadOnly)
            {
                this.navigationPane1.SelectedPageIndex = 0;
                this.teRP.Focus();
            }
        }
        /// <summary>
        /// Applies one ReadOnly flag to the same thirteen editors: true locks them and false
        /// unlocks them. An exception from any control ends the loop of assignments early and is
        /// discarded, so the editors after it keep their old flag.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                this.teNombre.ReadOnly = value;
                this.teHBA.ReadOnly = value;
                this.teApodo.ReadOnly = value;
                this.teRP.ReadOnly = value;
                this.teHerdBook.ReadOnly = value;
                this.peImagen.ReadOnly = value;
                this.slePropietario.ReadOnly = value;
                this.sleRaza.ReadOnly = value;
                this.deNacimiento.ReadOnly = value;
                this.teMadre.ReadOnly = value;
                this.tePadre.ReadOnly = value;
                this.sleLotes.ReadOnly = value;
                this.meNotas.ReadOnly = value;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Stores the new state before changing the ribbon, so any code reading
        /// verboActualDelFormulario during the switch already sees it. Only Crear shows the lot
        /// editor item lciLote. Crear disables the office navigation bar and Modificar enables it
        /// again, while the two consult states leave it as it is. A Verbo value with no case here
        /// only updates the stored state.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            this.verboActualDelFormulario = nuevoEstado;
            switch (nuevoEstado)
            {

                // Consult mode offers New, Modify, Delete and exit, and hides both save buttons.
                case Verbo.Consultar:
                    this.bbiAbrirNuevo.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.bbiAbrirModificar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.bbiGuardarNuevo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.bbiGuardarCambios.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.bbiEliminar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.bbNuevoSalir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.lciLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    HabilitarBotones(false);
                    break;
                // Genealogy view leaves only exit visible. No other case here sets rpgInicio or
                // rpgExportar back to visible, so once hidden they stay hidden for the life of the
                // form.
                case Verbo.ConsultarGenealogia:
                    //Ocultar los grupos de inicio y exprtar
                    this.rpgInicio.Visible = false;
                    this.rpgExportar.Visible = false;
                    //Habilitar y deshabilitar los acceso
                    this.bbiAbrirNuevo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.bbiAbrirModificar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.bbiGuardarNuevo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.bbiGuardarCambios.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.bbiEliminar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.bbNuevoSalir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.lciLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    //Cambio la pagina seleccionada
                    HabilitarBotones(false);
                    this.navigationPane1.SelectedPage = this.npGeneral;
                    break;

                // Create mode shows only Save New, New and exit. The navigation bar is disabled,
                // which keeps the user on the General page until the animal is saved.
                case Verbo.Crear:
                    this.bbiAbrirNuevo.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.bbiAbrirModificar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.bbiGuardarNuevo.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.bbiGuardarCambios.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.bbiEliminar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.bbNuevoSalir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.lciLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.officeNavigationBar1.Enabled = false;
                    this.navigationPane1.SelectedPage = this.npGeneral;
                    HabilitarBotones(true);
                    break;
                // Modify mode swaps Save New for Save Changes and brings back Delete.
                case Verbo.Modificar:
                    this.bbiAbrirNuevo.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.bbiAbrirModificar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.bbiGuardarNuevo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.bbiGuardarCambios.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.bbiEliminar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.bbNuevoSalir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.lciLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.officeNavigationBar1.Enabled = true;
                    this.navigationPane1.SelectedPage = this.npGeneral;
                    HabilitarBotones(true);
                    break;
            }
        }
        private void HabilitarBotones(bool value)
        {

        }
        /// <summary>
        /// Puts a fresh, empty Animal in entidadPrincipal for the form to fill.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            this.entidadPrincipal = new CDatos.DataModel.Animal();
        }
        /// <summary>
        /// Passes when at least one identifier is present and fails only when Nombre, Apodo, HBA,
        /// NumeroHerdBook and RP are all null. For example, a form with only RP filled passes. The
        /// error always goes on teNombre and is cleared there on success. Only null counts as
        /// missing here.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            bool resultado = true;

            VMUnico vM = ObtenerVM();

            if (vM.Nombre == null && vM.Apodo == null && vM.HBA == null && vM.NumeroHerdBook == null && vM.RP == null)
            {
                this.dxErrorProvider.SetError(teNombre, resxOwn.GetString("RequeridoNombre"));
                resultado = false;
            }
            else
            {
                this.dxErrorProvider.SetError(teNombre, "");
            }
            return resultado;
        }
        /// <summary>
        /// Clears the lot and birth-date errors first, so a message from an earlier attempt does
        /// not linger after the input is corrected.
        /// </summary>
        private bool EstanTodosLosDatosValidos()
        {
            bool resultado = true;

            VMUnico vM = ObtenerVM();

            this.dxErrorProvider.SetError(sleLotes, "");
            this.dxErrorProvider.SetError(deNacimiento, "");

            // The birth date must pass Validaciones.ValidarFecha. The message shown on failure
            // says it may not be later than today.
            if (!Negocio.Clases.Validaciones.ValidarFecha(vM.FechaNacimiento))
            {
                dxErrorProvider.SetError(deNacimiento, "La fecha de nacimiento no puede ser superior a hoy.");
                resultado = false;
            }
            // The lot checks run only when a lot is selected and the entity already has a lot
            // change marked as at birth (EsAlNacimiento == 1). All three checks run even after one
            // fails. Each failure overwrites the lot error, so the last failing check's message is
            // the one displayed.
            if (this.sleLotes.EditValue != null)
            {
                // Needs entidadPrincipal and its CambiosLote collection to be available whenever a
                // lot is selected.
                var evento = this.entidadPrincipal.CambiosLote.Where(x => x.EsAlNacimiento == 1).FirstOrDefault();

                if (evento != null)
                {
                    // valida si colisiona la fecha del loteo con algun otro evento de loteo de otro dia
                    if (!Negocio.Clases.Validaciones.ValidaColisiondeFechaEnLoteo(this.entidadPrincipal, vM.FechaNacimiento, evento.CambioLoteId))
                    {
                        dxErrorProvider.SetError(this.sleLotes, $"Ya existe un loteo con dicha fecha. ");
                        resultado = false;
                    }
                    //Valida si el lote destino es el mismo que el del evento en cuestion
                    if (!Negocio.Clases.Validaciones.ValidaLoteDestino(this.entidadPrincipal, int.Parse(this.sleLotes.EditValue.ToString()), evento.CambioLoteId, vM.FechaNacimiento))
                    {
                        dxErrorProvider.SetError(this.sleLotes, $"El animal ya se encuentra en el lote de destino.");
                        resultado = false;
                    }
                    //Valida que no colisione con otros loteos posteriroes
                    if (!Negocio.Clases.Validaciones.ValidaLoteosPosteriores(this.entidadPrincipal, vM.FechaNacimiento, evento.CambioLoteId))
                    {
                        dxErrorProvider.SetError(this.sleLotes, $"Existen Loteos Posteriores. ");
                        resultado = false;
                    }
                }
            }

            return resultado;
        }

        /// <summary>
        /// Checks each non-empty identifier against other animals through NAnimal and passes the
        /// current AnimalId along with it. Every field is checked even after a hit, so all
        /// conflicting editors get their error in one pass. A field that is null or empty is not
        /// checked, and its error text is left untouched.
        /// </summary>
        private bool HayColision()
        {
            bool respueta = false;

            VMUnico vM = ObtenerVM();

            if (vM.HBA != null && vM.HBA != "")
            {
                if (NAnimal.ColisionHBA(vM.HBA, vM.AnimalId))
                {
                    respueta = true;
                    this.dxErrorProvider.SetError(teHBA, resxOwn.GetString("ColisionHBA"));
                }
                else
                    this.dxErrorProvider.SetError(teHBA, "");
            }
            if (vM.NumeroHerdBook != null && vM.NumeroHerdBook != "")
            {
                if (NAnimal.ColisionHerbBook(vM.NumeroHerdBook, vM.AnimalId))
                {
                    respueta = true;
                    this.dxErrorProvider.SetError(teHerdBook, resxOwn.GetString("ColisionHerdBook"));
                }
                else
                    this.dxErrorProvider.SetError(teHerdBook, "");
            }
            if (vM.RP != null && vM.RP != "")
            {
                if (NAnimal.ColisionCaravana(vM.RP, vM.AnimalId, -1))
                {
                    respueta = true;
                    this.dxErrorProvider.SetError(teRP, resxOwn.GetString("ColisionCaravana"));
                }
                else
                    this.dxErrorProvider.SetError(teRP, "");
            }
            if (vM.Apodo != null && vM.Apodo != "")
            {

                if (NAnimal.ColisionApodo(vM.Apodo, vM.AnimalId, -1))
                {
                    respueta = true;
                    this.dxErrorProvider.SetError(teApodo, resxOwn.GetString("ColisionCaravana"));
                }
                else
                    this.dxErrorProvider.SetError(teApodo, "");
            }
            return respueta;
        }
        /// <summary>
        /// Returns false when ObtenerVM gives null and also for any state other than Crear or
        /// Modificar. In Crear, any of the listed fields being non-null counts as a change. For
        /// example, typing only Notas returns true, but a race, parents, image or lot alone do not
        /// count. In Modificar, every stored field is compared with the form.
        /// </summary>
        private bool HayCambios()
        {
            var respuesta = false;

            VMUnico vM = ObtenerVM();

            if (vM != null)
            {
                switch (VerboActualDelFormulario)
                {
                    case Verbo.Crear:
                        if (vM.Nombre != null || vM.HBA != null || vM.PropietarioId != null || vM.RP != null || vM.Apodo != null || vM.Notas != null || vM.NumeroHerdBook != null || vM.FechaNacimiento != null)
                        {
                            respuesta = true;
                        }
                        break;
                    case Verbo.Modificar:
                        // Notas on the form is compared against Observaciones on the entity.
                        // Image, birth date, race and both parents are included, so changing any
                        // of them alone counts.
                        if (this.entidadPrincipal != null && vM != null)
                        {
                            //los datos cambiaron?
                            if (this.entidadPrincipal.Nombre != vM.Nombre ||
                                this.entidadPrincipal.RP != vM.RP ||
                                this.entidadPrincipal.HBA != vM.HBA ||
                                this.entidadPrincipal.PropietarioId != vM.PropietarioId ||
                                this.entidadPrincipal.Apodo != vM.Apodo ||
                                this.entidadPrincipal.NumeroHerdBook != vM.NumeroHerdBook ||
                                this.entidadPrincipal.Observaciones != vM.Notas ||
                                this.HayCambioEnImagen() ||
                                this.entidadPrincipal.FechaNacimiento != vM.FechaNacimiento ||
                                this.entidadPrincipal.Raza1Id != vM.RazaId ||
                                this.entidadPrincipal.MadreX != vM.MadreX ||
                                this.entidadPrincipal.PadreX != vM.PadreX
                              )
                            {
                                respuesta = true;
                            }
                        }
                        break;
                }
                return respuesta;
            }
            else
                return false;
        }
        /// <summary>
        /// Returns true when a picture was added or removed. When both the stored and the shown
        /// picture exist, the stored bytes are compared with the bytes that ImageConverter produces
        /// from the shown image. This needs entidadPrincipal.Imagen to be loaded whenever ImagenId
        /// is set.
        /// </summary>
        private bool HayCambioEnImagen()
        {
            bool bImagenCambio = false;

            // Condición 1: Tenía imagen y ahora no tiene.
            // Condición 2: No tenía imagen y debería tener una.
            if (this.entidadPrincipal.ImagenId != null && this.peImagen.Image == null || (this.entidadPrincipal.ImagenId == null && this.peImagen.Image != null))

            {
                return true;
            }
            else if (this.entidadPrincipal.ImagenId != null && this.peImagen.Image != null)
            {
                // Comparo imagen guardada con imagen en el formulario
                ImageConverter converter = new ImageConverter();

                byte[] imgInTb = this.entidadPrincipal.Imagen.Cuerpo;
                byte[] imgIn_peImagen = (byte[])converter.ConvertTo(this.peImagen.Image, typeof(byte[]));

                return !imgInTb.SequenceEqual(imgIn_peImagen);
            }

            // Reached only when neither the entity nor the form has a picture, which counts as no
            // change.
            return bImagenCambio;
        }
        private void bbiAbrirNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AbrirNuevo();
        }
        /// <summary>
        /// Nothing is cleared unless LogicaBotonCerrar(false) returns true, so the current animal
        /// stays on screen if the user declines.
        /// </summary>
        private void AbrirNuevo()
        {
            //Hay que chequear que se hubiera "Guardado" la entidad del "formulario actual"
            bool resultado = LogicaBotonCerrar(false);
            //resultado =True si se guardo o desea guardar. =False NO quisio guardar.
            if (resultado)
            {
                //reedito
                LimpiarControles();
                // LimpiarControles already nulls the entity but not idEntidadPrincipal. Both are
                // reset here before PrepararFormulario in Crear receives the null entity by ref.
                this.entidadPrincipal = null;
                this.idEntidadPrincipal = null;
                PrepararFormulario(FrmCRUDToro.Verbo.Crear, ref this.entidadPrincipal, null); ;
            }
        }
        private void bbiEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LogicaBotonEliminar();
        }
        /// <summary>
        /// Deletion is only possible in Modificar or Consultar. The user must confirm, and
        /// Validaciones.TieneEventosAnimal must return false. Before the delete, the stored animal
        /// is loaded in its own context and handed to Operatoria.SacarReferenciaBovino. The form
        /// closes only when EliminarEntidad succeeds. A cancel, a refusal or a failure leaves it
        /// open in its current state.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            bool respuesta = false;
            if (this.verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogo = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogo == DialogResult.Yes)
                {
                    if (!Validaciones.TieneEventosAnimal(this.entidadPrincipal))
                    {
                        using (CDatos.Model db = new CDatos.Model())
                        {
                            var toroATraer = db.Animales.Where(x => x.AnimalId == this.entidadPrincipal.AnimalId).FirstOrDefault();

                            if (toroATraer != null)
                            {
                                toroATraer = Operatoria.SacarReferenciaBovino(toroATraer);
                            }
                        }
                        //Borrar la entidad
                        if (!EliminarEntidad())
                        {
                            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                            DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        else
                        {
                            respuesta = true;
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("NoSePuedeEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }

                }
            }
            if (respuesta)
            {
                CerrarFormulario();
            }
        }
        /// <summary>
        /// Deletes the image, the AccionesASeguir and AccionesRechazos rows and then the animal,
        /// all inside one transaction that is committed only at the end. Any exception inside rolls
        /// everything back and returns false. If no animal with that id exists, nothing is removed
        /// and the result is still true.
        /// </summary>
        private bool EliminarEntidad()
        {
            bool resultado;

            try
            {
                resultado = true;

                using (var db = new CDatos.Model())
                {
                    using (var dbContextTransaction = db.Database.BeginTransaction())
                    {

                        try
                        {
                            var entityToDelete = db.Animales.FirstOrDefault(mr => mr.AnimalId == this.entidadPrincipal.AnimalId);

                            if (entityToDelete != null)
                            {
                                // The log name is the first non-null value of Apodo, Nombre, HBA,
                                // NumeroHerdBook and RP. For example, an animal with no Apodo but
                                // a Nombre is logged by its Nombre.
                                var nombreToro = entityToDelete.Apodo ?? entityToDelete.Nombre ?? entityToDelete.HBA ?? entityToDelete.NumeroHerdBook ?? entityToDelete.RP;

                                //ver si la imagen se puede borrar en este contexto sin encontrarse con el error "ValidateDeleteInCascade"
                                var imgtobBorrar = db.ImagenesAnimales.FirstOrDefault(c => c.ImagenId == entityToDelete.ImagenId);
                                if (imgtobBorrar != null)
                                {
                                    db.ImagenesAnimales.Remove(imgtobBorrar);
                                    // This save happens before the animal is removed. It is still
                                    // undone by Rollback if a later step fails, because it runs
                                    // inside the same transaction.
                                    db.SaveChanges();
                                }

                                // Clears the image on the form's own entity, not the one tracked
                                // by this context, so the form no longer points at the deleted
                                // picture.
                                entidadPrincipal.Imagen = null;

                                //Rechazos
                                db.AccionesASeguir.RemoveRange(db.AccionesASeguir.Where(a => a.AnimalId == entityToDelete.AnimalId));
                                db.AccionesRechazos.RemoveRange(db.AccionesRechazos.Where(a => a.AnimalId == entityToDelete.AnimalId));
                                // Rows that reference the AnimalId are removed and saved before
                                // the animal itself is deleted.
                                db.SaveChanges();
                                db.Animales.Remove(entityToDelete);
                                db.SaveChanges();
                                dbContextTransaction.Commit();
                                Trace.TraceInformation("Toro Borrado... " + nombreToro + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                                // The cached list in RepositorioParametros is updated only after
                                // the commit. Removal depends on entidadPrincipal matching the
                                // entry held in that list.
                                RepositorioParametros.ListaToros.Remove(entidadPrincipal);
                                this.entidadPrincipal = null;
                                this.ucGenealogia.Animal = null;
                            }
                        }
                        catch (Exception exDB)
                        {
                            dbContextTransaction.Rollback();
                            resultado = false;
                        }
                    }
                }
            }
            catch (Exception exCatch)
            {
                var nombreToro = entidadPrincipal.Apodo ?? entidadPrincipal.Nombre ?? entidadPrincipal.HBA ?? entidadPrincipal.NumeroHerdBook ?? entidadPrincipal.RP;
                Trace.TraceError("Error al Borrar Toro: " + nombreToro + " / Error: " + exCatch.Message);
                resultado = false;
            }

            return resultado;
        }
        /// <summary>
        /// Modify can only be opened from Consultar. In any other state an error message is shown
        /// and nothing changes.
        /// </summary>
        private void bbiAbrirModificar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.VerboActualDelFormulario == FrmCRUDToro.Verbo.Consultar)
            {
                EstablecerFoco();
                AbrirModificar();
            }
            else
            {
                //Error. no deberia llegar a ejecutar. Abrir modificar deberia estar siempre disponible.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult x = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// The result of LogicaBotonCerrar is ignored here. The editors are unlocked, and the same
        /// entity is prepared again in Modificar.
        /// </summary>
        private void AbrirModificar()
        {
            LogicaBotonCerrar(false);
            //editar. esto no puedo llamar aun por que no Entidad principal son TODOS y NADA
            EstablecerControlesEnSoloLectura(false);
            PrepararFormulario(FrmCRUDToro.Verbo.Modificar, ref entidadPrincipal, null);

        }
        /// <summary>
        /// Save Changes acts only in Modificar, and Save New below acts only in Crear. Any other
        /// state shows the action-not-allowed message.
        /// </summary>
        private void bbiGuardarCambios_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.VerboActualDelFormulario == FrmCRUDToro.Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                //No deberia estar disponnible. Error. 
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult x = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void bbiGuardarNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.VerboActualDelFormulario == FrmCRUDToro.Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                //No deberia estar disponnible. Error. 
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult x = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// The three checks short-circuit. If the required check fails, the validity and collision
        /// checks do not run, and their error icons are not refreshed on that attempt. After a
        /// successful create, the form's entity registrations are released and registered again for
        /// the saved animal, and the form stays editable in Modificar. After a successful modify,
        /// the form returns to Consultar and PrepararFormulario reloads it. A failed save returns
        /// at once and keeps the current state.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                //el rp, el apodo, el HBA € el herdBook no pueden repetirse
                if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())
                {
                    //miro si hay cambios.
                    if (HayCambios())
                    {
                        switch (verboActualDelFormulario)
                        {
                            case FrmCRUDToro.Verbo.Crear:
                                //guardo. y hay que preguntar si hay exito.
                                if (!GuardarEntidad())
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    return;
                                }
                                break;
                            case FrmCRUDToro.Verbo.Modificar:
                                //modifico
                                if (!ModificarEntidad())
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    return;
                                }
                                break;

                        }
                        // verboActualDelFormulario still holds the state the save started in,
                        // because CambiarEstado has not been called yet.
                        if (verboActualDelFormulario == FrmCRUDToro.Verbo.Crear)
                        {
                            GestorDeEntidadesEnUso.LiberarRecursosDeFormulario(this);
                            RegistrarEntidadesEnUso();
                            CambiarEstado(FrmCRUDToro.Verbo.Modificar);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }
                        else
                        {
                            // The state is switched before PrepararFormulario reloads the entity
                            // in Consultar.
                            CambiarEstado(FrmCRUDToro.Verbo.Consultar);
                            PrepararFormulario(FrmCRUDToro.Verbo.Consultar, ref this.entidadPrincipal, null);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }
                    }
                    else
                    {
                        //No Hay cambios. Enyonces no se guarda NADA.
                        EstablecerControlesEnSoloLectura(true);
                        // With nothing changed, the form is locked and returns to Consultar
                        // without touching the database.
                        CambiarEstado(FrmCRUDToro.Verbo.Consultar);
                        //Poner el titulo en su estdao consulta. 
                        ConfigurarTituloDeFormulario();
                    }

                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

            }
            catch (Exception exCatch)
            {
                // Any exception from the checks or the save lands here. It shows the generic save
                // error even when a modify failed, and the form state is left as it was.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
