/*
 * Fills and maintains the animal edit form's editors from a VM_AltaMasiva.
 * CargarEntidadEnControles copies text, sex, weight, births, dates, origin, lot and capitalization
 * into the controls. It then sets breed 1 with the breed change handlers detached, and finishes by
 * calling GestorDeEstadosDeRaza. GestorDeEstadosDeRaza decides which breed and proportion rows are
 * enabled and fills proportions in sixteenths, and the three breed EditValueChanged handlers call
 * it again whenever a breed changes. LimpiarControles resets most editors, and the KeyUp and
 * ButtonClick handlers let the user clear a lookup with Delete or a DELETE button.
 */
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DXApp.Forms.GestionAnimales;
using DXApp.Razas;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEditarAnimal : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Loads one animal into the form. GestorDeEstadosDeRaza at the end resolves the selected
        /// breed id against listaRazasN1, so that list must be loaded first; if it has no matching
        /// id, breed 1 is treated as unset.
        /// </summary>
        public void CargarEntidadEnControles(VM_AltaMasiva entidadPrincipal)
        {
            // Both fields receive the entity passed in; nothing else in this method writes to
            // them.
            vmOriginal = entidadPrincipal;
            respuesta = vmOriginal;
            // Null becomes an empty string, so the text editors never receive null. The same
            // pattern is used for the five fields below.
            this.teRP.Text = string.IsNullOrEmpty(entidadPrincipal.RP) ? string.Empty : entidadPrincipal.RP;
            this.teTrazabilidad.Text = string.IsNullOrEmpty(entidadPrincipal.Trazabilidad) ? string.Empty : entidadPrincipal.Trazabilidad;
            this.teIdentificadorElectronico.Text = string.IsNullOrEmpty(entidadPrincipal.IdentificadorElectronico) ? string.Empty : entidadPrincipal.IdentificadorElectronico;
            this.teMadre.Text = string.IsNullOrEmpty(entidadPrincipal.Madre) ? string.Empty : entidadPrincipal.Madre;
            this.tePadre.Text = string.IsNullOrEmpty(entidadPrincipal.Padre) ? string.Empty : entidadPrincipal.Padre;
            this.meNotas.Text = string.IsNullOrEmpty(entidadPrincipal.Observaciones) ? string.Empty : entidadPrincipal.Observaciones;
            // This is an exact, case-sensitive match. Any other value, including null, leaves both
            // check boxes in whatever state they already had.
            if (entidadPrincipal.Sexo == "Macho")
                cheMacho.Checked = true;
            else if (entidadPrincipal.Sexo == "Hembra")
                cheHembra.Checked = true;
            // A weight of 0 or less shows an empty spin editor rather than 0.
            if (entidadPrincipal.Peso > 0)
                this.sePeso.EditValue = entidadPrincipal.Peso;
            else
                this.sePeso.EditValue = null;
            // Births are shown as they are, including 0; only null empties the editor.
            if (entidadPrincipal.PartosHistoricos != null)
                this.sePartos.EditValue = entidadPrincipal.PartosHistoricos;
            else
                this.sePartos.EditValue = null;
            if (entidadPrincipal.FechaNacimiento != null)
            {
                // The date is turned into a string and parsed back with Convert.ToDateTime, and
                // both steps use the current culture.
                string fecha = entidadPrincipal.FechaNacimiento.ToString();
                DateTime fechaNacimiento = Convert.ToDateTime(fecha);
                // DateTime.MinValue formats as 01/01/0001 and is treated as no date, so the editor
                // is emptied instead of showing year 1.
                if (fechaNacimiento.ToString("dd/MM/yyyy") == "01/01/0001")
                    this.deNacimiento.EditValue = null;
                else
                    this.deNacimiento.DateTime = fechaNacimiento;
            }
            else
                this.deNacimiento.EditValue = null;

            // The entry date is handled the same way as the birth date: null or MinValue leaves
            // the editor empty.
            if (entidadPrincipal.FechaIngreso != null)
            {
                string fecha = entidadPrincipal.FechaIngreso.ToString();
                DateTime fechaIngreso = Convert.ToDateTime(fecha);
                if (fechaIngreso.ToString("dd/MM/yyyy") == "01/01/0001")
                    this.deIngreso.EditValue = null;
                else
                    this.deIngreso.DateTime = fechaIngreso;
            }
            else
                this.deIngreso.EditValue = null;

            // When the entry and birth dates are equal, including when both are empty, the check
            // box is ticked and the entry-date row is hidden and cleared. This overrides the value
            // set just above.
            if (entidadPrincipal.FechaIngreso == entidadPrincipal.FechaNacimiento)
            {
                cheIngreso.Checked = true;
                lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                deIngreso.EditValue = null;
                deIngreso.Text = "";
            }
            else
            {
                cheIngreso.Checked = false;
                lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            if (entidadPrincipal.OrigenBiologicoId != null)
                this.sleOrigenBiologico.EditValue = (int)entidadPrincipal.OrigenBiologicoId;
            else
                this.sleOrigenBiologico.EditValue = null;

            // A missing origin is marked with an empty string rather than null; the check below
            // accepts both.
            if (entidadPrincipal.OrigenId != null)
                this.sleOrigen.EditValue = (int)entidadPrincipal.OrigenId;
            else
                this.sleOrigen.EditValue = "";

            if (this.sleOrigen.EditValue != null && this.sleOrigen.EditValue.ToString() != "")
            {
                // Only origin id 3 shows the capitalization row, and any other origin hides it and
                // clears its value. When the origin is empty, the row keeps its previous
                // visibility.
                if (int.Parse(this.sleOrigen.EditValue.ToString()) == 3) // COMPRADO
                    lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                else
                {
                    lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.sleCapitalizacion.EditValue = null;
                    this.sleCapitalizacion.Text = "";
                }
            }

            if (entidadPrincipal.LoteId != null)
                this.sleLotes.EditValue = (int)entidadPrincipal.LoteId;
            else
                this.sleLotes.EditValue = "";

            // This runs after the visibility decision above, so a hidden capitalization row still
            // receives the entity's CapitalizacionId when it has one.
            if (entidadPrincipal.CapitalizacionId != null)
                this.sleCapitalizacion.EditValue = (int)entidadPrincipal.CapitalizacionId;
            else
                this.sleCapitalizacion.EditValue = "";

            //RAZAS
            this.swLUE_RazaN1.EditValueChanged -= this.swLUE_RazaN1_EditValueChanged;
            // All three breed handlers are detached while breed 1 is assigned, so the assignment
            // does not run GestorDeEstadosDeRaza early. That method is called once, explicitly,
            // after the handlers are reattached.
            this.swLUE_RazaN2.EditValueChanged -= this.swLUE_RazaN2_EditValueChanged;
            this.swLUE_RazaN3.EditValueChanged -= this.swLUE_RazaN3_EditValueChanged;
            // Only breed 1 comes from the entity, and only when its id is positive. The breed 2
            // and breed 3 selectors are not touched here, and a missing breed 1 id leaves the
            // selector's previous value in place.
            if (entidadPrincipal.Raza1Id > 0 && entidadPrincipal.Raza1Id != null)
                this.swLUE_RazaN1.EditValue = (int)(entidadPrincipal.Raza1Id);

            this.swLUE_RazaN1.EditValueChanged += this.swLUE_RazaN1_EditValueChanged;
            this.swLUE_RazaN2.EditValueChanged += this.swLUE_RazaN2_EditValueChanged;
            this.swLUE_RazaN3.EditValueChanged += this.swLUE_RazaN3_EditValueChanged;


            // Recomputes the enabled rows and the proportions from the breed selectors as they
            // stand now.
            GestorDeEstadosDeRaza();
        }

        /// <summary>
        /// Reads the three breed and three proportion selectors and resolves them to Raza and
        /// VM_ProporciónDeRaza entries. It then sets the enabled rows and proportion values for the
        /// first pattern that matches: no breed, breed 1 only, breeds 1 and 2, or all three.
        /// Proportions are counted in sixteenths, with 16 as the whole animal. Any other
        /// combination, such as breed 2 set with breed 1 empty, matches no branch and leaves the
        /// rows and values unchanged.
        /// </summary>
        private void GestorDeEstadosDeRaza()
        {
            Raza raza1 = null;
            Raza raza2 = null;
            Raza raza3 = null;

            VM_ProporciónDeRaza proporcionDeRaza1 = null;
            VM_ProporciónDeRaza proporcionDeRaza2 = null;
            VM_ProporciónDeRaza proporcionDeRaza3 = null;


            // An id with no match in the list yields null, so that breed counts as empty below. A
            // non-numeric EditValue makes int.Parse throw FormatException.
            if (this.swLUE_RazaN1.EditValue != null && this.swLUE_RazaN1.EditValue.ToString() != "")
                raza1 = listaRazasN1.FirstOrDefault(r => r.RazaId == int.Parse(this.swLUE_RazaN1.EditValue.ToString()));

            if (this.swLUE_RazaN2.EditValue != null && this.swLUE_RazaN2.EditValue.ToString() != "")
                raza2 = listaRazasN2.FirstOrDefault(r => r.RazaId == int.Parse(this.swLUE_RazaN2.EditValue.ToString()));

            if (this.swLUE_RazaN3.EditValue != null && this.swLUE_RazaN3.EditValue.ToString() != "")
                raza3 = listaRazasN2.FirstOrDefault(r => r.RazaId == int.Parse(this.swLUE_RazaN3.EditValue.ToString()));


            // Proportions are resolved by Id. Only proporcionDeRaza1 and proporcionDeRaza2 are
            // read later, in the three-breed branch.
            if (this.swLUE_ProporciónRaza1.EditValue != null && this.swLUE_ProporciónRaza1.EditValue.ToString() != "")
                proporcionDeRaza1 = proporcionesDeRazaN1.FirstOrDefault(p => p.Id == int.Parse(this.swLUE_ProporciónRaza1.EditValue.ToString()));

            if (this.swLUE_ProporciónRaza2.EditValue != null && this.swLUE_ProporciónRaza2.EditValue.ToString() != "")
                proporcionDeRaza2 = proporcionesDeRazaN2.FirstOrDefault(p => p.Id == int.Parse(this.swLUE_ProporciónRaza2.EditValue.ToString()));

            if (this.swLUE_ProporciónRaza3.EditValue != null && this.swLUE_ProporciónRaza3.EditValue.ToString() != "")
                proporcionDeRaza3 = proporcionesDeRazaN3.FirstOrDefault(p => p.Id == int.Parse(this.swLUE_ProporciónRaza3.EditValue.ToString()));


            // The handlers are detached so that setting breed EditValues to null below does not
            // re-enter this method through them. They are reattached at the end.
            this.swLUE_RazaN1.EditValueChanged -= this.swLUE_RazaN1_EditValueChanged;
            this.swLUE_RazaN2.EditValueChanged -= this.swLUE_RazaN2_EditValueChanged;
            this.swLUE_RazaN3.EditValueChanged -= this.swLUE_RazaN3_EditValueChanged;

            // With no breed selected, only breed 1 can be chosen, and every proportion is cleared
            // and locked.
            if (raza1 == null && raza2 == null && raza3 == null)
            {
                //si todas las razas están en null
                this.swLUE_RazaN1.EditValue = null;
                lciRazaN1.Enabled = true;
                this.swLUE_ProporciónRaza1.EditValue = null;
                lciProporciónRaza1.Enabled = false;

                this.swLUE_RazaN2.EditValue = null;
                lciRazaN2.Enabled = false;
                this.swLUE_ProporciónRaza2.EditValue = null;
                lciProporciónRaza2.Enabled = false;

                this.swLUE_RazaN3.EditValue = null;
                lciRazaN3.Enabled = false;
                this.swLUE_ProporciónRaza3.EditValue = null;
                lciProporciónRaza3.Enabled = false;



            }
            else if (raza1 != null && raza2 == null && raza3 == null)
            {
                //Raza1 esta rellena, Raza2 y Raza3 están Null
                lciRazaN1.Enabled = true;
                // With a single breed, breed 1 is set to 16 sixteenths, the whole animal, and
                // breed 2 opens for selection.
                this.swLUE_ProporciónRaza1.EditValue = 16;
                lciProporciónRaza1.Enabled = true;


                this.swLUE_RazaN2.EditValue = null;
                lciRazaN2.Enabled = true;
                this.swLUE_ProporciónRaza2.EditValue = null;
                lciProporciónRaza2.Enabled = false;


                this.swLUE_RazaN3.EditValue = null;
                lciRazaN3.Enabled = false;
                this.swLUE_ProporciónRaza3.EditValue = null;
                lciProporciónRaza3.Enabled = false;
            }
            else if (raza1 != null && raza2 != null && raza3 == null)
            {
                //Raza1 y 2 estan rellenas; Raza3 está Null

                lciRazaN1.Enabled = true;
                lciProporciónRaza1.Enabled = true;

                lciRazaN2.Enabled = true;

                // An empty proportion 1 is handled like 16. Breed 2 gets the remainder, so 12 for
                // breed 1 gives 4 for breed 2.
                if (this.swLUE_ProporciónRaza1.EditValue != null && this.swLUE_ProporciónRaza1.EditValue.ToString() != "" && int.Parse(this.swLUE_ProporciónRaza1.EditValue.ToString()) != 16)
                {
                    this.swLUE_ProporciónRaza2.EditValue = 16 - int.Parse(this.swLUE_ProporciónRaza1.EditValue.ToString());
                }
                else
                {
                    // When proportion 1 is 16 or empty, breed 2 starts at 1 sixteenth rather than
                    // 0.
                    this.swLUE_ProporciónRaza2.EditValue = 1;
                }
                lciProporciónRaza2.Enabled = true;


                // Breed 3 opens for selection, but its proportion stays cleared and locked until a
                // third breed is chosen.
                this.swLUE_RazaN3.EditValue = null;
                lciRazaN3.Enabled = true;
                this.swLUE_ProporciónRaza3.EditValue = null;
                lciProporciónRaza3.Enabled = false;
            }
            else if (raza1 != null && raza2 != null && raza3 != null)
            {
                //Raza1 Raza2 y Raza 3 están rellenas
                lciRazaN1.Enabled = true;
                lciProporciónRaza1.Enabled = true;

                lciRazaN2.Enabled = true;
                lciProporciónRaza2.Enabled = true;

                lciRazaN3.Enabled = true;


                // An empty proportion 1 or 2 is handled like 16. Breed 3 gets what they leave,
                // so 8 and 4 give 4 for breed 3.
                if (proporcionDeRaza1 != null && proporcionDeRaza2 != null && int.Parse(this.swLUE_ProporciónRaza1.EditValue.ToString()) + int.Parse(this.swLUE_ProporciónRaza2.EditValue.ToString()) < 16)
                {
                    // Both proportion objects were found by parsing these same editors, so the
                    // int.Parse calls here get numeric text.
                    this.swLUE_ProporciónRaza3.EditValue = 16 - (int.Parse(this.swLUE_ProporciónRaza1.EditValue.ToString()) + int.Parse(this.swLUE_ProporciónRaza2.EditValue.ToString()));
                }
                else
                {
                    // If breeds 1 and 2 already add up to 16 or more, breed 3 starts at 1 sixteenth.
                    this.swLUE_ProporciónRaza3.EditValue = 1;
                }

                // Proportion 3 is enabled only here, once all three breeds are set.
                lciProporciónRaza3.Enabled = true;
            }

            // The handlers are reattached on every path, including when no branch matched.
            this.swLUE_RazaN1.EditValueChanged += this.swLUE_RazaN1_EditValueChanged;
            this.swLUE_RazaN2.EditValueChanged += this.swLUE_RazaN2_EditValueChanged;
            this.swLUE_RazaN3.EditValueChanged += this.swLUE_RazaN3_EditValueChanged;
        }

        /// <summary>
        /// Any breed change reruns the state logic, which may in turn clear other breeds and
        /// proportions.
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
        /// Resets the editors to empty, clearing both EditValue and Text on the lookups, and hides
        /// the capitalization row. teRP, teMadre, tePadre, meNotas and cheIngreso are not reset
        /// here. Clearing the breed selectors while their handlers are attached can rerun
        /// GestorDeEstadosDeRaza.
        /// </summary>
        private void LimpiarControles()
        {
            //LIMPIAR LOS CONTROLES.
            this.teTrazabilidad.Text = "";
            this.sePartos.EditValue = null;
            this.teIdentificadorElectronico.Text = "";
            this.swLUE_RazaN1.EditValue = null;
            this.swLUE_RazaN1.Text = "";
            this.swLUE_RazaN2.EditValue = null;
            this.swLUE_RazaN2.Text = "";
            this.swLUE_RazaN3.EditValue = null;
            this.swLUE_RazaN3.Text = "";
            this.swLUE_ProporciónRaza1.Text = "";
            this.swLUE_ProporciónRaza1.EditValue = null;
            this.swLUE_ProporciónRaza2.Text = "";
            this.swLUE_ProporciónRaza2.EditValue = null;
            this.swLUE_ProporciónRaza3.Text = "";
            this.swLUE_ProporciónRaza3.EditValue = null;
            this.deNacimiento.Text = "";
            this.deNacimiento.EditValue = null;
            this.cheMacho.Checked = false;
            this.cheHembra.Checked = false;
            this.sleLotes.EditValue = null;
            this.sleLotes.Text = "";
            this.deIngreso.EditValue = null;
            this.deIngreso.Text = "";
            this.sePeso.EditValue = null;
            this.sleOrigen.EditValue = null;
            this.sleOrigen.Text = "";
            lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.sleCapitalizacion.EditValue = null;
            this.sleCapitalizacion.Text = "";
            this.sleOrigenBiologico.EditValue = null;
            this.sleOrigenBiologico.Text = "";
            this.sleLotes.EditValue = null;
            this.sleLotes.Text = "";
        }

        /// <summary>
        /// Delete closes the lookup popup and clears the selection, while other keys pass through
        /// untouched. The KeyUp handlers below repeat this pattern for their own editors.
        /// </summary>
        private void sleEstadoReproductivo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit gridCombo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gridCombo.ClosePopup();
                gridCombo.EditValue = null;
            }
        }

        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit gridCombo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gridCombo.ClosePopup();
                gridCombo.EditValue = null;
            }
        }

        private void sleOrigenBiologico_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit gridCombo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gridCombo.ClosePopup();
                gridCombo.EditValue = null;
            }
        }

        private void sleCapitalizacion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit gridCombo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gridCombo.ClosePopup();
                gridCombo.EditValue = null;
            }
        }

        /// <summary>
        /// Clearing a breed with Delete changes its EditValue. Once CargarEntidadEnControles has
        /// attached the change handler, this reruns GestorDeEstadosDeRaza and the rows after it
        /// update.
        /// </summary>
        private void swLUE_RazaN1_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit gridCombo = sender as LookUpEdit;


            if (e.KeyCode == Keys.Delete)
            {
                gridCombo.ClosePopup();
                gridCombo.EditValue = null;
            }
        }

        private void swLUE_RazaN2_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit gridCombo = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gridCombo.ClosePopup();
                gridCombo.EditValue = null;
            }
        }

        private void swLUE_RazaN3_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit gridCombo = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gridCombo.ClosePopup();
                gridCombo.EditValue = null;
            }
        }

        private void swLUE_ProporciónRaza1_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit gridCombo = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gridCombo.ClosePopup();
                gridCombo.EditValue = null;
            }
        }

        private void swLUE_ProporciónRaza2_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit gridCombo = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gridCombo.ClosePopup();
                gridCombo.EditValue = null;
            }
        }

        private void swLUE_ProporciónRaza3_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit gridCombo = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gridCombo.ClosePopup();
                gridCombo.EditValue = null;
            }
        }

        private void sleOrigen_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit gridCombo = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gridCombo.ClosePopup();
                gridCombo.EditValue = null;
            }
        }


        private void sleLotes_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit gridCombo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gridCombo.ClosePopup();
                gridCombo.EditValue = null;
            }
        }

        private void sleTipoAnimal_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit gridCombo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gridCombo.ClosePopup();
                gridCombo.EditValue = null;

            }
        }

        /// <summary>
        /// Sets Handled for every key-up on this editor, not just for Delete.
        /// </summary>
        private void sleMadre_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit gridCombo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gridCombo.ClosePopup();
                gridCombo.EditValue = null;

            }
            e.Handled = true;
        }

        /// <summary>
        /// Like the mother lookup, this marks every key-up as handled, whichever key it was.
        /// </summary>
        private void slePadre_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit gridCombo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                gridCombo.ClosePopup();
                gridCombo.EditValue = null;

            }
            e.Handled = true;
        }

        private void deNacimiento_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter moves focus to the entry date when that editor is editable and visible, and
        /// otherwise to the weight when it is editable and enabled. If neither applies, focus stays
        /// where it is.
        /// </summary>
        private void cheAproximada_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (deIngreso.ReadOnly == false && deIngreso.Visible == true)
                {
                    deIngreso.Focus();
                }
                else if (sePeso.ReadOnly == false && sePeso.Enabled == true)
                {
                    sePeso.Focus();
                }
            }
        }

        private void deIngreso_KeyDown(object sender, KeyEventArgs e)
        {
        }


        private void sleCapitalizacion_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The clicked button's Tag picks the action: MAS calls MasPropietario, and DELETE clears
        /// both the value and the text. A button with no Tag gives an empty string from
        /// Convert.ToString and matches no case.
        /// </summary>
        private void sleCapitalizacion_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit combobox = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            switch (tag)
            {
                case "MAS":
                    MasPropietario();
                    break;

                case "DELETE":
                    // Lógica específica para el botón ELIMINAR

                    this.sleCapitalizacion.EditValue = null;
                    this.sleCapitalizacion.Text = null;

                    break;
            }

        }

        /// <summary>
        /// Uses the same Tag dispatch for the lot lookup, with MAS calling MasLote and DELETE
        /// emptying sleLotes.
        /// </summary>
        private void sleLote_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit combobox = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);

            switch (tag)
            {
                case "MAS":
                    MasLote();
                    break;

                case "DELETE":
                    // Lógica específica para el botón ELIMINAR

                    this.sleLotes.EditValue = null;
                    this.sleLotes.Text = null;

                    break;
            }
        }

        /// <summary>
        /// Only the DELETE Tag is handled, emptying the biological-origin lookup; any other button
        /// does nothing here.
        /// </summary>
        private void sleOrigenBiologico_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit combobox = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);

            switch (tag)
            {
                case "DELETE":
                    // Lógica específica para el botón ELIMINAR

                    this.sleOrigenBiologico.EditValue = null;
                    this.sleOrigenBiologico.Text = null;

                    break;
            }
        }
    }
}
