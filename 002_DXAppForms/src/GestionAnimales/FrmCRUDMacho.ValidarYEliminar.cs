/*
 * Validates and deletes animal records edited in this form, and handles the ribbon buttons that
 * open, modify, save and delete. EstanTodosLosDatosValidos, HayColision and HayCambios each read a
 * VMUnico view model. They report problems by setting error text on editors through
 * dxErrorProvider and return a bool for the caller to act on. The ribbon handlers check
 * VerboActualDelFormulario first, then either show a not-allowed message or call shared logic such
 * as LogicaBotonCrearYModificarEntidad. Deletion runs in one database transaction on a new Model,
 * then clears entidadPrincipal and the genealogy and technical-sheet controls that show it.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmCRUDMacho : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Runs every check without stopping at the first failure, so all faulty editors show their
        /// error at once; the result is true only if no check set esValido to false. The date
        /// checks use the view model's values, while the breed checks read the lookup editors
        /// directly.
        /// </summary>
        private bool EstanTodosLosDatosValidos(VMUnico vm)
        {
            // Resets the error text on these five editors before rechecking; the breed and
            // proportion editors are not reset here and only lose their error in the branches
            // below that pass.
            dxErrorProvider.SetError(sePeso, "");
            dxErrorProvider.SetError(seTalla, "");
            dxErrorProvider.SetError(sleLotes, "");
            dxErrorProvider.SetError(deNacimiento, "");
            dxErrorProvider.SetError(deIngreso, "");

            bool esValido = true;

            // Verificar que la fecha de nacimiento no sea superior a hoy
            if (!Negocio.Clases.Validaciones.ValidarFecha(vm.FechaNacimiento))
            {
                dxErrorProvider.SetError(deNacimiento, "La fecha de nacimiento no puede ser superior a hoy.");
                esValido = false;
            }

            // Verificar que la fecha de ingreso sea igual o posterior que la fecha de nacimiento
            if (!Negocio.Clases.Validaciones.ValidarFechaNacimiento(vm.FechaNacimiento, vm.FechaIngreso))
            {
                dxErrorProvider.SetError(deIngreso, "La fecha de ingreso no puede ser anterior al nacimiento.");
                esValido = false;
            }

            // Verificar que la fecha de ingreso sea menor o igual a hoy
            if (!Negocio.Clases.Validaciones.ValidarFecha(vm.FechaIngreso))
            {
                // deIngreso can fail both this check and the previous one; the later SetError
                // replaces the earlier text, so only the last failing message is shown.
                dxErrorProvider.SetError(deIngreso, "La fecha de ingreso no puede ser superior a hoy.");
                esValido = false;
            }

            // Verificar que no tenga otros eventos, que sean anteriores en el tiempo a la fecha de nacimiento
            if (!Negocio.Clases.Validaciones.ValidaEventosAnteriores(entidadPrincipal, vm.FechaNacimiento))
            {
                // This check is given entidadPrincipal, the stored entity, rather than the edited
                // view model, together with the new birth date.
                dxErrorProvider.SetError(deNacimiento, "Hay Eventos ingresados anterior a la fecha de Nacimiento.");
                esValido = false;
            }

            // Validar razas
            Raza razaN1 = null;
            Raza razaN2 = null;
            Raza razaN3 = null;

            Razas.VM_ProporciónDeRaza proporcionRaza1 = null;
            Razas.VM_ProporciónDeRaza proporcionRaza2 = null;
            Razas.VM_ProporciónDeRaza proporcionRaza3 = null;

            // Each lookup's EditValue is turned into an int with Int32.Parse on its string form,
            // so a non-numeric value throws; an id absent from the matching list leaves the
            // variable null, which the branches below treat like an empty selection.
            if (swLUE_RazaN1.EditValue != null)
                razaN1 = listaRazasN1.FirstOrDefault(r => r.RazaId == Int32.Parse(swLUE_RazaN1.EditValue.ToString()));

            if (swLUE_RazaN2.EditValue != null)
                razaN2 = listaRazasN2.FirstOrDefault(r => r.RazaId == Int32.Parse(swLUE_RazaN2.EditValue.ToString()));

            if (swLUE_RazaN3.EditValue != null)
                razaN3 = listaRazasN3.FirstOrDefault(r => r.RazaId == Int32.Parse(swLUE_RazaN3.EditValue.ToString()));

            if (swLUE_ProporciónRaza1.EditValue != null)
                proporcionRaza1 = proporcionesDeRazaN1.FirstOrDefault(p => p.Id == Int32.Parse(swLUE_ProporciónRaza1.EditValue.ToString()));

            if (swLUE_ProporciónRaza2.EditValue != null)
                proporcionRaza2 = proporcionesDeRazaN2.FirstOrDefault(p => p.Id == Int32.Parse(swLUE_ProporciónRaza2.EditValue.ToString()));

            if (swLUE_ProporciónRaza3.EditValue != null)
                proporcionRaza3 = proporcionesDeRazaN3.FirstOrDefault(p => p.Id == Int32.Parse(swLUE_ProporciónRaza3.EditValue.ToString()));

            // Breeds are expected from slot 1 onwards; combinations with a gap, such as slot 2 set
            // and slot 1 empty, match none of the three branches and pass unchecked. With a single
            // breed the proportion Id itself must be 16, but an empty proportion is accepted,
            // unlike the two- and three-breed cases.
            if (razaN1 != null && razaN2 == null && razaN3 == null)
            {
                if (proporcionRaza1 != null)
                {
                    if (proporcionRaza1.Id != 16)
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, resxOwn.GetString("VálidoUnaRazaProporciónObligaria16Sobre16"));
                        esValido = false;
                    }
                    else
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, "");
                    }
                }
            }

            // Two breeds: they must differ, and both proportions must be chosen with Ids summing
            // to 16. For example, 8 + 8 passes, while 12 + 8 = 20 fails and marks both proportion
            // editors.
            if (razaN1 != null && razaN2 != null && razaN3 == null)
            {
                // Controlar que no pueda haber repetidas
                if (razaN1.RazaId == razaN2.RazaId)
                {
                    dxErrorProvider.SetError(swLUE_RazaN2, resxOwn.GetString("VálidoNoPuedeHaberDosRazasIguales"));
                    esValido = false;
                }
                else
                {
                    dxErrorProvider.SetError(swLUE_RazaN2, "");
                }

                if (proporcionRaza1 != null && proporcionRaza2 != null)
                {
                    if ((proporcionRaza1.Id + proporcionRaza2.Id) != 16)
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                        dxErrorProvider.SetError(swLUE_ProporciónRaza2, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                        esValido = false;
                    }
                    else
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, "");
                        dxErrorProvider.SetError(swLUE_ProporciónRaza2, "");
                    }
                }
                else
                {
                    // A missing proportion is reported with the same sum message, since an
                    // incomplete pair never reaches the sum check.
                    dxErrorProvider.SetError(swLUE_ProporciónRaza1, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                    dxErrorProvider.SetError(swLUE_ProporciónRaza2, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                    esValido = false;
                }
            }



            // Three breeds: any pair with the same RazaId flags all three breed editors. The
            // proportion sum is only checked once the breeds are distinct, so a duplicate breed
            // hides any proportion error; e.g. 8 + 4 + 4 = 16 passes, 8 + 4 + 2 = 14 fails.
            if (razaN1 != null && razaN2 != null && razaN3 != null)
            {
                // Controlar que no pueda haber repetidas
                if (
                    (razaN1.RazaId == razaN2.RazaId) ||
                    (razaN1.RazaId == razaN3.RazaId) ||
                    (razaN2.RazaId == razaN3.RazaId))
                {
                    dxErrorProvider.SetError(swLUE_RazaN1, resxOwn.GetString("VálidoTodasLasRazasDebenSerDistintas"));
                    dxErrorProvider.SetError(swLUE_RazaN2, resxOwn.GetString("VálidoTodasLasRazasDebenSerDistintas"));
                    dxErrorProvider.SetError(swLUE_RazaN3, resxOwn.GetString("VálidoTodasLasRazasDebenSerDistintas"));
                    esValido = false;
                }
                else
                {
                    dxErrorProvider.SetError(swLUE_RazaN1, "");
                    dxErrorProvider.SetError(swLUE_RazaN2, "");
                    dxErrorProvider.SetError(swLUE_RazaN3, "");

                    if (proporcionRaza1 != null && proporcionRaza2 != null && proporcionRaza3 != null)
                    {
                        if ((proporcionRaza1.Id + proporcionRaza2.Id + proporcionRaza3.Id) != 16)
                        {
                            dxErrorProvider.SetError(swLUE_ProporciónRaza1, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                            dxErrorProvider.SetError(swLUE_ProporciónRaza2, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                            dxErrorProvider.SetError(swLUE_ProporciónRaza3, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                            esValido = false;
                        }
                        else
                        {
                            dxErrorProvider.SetError(swLUE_ProporciónRaza1, "");
                            dxErrorProvider.SetError(swLUE_ProporciónRaza2, "");
                            dxErrorProvider.SetError(swLUE_ProporciónRaza3, "");
                        }
                    }
                    else
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                        dxErrorProvider.SetError(swLUE_ProporciónRaza2, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                        dxErrorProvider.SetError(swLUE_ProporciónRaza3, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                        esValido = false;
                    }
                }
            }

            // Validar Peso
            if (sePeso.EditValue != null)
            {
                // Weight limits apply only when the editor has a value and the view model weight
                // is above zero; a zero or null weight skips both checks.
                if (vm.Peso != null && vm.Peso > 0)
                {
                    // Comprobar que el peso está entre el peso mínimo y el máximo
                    if (!Negocio.Clases.Validaciones.ValidarPesoMinimoEnPesada((double)vm.Peso))
                    {
                        // The limit quoted in the message is the Valor of the establishment
                        // parameter with Referencia 7 (8 for the maximum below); First throws if
                        // that parameter is absent. Both failures write to sePeso, so if both fire
                        // only the maximum message remains.
                        dxErrorProvider.SetError(sePeso, "Valor de peso mínimo incorrecto, el peso no puede ser inferior a " +
                            Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 7).Valor + ".");
                        esValido = false;
                    }

                    if (!Negocio.Clases.Validaciones.ValidarPesoMaximoEnPesada((double)vm.Peso))
                    {
                        dxErrorProvider.SetError(sePeso, "Valor de peso máximo incorrecto, el peso no puede ser superior a " +
                            Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 8).Valor + ".");
                        esValido = false;
                    }
                }
            }

            return esValido;
        }

        /// <summary>
        /// Returns true when any non-empty identifier collides, as reported by the NAnimal checks,
        /// which each receive vm.AnimalId along with the value. Null or empty identifiers skip
        /// their check and keep whatever error text their editor already had.
        /// </summary>
        private bool HayColision(VMUnico vm)
        {
            bool hayColision = false;

            if (vm.RP != null && vm.RP != "")
            {
                // Only the RP check is limited to the current establishment through
                // establecimientoAnimal.EstablecimientoId; the other two identifiers are checked
                // without it.
                if (Negocio.Clases.NAnimal.ColisionCaravana(vm.RP, vm.AnimalId, establecimientoAnimal.EstablecimientoId))
                {
                    hayColision = true;
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("ColisionCaravana"));
                }
                else
                    dxErrorProvider.SetError(teRP, "");
            }

            if (vm.IdentificadorElectronico != null && vm.IdentificadorElectronico != "")
            {
                if (Negocio.Clases.NAnimal.ColisionIdentificadorElectronico(vm.IdentificadorElectronico, vm.AnimalId))
                {
                    hayColision = true;
                    dxErrorProvider.SetError(teIdentificadorElectronico, resxOwn.GetString("ColisionIdentificadorElectronico"));
                }
                else
                    dxErrorProvider.SetError(teIdentificadorElectronico, "");
            }

            if (vm.Trazabilidad != null && vm.Trazabilidad != "")
            {
                if (Negocio.Clases.NAnimal.ColisionTrazabilidad(vm.Trazabilidad, vm.AnimalId))
                {
                    hayColision = true;
                    dxErrorProvider.SetError(teTrazabilidad, resxOwn.GetString("ColisionCaravana"));
                }
                else
                    dxErrorProvider.SetError(teTrazabilidad, "");
            }

            return hayColision;
        }

        /// <summary>
        /// Tells the caller whether the view model differs from what is stored; a null vm, or a
        /// verb other than Crear or Modificar, returns false.
        /// </summary>
        private bool HayCambios(VMUnico vm)
        {
            bool hayCambios = false;

            if (vm != null)
            {
                switch (VerboActualDelFormulario)
                {
                    // In create mode, any of RP, IdentificadorElectronico or FechaNacimiento being
                    // non-null counts as a change; no other field is looked at.
                    case Verbo.Crear:
                        // En modo Crear debe haber cambios ya que los elementos obligatorios son o RP o PropietarioId, 
                        // que por defecto está indicado el primero de la lista.
                        if ((vm.RP != null || vm.IdentificadorElectronico != null || vm.RP != null || vm.FechaNacimiento != null))
                            hayCambios = true;
                        break;

                    case Verbo.Modificar:
                        // Compares field by field with entidadPrincipal and stops at the first
                        // difference; PropietarioId is compared with PropietarioExternoId. For
                        // nullable fields, null against a value counts as a change and null
                        // against null does not. Without a loaded entity the result stays false.
                        if (entidadPrincipal != null && vm != null)
                        {
                            if ((entidadPrincipal.RP != vm.RP) ||
                                (entidadPrincipal.Peso != vm.Peso) ||
                                (entidadPrincipal.Talla != vm.Talla) ||
                                (entidadPrincipal.FechaNacimiento != vm.FechaNacimiento) ||
                                (entidadPrincipal.EsAproximada != vm.EsAproximada) ||
                                (entidadPrincipal.IdentificadorElectronico != vm.IdentificadorElectronico) ||
                                (entidadPrincipal.MadreId != vm.MadreId) ||
                                (entidadPrincipal.PadreId != vm.PadreId) ||
                                (entidadPrincipal.Raza1Id != vm.Raza1Id) ||
                                (entidadPrincipal.Raza2Id != vm.Raza2Id) ||
                                (entidadPrincipal.Raza3Id != vm.Raza3Id) ||
                                (entidadPrincipal.PorcentajeRaza1 != vm.PorcentajeRaza1) ||
                                (entidadPrincipal.PorcentajeRaza2 != vm.PorcentajeRaza2) ||
                                (entidadPrincipal.PorcentajeRaza3 != vm.PorcentajeRaza3) ||
                                (entidadPrincipal.OrigenId != vm.OrigenId) ||
                                (entidadPrincipal.OrigenBiologicoId != vm.OrigenBiologicoId) ||
                                (entidadPrincipal.CategoriaGanaderoId != vm.CategoriaGanaderoId) ||
                                (entidadPrincipal.Trazabilidad != vm.Trazabilidad) ||
                                (entidadPrincipal.TipoAnimalId != vm.TipoAnimalId) ||
                                (entidadPrincipal.PropietarioId != vm.PropietarioExternoId)
                                )
                                hayCambios = true;
                        }

                        break;
                }

                return hayCambios;
            }
            else
                return false;
        }
        private void bbiAbrirNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AbrirNuevo();
        }
        /// <summary>
        /// Starts a new record only if LogicaBotonCerrar(false) returns true; otherwise the form
        /// keeps its current state. entidadPrincipal is set to null before it is passed by
        /// reference to PrepararFormulario, and lots are loaded again afterwards.
        /// </summary>
        private void AbrirNuevo()
        {
            bool flag = LogicaBotonCerrar(false);

            if (flag)
            {
                LimpiarControles();

                entidadPrincipal = null;

                PrepararFormulario(Verbo.Crear, ref entidadPrincipal);

                CargarLotes();
            }
        }
        private void bbiEliminar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LogicaBotonEliminar();
        }
        /// <summary>
        /// Deletion is offered only when a record is loaded for viewing or editing; in create mode
        /// the click does nothing. The form closes only after a confirmed and successful deletion;
        /// a failed one leaves it open with an error message.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            bool @break = false;
            
            if ((this.verboActualDelFormulario == Verbo.Modificar || this.verboActualDelFormulario == Verbo.Consultar))
            {
                // SmartTextWrap is a static XtraMessageBox setting, assigned before each message
                // box in this file.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap= true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                
                if (dialogResult == DialogResult.Yes)
                {
                    if (!this.EliminarEntidad())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap= true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        @break = true;
                    }
                }
            }
            if (@break)
            {
                this.CerrarFormulario();
            }
        }
        /// <summary>
        /// Returns false when an exception occurs; the inner catch rolls back, so the several
        /// SaveChanges calls made inside the transaction are undone together. The outer catch only
        /// sees failures outside the inner try, such as creating the model or starting the
        /// transaction, and it is the only place that logs the error.
        /// </summary>
        private bool EliminarEntidad()
        {
            bool flag;

            try
            {
                flag = true;
                
                using (Model model = new Model())
                {
                    using(var transacción = model.Database.BeginTransaction())
                    {
                        try
                        {
                            // Eliminar primero la imagen asociada
                            Animal animal = model.Animales.Where(mr => mr.AnimalId == entidadPrincipal.AnimalId).FirstOrDefault();

                            // The animal is loaded again by entidadPrincipal.AnimalId in this
                            // context. If no row matches, nothing is deleted, Commit is never
                            // called and the method still returns true, so the caller closes the
                            // form.
                            if (animal is object)
                            {
                                // Taken before deletion for the trace message: the first non-null
                                // of RP, Trazabilidad and IdentificadorElectronico.
                                string identificador = animal.RP ?? animal.Trazabilidad ?? animal.IdentificadorElectronico;

                                var imagenAnimal = model.ImagenesAnimales.Where(i => i.ImagenId == animal.ImagenId).FirstOrDefault();

                                if (imagenAnimal is object)
                                {
                                    model.ImagenesAnimales.Remove(imagenAnimal);
                                    model.SaveChanges();
                                }

                                // The image row is removed and saved first, and both the form's
                                // entity and the loaded animal drop their Imagen reference before
                                // the animal itself is updated.
                                entidadPrincipal.Imagen = null;
                                animal.Imagen = null;

                                // Eliminar la posible referencia del parto de este animal si es que es cria
                                animal.PartoId = null;
                                animal.PadreId = null;

                                // PartoId and PadreId are cleared and saved as a modification
                                // before the delete, so the row no longer refers to a parto or a
                                // father when it is removed.
                                model.Animales.Attach(animal);
                                model.Entry(animal).State = EntityState.Modified;
                                model.SaveChanges();

                                // Eliminar las posibles referencias del animal algún parto
                                EventoParto parto = model.Partos.Where(p => p.Cria1Id == animal.AnimalId ||
                                p.Cria2Id == animal.AnimalId || p.Cria3Id == animal.AnimalId || p.Cria4Id == animal.AnimalId ||
                                p.Cria5Id == animal.AnimalId).FirstOrDefault();

                                // Only the first parto found is updated, and within it only the
                                // first slot holding this animal is cleared.
                                if (parto is object)
                                {
                                    if (parto.Cria1Id == animal.AnimalId)
                                        parto.Cria1Id = null;
                                    else if (parto.Cria2Id == animal.AnimalId)
                                        parto.Cria2Id = null;
                                    else if (parto.Cria3Id == animal.AnimalId)
                                        parto.Cria3Id = null;
                                    else if (parto.Cria4Id == animal.AnimalId)
                                        parto.Cria4Id = null;
                                    else if (parto.Cria5Id == animal.AnimalId)
                                        parto.Cria5Id = null;

                                    // The parto is marked modified and saved on its own, before
                                    // the log, action and indicator rows are removed.
                                    model.Partos.Attach(parto);
                                    model.Entry(parto).State = EntityState.Modified;
                                    model.SaveChanges();
                                }

                                // Eliminar los posibles registros de borrado de eventos
                                model.LogBorradoEventos.RemoveRange(model.LogBorradoEventos.Where(a => a.AnimalId == animal.AnimalId));

                                // Eliminar los posibles registros de errores de eventos
                                model.LogErroresEventos.RemoveRange(model.LogErroresEventos.Where(a => a.AnimalId == animal.AnimalId));

                                // Eliminar las posibles acciones a seguir
                                model.AccionesASeguir.RemoveRange(model.AccionesASeguir.Where(a => a.AnimalId == animal.AnimalId));

                                // Eliminar las posibles acciones de rechazo
                                model.AccionesRechazos.RemoveRange(model.AccionesRechazos.Where(a => a.AnimalId == animal.AnimalId));

                                // Eliminar las posibles referencias para el mviUltimasRazasDeLasmadresViva
                                model.IndicadoresAnimal.RemoveRange(model.IndicadoresAnimal.Where(a => a.AnimalId == animal.AnimalId));

                                // Guardar las modificaciones
                                model.SaveChanges();

                                // The dependent rows are saved as removed before the animal row
                                // goes, and the transaction is committed only after both saves
                                // succeed.
                                model.Animales.Remove(animal);

                                model.SaveChanges();

                                transacción.Commit();

                                // After commit the deletion is traced with the identifier, the
                                // local time and the current user's login. The animal is then
                                // removed from AnimalCache, and the form's entity and the
                                // genealogy and technical-sheet controls are emptied.
                                Trace.TraceInformation("Animal Borrado... " + identificador + DateTime.Now.ToString() + " Usuario: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login);

                                Negocio.Clases.AnimalCache.BorrarAnimal(entidadPrincipal);
                                
                                entidadPrincipal = null;
                                ucGenealogia.Animal = null;
                                ucFichaTecnicaMacho.Macho = null;
                                ucFichaTecnicaMacho.Limpiar();
                            }
                        }
                        catch (Exception)
                        {
                            transacción.Rollback();
                            flag = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // entidadPrincipal is read again here to name the animal in the error trace.
                string identificador = entidadPrincipal.RP ?? entidadPrincipal.Trazabilidad ?? entidadPrincipal.IdentificadorElectronico;

                Trace.TraceError("Error al Borrar Animal: " + identificador + " / Error: " + ex.Message);
                flag = false;
            }

            return flag;
        }

        /// <summary>
        /// Switching to edit is allowed only from view mode; any other verb shows the not-allowed
        /// message. Focus is set before the form is prepared for modification.
        /// </summary>
        private void bbiAbrirModificar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                this.EstablecerFoco();
                this.AbrirModificar();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap= true;
                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Unlike AbrirNuevo, the result of LogicaBotonCerrar is ignored, so the controls always
        /// become editable and the form is prepared in Modificar with the current entidadPrincipal.
        /// </summary>
        private void AbrirModificar()
        {
            this.LogicaBotonCerrar(false);
            this.EstablecerControlesEnSoloLectura(false);

            this.PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);
        }

        /// <summary>
        /// Saving changes requires Modificar; both save buttons share
        /// LogicaBotonCrearYModificarEntidad, so the verb check is what keeps each button to its
        /// own mode.
        /// </summary>
        private void bbiGuardarCambios_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap= true;
                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same pattern as the save-changes handler, but for create mode; in any other verb it
        /// shows the same not-allowed message.
        /// </summary>
        private void bbiGuardarNuevo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap= true;
                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
