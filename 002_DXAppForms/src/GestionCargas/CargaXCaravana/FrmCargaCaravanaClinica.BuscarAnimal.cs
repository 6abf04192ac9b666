/*
 * Lets the user find an animal by a typed identifier on the clinical-load form and shows a short
 * summary and picture for it. Button, key and double-click handlers also manage the lookups, the
 * date editor and which control gets focus. The `bovino` field links the parts: editing `teRP`
 * clears it and disables `sbAgregar`. `BuscarAnimal` sets it from the database and re-enables
 * `sbAgregar` on a match. The '*' key runs the search and then triggers `sbAgregar` in one step.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Negocio.Clases;
using System;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaClinica : TabForm
    {

        /// <summary>
        /// Each lookup's extra buttons share this pattern: only a button whose Tag is "MAS" opens
        /// the matching Mas method, and any other button falls through to the editor's default
        /// handling.
        /// </summary>
        private void sleRechazo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var combo = (SearchLookUpEdit)sender;
            // `Convert.ToString` turns a null Tag into an empty string, so untagged buttons
            // compare safely against "MAS".
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasRechazo();
            }
        }

        private void sleAccion_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var combo = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasAccion();
            }
        }

        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var combo = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasResponsable();
            }
        }

        private void sleDiagnostico_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var combo = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasDiagnostico();
            }
        }

        private void sleMedicamento_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var combo = (SearchLookUpEdit)sender;
            var tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasMedicamento();
            }
        }

        /// <summary>
        /// Expands a short typed date into a longer form. A two-character text is rewritten as
        /// day/month from the parsed value, giving five characters. A five-character text becomes
        /// day/month/four-digit year, giving ten. Any other length is left as typed.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit clears a previous required-date error set by `lciFecha_DoubleClick`.
            dxErrorProvider.SetError(deFecha, "");
            var dateEdit = sender as DateEdit;
            // The pattern check skips the rewrite while the editor holds no parsed date, so
            // partial or invalid text is left alone.
            if (dateEdit != null && dateEdit.EditValue is DateTime)
            {
                DateTime date = (DateTime)dateEdit.EditValue;
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = date.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = date.ToString("dd/MM/yyyy");
                }
            }
        }

        public void deFecha_Leave(object sender, EventArgs e)
        {

        }

        private void sbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            // Disposing the form closes it and releases its controls.
            this.Dispose();
        }
        /// <summary>
        /// Any change to the identifier invalidates the last match. The blue found-color goes back
        /// to black, `bovino` is cleared and adding stays disabled until `BuscarAnimal` succeeds
        /// again. `teRP_KeyPress` relies on `bovino` being null to know it must search.
        /// </summary>
        private void teRP_EditValueChanged(object sender, EventArgs e)
        {
            teRP.ForeColor = Color.Black;
            bovino = null;
            sbAgregar.Enabled = false;
        }

        /// <summary>
        /// Looks up the animal for the text in `teRP` within the current establishment and fills
        /// `bovino`. On a match it builds the summary line and picks an image; otherwise it marks
        /// `teRP` with an error. An empty identifier does nothing and leaves `bovino` as it was.
        /// </summary>
        private void BuscarAnimal()
        {
            string rp = null;
            dxErrorProvider.SetError(teRP, "");
            // sleCriterio is filled only when establishment parameters exist. With no value,
            // criterion 0 tries all three searches.
            int criterio = sleCriterio.EditValue == null ? 0 : int.Parse(sleCriterio.EditValue.ToString());
            rp = teRP.Text;

            // The summary label is cleared before searching, so it stays empty when nothing is
            // found or no indicators exist.
            bsFichaReducida.Text = "";

            if (!string.IsNullOrEmpty(rp))
            {
                // The context lives only for this search. The related entities needed later are
                // loaded with Include so they are already in memory when it is disposed.
                using (var db = ConexionActual.CrearDbContext())
                {
                    // Criteria 1, 2 and 3 search only by RP, electronic identifier or traceability
                    // code respectively. Each query takes the first match in the current
                    // establishment and compares with `OrdinalIgnoreCase`.
                    if (criterio == 1)
                    {
                        bovino = db.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.EventosSanitarios).Include(x => x.Descartes).Where(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, System.StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).FirstOrDefault();
                    }
                    else if (criterio == 2)
                    {
                        bovino = db.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.EventosSanitarios).Include(x => x.Descartes).Where(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, System.StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).FirstOrDefault();
                    }
                    else if (criterio == 3)
                    {
                        bovino = db.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.EventosSanitarios).Include(x => x.Descartes).Where(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, System.StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).FirstOrDefault();
                    }
                    else
                    {
                        // With no criterion, the three fields are tried in order RP, electronic
                        // identifier, traceability. A later query runs only when the earlier ones
                        // found nothing, so an RP match wins even if another animal's electronic
                        // identifier has the same text.
                        Animal bovino1 = db.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.EventosSanitarios).Include(x => x.Descartes).Where(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, System.StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).FirstOrDefault();
                        if (bovino1 == null)
                        {
                            bovino1 = db.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.EventosSanitarios).Include(x => x.Descartes).Where(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, System.StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).FirstOrDefault();
                            if (bovino1 == null)
                            {
                                bovino1 = db.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.EventosSanitarios).Include(x => x.Descartes).Where(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, System.StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).FirstOrDefault();
                            }
                        }
                        bovino = bovino1;
                    }
                    // On a match the animal sheet option is enabled and the identifier turns blue.
                    // The precomputed indicators row for the animal drives both the text and the
                    // picture.
                    if (bovino != null)
                    {
                        bbiFichaAnimal.Enabled = true;
                        var indicadores = db.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);
                        teRP.ForeColor = Color.Blue;
                        String ff = "";
                        if (indicadores != null)
                        {
                            // The summary starts as "sex / state". Further parts are appended with
                            // " / " separators, so a text built through the FechaPParto branch
                            // reads like "sex / state / reproductive F.P.P.: (date) / reproductive
                            // C / condition".
                            ff = indicadores.Sexo + " / " + indicadores.Estado;
                            // The branch depends on the animal's numeric `Sexo` being 2, while the
                            // image choice below uses the indicators' text Sexo. The two values
                            // are read from different sources.
                            if (bovino.Sexo == 2)
                            {
                                if (indicadores.FechaPParto != null)
                                {
                                    DateTime FPP = (DateTime)indicadores.FechaPParto;
                                    ff = ff + " / " + indicadores.EstadoReproductivo + "  F.P.P.: (" + FPP.ToString("dd/MM/yyyy") + ") / " + indicadores.EstadoReproductivoC;
                                }
                                else if ((indicadores.EstadoReproductivoC == "Nunca Servida" || indicadores.EstadoReproductivoC == "Servida") && indicadores.EstadoReproductivo == "-")
                                {
                                    // When the combined reproductive state is "Nunca Servida" or
                                    // "Servida" and the other state is "-", "Vacía" is shown in
                                    // place of the "-".
                                    ff = ff + " / Vacía / " + indicadores.EstadoReproductivoC;
                                }
                                else
                                {
                                    ff = ff + " / " + indicadores.EstadoReproductivo + " / " + indicadores.EstadoReproductivoC;
                                }

                                // The condition text is appended in every case of this branch,
                                // after the reproductive part.
                                ff = ff + " / " + indicadores.CondicionNN;
                            }
                            else
                            {
                                // For other animals only the last clinical date and its medication
                                // are added, and only when that date exists.
                                if (indicadores.FechaUClinica != null)
                                {
                                    DateTime FUC = (DateTime)indicadores.FechaUClinica;
                                    ff = ff + " / Ult. Clinica: " + FUC.ToString("dd/MM/yyyy") + " / " + indicadores.MedUClinica;
                                }
                            }

                            // The image is chosen by position in `imageCollection1`. Within each
                            // type the checks run in order and a later match overwrites an earlier
                            // one. For example, a "Vaca Primer Parto" that is both "Servida" and
                            // has a state starting with "Pre" ends on the "Pre" image.
                            Image imagen = null;

                            if (indicadores.Sexo == "Hembra")
                            {
                                if (indicadores.TipoAnimal == "Ternera")
                                {
                                    // A calf without a weaning date replaces the base image with
                                    // the unweaned one.
                                    imagen = imageCollection1.Images[0];
                                    if (indicadores.FechaDestete == null) imagen = imageCollection1.Images[18];//Sin Destetar
                                }
                                else if (indicadores.TipoAnimal == "Vaquillona")
                                {
                                    imagen = imageCollection1.Images[1];
                                    if (indicadores.EstadoReproductivoC == "Servida") imagen = imageCollection1.Images[3]; //Servida
                                    if (indicadores.EstadoReproductivo.StartsWith("Pre")) imagen = imageCollection1.Images[2]; //Prenada
                                }
                                else if (indicadores.TipoAnimal == "Vaca Primer Parto")
                                {
                                    // For this type, "Con Ternero" picks a second variant within
                                    // the served, pregnant and empty cases. The empty case only
                                    // changes the image when "Con Ternero" holds.
                                    imagen = imageCollection1.Images[4];
                                    if (indicadores.EstadoReproductivoC == "Servida")
                                    {
                                        imagen = imageCollection1.Images[7]; //Servida
                                        if (indicadores.CondicionNN == "Con Ternero") imagen = imageCollection1.Images[8];
                                    }
                                    if (indicadores.EstadoReproductivo.StartsWith("Pre"))
                                    {
                                        imagen = imageCollection1.Images[5]; //Prenada
                                        if (indicadores.CondicionNN == "Con Ternero") imagen = imageCollection1.Images[6];
                                    }
                                    if (indicadores.EstadoReproductivo.StartsWith("Vac"))
                                    {
                                        if (indicadores.CondicionNN == "Con Ternero") imagen = imageCollection1.Images[19];
                                    }
                                }
                                else if (indicadores.TipoAnimal == "Vaca + 1 Parto")
                                {
                                    // Unlike "Vaca Primer Parto", the "Pre" case here has no "Con
                                    // Ternero" variant.
                                    imagen = imageCollection1.Images[9];
                                    if (indicadores.EstadoReproductivoC == "Servida")
                                    {
                                        imagen = imageCollection1.Images[12]; //Servida
                                        if (indicadores.CondicionNN == "Con Ternero") imagen = imageCollection1.Images[13];
                                    }
                                    if (indicadores.EstadoReproductivo.StartsWith("Pre"))
                                    {
                                        imagen = imageCollection1.Images[10];
                                    }
                                    if (indicadores.EstadoReproductivo.StartsWith("Vac"))
                                    {
                                        if (indicadores.CondicionNN == "Con Ternero") imagen = imageCollection1.Images[20];
                                    }
                                }
                            }
                            else if (indicadores.Sexo == "Macho")
                            {
                                // Male types each map to one image; an unlisted type leaves the
                                // image null.
                                if (indicadores.TipoAnimal == "Ternero") imagen = imageCollection1.Images[16];
                                else if (indicadores.TipoAnimal == "MEJ Macho Entero Joven") imagen = imageCollection1.Images[14];
                                else if (indicadores.TipoAnimal == "Novillo") imagen = imageCollection1.Images[15];
                                else if (indicadores.TipoAnimal == "Toro" || indicadores.TipoAnimal == "Toro Reproductor") imagen = imageCollection1.Images[17];
                            }
                            // A null image clears the picture box. When no indicators row exists
                            // this line is not reached, and the previous picture stays.
                            pictureBox1.Image = imagen;



                            bsFichaReducida.Text = ff;
                        }
                        else
                        {
                            ff = "Sin Info.";
                        }
                        // Adding is enabled for any match, with or without indicators.
                        sbAgregar.Enabled = true;
                    }
                    else
                    {
                        // The unknown identifier is selected and refocused so the next keystrokes
                        // replace it.
                        dxErrorProvider.SetError(teRP, "La Identificación Ingresada no existe en el Establecimiento");
                        teRP.SelectAll();
                        teRP.Focus();

                    }
                }
            }
        }

        /// <summary>
        /// Focus goes to the first usable control in a fixed priority: date, then diagnosis,
        /// responsible and medication. Each lookup counts only when enabled and its layout item is
        /// shown. Otherwise the layout is searched for any editable field.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            if (deFecha.Enabled)
                deFecha.Focus();
            else if (sleDiagnosticos.Enabled && lciDiagnostico.Visibility == LayoutVisibility.Always)
                sleDiagnosticos.Focus();
            else if (sleResponsable.Enabled && lciResponsable.Visibility == LayoutVisibility.Always)
                sleResponsable.Focus();
            else if (sleMedicamento.Enabled && lciMedicamento.Visibility == LayoutVisibility.Always)
                sleMedicamento.Focus();
            else
            {
                // The search may find nothing, in which case no control is focused.
                Control primerControl = ObtenerPrimerControlHabilitado(layoutControlGroupÚnico);
                primerControl?.Focus(); // Se asegura de que el control encontrado obtenga el foco
            }
        }

        /// <summary>
        /// Walks the layout depth-first in item order, descending into nested groups as they
        /// appear. It returns the first enabled, visible editor of an accepted type, or null when
        /// none exists.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            foreach (var item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutItem)
                {
                    Control control = layoutItem.Control;
                    // Layout items holding other controls, or editors that are disabled or hidden,
                    // are skipped and the walk continues.
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                else if (item is LayoutControlGroup subGroup)
                {
                    Control control = ObtenerPrimerControlHabilitado(subGroup);
                    if (control != null)
                    {
                        return control;
                    }
                }
            }
            return null;
        }

        private Boolean EsControlDeseado(Control control)
        {
            // Only these editor types can receive the first focus; labels, pictures and other
            // controls are never chosen.
            return control is TextEdit || control is DateEdit || control is SpinEdit || control is SearchLookUpEdit;
        }

        /// <summary>
        /// Double-clicking a layout item toggles its editor between enabled and disabled. This also
        /// changes which control `EstablecerFocoEnPrimerControl` can pick.
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            if (sleRechazo.Enabled) sleRechazo.Enabled = false;
            else sleRechazo.Enabled = true;
        }

        private void lciDiagnostico_DoubleClick(object sender, EventArgs e)
        {
            if (sleDiagnosticos.Enabled) sleDiagnosticos.Enabled = false;
            else sleDiagnosticos.Enabled = true;
        }

        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled) sleResponsable.Enabled = false;
            else sleResponsable.Enabled = true;
        }

        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            if (sleMedicamento.Enabled) sleMedicamento.Enabled = false;
            else sleMedicamento.Enabled = true;
        }

        private void lciLoteo_DoubleClick(object sender, EventArgs e)
        {
            if (sleLote.Enabled) sleLote.Enabled = false;
            else sleLote.Enabled = true;
        }

        private void lciCC_DoubleClick(object sender, EventArgs e)
        {
            if (seCondicionCorporal.Enabled) seCondicionCorporal.Enabled = false;
            else seCondicionCorporal.Enabled = true;
        }

        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled) sleAccion.Enabled = false;
            else sleAccion.Enabled = true;
        }

        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {

        }

        private void lciPeso_DoubleClick(object sender, EventArgs e)
        {
            if (sePeso.Enabled) sePeso.Enabled = false;
            else sePeso.Enabled = true;
        }

        /// <summary>
        /// The date can be locked or unlocked only while it holds a value, so it cannot be disabled
        /// empty. Without a value, the required-date message from the form's resources is shown
        /// instead.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled) deFecha.Enabled = false;
                else deFecha.Enabled = true;
            }
            else dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
        }

        /// <summary>
        /// '*' acts as a one-key search-and-add. The character is swallowed, a search runs only if
        /// no animal is matched yet, and the add button is clicked only when a match exists and
        /// `ValidaInicial` passes.
        /// </summary>
        private void teRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*')
            {
                e.Handled = true;
                // The flag tells `teRP_KeyUp` that this keystroke started a save, so it can tidy
                // the text afterwards.
                guardarEnProceso = true;
                if (bovino == null) BuscarAnimal();
                if (bovino != null && ValidaInicial())
                {
                    sbAgregar.PerformClick();
                }
            }
        }

        /// <summary>
        /// After the keypad Multiply key that started a save, any trailing '*' characters are
        /// removed. The text is then selected so the next identifier overwrites it, and the flag is
        /// reset.
        /// </summary>
        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            if (guardarEnProceso && e.KeyCode == Keys.Multiply)
            {
                teRP.Text = teRP.Text.TrimEnd(new[] { '*' });
                teRP.SelectAll();
                guardarEnProceso = false;

            }
        }

        private void FrmCargaCaravanaClinica_Activated(object sender, EventArgs e)
        {
            // `BeginInvoke` defers selecting `teRP` until the activation message has been handled,
            // so the identifier field ends up with the caret each time the form is activated.
            BeginInvoke(new Action(() => { teRP.Select(); }));
        }
    }
}
