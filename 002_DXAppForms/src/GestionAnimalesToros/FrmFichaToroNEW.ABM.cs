/*
 * Creates, modifies and deletes a bull record on this form, and handles the form's toolbar, photo,
 * print and search actions. The toolbar handlers check the form's current verb and hand off to
 * LogicaBotonCrearYModificarEntidad. That method takes a view-model snapshot, validates it and
 * copies it onto entidadPrincipal, then calls GuardarEntidad or ModificarEntidad. Each persistence
 * method opens its own context and transaction and writes entidadPrincipal by adding or attaching
 * it. The shared state they all work on is entidadPrincipal, the picture in peImagen, Caravana and
 * the shared RepositorioParametros.ListaToros. After a successful save the form goes back to
 * Consultar.
 */
#region

using System;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Resources;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DXApp.Forms.UserControl;
using DXApp.Forms.GestionAnimales;
using Negocio.Clases;
using CDatos.DataModel;
using CDatos;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing;
using Control = System.Windows.Forms.Control;
using Image = System.Drawing.Image;

#endregion

namespace DXApp.Forms.GestionAnimalesToros
{
    public partial class FrmFichaToroNEW : DevExpress.XtraBars.TabForm
    {
        #region Funciones / Metodos Privados

        /// <summary>
        /// Deletes the bull along with its photo and its pending and rejected actions, all inside
        /// one transaction. Returns false when opening the context or transaction, or the
        /// delete itself, fails.
        /// </summary>
        private bool EliminarEntidad()
        {
            // Only the inner catch clears this flag. When no animal matches the id, nothing is
            // deleted and the method still returns true.
            var esTodoCorrecto = true;
            var nObjeto = "";
            // Set right after Commit. The inner catch uses it to skip Rollback, so an exception in
            // the post-commit steps (logging, list removal, clearing genealogy) still makes the
            // method return true.
            var confirmado = false;
            try
            {
                using (var dbContexto = ConexionActual.CrearDbContext())
                using (var transaction = dbContexto.Database.BeginTransaction())
                    try
                    {
                        // The animal is reloaded by id in this new context instead of attaching
                        // entidadPrincipal, so Remove works on an instance this context already
                        // tracks.
                        var animal = dbContexto.Animales.Where(mr => mr.AnimalId == entidadPrincipal.AnimalId)
                            .FirstOrDefault();


                        if (animal != null)
                        {
                            // The log label is the first non-null of nickname, name, HBA, herd
                            // book number and RP. For example, with a null Apodo and a Nombre set,
                            // Nombre is used.
                            nObjeto = animal.Apodo ?? animal.Nombre ?? animal.HBA ?? animal.NumeroHerdBook ?? animal.RP;

                            // Every SaveChanges here runs inside the one transaction, so a failure
                            // in a later step also undoes the photo removal.
                            Imagen imagen = dbContexto.ImagenesAnimales
                                .Where(c => c.ImagenId == animal.ImagenId).FirstOrDefault();
                            if (imagen != null)
                            {
                                dbContexto.ImagenesAnimales.Remove(imagen);
                                dbContexto.SaveChanges();
                            }

                            // Clears the form copy's navigation so it no longer refers to the
                            // photo row that was just removed.
                            entidadPrincipal.Imagen = null;

                            // Rows in AccionesASeguir and AccionesRechazos that refer to the
                            // animal are deleted and saved before the animal itself.
                            dbContexto.AccionesASeguir.RemoveRange(dbContexto.AccionesASeguir.Where(a => a.AnimalId == animal.AnimalId));
                            dbContexto.AccionesRechazos.RemoveRange(dbContexto.AccionesRechazos.Where(a => a.AnimalId == animal.AnimalId));
                            dbContexto.SaveChanges();

                            dbContexto.Animales.Remove(animal);
                            dbContexto.SaveChanges();
                            transaction.Commit();
                            confirmado = true;
                            Trace.TraceInformation("Toro Borrado... " + nObjeto + DateTime.Now.ToString() +
                                                   " Usuario: " +
                                                   RepositorioParametros.UsuarioActual.Login);
                            // These steps run only after the commit. They remove the in-memory
                            // entity from the shared bull list and clear the form's entity and
                            // genealogy control, so callers must not use entidadPrincipal after
                            // this succeeds.
                            RepositorioParametros.ListaToros.Remove(entidadPrincipal);
                            this.entidadPrincipal = null;
                            ucGenealogia.Animal = null;
                        }
                    }
                    catch (Exception e)
                    {
                        if (!confirmado)
                        {
                            transaction.Rollback();
                            Trace.TraceError("Error al Borrar Toro: " + nObjeto + " / Error: " + e.Message);
                            esTodoCorrecto = false;
                        }
                    }

                return esTodoCorrecto;
            }
            catch (Exception e)
            {
                // This catch is reached when creating the context or starting the transaction
                // throws. entidadPrincipal is still set at that point, so its label is used for
                // the log.
                var nObjeto2 = entidadPrincipal.Apodo ??
                               entidadPrincipal.Nombre ??
                               entidadPrincipal.HBA ??
                               entidadPrincipal.NumeroHerdBook ??
                               entidadPrincipal.RP;
                Trace.TraceError("Error al Borrar Toro: " + nObjeto2 + " / Error: " + e.Message);
                return false;
            }
        }

