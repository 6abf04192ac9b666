/*
 * Builds a VMUnico from the animal card's editors, then checks it and handles the card's delete
 * and open-new buttons. Each check (required data, valid values, identifier collisions) takes the
 * VMUnico from ObtenerVM, returns a bool, and sets or clears a message on dxErrorProvider next to
 * the editor concerned. HayCambios also calls ObtenerVM and compares the result with
 * entidadPrincipal, using the form's current verb. The date 01/01/1950 stands for "no date
 * entered", and ObtenerVM, EstanTodosLosDatosRequeridos and HayCambios must all use the same
 * value. The methods share entidadPrincipal, the verb, dxErrorProvider and the race and proportion
 * lists loaded per level.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FluentFTP;
using Negocio;
using Negocio.Clases;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmFichaAnimalNEW : DevExpress.XtraBars.TabForm
    {
        #region Logica Botones
        /// <summary>
        /// Reads every editor into a new VMUnico without validating anything. Text fields are
        /// trimmed and blank ones become null, and lookups with an empty value become null.
        /// int.Parse throws FormatException if a lookup's EditValue is not an integer string.
        /// </summary>
        VMUnico ObtenerVM()
        {
            VMUnico vm = new VMUnico();
            vm.RP = string.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();
            // An empty birth or entry date becomes 01/01/1950. EstanTodosLosDatosRequeridos and
            // HayCambios treat that date as "not entered".
            if (deNacimiento.EditValue != null && deNacimiento.Text != "")
                vm.FechaNacimiento = deNacimiento.DateTime;
            else
                vm.FechaNacimiento = DateTime.Parse("01/01/1950");
            if (deIngreso.EditValue != null && deIngreso.Text != "")
                vm.FechaIngreso = deIngreso.DateTime;
            else
                vm.FechaIngreso = DateTime.Parse("01/01/1950");
            // When cheIngreso is checked, the entry date is replaced by the birth date, even when
            // that is still the 01/01/1950 value.
            if (cheIngreso.Checked)
                vm.FechaIngreso = vm.FechaNacimiento;
            vm.IdentificadorElectronico = string.IsNullOrEmpty(teIdentificadorElectronico.Text.Trim()) ? null : teIdentificadorElectronico.Text.Trim();
            vm.Trazabilidad = string.IsNullOrEmpty(teTrazabilidad.Text.Trim()) ? null : teTrazabilidad.Text.Trim();
            vm.MadreX = string.IsNullOrEmpty(teMadreX.Text.Trim()) ? null : teMadreX.Text.Trim();
            vm.PadreX = string.IsNullOrEmpty(tePadreX.Text.Trim()) ? null : tePadreX.Text.Trim();
            // The establishment always comes from RepositorioParametros.EstablecimientoActual,
            // never from the loaded record.
            vm.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            if (sleMadre.EditValue != null && sleMadre.EditValue.ToString() != "")
                vm.MadreId = int.Parse(sleMadre.EditValue.ToString());
            else
                vm.MadreId = null;
            // An empty parent lookup leaves the parent id null, so an animal may be saved without
            // a known mother or father.
            if (slePadre.EditValue != null && slePadre.EditValue.ToString() != "")
                vm.PadreId = int.Parse(slePadre.EditValue.ToString());
            else
                vm.PadreId = null;
            // **********************Razas Valor***********************
            if (swLUE_RazaN1.EditValue != null && swLUE_RazaN1.EditValue.ToString() != "-1")
                vm.Raza1Id = int.Parse(swLUE_RazaN1.EditValue.ToString());
            else
                vm.Raza1Id = null;
            // For race and proportion lookups, "-1" counts as no selection, as does null. The
            // empty string is not treated that way here, unlike the parent lookups.
            if (swLUE_RazaN2.EditValue != null && swLUE_RazaN2.EditValue.ToString() != "-1")
                vm.Raza2Id = int.Parse(swLUE_RazaN2.EditValue.ToString());
            else
                vm.Raza2Id = null;
            if (swLUE_RazaN3.EditValue != null && swLUE_RazaN3.EditValue.ToString() != "-1")
                vm.Raza3Id = int.Parse(swLUE_RazaN3.EditValue.ToString());
            else
                vm.Raza3Id = null;
            // **********************Proporciones Valor***********************
            if (swLUE_ProporciónRaza1.EditValue != null && swLUE_ProporciónRaza1.EditValue.ToString() != "-1")
                vm.PorcentajeRaza1 = int.Parse(swLUE_ProporciónRaza1.EditValue.ToString());
            else
                vm.PorcentajeRaza1 = null;
            if (swLUE_ProporciónRaza2.EditValue != null && swLUE_ProporciónRaza2.EditValue.ToString() != "-1")
                vm.PorcentajeRaza2 = int.Parse(swLUE_ProporciónRaza2.EditValue.ToString());
            else
                vm.PorcentajeRaza2 = null;
            if (swLUE_ProporciónRaza3.EditValue != null && swLUE_ProporciónRaza3.EditValue.ToString() != "-1")
                vm.PorcentajeRaza3 = int.Parse(swLUE_ProporciónRaza3.EditValue.ToString());
            else
                vm.PorcentajeRaza3 = null;

            // Peso stays null when the weight editor has no value. EstanTodosLosDatosValidos then
            // skips the weight range checks.
            vm.Peso = sePeso.EditValue != null ? (double?)sePeso.Value : null;
            // This is stamped with the current time on every call, so HayCambios leaves it out of
            // its comparison.
            vm.FechaActualizacion = DateTime.Now;
            // With no origin chosen, OrigenId falls back to 2 rather than null, unlike the other
            // lookups.
            if (sleOrigen.EditValue != null && sleOrigen.EditValue.ToString() != "")
                vm.OrigenId = int.Parse(sleOrigen.EditValue.ToString());
            else
                vm.OrigenId = 2;
            if (sleOrigenBiologico.EditValue != null && sleOrigenBiologico.EditValue.ToString() != "")
                vm.OrigenBiologicoId = int.Parse(sleOrigenBiologico.EditValue.ToString());
            else
                vm.OrigenBiologicoId = null;
            if (sleCapitalizacion.EditValue != null && sleCapitalizacion.EditValue.ToString() != "")
                vm.PropietarioExternoId = int.Parse(sleCapitalizacion.EditValue.ToString());
            else
                vm.PropietarioExternoId = null;
            // rbMacho maps to 1, rbHembra maps to 2, and neither checked leaves Sexo null.
            if (rbMacho.Checked) vm.Sexo = 1;
            else if (rbHembra.Checked) vm.Sexo = 2;
            else vm.Sexo = null;
            vm.NroPartosHistoricos = sePartosHistoricos.EditValue != null ? (int?)sePartosHistoricos.Value : null;
            // The emptiness test runs on the untrimmed text, so notes made only of spaces become
            // "" after Trim, not null.
            vm.Notas = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();
            // AnimalId is set only for an existing record. The collision checks pass it so the
            // record is not reported as clashing with itself. The fields the card has no editor
            // for keep the record's values.
            if (entidadPrincipal != null)
            {
                vm.AnimalId = entidadPrincipal.AnimalId;
                vm.Talla = entidadPrincipal.Talla;
                vm.EsAproximada = entidadPrincipal.EsAproximada;
                vm.CategoriaGanaderoId = entidadPrincipal.CategoriaGanaderoId;
                vm.TipoAnimalId = entidadPrincipal.TipoAnimalId;
                vm.EstadoReproductivoId = entidadPrincipal.EstadoReproductivoId;
            }
            return vm;
        }
        /// <summary>
        /// Returns false if no identifier is given or the birth date is still the 01/01/1950 value.
        /// Each editor's message is cleared once its rule is satisfied.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos(VMUnico vm)
        {
            bool retorno = true;
            if (vm.Trazabilidad == null && vm.RP == null && vm.IdentificadorElectronico == null)
            {
                // All three identifiers are optional on their own, but at least one is needed, and
                // the shared message appears only on teRP.
                dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                retorno = false;
            }
            else
            {
                dxErrorProvider.SetError(teRP, "");
            }
            // The date is formatted, parsed back and formatted again as dd/MM/yyyy, so only the
            // calendar day is compared. For example, 01/01/1950 at any time of day is reported as
            // missing.
            var fechaTexto = vm.FechaNacimiento.ToString();
            var dt = DateTime.Parse(fechaTexto);
            if (dt.ToString("dd/MM/yyyy") == "01/01/1950")
            {
                dxErrorProvider.SetError(deNacimiento, resxOwn.GetString("RequeridoNacimiento"));
                retorno = false;
            }
            else
            {
                dxErrorProvider.SetError(deNacimiento, "");
            }
            return retorno;
        }
        /// <summary>
        /// Every check runs even after one fails, so all messages show at once. A later SetError on
        /// the same editor replaces an earlier one. For example, a future birth date with earlier
        /// events shows only the events message.
        /// </summary>
        private bool EstanTodosLosDatosValidos(VMUnico vm)
        {
            // The weight and date messages are cleared first so that messages from a previous run
            // do not linger once the values are corrected.
            dxErrorProvider.SetError(sePeso, "");
            dxErrorProvider.SetError(deNacimiento, "");
            dxErrorProvider.SetError(deIngreso, "");

            bool retorno = true;

            if (Negocio.Clases.Validaciones.ValidarFecha(vm.FechaNacimiento) == false)
            {
                dxErrorProvider.SetError(deNacimiento, "La fecha de nacimiento no puede ser superior a hoy.");
                retorno = false;
            }
            //Fecha Ingreso debe ser mayor o igual a Nacimiento
            if (Negocio.Clases.Validaciones.ValidarFechaNacimiento(vm.FechaNacimiento, vm.FechaIngreso) == false)
            {
                dxErrorProvider.SetError(deIngreso, "La fecha de ingreso no puede ser anterior al nacimiento.");
                retorno = false;
            }
            //Fecha Ingreso No puede ser superior a hoy
            if (Negocio.Clases.Validaciones.ValidarFecha(vm.FechaIngreso) == false)
            {
                dxErrorProvider.SetError(deIngreso, "La fecha de ingreso no puede ser superior a hoy.");
                retorno = false;
            }
            // Receives the loaded entity, which is null in create mode.
            if (Negocio.Clases.Validaciones.ValidaEventosAnteriores(entidadPrincipal, vm.FechaNacimiento) == false)
            {
                dxErrorProvider.SetError(deNacimiento, "Hay Eventos ingresados anterior a la fecha de Nacimiento.");
                retorno = false;
            }
            // Looks up each selected race and proportion in the list loaded for its level. An
            // EditValue with no matching entry leaves that selection null, so the level counts as
            // empty below.
            Raza raza1Seleccionada = null, raza2Seleccionada = null, raza3Seleccionada = null;
            Razas.VM_ProporciónDeRaza proporcionR1Seleccionada = null, proporcionR2Seleccionada = null, proporcionR3Seleccionada = null;
            if (swLUE_RazaN1.EditValue != null)
                raza1Seleccionada = listaRazasN1.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN1.EditValue.ToString()));
            if (swLUE_RazaN2.EditValue != null)
                raza2Seleccionada = listaRazasN2.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN2.EditValue.ToString()));
            if (swLUE_RazaN3.EditValue != null)
                raza3Seleccionada = listaRazasN3.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN3.EditValue.ToString()));
            //// proporciones de raza 
            if (swLUE_ProporciónRaza1.EditValue != null)
                proporcionR1Seleccionada = proporcionesDeRazaN1.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()));
            if (swLUE_ProporciónRaza2.EditValue != null)
                proporcionR2Seleccionada = proporcionesDeRazaN2.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza2.EditValue.ToString()));
            if (swLUE_ProporciónRaza3.EditValue != null)
                proporcionR3Seleccionada = proporcionesDeRazaN3.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza3.EditValue.ToString()));
            // Which rule applies depends on how many levels are filled, starting from the first.
            // Only these three patterns are checked; others, such as a second race with no first,
            // set no race error here.
            if (raza1Seleccionada != null && raza2Seleccionada == null && raza3Seleccionada == null)
            {
                if (proporcionR1Seleccionada != null)
                {
                    // A single race needs proportion Id 16, and the Ids are summed as sixteenths
                    // in the rules below. If no proportion is chosen for a single race, no message
                    // is set or cleared.
                    if (proporcionR1Seleccionada.Id != 16)
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, resxOwn.GetString("VálidoUnaRazaProporciónObligaria16Sobre16"));
                        retorno = false;
                    }
                    else
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, "");
                    }
                }
            }
            if (raza1Seleccionada != null && raza2Seleccionada != null && raza3Seleccionada == null)
            {
                // Two races must differ. Their proportion messages are still evaluated even when
                // they are equal.
                if (raza1Seleccionada.RazaId == raza2Seleccionada.RazaId)
                {
                    dxErrorProvider.SetError(swLUE_RazaN2, resxOwn.GetString("VálidoNoPuedeHaberDosRazasIguales"));
                    retorno = false;
                }
                else
                {
                    dxErrorProvider.SetError(swLUE_RazaN2, "");
                }
                if (proporcionR1Seleccionada != null && proporcionR2Seleccionada != null)
                {
                    // Both proportions are required, and their Ids must add up to 16. For example,
                    // 12 + 4 passes, while 8 + 4 = 12 fails with the message on both editors.
                    if ((proporcionR1Seleccionada.Id + proporcionR2Seleccionada.Id != 16))
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                        dxErrorProvider.SetError(swLUE_ProporciónRaza2, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                        retorno = false;
                    }
                    else
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, "");
                        dxErrorProvider.SetError(swLUE_ProporciónRaza2, "");
                    }
                }
                else
                {
                    dxErrorProvider.SetError(swLUE_ProporciónRaza1, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                    dxErrorProvider.SetError(swLUE_ProporciónRaza2, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                    retorno = false;
                }
            }
            if (raza1Seleccionada != null && raza2Seleccionada != null && raza3Seleccionada != null)
            {
                // The three races must differ pairwise. For example, races 3, 5, 3 fail on all
                // three race editors, and proportions are not checked in that case.
                if (raza1Seleccionada.RazaId != raza2Seleccionada.RazaId && raza1Seleccionada.RazaId != raza3Seleccionada.RazaId && raza2Seleccionada.RazaId != raza3Seleccionada.RazaId)
                {
                    dxErrorProvider.SetError(swLUE_RazaN1, "");
                    dxErrorProvider.SetError(swLUE_RazaN2, "");
                    dxErrorProvider.SetError(swLUE_RazaN3, "");

                    if (proporcionR1Seleccionada != null && proporcionR2Seleccionada != null && proporcionR3Seleccionada != null)
                    {
                        // All three proportions are required, and their Ids must total 16. For
                        // example, 8 + 4 + 4 passes, while 8 + 4 + 2 fails on all three editors.
                        if ((proporcionR1Seleccionada.Id + proporcionR2Seleccionada.Id + proporcionR3Seleccionada.Id != 16))
                        {
                            dxErrorProvider.SetError(swLUE_ProporciónRaza1, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                            dxErrorProvider.SetError(swLUE_ProporciónRaza2, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                            dxErrorProvider.SetError(swLUE_ProporciónRaza3, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                            retorno = false;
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
                        retorno = false;
                    }
                }
                else
                {
                    dxErrorProvider.SetError(swLUE_RazaN1, resxOwn.GetString("VálidoTodasLasRazasDebenSerDistintas"));
                    dxErrorProvider.SetError(swLUE_RazaN2, resxOwn.GetString("VálidoTodasLasRazasDebenSerDistintas"));
                    dxErrorProvider.SetError(swLUE_RazaN3, resxOwn.GetString("VálidoTodasLasRazasDebenSerDistintas"));
                    retorno = false;
                }
            }
            // The comparison is false for a null or zero weight, so an empty weight skips the
            // range checks.
            if (vm.Peso > 0)
            {
                if (Negocio.Clases.Validaciones.ValidarPesoMinimoEnPesada((double)(vm.Peso)) == false)
                {
                    // The limits shown come from the establishment parameters with Referencia 7
                    // (minimum) and 8 (maximum). First throws InvalidOperationException if that
                    // parameter is missing.
                    dxErrorProvider.SetError(sePeso, @"Valor de peso mínimo incorrecto, el peso no puede ser inferior a " + RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 7).Valor.ToString() + ".");
                    retorno = false;
                }
                if (Negocio.Clases.Validaciones.ValidarPesoMaximoEnPesada((double)(vm.Peso)) == false)
                {
                    dxErrorProvider.SetError(sePeso, @"Valor de peso máximo incorrecto, el peso no puede ser superior a " + RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 8).Valor.ToString() + ".");
                    retorno = false;
                }
            }

            return retorno;
        }
        /// <summary>
        /// Returns true if any non-empty identifier is already used by another record, according to
        /// NAnimal. Each identifier is checked on its own, so several messages can appear at once.
        /// </summary>
        private bool HayColision(VMUnico vm)
        {
            bool retorno = false;
            if (vm.RP != null && vm.RP != "")
            {
                // RP uniqueness is checked only within the current establishment. The electronic
                // identifier and traceability checks get no establishment.
                if (NAnimal.ColisionCaravana(vm.RP, vm.AnimalId, RepositorioParametros.EstablecimientoActual.EstablecimientoId))
                {
                    retorno = true;
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("ColisionCaravana"));
                }
                else
                    dxErrorProvider.SetError(teRP, "");
            }
            if (vm.IdentificadorElectronico != null && vm.IdentificadorElectronico != "")
            {
                if (NAnimal.ColisionIdentificadorElectronico(vm.IdentificadorElectronico, vm.AnimalId))
                {
                    retorno = true;
                    dxErrorProvider.SetError(teIdentificadorElectronico, resxOwn.GetString("ColisionIdentificadorElectronico"));
                }
                else
                    dxErrorProvider.SetError(teIdentificadorElectronico, "");
            }
            if (vm.Trazabilidad != null && vm.Trazabilidad != "")
            {
                if (NAnimal.ColisionTrazabilidad(vm.Trazabilidad, vm.AnimalId))
                {
                    retorno = true;
                    // A traceability clash shows the same ColisionCaravana message used for RP.
                    dxErrorProvider.SetError(teTrazabilidad, resxOwn.GetString("ColisionCaravana"));
                }
                else
                    dxErrorProvider.SetError(teTrazabilidad, "");
            }
            return retorno;
        }
        /// <summary>
        /// In create mode, any tag or a birth date other than the marker counts as a change. In
        /// modify mode, the listed fields of the loaded entity are compared with the form values.
        /// Fields the card has no editor for, such as Talla or TipoAnimalId, come from the entity
        /// itself.
        /// </summary>
        private bool HayCambios()
        {
            bool respuesta = false;
            VMUnico vmActual = ObtenerVM();

            if (vmActual != null)
            {
                // Any verb other than Crear or Modificar, such as Consultar, leaves respuesta
                // false.
                switch (VerboActualDelFormulario)
                {
                    case Verbo.Crear:
                        // Other fields do not count in create mode. For example, a new card with
                        // only notes and weight filled in is reported as unchanged.
                        if (vmActual.RP != null || vmActual.IdentificadorElectronico != null || vmActual.Trazabilidad != null || vmActual.FechaNacimiento != DateTime.Parse("01/01/1950"))
                            respuesta = true;
                        break;
                    case Verbo.Modificar:
                        // Observaciones is compared with Notas and PropietarioId with
                        // PropietarioExternoId. FechaActualizacion is left out because ObtenerVM
                        // always sets it to now.
                        if (entidadPrincipal != null && vmActual != null)
                            if (entidadPrincipal.RP != vmActual.RP || entidadPrincipal.Peso != vmActual.Peso || entidadPrincipal.Talla != vmActual.Talla || entidadPrincipal.FechaNacimiento != vmActual.FechaNacimiento ||
                                entidadPrincipal.EsAproximada != vmActual.EsAproximada || entidadPrincipal.IdentificadorElectronico != vmActual.IdentificadorElectronico || entidadPrincipal.MadreId != vmActual.MadreId ||
                                entidadPrincipal.PadreId != vmActual.PadreId || entidadPrincipal.Raza1Id != vmActual.Raza1Id || entidadPrincipal.Raza2Id != vmActual.Raza2Id || entidadPrincipal.Raza3Id != vmActual.Raza3Id ||
                                entidadPrincipal.PorcentajeRaza1 != vmActual.PorcentajeRaza1 || entidadPrincipal.PorcentajeRaza2 != vmActual.PorcentajeRaza2 || entidadPrincipal.PorcentajeRaza3 != vmActual.PorcentajeRaza3 ||
                                entidadPrincipal.OrigenId != vmActual.OrigenId || entidadPrincipal.OrigenBiologicoId != vmActual.OrigenBiologicoId || entidadPrincipal.CategoriaGanaderoId != vmActual.CategoriaGanaderoId ||
                                entidadPrincipal.Trazabilidad != vmActual.Trazabilidad || entidadPrincipal.TipoAnimalId != vmActual.TipoAnimalId || entidadPrincipal.EstadoReproductivoId != vmActual.EstadoReproductivoId ||
                                entidadPrincipal.NroPartosHistoricos != vmActual.NroPartosHistoricos || entidadPrincipal.Sexo != vmActual.Sexo ||
                                entidadPrincipal.Observaciones != vmActual.Notas || entidadPrincipal.FechaIngreso != vmActual.FechaIngreso
                                || entidadPrincipal.PropietarioId != vmActual.PropietarioExternoId)
                                respuesta = true;
                        break;
                };
                return respuesta;
            }
            else
                return false;
        }
        /// <summary>
        /// Delegates to AbrirNuevo so the open-new logic can also be called without a navigation
        /// event.
        /// </summary>
        private void bbiAbrirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            AbrirNuevo();
        }
        private void AbrirNuevo()
        {
            // Only when LogicaBotonCerrar(false) returns true are the controls cleared and the
            // form switched to create mode. Otherwise the current card stays as it is.
            bool hayCambios = LogicaBotonCerrar(false);
            if (hayCambios)
            {
                LimpiarControles();
                // entidadPrincipal is passed by reference, so PrepararFormulario can replace the
                // field that the other methods read.
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal);
            }
        }
        /// <summary>
        /// Delegates to LogicaBotonEliminar, which decides whether deletion is allowed in the
        /// current verb.
        /// </summary>
        private void bbiEliminar_ElementClick(object sender, NavElementEventArgs e)
        {
            LogicaBotonEliminar();
        }
        private void LogicaBotonEliminar()
        {
            bool seRealizoLaLogica = false;
            // Deletion is offered only for a loaded record in Modificar or Consultar. In Crear,
            // nothing happens and the form stays open.
            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    // The animal is loaded by entidadPrincipal.AnimalId in a short-lived context
                    // and passed to Operatoria.SacarReferenciaBovino. The context is disposed when
                    // the using block ends, before EliminarEntidad runs.
                    using (Model contexto = ConexionActual.CrearDbContext())
                    {
                        Animal animalBorrar = contexto.Animales.Where(x => x.AnimalId == entidadPrincipal.AnimalId).FirstOrDefault();
                        if (animalBorrar != null)
                        {
                            animalBorrar = Operatoria.SacarReferenciaBovino(animalBorrar);
                        }


                    }
                    // If EliminarEntidad fails, an error box is shown and the form stays open on
                    // the same record.
                    if (!EliminarEntidad())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        seRealizoLaLogica = true;
                    }
                }
            }
            // The form closes only after a confirmed and successful deletion. Declining the
            // question or a failed delete leaves it open.
            if (seRealizoLaLogica)
            {
                CerrarFormulario();
            }
        }
        #endregion
    }
}
