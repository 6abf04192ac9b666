/*
 * Builds a VMUnico from the calving form's editors and from fields already loaded in the control.
 * It reads the event-level values first: date, responsible, notes, service, body condition,
 * action, rejection and type. It then picks the establishment where the event took place from the
 * bovino's establishment-change history. Finally it reads five offspring blocks that use identical
 * logic and differ only in control suffix. Lookup editors become nullable ints, and text boxes
 * become trimmed strings or null. The method assigns only to the new vm, so calling it again
 * rebuilds the same result from the current editor state.
 */
#region Using Directives

using CDatos;
using CDatos.DataModel;
using System;
using System.Linq;
using System.Windows.Forms;
using static DXApp.Forms.Eventos.UC.UCCargaParto;
using Negocio.Clases;

#endregion

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaParto : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Returns a new snapshot on every call, so later edits to the controls do not reach an
        /// instance that was already returned.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            VMUnico vm = new VMUnico();
            // Taking .Date drops the time of day, so the establishment lookup below compares whole
            // days. For example, 10:30 on a given day becomes midnight of that day.
            vm.Fecha = deFecha.DateTime.Date;
            // Every lookup editor follows this rule: a null or empty EditValue gives null, and
            // anything else goes through int.Parse. An EditValue of 7 gives 7, but a value whose
            // text is not an integer throws FormatException.
            vm.ResponsableId = (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                ? int.Parse(sleResponsable.EditValue.ToString())
                : (int?)null;
            // The emptiness check runs before Trim, so whitespace-only text is stored as an empty
            // string, not null.
            vm.Notas = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();
            // If no service is selected, the servicioId field is used when it is positive. An
            // empty editor with servicioId 12 gives 12, while servicioId 0 gives null.
            vm.ServicioId = (sleServicio.EditValue != null && sleServicio.EditValue.ToString() != "")
                ? int.Parse(sleServicio.EditValue.ToString())
                : servicioId > 0
                    ? servicioId
                    : (int?)null;
            // Only a null EditValue counts as empty here. Otherwise the spin editor's Value is
            // converted to double.
            vm.CondicionCorporal = (seCondicionCorporal.EditValue != null) ? (double?)seCondicionCorporal.Value : null;
            vm.AccionId = (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "")
                ? int.Parse(sleAccion.EditValue.ToString())
                : (int?)null;
            vm.RechazoId = (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "")
                ? int.Parse(sleRechazo.EditValue.ToString())
                : (int?)null;
            vm.TipoId = (sleTipo.EditValue != null && sleTipo.EditValue.ToString() != "")
                ? int.Parse(sleTipo.EditValue.ToString())
                : (int?)null;
            vm.DG = DG;

            // Takes the most recent change dated strictly before the event. With changes on 1 Mar
            // and 10 Mar and an event on 10 Mar, the 1 Mar change is chosen, because a same-day
            // change does not count.
            var eEstablecimientoAnterior = bovino.CambiosEstablecimiento
                .OrderByDescending(x => x.Fecha).FirstOrDefault(x => x.Fecha < vm.Fecha);
            // If there is no earlier change, the event falls back to the establishment currently
            // set in RepositorioParametros.
            if (eEstablecimientoAnterior != null) vm.EstablecimientoEventoId = eEstablecimientoAnterior.EstablecimientoDestinoId;
            else vm.EstablecimientoEventoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;

            // PartoId is assigned only when IdEntidadPrincipal has a value. Otherwise it keeps
            // whatever VMUnico initializes it to.
            if (IdEntidadPrincipal != null) vm.PartoId = idEntidadPrincipal.Value;

            // The first offspring block starts here. Blocks 2 to 5 below repeat the same steps
            // against their own controls and the matching VMUnico properties.
            vm.NotasCria1 = string.IsNullOrEmpty(meNotasCria1.Text) ? null : meNotasCria1.Text.Trim();
            // The animal id comes from a control field rather than from an editor, so it reflects
            // whatever that field held when the method was called.
            vm.AnimalCria1Id = animalCria1Id;
            vm.RPCria1 = string.IsNullOrEmpty(teRPCria1.Text) ? null : teRPCria1.Text.Trim();
            vm.TrazabilidadCria1 = string.IsNullOrEmpty(teTrazabilidadCria1.Text) ? null : teTrazabilidadCria1.Text.Trim();
            vm.IdentificadorElectronicoCria1 = string.IsNullOrEmpty(teIdentificadorElectronicoCria1.Text) ? null : teIdentificadorElectronicoCria1.Text.Trim();
            vm.PesoCria1 = (sePesoCria1.EditValue != null) ? (double?)sePesoCria1.Value : null;
            // The scale and tape radio buttons are copied independently, with no check that
            // exactly one of them is set.
            vm.BalanzaCria1 = rbBalanzaCria1.Checked;
            vm.CintaCria1 = rbCintaCria1.Checked;
            // Dead is tested before alive, so if both are checked the state is 2. If neither is
            // checked, EstadoCria1Id is not assigned.
            if (cheMuertoCria1.Checked) vm.EstadoCria1Id = 2;
            else if (cheVivoCria1.Checked) vm.EstadoCria1Id = 1;
            vm.TamanioIdCria1 = (sleTamanioCria1.EditValue != null && sleTamanioCria1.EditValue.ToString() != "")
                ? int.Parse(sleTamanioCria1.EditValue.ToString())
                : (int?)null;
            // The breed comes from the editor, or else from the bovino's Raza1Id when that is
            // positive. In both cases the percentage id is set to 1. With no selection and Raza1Id
            // 4, RazaCria1Id becomes 4. In the null branch the percentage id is not assigned.
            if (sleRazaCria1.EditValue != null && sleRazaCria1.EditValue.ToString() != "")
            {
                vm.RazaCria1Id = int.Parse(sleRazaCria1.EditValue.ToString());
                vm.PorcentajeRazaCria1Id = 1;
            }
            else if (bovino.Raza1Id > 0)
            {
                vm.RazaCria1Id = bovino.Raza1Id;
                vm.PorcentajeRazaCria1Id = 1;
            }
            else vm.RazaCria1Id = null;
            vm.CalostradoCria1Id = (sleCalostradoCria1.EditValue != null && sleCalostradoCria1.EditValue.ToString() != "")
                ? int.Parse(sleCalostradoCria1.EditValue.ToString())
                : (int?)null;
            // Female is tested before male, so if both are checked SexoCria1 is 2. If neither is
            // checked, SexoCria1 is not assigned.
            if (cheHembraCria1.Checked) vm.SexoCria1 = 2;
            else if (cheMachoCria1.Checked) vm.SexoCria1 = 1;

            // The second offspring block follows the same rules as the first, including the
            // dead-before-alive and female-before-male precedence.
            vm.NotasCria2 = string.IsNullOrEmpty(meNotasCria2.Text) ? null : meNotasCria2.Text.Trim();
            vm.AnimalCria2Id = animalCria2Id;
            vm.RPCria2 = string.IsNullOrEmpty(teRPCria2.Text) ? null : teRPCria2.Text.Trim();
            vm.TrazabilidadCria2 = string.IsNullOrEmpty(teTrazabilidadCria2.Text) ? null : teTrazabilidadCria2.Text.Trim();
            vm.IdentificadorElectronicoCria2 = string.IsNullOrEmpty(teIdentificadorElectronicoCria2.Text) ? null : teIdentificadorElectronicoCria2.Text.Trim();
            vm.PesoCria2 = (sePesoCria2.EditValue != null) ? (double?)sePesoCria2.Value : null;
            vm.BalanzaCria2 = rbBalanzaCria2.Checked;
            vm.CintaCria2 = rbCintaCria2.Checked;
            if (cheMuertoCria2.Checked) vm.EstadoCria2Id = 2;
            else if (cheVivoCria2.Checked) vm.EstadoCria2Id = 1;
            vm.TamanioIdCria2 = (sleTamanioCria2.EditValue != null && sleTamanioCria2.EditValue.ToString() != "")
                ? int.Parse(sleTamanioCria2.EditValue.ToString())
                : (int?)null;
            // When no breed is selected, the second offspring also falls back to the same bovino
            // Raza1Id.
            if (sleRazaCria2.EditValue != null && sleRazaCria2.EditValue.ToString() != "")
            {
                vm.RazaCria2Id = int.Parse(sleRazaCria2.EditValue.ToString());
                vm.PorcentajeRazaCria2Id = 1;
            }
            else if (bovino.Raza1Id > 0)
            {
                vm.RazaCria2Id = bovino.Raza1Id;
                vm.PorcentajeRazaCria2Id = 1;
            }
            else vm.RazaCria2Id = null;
            vm.CalostradoCria2Id = (sleCalostradoCria2.EditValue != null && sleCalostradoCria2.EditValue.ToString() != "")
                ? int.Parse(sleCalostradoCria2.EditValue.ToString())
                : (int?)null;
            if (cheHembraCria2.Checked) vm.SexoCria2 = 2;
            else if (cheMachoCria2.Checked) vm.SexoCria2 = 1;

            // The third offspring block follows the same rules. Its fields are filled whether or
            // not that offspring is shown in the form.
            vm.NotasCria3 = string.IsNullOrEmpty(meNotasCria3.Text) ? null : meNotasCria3.Text.Trim();
            vm.AnimalCria3Id = animalCria3Id;
            vm.RPCria3 = string.IsNullOrEmpty(teRPCria3.Text) ? null : teRPCria3.Text.Trim();
            vm.TrazabilidadCria3 = string.IsNullOrEmpty(teTrazabilidadCria3.Text) ? null : teTrazabilidadCria3.Text.Trim();
            vm.IdentificadorElectronicoCria3 = string.IsNullOrEmpty(teIdentificadorElectronicoCria3.Text) ? null : teIdentificadorElectronicoCria3.Text.Trim();
            vm.PesoCria3 = (sePesoCria3.EditValue != null) ? (double?)sePesoCria3.Value : null;
            vm.BalanzaCria3 = rbBalanzaCria3.Checked;
            vm.CintaCria3 = rbCintaCria3.Checked;
            if (cheMuertoCria3.Checked) vm.EstadoCria3Id = 2;
            else if (cheVivoCria3.Checked) vm.EstadoCria3Id = 1;
            vm.TamanioIdCria3 = (sleTamanioCria3.EditValue != null && sleTamanioCria3.EditValue.ToString() != "")
                ? int.Parse(sleTamanioCria3.EditValue.ToString())
                : (int?)null;
            if (sleRazaCria3.EditValue != null && sleRazaCria3.EditValue.ToString() != "")
            {
                vm.RazaCria3Id = int.Parse(sleRazaCria3.EditValue.ToString());
                vm.PorcentajeRazaCria3Id = 1;
            }
            else if (bovino.Raza1Id > 0)
            {
                vm.RazaCria3Id = bovino.Raza1Id;
                vm.PorcentajeRazaCria3Id = 1;
            }
            else vm.RazaCria3Id = null;
            vm.CalostradoCria3Id = (sleCalostradoCria3.EditValue != null && sleCalostradoCria3.EditValue.ToString() != "")
                ? int.Parse(sleCalostradoCria3.EditValue.ToString())
                : (int?)null;
            if (cheHembraCria3.Checked) vm.SexoCria3 = 2;
            else if (cheMachoCria3.Checked) vm.SexoCria3 = 1;

            // The fourth offspring block follows the same rules, with the same parsing of lookup
            // editors and the same trimming of text.
            vm.NotasCria4 = string.IsNullOrEmpty(meNotasCria4.Text) ? null : meNotasCria4.Text.Trim();
            vm.AnimalCria4Id = animalCria4Id;
            vm.RPCria4 = string.IsNullOrEmpty(teRPCria4.Text) ? null : teRPCria4.Text.Trim();
            vm.TrazabilidadCria4 = string.IsNullOrEmpty(teTrazabilidadCria4.Text) ? null : teTrazabilidadCria4.Text.Trim();
            vm.IdentificadorElectronicoCria4 = string.IsNullOrEmpty(teIdentificadorElectronicoCria4.Text) ? null : teIdentificadorElectronicoCria4.Text.Trim();
            vm.PesoCria4 = (sePesoCria4.EditValue != null) ? (double?)sePesoCria4.Value : null;
            vm.BalanzaCria4 = rbBalanzaCria4.Checked;
            vm.CintaCria4 = rbCintaCria4.Checked;
            if (cheMuertoCria4.Checked) vm.EstadoCria4Id = 2;
            else if (cheVivoCria4.Checked) vm.EstadoCria4Id = 1;
            vm.TamanioIdCria4 = (sleTamanioCria4.EditValue != null && sleTamanioCria4.EditValue.ToString() != "")
                ? int.Parse(sleTamanioCria4.EditValue.ToString())
                : (int?)null;
            if (sleRazaCria4.EditValue != null && sleRazaCria4.EditValue.ToString() != "")
            {
                vm.RazaCria4Id = int.Parse(sleRazaCria4.EditValue.ToString());
                vm.PorcentajeRazaCria4Id = 1;
            }
            else if (bovino.Raza1Id > 0)
            {
                vm.RazaCria4Id = bovino.Raza1Id;
                vm.PorcentajeRazaCria4Id = 1;
            }
            else vm.RazaCria4Id = null;
            vm.CalostradoCria4Id = (sleCalostradoCria4.EditValue != null && sleCalostradoCria4.EditValue.ToString() != "")
                ? int.Parse(sleCalostradoCria4.EditValue.ToString())
                : (int?)null;
            if (cheHembraCria4.Checked) vm.SexoCria4 = 2;
            else if (cheMachoCria4.Checked) vm.SexoCria4 = 1;

            // The fifth and last offspring block follows the same rules. No block is skipped based
            // on the offspring count, so unused blocks carry the null or default values their
            // controls give.
            vm.NotasCria5 = string.IsNullOrEmpty(meNotasCria5.Text) ? null : meNotasCria5.Text.Trim();
            vm.AnimalCria5Id = animalCria5Id;
            vm.RPCria5 = string.IsNullOrEmpty(teRPCria5.Text) ? null : teRPCria5.Text.Trim();
            vm.TrazabilidadCria5 = string.IsNullOrEmpty(teTrazabilidadCria5.Text) ? null : teTrazabilidadCria5.Text.Trim();
            vm.IdentificadorElectronicoCria5 = string.IsNullOrEmpty(teIdentificadorElectronicoCria5.Text) ? null : teIdentificadorElectronicoCria5.Text.Trim();
            vm.PesoCria5 = (sePesoCria5.EditValue != null) ? (double?)sePesoCria5.Value : null;
            vm.BalanzaCria5 = rbBalanzaCria5.Checked;
            vm.CintaCria5 = rbCintaCria5.Checked;
            if (cheMuertoCria5.Checked) vm.EstadoCria5Id = 2;
            else if (cheVivoCria5.Checked) vm.EstadoCria5Id = 1;
            vm.TamanioIdCria5 = (sleTamanioCria5.EditValue != null && sleTamanioCria5.EditValue.ToString() != "")
                ? int.Parse(sleTamanioCria5.EditValue.ToString())
                : (int?)null;
            if (sleRazaCria5.EditValue != null && sleRazaCria5.EditValue.ToString() != "")
            {
                vm.RazaCria5Id = int.Parse(sleRazaCria5.EditValue.ToString());
                vm.PorcentajeRazaCria5Id = 1;
            }
            else if (bovino.Raza1Id > 0)
            {
                vm.RazaCria5Id = bovino.Raza1Id;
                vm.PorcentajeRazaCria5Id = 1;
            }
            else vm.RazaCria5Id = null;
            vm.CalostradoCria5Id = (sleCalostradoCria5.EditValue != null && sleCalostradoCria5.EditValue.ToString() != "")
                ? int.Parse(sleCalostradoCria5.EditValue.ToString())
                : (int?)null;
            if (cheHembraCria5.Checked) vm.SexoCria5 = 2;
            else if (cheMachoCria5.Checked) vm.SexoCria5 = 1;
            // The filled instance goes back to the caller. No validation happens here beyond the
            // FormatException that int.Parse may throw.
            return vm;
        }
    }
}
