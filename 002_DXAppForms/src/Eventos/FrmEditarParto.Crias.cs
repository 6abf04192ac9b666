/*
 * Keeps the Cria1 to Cria5 control groups of FrmEditarParto consistent: paired check boxes clear
 * their partner, lookup editor buttons clear a value or open an add routine, and the LimpiarCria
 * methods reset one group at a time. It also finds a service for the animal and works out DG from
 * it. CargarDG asks Operatoria.EstaPreniada for a tacto and reloads serviciosDisponibles, then
 * picks the tacto's service or else the latest one. CalcularDG stores the day difference in the
 * shared fields diffechas, dias and DG. When a service is selected and accepted, sleToro is
 * disabled and cleared; when sleServicio is null again, sleToro is re-enabled.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Negocio.Clases;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEditarParto :DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Checking Macho for Cria1 unchecks Hembra1, so the two sex boxes act like a radio pair.
        /// Unchecking the partner raises that box's own CheckedChanged, but each handler acts only
        /// when its box is checked, so the change stops after one step.
        /// </summary>
        private void cheMachoCria1_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMachoCria1.Checked)
                cheHembraCria1.Checked = false;
        }

        /// <summary>
        /// Checking Muerto for Cria2 clears Vivo in the same group. The guard keeps the
        /// programmatic uncheck from doing anything further.
        /// </summary>
        private void cheMuertoCria2_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMuertoCria2.Checked)
                cheVivoCria2.Checked = false;
        }

        private void cheVivoCria2_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hembra and Macho for Cria2 clear each other in both directions. The same two handlers
        /// are repeated for groups 3 to 5.
        /// </summary>
        private void cheHembraCria2_CheckedChanged(object sender, EventArgs e)
        {
            if (cheHembraCria2.Checked)
                cheMachoCria2.Checked = false;
        }

        private void cheMachoCria2_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMachoCria2.Checked)
                cheHembraCria2.Checked = false;
        }
        /// <summary>
        /// Checking Muerto for Cria3 clears Vivo in the same group.
        /// </summary>
        private void cheMuertoCria3_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMuertoCria3.Checked)
                cheVivoCria3.Checked = false;
        }

        private void cheVivoCria3_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hembra for Cria3 clears Macho. The Macho handler below does the reverse.
        /// </summary>
        private void cheHembraCria3_CheckedChanged(object sender, EventArgs e)
        {
            if (cheHembraCria3.Checked)
                cheMachoCria3.Checked = false;
        }

        private void cheMachoCria3_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMachoCria3.Checked)
                cheHembraCria3.Checked = false;
        }

        /// <summary>
        /// In group 4, Muerto and Vivo clear each other in both directions. Whichever box was
        /// checked last stays as the only one checked.
        /// </summary>
        private void cheMuertoCria4_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMuertoCria4.Checked)
                cheVivoCria4.Checked = false;
        }

        /// <summary>
        /// This is the reverse half of the Muerto/Vivo pair for Cria4. Unchecking Muerto re-enters
        /// its handler, which does nothing because the box is now unchecked.
        /// </summary>
        private void cheVivoCria4_CheckedChanged(object sender, EventArgs e)
        {
            if (cheVivoCria4.Checked)
                cheMuertoCria4.Checked = false;
        }

        /// <summary>
        /// Hembra and Macho for Cria4 follow the same two-way rule as groups 2 and 3.
        /// </summary>
        private void cheHembraCria4_CheckedChanged(object sender, EventArgs e)
        {
            if (cheHembraCria4.Checked)
                cheMachoCria4.Checked = false;
        }

        private void cheMachoCria4_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMachoCria4.Checked)
                cheHembraCria4.Checked = false;
        }

        /// <summary>
        /// Group 5 repeats the two-way Muerto/Vivo rule used for group 4.
        /// </summary>
        private void cheMuertoCria5_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMuertoCria5.Checked)
                cheVivoCria5.Checked = false;
        }

        private void cheVivoCria5_CheckedChanged(object sender, EventArgs e)
        {
            if (cheVivoCria5.Checked)
                cheMuertoCria5.Checked = false;
        }

        /// <summary>
        /// Hembra and Macho for Cria5 clear each other in both directions.
        /// </summary>
        private void cheHembraCria5_CheckedChanged(object sender, EventArgs e)
        {
            if (cheHembraCria5.Checked)
                cheMachoCria5.Checked = false;
        }

        private void cheMachoCria5_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMachoCria5.Checked)
                cheHembraCria5.Checked = false;
        }

        /// <summary>
        /// The button's Tag is read through Convert.ToString, so a button with no Tag gives an
        /// empty string and matches neither branch. "MAS" hands off to MasRechazo. "DELETE" clears
        /// the editor that raised the event, whichever SearchLookUpEdit that is.
        /// </summary>
        private void sleRechazo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS") MasRechazo();
            if (tag == "DELETE")
            {
                // Both EditValue and Text are reset, so neither the selected key nor any displayed
                // text is left behind.
                leFuente.EditValue = null;
                leFuente.Text = null;
            }
        }

        /// <summary>
        /// This uses the same MAS/DELETE dispatch as Rechazo, but DELETE clears the sleAccion field
        /// rather than the sender. The explicit cast still throws InvalidCastException if the
        /// sender is not a SearchLookUpEdit.
        /// </summary>
        private void sleAccion_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS") MasAccion();            
            if (tag == "DELETE")
            {
                sleAccion.EditValue = null;
                sleAccion.Text = null;
            }
        }

        /// <summary>
        /// This is the MAS/DELETE dispatch for the responsible-person lookup. MAS opens
        /// MasResponsable, and DELETE empties sleResponsable.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS") MasResponsable();
            if (tag == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        /// <summary>
        /// This is the MAS/DELETE dispatch for sleToro. The service logic lower down also clears
        /// and disables sleToro whenever a service is accepted.
        /// </summary>
        private void sleToro_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS") MasToro();
            if (tag == "DELETE")
            {
                sleToro.EditValue = null;
                sleToro.Text = null;
            }
        }

        /// <summary>
        /// The service editor is cast to GridLookUpEdit, not SearchLookUpEdit, and it offers only
        /// DELETE. Setting EditValue to null raises sleServicio_EditValueChanged, which sees null
        /// and re-enables sleToro.
        /// </summary>
        private void sleServicio_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (GridLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleServicio.EditValue = null;
                sleServicio.Text = null;
            }
        }


        /// <summary>
        /// Only the DELETE tag is handled for sleTipo. Any other button tag falls through without
        /// effect.
        /// </summary>
        private void sleTipo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
           
            if (tag == "DELETE")
            {
                sleTipo.EditValue = null;
                sleTipo.Text = null;
            }
        }


        /// <summary>
        /// Each Tamanio, Raza and Calostrado lookup in groups 1 to 5 supports only DELETE. Each
        /// handler clears its own named field, so a handler attached to the wrong editor would
        /// clear the wrong group.
        /// </summary>
        private void sleTamanioCria2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleTamanioCria2.EditValue = null;
                sleTamanioCria2.Text = null;
            }
        }

        /// <summary>
        /// This is the DELETE clear for the Cria2 Raza lookup. It resets EditValue and Text
        /// together.
        /// </summary>
        private void sleRazaCria2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleRazaCria2.EditValue = null;
                sleRazaCria2.Text = null;
            }
        }

        /// <summary>
        /// This is the DELETE clear for the Cria2 Calostrado lookup.
        /// </summary>
        private void sleCalostradoCria2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleCalostradoCria2.EditValue = null;
                sleCalostradoCria2.Text = null;
            }
        }

        /// <summary>
        /// This starts the group 1 set of Tamanio, Raza and Calostrado clear handlers.
        /// </summary>
        private void sleTamanioCria1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleTamanioCria1.EditValue = null;
                sleTamanioCria1.Text = null;
            }
        }

        private void sleRazaCria1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleRazaCria1.EditValue = null;
                sleRazaCria1.Text = null;
            }
        }

        private void sleCalostradoCria1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleCalostradoCria1.EditValue = null;
                sleCalostradoCria1.Text = null;
            }
        }

        /// <summary>
        /// This starts the group 3 set of clear handlers. The pattern is the same as groups 1 and
        /// 2.
        /// </summary>
        private void sleTamanioCria3_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleTamanioCria3.EditValue = null;
                sleTamanioCria3.Text = null;
            }
        }

        private void sleRazaCria3_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleRazaCria3.EditValue = null;
                sleRazaCria3.Text = null;
            }
        }

        private void sleCalostradoCria3_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleCalostradoCria3.EditValue = null;
                sleCalostradoCria3.Text = null;
            }
        }

        /// <summary>
        /// This starts the group 4 set of clear handlers.
        /// </summary>
        private void sleTamanioCria4_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleTamanioCria4.EditValue = null;
                sleTamanioCria4.Text = null;
            }
        }

        private void sleRazaCria4_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleRazaCria4.EditValue = null;
                sleRazaCria4.Text = null;
            }
        }

        private void sleCalostradoCria4_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleCalostradoCria4.EditValue = null;
                sleCalostradoCria4.Text = null;
            }
        }

        /// <summary>
        /// This starts the group 5 set of clear handlers.
        /// </summary>
        private void sleTamanioCria5_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleTamanioCria5.EditValue = null;
                sleTamanioCria5.Text = null;
            }
        }

        private void sleRazaCria5_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleRazaCria5.EditValue = null;
                sleRazaCria5.Text = null;
            }
        }

        private void sleCalostradoCria5_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var leFuente = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleCalostradoCria5.EditValue = null;
                sleCalostradoCria5.Text = null;
            }
        }

        /// <summary>
        /// Resets the Cria1 group by checking each control's Enabled flag first. A value in a
        /// disabled control is left as it is.
        /// </summary>
        private void LimpiarCria1()
        {
            // Unchecking Hembra and then Macho raises their CheckedChanged handlers. Those
            // handlers act only on a checked box, so the order here does not matter.
            if (cheHembraCria1.Enabled)
                cheHembraCria1.Checked = false;
            if (cheMachoCria1.Enabled)
                cheMachoCria1.Checked = false;
            if (cheVivoCria1.Enabled)
                cheVivoCria1.Checked = false;
            if (cheMuertoCria1.Enabled)
                cheMuertoCria1.Checked = false;
            // RP, Trazabilidad and IdentificadorElectronico are cleared to an empty string, not
            // null.
            if (teRPCria1.Enabled)
            {
                teRPCria1.Text = "";
            }

            if (teTrazabilidadCria1.Enabled)
            {
                teTrazabilidadCria1.Text = "";
            }

            if (teIdentificadorElectronicoCria1.Enabled)
            {
                teIdentificadorElectronicoCria1.Text = "";
            }

            // The weight and its two method radio buttons, Balanza and Cinta, are cleared together
            // only when sePeso is enabled. If sePeso is disabled, the radio buttons keep their
            // state even if they are enabled.
            if (sePesoCria1.Enabled)
            {
                sePesoCria1.EditValue = null;
                rbBalanzaCria1.Checked = false;
                rbCintaCria1.Checked = false;
            }

            // Text is set to empty before EditValue is set to null, so the lookup shows no stale
            // text after the key is removed.
            if (sleTamanioCria1.Enabled)
            {
                sleTamanioCria1.Text = "";
                sleTamanioCria1.EditValue = null;
            }

            if (sleRazaCria1.Enabled)
            {
                sleRazaCria1.Text = "";
                sleRazaCria1.EditValue = null;
            }

            if (sleCalostradoCria1.Enabled)
            {
                sleCalostradoCria1.Text = "";
                sleCalostradoCria1.EditValue = null;
            }

            // The notes memo is cleared last, and only when it is enabled.
            if (meNotasCria1.Enabled)
                meNotasCria1.Text = "";
        }

        /// <summary>
        /// Resets the Cria2 group with the same per-control Enabled checks as LimpiarCria1.
        /// </summary>
        private void LimpiarCria2()
        {
            if (cheHembraCria2.Enabled)
                cheHembraCria2.Checked = false;
            if (cheMachoCria2.Enabled)
                cheMachoCria2.Checked = false;
            if (cheVivoCria2.Enabled)
                cheVivoCria2.Checked = false;
            if (cheMuertoCria2.Enabled)
                cheMuertoCria2.Checked = false;
            if (teRPCria2.Enabled)
            {
                teRPCria2.Text = "";
            }

            if (teTrazabilidadCria2.Enabled)
            {
                teTrazabilidadCria2.Text = "";
            }

            if (teIdentificadorElectronicoCria2.Enabled)
            {
                teIdentificadorElectronicoCria2.Text = "";
            }

            // Cria2 weight clearing also unchecks both method radio buttons, but only when
            // sePesoCria2 is enabled.
            if (sePesoCria2.Enabled)
            {
                sePesoCria2.EditValue = null;
                rbBalanzaCria2.Checked = false;
                rbCintaCria2.Checked = false;
            }

            if (sleTamanioCria2.Enabled)
            {
                sleTamanioCria2.Text = "";
                sleTamanioCria2.EditValue = null;
            }

            if (sleRazaCria2.Enabled)
            {
                sleRazaCria2.Text = "";
                sleRazaCria2.EditValue = null;
            }

            if (sleCalostradoCria2.Enabled)
            {
                sleCalostradoCria2.Text = "";
                sleCalostradoCria2.EditValue = null;
            }

            if (meNotasCria2.Enabled)
                meNotasCria2.Text = "";
        }

        /// <summary>
        /// Resets the Cria3 group. Disabled controls keep their values.
        /// </summary>
        private void LimpiarCria3()
        {
            if (cheHembraCria3.Enabled)
                cheHembraCria3.Checked = false;
            if (cheMachoCria3.Enabled)
                cheMachoCria3.Checked = false;
            if (cheVivoCria3.Enabled)
                cheVivoCria3.Checked = false;
            if (cheMuertoCria3.Enabled)
                cheMuertoCria3.Checked = false;
            if (teRPCria3.Enabled)
            {
                teRPCria3.Text = "";
            }

            if (teTrazabilidadCria3.Enabled)
            {
                teTrazabilidadCria3.Text = "";
            }

            if (teIdentificadorElectronicoCria3.Enabled)
            {
                teIdentificadorElectronicoCria3.Text = "";
            }

            if (sePesoCria3.Enabled)
            {
                sePesoCria3.EditValue = null;
                rbBalanzaCria3.Checked = false;
                rbCintaCria3.Checked = false;
            }

            if (sleTamanioCria3.Enabled)
            {
                sleTamanioCria3.Text = "";
                sleTamanioCria3.EditValue = null;
            }

            if (sleRazaCria3.Enabled)
            {
                sleRazaCria3.Text = "";
                sleRazaCria3.EditValue = null;
            }

            if (sleCalostradoCria3.Enabled)
            {
                sleCalostradoCria3.Text = "";
                sleCalostradoCria3.EditValue = null;
            }

            if (meNotasCria3.Enabled)
                meNotasCria3.Text = "";
        }

        /// <summary>
        /// Resets the Cria4 group with the same rules.
        /// </summary>
        private void LimpiarCria4()
        {
            if (cheHembraCria4.Enabled)
                cheHembraCria4.Checked = false;
            if (cheMachoCria4.Enabled)
                cheMachoCria4.Checked = false;
            if (cheVivoCria4.Enabled)
                cheVivoCria4.Checked = false;
            if (cheMuertoCria4.Enabled)
                cheMuertoCria4.Checked = false;
            if (teRPCria4.Enabled)
            {
                teRPCria4.Text = "";
            }

            if (teTrazabilidadCria4.Enabled)
            {
                teTrazabilidadCria4.Text = "";
            }

            if (teIdentificadorElectronicoCria4.Enabled)
            {
                teIdentificadorElectronicoCria4.Text = "";
            }

            if (sePesoCria4.Enabled)
            {
                sePesoCria4.EditValue = null;
                rbBalanzaCria4.Checked = false;
                rbCintaCria4.Checked = false;
            }

            if (sleTamanioCria4.Enabled)
            {
                sleTamanioCria4.Text = "";
                sleTamanioCria4.EditValue = null;
            }

            if (sleRazaCria4.Enabled)
            {
                sleRazaCria4.Text = "";
                sleRazaCria4.EditValue = null;
            }

            if (sleCalostradoCria4.Enabled)
            {
                sleCalostradoCria4.Text = "";
                sleCalostradoCria4.EditValue = null;
            }

            if (meNotasCria4.Enabled)
                meNotasCria4.Text = "";
        }

        /// <summary>
        /// Resets the Cria5 group. This method is not called from the clear-button handlers in this
        /// file.
        /// </summary>
        private void LimpiarCria5()
        {
            if (cheHembraCria5.Enabled)
                cheHembraCria5.Checked = false;
            if (cheMachoCria5.Enabled)
                cheMachoCria5.Checked = false;
            if (cheVivoCria5.Enabled)
                cheVivoCria5.Checked = false;
            if (cheMuertoCria5.Enabled)
                cheMuertoCria5.Checked = false;
            if (teRPCria5.Enabled)
            {
                teRPCria5.Text = "";
            }

            if (teTrazabilidadCria5.Enabled)
            {
                teTrazabilidadCria5.Text = "";
            }

            if (teIdentificadorElectronicoCria5.Enabled)
            {
                teIdentificadorElectronicoCria5.Text = "";
            }

            if (sePesoCria5.Enabled)
            {
                sePesoCria5.EditValue = null;
                rbBalanzaCria5.Checked = false;
                rbCintaCria5.Checked = false;
            }

            if (sleTamanioCria5.Enabled)
            {
                sleTamanioCria5.Text = "";
                sleTamanioCria5.EditValue = null;
            }

            if (sleRazaCria5.Enabled)
            {
                sleRazaCria5.Text = "";
                sleRazaCria5.EditValue = null;
            }

            if (sleCalostradoCria5.Enabled)
            {
                sleCalostradoCria5.Text = "";
                sleCalostradoCria5.EditValue = null;
            }

            if (meNotasCria5.Enabled)
                meNotasCria5.Text = "";
        }




        /// <summary>
        /// Measures the days from fechaServicio to the form's deFecha and writes the result into
        /// the fields diffechas, dias and DG. Callers then read DG; this method does not check it
        /// against any range.
        /// </summary>
        public void CalcularDG(DateTime fechaServicio)
        {
            // TimeSpan.Days keeps whole days only. For example, 283 days and 12 hours gives 283. A
            // service dated after deFecha gives a negative DG.
            diffechas = deFecha.DateTime - fechaServicio;
            dias = diffechas.Days;
            DG = dias;
        }

        /// <summary>
        /// Runs whenever sleServicio changes, including the programmatic changes made by CargarDG
        /// and by the DELETE button. It checks the value against serviciosDisponibles and locks or
        /// unlocks sleToro.
        /// </summary>
        private void sleServicio_EditValueChanged(object sender, EventArgs e)
        {
            // The empty-string guard keeps int.Parse off blank values. A value that is not numeric
            // would still make int.Parse throw FormatException.
            if (sleServicio.EditValue != null && sleServicio.EditValue.ToString() != "")
            {
                int servicioId = int.Parse(sleServicio.EditValue.ToString());
                
                // When serviciosDisponibles is empty, the current EditValue is kept unchanged and
                // sleToro is not touched, unless the value is null.
                if (serviciosDisponibles.Count > 0)
                {
                    // The value is written back as the matching ServicioId, or as null when no
                    // service has that id. This assignment can raise this handler again.
                    sleServicio.EditValue = serviciosDisponibles.FirstOrDefault(x => x.ServicioId == servicioId)?.ServicioId;

                    if (sleServicio.EditValue != null)
                    {
                        // First cannot throw here, because EditValue is only non-null when
                        // FirstOrDefault found a match. Unlike CargarDG, DG is computed but not
                        // tested against minDG and maxDG.
                        CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicioId).Fecha);

                        // A chosen service replaces a bull entry, so sleToro is disabled and
                        // cleared together.
                        sleToro.Enabled = false;
                        sleToro.EditValue = null;
                        sleToro.Text = null;
                    }
                }
            }

            // This is reached after a DELETE, after an unmatched id was rewritten to null, or
            // after a blank value. In each case the bull lookup is opened again.
            if (sleServicio.EditValue == null)
                sleToro.Enabled = true;
        }


        /// <summary>
        /// Picks a service for the form and sets DG. It needs bovino to be set and deFecha to have
        /// a value; otherwise it changes nothing.
        /// </summary>
        private void CargarDG()
        {
            if (bovino != null)
            {
                //si esta seteada la fecha tiene que buscar de nuevo el tacto
                EventoTacto eTacto = new EventoTacto();

                if (deFecha.EditValue != null)
                {
                    // EstaPreniada is asked about the date part of deFecha only, and it updates
                    // fechaUEvReproductivo through ref. A null result sends control to the
                    // latest-service branch below.
                    eTacto = Operatoria.EstaPreniada(bovino, deFecha.DateTime.Date, ref fechaUEvReproductivo);
                    // The service list is reloaded after the tacto lookup and before it is read.
                    // The searches below therefore use the current list, not one left over from an
                    // earlier date.
                    CargarServiciosDisponibles();
                    if (eTacto != null)
                    {
                        //se obtiene el id de servicio de la ultima preñez
                        servicioIDPreniezPrevia = (int)eTacto.ServicioId;
                        // If the list is empty or the tacto's service is not in it, the code only
                        // re-enables sleToro. Any earlier sleServicio value is left in place.
                        if (serviciosDisponibles.Count > 0)
                        {
                            var servicioPresenteEnCbo = serviciosDisponibles.FirstOrDefault(x => x.ServicioId == servicioIDPreniezPrevia);

                            //que el servicio de preñez exista en la lista de servicios del bovino
                            //si es asi, se calcula el dg
                            if (servicioPresenteEnCbo != null)
                            {
                                CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicioIDPreniezPrevia).Fecha);
                                // The window is inclusive at both ends. For example, with minDG
                                // 260 and maxDG 300, a DG of 283 selects the service and locks
                                // sleToro, while 301 only enables sleToro.
                                if (DG >= minDG && DG <= maxDG)
                                {
                                    // Setting EditValue raises sleServicio_EditValueChanged. That
                                    // handler recomputes DG from the same service and disables
                                    // sleToro again.
                                    sleServicio.EditValue = servicioPresenteEnCbo.ServicioId;
                                    //bloqueo el toro
                                    sleToro.Enabled = false;
                                    sleToro.EditValue = null;
                                    sleToro.Text = null;
                                }
                                else
                                    sleToro.Enabled = true;
                            }
                            else
                                sleToro.Enabled = true;
                        }
                        else
                            sleToro.Enabled = true;
                    }
                    else
                    {
                        // With no tacto, the service with the greatest Fecha is used. When several
                        // services share that date, OrderByDescending keeps their list order and
                        // First takes the first of them.
                        if (serviciosDisponibles.Count > 0)
                        {
                            //fecha del utlimo servicio
                            var ultimoServicio = serviciosDisponibles.OrderByDescending(x => x.Fecha).First();
                            CalcularDG(ultimoServicio.Fecha);
                            // The same inclusive minDG to maxDG test decides whether the latest
                            // service is selected. Outside the window, sleToro is enabled and
                            // sleServicio keeps whatever value it had.
                            if (DG >= minDG && DG <= maxDG)
                            {
                                sleServicio.EditValue = ultimoServicio.ServicioId;
                                //bloqueo el toro
                                sleToro.Enabled = false;
                                sleToro.EditValue = null;
                                sleToro.Text = null;
                            }
                            else
                                sleToro.Enabled = true;
                        }
                        else
                            sleToro.Enabled = true;
                    }
                }
            }
        }



        /// <summary>
        /// The clear buttons shown here cover groups 1 to 3. Each one calls its LimpiarCria method,
        /// which leaves disabled controls untouched.
        /// </summary>
        private void sbLimpiarCria1_Click(object sender, EventArgs e)
        {
            LimpiarCria1();
        }

        private void sbLimpiarCria2_Click(object sender, EventArgs e)
        {
            LimpiarCria2();
        }

        private void sbLimpiarCria3_Click(object sender, EventArgs e)
        {
            LimpiarCria3();
        }
    }
}
