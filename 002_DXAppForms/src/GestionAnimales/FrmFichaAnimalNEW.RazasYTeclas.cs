/*
 * Resets, locks and unlocks the animal form's editors, and keeps three cascading breed selections
 * and their proportions consistent. Proportions are counted in sixteenths.
 * InicializarProporcionesDeRaza builds the 1-to-16 choices. GestorDeEstadosDeRaza runs from each
 * breed editor's EditValueChanged handler, opens the next level once the previous one has a breed,
 * and fills the last proportion with the remainder up to 16. LimpiarControles empties every field
 * and then calls EstablecerControlesEnSoloLectura(false) so a new record can be typed. The
 * remaining handlers clear lookups on Delete, move focus on Enter, expand partly typed dates, show
 * or hide the capitalization and entry-date rows, and refresh the external-owner list after the
 * owner editor closes.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DXApp.Forms.GestionPropietariosExternos;
using DXApp.Razas;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmFichaAnimalNEW : TabForm
    {
        /// <summary>
        /// Returns the form to a blank, editable state: drops entidadPrincipal, empties the
        /// genealogy and technical-sheet user controls, and restores defaults such as origin 2 and
        /// a hidden capitalization row.
        /// </summary>
        private void LimpiarControles()
        {
            pictureBox1.Image = null;
            teRP.Text = "";
            teMadreX.Text = "";
            tePadreX.Text = "";
            teIdentificadorElectronico.Text = "";
            teTrazabilidad.Text = "";
            // Both EditValue and Text are cleared on the lookups so no stale display text stays
            // behind a null value; while the breed handlers are attached, each of these
            // assignments reruns GestorDeEstadosDeRaza.
            swLUE_RazaN1.EditValue = null;
            swLUE_RazaN1.Text = "";
            swLUE_RazaN2.EditValue = null;
            swLUE_RazaN2.Text = "";
            swLUE_RazaN3.EditValue = null;
            swLUE_RazaN3.Text = "";
            swLUE_ProporciónRaza1.EditValue = null;
            swLUE_ProporciónRaza1.Text = null;
            swLUE_ProporciónRaza2.EditValue = null;
            swLUE_ProporciónRaza2.Text = null;
            swLUE_ProporciónRaza3.EditValue = null;
            swLUE_ProporciónRaza3.Text = null;
            slEdad.Text = "";
            deNacimiento.Text = "";
            deNacimiento.EditValue = null;
            slePadre.EditValue = null;
            slePadre.Text = "";
            sleMadre.EditValue = null;
            sleMadre.Text = "";
            entidadPrincipal = null;
            deIngreso.EditValue = null;
            deIngreso.Text = "";
            // The label is rebuilt with today's date formatted as dd/MM/yyyy.
            sliActualizacion.Text = "F.Ult. Actualización (" + DateTime.Now.ToString("dd/MM/yyyy") + ")";
            sePeso.EditValue = null;
            ucGenealogia.Animal = null;
            ucFichaTecnicaAnimalNEW.Hembra = null;
            ucFichaTecnicaAnimalNEW.Limpiar();
            // The origin defaults to 2. Only the value 3 shows the capitalization row in
            // sleOrigen_EditValueChanged, and the row is also hidden explicitly on the next line.
            sleOrigen.EditValue = 2;
            lciCapitalizacion.Visibility = LayoutVisibility.Never;
            sleCapitalizacion.EditValue = null;
            sleCapitalizacion.Text = "";
            sleOrigenBiologico.EditValue = null;
            sleOrigenBiologico.Text = "";
            rbMacho.Checked = false;
            rbHembra.Checked = false;
            meNotas.Text = "";
            sePartosHistoricos.EditValue = null;

            // Unlocking comes after clearing so that teRP is already editable when the focus check
            // below runs.
            EstablecerControlesEnSoloLectura(false);

            if (!teRP.ReadOnly)
            {
                teRP.Focus();
            }
        }
        /// <summary>
        /// Applies one read-only flag to the editable fields; the sex radio buttons take the
        /// inverse through Enabled instead.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            // An exception from any setter is swallowed, so the setters after the one that threw
            // keep their previous state.
            try
            {
                teRP.ReadOnly = value;
                rbMacho.Enabled = !value;
                rbHembra.Enabled = !value;
                teTrazabilidad.ReadOnly = value;
                teMadreX.ReadOnly = value;
                tePadreX.ReadOnly = value;
                teIdentificadorElectronico.ReadOnly = value;
                sePeso.ReadOnly = value;
                sePartosHistoricos.ReadOnly = value;
                deNacimiento.ReadOnly = value;
                sleMadre.ReadOnly = value;
                slePadre.ReadOnly = value;
                swLUE_RazaN1.ReadOnly = value;
                // The second and third breed and proportion editors follow the flag only in
                // Verbo.Consultar; in any other verb their ReadOnly is left as it was, and their
                // availability comes from the layout items that GestorDeEstadosDeRaza enables.
                if (VerboActualDelFormulario == Verbo.Consultar)
                {
                    swLUE_RazaN2.ReadOnly = value;
                    swLUE_RazaN3.ReadOnly = value;
                    swLUE_ProporciónRaza2.ReadOnly = value;
                    swLUE_ProporciónRaza3.ReadOnly = value;
                }
                swLUE_ProporciónRaza1.ReadOnly = value;

                sleCapitalizacion.ReadOnly = value;
                sleOrigen.ReadOnly = value;
                sleOrigenBiologico.ReadOnly = value;
                meNotas.ReadOnly = value;
                cheIngreso.ReadOnly = value;
                deIngreso.ReadOnly = value;
                sePartosHistoricos.ReadOnly = value;
            }
            catch (Exception)
            {
            }

        }
        /// <summary>
        /// Reads the three breed and proportion selections, then sets which layout rows are enabled
        /// and the default proportions in sixteenths. Only four combinations are handled: none, N1
        /// only, N1 with N2, and all three. Any other mix, e.g. N2 without N1, changes nothing
        /// apart from the handler rewiring.
        /// </summary>
        private void GestorDeEstadosDeRaza()
        {
            CDatos.DataModel.Raza razaSeleccionadaN1 = null;
            CDatos.DataModel.Raza razaSeleccionadaN2 = null;
            CDatos.DataModel.Raza razaSeleccionadaN3 = null;

            VM_ProporciónDeRaza proporcionSeleccionadaN1 = null;
            VM_ProporciónDeRaza proporcionSeleccionadaN2 = null;
            VM_ProporciónDeRaza proporcionSeleccionadaN3 = null;

            // An editor counts as selected only when its value is non-empty and matches an id in
            // its list, so the -1 placeholder written below finds no match unless a list entry has
            // that id. int.Parse throws if the value is not numeric text.
            if (swLUE_RazaN1.EditValue != null && swLUE_RazaN1.EditValue.ToString() != "")
                razaSeleccionadaN1 = listaRazasN1.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN1.EditValue.ToString()));

            if (swLUE_RazaN2.EditValue != null && swLUE_RazaN2.EditValue.ToString() != "")
                razaSeleccionadaN2 = listaRazasN2.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN2.EditValue.ToString()));

            if (swLUE_RazaN3.EditValue != null && swLUE_RazaN3.EditValue.ToString() != "")
                razaSeleccionadaN3 = listaRazasN2.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN3.EditValue.ToString()));

            if (swLUE_ProporciónRaza1.EditValue != null && swLUE_ProporciónRaza1.EditValue.ToString() != "")
                proporcionSeleccionadaN1 = proporcionesDeRazaN1.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()));

            if (swLUE_ProporciónRaza2.EditValue != null && swLUE_ProporciónRaza2.EditValue.ToString() != "")
                proporcionSeleccionadaN2 = proporcionesDeRazaN2.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza2.EditValue.ToString()));

            if (swLUE_ProporciónRaza3.EditValue != null && swLUE_ProporciónRaza3.EditValue.ToString() != "")
                proporcionSeleccionadaN3 = proporcionesDeRazaN3.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza3.EditValue.ToString()));

            // The breed handlers are detached while the editors are rewritten, because assigning
            // EditValue raises EditValueChanged and would call this method again recursively; they
            // are reattached at the end.
            swLUE_RazaN1.EditValueChanged -= new EventHandler(swLUE_RazaN1_EditValueChanged);
            swLUE_RazaN2.EditValueChanged -= new EventHandler(swLUE_RazaN2_EditValueChanged);
            swLUE_RazaN3.EditValueChanged -= new EventHandler(swLUE_RazaN3_EditValueChanged);

            // Nothing chosen: only the first breed row is open, and every editor gets the -1
            // placeholder.
            if (razaSeleccionadaN1 == null &&
                razaSeleccionadaN2 == null &&
                razaSeleccionadaN3 == null)
            {
                swLUE_RazaN1.EditValue = -1;
                lciRazaN1.Enabled = true;
                swLUE_ProporciónRaza1.EditValue = -1;
                lciProporciónRaza1.Enabled = false;
                swLUE_RazaN2.EditValue = -1;
                lciRazaN2.Enabled = false;
                swLUE_ProporciónRaza2.EditValue = -1;
                lciProporciónRaza2.Enabled = false;
                swLUE_RazaN3.EditValue = -1;
                lciRazaN3.Enabled = false;
                swLUE_ProporciónRaza3.EditValue = -1;
                lciProporciónRaza3.Enabled = false;
            }
            else if (razaSeleccionadaN1 != null &&
                     razaSeleccionadaN2 == null &&
                     razaSeleccionadaN3 == null)
            {
                // Only N1 chosen: its proportion is set to 16, the whole animal, and the second
                // breed row opens with an empty proportion.
                lciRazaN1.Enabled = true;
                swLUE_ProporciónRaza1.EditValue = 16;
                lciProporciónRaza1.Enabled = true;
                swLUE_RazaN2.EditValue = -1;
                lciRazaN2.Enabled = true;
                swLUE_ProporciónRaza2.EditValue = -1;
                lciProporciónRaza2.Enabled = false;
                swLUE_RazaN3.EditValue = -1;
                lciRazaN3.Enabled = false;
                swLUE_ProporciónRaza3.EditValue = -1;
                lciProporciónRaza3.Enabled = false;
            }
            else if (razaSeleccionadaN1 != null &&
                     razaSeleccionadaN2 != null &&
                     razaSeleccionadaN3 == null)
            {
                lciRazaN1.Enabled = true;
                lciProporciónRaza1.Enabled = true;
                lciRazaN2.Enabled = true;
                // The second proportion is the remainder to 16; for example, N1 at 10 gives N2 =
                // 6. N1 is still 16 right after the previous step, and a remainder of 0 is
                // replaced by 1. A null proportion converts to 0, which gives 16.
                if (Convert.ToInt32(swLUE_ProporciónRaza1.EditValue) != 16)
                {
                    swLUE_ProporciónRaza2.EditValue = 16 - Convert.ToInt32(swLUE_ProporciónRaza1.EditValue);
                }
                else
                {
                    swLUE_ProporciónRaza2.EditValue = 1;
                }
                lciProporciónRaza2.Enabled = true;
                swLUE_RazaN3.EditValue = -1;
                lciRazaN3.Enabled = true;
                swLUE_ProporciónRaza3.EditValue = -1;
                lciProporciónRaza3.Enabled = false;
            }
            else if (razaSeleccionadaN1 != null &&
                     razaSeleccionadaN2 != null &&
                     razaSeleccionadaN3 != null)
            {
                lciRazaN1.Enabled = true;
                lciProporciónRaza1.Enabled = true;
                lciRazaN2.Enabled = true;
                lciProporciónRaza2.Enabled = true;
                lciRazaN3.Enabled = true;
                // Same remainder rule one level down: 10 + 4 gives N3 = 16 - 14 = 2, and a sum of
                // exactly 16 yields 1.
                if (Convert.ToInt32(swLUE_ProporciónRaza1.EditValue) + Convert.ToInt32(swLUE_ProporciónRaza2.EditValue) != 16)
                {
                    swLUE_ProporciónRaza3.EditValue = 16 - (Convert.ToInt32(swLUE_ProporciónRaza1.EditValue) + Convert.ToInt32(swLUE_ProporciónRaza2.EditValue));
                }
                else
                {
                    swLUE_ProporciónRaza3.EditValue = 1;
                }
                lciProporciónRaza3.Enabled = true;
            }

            // Because -= runs before +=, repeated calls leave each breed editor with a single
            // subscription to its handler.
            swLUE_RazaN1.EditValueChanged += new EventHandler(swLUE_RazaN1_EditValueChanged);
            swLUE_RazaN2.EditValueChanged += new EventHandler(swLUE_RazaN2_EditValueChanged);
            swLUE_RazaN3.EditValueChanged += new EventHandler(swLUE_RazaN3_EditValueChanged);
        }
        /// <summary>
        /// All three breed editors share one recalculation, so a change at any level re-evaluates
        /// the whole cascade.
        /// </summary>
        private void swLUE_RazaN1_EditValueChanged(object sender, EventArgs e)
        {
            GestorDeEstadosDeRaza();
        }
        private void swLUE_RazaN2_EditValueChanged(object sender, EventArgs e)
        {
            GestorDeEstadosDeRaza();
        }
        private void swLUE_RazaN3_EditValueChanged(object sender, EventArgs e)
        {
            GestorDeEstadosDeRaza();
        }
        /// <summary>
        /// Builds the sixteen proportion choices. Each Id is the numerator out of 16, which
        /// GestorDeEstadosDeRaza's 16-minus arithmetic relies on, and the description is formatted
        /// from the same number.
        /// </summary>
        private List<VM_ProporciónDeRaza> InicializarProporcionesDeRaza()
        {
            var proporciones = new List<VM_ProporciónDeRaza>();
            for (int i = 1; i <= 16; i++)
            {
                var vmProporcionDeRaza = new VM_ProporciónDeRaza();
                vmProporcionDeRaza.Id = i;
                vmProporcionDeRaza.Descripción = string.Format("es-AR:{0} / 16", i);
                proporciones.Add(vmProporcionDeRaza);
            }
            return proporciones;
        }
        /// <summary>
        /// Brings an already open external-owner form to the front. Otherwise it opens one modally
        /// in create mode and then reloads the owner list for the capitalization lookup.
        /// </summary>
        private void MasPropietario()
        {
            // Buscar el formulario en las ventanas hijas
            System.Windows.Forms.Form formulario = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDPropietarioExterno);

            // Verifico si el formulario ya existe
            if (formulario != null)
            {
                // toco el Formulario
                formulario.BringToFront();
            }
            else
            {
                var frmCRUDPropietarioExterno = new FrmCRUDPropietarioExterno();
                // pe is passed by ref to PrepararFormulario; its value afterwards is not read
                // here.
                PropietarioExterno pe = null;
                frmCRUDPropietarioExterno.PrepararFormulario(FrmCRUDPropietarioExterno.Verbo.Crear, ref pe, null);
                // ShowDialog blocks until the dialog closes, so the reload below sees whatever was
                // saved there.
                frmCRUDPropietarioExterno.ShowDialog();

                using (var db = ConexionActual.CrearDbContext())
                {
                    // With proxy creation off, EF returns plain entities that stay usable after
                    // the context is disposed at the end of the using block.
                    db.Configuration.ProxyCreationEnabled = false;
                    // Only active owners are cached, replacing the previous list in
                    // RepositorioParametros.
                    RepositorioParametros.PropietariosExternos =
                        db.PropietariosExternos.Where(x => x.Activo == true).ToList();
                }

                // A new BindingSource over a fresh list copy rebinds the capitalization lookup so
                // it shows the reloaded owners.
                listaPropietariosExternos = RepositorioParametros.PropietariosExternos.ToList();
                var propietariosBindingSource = new BindingSource
                {
                    DataSource = listaPropietariosExternos
                };
                sleCapitalizacion.Properties.DataSource = propietariosBindingSource;
            }
        }
        /// <summary>
        /// Delete clears the lookup: the popup is closed first and EditValue is then set to null,
        /// so the editor ends empty. The KeyUp handlers below repeat this pattern for the other
        /// lookups.
        /// </summary>
        private void sleOrigenBiologico_KeyUp(object sender, KeyEventArgs e)
        {
            var obj = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                obj.ClosePopup();
                obj.EditValue = null;
            }
        }
        /// <summary>
        /// Clearing a breed this way raises EditValueChanged, which recalculates the cascade while
        /// the handler is attached.
        /// </summary>
        private void swLUE_RazaN1_KeyUp(object sender, KeyEventArgs e)
        {
            var obj = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                obj.ClosePopup();
                obj.EditValue = null;
            }
        }
        private void swLUE_RazaN2_KeyUp(object sender, KeyEventArgs e)
        {
            var obj = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                obj.ClosePopup();
                obj.EditValue = null;
            }
        }
        private void sleCapitalizacion_KeyUp(object sender, KeyEventArgs e)
        {
            var obj = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                obj.ClosePopup();
                obj.EditValue = null;
            }
        }
        private void sleEstadoReproductivo_KeyUp(object sender, KeyEventArgs e)
        {
            var obj = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                obj.ClosePopup();
                obj.EditValue = null;
            }
        }

        private void swLUE_RazaN3_KeyUp(object sender, KeyEventArgs e)
        {
            var obj = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                obj.ClosePopup();
                obj.EditValue = null;
            }
        }
        /// <summary>
        /// Clearing a proportion does not rerun GestorDeEstadosDeRaza; the next breed change reads
        /// the null as 0 in the remainder arithmetic.
        /// </summary>
        private void swLUE_ProporciónRaza1_KeyUp(object sender, KeyEventArgs e)
        {
            var obj = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                obj.ClosePopup();
                obj.EditValue = null;
            }
        }
        private void swLUE_ProporciónRaza2_KeyUp(object sender, KeyEventArgs e)
        {
            var obj = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                obj.ClosePopup();
                obj.EditValue = null;
            }
        }
        private void swLUE_ProporciónRaza3_KeyUp(object sender, KeyEventArgs e)
        {
            var obj = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                obj.ClosePopup();
                obj.EditValue = null;
            }
        }
        private void sleOrigen_KeyUp(object sender, KeyEventArgs e)
        {
            var obj = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                obj.ClosePopup();
                obj.EditValue = null;
            }
        }
        private void sleLotes_KeyUp(object sender, KeyEventArgs e)
        {
            var obj = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                obj.ClosePopup();
                obj.EditValue = null;
            }
        }
        /// <summary>
        /// Has no body, so keys in the animal-type lookup get no clearing behaviour here.
        /// </summary>
        private void sleTipoAnimal_KeyUp(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Unlike the other lookups, every key is marked handled here, not only Delete.
        /// </summary>
        private void sleMadre_KeyUp(object sender, KeyEventArgs e)
        {
            var obj = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                obj.ClosePopup();
                obj.EditValue = null;
            }
            e.Handled = true;
        }
        private void slePadre_KeyUp(object sender, KeyEventArgs e)
        {
            var obj = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                obj.ClosePopup();
                obj.EditValue = null;
            }
            e.Handled = true;
        }
        /// <summary>
        /// Enter moves focus back to the RP field.
        /// </summary>
        private void cboSexo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                teRP.Focus();
            }
        }
        /// <summary>
        /// Expands partly typed dates once the editor holds a parsed DateTime. Two characters, such
        /// as a day "05", are rewritten as dd/MM from the parsed date. Five characters, such as
        /// "05/03", become dd/MM/yyyy with the year that the parse supplied.
        /// </summary>
        private void deFechaNacimiento_EditValueChanged(object sender, EventArgs e)
        {
            var de = sender as DateEdit;
            if (de != null && de.EditValue is DateTime)
            {
                var fechaNacimiento = (DateTime)de.EditValue;
                if (de.Text.Length == 2)
                {
                    de.Text = fechaNacimiento.ToString("dd/MM");
                }
                else if (de.Text.Length == 5)
                {
                    de.Text = fechaNacimiento.ToString("dd/MM/yyyy");
                }
            }
        }
        /// <summary>
        /// Has no body; entry-date behaviour lives in deIngreso_EditValueChanged and
        /// cheIngreso_EditValueChanged.
        /// </summary>
        private void deFechaIngreso_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Mirrors cheIngreso first: checked hides and clears the entry date, and unchecked shows
        /// and focuses it. It then applies the same partial-date expansion as
        /// deFechaNacimiento_EditValueChanged.
        /// </summary>
        private void deIngreso_EditValueChanged(object sender, EventArgs e)
        {
            if (cheIngreso.Checked)
            {
                lciIngreso.Visibility = LayoutVisibility.Never;
                deIngreso.EditValue = null;
            }
            else
            {
                lciIngreso.Visibility = LayoutVisibility.Always;
                deIngreso.Focus();
            }

            // When cheIngreso is checked, the EditValue was just set to null, so with deIngreso as
            // sender the expansion is skipped.
            var de = sender as DateEdit;
            if (de != null && de.EditValue is DateTime)
            {
                var fechaIngreso = (DateTime)de.EditValue;
                if (de.Text.Length == 2)
                {
                    de.Text = fechaIngreso.ToString("dd/MM");
                }
                else if (de.Text.Length == 5)
                {
                    de.Text = fechaIngreso.ToString("dd/MM/yyyy");
                }
            }
        }
        /// <summary>
        /// Origin 3 shows the capitalization row. Any other value hides it and clears the owner,
        /// and a null or empty origin leaves the row as it is; int.Parse throws on non-numeric
        /// text.
        /// </summary>
        private void sleOrigen_EditValueChanged(object sender, EventArgs e)
        {
            if (sleOrigen.EditValue != null && sleOrigen.EditValue.ToString() != "")
            {
                if (int.Parse(sleOrigen.EditValue.ToString()) == 3)
                {
                    lciCapitalizacion.Visibility = LayoutVisibility.Always;
                    // Focus moves to the owner lookup only when it can be edited.
                    if (!sleCapitalizacion.ReadOnly && sleCapitalizacion.Enabled) sleCapitalizacion.Focus();
                }
                else
                {
                    lciCapitalizacion.Visibility = LayoutVisibility.Never;
                    sleCapitalizacion.EditValue = null;
                    sleCapitalizacion.Text = "";
                }
            }
        }
        /// <summary>
        /// Checked hides the entry-date row and clears both value and text; unchecked shows the row
        /// and focuses the date for input.
        /// </summary>
        private void cheIngreso_EditValueChanged(object sender, EventArgs e)
        {
            if (cheIngreso.Checked)
            {
                lciIngreso.Visibility = LayoutVisibility.Never;
                deIngreso.EditValue = null;
                deIngreso.Text = "";
            }
            else
            {
                lciIngreso.Visibility = LayoutVisibility.Always;
                deIngreso.Focus();
            }
        }
        /// <summary>
        /// Enter in the notes moves focus to teRP, but only while teRP is editable.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!teRP.ReadOnly) teRP.Focus();
            }
        }
    }
}
