/*
 * Builds the result of the birth-edit form: the validate click reads every editor into a new
 * VM_CargasParto, adds the service and up to five calf sections, marks the record as validated
 * "Ok", stores it in Respuesta and disposes the form. Calf sections 2 to 5 have group buttons that
 * either clear the section's editors or hide the section. Calf 1 can only be cleared. The
 * check-box handlers keep the dead/alive pair of calf 1 from both being checked, and checking
 * female clears male.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using CDatos.DataModel;
using CDatos;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionCargas;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ButtonsPanelControl;
using Negocio.Clases;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEditarParto : TabForm
    {
        /// <summary>
        /// Copies editor values into a new VM_CargasParto with no checks on the values themselves.
        /// The head fields come first, then the service lookup, then the same block repeated for
        /// calves 1 to 5. Any editor whose EditValue is null or empty leaves the matching Id
        /// property unset. A non-numeric EditValue would make int.Parse throw before Respuesta is
        /// assigned, so no result is published.
        /// </summary>
        private void sbValidar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            VM_CargasParto vm = new VM_CargasParto();

            vm.Responsable = sleResponsable.Text;
            vm.Observaciones = meNotas.Text;
            vm.Accion = sleAccion.Text;
            vm.Tipo = sleTipo.Text;
            vm.Rechazo = sleRechazo.Text;
            vm.Fecha = deFecha.DateTime;
            vm.RP = Identificacion;
            vm.Toro = sleToro.Text;
            vm.Servicio = sleServicio.Text;

            // Orden is not editable here, so it is carried over from vmOriginal.
            vm.Orden = vmOriginal.Orden;

            // Zero counts as "not entered". A condition score of 0 leaves CC at its default, while
            // 3.5 is stored as 3.5.
            if(seCondicionCorporal.EditValue is not null && seCondicionCorporal.EditValue.ToString() != "0") vm.CC = (double)seCondicionCorporal.Value;

            // Defaults to the original service date. It is replaced below only when the selected
            // service is found in the database.
            vm.FechaServicio = vmOriginal.FechaServicio;

            if (sleResponsable.EditValue is not null && sleResponsable.EditValue.ToString() != "") vm.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());

            meNotas.Text = vm.Observaciones;

            if (sleAccion.EditValue is not null && sleAccion.EditValue.ToString() != "") vm.AccionId = int.Parse(sleAccion.EditValue.ToString());

            if (sleTipo.EditValue is not null && sleTipo.EditValue.ToString() != "") vm.TipoId = int.Parse(sleTipo.EditValue.ToString());

            if (sleRechazo.EditValue is not null && sleRechazo.EditValue.ToString() != "") vm.RechazoId = int.Parse(sleRechazo.EditValue.ToString());

            // The service lookup needs a database context from ConexionActual. The using block
            // disposes it once the service's date and id have been read.
            EventoServicio? eventoServ;
            if (sleServicio.EditValue is not null && sleServicio.EditValue.ToString() != "")
            {
                int servicioId = int.Parse(sleServicio.EditValue.ToString());
                using (var m = ConexionActual.CrearDbContext())
                {
                    // FirstOrDefault gives null when no service has that id. DG, FechaServicio and
                    // ServicioId then keep their earlier values, and Servicio keeps the text set
                    // above.
                    eventoServ = m.Servicios.Where(x => x.ServicioId == servicioId).FirstOrDefault();

                    if (eventoServ is not null)
                    {
                        // DG is read right after this call, so CalcularDG must run first with the
                        // service date, or vm.DG would hold whatever DG held before.
                        CalcularDG(eventoServ.Fecha);
                        vm.DG = DG;
                        vm.FechaServicio = eventoServ.Fecha;
                        vm.ServicioId = eventoServ.ServicioId;

                        vm.Servicio = sleServicio.Text;
                    }
                }
            }


            // The bull id is taken from the lookup's EditValue. Its display text was already
            // copied into vm.Toro above.
            if (sleToro.EditValue is not null && sleToro.EditValue.ToString() != "")
            {
                vm.ToroId = int.Parse(sleToro.EditValue.ToString());
            }

            // Empty text becomes null, and anything else is trimmed. Whitespace-only text such as
            // "  " is not empty, so it is stored as "" rather than null. The same rule applies to
            // RP, traceability and electronic identifier.
            vm.ObservacionesC1 = string.IsNullOrEmpty(meNotasCria1.Text) ? null : meNotasCria1.Text.Trim();
            vm.RPC1 = string.IsNullOrEmpty(teRPCria1.Text) ? null : teRPCria1.Text.Trim();
            vm.TrazabilidadC1 = string.IsNullOrEmpty(teTrazabilidadCria1.Text) ? null : teTrazabilidadCria1.Text.Trim();
            vm.IdentificadorElectronicoC1 = string.IsNullOrEmpty(teIdentificadorElectronicoCria1.Text) ? null : teIdentificadorElectronicoCria1.Text.Trim();
            // A weight of 0 counts as "not weighed" and leaves PesoC1 unset. A weight of 32.5 is
            // stored as 32.5.
            if (sePesoCria1.EditValue is not null && sePesoCria1.EditValue.ToString() != "0") vm.PesoC1 = (double?)sePesoCria1.Value;
            // Scale and tape are stored as two separate flags, straight from their radio buttons.
            vm.BalanzaC1 = rbBalanzaCria1.Checked;
            vm.CintaC1 = rbCintaCria1.Checked;
            // Dead is tested first, so if both boxes were checked the state would be 2 "Muerto".
            // With neither checked, EstadoC1Id stays null.
            if (cheMuertoCria1.Checked)
            {
                vm.EstadoC1Id = 2;
                vm.EstadoC1 = "Muerto";
            }
            else if (cheVivoCria1.Checked)
            {
                vm.EstadoC1Id = 1;
                vm.EstadoC1 = "Vivo";
            }
            // Size, breed, colostrum and sex are filled only when a sex or a state has been
            // chosen. A calf with only notes or an RP gets just those text fields.
            if (cheHembraCria1.Checked || cheMachoCria1.Checked || vm.EstadoC1Id != null)
            {
                if (sleTamanioCria1.EditValue is not null && sleTamanioCria1.EditValue.ToString() != "")
                {
                    vm.TamañoC1Id = int.Parse(sleTamanioCria1.EditValue.ToString());
                    vm.TamañoC1 = sleTamanioCria1.Text;
                }
                if (sleRazaCria1.EditValue is not null && sleRazaCria1.EditValue.ToString() != "")
                {
                    vm.RazaC1Id = int.Parse(sleRazaCria1.EditValue.ToString());
                    vm.RazaC1 = sleRazaCria1.Text;
                }
                else if (bovino.Raza1Id > 0)
                {
                    vm.RazaC1Id = bovino.Raza1Id;
                    vm.RazaC1 = RepositorioParametros.Razas.FirstOrDefault(z => z.RazaId == bovino.Raza1Id).Descripcion;
                }
                if (sleCalostradoCria1.EditValue is not null && sleCalostradoCria1.EditValue.ToString() != "")
                {
                    vm.CalostradoC1Id = int.Parse(sleCalostradoCria1.EditValue.ToString());
                    vm.CalostradoC1 = sleCalostradoCria1.Text;
                }

                // Female is tested first, so it wins if both boxes are checked. Female maps to id
                // 2 and male to id 1.
                if (cheHembraCria1.Checked)
                {
                    vm.SexoC1Id = 2;
                    vm.SexoC1 = "Hembra";
                }
                else if (cheMachoCria1.Checked)
                {
                    vm.SexoC1Id = 1;
                    vm.SexoC1 = "Macho";
                }
            }

            // Calf 2 follows exactly the rules of calf 1, using its own "Cria2" editors and the C2
            // properties.
            vm.ObservacionesC2 = string.IsNullOrEmpty(meNotasCria2.Text) ? null : meNotasCria2.Text.Trim();
            vm.RPC2 = string.IsNullOrEmpty(teRPCria2.Text) ? null : teRPCria2.Text.Trim();
            vm.TrazabilidadC2 = string.IsNullOrEmpty(teTrazabilidadCria2.Text) ? null : teTrazabilidadCria2.Text.Trim();
            vm.IdentificadorElectronicoC2 = string.IsNullOrEmpty(teIdentificadorElectronicoCria2.Text) ? null : teIdentificadorElectronicoCria2.Text.Trim();
            if (sePesoCria2.EditValue is not null && sePesoCria2.EditValue.ToString() != "0") vm.PesoC2 = (double?)sePesoCria2.Value;
            vm.BalanzaC2 = rbBalanzaCria2.Checked;
            vm.CintaC2 = rbCintaCria2.Checked;
            if (cheMuertoCria2.Checked)
            {
                vm.EstadoC2Id = 2;
                vm.EstadoC2 = "Muerto";
            }
            else if (cheVivoCria2.Checked)
            {
                vm.EstadoC2Id = 1;
                vm.EstadoC2 = "Vivo";
            }
            // As for calf 1, the detail fields of calf 2 are skipped unless a sex or a state was
            // chosen.
            if (cheHembraCria2.Checked || cheMachoCria2.Checked || vm.EstadoC2Id != null)
            {
                if (sleTamanioCria2.EditValue is not null && sleTamanioCria2.EditValue.ToString() != "")
                {
                    vm.TamañoC2Id = int.Parse(sleTamanioCria2.EditValue.ToString());
                    vm.TamañoC2 = sleTamanioCria2.Text;
                }
                if (sleRazaCria2.EditValue is not null && sleRazaCria2.EditValue.ToString() != "")
                {
                    vm.RazaC2Id = int.Parse(sleRazaCria2.EditValue.ToString());
                    vm.RazaC2 = sleRazaCria2.Text;
                }
                else if (bovino.Raza1Id > 0)
                {
                    vm.RazaC2Id = bovino.Raza1Id;
                    vm.RazaC2 = RepositorioParametros.Razas.FirstOrDefault(z => z.RazaId == bovino.Raza1Id).Descripcion;
                }
                if (sleCalostradoCria2.EditValue is not null && sleCalostradoCria2.EditValue.ToString() != "")
                {
                    vm.CalostradoC2Id = int.Parse(sleCalostradoCria2.EditValue.ToString());
                    vm.CalostradoC2 = sleCalostradoCria2.Text;
                }

                if (cheHembraCria2.Checked)
                {
                    vm.SexoC2Id = 2;
                    vm.SexoC2 = "Hembra";
                }
                else if (cheMachoCria2.Checked)
                {
                    vm.SexoC2Id = 1;
                    vm.SexoC2 = "Macho";
                }
            }

            // Calf 3 repeats the calf 1 rules with the "Cria3" editors and the C3 properties.
            vm.ObservacionesC3 = string.IsNullOrEmpty(meNotasCria3.Text) ? null : meNotasCria3.Text.Trim();
            vm.RPC3 = string.IsNullOrEmpty(teRPCria3.Text) ? null : teRPCria3.Text.Trim();
            vm.TrazabilidadC3 = string.IsNullOrEmpty(teTrazabilidadCria3.Text) ? null : teTrazabilidadCria3.Text.Trim();
            vm.IdentificadorElectronicoC3 = string.IsNullOrEmpty(teIdentificadorElectronicoCria3.Text) ? null : teIdentificadorElectronicoCria3.Text.Trim();
            if (sePesoCria3.EditValue is not null && sePesoCria3.EditValue.ToString() != "0") vm.PesoC3 = (double?)sePesoCria3.Value;
            vm.BalanzaC3 = rbBalanzaCria3.Checked;
            vm.CintaC3 = rbCintaCria3.Checked;
            if (cheMuertoCria3.Checked)
            {
                vm.EstadoC3Id = 2;
                vm.EstadoC3 = "Muerto";
            }
            else if (cheVivoCria3.Checked)
            {
                vm.EstadoC3Id = 1;
                vm.EstadoC3 = "Vivo";
            }
            // Calf 3's size, breed, colostrum and sex are only read when a sex or state is set.
            if (cheHembraCria3.Checked || cheMachoCria3.Checked || vm.EstadoC3Id != null)
            {
                if (sleTamanioCria3.EditValue is not null && sleTamanioCria3.EditValue.ToString() != "")
                {
                    vm.TamañoC3Id = int.Parse(sleTamanioCria3.EditValue.ToString());
                    vm.TamañoC3 = sleTamanioCria3.Text;
                }
                if (sleRazaCria3.EditValue is not null && sleRazaCria3.EditValue.ToString() != "")
                {
                    vm.RazaC3Id = int.Parse(sleRazaCria3.EditValue.ToString());
                    vm.RazaC3 = sleRazaCria3.Text;
                }
                else if (bovino.Raza1Id > 0)
                {
                    vm.RazaC3Id = bovino.Raza1Id;
                    vm.RazaC3 = RepositorioParametros.Razas.FirstOrDefault(z => z.RazaId == bovino.Raza1Id).Descripcion;
                }
                if (sleCalostradoCria3.EditValue is not null && sleCalostradoCria3.EditValue.ToString() != "")
                {
                    vm.CalostradoC3Id = int.Parse(sleCalostradoCria3.EditValue.ToString());
                    vm.CalostradoC3 = sleCalostradoCria3.Text;
                }

                if (cheHembraCria3.Checked)
                {
                    vm.SexoC3Id = 2;
                    vm.SexoC3 = "Hembra";
                }
                else if (cheMachoCria3.Checked)
                {
                    vm.SexoC3Id = 1;
                    vm.SexoC3 = "Macho";
                }
            }

            // Calf 4 repeats the calf 1 rules with the "Cria4" editors and the C4 properties.
            vm.ObservacionesC4 = string.IsNullOrEmpty(meNotasCria4.Text) ? null : meNotasCria4.Text.Trim();
            vm.RPC4 = string.IsNullOrEmpty(teRPCria4.Text) ? null : teRPCria4.Text.Trim();
            vm.TrazabilidadC4 = string.IsNullOrEmpty(teTrazabilidadCria4.Text) ? null : teTrazabilidadCria4.Text.Trim();
            vm.IdentificadorElectronicoC4 = string.IsNullOrEmpty(teIdentificadorElectronicoCria4.Text) ? null : teIdentificadorElectronicoCria4.Text.Trim();
            if (sePesoCria4.EditValue is not null && sePesoCria4.EditValue.ToString() != "0") vm.PesoC4 = (double?)sePesoCria4.Value;
            vm.BalanzaC4 = rbBalanzaCria4.Checked;
            vm.CintaC4 = rbCintaCria4.Checked;
            if (cheMuertoCria4.Checked)
            {
                vm.EstadoC4Id = 2;
                vm.EstadoC4 = "Muerto";
            }
            else if (cheVivoCria4.Checked)
            {
                vm.EstadoC4Id = 1;
                vm.EstadoC4 = "Vivo";
            }
            // Calf 4's detail fields are gated on sex or state, as for the other calves.
            if (cheHembraCria4.Checked || cheMachoCria4.Checked || vm.EstadoC4Id != null)
            {
                if (sleTamanioCria4.EditValue is not null && sleTamanioCria4.EditValue.ToString() != "")
                {
                    vm.TamañoC4Id = int.Parse(sleTamanioCria4.EditValue.ToString());
                    vm.TamañoC4 = sleTamanioCria4.Text;
                }
                if (sleRazaCria4.EditValue is not null && sleRazaCria4.EditValue.ToString() != "")
                {
                    vm.RazaC4Id = int.Parse(sleRazaCria4.EditValue.ToString());
                    vm.RazaC4 = sleRazaCria4.Text;
                }
                else if (bovino.Raza1Id > 0)
                {
                    vm.RazaC4Id = bovino.Raza1Id;
                    vm.RazaC4 = RepositorioParametros.Razas.FirstOrDefault(z => z.RazaId == bovino.Raza1Id).Descripcion;
                }
                if (sleCalostradoCria4.EditValue is not null && sleCalostradoCria4.EditValue.ToString() != "")
                {
                    vm.CalostradoC4Id = int.Parse(sleCalostradoCria4.EditValue.ToString());
                    vm.CalostradoC4 = sleCalostradoCria4.Text;
                }

                if (cheHembraCria4.Checked)
                {
                    vm.SexoC4Id = 2;
                    vm.SexoC4 = "Hembra";
                }
                else if (cheMachoCria4.Checked)
                {
                    vm.SexoC4Id = 1;
                    vm.SexoC4 = "Macho";
                }
            }

            // Calf 5 repeats the calf 1 rules with the "Cria5" editors and the C5 properties.
            vm.ObservacionesC5 = string.IsNullOrEmpty(meNotasCria5.Text) ? null : meNotasCria5.Text.Trim();
            vm.RPC5 = string.IsNullOrEmpty(teRPCria5.Text) ? null : teRPCria5.Text.Trim();
            vm.TrazabilidadC5 = string.IsNullOrEmpty(teTrazabilidadCria5.Text) ? null : teTrazabilidadCria5.Text.Trim();
            vm.IdentificadorElectronicoC5 = string.IsNullOrEmpty(teIdentificadorElectronicoCria5.Text) ? null : teIdentificadorElectronicoCria5.Text.Trim();
            if (sePesoCria5.EditValue is not null && sePesoCria5.EditValue.ToString() != "0") vm.PesoC5 = (double?)sePesoCria5.Value;
            vm.BalanzaC5 = rbBalanzaCria5.Checked;
            vm.CintaC5 = rbCintaCria5.Checked;
            if (cheMuertoCria5.Checked)
            {
                vm.EstadoC5Id = 2;
                vm.EstadoC5 = "Muerto";
            }
            else if (cheVivoCria5.Checked)
            {
                vm.EstadoC5Id = 1;
                vm.EstadoC5 = "Vivo";
            }
            // Calf 5's detail fields are gated on sex or state, as for the other calves.
            if (cheHembraCria5.Checked || cheMachoCria5.Checked || vm.EstadoC5Id != null)
            {
                if (sleTamanioCria5.EditValue is not null && sleTamanioCria5.EditValue.ToString() != "")
                {
                    vm.TamañoC5Id = int.Parse(sleTamanioCria5.EditValue.ToString());
                    vm.TamañoC5 = sleTamanioCria5.Text;
                }
                if (sleRazaCria5.EditValue is not null && sleRazaCria5.EditValue.ToString() != "")
                {
                    vm.RazaC5Id = int.Parse(sleRazaCria5.EditValue.ToString());
                    vm.RazaC5 = sleRazaCria5.Text;
                }
                else if (bovino.Raza1Id > 0)
                {
                    vm.RazaC5Id = bovino.Raza1Id;
                    vm.RazaC5 = RepositorioParametros.Razas.FirstOrDefault(z => z.RazaId == bovino.Raza1Id).Descripcion;
                }
                if (sleCalostradoCria5.EditValue is not null && sleCalostradoCria5.EditValue.ToString() != "")
                {
                    vm.CalostradoC5Id = int.Parse(sleCalostradoCria5.EditValue.ToString());
                    vm.CalostradoC5 = sleCalostradoCria5.Text;
                }

                if (cheHembraCria5.Checked)
                {
                    vm.SexoC5Id = 2;
                    vm.SexoC5 = "Hembra";
                }
                else if (cheMachoCria5.Checked)
                {
                    vm.SexoC5Id = 1;
                    vm.SexoC5 = "Macho";
                }
            }

            // The edited record is marked as passing validation: state 0, code 0 and "Ok" in both
            // message fields.
            vm.Estado = 0;
            vm.ErrorValidacion = "Ok";
            vm.CodigoValidacion = 0;
            vm.Validacion = "Ok";

            // EntidadOrigen points back to the same vm instance, not to a copy.
            vm.EntidadOrigen = vm;

            // Respuesta is how the result leaves this form. It must be set before Dispose below,
            // since the form is torn down right after.
            Respuesta = vm;

            // Disposing closes the form. Nothing after this line may touch its controls.
            this.Dispose();
        }

        /// <summary>
        /// The group's button Tag picks the action. "LIMPIAR" clears calf 2's editors through
        /// LimpiarCria2, and any other tag hides the whole group with LayoutVisibility.Never.
        /// Hiding does not clear the editors, and the validate click still reads them.
        /// </summary>
        private void lcgCria2_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string Tag = ((e.Button as GroupBoxButton).Tag).ToString();
            if (Tag == "LIMPIAR")
            {
                LimpiarCria2();
            }
            else
            {
                lcgCria2.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Same as calf 2: "LIMPIAR" clears calf 3, and any other tag hides its group.
        /// </summary>
        private void lcgCria3_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string Tag = ((e.Button as GroupBoxButton).Tag).ToString();
            if (Tag == "LIMPIAR")
            {
                LimpiarCria3();
            }
            else
            {
                lcgCria3.Visibility = LayoutVisibility.Never;
            }

        }

        /// <summary>
        /// Same as calf 2: "LIMPIAR" clears calf 4, and any other tag hides its group.
        /// </summary>
        private void lcgCria4_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string Tag = ((e.Button as GroupBoxButton).Tag).ToString();
            if (Tag == "LIMPIAR")
            {
                LimpiarCria4();
            }
            else
            {
                lcgCria4.Visibility = LayoutVisibility.Never;
            }

        }

        /// <summary>
        /// Same as calf 2: "LIMPIAR" clears calf 5, and any other tag hides its group.
        /// </summary>
        private void lcgCria5_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string Tag = ((e.Button as GroupBoxButton).Tag).ToString();
            if (Tag == "LIMPIAR")
            {
                LimpiarCria5();
            }
            else
            {

                lcgCria5.Visibility = LayoutVisibility.Never;
            }

        }

        /// <summary>
        /// Unlike calves 2 to 5, calf 1 can only be cleared. Any tag other than "LIMPIAR" does
        /// nothing, so its group cannot be hidden from here.
        /// </summary>
        private void lcgCria1_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string Tag = ((e.Button as GroupBoxButton).Tag).ToString();
            if (Tag == "LIMPIAR")
            {
                LimpiarCria1();
            }
        }

        /// <summary>
        /// Checking dead unchecks alive. Unchecking dead changes nothing, so both boxes may end up
        /// unchecked, which leaves EstadoC1Id null on validate.
        /// </summary>
        private void cheMuertoCria1_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMuertoCria1.Checked) cheVivoCria1.Checked = false;
        }

        /// <summary>
        /// Mirror of the dead handler: checking alive unchecks dead.
        /// </summary>
        private void cheVivoCria1_CheckedChanged(object sender, EventArgs e)
        {
            if (cheVivoCria1.Checked) cheMuertoCria1.Checked = false;
        }

        /// <summary>
        /// Checking female unchecks male. Unchecking female leaves male as it is.
        /// </summary>
        private void cheHembraCria1_CheckedChanged(object sender, EventArgs e)
        {
            if (cheHembraCria1.Checked) cheMachoCria1.Checked = false;
        }
    }
}
