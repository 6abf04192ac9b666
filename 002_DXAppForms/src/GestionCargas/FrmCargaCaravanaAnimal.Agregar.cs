/*
 * Queues animal records entered one at a time on this form. Agregar first runs ValidaInicial. It
 * then copies the editor values into a VM_AltaMasiva row and skips the row if BuscarEnLista finds
 * the same identification already queued. Otherwise it passes the row to
 * RutinasCargas.ValidaAnimalCarga and appends it to _listalistaEntidades. LimpiarControles then
 * resets only the enabled editors, so the double-click handlers on the layout items work as locks
 * that keep a value for the next animal. The state shared across calls is the queued list, the
 * counter sec that numbers rows, and each editor's Enabled flag.
 */
using CDatos;
using CDatos.DataModel;
using Conexion;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionAnimales;
using DXApp.Razas;
using Negocio.Clases;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{    
    public partial class FrmCargaCaravanaAnimal : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Resets the entry editors after each add, clearing only those that are Enabled. A field
        /// disabled by double-clicking its layout item keeps its value, so the same lot, dates or
        /// breed composition can be reused for a run of animals. Lookup editors get both EditValue
        /// and Text cleared so that no stale display text is left behind.
        /// </summary>
        private void LimpiarControles()
        {
            if (teRP.Enabled) teRP.Text = null;
            if (teTrazabilidad.Enabled) teTrazabilidad.Text = null;
            if (sePartos.Enabled) sePartos.EditValue = null;
            if (teIdentificadorElectronico.Enabled) teIdentificadorElectronico.Text = null;
            if (swLUE_RazaN1.Enabled)
            {
                swLUE_RazaN1.EditValue = null;
                swLUE_RazaN1.Text = null;
            }
            if (swLUE_RazaN2.Enabled)
            {
                swLUE_RazaN2.EditValue = null;
                swLUE_RazaN2.Text = null;
            }
            if (swLUE_RazaN3.Enabled)
            {
                swLUE_RazaN3.EditValue = null;
                swLUE_RazaN3.Text = null;
            }
            if (swLUE_ProporciónRaza1.Enabled)
            {
                swLUE_ProporciónRaza1.Text = null;
                swLUE_ProporciónRaza1.EditValue = null;
            }
            if (swLUE_ProporciónRaza2.Enabled)
            {
                swLUE_ProporciónRaza2.Text = null;
                swLUE_ProporciónRaza2.EditValue = null;
            }
            if (swLUE_ProporciónRaza3.Enabled)
            {
                swLUE_ProporciónRaza3.Text = null;
                swLUE_ProporciónRaza3.EditValue = null;
            }
            if (deNacimiento.Enabled)
            {
                deNacimiento.Text = null;
                deNacimiento.EditValue = null;
            }
            if (sleLotes.Enabled)
            {
                sleLotes.EditValue = null;
                sleLotes.Text = null;
            }
            if (deIngreso.Enabled)
            {
                deIngreso.EditValue = null;
                deIngreso.Text = null;
            }
            if (sePeso.Enabled) sePeso.EditValue = null;
            if (sleOrigen.Enabled)
            {
                sleOrigen.EditValue = null;
                sleOrigen.Text = null;
                // Clearing the origin also hides the capitalization layout item, so the form
                // returns to the layout it has when no origin is chosen.
                lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            if (sleCapitalizacion.Enabled)
            {
                sleCapitalizacion.EditValue = null;
                sleCapitalizacion.Text = null;
            }
            if (sleOrigenBiologico.Enabled)
            {
                sleOrigenBiologico.EditValue = null;
                sleOrigenBiologico.Text = null;
            }
            if (teMadre.Enabled) teMadre.Text = null;
            if (tePadre.Enabled) tePadre.Text = null;
            if (meNotas.Enabled) meNotas.Text = null;

            // Focus goes back to the first identification editor, ready for the next animal.
            teRP.Focus();
        }

        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.Dispose(); // Forzar el cierre de ESTE tab
        }

        /// <summary>
        /// Enter in the notes moves focus to the load button, so keyboard entry can go on without
        /// the mouse.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                sbCargar.Focus();
            }
            // The numeric keypad '*' is consumed, so no asterisk is typed into the notes, and it
            // raises TeclaMasPresionada instead. The Handled check keeps the event from firing
            // twice if another handler has already taken the key.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        private void sbAgregar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Agregar();
        }

        /// <summary>
        /// Builds one queued row from the editors, but only when ValidaInicial passes. When
        /// validation fails, nothing is queued, sec is unchanged and the editors keep their values
        /// so the user can correct them.
        /// </summary>
        private void Agregar()
        {
            if (ValidaInicial())
            {
                VM_AltaMasiva entidad = new VM_AltaMasiva();

                // The three identification fields and the parent fields are trimmed, and an empty
                // result is stored as null rather than "". BuscarEnLista and the queued rows
                // therefore compare null for a missing value.
                entidad.RP = string.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();
                if (cheMacho.Checked) entidad.Sexo = "Macho";
                else if (cheHembra.Checked) entidad.Sexo = "Hembra";

                entidad.Trazabilidad = string.IsNullOrEmpty(teTrazabilidad.Text.Trim()) ? null : teTrazabilidad.Text.Trim();
                entidad.IdentificadorElectronico = string.IsNullOrEmpty(teIdentificadorElectronico.Text.Trim()) ? null : teIdentificadorElectronico.Text.Trim();
                entidad.Madre = string.IsNullOrEmpty(teMadre.Text.Trim()) ? null : teMadre.Text.Trim();
                entidad.Padre = string.IsNullOrEmpty(tePadre.Text.Trim()) ? null : tePadre.Text.Trim();
                // Orden is taken from sec before the increment. For example, with sec at 0 the row
                // gets Orden 1 and sec becomes 1, so rows are numbered from 1 in the order they
                // are added.
                entidad.Orden = sec + 1;
                entidad.Observaciones = meNotas.Text;
                sec++;

                if (deNacimiento.EditValue != null && deNacimiento.Text != "") entidad.FechaNacimiento = deNacimiento.DateTime.Date;
                else entidad.FechaNacimiento = DateTime.Parse("01/01/1950");

                // The entry date is chosen in this order: an explicit date from deIngreso, then
                // the birth date if cheIngreso is checked, then the fixed fallback date.
                if (deIngreso.EditValue != null && deIngreso.Text != "") entidad.FechaIngreso = deIngreso.DateTime.Date;
                else if (cheIngreso.Checked) entidad.FechaIngreso = entidad.FechaNacimiento;
                else entidad.FechaIngreso = DateTime.Parse("01/01/1950");

                // Each breed and proportion is stored twice: the display Text as the name and the
                // EditValue parsed to an int as the id. An empty lookup gives a null id. int.Parse
                // throws if an EditValue is not numeric.
                entidad.Raza1 = swLUE_RazaN1.Text;
                if (swLUE_RazaN1.EditValue != null && swLUE_RazaN1.EditValue.ToString() != "")
                {
                    entidad.Raza1Id = int.Parse(swLUE_RazaN1.EditValue.ToString());
                }
                else entidad.Raza1Id = null;
                entidad.Raza2 = swLUE_RazaN2.Text;
                if (swLUE_RazaN2.EditValue != null && swLUE_RazaN2.EditValue.ToString() != "") entidad.Raza2Id = int.Parse(swLUE_RazaN2.EditValue.ToString());
                else entidad.Raza2Id = null;
                entidad.Raza3 = swLUE_RazaN3.Text;
                if (swLUE_RazaN3.EditValue != null && swLUE_RazaN3.EditValue.ToString() != "") entidad.Raza3Id = int.Parse(swLUE_RazaN3.EditValue.ToString());
                else entidad.Raza3Id = null;
                entidad.PRaza1 = swLUE_ProporciónRaza1.Text;
                if (swLUE_ProporciónRaza1.EditValue != null && swLUE_ProporciónRaza1.EditValue.ToString() != "") entidad.PRaza1Id = int.Parse(swLUE_ProporciónRaza1.EditValue.ToString());
                else entidad.PRaza1Id = null;
                entidad.PRaza2 = swLUE_ProporciónRaza2.Text;
                if (swLUE_ProporciónRaza2.EditValue != null && swLUE_ProporciónRaza2.EditValue.ToString() != "") entidad.PRaza2Id = int.Parse(swLUE_ProporciónRaza2.EditValue.ToString());
                else entidad.PRaza2Id = null;
                entidad.PRaza3 = swLUE_ProporciónRaza3.Text;
                if (swLUE_ProporciónRaza3.EditValue != null && swLUE_ProporciónRaza3.EditValue.ToString() != "") entidad.PRaza3Id = int.Parse(swLUE_ProporciónRaza3.EditValue.ToString());
                else entidad.PRaza3Id = null;

                // Weight and historic births are assigned only when the editor shows something
                // other than empty or "0". A zero entry therefore leaves the property at its
                // default instead of storing 0.
                if (sePeso.EditValue != null && sePeso.Text != "" && sePeso.Text != "0") entidad.Peso = (double)sePeso.Value;

                if (sePartos.EditValue != null && sePartos.Text != "" && sePartos.Text != "0") entidad.PartosHistoricos = (int)sePartos.Value;

                if (sleOrigen.EditValue != null && sleOrigen.EditValue.ToString() != "")
                {
                    entidad.OrigenId = int.Parse(sleOrigen.EditValue.ToString());
                    // When the origin id is 2, the entry date is replaced by the birth date. This
                    // overrides any date taken from deIngreso or cheIngreso above.
                    if (entidad.OrigenId == 2) entidad.FechaIngreso = entidad.FechaNacimiento;
                }
                else entidad.OrigenId = null;
                entidad.Origen = sleOrigen.Text;

                if (sleOrigenBiologico.EditValue != null && sleOrigenBiologico.EditValue.ToString() != "")
                    entidad.OrigenBiologicoId = int.Parse(sleOrigenBiologico.EditValue.ToString());
                else entidad.OrigenBiologicoId = null;
                entidad.OrigenBiologico = sleOrigenBiologico.Text;

                if (sleCapitalizacion.EditValue != null && sleCapitalizacion.EditValue.ToString() != "")
                    entidad.CapitalizacionId = int.Parse(sleCapitalizacion.EditValue.ToString());
                else entidad.CapitalizacionId = null;
                entidad.Capitalizacion = sleCapitalizacion.Text;

                if (sleLotes.EditValue != null && sleLotes.EditValue.ToString() != "")
                    entidad.LoteId = int.Parse(sleLotes.EditValue.ToString());
                else entidad.LoteId = null;
                entidad.Lote = sleLotes.Text;

                // Every row added here starts with Estado 0 and OrigenCargaId 1, and EntidadOrigen
                // points back to the row itself.
                entidad.Estado = 0;
                entidad.EntidadOrigen = entidad;
                entidad.OrigenCargaId = 1;

                // A row whose identification is already queued is dropped without a message, but
                // the editors are still cleared below in both cases.
                if (!BuscarEnLista(entidad.RP, entidad.Trazabilidad, entidad.IdentificadorElectronico))
                {
                    // The row is checked against the current establishment before it is added, so
                    // every queued row has been through ValidaAnimalCarga.
                    RutinasCargas.ValidaAnimalCarga(entidad, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    _listalistaEntidades.Add(entidad);
                }
                LimpiarControles();
            }
        }

        /// <summary>
        /// Reports whether a queued row already has the same identification. Only one key is
        /// compared, chosen by priority: RP if it is non-empty, otherwise Trazabilidad, otherwise
        /// IdentificadorElectronico. For example, an animal with RP "" and a trazabilidad value is
        /// matched only on trazabilidad. With every key empty, nothing matches and the result is
        /// false.
        /// </summary>
        private bool BuscarEnLista(string rp, string trazabilidad, string identificador)
        {

            bool retorno = false;

            // The loop does not stop at the first match; it scans the whole list and returns true
            // if any row matched.
            foreach (VM_AltaMasiva entidad in _listalistaEntidades)
            {
                if (rp != "" && rp != null)
                {
                    if (rp == entidad.RP)
                    {
                        retorno = true;
                    }
                }
                else if (trazabilidad != "" && trazabilidad != null)
                {
                    if (trazabilidad == entidad.Trazabilidad)
                    {
                        retorno = true;
                    }
                }
                else if (identificador != "" && identificador != null)
                {
                    if (identificador == entidad.IdentificadorElectronico)
                    {
                        retorno = true;
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Runs every check without returning early, so all failing editors get their error icon at
        /// once, and returns false if any check failed. Errors on the main editors are cleared
        /// first so that marks from the previous attempt do not linger.
        /// </summary>
        private bool ValidaInicial()
        {

            bool res = true;
            dxErrorProvider.SetError(teRP, "");
            dxErrorProvider.SetError(sePeso, "");
            dxErrorProvider.SetError(sleLotes, "");
            dxErrorProvider.SetError(deNacimiento, "");
            dxErrorProvider.SetError(deIngreso, "");
            dxErrorProvider.SetError(teIdentificadorElectronico, "");
            dxErrorProvider.SetError(teTrazabilidad, "");
            dxErrorProvider.SetError(cheMacho, "");

            Raza r1 = null;
            Raza r2 = null;
            Raza r3 = null;
            VM_ProporciónDeRaza pr1 = null;
            VM_ProporciónDeRaza pr2 = null;
            VM_ProporciónDeRaza pr3 = null;

            // Exactly one of the two sex checkboxes has to be checked for Agregar to set Sexo;
            // with neither checked, the error is shown on the male checkbox.
            if (!cheMacho.Checked && !cheHembra.Checked)
            {
                dxErrorProvider.SetError(cheMacho, "Debe ingresar sexo del animal.");
                res = false;
            }
            if (sePartos.Value < 0)
            {
                dxErrorProvider.SetError(sePartos, "El valor mínimo partos historicos es 0");
                res = false;
            }
            // At least one of RP, trazabilidad or electronic identifier must be non-blank after
            // trimming; the error is attached to the RP editor.
            if (string.IsNullOrEmpty(teRP.Text.Trim()) && string.IsNullOrEmpty(teTrazabilidad.Text.Trim()) && string.IsNullOrEmpty(teIdentificadorElectronico.Text.Trim()))
            {
                dxErrorProvider.SetError(teRP, "Debe Ingresar una Identificación (Caravana, Trazabilidad o Identificador Electrónico) para el animal.");
                res = false;
            }
            if (teIdentificadorElectronico.Text != null)
            {
                // The electronic identifier and the trazabilidad are checked against stored
                // animals through NAnimal with -1 as the second argument. This catches clashes
                // with the database, while BuscarEnLista only catches clashes within the current
                // queue.
                if (NAnimal.ColisionIdentificadorElectronico(teIdentificadorElectronico.Text, -1))
                {
                    res = false;
                    dxErrorProvider.SetError(teIdentificadorElectronico, "El Identificador Electrónico existe en la base.");
                }
            }
            if (teTrazabilidad.Text != null)
            {
                if (NAnimal.ColisionTrazabilidad(teTrazabilidad.Text, -1))
                {
                    res = false;
                    dxErrorProvider.SetError(teTrazabilidad, "La Trazabilidad existe en la base.");
                }
            }
            if (deNacimiento.EditValue == null || deNacimiento.Text == "")
            {
                dxErrorProvider.SetError(deNacimiento, "Debe ingresar fecha de nacimiento.");
                res = false;
            }
            // The birth date is also checked by Validaciones.ValidarFecha, whose error message
            // says it cannot be later than today.
            if (!Validaciones.ValidarFecha(deNacimiento.DateTime))
            {
                dxErrorProvider.SetError(deNacimiento, "La fecha de nacimiento no puede ser superior a hoy.");
                res = false;
            }
            // The entry date is optional. When it is given, it is checked against the birth date
            // and against today.
            if (deIngreso.EditValue != null && deIngreso.Text != "")
            {
                if (!Validaciones.ValidarFechaNacimiento(deNacimiento.DateTime, deIngreso.DateTime))
                {
                    dxErrorProvider.SetError(deIngreso, "La fecha de ingreso no puede ser anterior al nacimiento.");
                    res = false;
                }
                if (!Validaciones.ValidarFecha(deIngreso.DateTime))
                {
                    dxErrorProvider.SetError(deIngreso, "La fecha de ingreso no puede ser superior a hoy.");
                    res = false;
                }
            }
            // The selected breed and proportion ids are resolved against the loaded lists for each
            // level. An id that is not in the list leaves the variable null, and such an entry is
            // then treated as no selection by the composition checks.
            if (swLUE_RazaN1.EditValue != null && swLUE_RazaN1.EditValue.ToString() != "") r1 = listaRazasN1.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN1.EditValue.ToString()));
            if (swLUE_RazaN2.EditValue != null && swLUE_RazaN2.EditValue.ToString() != "") r2 = listaRazasN2.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN2.EditValue.ToString()));
            if (swLUE_RazaN3.EditValue != null && swLUE_RazaN3.EditValue.ToString() != "") r3 = listaRazasN3.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN3.EditValue.ToString()));
            if (swLUE_ProporciónRaza1.EditValue != null && swLUE_ProporciónRaza1.EditValue.ToString() != "") pr1 = proporcionesDeRazaN1.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()));
            if (swLUE_ProporciónRaza2.EditValue != null && swLUE_ProporciónRaza2.EditValue.ToString() != "") pr2 = proporcionesDeRazaN2.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza2.EditValue.ToString()));
            if (swLUE_ProporciónRaza3.EditValue != null && swLUE_ProporciónRaza3.EditValue.ToString() != "") pr3 = proporcionesDeRazaN3.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza3.EditValue.ToString()));
            // The breed composition is checked by how many levels are filled, in order. With only
            // the first breed, a chosen proportion must have Id 16. With two or three breeds, the
            // breeds must differ and every level's proportion is required, with Ids that add up to
            // 16. Combinations that skip a level, such as breed 1 and breed 3 without breed 2,
            // match none of the branches and get no composition check.
            if (r1 != null && r2 == null && r3 == null)
            {
                if (pr1 != null)
                {
                    if (pr1.Id != 16)
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, "la proporciones de razas con solo 1 raza debe ser 16/16");
                        res = false;
                    }
                    else
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, "");
                    }
                }
            }
            else if (r1 != null && r2 != null && r3 == null)
            {
                if (r1.RazaId == r2.RazaId)
                {
                    dxErrorProvider.SetError(swLUE_RazaN2, "Las razas de la composición deben ser distintas");
                    res = false;
                }
                else
                {
                    dxErrorProvider.SetError(swLUE_RazaN2, "");
                }
                if (pr1 != null && pr2 != null)
                {
                    // For example, proportions with Ids 8 and 8 add up to 16 and pass. Ids 8 and 4
                    // add up to 12, so both proportion editors are flagged.
                    if (pr1.Id + pr2.Id != 16)
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, "La suma de proporciones debe dar 16/16");
                        dxErrorProvider.SetError(swLUE_ProporciónRaza2, "La suma de proporciones debe dar 16/16");
                        res = false;
                    }
                    else
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, "");
                        dxErrorProvider.SetError(swLUE_ProporciónRaza2, "");
                    }
                }
                else
                {
                    dxErrorProvider.SetError(swLUE_ProporciónRaza1, "La suma de proporciones debe dar 16/16");
                    dxErrorProvider.SetError(swLUE_ProporciónRaza2, "La suma de proporciones debe dar 16/16");
                    res = false;
                }
            }
            else if (r1 != null && r2 != null && r3 != null)
            {
                // With three breeds, any repeated pair flags all three breed editors. The
                // proportion sum is only checked when the three breeds are distinct.
                if (r1.RazaId == r2.RazaId || r1.RazaId == r3.RazaId || r2.RazaId == r3.RazaId)
                {
                    dxErrorProvider.SetError(swLUE_RazaN1, "Las razas de la composición deben ser distintas");
                    dxErrorProvider.SetError(swLUE_RazaN2, "Las razas de la composición deben ser distintas");
                    dxErrorProvider.SetError(swLUE_RazaN3, "Las razas de la composición deben ser distintas");
                    res = false;
                }
                else
                {
                    dxErrorProvider.SetError(swLUE_RazaN1, "");
                    dxErrorProvider.SetError(swLUE_RazaN2, "");
                    dxErrorProvider.SetError(swLUE_RazaN3, "");
                    if (pr1 != null && pr2 != null && pr3 != null)
                    {
                        if (pr1.Id + pr2.Id + pr3.Id != 16)
                        {
                            dxErrorProvider.SetError(swLUE_ProporciónRaza1, "La suma de proporciones debe dar 16/16");
                            dxErrorProvider.SetError(swLUE_ProporciónRaza2, "La suma de proporciones debe dar 16/16");
                            dxErrorProvider.SetError(swLUE_ProporciónRaza3, "La suma de proporciones debe dar 16/16");
                            res = false;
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
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, "La suma de proporciones debe dar 16/16");
                        dxErrorProvider.SetError(swLUE_ProporciónRaza2, "La suma de proporciones debe dar 16/16");
                        dxErrorProvider.SetError(swLUE_ProporciónRaza3, "La suma de proporciones debe dar 16/16");
                        res = false;
                    }
                }
            }

            return res;

        }

        /// <summary>
        /// Double-clicking a layout item toggles its editor's Enabled flag. A disabled editor is
        /// skipped by LimpiarControles, so its value is kept for the following animals.
        /// </summary>
        private void lciLoteo_DoubleClick(object sender, EventArgs e)
        {
            if (sleLotes.Enabled) sleLotes.Enabled = false;
            else sleLotes.Enabled = true;
        }

        /// <summary>
        /// The birth date can be locked only when it has a value; otherwise an error from the
        /// form's resources is shown. Locking it also disables cheIngreso.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deNacimiento.EditValue != null)
            {
                if (deNacimiento.Enabled) { deNacimiento.Enabled = false; cheIngreso.Enabled = false; }
                else { deNacimiento.Enabled = true; cheIngreso.Enabled = true; }
            }
            else dxErrorProvider.SetError(deNacimiento, resxOwn.GetString("RequeridoNacimiento"));
        }

        /// <summary>
        /// The three identification toggles share one rule: if all three editors are already
        /// disabled, the clicked one is re-enabled and marked with an error instead of being
        /// toggled. Otherwise the clicked editor simply toggles, which can disable the last enabled
        /// one.
        /// </summary>
        private void lciRP_DoubleClick(object sender, EventArgs e)
        {
            if (!teRP.Enabled && !teTrazabilidad.Enabled && !teIdentificadorElectronico.Enabled)
            {
                dxErrorProvider.SetError(teRP, "Debe tener algun dato de Identificación habilitado");
                teRP.Enabled = true;
            }
            else
            {
                if (teRP.Enabled) teRP.Enabled = false;
                else teRP.Enabled = true;
            }
        }

        private void lciTrazabilidad_DoubleClick(object sender, EventArgs e)
        {
            if (!teRP.Enabled && !teTrazabilidad.Enabled && !teIdentificadorElectronico.Enabled)
            {
                dxErrorProvider.SetError(teTrazabilidad, "Debe tener algun dato de Identificación habilitado");
                teTrazabilidad.Enabled = true;
            }
            else
            {
                if (teTrazabilidad.Enabled) teTrazabilidad.Enabled = false;
                else teTrazabilidad.Enabled = true;
            }
        }

        private void lciIdentificador_DoubleClick(object sender, EventArgs e)
        {
            if (!teRP.Enabled && !teTrazabilidad.Enabled && !teIdentificadorElectronico.Enabled)
            {
                dxErrorProvider.SetError(teIdentificadorElectronico, "Debe tener algun dato de Identificación habilitado");
                teIdentificadorElectronico.Enabled = true;
            }
            else
            {
                if (teIdentificadorElectronico.Enabled) teIdentificadorElectronico.Enabled = false;
                else teIdentificadorElectronico.Enabled = true;
            }
        }

        private void lciIngreso_DoubleClick(object sender, EventArgs e)
        {
            if (deIngreso.Enabled) deIngreso.Enabled = false;
            else deIngreso.Enabled = true;
        }

        private void lciPeso_DoubleClick(object sender, EventArgs e)
        {
            if (sePeso.Enabled) sePeso.Enabled = false;
            else sePeso.Enabled = true;
        }

        private void lciOrigenBiologico_DoubleClick(object sender, EventArgs e)
        {
            if (sleOrigenBiologico.Enabled) sleOrigenBiologico.Enabled = false;
            else sleOrigenBiologico.Enabled = true;
        }

        private void lciPartosHistoricos_DoubleClick(object sender, EventArgs e)
        {
            if (sePartos.Enabled) sePartos.Enabled = false;
            else sePartos.Enabled = true;
        }

        /// <summary>
        /// The three breeds and their proportions are locked and unlocked together, keyed on the
        /// first breed's state, so the composition checked in ValidaInicial is never partly cleared
        /// by LimpiarControles.
        /// </summary>
        private void lciRazaN1_DoubleClick(object sender, EventArgs e)
        {
            if (swLUE_RazaN1.Enabled)
            {
                swLUE_RazaN1.Enabled = false;
                swLUE_RazaN2.Enabled = false;
                swLUE_RazaN3.Enabled = false;
                swLUE_ProporciónRaza1.Enabled = false;
                swLUE_ProporciónRaza2.Enabled = false;
                swLUE_ProporciónRaza3.Enabled = false;
            }
            else
            {
                swLUE_RazaN1.Enabled = true;
                swLUE_RazaN2.Enabled = true;
                swLUE_RazaN3.Enabled = true;
                swLUE_ProporciónRaza1.Enabled = true;
                swLUE_ProporciónRaza2.Enabled = true;
                swLUE_ProporciónRaza3.Enabled = true;
            }
        }

        /// <summary>
        /// Toggling the origin lock does not affect the capitalization editor, which has its own
        /// Enabled flag in LimpiarControles.
        /// </summary>
        private void lciOrigen_DoubleClick(object sender, EventArgs e)
        {
            if (sleOrigen.Enabled) sleOrigen.Enabled = false;
            else sleOrigen.Enabled = true;
        }
    }
}
