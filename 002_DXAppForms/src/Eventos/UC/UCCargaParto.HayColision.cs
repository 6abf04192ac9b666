/*
 * Checks a birth entry for conflicts before it is saved. It checks the birth date through
 * Validaciones.ValidaColisiondeFechaEnParto for bovino and the current PartoId. It also checks the
 * RP, electronic identifier and traceability code of each of the five calf slots against stored
 * animals. HayColision reads the form values through ObtenerVM, clears earlier marks and hides the
 * five calf labels, then runs every check again. A date conflict is the only thing that makes it
 * return true; a calf conflict instead raises a warning, shows that calf's label, fills
 * vm.errorCriaN and sets that calf's validaCria flag to false. Warnings get their icon from
 * DXErrorProvider_GetErrorIcon, which the checks attach to the provider's class-wide event.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Negocio.Clases;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;


namespace DXApp.Forms.Eventos.UC
{
    /// <summary>
    /// Alta de Cria en Evento. Se considera parto.
    /// </summary>
    public partial class UCCargaParto : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Handler for the static DXErrorProvider.GetErrorIcon event. It replaces the icon with the
        /// warning_16x16 resource only when the error being drawn is a Warning; any other error
        /// type keeps the icon the provider already chose. It is attached on the class rather than
        /// on dxErrorProvider, so it is not limited to this control's provider.
        /// </summary>
        private void DXErrorProvider_GetErrorIcon(GetErrorIconEventArgs e)
        {

            Image iconWarning = DXApp.Properties.Resources.warning_16x16;
            //Warning
            if (e.ErrorType == ErrorType.Warning)
            {
                e.ErrorIcon = iconWarning;
            }
        }
        /// <summary>
        /// Returns true only when the birth date collides. Calf collisions never change the return
        /// value; they are reported through dxErrorProvider warnings, the slLabelCria labels,
        /// vm.errorCria1 to vm.errorCria5 and the validaCria1 to validaCria5 fields.
        /// </summary>
        private bool HayColision()
        {
            bool hayError = false;
            // An empty message removes the date mark left by a previous call, so a date that now
            // passes shows no error.
            dxErrorProvider.SetError(deFecha, "");

            // aca voy a posponer en false 
            slLabelCria1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // All five labels start hidden and are shown again below only for a calf that still
            // has a collision, so a calf fixed since the last check loses its message.
            slLabelCria2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            slLabelCria3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            slLabelCria4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            slLabelCria5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Fecha and EstablecimientoEventoId are read with .Value below, so both must be set; a
            // null nullable throws InvalidOperationException there.
            VMUnico vm = ObtenerVM();
            //fecha en el rango
            if (!Validaciones.ValidaColisiondeFechaEnParto(bovino, vm.Fecha.Value, vm.PartoId))
            {
                // The text comes from resxOwn under the key ColisionFecha. This is the only mark
                // set at default severity, and the only check that sets hayError.
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("ColisionFecha"));
                hayError = true;
            }


            //Verifico si RP Colision con otro.
            int idAnimal = 0; //Para verificar que no este la tupla de si mismo en la edicion.
            // Clears the calf 1 RP mark from a previous call up front; the else branch below
            // clears it again when there is no collision.
            dxErrorProvider.SetError(teRPCria1, "");
            // One idAnimal value is shared by all three checks for this calf: RP, electronic
            // identifier and traceability. A new calf without an id is checked with 0.
            if (vm.AnimalCria1Id.HasValue)
                idAnimal = vm.AnimalCria1Id.Value;

            // Unlike the other two checks, the RP check runs even when RPCria1 is empty. It is
            // also the only check that passes the event's establishment id.
            if (Negocio.Clases.NAnimal.ColisionCaravana(vm.RPCria1, idAnimal, vm.EstablecimientoEventoId.Value))
            {
                // The handler is attached just before a warning is set, so the custom icon is in
                // place when the provider draws it. The same += is repeated at every collision in
                // this method.
                DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                dxErrorProvider.SetError(teRPCria1, resxOwn.GetString("ColisionCaravana"), ErrorType.Warning);
                slLabelCria1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // errorCria1 and the label text are overwritten by each later collision for the
                // same calf. For example, if both the RP and the traceability code collide, the
                // label ends with Colisión de Trazabilidad.
                vm.errorCria1 = "Colisión de Caravana";
                slLabelCria1.Text = "Error de Validacion en Cria1, no se generará ficha " + vm.errorCria1;
                // This method only ever assigns false to the validaCria flags; a calf that passes
                // leaves its flag unchanged.
                validaCria1 = false;
            }
            else
                dxErrorProvider.SetError(teRPCria1, "");
            ////Verifico si Identificador Electronico Colision con otro.
            if (vm.IdentificadorElectronicoCria1 != null)
            {
                // Runs only when an electronic identifier was entered. It uses the same idAnimal
                // as the RP check, but no establishment id is passed.
                if (Negocio.Clases.NAnimal.ColisionIdentificadorElectronico(vm.IdentificadorElectronicoCria1, idAnimal))
                {
                    DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(teIdentificadorElectronicoCria1, resxOwn.GetString("ColisionIdentificadorElectronico"), ErrorType.Warning);
                    vm.errorCria1 = "Colisión de Identificador Electrónico";
                    slLabelCria1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    slLabelCria1.Text = "Error de Validacion en Cria1, no se generará ficha " + vm.errorCria1;
                    // Any collision type marks calf 1 as not valid; the three checks do not stop
                    // at the first collision, so every colliding field of the calf gets its own
                    // warning.
                    validaCria1 = false;
                }
                else
                    dxErrorProvider.SetError(teIdentificadorElectronicoCria1, "");
            }
            ////Verifico si Trazabilidad Colision con otro.
            if (vm.TrazabilidadCria1 != null)
            {
                // Runs only when a traceability code was entered, with the same idAnimal; its
                // message replaces any earlier one for calf 1.
                if (Negocio.Clases.NAnimal.ColisionTrazabilidad(vm.TrazabilidadCria1, idAnimal))
                {
                    DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(teTrazabilidadCria1, resxOwn.GetString("ColisionTrazabilidad"), ErrorType.Warning);
                    slLabelCria1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    vm.errorCria1 = "Colisión de Trazabilidad";
                    slLabelCria1.Text = "Error de Validacion en Cria1, no se generará ficha " + vm.errorCria1;
                    validaCria1 = false;
                }
                else
                    dxErrorProvider.SetError(teTrazabilidadCria1, "");
            }
            // Reset before each calf so that a calf without an id does not inherit the previous
            // calf's id. For example, if calf 1 has id 57 and calf 2 is new, calf 2 is checked
            // with 0, not 57.
            idAnimal = 0;
            if (vm.AnimalCria2Id.HasValue)
                idAnimal = vm.AnimalCria2Id.Value;
            // Calves 2 to 5 repeat the calf 1 sequence (RP, then identifier, then traceability),
            // each with its own fields, label, errorCria text and validaCria flag.
            if (Negocio.Clases.NAnimal.ColisionCaravana(vm.RPCria2, idAnimal, vm.EstablecimientoEventoId.Value))
            {
                DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                dxErrorProvider.SetError(teRPCria2, resxOwn.GetString("ColisionCaravana"), ErrorType.Warning);
                slLabelCria2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                vm.errorCria2 = "Colisión de Caravana";
                slLabelCria2.Text = "Error de Validacion en Cria2, no se generará ficha " + vm.errorCria2;
                validaCria2 = false;
            }
            else
                dxErrorProvider.SetError(teRPCria2, "");

            // Skipped when calf 2 has no electronic identifier; then its previous identifier mark
            // is not touched here.
            if (vm.IdentificadorElectronicoCria2 != null)
            {
                if (Negocio.Clases.NAnimal.ColisionIdentificadorElectronico(vm.IdentificadorElectronicoCria2, idAnimal))
                {
                    DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(teIdentificadorElectronicoCria2, resxOwn.GetString("ColisionIdentificadorElectronico"), ErrorType.Warning);
                    vm.errorCria2 = "Colisión de Identificador Electrónico";
                    slLabelCria2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    slLabelCria2.Text = "Error de Validacion en Cria2, no se generará ficha " + vm.errorCria2;
                    validaCria2 = false;
                }
                else
                    dxErrorProvider.SetError(teIdentificadorElectronicoCria2, "");
            }

            // The traceability check runs last for calf 2, so its text wins over the RP or
            // identifier message if several collide.
            if (vm.TrazabilidadCria2 != null)
            {
                if (Negocio.Clases.NAnimal.ColisionTrazabilidad(vm.TrazabilidadCria2, idAnimal))
                {
                    DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(teTrazabilidadCria2, resxOwn.GetString("ColisionTrazabilidad"), ErrorType.Warning);
                    slLabelCria2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    vm.errorCria2 = "Colisión de Trazabilidad";
                    slLabelCria2.Text = "Error de Validacion en Cria2, no se generará ficha " + vm.errorCria2;
                    validaCria2 = false;
                }
                else
                    dxErrorProvider.SetError(teTrazabilidadCria2, "");
            }
            // Reset again so that calf 3 is checked with its own id, or with 0 if it is new.
            idAnimal = 0;
            if (vm.AnimalCria3Id.HasValue)
                idAnimal = vm.AnimalCria3Id.Value;
            // As for every slot, the RP check runs even when RPCria3 is empty; what an empty RP
            // returns depends on NAnimal.ColisionCaravana.
            if (Negocio.Clases.NAnimal.ColisionCaravana(vm.RPCria3, idAnimal, vm.EstablecimientoEventoId.Value))
            {
                DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                dxErrorProvider.SetError(teRPCria3, resxOwn.GetString("ColisionCaravana"), ErrorType.Warning);
                slLabelCria3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                vm.errorCria3 = "Colisión de Caravana";
                slLabelCria3.Text = "Error de Validacion en Cria3, no se generará ficha " + vm.errorCria3;
                validaCria3 = false;
            }
            else
                dxErrorProvider.SetError(teRPCria3, "");


            // Skipped when calf 3 has no electronic identifier.
            if (vm.IdentificadorElectronicoCria3 != null)
            {

                if (Negocio.Clases.NAnimal.ColisionIdentificadorElectronico(vm.IdentificadorElectronicoCria3, idAnimal))
                {
                    DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(teIdentificadorElectronicoCria3, resxOwn.GetString("ColisionIdentificadorElectronico"), ErrorType.Warning);
                    vm.errorCria3 = "Colisión de Identificador Electrónico";
                    slLabelCria3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    slLabelCria3.Text = "Error de Validacion en Cria3, no se generará ficha " + vm.errorCria3;
                    validaCria3 = false;
                }
                else
                    dxErrorProvider.SetError(teIdentificadorElectronicoCria3, "");
            }

            // The traceability check for calf 3; a collision here overrides any earlier text in
            // errorCria3 and slLabelCria3.
            if (vm.TrazabilidadCria3 != null)
            {
                if (Negocio.Clases.NAnimal.ColisionTrazabilidad(vm.TrazabilidadCria3, idAnimal))
                {
                    DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(teTrazabilidadCria3, resxOwn.GetString("ColisionTrazabilidad"), ErrorType.Warning);
                    slLabelCria3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    vm.errorCria3 = "Colisión de Trazabilidad";
                    slLabelCria3.Text = "Error de Validacion en Cria3, no se generará ficha " + vm.errorCria3;
                    validaCria3 = false;
                }
                else
                    dxErrorProvider.SetError(teTrazabilidadCria3, "");
            }
            // Reset so that calf 4 does not reuse calf 3's id.
            idAnimal = 0;
            if (vm.AnimalCria4Id.HasValue)
                idAnimal = vm.AnimalCria4Id.Value;
            if (Negocio.Clases.NAnimal.ColisionCaravana(vm.RPCria4, idAnimal, vm.EstablecimientoEventoId.Value))
            {
                DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                dxErrorProvider.SetError(teRPCria4, resxOwn.GetString("ColisionCaravana"), ErrorType.Warning);
                slLabelCria4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                vm.errorCria4 = "Colisión de Caravana";
                slLabelCria4.Text = "Error de Validacion en Cria4, no se generará ficha " + vm.errorCria4;
                validaCria4 = false;
            }
            else
                dxErrorProvider.SetError(teRPCria4, "");

            // Skipped when calf 4 has no electronic identifier.
            if (vm.IdentificadorElectronicoCria4 != null)
            {
                if (Negocio.Clases.NAnimal.ColisionIdentificadorElectronico(vm.IdentificadorElectronicoCria4, idAnimal))
                {
                    DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(teIdentificadorElectronicoCria4, resxOwn.GetString("ColisionIdentificadorElectronico"), ErrorType.Warning);
                    vm.errorCria4 = "Colisión de Identificador Electrónico";
                    slLabelCria4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    slLabelCria4.Text = "Error de Validacion en Cria4, no se generará ficha " + vm.errorCria4;
                    validaCria4 = false;
                }
                else
                    dxErrorProvider.SetError(teIdentificadorElectronicoCria4, "");
            }

            // The traceability check for calf 4; a collision here writes the last message for that
            // calf.
            if (vm.TrazabilidadCria4 != null)
            {
                if (Negocio.Clases.NAnimal.ColisionTrazabilidad(vm.TrazabilidadCria4, idAnimal))
                {
                    DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(teTrazabilidadCria4, resxOwn.GetString("ColisionTrazabilidad"), ErrorType.Warning);
                    slLabelCria4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    vm.errorCria4 = "Colisión de Trazabilidad";
                    slLabelCria4.Text = "Error de Validacion en Cria4, no se generará ficha " + vm.errorCria4;
                    validaCria4 = false;
                }
                else
                    dxErrorProvider.SetError(teTrazabilidadCria4, "");
            }
            // Reset so that calf 5 does not reuse calf 4's id.
            idAnimal = 0;
            if (vm.AnimalCria5Id.HasValue)
                idAnimal = vm.AnimalCria5Id.Value;
            if (Negocio.Clases.NAnimal.ColisionCaravana(vm.RPCria5, idAnimal, vm.EstablecimientoEventoId.Value))
            {
                DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                dxErrorProvider.SetError(teRPCria5, resxOwn.GetString("ColisionCaravana"), ErrorType.Warning);
                slLabelCria5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                vm.errorCria5 = "Colisión de Caravana";
                slLabelCria5.Text = "Error de Validacion en Cria5, no se generará ficha " + vm.errorCria5;
                validaCria5 = false;
            }
            else
                dxErrorProvider.SetError(teRPCria5, "");

            // Skipped when calf 5 has no electronic identifier.
            if (vm.IdentificadorElectronicoCria5 != null)
            {
                if (Negocio.Clases.NAnimal.ColisionIdentificadorElectronico(vm.IdentificadorElectronicoCria5, idAnimal))
                {
                    DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(teIdentificadorElectronicoCria5, resxOwn.GetString("ColisionIdentificadorElectronico"), ErrorType.Warning);
                    vm.errorCria5 = "Colisión de Identificador Electrónico";
                    slLabelCria5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    slLabelCria5.Text = "Error de Validacion en Cria5, no se generará ficha " + vm.errorCria5;
                    validaCria5 = false;
                }
                else
                    dxErrorProvider.SetError(teIdentificadorElectronicoCria5, "");
            }

            // The traceability check for calf 5, the last check in the method; a collision here
            // writes the final text of slLabelCria5.
            if (vm.TrazabilidadCria5 != null)
            {
                if (Negocio.Clases.NAnimal.ColisionTrazabilidad(vm.TrazabilidadCria5, idAnimal))
                {
                    DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += DXErrorProvider_GetErrorIcon;
                    dxErrorProvider.SetError(teTrazabilidadCria5, resxOwn.GetString("ColisionTrazabilidad"), ErrorType.Warning);
                    slLabelCria5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    vm.errorCria5 = "Colisión de Trazabilidad";
                    slLabelCria5.Text = "Error de Validacion en Cria5, no se generará ficha " + vm.errorCria5;
                    validaCria5 = false;
                }
                else
                    dxErrorProvider.SetError(teTrazabilidadCria5, "");
            }
            // hayError reflects the date check alone. Callers that need the state of each calf
            // must read validaCria1 to validaCria5 or the vm.errorCria fields.
            return hayError;
        }
    }
}
