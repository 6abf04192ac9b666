/*
 * Holds the validation, change detection and delete logic for the female-animal form, all working
 * from the snapshot that ObtenerVM builds from the controls. EstanTodosLosDatosValidos and
 * HayColision mark each failing control through dxErrorProvider and return false or true for the
 * caller to act on. HayCambios compares that snapshot with entidadPrincipal, or with an empty form
 * when creating, to decide whether there is unsaved work. Deletion asks the user to confirm,
 * clears the animal's references and dependent rows in one database transaction, then resets the
 * form's shared state before closing it. The ribbon handlers check VerboActualDelFormulario before
 * switching between consult, modify and create modes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Negocio.Clases;
using System.Data.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DXApp.Razas;

namespace DXApp.Forms.GestionAnimales {
    public partial class FrmCRUDHembra : DevExpress.XtraBars.Ribbon.RibbonForm {

        private bool EstanTodosLosDatosValidos() {
            // Errors on the weight, lot and date controls are reset up front, so a message from an
            // earlier run disappears once its rule passes.
            dxErrorProvider.SetError(sePeso, "");
            dxErrorProvider.SetError(seTalla, "");
            dxErrorProvider.SetError(sleLotes, "");
            dxErrorProvider.SetError(deNacimiento, "");
            dxErrorProvider.SetError(deIngreso, "");

            // Every check below reads the same snapshot, so all rules judge one consistent set of
            // values.
            VMUnico vm = ObtenerVM();

            bool TodoCorrecto = true;

            if (!Negocio.Clases.Validaciones.ValidarFecha(vm.FechaNacimiento)) {
                // SetError replaces whatever message a control already has, so a later failing
                // rule on deNacimiento, the earlier-events check, hides this one.
                dxErrorProvider.SetError(deNacimiento, "La fecha de nacimiento no puede ser superior a hoy.");
                TodoCorrecto = false;
            }

            if (!Negocio.Clases.Validaciones.ValidarFechaNacimiento(vm.FechaNacimiento, vm.FechaIngreso)) {
                // If the entry date is both before birth and in the future, the future-date
                // message set next overwrites this one on deIngreso.
                dxErrorProvider.SetError(deIngreso, "La fecha de ingreso no puede ser anterior al nacimiento.");
                TodoCorrecto = false;
            }

            if (!Negocio.Clases.Validaciones.ValidarFecha(vm.FechaIngreso)) {
                dxErrorProvider.SetError(deIngreso, "La fecha de ingreso no puede ser superior a hoy.");
                TodoCorrecto = false;
            }

            // Checks the new birth date against the events already recorded for entidadPrincipal,
            // so moving the birth date later cannot leave events dated before it.
            if (!Negocio.Clases.Validaciones.ValidaEventosAnteriores(entidadPrincipal, vm.FechaNacimiento)) {
                dxErrorProvider.SetError(deNacimiento, "Hay Eventos ingresados anterior a la fecha de Nacimiento.");
                TodoCorrecto = false;
            }

            // The selected ids are resolved back to the breed and proportion objects the lookups
            // were filled from. Each EditValue must hold an integer id, since int.Parse throws on
            // any other text. An id missing from its list leaves that variable null.
            CDatos.DataModel.Raza r1 = null, r2 = null, r3 = null;
            VM_ProporciónDeRaza P1 = null, P2 = null, P3 = null;

            if (swLUE_RazaN1.EditValue != null)
                r1 = listaRazasN1.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN1.EditValue.ToString()));

            if (swLUE_RazaN2.EditValue != null)
                r2 = listaRazasN2.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN2.EditValue.ToString()));

            if (swLUE_RazaN3.EditValue != null)
                r3 = listaRazasN3.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN3.EditValue.ToString()));

            if (swLUE_ProporciónRaza1.EditValue != null)
                P1 = proporcionesDeRazaN1.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()));

            if (swLUE_ProporciónRaza2.EditValue != null)
                P2 = proporcionesDeRazaN2.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza2.EditValue.ToString()));

            if (swLUE_ProporciónRaza3.EditValue != null)
                P3 = proporcionesDeRazaN3.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza3.EditValue.ToString()));

            // Exactly one breed: if a proportion is chosen, its Id must be 16. A missing
            // proportion is not flagged in this case.
            if (r1 != null && r2 == null && r3 == null) {
                if (P1 != null) {
                    if (P1.Id != 16) {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, resxOwn.GetString("VálidoUnaRazaProporciónObligaria16Sobre16"));
                        TodoCorrecto = false;
                    } else {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, "");
                    }
                }
            }
            // Two breeds: they must differ, and both proportions must be present with Ids adding
            // up to 16. For example 10 + 6 passes, while 8 + 4 = 12 fails and marks both
            // proportion controls.
            if (r1 != null && r2 != null && r3 == null) {
                if (r1.RazaId == r2.RazaId) {
                    dxErrorProvider.SetError(swLUE_RazaN2, resxOwn.GetString("VálidoNoPuedeHaberDosRazasIguales"));
                    TodoCorrecto = false;
                } else {
                    dxErrorProvider.SetError(swLUE_RazaN2, "");
                }

                if (P1 != null && P2 != null) {
                    if (P1.Id + P2.Id != 16) {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                        dxErrorProvider.SetError(swLUE_ProporciónRaza2, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                        TodoCorrecto = false;
                    } else {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, "");
                        dxErrorProvider.SetError(swLUE_ProporciónRaza2, "");
                    }
                } else {
                    // With two breeds, a missing proportion is reported with the same sum message,
                    // because an absent value cannot complete the total.
                    dxErrorProvider.SetError(swLUE_ProporciónRaza1, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                    dxErrorProvider.SetError(swLUE_ProporciónRaza2, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                    TodoCorrecto = false;
                }
            }
            // Three breeds: all three ids must differ pairwise. The proportion sum is only checked
            // once the breeds are distinct. For example 8 + 4 + 4 = 16 passes.
            if (r1 != null && r2 != null && r3 != null) {
                if (r1.RazaId == r2.RazaId || r1.RazaId == r3.RazaId || r2.RazaId == r3.RazaId) {
                    dxErrorProvider.SetError(swLUE_RazaN1, resxOwn.GetString("VálidoTodasLasRazasDebenSerDistintas"));
                    dxErrorProvider.SetError(swLUE_RazaN2, resxOwn.GetString("VálidoTodasLasRazasDebenSerDistintas"));
                    dxErrorProvider.SetError(swLUE_RazaN3, resxOwn.GetString("VálidoTodasLasRazasDebenSerDistintas"));
                    TodoCorrecto = false;
                } else {
                    dxErrorProvider.SetError(swLUE_RazaN1, "");
                    dxErrorProvider.SetError(swLUE_RazaN2, "");
                    dxErrorProvider.SetError(swLUE_RazaN3, "");

                    if (P1 != null && P2 != null && P3 != null) {
                        if (P1.Id + P2.Id + P3.Id != 16) {
                            dxErrorProvider.SetError(swLUE_ProporciónRaza1, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                            dxErrorProvider.SetError(swLUE_ProporciónRaza2, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                            dxErrorProvider.SetError(swLUE_ProporciónRaza3, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                            TodoCorrecto = false;
                        } else {
                            dxErrorProvider.SetError(swLUE_ProporciónRaza1, "");
                            dxErrorProvider.SetError(swLUE_ProporciónRaza2, "");
                            dxErrorProvider.SetError(swLUE_ProporciónRaza3, "");
                        }
                    } else {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                        dxErrorProvider.SetError(swLUE_ProporciónRaza2, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                        dxErrorProvider.SetError(swLUE_ProporciónRaza3, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                        TodoCorrecto = false;
                    }
                }
            }

            // Weight limits are only checked for a positive weight, so a zero weight skips both
            // checks. The limit shown comes from the establishment parameters, and First throws if
            // the parameter is not present.
            if (vm.Peso > 0) {
                if (!Negocio.Clases.Validaciones.ValidarPesoMinimoEnPesada((double)vm.Peso)) {
                    dxErrorProvider.SetError(sePeso, "Valor de peso mínimo incorrecto, el peso no puede ser inferior a "
                        + RepositorioParametros.ParametrosEstablecimiento
                        .First(p => p.Referencia == Negocio.Parametros.pesoMinimo).Valor + ".");
                    TodoCorrecto = false;

                }

                // When the weight breaks both limits, this maximum message overwrites the minimum
                // one on sePeso.
                if (!Negocio.Clases.Validaciones.ValidarPesoMaximoEnPesada((double)vm.Peso)) {
                    dxErrorProvider.SetError(sePeso, "Valor de peso máximo incorrecto, el peso no puede ser superior a "
                        + RepositorioParametros.ParametrosEstablecimiento
                        .First(p => p.Referencia == Negocio.Parametros.pesoMaximo).Valor + ".");
                    TodoCorrecto = false;

                }
            }
            return TodoCorrecto;
        }

        /// <summary>
        /// Returns true if any non-empty identifier typed by the user is already in use. The RP
        /// tag, electronic identifier and traceability code are checked independently, each setting
        /// or clearing the error on its own text box.
        /// </summary>
        private bool HayColision() {
            bool Hay = false;
            VMUnico vmAutofocus = ObtenerVM();

            if (vmAutofocus.RP != null && vmAutofocus.RP != "") {
                // The RP check also receives the establishment id, so it is scoped to one
                // establishment. The other two identifiers are checked with only the value and the
                // animal id.
                if (Negocio.Clases.NAnimal.ColisionCaravana(vmAutofocus.RP, vmAutofocus.AnimalId, establecimientoAnimal.EstablecimientoId)) {
                    Hay = true;

                    dxErrorProvider.SetError(teRP, resxOwn.GetString("ColisionCaravana"));
                } else
                    dxErrorProvider.SetError(teRP, "");
            }

            if (vmAutofocus.IdentificadorElectronico != null && vmAutofocus.IdentificadorElectronico != "") {
                if (Negocio.Clases.NAnimal.ColisionIdentificadorElectronico(vmAutofocus.IdentificadorElectronico, vmAutofocus.AnimalId)) {
                    Hay = true;

                    dxErrorProvider.SetError(teIdentificadorElectronico, resxOwn.GetString("ColisionIdentificadorElectronico"));
                } else
                    dxErrorProvider.SetError(teIdentificadorElectronico, "");
            }

            if (vmAutofocus.Trazabilidad != null && vmAutofocus.Trazabilidad != "") {
                if (Negocio.Clases.NAnimal.ColisionTrazabilidad(vmAutofocus.Trazabilidad, vmAutofocus.AnimalId)) {
                    Hay = true;
                    dxErrorProvider.SetError(teTrazabilidad, resxOwn.GetString("ColisionCaravana"));
                } else
                    dxErrorProvider.SetError(teTrazabilidad, "");
            }

            return Hay;
        }

        /// <summary>
        /// Reports whether the form holds unsaved input. The result depends on the current verb.
        /// Any other verb, or a null snapshot, gives false.
        /// </summary>
        private bool HayCambios() {
            bool Hay = false;
            VMUnico vm = ObtenerVM();

            if (vm != null) {
                switch (this.VerboActualDelFormulario) {
                    // When creating, having any of the main identifying fields or the birth date
                    // filled in counts as a change.
                    case Verbo.Crear:
                        if (vm.RP != null || vm.IdentificadorElectronico != null || vm.RP != null || vm.FechaNacimiento != null) {
                            Hay = true;
                        }
                        break;
                    // When modifying, each editable field is compared with the loaded entity. The
                    // owner is compared as PropietarioId against the snapshot's
                    // PropietarioExternoId.
                    case Verbo.Modificar:
                        if (entidadPrincipal != null && vm != null) {
                            if (entidadPrincipal.RP != vm.RP || entidadPrincipal.Peso != vm.Peso || entidadPrincipal.Talla != vm.Talla
                                || entidadPrincipal.FechaNacimiento != vm.FechaNacimiento || entidadPrincipal.EsAproximada != vm.EsAproximada
                                || entidadPrincipal.IdentificadorElectronico != vm.IdentificadorElectronico
                                || entidadPrincipal.MadreId != vm.MadreId
                                || entidadPrincipal.PadreId != vm.PadreId
                                || entidadPrincipal.Raza1Id != vm.Raza1Id
                                || entidadPrincipal.Raza2Id != vm.Raza2Id
                                || entidadPrincipal.Raza3Id != vm.Raza3Id
                                || entidadPrincipal.PorcentajeRaza1 != vm.PorcentajeRaza1
                                || entidadPrincipal.PorcentajeRaza2 != vm.PorcentajeRaza2
                                || entidadPrincipal.PorcentajeRaza3 != vm.PorcentajeRaza3
                                || entidadPrincipal.OrigenId != vm.OrigenId
                                || entidadPrincipal.OrigenBiologicoId != vm.OrigenBiologicoId
                                || entidadPrincipal.CategoriaGanaderoId != vm.CategoriaGanaderoId
                                || entidadPrincipal.Trazabilidad != vm.Trazabilidad
                                || entidadPrincipal.TipoAnimalId != vm.TipoAnimalId
                                || entidadPrincipal.EstadoReproductivoId != vm.EstadoReproductivoId
                                || entidadPrincipal.NroPartosHistoricos != vm.NroPartosHistoricos
                                || entidadPrincipal.PropietarioId != vm.PropietarioExternoId) {
                                Hay = true;
                            }
                        }
                        break;
                }
                return Hay;
            }
            return false;
        }

        private void bbiAbrirNuevo_ItemClick(object sender, ItemClickEventArgs e) { AbrirNuevo(); }

        /// <summary>
        /// Starts a new record only if LogicaBotonCerrar(false) reports that the current one was
        /// closed. Otherwise the form is left as it is.
        /// </summary>
        private void AbrirNuevo() {

            bool Cerro = LogicaBotonCerrar(false);


            if (Cerro) {



                // Controls are cleared and entidadPrincipal is set to null before
                // PrepararFormulario runs in create mode, so the new record starts from a blank
                // entity. Lots are reloaded afterwards for the fresh form.
                LimpiarControles();
                entidadPrincipal = null;
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal, null);
                CargarLotes();
            }
        }

        private void bbiEliminar_ItemClick(object sender, ItemClickEventArgs e) { LogicaBotonEliminar(); }

        /// <summary>
        /// Deletion is only offered in modify or consult mode and only after the user answers Yes.
        /// The form closes only if EliminarEntidad succeeds. On failure an error box is shown and
        /// the form stays open.
        /// </summary>
        private void LogicaBotonEliminar() {
            bool HayQueCerrarElFormulario = false;
            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar) {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dia = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (dia == DialogResult.Yes) {
                    // Operatoria.SacarReferenciaBovino is handed the animal loaded through its own
                    // short-lived context, and this happens before EliminarEntidad opens its
                    // transaction.
                    using (CDatos.Model datos = new CDatos.Model()) {
                        if (datos.Animales.Where(x => x.AnimalId == entidadPrincipal.AnimalId).FirstOrDefault() is CDatos.DataModel.Animal animal)
                            Operatoria.SacarReferenciaBovino(animal);
                    }
                    if (!EliminarEntidad()) {
                        DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                    } else {
                        HayQueCerrarElFormulario = true;
                    }
                }

            }
            if (HayQueCerrarElFormulario) {
                CerrarFormulario();
            }
        }

        /// <summary>
        /// Deletes the animal and the rows that point to it inside a single transaction. It returns
        /// false when any step throws. The inner catch rolls back, and the outer catch logs
        /// failures that happen outside the transaction block. If no animal matches the id, nothing
        /// is removed and del stays true.
        /// </summary>
        private bool EliminarEntidad() {
            try {
                bool del = true;
                using (CDatos.Model datos = new CDatos.Model()) {
                    using (DbContextTransaction transaction = datos.Database.BeginTransaction()) {
                        try {
                            if (datos.Animales.FirstOrDefault(mr => mr.AnimalId == entidadPrincipal.AnimalId) is CDatos.DataModel.Animal e) {
                                // Chosen only as a label for the trace log: the RP if present,
                                // otherwise the traceability code, otherwise the electronic
                                // identifier.
                                var RP = e.RP ?? e.Trazabilidad ?? e.IdentificadorElectronico;

                                // The linked image row is removed and saved first, then the image,
                                // birth and mother links on the animal are set to null and saved,
                                // so the animal row no longer points to those rows when it is
                                // removed.
                                if (datos.ImagenesAnimales
                                        .FirstOrDefault(c => c.ImagenId == e.ImagenId) is CDatos.DataModel.Imagen imagen) {
                                    datos.ImagenesAnimales.Remove(imagen);
                                    datos.SaveChanges();
                                }
                                entidadPrincipal.Imagen = null;
                                e.Imagen = null;
                                e.PartoId = null;
                                e.MadreId = null;
                                datos.Animales.Attach(e);
                                datos.Entry(e).State = System.Data.Entity.EntityState.Modified;
                                datos.SaveChanges();
                                //Deja en null el campo de cría del parto que contenga a este animal
                                if (datos.Partos
                                        .FirstOrDefault(parto => parto.Cria1Id == e.AnimalId
                                                    || parto.Cria2Id == e.AnimalId
                                                    || parto.Cria3Id == e.AnimalId
                                                    || parto.Cria4Id == e.AnimalId
                                                    || parto.Cria5Id == e.AnimalId)
                                        is CDatos.DataModel.EventoParto parto) {
                                    if (parto.Cria1Id == e.AnimalId) {
                                        parto.Cria1Id = null;
                                    } else if (parto.Cria2Id == e.AnimalId) {
                                        parto.Cria2Id = null;
                                    } else if (parto.Cria3Id == e.AnimalId) {
                                        parto.Cria3Id = null;
                                    } else if (parto.Cria4Id == e.AnimalId) {
                                        parto.Cria4Id = null;
                                    } else if (parto.Cria5Id == e.AnimalId) {
                                        parto.Cria5Id = null;
                                    }
                                    datos.Partos.Attach(parto);
                                    datos.Entry(parto).State = System.Data.Entity.EntityState.Modified;
                                    datos.SaveChanges();
                                }

                                // Log, action, rejection and indicator rows for this animal are
                                // removed and saved before the animal itself is removed.
                                datos.LogBorradoEventos.RemoveRange(datos.LogBorradoEventos
                                    .Where(a => a.AnimalId == e.AnimalId));
                                datos.LogErroresEventos.RemoveRange(datos.LogErroresEventos
                                    .Where(a => a.AnimalId == e.AnimalId));
                                datos.AccionesASeguir.RemoveRange(datos.AccionesASeguir
                                    .Where(a => a.AnimalId == e.AnimalId));
                                datos.AccionesRechazos.RemoveRange(datos.AccionesRechazos
                                    .Where(a => a.AnimalId == e.AnimalId));
                                datos.IndicadoresAnimal.RemoveRange(datos.IndicadoresAnimal
                                    .Where(a => a.AnimalId == e.AnimalId));
                                datos.SaveChanges();
                                datos.Animales.Remove(e);
                                datos.SaveChanges();
                                // Commit happens only after every SaveChanges has succeeded. An
                                // exception at any earlier step reaches the inner catch and rolls
                                // back the whole sequence.
                                transaction.Commit();

                                System.Diagnostics.Trace.TraceInformation("Animal Borrado... " + RP + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                                // The cache entry, genealogy control and technical sheet are
                                // cleared only after the commit, so a rollback leaves them showing
                                // the animal.
                                AnimalCache.BorrarAnimal(entidadPrincipal);

                                entidadPrincipal = null;
                                ucGenealogia.Animal = null;
                                ucFichaTecnicaHembra.Hembra = null;
                                ucFichaTecnicaHembra.Limpiar();

                            }
                        } catch (Exception) {
                            transaction.Rollback();
                            del = false;
                        }
                    }
                }
                return del;
            } catch (Exception ex) {
                // Builds the log label from entidadPrincipal with the same fallback order, because
                // the database entity is not in scope here.
                string RP = entidadPrincipal.RP ?? entidadPrincipal.Trazabilidad ?? entidadPrincipal.IdentificadorElectronico;
                System.Diagnostics.Trace.TraceError("Error al Borrar Animal: " + RP + " / Error: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Editing can only be entered from consult mode. In any other mode the user gets a
        /// not-allowed message and the form is left unchanged.
        /// </summary>
        private void bbiAbrirModificar_ItemClick(object sender, ItemClickEventArgs e) {
            if (this.VerboActualDelFormulario == Verbo.Consultar) {
                EstablecerFoco();
                AbrirModificar();
            } else {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dia = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
        }

        /// <summary>
        /// Closes the current view without prompting, removes read-only mode, and reopens the same
        /// entidadPrincipal in modify mode. The return value of LogicaBotonCerrar is not checked
        /// here.
        /// </summary>
        private void AbrirModificar() {
            LogicaBotonCerrar(false);
            EstablecerControlesEnSoloLectura(false);
            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal, null);
        }

        /// <summary>
        /// Saving is only allowed in modify mode. The actual validation and persistence happen in
        /// LogicaBotonCrearYModificarEntidad.
        /// </summary>
        private void bbiGuardarCambios_ItemClick(object sender, ItemClickEventArgs e) {
            if (this.VerboActualDelFormulario == Verbo.Modificar) {
                LogicaBotonCrearYModificarEntidad();
            } else {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dia = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
        }
    }
}
