/*
 * Handles the keyboard and focus behaviour of the daily-report event loading form. It picks which
 * event setup routine to run from the numeric value in sleEvento, either on Enter or through a '*'
 * shortcut typed in teRP or sleEvento. It checks the current bovino's sex before running the
 * events that only apply to one sex. The flags guardarEnProceso and eliminarPlus link the
 * KeyPress, KeyUp and TextChanged handlers so that trailing asterisks are stripped from teRP once
 * the shortcut has run. PrepararParaConsulta and PrepararParaNuevo set up the title, the current
 * load and the delete button for viewing or for new entry. Focus is sent back to teRP after load,
 * activation and radio-button clicks.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Negocio.Clases;
using System;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartesDiarios : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// On Enter, maps the integer value in sleEvento to a ConfiguraCarga routine: 13 Aborto, 14
        /// Castracion, 9 Clinica, 6 Desparacitado, 10 Descarte, 17 Destete, 15 Parto, 16 Podal, 5
        /// Profilaxis, 12 Servicio, 7 Suplemento, 11 Tacto, 18 Ubre. Any other value, or a null
        /// value, does nothing.
        /// </summary>
        private void sleEvento_KeyDown(object sender, KeyEventArgs e)
        {
            // Every later else binds to the nearest unmatched if, so the whole chain stays inside
            // this Return check despite its uneven indentation. No other key reaches any branch.
            if (e.KeyCode.Equals(Keys.Return))
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 13)
                {
                    // Sex-gated branches need a loaded bovino. When bovino is null the inner else
                    // is never reached, so no setup runs and no message is shown. Ungated events
                    // such as 9 or 6 still configure without an animal.
                    if (bovino != null)
                        if (bovino.Sexo == (int)CN.tipoSexo.hembra)
                            ConfiguraCargaAborto();
                        else
                        {
                            // Turns on smart wrapping before showing the notice, so the message
                            // box breaks long text at word boundaries.
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show("El Evento Aborto es Aplicable a Hembras....", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                }
                else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14)
                {
                    // Castración (14) is the only event gated on the male value of CN.tipoSexo.
                    // Every other gated event requires the female value.
                    if (bovino != null)
                        if (bovino.Sexo == (int)CN.tipoSexo.macho)
                            ConfiguraCargaCastracion();
                        else
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show("El Evento Castración es Aplicable a Machos....", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                }
                else
                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9)
                    ConfiguraCargaClinica();
                else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 6)
                    ConfiguraCargaDesparacitado();
                else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10)
                    ConfiguraCargaDescarte();
                else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17)
                    ConfiguraCargaDestete();
            else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 15)
            {
                // Parto (15) follows the same rule as Aborto: it is configured only for a non-null
                // female bovino, and anything else gets an informational message.
                if (bovino != null)
                    if (bovino.Sexo == (int)CN.tipoSexo.hembra)
                    {
                        ConfiguraCargaParto();
                    }
                    else
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show("El Evento Parto es Aplicable a Hembras....", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

            }
            else
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 16)
                    ConfiguraCargaPodal();
                else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 5)
                    ConfiguraCargaProfilaxis();
                else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 12)
                {
                    // Servicio (12) needs a female bovino. A non-null animal of any other sex
                    // value gets the notice instead of the setup.
                    if (bovino != null)
                        if (bovino.Sexo == (int)CN.tipoSexo.hembra)
                            ConfiguraCargaServicio();
                        else
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show("El Evento Servicio es Aplicable a Hembras....", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                }
                else
                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 7)
                        ConfiguraCargaSuplemento();
                    else
                        if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 11)
                    {
                        // Tacto (11) is female-only. A null bovino falls through silently, as in
                        // the other gated branches.
                        if (bovino != null)
                            if (bovino.Sexo == (int)CN.tipoSexo.hembra)
                                ConfiguraCargaTacto();
                            else
                            {
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show("El Evento Tacto es Aplicable a Hembras....", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                    }
                    else
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 18)
            {
                // Patología de Ubre (18) ends the chain. Its female check uses the same nesting
                // pattern, so a non-female animal gets the message and a null animal gets nothing.
                if (bovino != null)
                    if (bovino.Sexo == (int)CN.tipoSexo.hembra)
                        ConfiguraCargaUbre();
                    else
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show("El Evento Patología de Ubre es Aplicable a Hembras....", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

            }
        }

        /// <summary>
        /// Sets teRP's text back to black on every value change, whatever colour it had before the
        /// edit.
        /// </summary>
        private void teRP_EditValueChanged(object sender, EventArgs e)
        {
            teRP.ForeColor = Color.Black;
        }

        private void tableLayoutPanel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// F2 inside tlpEvento saves only when a FrmEventoDesparacitadoUC is among the panel's
        /// direct child controls. OfType skips every other control type, so F2 has no effect while
        /// a different event control is shown.
        /// </summary>
        private void tlpEvento_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F2))
            {
                // FirstOrDefault takes the first matching control and returns null when there is
                // none. The null check below covers that case.
                var eve = tlpEvento.Controls.OfType<Forms.Eventos.FrmEventoDesparacitadoUC>().FirstOrDefault();

                if (eve != null)
                {
                    eve.Guardar();
                }
            }
        }

        /// <summary>
        /// Every time the form is activated, the cursor is sent back to teRP, so animal identifiers
        /// can be typed at once.
        /// </summary>
        private void FrmCargaEventosPartesDiarios_Activated(object sender, EventArgs e)
        {
            teRP.Focus();
        }

        /// <summary>
        /// Sets the form up to view an existing daily report. The current carga is refreshed by
        /// looking it up again by its date, the daily-report load type and the current
        /// establishment. The result is pushed into the date editor, idCarga and the detail grid,
        /// and the delete button is shown.
        /// </summary>
        public void PrepararParaConsulta()
        {
            // With no carga, the lookup is skipped, and the title below uses whatever date the
            // editor already holds.
            if (carga != null)
            {
                TipoCarga tipocarga = new TipoCarga();
                // The context is disposed at the end of the block. Only the TiposCarga query uses
                // it directly.
                using (Model dbContext = ConexionActual.CrearDbContext())
                {
                    // Finds the load type whose ValorReferencia equals the ParteDiario member of
                    // TipoCargaEventoPD. Its id is copied into the tipoCarga field, which differs
                    // from the local tipocarga only in letter case.
                    tipocarga = dbContext.TiposCarga.Where(x => x.ValorReferencia == (int)TipoCargaEventoPD.ParteDiario).FirstOrDefault();
                    tipoCarga = tipocarga.TipoCargaId;

                    // Only the date part of the old carga's Fecha is used, so a time component
                    // can't stop the match.
                    carga = Operatoria.BuscarCargaExistente(carga.Fecha.Date, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    // When a load is found, the editor date, idCarga and both grid properties are
                    // set from it. The grid's IdCarga and Carga then refer to the same record.
                    if (carga != null)
                    {
                        deFechaCarga.DateTime = carga.Fecha;
                        idCarga = carga.CargaId;
                        grillaEventoParteDiarioDetalle.IdCarga = idCarga;

                        grillaEventoParteDiarioDetalle.Carga = carga;
                    }
                    else
                    {
                        // A missing load is marked with idCarga = -1 and a null grid Carga. The
                        // same -1 is passed to the grid so it doesn't keep pointing at a stale
                        // load.
                        idCarga = -1;
                        grillaEventoParteDiarioDetalle.IdCarga = idCarga;
                        grillaEventoParteDiarioDetalle.Carga = null;
                    }
                }
            }

            // The title is built from the date editor after any update above, using the short date
            // format of the current culture.
            lcTitulo.Text = "Parte Diario: " + deFechaCarga.DateTime.ToShortDateString(); ;
            teRP.Focus();
            // The delete button is visible only in this viewing mode. PrepararParaNuevo hides it.
            bbiBorrarCarga.Visible = true;
        }

        /// <summary>
        /// Sets the form up for a new entry: it calls BuscarCarga, then updates the title from the
        /// date editor, focuses teRP and hides bbiBorrarCarga.
        /// </summary>
        public void PrepararParaNuevo()
        {
            BuscarCarga();
            lcTitulo.Text = "Parte Diario: " + deFechaCarga.DateTime.ToShortDateString(); ;
            teRP.Focus();
            bbiBorrarCarga.Visible = false;
        }

        /// <summary>
        /// Clears the '*' shortcut state when the key is released. This applies only to
        /// Keys.Multiply, the numeric keypad asterisk, and only while guardarEnProceso is set by
        /// teRP_KeyPress or sleEvento_KeyPress.
        /// </summary>
        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            if (guardarEnProceso && e.KeyCode == Keys.Multiply)
            {
                // TrimEnd removes every trailing asterisk, so "4512*" becomes "4512" and "4512**"
                // also becomes "4512". Asterisks elsewhere in the text are kept.
                teRP.Text = teRP.Text.TrimEnd(new char[] { '*' });
                // Selecting the whole text lets the next identifier typed replace the previous
                // one.
                teRP.SelectAll();
                // Both flags are cleared here, so the TextChanged handlers won't trim again for
                // this press.
                eliminarPlus = false;
                guardarEnProceso = false;
            }
        }

        /// <summary>
        /// Typing '*' in teRP runs the "Mas" version of the selected event's setup for the animal
        /// found by BuscarAnimal. It uses the same integer-to-event mapping and sex rules as the
        /// Enter handler.
        /// </summary>
        private void teRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*')
            {
                // Setting Handled stops the asterisk from being inserted into the editor by this
                // key press.
                e.Handled = true;
                // Marks the shortcut as in progress, so the matching KeyUp or the next TextChanged
                // knows to strip asterisks and reset the state.
                guardarEnProceso = true;

                // bovino is read right after this call. Nothing below runs unless both bovino and
                // an event selection are non-null at that point.
                BuscarAnimal();

                if (bovino != null && sleEvento.EditValue != null)
                {
                    // The inner bovino null checks repeat the outer guard. The deciding test in
                    // each gated branch is the sex comparison.
                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 13)
                    {
                        if (bovino != null)
                            if (bovino.Sexo == (int)CN.tipoSexo.hembra)
                                ConfiguraCargaAbortoMas();
                            else
                            {
                                // Messages in this handler name the animal's sex, unlike the Enter
                                // handler, which names the event's required sex. Any non-female
                                // value is reported as "Animal Macho".
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show("Animal Macho, no se admite para el evento", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                    }
                    else
                        if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14)
                    {
                        // Castración again takes the male value. A non-male animal gets the
                        // "Animal Hembra" message.
                        if (bovino != null)
                            if (bovino.Sexo == (int)CN.tipoSexo.macho)
                                ConfiguraCargaCastracionMas();
                            else
                            {
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show("Animal Hembra, no se admite para el evento", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                    }
                    else
                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9)
                            ConfiguraCargaClinicaMas();
                        else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 6)
                            ConfiguraCargaDesparacitadoMas();
                        else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10)
                            ConfiguraCargaDescarteMas();
                        else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17)
                            ConfiguraCargaDesteteMas();
                        else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 15)
                    {
                        // Parto uses the female check, as Aborto does. It calls
                        // ConfiguraCargaPartoMas for a female and shows the male-animal notice
                        // otherwise.
                        if (bovino != null)
                            if (bovino.Sexo == (int)CN.tipoSexo.hembra)
                                ConfiguraCargaPartoMas();
                            else
                            {
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show("Animal Macho, no se admite para el evento", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                    }
                    else
                            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 16)
                            ConfiguraCargaPodalMas();
                        else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 5)
                            ConfiguraCargaProfilaxisMas();
                        else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 12)
                    {
                        // Servicio uses the same female rule, with its "Mas" setup.
                        if (bovino != null)
                            if (bovino.Sexo == (int)CN.tipoSexo.hembra)
                                ConfiguraCargaServicioMas();
                            else
                            {
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show("Animal Macho, no se admite para el evento", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                    }
                    else
                            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 7)
                            ConfiguraCargaSuplementoMas();
                        else
                            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 11)
                    {
                        // Tacto uses the same female rule and male-animal message.
                        if (bovino != null)
                            if (bovino.Sexo == (int)CN.tipoSexo.hembra)
                                ConfiguraCargaTactoMas();
                            else
                            {
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show("Animal Macho, no se admite para el evento", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                    }
                    else
                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 18)
                    {
                        // Ubre is the last mapped value. An unmapped value leaves this block
                        // without any setup.
                        if (bovino != null)
                            if (bovino.Sexo == (int)CN.tipoSexo.hembra)
                                ConfiguraCargaUbreMas();
                            else
                            {
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show("Animal Macho, no se admite para el evento", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                    }
                               
                }
                // Set even when no animal or event was found, so the next text change in teRP or
                // sleEvento still trims trailing asterisks from teRP.
                eliminarPlus = true;
            }
        }

        /// <summary>
        /// Second path that ends the shortcut state. It covers a '*' whose key release is not
        /// Keys.Multiply, such as the main-keyboard shifted key, and so is never handled by
        /// teRP_KeyUp.
        /// </summary>
        private void teRP_TextChanged(object sender, EventArgs e)
        {
            if (eliminarPlus)
            {
                // The text is assigned before the flags are reset, so the trim happens while the
                // shortcut state is still set.
                teRP.Text = teRP.Text.TrimEnd(new char[] { '*' });
                eliminarPlus = false;
                guardarEnProceso = false;
            }
        }

        /// <summary>
        /// Same keypad-asterisk cleanup as teRP_KeyUp, triggered from sleEvento. It still trims and
        /// selects teRP's text, not sleEvento's.
        /// </summary>
        private void sleEvento_KeyUp(object sender, KeyEventArgs e)
        {
            if (guardarEnProceso && e.KeyCode == Keys.Multiply)
            {
                teRP.Text = teRP.Text.TrimEnd(new char[] { '*' });
                teRP.SelectAll();
                eliminarPlus = false;
                guardarEnProceso = false;
            }
        }

        /// <summary>
        /// Gives sleEvento the same '*' shortcut as teRP: the asterisk is suppressed, BuscarAnimal
        /// runs, and the selected event's "Mas" setup runs with the same sex rules and messages.
        /// </summary>
        private void sleEvento_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*')
            {
                e.Handled = true;
                guardarEnProceso = true;

                // The animal is looked up again here, so the shortcut works from the event
                // selector without pressing Enter in teRP first.
                BuscarAnimal();

                if (bovino != null && sleEvento.EditValue != null)
                {
                    // Uses the same value-to-event mapping as teRP_KeyPress. The two handlers must
                    // be changed together to stay consistent.
                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 13)
                    {
                        if (bovino != null)
                            if (bovino.Sexo == (int)CN.tipoSexo.hembra)
                                ConfiguraCargaAbortoMas();
                            else
                            {
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show("Animal Macho, no se admite para el evento", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                    }
                    else
                        if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14)
                    {
                        if (bovino != null)
                            if (bovino.Sexo == (int)CN.tipoSexo.macho)
                                ConfiguraCargaCastracionMas();
                            else
                            {
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show("Animal Hembra, no se admite para el evento", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                    }
                    else
                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9)
                        ConfiguraCargaClinicaMas();
                    else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 6)
                        ConfiguraCargaDesparacitadoMas();
                    else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10)
                        ConfiguraCargaDescarteMas();
                    else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17)
                        ConfiguraCargaDesteteMas();
                    else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 15)
                    {
                        if (bovino != null)
                            if (bovino.Sexo == (int)CN.tipoSexo.hembra)
                                ConfiguraCargaPartoMas();
                            else
                            {
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show("Animal Macho, no se admite para el evento", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                    }
                    else
                            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 16)
                        ConfiguraCargaPodalMas();
                    else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 5)
                        ConfiguraCargaProfilaxisMas();
                    else if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 12)
                    {
                        if (bovino != null)
                            if (bovino.Sexo == (int)CN.tipoSexo.hembra)
                                ConfiguraCargaServicioMas();
                            else
                            {
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show("Animal Macho, no se admite para el evento", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                    }
                    else
                            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 7)
                        ConfiguraCargaSuplementoMas();
                    else
                            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 11)
                    {
                        if (bovino != null)
                            if (bovino.Sexo == (int)CN.tipoSexo.hembra)
                                ConfiguraCargaTactoMas();
                            else
                            {
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show("Animal Macho, no se admite para el evento", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                    }
                    else
                    if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 18)
                    {
                        if (bovino != null)
                            if (bovino.Sexo == (int)CN.tipoSexo.hembra)
                                ConfiguraCargaUbreMas();
                            else
                            {
                                XtraMessageBox.SmartTextWrap = true;
                                XtraMessageBox.Show("Animal Macho, no se admite para el evento", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                    }
                }
                // Arms the TextChanged cleanup in the same way as in teRP_KeyPress.
                eliminarPlus = true;
            }
        }

        /// <summary>
        /// Changes in sleEvento's text strip trailing asterisks from teRP, not from sleEvento. The
        /// flags are then cleared as in teRP_TextChanged.
        /// </summary>
        private void sleEvento_TextChanged(object sender, EventArgs e)
        {
            if (eliminarPlus)
            {
                teRP.Text = teRP.Text.TrimEnd(new char[] { '*' });
                eliminarPlus = false;
                guardarEnProceso = false;
            }
        }

        /// <summary>
        /// On first load, focuses teRP and selects its contents, so typing replaces any preset
        /// text.
        /// </summary>
        private void FrmCargaEventosPartesDiarios_Load(object sender, EventArgs e)
        {
            teRP.Focus();
            teRP.SelectAll();
        }

        private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
        {
            // Clears any validation error on the date editor as soon as its value changes.
            dxErrorProvider.SetError(deFechaCarga, "");

            // Only a DateEdit holding a DateTime value is reformatted. A null or non-date
            // EditValue leaves the text as typed.
            var dateEdit = sender as DateEdit;
            if (dateEdit != null && dateEdit.EditValue is DateTime)
            {
                var currentValue = (DateTime)dateEdit.EditValue;

                // Expands partial input using the parsed date. A two-character day such as "07"
                // becomes day/month, and a five-character "07/03" becomes day/month/four-digit
                // year. Texts of any other length are left alone.
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = currentValue.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = currentValue.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Clicking rbCaravana only sends focus back to teRP, ready for the next identifier.
        /// </summary>
        private void rbCaravana_Click(object sender, EventArgs e)
        {
            teRP.Focus();
        }

        /// <summary>
        /// Same focus return for rbTrazabilidad. Nothing else is done on click.
        /// </summary>
        private void rbTrazabilidad_Click(object sender, EventArgs e)
        {
          
            teRP.Focus();
        }

        /// <summary>
        /// Same focus return for rbIdentificadorElectronico, so all three radio buttons leave the
        /// cursor in teRP.
        /// </summary>
        private void rbIdentificadorElectronico_Click(object sender, EventArgs e)
        {
         
            teRP.Focus();
        }
    }
   
}
