/*
 * Handles the Cria groups and the lookups of a calving entry form that is split across several
 * partial class files. LimpiarCria1 to LimpiarCria5 reset each group's inputs, and pairs of
 * CheckedChanged handlers keep the Hembra/Macho and Vivo/Muerto checkboxes from both being
 * checked. Key handlers move focus on Return and raise TeclaMasPresionada on the keypad Multiply
 * key. CargarDG and sleServicio_EditValueChanged share the fields bovino, serviciosDisponibles,
 * DG, minDG and maxDG: they pick a service for the animal and its date, and disable sleToro
 * whenever a service is chosen. ConsultarRegistro opens the FrmFichaAnimalEventos window for the
 * current bovino.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Negocio.Clases;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaParto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resets group 1 one control at a time, and only where that control is Enabled, so any
        /// disabled field keeps its value. The rbBalanza/rbCinta radio buttons are cleared under
        /// sePesoCria1's Enabled test, not their own.
        /// </summary>
        private void LimpiarCria1()
        {
            // Setting a checkbox to false runs its CheckedChanged handler below. That handler acts
            // only when Checked is true, so clearing one box never changes its partner.
            if (cheHembraCria1.Enabled) cheHembraCria1.Checked = false;
            if (cheMachoCria1.Enabled) cheMachoCria1.Checked = false;
            if (cheVivoCria1.Enabled) cheVivoCria1.Checked = false;
            if (cheMuertoCria1.Enabled) cheMuertoCria1.Checked = false;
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
            if (sePesoCria1.Enabled)
            {
                sePesoCria1.EditValue = null;
                rbBalanzaCria1.Checked = false;
                rbCintaCria1.Checked = false;
            }
            if (sleTamanioCria1.Enabled)
            {
                // Lookup editors get both Text and EditValue cleared, so neither the shown text
                // nor the bound key is left behind.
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
            if (meNotasCria1.Enabled) meNotasCria1.Text = "";
        }

        /// <summary>
        /// Does the same as LimpiarCria1, for the controls of group 2.
        /// </summary>
        private void LimpiarCria2()
        {
            if (cheHembraCria2.Enabled) cheHembraCria2.Checked = false;
            if (cheMachoCria2.Enabled) cheMachoCria2.Checked = false;
            if (cheVivoCria2.Enabled) cheVivoCria2.Checked = false;
            if (cheMuertoCria2.Enabled) cheMuertoCria2.Checked = false;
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
            if (meNotasCria2.Enabled) meNotasCria2.Text = "";
        }

        /// <summary>
        /// Does the same as LimpiarCria1, for the controls of group 3.
        /// </summary>
        private void LimpiarCria3()
        {
            if (cheHembraCria3.Enabled) cheHembraCria3.Checked = false;
            if (cheMachoCria3.Enabled) cheMachoCria3.Checked = false;
            if (cheVivoCria3.Enabled) cheVivoCria3.Checked = false;
            if (cheMuertoCria3.Enabled) cheMuertoCria3.Checked = false;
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
            if (meNotasCria3.Enabled) meNotasCria3.Text = "";
        }

        /// <summary>
        /// Does the same as LimpiarCria1, for the controls of group 4.
        /// </summary>
        private void LimpiarCria4()
        {
            if (cheHembraCria4.Enabled) cheHembraCria4.Checked = false;
            if (cheMachoCria4.Enabled) cheMachoCria4.Checked = false;
            if (cheVivoCria4.Enabled) cheVivoCria4.Checked = false;
            if (cheMuertoCria4.Enabled) cheMuertoCria4.Checked = false;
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
            if (meNotasCria4.Enabled) meNotasCria4.Text = "";
        }

        /// <summary>
        /// Does the same as LimpiarCria1, for the controls of group 5.
        /// </summary>
        private void LimpiarCria5()
        {
            if (cheHembraCria5.Enabled) cheHembraCria5.Checked = false;
            if (cheMachoCria5.Enabled) cheMachoCria5.Checked = false;
            if (cheVivoCria5.Enabled) cheVivoCria5.Checked = false;
            if (cheMuertoCria5.Enabled) cheMuertoCria5.Checked = false;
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
            if (meNotasCria5.Enabled) meNotasCria5.Text = "";
        }

        /// <summary>
        /// The two tests are independent, so Return can move focus and still let the Multiply test
        /// run on the same key.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // Return only moves focus to sbAgregar; it does not click it.
                sbAgregar.Focus();
            }
            // Keys.Multiply is the numeric keypad asterisk. The Handled check means the event is
            // raised only if nothing earlier marked the key handled. SuppressKeyPress keeps the
            // character out of the memo. The null-conditional Invoke does nothing when
            // TeclaMasPresionada has no subscribers.
            if (e.KeyCode == System.Windows.Forms.Keys.Multiply && e.Handled == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        private void teRP_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Needs bovino to be set. The indicators row is read through a context that is disposed
        /// before any window is opened, so the form gets a loaded entity rather than an open query.
        /// If an FrmFichaAnimalEventos is already among MdiChildren, it is brought to front and the
        /// method returns without opening another or setting its VMAnimal and Bovino.
        /// </summary>
        private void ConsultarRegistro()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bovino != null)
            {
                IndicadoresAnimal buscarIndicadoresAnimal = null;
                using (Model Contexto = ConexionActual.CrearDbContext())
                {
                    // FirstOrDefault yields null when the animal has no IndicadoresAnimal row, and
                    // that null is passed to VMAnimal as is.
                    buscarIndicadoresAnimal = Contexto.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);
                }

                var animalVisto = MdiChildren.FirstOrDefault(x => x is GestionAnimales.FrmFichaAnimalEventos);
                //existe animal?
                if (animalVisto != null)
                {
                    animalVisto.BringToFront();
                    return;
                }
                var nAnimal = new GestionAnimales.FrmFichaAnimalEventos();
                nAnimal.VMAnimal = buscarIndicadoresAnimal;
                nAnimal.Bovino = bovino;
                nAnimal.Show();
            }
            else
            {
                // Reached only when bovino is null. The result of the message box is not used.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DevExpress.Utils.DefaultBoolean.True);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The Ficha nav element delegates straight to ConsultarRegistro.
        /// </summary>
        private void bbiFicha_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ConsultarRegistro();
        }

        /// <summary>
        /// Returns true if any entry in _listalistaEntidades has the same RP and the same calendar
        /// day. Times are dropped through .Date, so fecha 10:30 matches an entry dated the same day
        /// at 00:00. A null or empty rp always gives false, and an empty list gives false. The loop
        /// does not stop at the first match, but the result is the same.
        /// </summary>
        private bool BuscarEnLista(string rp, DateTime fecha)
        {
            bool retorno = false;
            foreach (var item in _listalistaEntidades)
            {
                if (rp != "" && rp != null)
                {
                    if (rp == item.RP && item.Fecha.Date == fecha.Date)
                    {
                        retorno = true;
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Return runs BuscarAnimal before moving focus. deFecha gets focus only if it is enabled,
        /// otherwise EstablecerFocoEnPrimerControl picks the target.
        /// </summary>
        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                BuscarAnimal();
                if (deFecha.Enabled)
                    deFecha.Focus();
                else
                    EstablecerFocoEnPrimerControl();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Multiply && e.Handled == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Return on the date runs CargarDG, so the service choice depends on whichever date is
        /// shown at that moment.
        /// </summary>
        private void deFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                CargarDG();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Multiply && e.Handled == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Does nothing unless both bovino and a date are set. It first tries the service of a
        /// prior pregnancy check, then falls back to the newest available service. A service is
        /// accepted only if DG, as left by CalcularDG for that service's date, lies within
        /// minDG..maxDG inclusive. Accepting selects it in sleServicio and disables and clears
        /// sleToro. Every other path re-enables sleToro and leaves sleServicio unchanged.
        /// </summary>
        private void CargarDG()
        {

            if (bovino != null)
            {
                // This placeholder is replaced by the result of EstaPreniada, which may be null,
                // so the test below checks for null.
                EventoTacto preniez = new EventoTacto();
                if (deFecha.EditValue != null)
                {
                    // fechaUEvReproductivo is passed by ref, so EstaPreniada can update that
                    // field. CargarServiciosDisponibles runs before serviciosDisponibles is read
                    // in either branch.
                    preniez = Operatoria.EstaPreniada(bovino, deFecha.DateTime.Date, ref fechaUEvReproductivo);
                    CargarServiciosDisponibles();
                    if (preniez != null && preniez.ServicioId.HasValue)
                    {
                        // Stored in a field, so the previous service id outlives this call.
                        servicioIDPreniezPrevia = preniez.ServicioId.Value;
                        if (serviciosDisponibles.Count > 0)
                        {
                            var itemSer = serviciosDisponibles.FirstOrDefault(x => x.ServicioId == servicioIDPreniezPrevia);
                            if (itemSer != null)
                            {
                                // The repeated First lookup finds the same item as itemSer, so it
                                // cannot throw here.
                                CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicioIDPreniezPrevia).Fecha);
                                // Both ends are inclusive: with minDG 10 and maxDG 20, DG values
                                // 10 and 20 pass and 21 fails.
                                if (DG >= minDG && DG <= maxDG)
                                {
                                    // Setting EditValue to a different value raises
                                    // sleServicio_EditValueChanged, which runs CalcularDG again
                                    // for the same service.
                                    sleServicio.EditValue = itemSer.ServicioId;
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
                        if (serviciosDisponibles.Count > 0)
                        {
                            // With no pregnancy check, or one without a service, the newest
                            // service is the candidate. The sorted list replaces
                            // serviciosDisponibles, so later lookups see it newest first.
                            serviciosDisponibles = serviciosDisponibles.OrderByDescending(x => x.Fecha).ToList();
                            // After the sort, First() is the latest service date.
                            CalcularDG(serviciosDisponibles.First().Fecha);
                            if (DG >= minDG && DG <= maxDG)
                            {
                                sleServicio.EditValue = serviciosDisponibles.First().ServicioId;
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

        private void sbLimpiarCria2_Click(object sender, EventArgs e)
        {
            LimpiarCria2();
        }

        private void sbLimpiarCria1_Click(object sender, EventArgs e)
        {
            LimpiarCria1();
        }

        private void sbLimpiarCria3_Click(object sender, EventArgs e)
        {
            LimpiarCria3();
        }

        /// <summary>
        /// Checks a service picked by hand or set by CargarDG against serviciosDisponibles.
        /// int.Parse expects the EditValue text to be an integer id.
        /// </summary>
        private void sleServicio_EditValueChanged(object sender, EventArgs e)
        {
            if (sleServicio.EditValue != null && sleServicio.EditValue.ToString() != "")
            {
                int servicioId = int.Parse(sleServicio.EditValue.ToString());
                if (serviciosDisponibles.Count > 0)
                {
                    // The reassignment keeps the id when it is in the list and clears it to null
                    // when it is not. Clearing raises this handler again, and that second pass
                    // re-enables sleToro.
                    sleServicio.EditValue = serviciosDisponibles.FirstOrDefault(x => x.ServicioId == servicioId)?.ServicioId;
                    if (sleServicio.EditValue != null)
                    {
                        // CalcularDG gets the chosen service's date. Unlike CargarDG, no
                        // minDG/maxDG range check is made here before sleToro is disabled.
                        CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicioId).Fecha);
                        sleToro.Enabled = false;
                        sleToro.EditValue = null;
                        sleToro.Text = null;
                    }
                }
            }
            // Any path that ends with no service re-enables sleToro. When serviciosDisponibles is
            // empty, a non-null value is left as is and sleToro keeps its current state.
            if (sleServicio.EditValue == null)
                sleToro.Enabled = true;
        }

        /// <summary>
        /// Checking Muerto unchecks Vivo. Vivo's handler then sees Checked false and does nothing,
        /// so the pair cannot loop. Both boxes may still be unchecked together.
        /// </summary>
        private void cheMuertoCria1_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMuertoCria1.Checked)
                cheVivoCria1.Checked = false;
        }

        private void cheVivoCria1_CheckedChanged(object sender, EventArgs e)
        {
            if (cheVivoCria1.Checked)
                cheMuertoCria1.Checked = false;
        }

        /// <summary>
        /// Checking Hembra unchecks Macho, and the reverse handler does the same the other way, so
        /// at most one of them is checked.
        /// </summary>
        private void cheHembraCria1_CheckedChanged(object sender, EventArgs e)
        {
            if (cheHembraCria1.Checked)
                cheMachoCria1.Checked = false;
        }

        private void cheMachoCria1_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMachoCria1.Checked)
                cheHembraCria1.Checked = false;
        }

        /// <summary>
        /// Groups 2 to 5 repeat the same pairing rules with their own controls.
        /// </summary>
        private void cheMuertoCria2_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMuertoCria2.Checked)
                cheVivoCria2.Checked = false;
        }

        private void cheVivoCria2_CheckedChanged(object sender, EventArgs e)
        {
            if (cheVivoCria2.Checked)
                cheMuertoCria2.Checked = false;
        }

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

        private void cheMuertoCria3_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMuertoCria3.Checked)
                cheVivoCria3.Checked = false;
        }

        private void cheVivoCria3_CheckedChanged(object sender, EventArgs e)
        {
            if (cheVivoCria3.Checked)
                cheMuertoCria3.Checked = false;
        }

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

        private void cheMuertoCria4_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMuertoCria4.Checked)
                cheVivoCria4.Checked = false;
        }

        private void cheVivoCria4_CheckedChanged(object sender, EventArgs e)
        {
            if (cheVivoCria4.Checked)
                cheMuertoCria4.Checked = false;
        }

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
        /// The components container is disposed only on an explicit dispose (disposing true), while
        /// base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
