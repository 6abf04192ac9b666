/*
 * Holds the clearing, hiding, checkbox and lookup-button logic for a birth-entry user control with
 * five numbered Cria panels, plus a routine that deletes the records behind those panels. Each
 * LimpiarCriaN method resets one panel's editors, but only the ones that are enabled, so disabled
 * editors keep what they show. The group-box button handlers send the "LIMPIAR" tag to the
 * matching clearing method, and for panels 2 to 5 any other tag hides the panel and lowers the
 * shared criasVisibles counter. CheckedChanged handlers keep each panel's Hembra/Macho and
 * Vivo/Muerto pairs from being checked together. BorrarCriasSinEventos loads the Cria records in
 * one DbContext, keeps those with no events whose validaCriaN flag is set, and deletes them in a
 * second context inside a transaction.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;
using DXApp.Properties;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaParto : XtraUserControl
    {
        #region Metodos Mios

        /// <summary>
        /// Resets panel 1's editors, each behind its own Enabled check, so a disabled editor keeps
        /// its current value and an enabled one goes blank. Unchecking a checkbox here raises its
        /// CheckedChanged handler, but those handlers act only when a box becomes checked, so the
        /// unchecks do not cascade.
        /// </summary>
        private void LimpiarCria1()
        {
            // Hembra and Macho are cleared separately, so an enabled box is unchecked even when
            // its partner is disabled and stays checked.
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

            // The two radio buttons are reset under the weight editor's Enabled check, not their
            // own, so they keep their state whenever sePesoCria1 is disabled.
            if (sePesoCria1.Enabled)
            {
                sePesoCria1.EditValue = null;
                rbBalanzaCria1.Checked = false;
                rbCintaCria1.Checked = false;
            }

            // For the search lookups both Text and EditValue are cleared, so neither the displayed
            // text nor the selected key is left behind.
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

            // Notes are cleared last under their own guard, and nothing in this method depends on
            // the order of the resets.
            if (meNotasCria1.Enabled) meNotasCria1.Text = "";
        }
        /// <summary>
        /// Same resets as LimpiarCria1, applied to panel 2's editors, each guarded by Enabled.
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

            // The radio buttons follow sePesoCria2's Enabled state, as in panel 1.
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
        /// Same resets as LimpiarCria1, applied to panel 3's editors, each guarded by Enabled.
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

            // The radio buttons follow sePesoCria3's Enabled state, as in panel 1.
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
        /// Same resets as LimpiarCria1, applied to panel 4's editors, each guarded by Enabled.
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

            // The radio buttons follow sePesoCria4's Enabled state, as in panel 1.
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
        /// Same resets as LimpiarCria1, applied to panel 5's editors, each guarded by Enabled.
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

            // The radio buttons follow sePesoCria5's Enabled state, as in panel 1.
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

        #endregion

        /// <summary>
        /// Reads the clicked group-box button's Tag as a string. "LIMPIAR" clears panel 2, and any
        /// other tag hides the group and decrements criasVisibles.
        /// </summary>
        private void lcgCria2_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {

            // The Tag is compared as text, so the check is exact and case-sensitive: "Limpiar"
            // would fall into the hide branch.
            string valor = ((e.Button as GroupBoxButton).Tag).ToString();
            if (valor == "LIMPIAR")
            {
                LimpiarCria2();
            }
            else
            {
                // Hiding only sets Visibility to Never and leaves the editors alone, so whatever
                // panel 2 held is still in its controls after it disappears.
                lcgCria2.Visibility = LayoutVisibility.Never;
                // criasVisibles is shared with code outside these handlers, and this decrement is
                // what keeps that count matched to the number of panels on screen.
                criasVisibles--;
            }

        }

        /// <summary>
        /// Same dispatch as panel 2, applied to panel 3: "LIMPIAR" clears it, and any other tag
        /// hides lcgCria3 and decrements criasVisibles.
        /// </summary>
        private void lcgCria3_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string valor = ((e.Button as GroupBoxButton).Tag).ToString();
            if (valor == "LIMPIAR")
            {
                LimpiarCria3();
            }
            else
            {
                lcgCria3.Visibility = LayoutVisibility.Never;
                criasVisibles--;
            }

        }

        /// <summary>
        /// Same dispatch as panel 2, applied to panel 4 and lcgCria4.
        /// </summary>
        private void lcgCria4_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string valor = ((e.Button as GroupBoxButton).Tag).ToString();
            if (valor == "LIMPIAR")
            {
                LimpiarCria4();
            }
            else
            {
                lcgCria4.Visibility = LayoutVisibility.Never;
                criasVisibles--;
            }
        }

        /// <summary>
        /// Same dispatch as panel 2, applied to panel 5 and lcgCria5.
        /// </summary>
        private void lcgCria5_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string valor = ((e.Button as GroupBoxButton).Tag).ToString();
            if (valor == "LIMPIAR")
            {
                LimpiarCria5();
            }
            else
            {
                lcgCria5.Visibility = LayoutVisibility.Never;
                criasVisibles--;
            }
        }

        /// <summary>
        /// Panel 1 reacts only to "LIMPIAR". Any other tag does nothing, so this handler never
        /// hides lcgCria1 or changes criasVisibles.
        /// </summary>
        private void lcgCria1_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            string valor = ((e.Button as GroupBoxButton).Tag).ToString();
            if (valor == "LIMPIAR")
            {
                LimpiarCria1();
            }
        }

        /// <summary>
        /// Checking Muerto unchecks Vivo. Vivo's handler then runs, sees Checked false and does
        /// nothing, so the pair settles without looping. Unchecking a box never checks the other,
        /// so both may end up unchecked.
        /// </summary>
        private void cheMuertoCria1_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMuertoCria1.Checked) cheVivoCria1.Checked = false;
        }
        /// <summary>
        /// Mirror of the Muerto handler: checking Vivo unchecks Muerto for panel 1.
        /// </summary>
        private void cheVivoCria1_CheckedChanged(object sender, EventArgs e)
        {
            if (cheVivoCria1.Checked) cheMuertoCria1.Checked = false;
        }
        /// <summary>
        /// Checking Hembra unchecks Macho. For example, with Macho checked, a click on Hembra
        /// leaves Hembra true and Macho false, and Macho's handler does nothing because Macho is
        /// now false.
        /// </summary>
        private void cheHembraCria1_CheckedChanged(object sender, EventArgs e)
        {
            if (cheHembraCria1.Checked) cheMachoCria1.Checked = false;
        }
        /// <summary>
        /// Mirror of the Hembra handler: checking Macho unchecks Hembra.
        /// </summary>
        private void cheMachoCria1_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMachoCria1.Checked) cheHembraCria1.Checked = false;
        }

        /// <summary>
        /// Panel 2 version of the Muerto/Vivo exclusion.
        /// </summary>
        private void cheMuertoCria2_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMuertoCria2.Checked) cheVivoCria2.Checked = false;
        }
        /// <summary>
        /// Panel 2: checking Vivo unchecks Muerto.
        /// </summary>
        private void cheVivoCria2_CheckedChanged(object sender, EventArgs e)
        {
            if (cheVivoCria2.Checked) cheMuertoCria2.Checked = false;
        }
        /// <summary>
        /// Panel 2 version of the Hembra/Macho exclusion.
        /// </summary>
        private void cheHembraCria2_CheckedChanged(object sender, EventArgs e)
        {
            if (cheHembraCria2.Checked) cheMachoCria2.Checked = false;
        }
        /// <summary>
        /// Panel 2: checking Macho unchecks Hembra.
        /// </summary>
        private void cheMachoCria2_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMachoCria2.Checked) cheHembraCria2.Checked = false;
        }

        /// <summary>
        /// Panel 3 version of the Muerto/Vivo exclusion.
        /// </summary>
        private void cheMuertoCria3_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMuertoCria3.Checked) cheVivoCria3.Checked = false;
        }
        /// <summary>
        /// Panel 3: checking Vivo unchecks Muerto.
        /// </summary>
        private void cheVivoCria3_CheckedChanged(object sender, EventArgs e)
        {
            if (cheVivoCria3.Checked) cheMuertoCria3.Checked = false;
        }
        /// <summary>
        /// Panel 3 version of the Hembra/Macho exclusion.
        /// </summary>
        private void cheHembraCria3_CheckedChanged(object sender, EventArgs e)
        {
            if (cheHembraCria3.Checked) cheMachoCria3.Checked = false;
        }
        /// <summary>
        /// Panel 3: checking Macho unchecks Hembra.
        /// </summary>
        private void cheMachoCria3_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMachoCria3.Checked) cheHembraCria3.Checked = false;
        }

        /// <summary>
        /// Panel 4 version of the Muerto/Vivo exclusion.
        /// </summary>
        private void cheMuertoCria4_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMuertoCria4.Checked) cheVivoCria4.Checked = false;
        }
        /// <summary>
        /// Panel 4: checking Vivo unchecks Muerto.
        /// </summary>
        private void cheVivoCria4_CheckedChanged(object sender, EventArgs e)
        {
            if (cheVivoCria4.Checked) cheMuertoCria4.Checked = false;
        }
        /// <summary>
        /// Panel 4 version of the Hembra/Macho exclusion.
        /// </summary>
        private void cheHembraCria4_CheckedChanged(object sender, EventArgs e)
        {
            if (cheHembraCria4.Checked) cheMachoCria4.Checked = false;
        }
        /// <summary>
        /// Panel 4: checking Macho unchecks Hembra.
        /// </summary>
        private void cheMachoCria4_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMachoCria4.Checked) cheHembraCria4.Checked = false;
        }

        /// <summary>
        /// Panel 5 version of the Muerto/Vivo exclusion.
        /// </summary>
        private void cheMuertoCria5_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMuertoCria5.Checked) cheVivoCria5.Checked = false;
        }
        /// <summary>
        /// Panel 5: checking Vivo unchecks Muerto.
        /// </summary>
        private void cheVivoCria5_CheckedChanged(object sender, EventArgs e)
        {
            if (cheVivoCria5.Checked) cheMuertoCria5.Checked = false;
        }
        /// <summary>
        /// Panel 5 version of the Hembra/Macho exclusion.
        /// </summary>
        private void cheHembraCria5_CheckedChanged(object sender, EventArgs e)
        {
            if (cheHembraCria5.Checked) cheMachoCria5.Checked = false;
        }
        /// <summary>
        /// Panel 5: checking Macho unchecks Hembra.
        /// </summary>
        private void cheMachoCria5_CheckedChanged(object sender, EventArgs e)
        {
            if (cheMachoCria5.Checked) cheHembraCria5.Checked = false;
        }

        /// <summary>
        /// Deletes, in one transaction, the Animal rows named by entidadPrincipal.Cria1Id through
        /// Cria5Id that pass two tests: Validaciones.TieneEventosAnimal reports no events, and the
        /// matching validaCriaN flag is true. It returns false if anything throws and true
        /// otherwise, including when nothing qualifies.
        /// </summary>
        public bool BorrarCriasSinEventos()
        {
            // exito is set once and never changed, so success is reported as true and failure is
            // reported through the return false statements.
            var exito = true;
            try
            {
                // Collects entities loaded by the first context so a second context can delete
                // them after the first is disposed.
                List<Animal> animalesBorrar = new List<Animal>();

                // This first context is only for reading. It is disposed before any delete starts,
                // so the events check runs outside the transaction.
                using (var context = ConexionActual.CrearDbContext())
                {
                    // An unset Cria1Id skips the slot entirely, so with only Cria1Id and Cria3Id
                    // set, at most two rows are looked up.
                    if (entidadPrincipal.Cria1Id.HasValue)
                    {
                        // FirstOrDefault returns null when no row has this id, and the null check
                        // below then skips the slot without failing.
                        Animal animalBD = context.Animales
                            .Where(x => x.AnimalId ==entidadPrincipal.Cria1Id)
                            .FirstOrDefault();

                        if (animalBD != null)
                        {
                            bool tieneEventos = Validaciones.TieneEventosAnimal(animalBD);

                            // Both tests must pass: a record with events, or with validaCria1
                            // false, stays in the database.
                            if (!tieneEventos && validaCria1)
                            {
                                // The object returned by Operatoria.SacarReferenciaBovino replaces
                                // the loaded one, and that returned object is what gets queued and
                                // later deleted.
                                animalBD = Operatoria.SacarReferenciaBovino(animalBD);
                                animalesBorrar.Add(animalBD);
                            }
                        }
                    }

                    // Slot 2 repeats slot 1's steps with Cria2Id and validaCria2.
                    if (entidadPrincipal.Cria2Id.HasValue)
                    {
                        Animal animalBD = context.Animales
                            .Where(x => x.AnimalId == entidadPrincipal.Cria2Id)
                            .FirstOrDefault();

                        if (animalBD != null)
                        {
                            bool tieneEventos = Validaciones.TieneEventosAnimal(animalBD);

                            if (!tieneEventos && validaCria2)
                            {
                                animalBD = Operatoria.SacarReferenciaBovino(animalBD);
                                animalesBorrar.Add(animalBD);
                            }

                        }
                    }

                    // Slot 3 repeats slot 1's steps with Cria3Id and validaCria3.
                    if (entidadPrincipal.Cria3Id.HasValue)
                    {
                        Animal animalBD = context.Animales
                            .Where(x => x.AnimalId == entidadPrincipal.Cria3Id)
                            .FirstOrDefault();

                        if (animalBD != null)
                        {
                            bool tieneEventos = Validaciones.TieneEventosAnimal(animalBD);

                            if (!tieneEventos && validaCria3)
                            {
                                animalBD = Operatoria.SacarReferenciaBovino(animalBD);
                                animalesBorrar.Add(animalBD);
                            }                              
                        }
                    }

                    // Slot 4 repeats slot 1's steps with Cria4Id and validaCria4.
                    if (entidadPrincipal.Cria4Id.HasValue)
                    {
                        Animal animalBD = context.Animales
                            .Where(x => x.AnimalId == entidadPrincipal.Cria4Id)
                            .FirstOrDefault();

                        if (animalBD != null)
                        {
                            bool tieneEventos = Validaciones.TieneEventosAnimal(animalBD);

                            if (!tieneEventos && validaCria4)
                            {
                                animalBD = Operatoria.SacarReferenciaBovino(animalBD);
                                animalesBorrar.Add(animalBD);
                            }
                        }
                    }

                    // Slot 5 repeats slot 1's steps with Cria5Id and validaCria5.
                    if (entidadPrincipal.Cria5Id.HasValue)
                    {
                        Animal animalBD = context.Animales
                            .Where(x => x.AnimalId == entidadPrincipal.Cria5Id)
                            .FirstOrDefault();

                        if (animalBD != null)
                        {
                            bool tieneEventos = Validaciones.TieneEventosAnimal(animalBD);

                            if (!tieneEventos && validaCria5)
                            {
                                animalBD = Operatoria.SacarReferenciaBovino(animalBD);
                                animalesBorrar.Add(animalBD);
                            }
                        }
                    }
                }

                // A new context and an explicit transaction group all deletes, so they are
                // committed together or rolled back together.
                using (var context = ConexionActual.CrearDbContext())
                {
                    using (var transact = context.Database.BeginTransaction())
                    {
                        try
                        {
                            // With an empty list the transaction is still committed with no
                            // changes, and the method returns true.
                            if (animalesBorrar.Count > 0)
                            {
                                // The entities came from the disposed first context, so each is
                                // attached before RemoveRange. Entity Framework does not accept
                                // removing entities the current context does not track.
                                foreach (var animal in animalesBorrar) context.Animales.Attach(animal);
                                context.Animales.RemoveRange(animalesBorrar);
                                context.SaveChanges();
                            }

                            // Commit runs only after SaveChanges succeeds. A failure in
                            // SaveChanges jumps to the rollback instead.
                            transact.Commit();
                        }
                        catch (Exception)
                        {
                            // Rolls back everything saved in this transaction and reports failure.
                            // An exception during the loading phase is caught by the outer
                            // handler, which also returns false.
                            transact.Rollback();
                            return false;
                        }
                    }
                }
                return exito;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Handles sleRechazo's editor buttons by their Tag. "MAS" calls MasRechazo and "DELETE"
        /// clears both EditValue and Text. Convert.ToString turns a null Tag into an empty string,
        /// so a button with no tag does nothing.
        /// </summary>
        private void sleRechazo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit myEditor = (SearchLookUpEdit)sender;

            // The two tag checks are separate ifs, but a tag can equal only one of the two
            // strings, so at most one branch runs.
            var button = Convert.ToString(e.Button.Tag);
            if (button == "MAS")
            {
                MasRechazo();
            }
            if (button == "DELETE")
            {
                sleRechazo.EditValue = null;
                sleRechazo.Text = null;
            }
        }
        /// <summary>
        /// Same button dispatch for sleAccion: "MAS" calls MasAccion and "DELETE" clears the
        /// selection.
        /// </summary>
        private void sleAccion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit myEditor = (SearchLookUpEdit)sender;

            var button = Convert.ToString(e.Button.Tag);
            if (button == "MAS")
            {
                MasAccion();
            }
            if (button == "DELETE")
            {
                sleAccion.EditValue = null;
                sleAccion.Text = null;
            }
        }
        /// <summary>
        /// Same button dispatch for sleResponsable: "MAS" calls MasResponsable and "DELETE" clears
        /// the selection.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit myEditor = (SearchLookUpEdit)sender;

            var button = Convert.ToString(e.Button.Tag);
            if (button == "MAS")
            {
                MasResponsable();
            }
            if (button == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }
        /// <summary>
        /// Same button dispatch for sleToro: "MAS" calls MasToro and "DELETE" clears the selection.
        /// </summary>
        private void sleToro_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit myEditor = (SearchLookUpEdit)sender;

            var button = Convert.ToString(e.Button.Tag);
            if (button == "MAS")
            {
                MasToro();
            }
            if (button == "DELETE")
            {
                sleToro.EditValue = null;
                sleToro.Text = null;
            }
        }

        /// <summary>
        /// Returns the first enabled direct child of dataLayoutControl1 whose runtime type name is
        /// one of five editor names, in the order of the Controls collection, or null if none
        /// qualifies. For example, a disabled TextEdit followed by an enabled SpinEdit returns the
        /// SpinEdit.
        /// </summary>
        public Control ControlHabilitado()
        {
            Control controlHabilitado = null;

            foreach (Control control in dataLayoutControl1.Controls)
            {
                Type tipo = control.GetType();

                // The match uses the exact type Name, so subclasses with other names are skipped,
                // as are editor types not listed here, such as CheckEdit or MemoEdit.
                if (tipo.Name == "TextEdit" || tipo.Name == "SpinEdit" || tipo.Name == "DateEdit" ||
                    tipo.Name == "SearchLookUpEdit" || tipo.Name == "GridLookUpEdit")
                {
                    // Returns as soon as a match is found, so later enabled editors are never
                    // checked.
                    if (control.Enabled)
                        return control;
                }
            }

            // Reached only when no child qualifies, and then it returns null, so callers must
            // handle a null control.
            return controlHabilitado;
        }
        /// <summary>
        /// sleServicio is a GridLookUpEdit, and only its "DELETE" button is handled, which clears
        /// EditValue and Text.
        /// </summary>
        private void sleServicio_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GridLookUpEdit myEditor = (GridLookUpEdit)sender;

            var button = Convert.ToString(e.Button.Tag);
            if (button == "DELETE")
            {
                sleServicio.EditValue = null;
                sleServicio.Text = null;
            }
        }
        /// <summary>
        /// Clears sleTipo when the button tagged "DELETE" is pressed, and any other tag is ignored.
        /// </summary>
        private void sleTipo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit myEditor = (SearchLookUpEdit)sender;

            var button = Convert.ToString(e.Button.Tag);
            if (button == "DELETE")
            {
                sleTipo.EditValue = null;
                sleTipo.Text = null;
            }
        }

        /// <summary>
        /// "DELETE" clears panel 2's size lookup. Unlike LimpiarCria2, it does this without
        /// checking Enabled.
        /// </summary>
        private void sleTamanioCria2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit myEditor = (SearchLookUpEdit)sender;

            var button = Convert.ToString(e.Button.Tag);
            if (button == "DELETE")
            {
                sleTamanioCria2.EditValue = null;
                sleTamanioCria2.Text = null;
            }
        }
        /// <summary>
        /// "DELETE" clears panel 2's breed lookup, with no Enabled check.
        /// </summary>
        private void sleRazaCria2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit myEditor = (SearchLookUpEdit)sender;

            var button = Convert.ToString(e.Button.Tag);
            if (button == "DELETE")
            {
                sleRazaCria2.EditValue = null;
                sleRazaCria2.Text = null;
            }
        }
        /// <summary>
        /// "DELETE" clears panel 2's Calostrado lookup, with no Enabled check.
        /// </summary>
        private void sleCalostradoCria2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit myEditor = (SearchLookUpEdit)sender;

            var button = Convert.ToString(e.Button.Tag);
            if (button == "DELETE")
            {
                sleCalostradoCria2.EditValue = null;
                sleCalostradoCria2.Text = null;
            }
        }

        /// <summary>
        /// "DELETE" clears panel 1's size lookup, with no Enabled check.
        /// </summary>
        private void sleTamanioCria1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit myEditor = (SearchLookUpEdit)sender;

            var button = Convert.ToString(e.Button.Tag);
            if (button == "DELETE")
            {
                sleTamanioCria1.EditValue = null;
                sleTamanioCria1.Text = null;
            }
        }
        /// <summary>
        /// "DELETE" clears panel 1's breed lookup, with no Enabled check.
        /// </summary>
        private void sleRazaCria1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit myEditor = (SearchLookUpEdit)sender;

            var button = Convert.ToString(e.Button.Tag);
            if (button == "DELETE")
            {
                sleRazaCria1.EditValue = null;
                sleRazaCria1.Text = null;
            }
        }
        /// <summary>
        /// "DELETE" clears panel 1's Calostrado lookup, with no Enabled check.
        /// </summary>
        private void sleCalostradoCria1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit myEditor = (SearchLookUpEdit)sender;

            var button = Convert.ToString(e.Button.Tag);
            if (button == "DELETE")
            {
                sleCalostradoCria1.EditValue = null;
                sleCalostradoCria1.Text = null;
            }
        }

        /// <summary>
        /// "DELETE" clears panel 3's size lookup, with no Enabled check.
        /// </summary>
        private void sleTamanioCria3_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit myEditor = (SearchLookUpEdit)sender;

            var button = Convert.ToString(e.Button.Tag);
            if (button == "DELETE")
            {
                sleTamanioCria3.EditValue = null;
                sleTamanioCria3.Text = null;
            }
        }
        /// <summary>
        /// "DELETE" clears panel 3's breed lookup, with no Enabled check.
        /// </summary>
        private void sleRazaCria3_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit myEditor = (SearchLookUpEdit)sender;

            var button = Convert.ToString(e.Button.Tag);
            if (button == "DELETE")
            {
                sleRazaCria3.EditValue = null;
                sleRazaCria3.Text = null;
            }
        }
        /// <summary>
        /// "DELETE" clears panel 3's Calostrado lookup, with no Enabled check.
        /// </summary>
        private void sleCalostradoCria3_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit myEditor = (SearchLookUpEdit)sender;

            var button = Convert.ToString(e.Button.Tag);
            if (button == "DELETE")
            {
                sleCalostradoCria3.EditValue = null;
                sleCalostradoCria3.Text = null;
            }
        }
    }
}
