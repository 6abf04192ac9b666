/*
 * Looks up an animal of the current establishment from the identifier typed in teRP, shows a
 * one-line summary and an icon for it, and turns the form's editors into a VM_CargasUbre row for
 * _listalistaEntidades. BuscarAnimal sets the shared field bovino, which the '*' key handler and
 * sbAgregar_Click read later. The '*' key is handled in two steps: KeyPress searches and clicks
 * sbAgregar, and KeyUp then strips the star from the text and clears the guardarEnProceso flag
 * that KeyPress set. Double-clicking a layout label toggles whether its editor is enabled, and
 * EstablecerFocoEnPrimerControl uses those states to pick the editor to focus.
 */
using DevExpress.XtraEditors;
using Negocio;
using Negocio.Clases;
using DevExpress.XtraLayout;
using System.Linq;
using System.Data.Entity;
using CDatos;
using CDatos.DataModel;
using System;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaUbre : DevExpress.XtraBars.TabForm
    {
        // Métodos comunes

        private void BuscarAnimal()
        {
            string rp = null;
            // Clears the error mark left by an earlier failed search before the new lookup starts.
            dxErrorProvider.SetError(teRP, "");

            // sleCriterio is filled only when establishment parameters exist. 1 = RP, 2 =
            // electronic ID, 3 = traceability code, any other number, or none, tries all three in
            // that order.
            int op = sleCriterio.EditValue == null ? 0 : int.Parse(sleCriterio.EditValue.ToString());

            rp = teRP.Text;
            // The summary is emptied first, so it stays empty when the text is blank, the animal
            // is not found, or no indicator row exists.
            bsFichaReducida.Text = "";
            // With blank text nothing is queried and bovino keeps whatever value it already had.
            if (!string.IsNullOrEmpty(rp))
            {
                // One context serves the animal query and the indicator read, and it is disposed
                // when the method ends.
                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    if (op == 1)
                    {
                        // Every branch eagerly loads the same related data (mother, father,
                        // current lot, type, breed, udder records and culls). Each compares the
                        // text with OrdinalIgnoreCase and only matches animals of
                        // RepositorioParametros.EstablecimientoActual. This branch also skips
                        // animals whose RP is empty.
                        bovino = ctx.Animales
                            .Include(x => x.Madre)
                            .Include(x => x.Padre)
                            .Include(x => x.LoteActual)
                            .Include(x => x.TipoAnimal)
                            .Include(x => x.Raza1)
                            .Include(x => x.Ubres)
                            .Include(x => x.Descartes)
                            .FirstOrDefault(x => x.RP != null && x.RP != ""
                                                                    && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase)
                                                                    && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else if (op == 2)
                    {
                        // Electronic ID search. Unlike the RP branch, this check has no
                        // empty-string test, but rp is never empty at this point.
                        bovino = ctx.Animales
                            .Include(x => x.Madre)
                            .Include(x => x.Padre)
                            .Include(x => x.LoteActual)
                            .Include(x => x.TipoAnimal)
                            .Include(x => x.Raza1)
                            .Include(x => x.Ubres)
                            .Include(x => x.Descartes)
                            .FirstOrDefault(x => x.IdentificadorElectronico != null
                                                                        && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase)
                                                                        && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else if (op == 3)
                    {
                        bovino = ctx.Animales
                            .Include(x => x.Madre)
                            .Include(x => x.Padre)
                            .Include(x => x.LoteActual)
                            .Include(x => x.TipoAnimal)
                            .Include(x => x.Raza1)
                            .Include(x => x.Ubres)
                            .Include(x => x.Descartes)
                            .FirstOrDefault(x => x.Trazabilidad != null
                                                                    && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase)
                                                                    && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else
                    {
                        // The fallback runs up to three queries in order, and the first match
                        // wins. For example, if "123" is the RP of one animal and the electronic
                        // ID of another, the RP holder is returned and the second query never
                        // runs.
                        var animal = ctx.Animales
                            .Include(x => x.Madre)
                            .Include(x => x.Padre)
                            .Include(x => x.LoteActual)
                            .Include(x => x.TipoAnimal)
                            .Include(x => x.Raza1)
                            .Include(x => x.Ubres)
                            .Include(x => x.Descartes)
                            .FirstOrDefault(x => x.RP != null && x.RP != ""
                                                                    && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase)
                                                                    && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        if (animal == null)
                        {
                            animal = ctx.Animales
                                .Include(x => x.Madre)
                                .Include(x => x.Padre)
                                .Include(x => x.LoteActual)
                                .Include(x => x.TipoAnimal)
                                .Include(x => x.Raza1)
                                .Include(x => x.Ubres)
                                .Include(x => x.Descartes)
                                .FirstOrDefault(x => x.IdentificadorElectronico != null
                                                                            && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase)
                                                                            && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            if (animal == null)
                            {
                                animal = ctx.Animales
                                    .Include(x => x.Madre)
                                    .Include(x => x.Padre)
                                    .Include(x => x.LoteActual)
                                    .Include(x => x.TipoAnimal)
                                    .Include(x => x.Raza1)
                                    .Include(x => x.Ubres)
                                    .Include(x => x.Descartes)
                                    .FirstOrDefault(x => x.Trazabilidad != null
                                                                            && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase)
                                                                            && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                            }
                        }
                        // bovino is overwritten on every non-blank search, and it becomes null
                        // when nothing matched.
                        bovino = animal;
                    }
                    if (bovino != null)
                    {
                        bbiFichaAnimal.Enabled = true;
                        teRP.ForeColor = System.Drawing.Color.Blue;
                        string SecundaryTxt = "";
                        // Runs for this AnimalId before its IndicadoresAnimal row is read below,
                        // so this call must come first.
                        DataBases.CargarIndicadoresAnimalIndividual(bovino.AnimalId);
                        var ind = ctx.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);
                        if (ind != null)
                        {
                            // The summary ends up shaped like "Sexo / Estado / EstadoReproductivo
                            // F.P.P.: (dd/MM/yyyy) / EstadoReproductivoC / CondicionNN", and the
                            // middle part depends on which branch below is taken.
                            SecundaryTxt = ind.Sexo + " / " + ind.Estado;
                            // When an expected calving date exists, it is shown in day/month/year
                            // form between the two reproductive states.
                            if (ind.FechaPParto != null)
                            {
                                DateTime ff = ind.FechaPParto.Value;
                                SecundaryTxt = SecundaryTxt + " / " + ind.EstadoReproductivo + " F.P.P.: (" + ff.ToString("dd/MM/yyyy") + ") / " + ind.EstadoReproductivoC;
                            }
                            else if ((ind.EstadoReproductivoC == "Nunca Servida" || ind.EstadoReproductivoC == "Servida") && ind.EstadoReproductivo == "-")
                            {
                                // An animal whose EstadoReproductivo is "-" and whose
                                // EstadoReproductivoC is "Nunca Servida" or "Servida" is shown as
                                // "Vacía" instead of "-".
                                SecundaryTxt = SecundaryTxt + " / Vacía / " + ind.EstadoReproductivoC;
                            }
                            else
                            {
                                SecundaryTxt = SecundaryTxt + " / " + ind.EstadoReproductivo + " / " + ind.EstadoReproductivoC;
                            }
                            // The calf condition is appended in every branch.
                            SecundaryTxt = SecundaryTxt + " / " + ind.CondicionNN;

                            // img stays null for any sex or type not matched below, which clears
                            // the picture when it is assigned.
                            System.Drawing.Image img = null;

                            #region Imagenes

                            // The indexes are positions in imageCollection1. Inside each type,
                            // later checks overwrite earlier ones. For example, a "Vaca Primer
                            // Parto" that is "Servida", "Con Ternero" and has EstadoReproductivo
                            // starting with "Pre" first gets image 8, then ends with image 6.
                            if (ind.Sexo == "Hembra")
                            {
                                if (ind.TipoAnimal == "Ternera")
                                {
                                    img = imageCollection1.Images[0];
                                    // A "Ternera" with no FechaDestete gets image 18 in place of
                                    // image 0.
                                    if (ind.FechaDestete == null) img = imageCollection1.Images[18];
                                }
                                else if (ind.TipoAnimal == "Vaquillona")
                                {
                                    // For "Vaquillona", a state starting with "Pre" takes priority
                                    // over "Servida" because its check runs last.
                                    img = imageCollection1.Images[1];
                                    if (ind.EstadoReproductivoC == "Servida")
                                        img = imageCollection1.Images[3];
                                    if (ind.EstadoReproductivo.StartsWith("Pre"))
                                        img = imageCollection1.Images[2];
                                }
                                else if (ind.TipoAnimal == "Vaca Primer Parto")
                                {
                                    img = imageCollection1.Images[4];
                                    if (ind.EstadoReproductivoC == "Servida")
                                    {
                                        img = imageCollection1.Images[7];
                                        if (ind.CondicionNN == "Con Ternero")
                                            img = imageCollection1.Images[8];
                                    }
                                    if (ind.EstadoReproductivo.StartsWith("Pre"))
                                    {
                                        img = imageCollection1.Images[5];
                                        if (ind.CondicionNN == "Con Ternero")
                                            img = imageCollection1.Images[6];
                                    }
                                    // A state starting with "Vac" changes the image only when the
                                    // calf condition is "Con Ternero". Otherwise the image chosen
                                    // above is kept.
                                    if (ind.EstadoReproductivo.StartsWith("Vac"))
                                    {
                                        if (ind.CondicionNN == "Con Ternero")
                                            img = imageCollection1.Images[19];
                                    }
                                }
                                else if (ind.TipoAnimal == "Vaca + 1 Parto")
                                {
                                    img = imageCollection1.Images[9];
                                    if (ind.EstadoReproductivoC == "Servida")
                                    {
                                        img = imageCollection1.Images[12];
                                        if (ind.CondicionNN == "Con Ternero")
                                            img = imageCollection1.Images[13];
                                    }
                                    if (ind.EstadoReproductivo.StartsWith("Pre"))
                                    {
                                        // Unlike the first-calving case, here a state starting
                                        // with "Pre" gives image 10 whether or not the cow has a
                                        // calf.
                                        img = imageCollection1.Images[10];
                                    }
                                    if (ind.EstadoReproductivo.StartsWith("Vac"))
                                    {
                                        if (ind.CondicionNN == "Con Ternero")
                                            img = imageCollection1.Images[20];
                                    }
                                }
                            }
                            else if (ind.Sexo == "Macho")
                            {
                                // Males get one image per type, and types not listed leave img
                                // null.
                                if (ind.TipoAnimal == "Ternero")
                                    img = imageCollection1.Images[16];
                                else if (ind.TipoAnimal == "MEJ Macho Entero Joven")
                                    img = imageCollection1.Images[14];
                                else if (ind.TipoAnimal == "Novillo")
                                    img = imageCollection1.Images[15];
                                else if (ind.TipoAnimal == "Toro" || ind.TipoAnimal == "Toro Reproductor")
                                    img = imageCollection1.Images[17];
                            }

                            #endregion
                            // The picture is replaced even when img is null, so an animal without
                            // a matching type shows no image.
                            pictureBox1.Image = img;
                            bsFichaReducida.Text = SecundaryTxt;
                        }
                        else
                        {
                            SecundaryTxt = "Sin Info.";
                        }
                        // Adding is enabled whenever an animal was found, even when it has no
                        // indicator row.
                        sbAgregar.Enabled = true;
                    }
                    else
                    {
                        // When no animal matched, the field is marked and its text is selected so
                        // it can be retyped at once.
                        dxErrorProvider.SetError(teRP, "La Identificación Ingresada no existe en el Establecimiento");
                        teRP.SelectAll();
                        teRP.Focus();
                    }
                }
            }
        }
        /// <summary>
        /// Focus goes to the date, then to diagnosis, responsible and medication. Each of the last
        /// three counts only when it is enabled and its layout item is shown with Always. If none
        /// qualifies, focus goes to the first eligible editor in layoutControlGroupÚnico, or to
        /// nothing when that search returns null.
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
                ObtenerPrimerControlHabilitado(this.layoutControlGroupÚnico)?.Focus();
        }        
        /// <summary>
        /// Walks the group's items in order, depth first, descending into a nested group at the
        /// point where it appears. It returns the first enabled, visible editor of a kind accepted
        /// by EsControlDeseado, or null when none is found.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            foreach (var item in layoutGroup.Items)
            {
                // Si el ítem es un LayoutControlItem
                if (item is LayoutControlItem layoutItem)
                {
                    // An item with no control gives null, which fails EsControlDeseado before
                    // Enabled is read, thanks to the short-circuit.
                    var control = layoutItem.Control;
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                // Si el ítem es un LayoutControlGroup (grupo anidado)
                else if (item is LayoutControlGroup innerGroup)
                {
                    // A null from a nested group means the search continues with the next item of
                    // this group.
                    var result = ObtenerPrimerControlHabilitado(innerGroup);
                    if (result != null)
                    {
                        return result;
                    }
                }
            }
            return null;
        }
        private bool EsControlDeseado(Control control)
        {
            // Only these editor kinds can receive the fallback focus, so labels, buttons and memo
            // fields are passed over.
            return control is TextEdit ||
                   control is DateEdit ||
                   control is SpinEdit ||
                   control is SearchLookUpEdit;
        }

        // Eventos
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            // Each label double-click flips its editor's Enabled state, and a disabled editor is
            // then skipped by the focus checks above.
            if (sleRechazo.Enabled) sleRechazo.Enabled = false; else sleRechazo.Enabled = true;
        }
        private void lciDiagnostico_DoubleClick(object sender, EventArgs e)
        {
            if (sleDiagnosticos.Enabled) sleDiagnosticos.Enabled = false; else sleDiagnosticos.Enabled = true;
        }
        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled) sleResponsable.Enabled = false; else sleResponsable.Enabled = true;
        }
        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            if (sleMedicamento.Enabled) sleMedicamento.Enabled = false; else sleMedicamento.Enabled = true;
        }
        private void lciCC_DoubleClick(object sender, EventArgs e)
        {
            if (seCondicionCorporal.Enabled) seCondicionCorporal.Enabled = false; else seCondicionCorporal.Enabled = true;
        }
        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled) sleAccion.Enabled = false; else sleAccion.Enabled = true;
        }
        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The date can be toggled only while it holds a value, so a disabled date editor is never
        /// empty. With no value, the required-date message is shown and the state stays unchanged.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled) deFecha.Enabled = false; else deFecha.Enabled = true;
            }
            else dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
        }

        private void teRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '*' acts as a search-and-add shortcut from the RP field.
            if (e.KeyChar == '*')
            {
                // Marking the key handled keeps the star out of the text box.
                e.Handled = true;
                // Tells teRP_KeyUp that a star sequence is in progress so it can tidy the text.
                guardarEnProceso = true;
                // The search runs only when no animal is held yet. An animal found by an earlier
                // search is reused without checking the current text.
                if (bovino == null) BuscarAnimal();
                if (bovino != null && ValidaInicial())
                {
                    // PerformClick runs sbAgregar_Click, which validates again before building the
                    // row.
                    sbAgregar.PerformClick();
                }
            }
        }
        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the numeric keypad Multiply key ends the sequence here, so the flag stays set
            // until that key is released.
            if (guardarEnProceso && e.KeyCode == Keys.Multiply)
            {
                // Removes any trailing stars and selects the text so the next identifier replaces
                // it.
                teRP.Text = teRP.Text.TrimEnd('*');
                teRP.SelectAll();
                guardarEnProceso = false;
            }
        }
        private void FrmCargaCaravanaUbre_Activated(object sender, EventArgs e)
        {
            // BeginInvoke delays the selection until the activation message has been processed, so
            // teRP gets the focus once the form is active.
            this.BeginInvoke((System.Action)(() => teRP.Select()));
        }
        /// <summary>
        /// Both checks always run, so both errors can show at once. If both fail, focus ends on
        /// deFecha because it is set last.
        /// </summary>
        private bool ValidaInicial()
        {
            bool ok = true;
            dxErrorProvider.SetError(teRP, "");
            dxErrorProvider.SetError(deFecha, "");
            // All earlier marks are removed, including any left by BuscarAnimal or
            // lciFecha_DoubleClick.
            dxErrorProvider.ClearErrors();
            if (string.IsNullOrEmpty(teRP.Text.Trim()))
            {
                dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                teRP.Focus();
                ok = false;
            }
            // The date counts as missing only when both its value and its text are empty.
            if (deFecha.EditValue == null && deFecha.Text == "")
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                deFecha.Focus();
                ok = false;
            }
            return ok;
        }
        private void sbAgregar_Click(object sender, EventArgs e)
        {
            // Nothing is built or added when validation fails, and the controls keep their
            // contents.
            if (ValidaInicial())
            {
                var p = new VM_CargasUbre();
                // The display texts of the lookups are stored next to their parsed ids below.
                p.Responsable = sleResponsable.Text;
                p.Diagnostico = sleDiagnosticos.Text;
                p.Medicamento = sleMedicamento.Text;
                p.Accion = sleAccion.Text;
                p.Rechazo = sleRechazo.Text;
                p.RP = teRP.Text;
                // DateTime is read directly from the editor, and validation has already checked
                // that a value or text exists.
                p.Fecha = deFecha.DateTime;

                // An empty selection gives a null id. A value that does not parse as an integer
                // makes int.Parse throw.
                if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                    p.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
                else p.ResponsableId = null;

                p.Observaciones = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();

                if (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "")
                    p.MedicamentoId = int.Parse(sleMedicamento.EditValue.ToString());
                else p.MedicamentoId = null;

                if (sleDiagnosticos.EditValue != null && sleDiagnosticos.EditValue.ToString() != "")
                    p.DiagnosticoId = int.Parse(sleDiagnosticos.EditValue.ToString());
                else p.DiagnosticoId = null;

                // CC is null when the spin editor has no value.
                p.CC = seCondicionCorporal.EditValue != null ? (double?)seCondicionCorporal.Value : null;

                if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "")
                    p.AccionId = int.Parse(sleAccion.EditValue.ToString());
                else p.AccionId = null;

                if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "")
                    p.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                else p.RechazoId = null;

                // Orden is numbered from the running counter. For example, with sec at 0 the row
                // gets Orden 1 and sec becomes 1. The counter still advances when the row is not
                // added below.
                p.Orden = sec + 1;
                sec++;
                p.Estado = 0;

                p.OrigenCargaId = 1;
                // The row stores a reference to itself as its origin entity.
                p.EntidadOrigen = p;

                // The row is validated against bovino and added only when BuscarEnLista returns
                // false for its RP and date. bovino may come from an earlier search, as described
                // in teRP_KeyPress.
                if (!BuscarEnLista(p.RP, p.Fecha))
                {
                    RutinasCargas.ValidaCarga_Ubre(p, bovino);
                    _listalistaEntidades.Add(p);
                }
                // The controls are cleared whether or not the row was added.
                LimpiarControles();
            }
        }
    }
}
