/*
 * Deletes, creates and updates the animal shown on the form, and handles the toolbar buttons that
 * move the form between consulting, creating and modifying. Deletion and creation each open a
 * fresh context from ConexionActual and run inside one database transaction. They call SaveChanges
 * after each step so later steps see generated keys and cleared references, and they commit only
 * at the end. The save buttons check the current verb, then LogicaBotonCrearYModificarEntidad
 * validates the view model, copies it into entidadPrincipal and calls GuardarEntidad or
 * ModificarEntidad. The form fields entidadPrincipal, the verb and AnimalCache are shared by all
 * of these, and the cache is touched only after a commit.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DXApp.Forms.UserControl;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmFichaAnimalNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Returns false only when an exception escapes before the commit; if no animal with
        /// entidadPrincipal.AnimalId exists, nothing is deleted and the method still returns true.
        /// </summary>
        private bool EliminarEntidad()
        {
            bool isOk = true;
            // Set right after Commit so that the inner catch does not roll back a committed
            // transaction; a failure in the trace, cache or genealogy steps after the commit
            // therefore leaves isOk true.
            bool confirmado = false;
            try
            {
                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    using (var transaction = ctx.Database.BeginTransaction())
                    {
                        try
                        {
                            // The animal is reloaded by id inside this context instead of using
                            // entidadPrincipal, so every change below is tracked by ctx.
                            var entidadParaBorrar = ctx.Animales.Where(a => a.AnimalId == entidadPrincipal.AnimalId).FirstOrDefault();
                            if (entidadParaBorrar != null)
                            {
                                // Takes the first non-null of RP, Trazabilidad and
                                // IdentificadorElectronico, read before deletion because the trace
                                // message after the commit still needs it; if all three are null
                                // the message carries no identifier.
                                string identificador = entidadParaBorrar.RP ?? entidadParaBorrar.Trazabilidad ?? entidadParaBorrar.IdentificadorElectronico;

                                // The image row linked through the animal's ImagenId is removed
                                // and saved on its own before the animal is touched.
                                var imagenParaBorrar = ctx.ImagenesAnimales.Where(c => c.ImagenId == entidadParaBorrar.ImagenId).FirstOrDefault();
                                if (imagenParaBorrar != null)
                                {
                                    ctx.ImagenesAnimales.Remove(imagenParaBorrar);
                                    ctx.SaveChanges();
                                }

                                // The image, birth and mother references are cleared on the
                                // reloaded animal and saved, so the row no longer points at the
                                // removed image or at a birth or mother when it is deleted; the
                                // form's copy also drops its image.
                                entidadPrincipal.Imagen = null;
                                entidadParaBorrar.Imagen = null;
                                entidadParaBorrar.PartoId = null;
                                entidadParaBorrar.MadreId = null;

                                ctx.Animales.Attach(entidadParaBorrar);
                                ctx.Entry(entidadParaBorrar).State = System.Data.Entity.EntityState.Modified;
                                ctx.SaveChanges();

                                // Only the first birth record holding this animal in any of its
                                // five offspring slots is fetched, and the else-if chain below
                                // clears only the first matching slot; for example, with Cria1Id =
                                // 7 and Cria2Id = 12, deleting animal 12 clears Cria2Id and leaves
                                // Cria1Id.
                                var partoParaEditar = ctx.Partos.Where(parto => parto.Cria1Id == entidadParaBorrar.AnimalId || parto.Cria2Id == entidadParaBorrar.AnimalId ||
                                            parto.Cria3Id == entidadParaBorrar.AnimalId || parto.Cria4Id == entidadParaBorrar.AnimalId ||
                                            parto.Cria5Id == entidadParaBorrar.AnimalId).FirstOrDefault();

                                if (partoParaEditar != null)
                                {
                                    if (partoParaEditar.Cria1Id == entidadParaBorrar.AnimalId)
                                    {
                                        partoParaEditar.Cria1Id = null;
                                    }
                                    else if (partoParaEditar.Cria2Id == entidadParaBorrar.AnimalId)
                                    {
                                        partoParaEditar.Cria2Id = null;
                                    }
                                    else if (partoParaEditar.Cria3Id == entidadParaBorrar.AnimalId)
                                    {
                                        partoParaEditar.Cria3Id = null;
                                    }
                                    else if (partoParaEditar.Cria4Id == entidadParaBorrar.AnimalId)
                                    {
                                        partoParaEditar.Cria4Id = null;
                                    }
                                    else if (partoParaEditar.Cria5Id == entidadParaBorrar.AnimalId)
                                    {
                                        partoParaEditar.Cria5Id = null;
                                    }

                                    //Pisar hijos
                                    ctx.Partos.Attach(partoParaEditar);
                                    ctx.Entry(partoParaEditar).State = System.Data.Entity.EntityState.Modified;
                                    ctx.SaveChanges();
                                }

                                //Borro LOGS
                                ctx.LogBorradoEventos.RemoveRange(ctx.LogBorradoEventos.Where(a => a.AnimalId == entidadParaBorrar.AnimalId));
                                // Rows in the error log, actions, rejections and indicators tables
                                // for this AnimalId are queued for removal along with the deletion
                                // log. They are saved in one call before the animal row is
                                // removed, so none of them still reference it at that point.
                                ctx.LogErroresEventos.RemoveRange(ctx.LogErroresEventos.Where(a => a.AnimalId == entidadParaBorrar.AnimalId));
                                ctx.AccionesASeguir.RemoveRange(ctx.AccionesASeguir.Where(a => a.AnimalId == entidadParaBorrar.AnimalId));
                                ctx.AccionesRechazos.RemoveRange(ctx.AccionesRechazos.Where(a => a.AnimalId == entidadParaBorrar.AnimalId));
                                ctx.IndicadoresAnimal.RemoveRange(ctx.IndicadoresAnimal.Where(a => a.AnimalId == entidadParaBorrar.AnimalId));

                                ctx.SaveChanges();
                                ctx.Animales.Remove(entidadParaBorrar);
                                ctx.SaveChanges();

                                // Once committed, the animal is taken out of AnimalCache,
                                // entidadPrincipal becomes null and the genealogy control is
                                // emptied; callers must not use entidadPrincipal after a
                                // successful delete.
                                transaction.Commit();
                                confirmado = true;
                                System.Diagnostics.Trace.TraceInformation("Animal Borrado... " + identificador + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                                AnimalCache.BorrarAnimal(entidadPrincipal);
                                entidadPrincipal = null;
                                ucGenealogia.Animal = null;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only an uncommitted transaction is rolled back and reported as a
                            // failure; the caught exception itself is not logged here.
                            if (!confirmado)
                            {
                                transaction.Rollback();
                                isOk = false;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Reached when creating the context or starting the transaction fails, or when
                // Rollback throws; the animal's identifier is logged with the error message.
                string identificador = entidadPrincipal.RP ?? entidadPrincipal.Trazabilidad ?? entidadPrincipal.IdentificadorElectronico;
                System.Diagnostics.Trace.TraceError("Error al Borrar Animal: " + identificador + " / Error: " + e.Message);
                isOk = false;
            }
            return isOk;
        }

        /// <summary>
        /// Modify mode can be opened only from Consultar; in any other verb an error box is shown
        /// and the state is unchanged.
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
                DialogResult result = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns whether the form may close and closes it only when CerrarFrm is true. The
        /// discard prompt appears only in Crear or Modificar when HayCambios reports changes, and
        /// answering No blocks the close. The result is also kept in the puedeCerrarFormulario
        /// field.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            puedeCerrarFormulario = true;
            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                if (HayCambios())
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult result = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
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

            if (puedeCerrarFormulario && CerrarFrm)
            {
                CerrarFormulario();
            }
            return puedeCerrarFormulario;

        }

        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            // The return value is not needed here because, with true, the method closes the form
            // itself when allowed.
            LogicaBotonCerrar(true);
        }

        private void AbrirModificar()
        {
            // Called with false, so the form is never closed here; the result is not used before
            // the controls are unlocked and the verb moves to Modificar.
            LogicaBotonCerrar(false);
            EstablecerControlesEnSoloLectura(false);
            CambiarEstado(Verbo.Modificar);
        }

        private void bbiGuardarCambios_ElementClick(object sender, NavElementEventArgs e)
        {
            // Saving changes is allowed only in Modificar; the create button below mirrors this
            // for Crear.
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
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
                DialogResult result = XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validation runs in the order required fields, valid values, then no collision, stopping
        /// at the first failure, and any failure shows a single warning. With no changes the form
        /// simply returns to read-only Consultar without touching the database.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            try
            {
                VMUnico vm = ObtenerVM();
                if (EstanTodosLosDatosRequeridos(vm) && EstanTodosLosDatosValidos(vm) && !HayColision(vm))
                {
                    if (HayCambios())
                    {
                        // The view model is copied into entidadPrincipal before the verb is
                        // checked, so a failed save still leaves the edited values in the entity.
                        TransferirDatosDeVMAEntidad(vm);

                        switch (verboActualDelFormulario)
                        {
                            case Verbo.Crear:
                                if (!GuardarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // Returning here skips the switch back to Consultar, so the
                                    // form stays editable and the user can retry.
                                    return;
                                }
                                break;
                            case Verbo.Modificar:
                                if (!ModificarEntidad() )
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                break;
                            default:
                                break;
                        }
                        CambiarEstado(Verbo.Consultar);
                        EstablecerControlesEnSoloLectura(true);
                    }
                    else
                    {
                        EstablecerControlesEnSoloLectura(true);
                        CambiarEstado(Verbo.Consultar);
                    }

                    // The mother lookup list is refreshed after a save or a no-change exit, except
                    // when the animal's TipoAnimalId is 4.
                    if (entidadPrincipal.TipoAnimalId != 4)
                    {
                        LlenarRepositorios.BuscarMadres(ref sleMadre, listaMadres);
                    }
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception cEx)
            {
                // Any exception from validation, transfer or the save calls ends up here and shows
                // the generic save error as a warning.
                XtraMessageBox.SmartTextWrap = true;
                XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Copies the edited fields onto entidadPrincipal. The owner comes from
        /// PropietarioExternoId, the observations from Notas and the user id from the logged-in
        /// user rather than from the view model.
        /// </summary>
        private void TransferirDatosDeVMAEntidad(VMUnico vm)
        {
            entidadPrincipal.Sexo = vm.Sexo;
            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.Peso = vm.Peso;
            entidadPrincipal.Talla = vm.Talla;
            entidadPrincipal.FechaNacimiento = vm.FechaNacimiento;
            entidadPrincipal.EsAproximada = vm.EsAproximada;
            entidadPrincipal.Sexo = vm.Sexo;
            entidadPrincipal.IdentificadorElectronico = vm.IdentificadorElectronico;
            entidadPrincipal.MadreId = vm.MadreId;
            entidadPrincipal.PadreId = vm.PadreId;
            entidadPrincipal.FechaIngreso = vm.FechaIngreso;
            entidadPrincipal.FechaActualizacion = vm.FechaActualizacion;
            entidadPrincipal.EstablecimientoId = vm.EstablecimientoId;

            entidadPrincipal.Raza1Id = vm.Raza1Id;
            entidadPrincipal.Raza2Id = vm.Raza2Id;
            entidadPrincipal.Raza3Id = vm.Raza3Id;

            entidadPrincipal.PorcentajeRaza1 = vm.PorcentajeRaza1;
            entidadPrincipal.PorcentajeRaza2 = vm.PorcentajeRaza2;
            entidadPrincipal.PorcentajeRaza3 = vm.PorcentajeRaza3;
            entidadPrincipal.OrigenBiologicoId = vm.OrigenBiologicoId;
            entidadPrincipal.OrigenId = vm.OrigenId;

            entidadPrincipal.PropietarioId = vm.PropietarioExternoId;
            entidadPrincipal.Trazabilidad = vm.Trazabilidad;
            entidadPrincipal.TipoAnimalId = vm.TipoAnimalId;

            entidadPrincipal.EstadoReproductivoId = vm.EstadoReproductivoId;

            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            entidadPrincipal.NroPartosHistoricos = vm.NroPartosHistoricos;
            entidadPrincipal.AnimalId = entidadPrincipal.AnimalId;

            entidadPrincipal.Observaciones = vm.Notas;

            entidadPrincipal.MadreX = vm.MadreX;
            entidadPrincipal.PadreX = vm.PadreX;
        }

        /// <summary>
        /// Inserts entidadPrincipal with its initial lactation, establishment event and optional
        /// birth weighing in one transaction. It returns true once committed, even if a later step
        /// fails. It returns false after a rollback, when the form is put back in Crear.
        /// </summary>
        private bool GuardarEntidad()
        {
            var isOk = true;
            bool confirmado = false;
            try
            {
                var identificador = entidadPrincipal.RP ?? entidadPrincipal.Trazabilidad ?? entidadPrincipal.IdentificadorElectronico;
                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    using (var transaction = ctx.Database.BeginTransaction())
                    {
                        try
                        {
                            // Both states are forced to 1, overriding the EstadoReproductivoId
                            // that TransferirDatosDeVMAEntidad copied from the view model.
                            entidadPrincipal.EstadoAnimalId = 1;
                            entidadPrincipal.EstadoReproductivoId = 1;
                            ctx.Animales.Add(entidadPrincipal);
                            // Saved immediately so that the AnimalId held after the insert can be
                            // written into the dependent records created below.
                            ctx.SaveChanges();

                            // A lactation record is opened with the birth date as its start.
                            var lactancia = new Lactancia();
                            lactancia.AnimalId = entidadPrincipal.AnimalId;
                            lactancia.FechaInicio = entidadPrincipal.FechaNacimiento;

                            ctx.Lactancias.Add(lactancia);
                            ctx.SaveChanges();

                            // The first establishment change is dated at birth, with the animal's
                            // own establishment as its destination and the same user and update
                            // date.
                            var eventoLocalizacion = new EventoCambioEstablecimiento();
                            eventoLocalizacion.AnimalId = entidadPrincipal.AnimalId;
                            eventoLocalizacion.Fecha = entidadPrincipal.FechaNacimiento;
                            eventoLocalizacion.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                            eventoLocalizacion.EstablecimientoDestinoId = entidadPrincipal.EstablecimientoId;
                            eventoLocalizacion.UsuarioId = entidadPrincipal.UsuarioId;

                            ctx.CambiosEstablecimientos.Add(eventoLocalizacion);
                            ctx.SaveChanges();

                            // A birth weighing is recorded only for a weight above zero, and
                            // height is added only when it is also above zero; for example, Peso
                            // 35 and Talla 0 give a weighing with no height.
                            if (entidadPrincipal.Peso > 0)
                            {
                                var pesada = new EventoPesada();
                                pesada.AnimalId = entidadPrincipal.AnimalId;
                                pesada.Fecha = entidadPrincipal.FechaNacimiento;
                                pesada.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                pesada.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                pesada.EsAlNacimiento = 1;
                                pesada.Peso = (double)entidadPrincipal.Peso;
                                if (entidadPrincipal.Talla > 0)
                                {
                                    pesada.Talla = (double)entidadPrincipal.Talla;
                                }
                                pesada.Observaciones = "Carga Peso al Nacimiento";
                                pesada.UsuarioId = entidadPrincipal.UsuarioId;

                                ctx.Pesadas.Add(pesada);
                                ctx.SaveChanges();
                            }

                            

                            // The animal is marked modified and saved once more inside the same
                            // transaction before the commit.
                            ctx.Animales.Attach(entidadPrincipal);
                            ctx.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                            ctx.SaveChanges();


                            transaction.Commit();
                            // From here on a failure in the type update, the reload, the cache or
                            // CalcularEdad is caught below and still returns true, because the
                            // data is already committed.
                            confirmado = true;
                            System.Diagnostics.Trace.TraceInformation("Animal Guardado " + identificador + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                            Operatoria.ActualizarTipoAnimalBovino(entidadPrincipal);

                            // entidadPrincipal is replaced with an untracked copy read back with
                            // its CambiosLote and Descartes. That copy is the one added to
                            // AnimalCache and used for the age calculation.
                            entidadPrincipal = ctx.Animales.Include(a => a.CambiosLote).Include(e => e.Descartes).AsNoTracking().Where(b => b.AnimalId == entidadPrincipal.AnimalId)
                                    .FirstOrDefault();
                            AnimalCache.AgregarAnimal(entidadPrincipal);
                            CalcularEdad();
                        }
                        catch (Exception e)
                        {
                            System.Diagnostics.Trace.TraceError("Error al Guardar Animal: " + identificador + " / Error: " + e.Message);
                            if (confirmado)
                            {
                                return true;
                            }
                            // Undoes every insert of this attempt and returns the form to Crear so
                            // that the caller shows the save error.
                            transaction.Rollback();
                            CambiarEstado(Verbo.Crear);
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Reached when the context or transaction cannot be created or Rollback throws;
                // the form returns to Crear and the method reports failure.
                string identificador = entidadPrincipal.RP ?? entidadPrincipal.Trazabilidad ?? entidadPrincipal.IdentificadorElectronico;
                System.Diagnostics.Trace.TraceError("Error al Guardar Animal: " + identificador + " / Error: " + e.Message);
                CambiarEstado(Verbo.Crear);
                isOk = false;
            }
            return isOk;
        }


    }
}