        #endregion Funciones / Metodos Privados

        #region Eventos / Manejadores

        /// <summary>
        /// Editing can start only from Consultar. In any other verb the handler just shows the
        /// not-allowed message.
        /// </summary>
        private void bbiAbrirModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                AbrirModificar();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                var res = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                    resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    DevExpress.Utils.DefaultBoolean.True);
            }
        }

        /// <summary>
        /// Hides the close logic, unlocks the controls, then prepares the form for Modificar.
        /// entidadPrincipal is passed by ref so PrepararFormulario can replace it.
        /// </summary>
        private void AbrirModificar()
        {
            // Oculta botones que no corresponden.
            LogicaBotonCerrar(false);

            EstablecerControlesEnSoloLectura(false);

            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);
        }

        /// <summary>
        /// Guardar cambios is accepted only in Modificar and Guardar nuevo only in Crear. Both lead
        /// to the same routine, which branches on verboActualDelFormulario.
        /// </summary>
        private void bbiGuardarCambios_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Modificar)
                LogicaBotonCrearYModificarEntidad();
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                var res = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                    resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    DevExpress.Utils.DefaultBoolean.True);
            }
        }

        private void bbiGuardarNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Crear)
                LogicaBotonCrearYModificarEntidad();
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                var res = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"),
                    resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    DevExpress.Utils.DefaultBoolean.True);
            }
        }

        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                // One snapshot of the edited values is taken. The same vm is collision-checked and
                // then copied onto the entity.
                var vm = ObtenerVM();

                // The checks short-circuit: validity is evaluated only when the required data is
                // present, and the collision check runs only when both pass.
                if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision(vm))
                {
                    // Se fija si el Usuario modifico o no los datos en el formulario para guardar o no los cambios.
                    if (HayCambios())
                    {
                        // The values are copied before saving because GuardarEntidad and
                        // ModificarEntidad persist entidadPrincipal directly and never read the
                        // vm.
                        TransferirDatosDeVMAEntidad(vm);

                        switch (verboActualDelFormulario)
                        {
                            case Verbo.Crear:
                                // On failure the method returns after the message without changing
                                // the verb here. The failing method's outer catch may reset the
                                // verb itself.
                                if (!GuardarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        DevExpress.Utils.DefaultBoolean.True);
                                    return;
                                }

                                break;

                            case Verbo.Modificar:
                                if (!ModificarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text,
                                        MessageBoxButtons.OK, MessageBoxIcon.Hand,
                                        DevExpress.Utils.DefaultBoolean.True);
                                    return;
                                }

                                break;
                        }

                        // After a create only the title is refreshed. After a modify the form is
                        // also prepared again in Consultar from entidadPrincipal.
                        if (verboActualDelFormulario == Verbo.Crear)
                        {
                            CambiarEstado(Verbo.Consultar);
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
                        // When nothing changed, the controls are locked and the form returns to
                        // Consultar without touching the database.
                        EstablecerControlesEnSoloLectura(true);
                        CambiarEstado(Verbo.Consultar);
                    }
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text, MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, DevExpress.Utils.DefaultBoolean.True);
                    return;
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, DevExpress.Utils.DefaultBoolean.True);
            }
        }

        /// <summary>
        /// Copies the vm onto the entity with some renames: RazaId to Raza1Id, Notas to
        /// Observaciones, RegistroInternacional to Tor_NumeroRegistro, IDElectronico to
        /// IdentificadorElectronico. Sexo is always set to 1 and EstablecimientoId to null, and
        /// UsuarioId comes from the logged-in user rather than the vm.
        /// </summary>
        private void TransferirDatosDeVMAEntidad(VMUnico vm)
        {
            entidadPrincipal.Nombre = vm.Nombre;
            entidadPrincipal.Apodo = vm.Apodo;
            entidadPrincipal.Sexo = 1;
            entidadPrincipal.PropietarioId = vm.PropietarioId;
            entidadPrincipal.HBA = vm.HBA;
            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.NumeroHerdBook = vm.NumeroHerdBook;
            entidadPrincipal.EstadoAnimalId = vm.EstadoAnimalId;
            entidadPrincipal.FechaNacimiento = vm.FechaNacimiento;
            entidadPrincipal.ImagenId = vm.ImagenId;
            entidadPrincipal.MadreX = vm.MadreX;
            entidadPrincipal.PadreX = vm.PadreX;
            entidadPrincipal.FechaIngreso = vm.FechaIngreso;
            entidadPrincipal.Raza1Id = vm.RazaId;
            entidadPrincipal.EstadoAnimalId = vm.EstadoAnimalId;
            entidadPrincipal.FechaActualizacion = vm.FechaActualizacion;
            entidadPrincipal.Observaciones = vm.Notas;
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            entidadPrincipal.EstablecimientoId = null;
            entidadPrincipal.Comercializa = vm.Comercializa;
            entidadPrincipal.Trazabilidad = vm.Trazabilidad;
            entidadPrincipal.Tor_NumeroRegistro = vm.RegistroInternacional;
            entidadPrincipal.IdentificadorElectronico = vm.IDElectronico;
        }

        /// <summary>
        /// Inserts the bull, its optional photo and an opening Lactancia in one transaction. The
        /// picture bytes are produced before the context is opened.
        /// </summary>
        private bool GuardarEntidad()
        {
            var esTodoCorrecto = true;

            try
            {
                var objeto = entidadPrincipal.Apodo ??
                             entidadPrincipal.Nombre ??
                             entidadPrincipal.HBA ??
                             entidadPrincipal.NumeroHerdBook ??
                             entidadPrincipal.RP;

                Imagen imagen = null;
                if (peImagen.Image != null)
                {
                    imagen = new Imagen();
                    ImageConverter converter = new ImageConverter();
                    // ImageConverter serializes the picture shown in peImagen into a byte array
                    // for the Cuerpo column.
                    imagen.Cuerpo = (byte[])converter.ConvertTo(peImagen.Image, typeof(byte[]));
                }

                using (var dbContexto = ConexionActual.CrearDbContext())
                using (var transaction = dbContexto.Database.BeginTransaction())
                    try
                    {
                        // The photo is inserted and saved first so its database-generated ImagenId
                        // can be set on the animal before the animal insert.
                        if (imagen != null)
                        {
                            imagen.Fecha = DateTime.Now;
                            dbContexto.ImagenesAnimales.Add(imagen);
                            dbContexto.SaveChanges();
                            entidadPrincipal.ImagenId = imagen.ImagenId;
                        }

                        // Every new bull is stored with EstadoAnimalId 1 and with both type ids
                        // set to 10, whatever the form held.
                        entidadPrincipal.EstadoAnimalId = 1;
                        entidadPrincipal.TipoAnimalId = 10; // Toro
                        entidadPrincipal.TipoAnimalCRIARId = 10; // Toro
                        dbContexto.Animales.Add(this.entidadPrincipal);
                        // After this SaveChanges, entidadPrincipal.AnimalId holds the generated
                        // key that the lactation row below uses.
                        dbContexto.SaveChanges();

                        // Each new bull gets one Lactancia whose start date is the bull's birth
                        // date.
                        var lactanciaNueva = new Lactancia();
                        lactanciaNueva.AnimalId = entidadPrincipal.AnimalId;
                        lactanciaNueva.FechaInicio = entidadPrincipal.FechaNacimiento;
                        dbContexto.Lactancias.Add(lactanciaNueva);
                        dbContexto.SaveChanges();

                        dbContexto.Animales.Attach(entidadPrincipal);
                        dbContexto.Entry(entidadPrincipal).State = EntityState.Modified;
                        dbContexto.SaveChanges();

                        transaction.Commit();

                        Trace.TraceInformation("Toro Guardado... " + objeto + DateTime.Now.ToString() + " Usuario: " +
                                               RepositorioParametros.UsuarioActual.Login);

                        // Keeps the form's estadoAnimal field in line with the EstadoAnimalId of 1
                        // just saved.
                        estadoAnimal = 1;
                        // The query result is discarded. Because entidadPrincipal is tracked by
                        // this context, EF relationship fix-up fills its Imagen and Descartes
                        // navigations from the loaded rows.
                        dbContexto.Animales.Include(b => b.Imagen).Include(b => b.Descartes).First(b =>
                            b.AnimalId == entidadPrincipal.AnimalId);

                        // The entity joins the shared bull list only after the commit succeeded.
                        RepositorioParametros.ListaToros.Add(entidadPrincipal);
                        CalcularEdad();
                        return true;
                    }
                    catch (Exception e)
                    {
                        // Rolling back undoes the photo, animal and lactation inserts together.
                        Trace.TraceError("Error al Guardar Animal: " + objeto + " / Error: " + e.Message);
                        transaction.Rollback();
                        return false;
                    }
            }
            catch (Exception e)
            {
                var nObjeto =
                    entidadPrincipal.Apodo ??
                    entidadPrincipal.Nombre ??
                    entidadPrincipal.HBA ??
                    entidadPrincipal.NumeroHerdBook ??
                    entidadPrincipal.RP;
                // Creating the context or transaction failed, so the form is put back into Crear.
                Trace.TraceError("Error al Guardar Toro: " + nObjeto + " / Error: " + e.Message);
                CambiarEstado(Verbo.Crear);
                return false;
            }
        }

        /// <summary>
        /// Persists the edited bull, applies any photo change and records an RP change event.
        /// </summary>
        private bool ModificarEntidad()
        {
            var esTodoCorrecto = true;

            try
            {
                // Unlike the other methods, the log label here tries the international registry
                // number first, then the usual fields, and finally the electronic id and
                // traceability.
                var objeto =
                    entidadPrincipal.Tor_NumeroRegistro ??
                    entidadPrincipal.Apodo ??
                    entidadPrincipal.Nombre ??
                    entidadPrincipal.HBA ??
                    entidadPrincipal.NumeroHerdBook ??
                    entidadPrincipal.RP ??
                    entidadPrincipal.IdentificadorElectronico ??
                    entidadPrincipal.Trazabilidad;

                // A null imagen means the picture box is empty when saving.
                Imagen imagen = null;

                if (peImagen.Image != null)
                {
                    imagen = new Imagen();
                    ImageConverter converter = new ImageConverter();
                    imagen.Cuerpo = (byte[])converter.ConvertTo(peImagen.Image, typeof(byte[]));
                    imagen.Fecha = DateTime.Now;
                }

                using (var dbContexto = ConexionActual.CrearDbContext())
                using (var transaction = dbContexto.Database.BeginTransaction())
                    try
                    {
                        // Three photo cases are handled. Picture cleared but a photo stored:
                        // unlink the animal and save, then delete the old row. New picture and no
                        // stored photo: insert it and take its new id. Both present with different
                        // bytes: overwrite the stored row in place, keeping its ImagenId.
                        // Identical bytes, or no photo on either side, leave the photo alone.
                        if (imagen == null && entidadPrincipal.ImagenId != null)
                        {
                            var imagenAnterior = dbContexto.ImagenesAnimales.First(i =>
                                i.ImagenId == entidadPrincipal.ImagenId);

                            entidadPrincipal.Imagen = null;
                            entidadPrincipal.ImagenId = null;

                            // Attaching with state Modified writes every scalar column, so the
                            // now-null ImagenId is saved before the photo row it pointed to is
                            // removed.
                            dbContexto.Animales.Attach(entidadPrincipal);
                            dbContexto.Entry(entidadPrincipal).State = EntityState.Modified;
                            dbContexto.SaveChanges();

                            dbContexto.ImagenesAnimales.Attach(imagenAnterior);
                            dbContexto.ImagenesAnimales.Remove(imagenAnterior);
                            dbContexto.SaveChanges();
                        } 
                        else if (imagen != null && entidadPrincipal.ImagenId == null)
                        {
                            dbContexto.ImagenesAnimales.Add(imagen);
                            dbContexto.SaveChanges();
                            entidadPrincipal.ImagenId = imagen.ImagenId;
                        }
                        else if (imagen != null && entidadPrincipal.ImagenId != null && !imagen.Cuerpo.SequenceEqual(entidadPrincipal.Imagen.Cuerpo))
                        {
                            // Clears the in-memory navigation so the later Attach of the animal
                            // does not bring a second Imagen instance with the same key as the
                            // tracked imagenAnterior.
                            entidadPrincipal.Imagen = null;

                            var imagenAnterior = dbContexto.ImagenesAnimales.First(i =>
                                i.ImagenId == entidadPrincipal.ImagenId);


                            imagenAnterior.Cuerpo = imagen.Cuerpo;
                            imagenAnterior.Fecha = DateTime.Now;

                            dbContexto.ImagenesAnimales.Attach(imagenAnterior);
                            dbContexto.Entry(imagenAnterior).State = EntityState.Modified;
                            dbContexto.SaveChanges();
                        }

                        // Attach attaches the whole reachable object graph. Clearing every
                        // navigation keeps related objects out of this context, and the
                        // foreign-key ids still carry the relationships.
                        entidadPrincipal.Propietario = null;
                        entidadPrincipal.Imagen = null;
                        entidadPrincipal.EstadoAnimal = null;
                        entidadPrincipal.OrigenBiologico = null;
                        entidadPrincipal.Origen = null;

                        entidadPrincipal.Raza1 = null;
                        entidadPrincipal.Raza2 = null;
                        entidadPrincipal.Raza3 = null;
                        entidadPrincipal.Madre = null;
                        entidadPrincipal.Padre = null;

                        // Only the newly inserted photo gets a generated id above zero. In the
                        // overwrite case imagen is never added, so the existing ImagenId stays.
                        if (imagen != null && imagen.ImagenId > 0)
                            entidadPrincipal.ImagenId = imagen.ImagenId;

                        dbContexto.Animales.Attach(entidadPrincipal);
                        dbContexto.Entry(entidadPrincipal).State = EntityState.Modified;

                        dbContexto.SaveChanges();
                        transaction.Commit();
                        Trace.TraceInformation("Modificar Toro... " + objeto + DateTime.Now.ToString() +
                                               " Usuario: " +
                                               RepositorioParametros.UsuarioActual.Login);

                        // Runs after Commit, so this insert is outside the transaction. Caravana
                        // is treated as the previous RP. For example, Caravana "A1" and RP "A2"
                        // record an event from A1 to A2. A null or empty value on either side
                        // records nothing.
                        if (entidadPrincipal.RP != Caravana && entidadPrincipal.RP != null && Caravana != null &&
                            entidadPrincipal.RP.Length > 0 && Caravana.Length > 0)
                        {
                            var cambioRP = new EventoCambioRP();
                            cambioRP.Fecha = DateTime.Now;
                            cambioRP.FechaActualizacion = DateTime.Now;
                            cambioRP.UsuarioId = entidadPrincipal.UsuarioId;
                            cambioRP.AnimalId = entidadPrincipal.AnimalId;
                            cambioRP.RPAnterior = Caravana;
                            cambioRP.RPActual = entidadPrincipal.RP;
                            cambioRP.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                            cambioRP.Observaciones = "Modifico Caravana al Modificar Animal";
                            dbContexto.CambiosRP.Add(cambioRP);
                            dbContexto.SaveChanges();
                        }

                        // As in GuardarEntidad, this discarded query lets relationship fix-up load
                        // Imagen and Descartes onto the tracked entity.
                        dbContexto.Animales.Include(b => b.Imagen).Include(b => b.Descartes)
                            .First(b => b.AnimalId == entidadPrincipal.AnimalId);
                        CalcularEdad();
                        return true;
                    }
                    catch (Exception e)
                    {
                        // Rolls back and reports failure to LogicaBotonCrearYModificarEntidad,
                        // which shows the modify error message.
                        Trace.TraceError("Error al Modificar Toro: " + objeto + " / Error: " + e.Message);
                        transaction.Rollback();
                        return false;
                    }
            }
            catch (Exception e)
            {
                var nObjeto =
                    entidadPrincipal.Apodo ??
                    entidadPrincipal.Nombre ??
                    entidadPrincipal.HBA ??
                    entidadPrincipal.NumeroHerdBook ??
                    entidadPrincipal.RP;
                Trace.TraceError("Error al Modificar Toro: " + nObjeto + " / Error: " + e.Message);
                // Creating the context or transaction failed, so the form stays in Modificar for a
                // retry.
                CambiarEstado(Verbo.Modificar);
                return false;
            }
        }

        private void sbMenosImagen_Click(object sender, EventArgs e)
        {
            MenosImagen();
        }

        private void sbMasImagen_Click(object sender, EventArgs e)
        {
            MasImagen();
        }

        /// <summary>
        /// Builds the bull report from the current entidadPrincipal and opens its preview.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            var reporte = new ReporteFichaAnimalToro();
            reporte.Bovino = this.entidadPrincipal;
            var printTool = new ReportPrintTool(reporte, false);
            printTool.ShowPreviewDialog();
        }

        /// <summary>
        /// Changes the bull's type by first copying the current form values onto the entity, so
        /// pending edits are saved along with the change.
        /// </summary>
        private void bbiPasarANoUtilidado_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            try
            {
                var vm = ObtenerVM();
                TransferirDatosDeVMAEntidad(vm);

                using (var dbContexto = ConexionActual.CrearDbContext())
                using (var transaction = dbContexto.Database.BeginTransaction())
                    try
                    {
                        // The type navigations are cleared so only the ids, both set to 6, decide
                        // the stored type once the entity is attached.
                        entidadPrincipal.TipoAnimal = null;
                        entidadPrincipal.TipoAnimalCRIAR = null;
                        entidadPrincipal.TipoAnimalId = 6;
                        entidadPrincipal.TipoAnimalCRIARId = 6;
                        dbContexto.Animales.Attach(entidadPrincipal);
                        dbContexto.Entry(entidadPrincipal).State = EntityState.Modified;
                        dbContexto.SaveChanges();

                        transaction.Commit();
                        // Runs after the commit, passing the updated entity on to Operatoria.
                        Operatoria.ActualizarTipoAnimalBovino(this.entidadPrincipal);

                        // The result is discarded. Fix-up loads establishment, type, lot and
                        // establishment changes, weighings and discards onto the tracked entity
                        // before it is handed to the genealogy control.
                        dbContexto.Animales.Include(b => b.Establecimiento).Include(t => t.TipoAnimal)
                            .Include(t => t.CambiosLote).Include(t => t.CambiosEstablecimiento).Include(t => t.Pesadas)
                            .Include(t => t.Descartes).First(b => b.AnimalId == entidadPrincipal.AnimalId);
                        ucGenealogia.Animal = entidadPrincipal;
                    }
                    catch (Exception)
                    {
                        // On failure the type change is rolled back, and any exception is caught
                        // here without a message.
                        transaction.Rollback();
                    }
            }
            catch (Exception)
            {
            }
        }

        #endregion Eventos / Manejadores

        /// <summary>
        /// Helps typing the date in the birth-date editor once it parses to a DateTime. Text of
        /// length 2 is rewritten as day/month, and text of length 5 as the full day/month/year of
        /// the parsed value. A 10-character text matches neither branch, so no further rewriting
        /// happens.
        /// </summary>
        private void deNacimiento_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.DateEdit textEdit = sender as DevExpress.XtraEditors.DateEdit;
            if (textEdit != null && textEdit.EditValue is DateTime value)
            {
                if (textEdit.Text.Length == 2)
                {
                    textEdit.Text = value.ToString("dd/MM");
                }
                else if (textEdit.Text.Length == 5)
                {
                    textEdit.Text = value.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// If a FrmBuscarToroWEB is already among this form's MDI children, it is brought to the
        /// front. Otherwise a new one opens as a modal dialog, with the nickname prefilled and
        /// Origen set to 1.
        /// </summary>
        private void bbiBuscarWEB_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Comprueba si ya existe un formulario hijo de tipo FrmBuscarToroWEB
            var formularioExistente = MdiChildren.FirstOrDefault(x => x is FrmBuscarToroWEB);

            if (formularioExistente != null)
            {
                // El formulario ya esta abierto, lo traemos al frente
                formularioExistente.BringToFront();
            }
            else
            {
                FrmBuscarToroWEB frmFichaAnimalExterno = new FrmBuscarToroWEB();
                frmFichaAnimalExterno.teApodo.Text = entidadPrincipal.Apodo;
                frmFichaAnimalExterno.Origen = 1;
                // The automatic search depends on this form's teApodo editor, not on the entity's
                // Apodo.
                if (teApodo.Text.Length > 0)
                    frmFichaAnimalExterno.Buscar();

                frmFichaAnimalExterno.ShowDialog();
                // The search form exposes its choice through the static Respuesta. For an unsaved
                // bull (AnimalId 0), a chosen animal replaces entidadPrincipal and refills the
                // controls.
                var animalNuevo = FrmBuscarToroWEB.Respuesta;
                if (animalNuevo != null && this.entidadPrincipal.AnimalId == 0)
                {
                    entidadPrincipal = animalNuevo;
                    RecargarCargarEntidadEnControles(animalNuevo);
                }
                else if (this.entidadPrincipal.AnimalId > 0)
                {
                    using (var dbContexto = ConexionActual.CrearDbContext())
                    {
                        var animalBdd = dbContexto.Animales.FirstOrDefault(x => x.AnimalId == this.entidadPrincipal.AnimalId);
                        RecargarCargarEntidadEnControles(animalBdd);
                    }
                }
            }
        }
    }
}
