/*
 * Manages the edit state of a form with a date, several lookup editors and five numbered Cria
 * sections, all in one part of the UCCargaParto user control. CalcularDG turns the form date minus
 * a given service date into whole days stored in DG. LimpiarControles empties the enabled editors,
 * drops entidadPrincipal, clears each Cria section and then makes everything editable through
 * EstablecerControlesEnSoloLectura(false). EstanTodosLosDatosRequeridos reads the object returned
 * by ObtenerVM. A missing date is the only check that fails the result; a missing Cria sex only
 * raises a warning and clears that section's validaCria flag.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout.Utils;
using System;
using System.ComponentModel;
using System.Windows.Forms;

using CDatos;
using DevExpress.XtraEditors;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaParto : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Calcula los días entre la Fecha y la Fecha del servicio asignado en pantalla
        /// </summary>
        /// <param name="fechaServicio">Fecha del servicio a restar</param>
        public void CalcularDG(DateTime fechaServicio)
        {
            // Subtracting two DateTime values gives a TimeSpan whose Days part drops the
            // remainder, so 10 days and 23 hours becomes 10. A service date after the form date
            // gives a negative count. The result is kept in the diffechas and dias fields as well
            // as in DG.
            diffechas = deFecha.DateTime - fechaServicio;
            dias = diffechas.Days;
            this.DG = dias;
        }

        /// <summary>
        /// Método para limpiar los controles, para que solo quede el formulario sin nada
        /// o de lo contrario siempre aparece la información del objeto de relación
        /// master-detail
        /// </summary>
        public void LimpiarControles()
        {
            // The label always shows the current machine date in day/month/year form, not a date
            // read from the cleared entity.
            sliActualizacion.Text = "F.Ult. Actualización (" + DateTime.Now.ToString("dd/MM/yyyy") + ")";

            // Each editor is cleared only while Enabled, so disabled editors keep whatever value
            // they already show. Both Text and EditValue are reset so neither the display text nor
            // the bound value survives.
            if (sleRechazo.Enabled == true)
            {
                sleRechazo.Text = "";
                sleRechazo.EditValue = null;
            }

            if (sleServicio.Enabled == true)
            {
                sleServicio.Text = "";
                sleServicio.EditValue = null;
            }

            if (sleToro.Enabled == true)
            {
                sleToro.Text = "";
                sleToro.EditValue = null;
            }

            if (sleAccion.Enabled == true)
            {
                sleAccion.Text = "";
                sleAccion.EditValue = null;
            }
            if (sleTipo.Enabled == true)
            {
                sleTipo.Text = "";
                sleTipo.EditValue = null;
            }
            if (sleResponsable.Enabled == true)
            {
                sleResponsable.Text = "";
                sleResponsable.EditValue = null;
            }
            // The spin editor is set to null rather than 0, so it shows as empty instead of a zero
            // score.
            if (seCondicionCorporal.Enabled == true)
                seCondicionCorporal.EditValue = null;
            
            if (meNotas.Enabled == true)
                meNotas.Text = "";
            // DG goes back to 0 until CalcularDG runs again for a new service date.
            this.DG = 0;

            // Releasing the entity here means nothing still refers to the previous record once the
            // Cria sections below are cleared.
            this.entidadPrincipal = null;

            LimpiarCria1();
            LimpiarCria2();
            LimpiarCria3();
            LimpiarCria4();
            LimpiarCria5();

            // Clearing always leaves the form editable, whatever read-only state it had before.
            EstablecerControlesEnSoloLectura(false);
            // The call above sets deFecha.ReadOnly to false first, so this check normally passes
            // and the cursor lands on the date.
            if (deFecha.ReadOnly == false)
            {
                deFecha.Focus();
            }
        }

        /// <summary>
        /// Método para establecer los controles en modo solo lectura
        /// </summary>
        /// <param name="value">Boolean con el valor para habilitar o deshabilitar los controles</param>
        public void EstablecerControlesEnSoloLectura(bool value)
        {
            // Any exception stops the remaining assignments and is discarded, so callers never see
            // a failure from this method.
            try
            {
                // The main editors come first; each Cria block below repeats the same set of
                // controls, so a control added to one section must be added to all five.
                deFecha.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleAccion.ReadOnly = value;
                seCondicionCorporal.ReadOnly = value;
                sleResponsable.ReadOnly = value;
                sleRechazo.ReadOnly = value;
                sleServicio.ReadOnly = value;
                sleToro.ReadOnly = value;
                sleTipo.ReadOnly = value;

                teRPCria1.ReadOnly = value;
                meNotasCria1.ReadOnly = value;
                teTrazabilidadCria1.ReadOnly = value;
                teIdentificadorElectronicoCria1.ReadOnly = value;
                sePesoCria1.ReadOnly = value;
                // The radio buttons are switched through Enabled, so the flag is inverted: value
                // true disables them.
                rbCintaCria1.Enabled = !value;
                rbBalanzaCria1.Enabled = !value;
                sleTamanioCria1.ReadOnly = value;
                sleCalostradoCria1.ReadOnly = value;
                sleRazaCria1.ReadOnly = value;
                cheHembraCria1.ReadOnly = value;
                cheMachoCria1.ReadOnly = value;
                cheVivoCria1.ReadOnly = value;
                cheMuertoCria1.ReadOnly = value;

                teRPCria2.ReadOnly = value;
                meNotasCria2.ReadOnly = value;
                teTrazabilidadCria2.ReadOnly = value;
                teIdentificadorElectronicoCria2.ReadOnly = value;
                sePesoCria2.ReadOnly = value;
                rbCintaCria2.Enabled = !value;
                rbBalanzaCria2.Enabled = !value;
                sleTamanioCria2.ReadOnly = value;
                sleCalostradoCria2.ReadOnly = value;
                sleRazaCria2.ReadOnly = value;
                cheHembraCria2.ReadOnly = value;
                cheMachoCria2.ReadOnly = value;
                cheVivoCria2.ReadOnly = value;
                cheMuertoCria2.ReadOnly = value;

                teRPCria3.ReadOnly = value;
                meNotasCria3.ReadOnly = value;
                teTrazabilidadCria3.ReadOnly = value;
                teIdentificadorElectronicoCria3.ReadOnly = value;
                sePesoCria3.ReadOnly = value;
                rbCintaCria3.Enabled = !value;
                rbBalanzaCria3.Enabled = !value;
                sleTamanioCria3.ReadOnly = value;
                sleCalostradoCria3.ReadOnly = value;
                sleRazaCria3.ReadOnly = value;
                cheHembraCria3.ReadOnly = value;
                cheMachoCria3.ReadOnly = value;
                cheVivoCria3.ReadOnly = value;
                cheMuertoCria3.ReadOnly = value;

                teRPCria4.ReadOnly = value;
                meNotasCria4.ReadOnly = value;
                teTrazabilidadCria4.ReadOnly = value;
                teIdentificadorElectronicoCria4.ReadOnly = value;
                sePesoCria4.ReadOnly = value;
                rbCintaCria4.Enabled = !value;
                rbBalanzaCria4.Enabled = !value;
                sleTamanioCria4.ReadOnly = value;
                sleCalostradoCria4.ReadOnly = value;
                sleRazaCria4.ReadOnly = value;
                cheHembraCria4.ReadOnly = value;
                cheMachoCria4.ReadOnly = value;
                cheVivoCria4.ReadOnly = value;
                cheMuertoCria4.ReadOnly = value;

                teRPCria5.ReadOnly = value;
                meNotasCria5.ReadOnly = value;
                teTrazabilidadCria5.ReadOnly = value;
                teIdentificadorElectronicoCria5.ReadOnly = value;
                sePesoCria5.ReadOnly = value;
                rbCintaCria5.Enabled = !value;
                rbBalanzaCria5.Enabled = !value;
                sleTamanioCria5.ReadOnly = value;
                sleCalostradoCria5.ReadOnly = value;
                sleRazaCria5.ReadOnly = value;
                cheHembraCria5.ReadOnly = value;
                cheMachoCria5.ReadOnly = value;
                cheVivoCria5.ReadOnly = value;
                cheMuertoCria5.ReadOnly = value;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Valida todos los datos que sean requeridos antes de enviarlos a guardar
        /// </summary>
        /// <returns>Boolean con true o false sobre si los datos se validaron correctamente o no</returns>
        private bool EstanTodosLosDatosRequeridos()
        {

            // All five flags start at true on every call; only the sex check below sets one to
            // false, so an earlier failure does not carry over.
            validaCria1 = true;
            validaCria2 = true;
            validaCria3 = true;
            validaCria4 = true;
            validaCria5 = true;

            // Only the date and service errors are cleared up front; each Cria check box is
            // cleared in its own else branch below.
            this.dxErrorProvider.SetError(deFecha, "");
            this.dxErrorProvider.SetError(sleServicio, "");
            bool result = true;

            var vmUnico = ObtenerVM();

            // This is the only check that changes result, so a missing date alone makes the method
            // return false.
            if (vmUnico.Fecha == null)
            {
                this.dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
                result = false;
            }

            // The sex check applies only to state ids 1 and 2. For example, EstadoCria1Id 2 with
            // SexoCria1 0 raises the warning, while EstadoCria1Id 3 skips it whatever the sex
            // value is.
            if ((vmUnico.EstadoCria1Id == 1 || vmUnico.EstadoCria1Id == 2) && (vmUnico.SexoCria1 == null || vmUnico.SexoCria1 <= 0))
            {
                // ErrorType.Warning marks the hembra check box without changing result.
                this.dxErrorProvider.SetError(cheHembraCria1, resxOwn.GetString("RequeridoSexo"), ErrorType.Warning);
                // The handler is attached to the static GetErrorIcon event each time a section
                // fails this check.
                DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += new GetErrorIconEventHandler(DXErrorProvider_GetErrorIcon);
                vmUnico.errorCria1 = resxOwn.GetString("RequeridoSexo");
                validaCria1 = false;
                // The label is made visible with the message. This method never hides it or resets
                // its text, even when a later call passes the check.
                slLabelCria1.Visibility = LayoutVisibility.Always;
                slLabelCria1.Text = "Error de Validacion en Cria, no se generará ficha - " + vmUnico.errorCria1;
            }
            else
            {
                this.dxErrorProvider.SetError(cheHembraCria1, "");
            }
            // Second section, same rule: state id 1 or 2 with a null or non-positive SexoCria2.
            if ((vmUnico.EstadoCria2Id == 1 || vmUnico.EstadoCria2Id == 2) && (vmUnico.SexoCria2 == null || vmUnico.SexoCria2 <= 0))
            {
                this.dxErrorProvider.SetError(cheHembraCria2, resxOwn.GetString("RequeridoSexo"), ErrorType.Warning);
                DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += new GetErrorIconEventHandler(DXErrorProvider_GetErrorIcon);
                vmUnico.errorCria2 = resxOwn.GetString("RequeridoSexo");
                validaCria2 = false;
                slLabelCria2.Visibility = LayoutVisibility.Always;
                slLabelCria2.Text = "Error de Validacion en Cria, no se generará ficha - " + vmUnico.errorCria2;
            }
            else
            {
                this.dxErrorProvider.SetError(cheHembraCria2, "");
            }
            // Third section, same rule and same effects as the first.
            if ((vmUnico.EstadoCria3Id == 1 || vmUnico.EstadoCria3Id == 2) && (vmUnico.SexoCria3 == null || vmUnico.SexoCria3 <= 0))
            {
                this.dxErrorProvider.SetError(cheHembraCria3, resxOwn.GetString("RequeridoSexo"), ErrorType.Warning);
                DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += new GetErrorIconEventHandler(DXErrorProvider_GetErrorIcon);
                vmUnico.errorCria3 = resxOwn.GetString("RequeridoSexo");
                validaCria3 = false;
                slLabelCria3.Visibility = LayoutVisibility.Always;
                slLabelCria3.Text = "Error de Validacion en Cria, no se generará ficha - " + vmUnico.errorCria3;
            }
            else
            {
                this.dxErrorProvider.SetError(cheHembraCria3, "");
            }
            // Fourth section, same rule and same effects as the first.
            if ((vmUnico.EstadoCria4Id == 1 || vmUnico.EstadoCria4Id == 2) && (vmUnico.SexoCria4 == null || vmUnico.SexoCria4 <= 0))
            {
                this.dxErrorProvider.SetError(cheHembraCria4, resxOwn.GetString("RequeridoSexo"), ErrorType.Warning);
                DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += new GetErrorIconEventHandler(DXErrorProvider_GetErrorIcon);
                vmUnico.errorCria4 = resxOwn.GetString("RequeridoSexo");
                validaCria4 = false;
                slLabelCria4.Visibility = LayoutVisibility.Always;
                slLabelCria4.Text = "Error de Validacion en Cria, no se generará ficha - " + vmUnico.errorCria4;
            }
            else
            {
                this.dxErrorProvider.SetError(cheHembraCria4, "");
            }
            // Fifth section, same rule and same effects as the first.
            if ((vmUnico.EstadoCria5Id == 1 || vmUnico.EstadoCria5Id == 2) && (vmUnico.SexoCria5 == null || vmUnico.SexoCria5 <= 0))
            {
                this.dxErrorProvider.SetError(cheHembraCria5, resxOwn.GetString("RequeridoSexo"), ErrorType.Warning);
                DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider.GetErrorIcon += new GetErrorIconEventHandler(DXErrorProvider_GetErrorIcon);
                vmUnico.errorCria5 = resxOwn.GetString("RequeridoSexo");
                validaCria5 = false;
                slLabelCria5.Visibility = LayoutVisibility.Always;
                slLabelCria5.Text = "Error de Validacion en Cria, no se generará ficha - " + vmUnico.errorCria5;
            }
            else
            {
                this.dxErrorProvider.SetError(cheHembraCria5, "");
            }
            // Only the date affects the returned value. Cria sex failures are reported through the
            // validaCria1 to validaCria5 fields and the warning labels.
            return result;
        }
    }
}
