/*
 * Turns the editors of an animal record form into a VMUnico view model, copies that model onto the
 * form's Animal entity, and drives how the editors behave while the user fills them in.
 * TransferirDatosDeVMAEntidad calls ObtenerVM and writes each value onto entidadPrincipal, so that
 * field must hold an entity before a transfer. Enter-key handlers move focus along a chain of
 * editors that ends back at the RP box, and F1 on two lookups hands off to MasPropietario and
 * MasLote. Change handlers show or hide the entry-date and external-owner layout items and clamp
 * the entry date. GestorDeEstadosDeRaza keeps the three breed and proportion pairs in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraSplashScreen;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using Negocio.Clases;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using Negocio;
using DXApp.Razas;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmCRUDMacho : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Builds a fresh VMUnico from the current editor values on every call and writes nothing
        /// back to the form. Blank text boxes become null rather than empty strings, and lookups
        /// with no value become null ids. The breed and proportion lookups also treat -1 as no
        /// value. Every lookup id is read with int.Parse, so a non-numeric EditValue throws here.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            // A missing birth or entry date is never left null: each falls back to one fixed date
            // parsed from a literal, so the model always carries both dates.
            VMUnico vm_unico = new VMUnico();

            //Parte 1: datos obligatorios

            //Determinamos el RP
            vm_unico.RP = string.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();
            
            //La fecha de nacimiento
            if (deNacimiento.EditValue != null && deNacimiento.Text != "") vm_unico.FechaNacimiento = deNacimiento.DateTime;
            else vm_unico.FechaNacimiento = DateTime.Parse("01/01/1950");

            //La fecha de ingreso
            if (deIngreso.EditValue != null && deIngreso.Text != "") vm_unico.FechaIngreso = deIngreso.DateTime;
            else vm_unico.FechaIngreso = DateTime.Parse("01/01/1950");

            // Runs after both dates are read, so when cheIngreso is ticked the entry date is
            // replaced by the birth date even if deIngreso still held a value.
            if (cheIngreso.Checked) vm_unico.FechaIngreso = vm_unico.FechaNacimiento;

            //Determinamos, si es que existe, la Fecha Aproximada
            vm_unico.EsAproximada = cheAproximada.IsOn;

            //Determinamos si tiene idetificador electrónico y la trazabilidad
            vm_unico.IdentificadorElectronico = string.IsNullOrEmpty(teIdentificadorElectronico.Text.Trim()) ? null : teIdentificadorElectronico.Text.Trim();
            vm_unico.Trazabilidad = string.IsNullOrEmpty(teTrazabilidad.Text.Trim()) ? null : teTrazabilidad.Text.Trim();

            //Establecemos en qué Establecimiento está el Animal:
            vm_unico.EstablecimientoId = establecimientoAnimal.EstablecimientoId;

            //Determinamos, si es que existen, las notas escritas por el Usuario
            vm_unico.Notas = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();

            //Determinamos la relación parental:
            vm_unico.MadreX = string.IsNullOrEmpty(teMadreX.Text.Trim()) ? null : teMadreX.Text.Trim();
            // These typed parent names are only a default: when a mother or father is picked in
            // sleMadre or slePadre further down, the picked item's display text overwrites them.
            vm_unico.PadreX = string.IsNullOrEmpty(tePadreX.Text.Trim()) ? null : tePadreX.Text.Trim();

            //Cargamos las Razas y porcentajes
            if (swLUE_RazaN1.EditValue != null && swLUE_RazaN1.EditValue.ToString() != "-1") vm_unico.Raza1Id = int.Parse(swLUE_RazaN1.EditValue.ToString());
            else vm_unico.Raza1Id = null;
            if (swLUE_RazaN2.EditValue != null && swLUE_RazaN2.EditValue.ToString() != "-1") vm_unico.Raza2Id = int.Parse(swLUE_RazaN2.EditValue.ToString());
            else vm_unico.Raza2Id = null;
            if (swLUE_RazaN3.EditValue != null && swLUE_RazaN3.EditValue.ToString() != "-1") vm_unico.Raza3Id = int.Parse(swLUE_RazaN3.EditValue.ToString());
            else vm_unico.Raza3Id = null;

            // Proportions are whole numbers taken from their own lookups. GestorDeEstadosDeRaza
            // writes -1 into every slot that is not in use, so such slots reach the model as null.
            if (swLUE_ProporciónRaza1.EditValue != null && swLUE_ProporciónRaza1.EditValue.ToString() != "-1") vm_unico.PorcentajeRaza1 = int.Parse(swLUE_ProporciónRaza1.EditValue.ToString());
            else vm_unico.PorcentajeRaza1 = null;
            if (swLUE_ProporciónRaza2.EditValue != null && swLUE_ProporciónRaza2.EditValue.ToString() != "-1") vm_unico.PorcentajeRaza2 = int.Parse(swLUE_ProporciónRaza2.EditValue.ToString());
            else vm_unico.PorcentajeRaza2 = null;
            if (swLUE_ProporciónRaza3.EditValue != null && swLUE_ProporciónRaza3.EditValue.ToString() != "-1") vm_unico.PorcentajeRaza3 = int.Parse(swLUE_ProporciónRaza3.EditValue.ToString());
            else vm_unico.PorcentajeRaza3 = null;

            //El Peso
            vm_unico.Peso = sePeso.EditValue != null ? (double?)sePeso.Value : null;

            //La Talla
            vm_unico.Talla = seTalla.EditValue != null ? (double?)seTalla.Value : null;

            //La fecha de Actualización
            vm_unico.FechaActualizacion = DateTime.Now;

            //El Origen
            if (sleOrigen.EditValue != null && sleOrigen.EditValue.ToString() != "") vm_unico.OrigenId = int.Parse(sleOrigen.EditValue.ToString());
            else vm_unico.OrigenId = null;

            //El Origen Biológico
            if (sleOrigenBiologico.EditValue != null && sleOrigenBiologico.EditValue.ToString() != "") vm_unico.OrigenBiologicoId = int.Parse(sleOrigenBiologico.EditValue.ToString());
            else vm_unico.OrigenBiologicoId = null;

            //El Propietario Externo
            if (sleCapitalizacion.EditValue != null && sleCapitalizacion.EditValue.ToString() != "") vm_unico.PropietarioExternoId = int.Parse(sleCapitalizacion.EditValue.ToString());
            else vm_unico.PropietarioExternoId = null;

            //El Lote
            if (sleLotes.EditValue != null && sleLotes.EditValue.ToString() != "") vm_unico.LoteId = int.Parse(sleLotes.EditValue.ToString());
            else vm_unico.LoteId = null;

            //El Tipo de Animal
            if (sleTipoAnimal.EditValue != null && sleTipoAnimal.EditValue.ToString() != "") vm_unico.TipoAnimalId = int.Parse(sleTipoAnimal.EditValue.ToString());
            else vm_unico.TipoAnimalId = null;
            // The card has no category editor, so the category stays the record's.
            vm_unico.CategoriaGanaderoId = entidadPrincipal?.CategoriaGanaderoId;


            // Picking a mother stores both its id and the lookup's display text, replacing
            // whatever teMadreX held. With no pick, MadreId is null and MadreX keeps the typed
            // text.
            if (sleMadre.EditValue != null && sleMadre.EditValue.ToString() != "")
            {
                vm_unico.MadreId = int.Parse(sleMadre.EditValue.ToString());
                vm_unico.MadreX = sleMadre.Text;
            }
            else vm_unico.MadreId = null;

            //El Padre
            if (slePadre.EditValue != null && slePadre.EditValue.ToString() != "")
            {
                vm_unico.PadreId = int.Parse(slePadre.EditValue.ToString());
                vm_unico.PadreX = slePadre.Text;
            }
            else vm_unico.PadreId = null;

            // A new record leaves AnimalId at its default; only when IdEntidadPrincipal is not
            // null does the model carry the record's id.
            if (IdEntidadPrincipal != null) vm_unico.AnimalId = (int)idEntidadPrincipal;

            return vm_unico;
        }

        /// <summary>
        /// Copies the model built by ObtenerVM onto entidadPrincipal field by field, so every
        /// editor value replaces the entity's value in one pass. The entity must already exist.
        /// CategoriaGanaderoId is not copied here, so the entity keeps its own category.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {

            VMUnico vm = ObtenerVM();

            entidadPrincipal.RP = vm.RP;
            // Sexo is set to 1 on every transfer, whatever the editors hold.
            entidadPrincipal.Sexo = 1;
            entidadPrincipal.Peso = vm.Peso;
            entidadPrincipal.Talla = vm.Talla;
            entidadPrincipal.FechaNacimiento = vm.FechaNacimiento;
            entidadPrincipal.EsAproximada = vm.EsAproximada;
            entidadPrincipal.IdentificadorElectronico = vm.IdentificadorElectronico;
            entidadPrincipal.MadreId = vm.MadreId;
            entidadPrincipal.PadreId = vm.PadreId;
            entidadPrincipal.MadreX = vm.MadreX;
            entidadPrincipal.PadreX = vm.PadreX;
            entidadPrincipal.FechaIngreso = vm.FechaIngreso;
            entidadPrincipal.FechaActualizacion = vm.FechaActualizacion;
            entidadPrincipal.EstablecimientoId = vm.EstablecimientoId;
            entidadPrincipal.Raza1Id = vm.Raza1Id;
            entidadPrincipal.Raza2Id = vm.Raza2Id;
            entidadPrincipal.Raza3Id = vm.Raza3Id;
            entidadPrincipal.PorcentajeRaza1 = vm.PorcentajeRaza1;
            entidadPrincipal.PorcentajeRaza2 = vm.PorcentajeRaza2;
            entidadPrincipal.PorcentajeRaza3 = vm.PorcentajeRaza3;
            entidadPrincipal.OrigenBiologicoId = vm.OrigenBiologicoId;
            entidadPrincipal.OrigenId = vm.OrigenId;
            // Receives PropietarioExternoId, which is null whenever sleOrigen_EditValueChanged has
            // cleared sleCapitalizacion after another origin was picked.
            entidadPrincipal.PropietarioId = vm.PropietarioExternoId;
            entidadPrincipal.Trazabilidad = vm.Trazabilidad;
            entidadPrincipal.TipoAnimalId = vm.TipoAnimalId;
            entidadPrincipal.Observaciones = vm.Notas;
            entidadPrincipal.MadreX = vm.MadreX;
            entidadPrincipal.PadreX = vm.PadreX;
            // The record is stamped with the user held in RepositorioParametros at the moment of
            // the transfer.
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            // When idEntidadPrincipal is not above zero, AnimalId is left as it already is on the
            // entity.
            if (idEntidadPrincipal > 0) entidadPrincipal.AnimalId = (int)IdEntidadPrincipal;
        }

        

        private void SalirFoco() 
        {
            var lista = Controls.OfType<LayoutControlItem>().ToList();

            foreach (var c in lista)
            {
                if (c.Control != null)
                {
                    
                }
            }
        }

        /// <summary>
        /// Puts the cursor in the RP box when that box is editable; a read-only RP leaves focus
        /// where it was.
        /// </summary>
        private void EstablecerFoco() 
        {
            SalirFoco();
            if (!teRP.ReadOnly) 
            {
                teRP.Focus();                
            }
        }


        /************************************************************
         * CONTROLES                                                *
         ************************************************************/
        #region Controles

        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the notes closes the focus chain by returning to the RP box, if it can be
            // edited.
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!teRP.ReadOnly) teRP.Focus();
            }
        }

        private void slePadre_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter after the birth date skips the entry date when it is read-only, disabled or
        /// hidden, and goes to the biological origin instead.
        /// </summary>
        private void deNacimiento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!deIngreso.ReadOnly && deIngreso.Enabled && deIngreso.Visible) deIngreso.Focus();
                else if (!sleOrigenBiologico.ReadOnly) sleOrigenBiologico.Focus();
            }
        }

        private void tePeso_KeyDown(object sender, KeyEventArgs e)
        {
         
        }

        /// <summary>
        /// Enter on the approximate-date switch goes to the entry date when it is visible and
        /// editable, and otherwise to the weight editor.
        /// </summary>
        private void cheAproximada_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!deIngreso.ReadOnly && deIngreso.Visible) deIngreso.Focus();
                else if (!sePeso.ReadOnly && sePeso.Enabled) sePeso.Focus();
            }
        }

        /// <summary>
        /// Enter on RP moves to the electronic identifier; a read-only target leaves focus on RP.
        /// </summary>
        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!teIdentificadorElectronico.ReadOnly) teIdentificadorElectronico.Focus();
            }
        }
        private void deIngreso_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!sleOrigenBiologico.ReadOnly && sleOrigenBiologico.Enabled) sleOrigenBiologico.Focus();
            }
        }

        /// <summary>
        /// Only F1 is handled on the external-owner lookup; it calls MasPropietario, and every
        /// other key passes through untouched.
        /// </summary>
        private void sleCapitalizacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                MasPropietario();
            }
        }

        /// <summary>
        /// F1 calls MasLote and Enter moves on to the animal type. The two keys are tested
        /// separately, so Enter never triggers MasLote.
        /// </summary>
        private void sleLotes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                MasLote();
            }
            else if(e.KeyCode.Equals(Keys.Return))
            {
                if (!sleTipoAnimal.ReadOnly && sleTipoAnimal.Enabled) sleTipoAnimal.Focus();
            }
        }

        /// <summary>
        /// Enter on the animal type moves to the notes, which then lead back to RP.
        /// </summary>
        private void sleTipoAnimal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!meNotas.ReadOnly && meNotas.Enabled) meNotas.Focus();
            }
        }

        /// <summary>
        /// Each time the form is activated, including when the user switches back from another
        /// window, focus returns to RP if it is editable.
        /// </summary>
        private void FrmCRUDMacho_Activated(object sender, EventArgs e)
        {
            if (!teRP.ReadOnly) teRP.Focus();
        }

        /// <summary>
        /// Recomputes the indicators for this animal alone by wrapping entidadPrincipal in a
        /// one-item list, stored in the form's lista field. It then rebinds the genealogy and
        /// technical-sheet controls to the same entity.
        /// </summary>
        private void bbiActualizarIndicadores_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The wait form is shown before the recompute and closed right after it, while the
            // call runs synchronously on the UI thread.
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true);

            SplashScreenManager.Default.SetWaitFormCaption("Actualizando Información");

            lista = new List<Animal>();
            lista.Add(entidadPrincipal);
            Indicadores.ActualizarIndicadoresAnimal(lista);
            SplashScreenManager.CloseForm();

            // Both controls are cleared and the sheet emptied before the same entity is assigned
            // back. Each setter therefore receives a change from null instead of the value it
            // already held.
            ucGenealogia.Animal = null;
            ucFichaTecnicaMacho.Macho = null;

            ucFichaTecnicaMacho.Limpiar();

            ucGenealogia.Animal = entidadPrincipal;
            ucFichaTecnicaMacho.Macho = entidadPrincipal;
        }

        /// <summary>
        /// Keeps the entry date from falling before the birth date by raising it to the birth date;
        /// for example, an entry five days before birth becomes the birth date itself. The
        /// assignment raises this event again, but the dates are then equal and the test ends the
        /// loop.
        /// </summary>
        private void deIngreso_EditValueChanged(object sender, EventArgs e)
        {
            if (deIngreso.DateTime < deNacimiento.DateTime) deIngreso.DateTime = deNacimiento.DateTime;
        }


        /// <summary>
        /// Shows the external-owner lookup and moves focus to it only when the origin id parses to
        /// 3. Any other origin hides and clears that lookup; ObtenerVM reads sleCapitalizacion
        /// whether or not it is shown, so the owner comes out null. A null or empty origin changes
        /// nothing.
        /// </summary>
        private void sleOrigen_EditValueChanged(object sender, EventArgs e)
        {
            if (sleOrigen.EditValue != null && sleOrigen.EditValue.ToString() != "")
            {
                if (int.Parse(sleOrigen.EditValue.ToString()) == 3)
                {
                    lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    if (!sleCapitalizacion.ReadOnly && sleCapitalizacion.Enabled) sleCapitalizacion.Focus();
                }
                else
                {
                    lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    sleCapitalizacion.EditValue = null;
                    sleCapitalizacion.Text = "";
                }
            }
        }

       
        /// <summary>
        /// Ticking cheIngreso hides and clears the entry date, because ObtenerVM then takes the
        /// birth date instead. Unticking shows the entry date again and puts the cursor in it.
        /// </summary>
        private void cheIngreso_EditValueChanged(object sender, EventArgs e)
        {
            if (cheIngreso.Checked)
            {
                lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                deIngreso.EditValue = null;
            }
            else
            {
                lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                deIngreso.Focus();
            }


            // Si el control es un DateEdit y el valor es válido, se aplica el nuevo formato de visualización
            DevExpress.XtraEditors.DateEdit dateEditControl = sender as DevExpress.XtraEditors.DateEdit;
            if (dateEditControl != null && dateEditControl.EditValue is DateTime)
            {
                DateTime fecha = (DateTime)dateEditControl.EditValue;

                if (dateEditControl.Text.Length == 2) // Si solo hay dos caracteres, asumimos que son el día
                {
                    dateEditControl.Text = fecha.ToString("dd/MM");
                }
                else if (dateEditControl.Text.Length == 5) // Si tiene 5 caracteres, asumimos que son "dd/MM" completo
                {
                    dateEditControl.Text = fecha.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Works out which breed and proportion slots are usable from which breed lookups resolve
        /// to a Raza in the lists. It fills the dependent proportions so they add up to 16. Slots
        /// open in order: a later breed becomes selectable only once the earlier one is chosen. A
        /// combination no branch covers, such as a second breed without a first, leaves every
        /// editor as it was.
        /// </summary>
        private void GestorDeEstadosDeRaza() 
        {
            Raza rn1 = null;
            Raza rn2 = null;
            Raza rn3 = null;

            VM_ProporciónDeRaza pn1 = null;
            VM_ProporciónDeRaza pn2 = null;
            VM_ProporciónDeRaza pn3 = null;


            // An id that is not found in its list gives null, so that slot counts as empty, the
            // same as a lookup with no value.
            if (swLUE_RazaN1.EditValue != null && swLUE_RazaN1.EditValue.ToString()!="")
            {
                rn1 = listaRazasN1.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN1.EditValue.ToString()));
            }

            if (swLUE_RazaN2.EditValue != null && swLUE_RazaN2.EditValue.ToString() != "")
            {
                rn2 = listaRazasN2.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN2.EditValue.ToString()));
            }

            if (swLUE_RazaN3.EditValue != null && swLUE_RazaN3.EditValue.ToString() != "")
            {
                rn3 = listaRazasN2.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN3.EditValue.ToString()));
            }

            if (swLUE_ProporciónRaza1.EditValue != null && swLUE_ProporciónRaza1.EditValue.ToString() != "") 
            {
                pn1 = proporcionesDeRazaN1.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()));
            }

            if (swLUE_ProporciónRaza2.EditValue != null && swLUE_ProporciónRaza2.EditValue.ToString() != "")
            {
                pn2 = proporcionesDeRazaN2.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza2.EditValue.ToString()));
            }

            if (swLUE_ProporciónRaza3.EditValue != null && swLUE_ProporciónRaza3.EditValue.ToString() != "")
            {
                pn3 = proporcionesDeRazaN3.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza3.EditValue.ToString()));
            }


            // The three breed handlers are detached while values are written, because each handler
            // calls back into this method. Without this, setting swLUE_RazaN1 to -1 below would
            // re-enter the method from inside itself.
            swLUE_RazaN1.EditValueChanged -= swLUE_RazaN1_EditValueChanged;
            swLUE_RazaN2.EditValueChanged -= swLUE_RazaN2_EditValueChanged;
            swLUE_RazaN3.EditValueChanged -= swLUE_RazaN3_EditValueChanged;

            // With no breed chosen, every slot is reset to -1, which ObtenerVM reads as null, and
            // only the first breed stays selectable.
            if (rn1 == null && rn2 == null && rn3 == null)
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
            else if (rn1 != null && rn2 == null && rn3 == null)
            {
                // With only the first breed chosen, that breed takes the whole 16, and the second
                // breed is opened for selection while its proportion stays off.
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
            else if (rn1 != null && rn2 != null && rn3 == null) 
            {
                // With two breeds, the second proportion is set to the rest of 16; for example, a
                // first of 12 gives 4. A null first reads as 0 through Convert.ToInt32, which
                // gives 16. When the first still holds the 16 left by the one-breed case, the
                // second is set to 1 instead of 0.
                lciRazaN1.Enabled = true;
                lciProporciónRaza1.Enabled = true;


                lciRazaN2.Enabled = true;
                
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
            else if (rn1 != null && rn2 != null && rn3 != null) 
            {
                // With all three breeds, the third proportion is 16 minus the other two; for
                // example, 8 and 4 give 4. If those two already sum to 16, the third is set to 1.
                lciRazaN1.Enabled = true;
                lciProporciónRaza1.Enabled = true;


                lciRazaN2.Enabled = true;
                lciProporciónRaza2.Enabled = true;

                lciRazaN3.Enabled = true;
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

            // The handlers are reattached on every path, including combinations that matched no
            // branch, so the lookups keep reacting to the user.
            swLUE_RazaN1.EditValueChanged += swLUE_RazaN1_EditValueChanged;
            swLUE_RazaN2.EditValueChanged += swLUE_RazaN2_EditValueChanged;
            swLUE_RazaN3.EditValueChanged += swLUE_RazaN3_EditValueChanged;                                           


        }
        /// <summary>
        /// Each breed lookup rebuilds the whole slot state rather than only its own slot, since one
        /// pick can open or reset the slots after it.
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
        #endregion
    }
}
