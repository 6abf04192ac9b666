/*
 * Backs a female animal's edit form: it reads the editors into a VMUnico, copies that into the
 * tracked Animal record, and keeps the layout consistent while the user types. ObtenerVM is the
 * only place control values are read, and TransferirDatosDeVMAEntidad depends on it, so a new
 * editor has to be added to both. Enter in the main editors moves focus forward and wraps from the
 * notes back to RP, and F1 in the owner and lot pickers opens their add dialogs. The entry-date
 * checkbox hides the entry date and makes it equal the birth date. The breed section enables breed
 * and proportion pickers one level at a time and fills the proportions so they add up to 16.
 */
using Negocio;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using CriarUpdater;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms.VisualStyles;
using DXApp.Forms.GestionAnimales;
using DXApp.Razas;
using static DevExpress.XtraEditors.Mask.MaskSettings;
using Negocio.Clases;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmCRUDHembra : RibbonForm
    {
        #region Métodos

        /// <summary>
        /// Crea el VMUnico a partir de los valores de los controles del formulario
        /// </summary>
        private VMUnico ObtenerVM()
        {
            // Builds the view model from the controls, and the category from the record. Blank
            // text becomes null rather than an empty string. Any combo whose value is empty, or
            // "-1" for the breed lookups, also becomes null.
            var negH = new VMUnico();

            // RP
            negH.RP = string.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();

            // An empty birth date is not left as null but falls back to a fixed date.
            // DateTime.Parse reads that string with the current culture's day and month order.
            if (deNacimiento.EditValue != null && deNacimiento.Text != "")
            {
                negH.FechaNacimiento = deNacimiento.DateTime;
            }
            else
            {
                negH.FechaNacimiento = DateTime.Parse("01/01/1950");
            }
            if (deIngreso.EditValue != null && deIngreso.Text != "")
            {
                negH.FechaIngreso = deIngreso.DateTime;
            }
            else
            {
                negH.FechaIngreso = DateTime.Parse("01/01/1950");
            }
            // This runs after both dates are read, so a checked "same as birth" box always wins
            // over anything typed in the entry date.
            if (cheIngreso.Checked) { negH.FechaIngreso = negH.FechaNacimiento; }
            negH.EsAproximada = cheAproximada.IsOn;
            negH.IdentificadorElectronico = string.IsNullOrEmpty(teIdentificadorElectronico.Text.Trim()) ?
                                               null : teIdentificadorElectronico.Text.Trim();
            negH.Trazabilidad = string.IsNullOrEmpty(teTrazabilidad.Text.Trim()) ? null : teTrazabilidad.Text.Trim();
            negH.MadreX = string.IsNullOrEmpty(teMadreX.Text.Trim()) ? null : teMadreX.Text.Trim();
            negH.PadreX = string.IsNullOrEmpty(tePadreX.Text.Trim()) ? null : tePadreX.Text.Trim();
            // The establishment comes from the form's establecimientoAnimal, not from any editor,
            // so it must be set before this method is called.
            negH.EstablecimientoId = establecimientoAnimal.EstablecimientoId;


            // Madre
            if (sleMadre.EditValue != null && sleMadre.EditValue.ToString() != "")
            { negH.MadreId = (int.Parse(sleMadre.EditValue.ToString())); }
            else { negH.MadreId = null; }
            // Padre
            if (slePadre.EditValue != null && slePadre.EditValue.ToString() != "")
            { negH.PadreId = (int.Parse(slePadre.EditValue.ToString())); }
            else { negH.PadreId = null; }


            // Razas
            if (swLUE_RazaN1.EditValue != null && swLUE_RazaN1.EditValue.ToString() != "-1")
            { negH.Raza1Id = (int.Parse(swLUE_RazaN1.EditValue.ToString())); }
            else { negH.Raza1Id = null; }

            // "-1" is the value GestorDeEstadosDeRaza writes into unused breed and proportion
            // levels, so unused levels are saved as null. Any other non-numeric value makes
            // int.Parse throw a FormatException.
            if (swLUE_RazaN2.EditValue != null && swLUE_RazaN2.EditValue.ToString() != "-1")
            { negH.Raza2Id = (int.Parse(swLUE_RazaN2.EditValue.ToString())); }
            else { negH.Raza2Id = null; }

            if (swLUE_RazaN3.EditValue != null && swLUE_RazaN3.EditValue.ToString() != "-1")
            { negH.Raza3Id = (int.Parse(swLUE_RazaN3.EditValue.ToString())); }
            else { negH.Raza3Id = null; }


            // Proporciones de raza
            if (swLUE_ProporciónRaza1.EditValue != null && swLUE_ProporciónRaza1.EditValue.ToString() != "-1")
            { negH.PorcentajeRaza1 = (int.Parse(swLUE_ProporciónRaza1.EditValue.ToString())); }
            else { negH.PorcentajeRaza1 = null; }

            if (swLUE_ProporciónRaza2.EditValue != null && swLUE_ProporciónRaza2.EditValue.ToString() != "-1")
            { negH.PorcentajeRaza2 = (int.Parse(swLUE_ProporciónRaza2.EditValue.ToString())); }
            else { negH.PorcentajeRaza2 = null; }

            if (swLUE_ProporciónRaza3.EditValue != null && swLUE_ProporciónRaza3.EditValue.ToString() != "-1")
            { negH.PorcentajeRaza3 = (int.Parse(swLUE_ProporciónRaza3.EditValue.ToString())); }
            else { negH.PorcentajeRaza3 = null; }


            // Peso y talla
            negH.Peso = (sePeso.EditValue != null ? (double?)sePeso.Value : null);
            negH.Talla = (seTalla.EditValue != null ? (double?)seTalla.Value : null);
            // This is stamped when the view model is built, so it records save time rather than
            // the time of the last edit.
            negH.FechaActualizacion = DateTime.Now;


            // Origen
            if (sleOrigen.EditValue != null && sleOrigen.EditValue.ToString() != "")
            { negH.OrigenId = (int.Parse(sleOrigen.EditValue.ToString())); }
            else { negH.OrigenId = null; }
            // Origen biologico
            if (sleOrigenBiologico.EditValue != null && sleOrigenBiologico.EditValue.ToString() != "")
            { negH.OrigenBiologicoId = (int.Parse(sleOrigenBiologico.EditValue.ToString())); }
            else { negH.OrigenBiologicoId = null; }
            // Capitalizacion
            if (sleCapitalizacion.EditValue != null && sleCapitalizacion.EditValue.ToString() != "")
            { negH.PropietarioExternoId = (int.Parse(sleCapitalizacion.EditValue.ToString())); }
            else { negH.PropietarioExternoId = null; }
            // Lote
            if (sleLotes.EditValue != null && sleLotes.EditValue.ToString() != "")
            { negH.LoteId = (int.Parse(sleLotes.EditValue.ToString())); }
            else { negH.LoteId = null; }
            // Tipo animal
            if (sleTipoAnimal.EditValue != null && sleTipoAnimal.EditValue.ToString() != "")
            { negH.TipoAnimalId = (int.Parse(sleTipoAnimal.EditValue.ToString())); }
            else { negH.TipoAnimalId = null; }

            // Estado reproductivo
            if (sleEstadoReproductivo.EditValue != null && sleEstadoReproductivo.EditValue.ToString() != "")
            { negH.EstadoReproductivoId = (int.Parse(sleEstadoReproductivo.EditValue.ToString())); }
            else { negH.EstadoReproductivoId = null; }

            // The card has no category editor, so the category stays the record's.
            negH.CategoriaGanaderoId = entidadPrincipal?.CategoriaGanaderoId;

            // Partos históricos
            negH.NroPartosHistoricos = (sePartosHistoricos.EditValue != null ? (int?)sePartosHistoricos.Value : null);
            // Notas
            negH.Notas = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();

            // For a new record the check fails and AnimalId keeps its default value.
            if (IdEntidadPrincipal != null) { negH.AnimalId = (int)idEntidadPrincipal; }
            return negH;
        } // FN
        /// <summary>
        /// Copies every ObtenerVM value onto entidadPrincipal, which must already be non-null.
        /// CategoriaGanaderoId is read from the record but not written back, so the category is
        /// never changed here.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            VMUnico vm = ObtenerVM();
            // The sex is set here rather than read from an editor, so every save through this form
            // stores the female code 2.
            entidadPrincipal.Sexo = 2;//Hembra
            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.Peso = vm.Peso;
            entidadPrincipal.Talla = vm.Talla;
            entidadPrincipal.FechaNacimiento = vm.FechaNacimiento;
            entidadPrincipal.EsAproximada = vm.EsAproximada;
            entidadPrincipal.IdentificadorElectronico = vm.IdentificadorElectronico;
            entidadPrincipal.MadreId = vm.MadreId;
            entidadPrincipal.PadreId = vm.PadreId;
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
            // The view model and the entity use different names here: the capitalization owner
            // becomes PropietarioId, and Notas becomes Observaciones below.
            entidadPrincipal.PropietarioId = vm.PropietarioExternoId;
            entidadPrincipal.Trazabilidad = vm.Trazabilidad;
            entidadPrincipal.TipoAnimalId = vm.TipoAnimalId;
            entidadPrincipal.EstadoReproductivoId = vm.EstadoReproductivoId;
            // The saving user is taken from the current session, not from the form, so it changes
            // to whoever saves last.
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            entidadPrincipal.NroPartosHistoricos = vm.NroPartosHistoricos;
            entidadPrincipal.Observaciones = vm.Notas;
            entidadPrincipal.MadreX = vm.MadreX;
            entidadPrincipal.PadreX = vm.PadreX;
            // Same guard as in ObtenerVM: the id is set only when the form edits an existing
            // animal.
            if (IdEntidadPrincipal != null) { entidadPrincipal.AnimalId = (int)IdEntidadPrincipal; }
        } // FN

        #endregion

        #region Métodos de eventos

        #region En el FormLoad

        // Gestiona el Ingreso al Form
        private void SalirFoco()
        {
            List<LayoutControlItem> ctrls = Controls.OfType<LayoutControlItem>().ToList();

            // Delcaring a foreach
            foreach (LayoutControlItem ctrl in ctrls)
            {
                if (ctrl.Control != null)
                {
                }
            }
        }
        /// <summary>
        /// Focuses RP only when it is editable, so a read-only form keeps focus on whatever the
        /// framework chose.
        /// </summary>
        private void EstablecerFoco()
        {
            SalirFoco();
            // Todos estos Condicionales tienen que estar, no importa si son redundantes
            if (!teRP.ReadOnly)
            {
                teRP.Focus();
            }
        }

        #endregion

        #region KeyDown
        /// <summary>
        /// Enter in the notes wraps focus back to RP, the start of the Enter chain.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!teRP.ReadOnly) teRP.Focus();
            }
        }
        private void slePadre_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// The entry date is skipped when it is read-only, disabled or hidden (hidden when the
        /// "same as birth" box is checked), and focus goes to the biological origin instead.
        /// </summary>
        private void deNacimiento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!deIngreso.ReadOnly && deIngreso.Enabled && deIngreso.Visible) deIngreso.Focus();
                else if (!sleOrigenBiologico.ReadOnly) sleOrigenBiologico.Focus();
            }
        }
        /// <summary>
        /// Unlike the birth-date handler, this one does not check Enabled on the entry date, and it
        /// falls back to weight instead of biological origin.
        /// </summary>
        private void cheAproximada_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!deIngreso.ReadOnly && deIngreso.Visible) deIngreso.Focus();
                else if (!sePeso.ReadOnly && sePeso.Enabled) sePeso.Focus();
            }
        }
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
        /// Only F1 is handled. Enter falls through, so this picker is not part of the Enter chain.
        /// </summary>
        private void sleCapitalizacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                MasPropietario();
            }
        }
        private void sleLotes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                MasLote();
            }
        }

        #endregion

        #region EditValueChanged

        /// <summary>
        /// Runs every time the window is activated, so coming back from a dialog puts the caret
        /// back in RP when it is editable.
        /// </summary>
        private void FrmCRUDHembra_Activated(object sender, EventArgs e)
        {
            if (!teRP.ReadOnly) teRP.Focus();
        }

        #endregion
        /// <summary>
        /// Recalculates indicators for this single animal behind a wait form, then rebinds the
        /// genealogy and technical-sheet controls so they show the new values.
        /// </summary>
        private void bbiActualizarIndicadores_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Actualizando Información");

            // The recalculation takes a list, so the current record is wrapped in a one-element
            // list and kept in the shared lista field.
            lista = new List<Animal>();
            lista.Add(entidadPrincipal);
            Negocio.Clases.Indicadores.ActualizarIndicadoresAnimal(lista);
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

            // Both controls are set to null and the sheet is cleared before the same entity is
            // assigned again.
            ucGenealogia.Animal = null;
            ucFichaTecnicaHembra.Hembra = null;

            ucFichaTecnicaHembra.Limpiar();
            ucGenealogia.Animal = entidadPrincipal;
            ucFichaTecnicaHembra.Hembra = entidadPrincipal;
        }
        /// <summary>
        /// Applies the same visibility rule as the "same as birth" checkbox. When the box is
        /// unchecked, every value change also pulls focus back to the entry date.
        /// </summary>
        private void deIngreso_EditValueChanged(object sender, EventArgs e)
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
            // Verificar si el control es un DateEdit
            DateEdit dateEdit = sender as DateEdit;
            // Completes a partly typed date from the parsed value. For example, a value of 15
            // March shown as "15" becomes "15/03", and "15/03" becomes "15/03/" followed by the
            // year held in the value.
            if (dateEdit != null && dateEdit.EditValue is DateTime)
            {
                DateTime fecha = (DateTime)dateEdit.EditValue;
                // Only lengths 2 and 5 are rewritten; a full "dd/MM/yyyy" text is 10 characters
                // and is left as it is.
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = fecha.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = fecha.ToString("dd/MM/yyyy");
                }
            }
        }
        /// <summary>
        /// A null or empty origin changes nothing, so the capitalization item keeps whatever
        /// visibility it had.
        /// </summary>
        private void sleOrigen_EditValueChanged(object sender, EventArgs e)
        {
            if (sleOrigen.EditValue != null && sleOrigen.EditValue.ToString() != "")
            {
                // Only origin id 3 shows and focuses the capitalization picker. Any other id hides
                // it and clears its value, so ObtenerVM then saves a null external owner.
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
        /// Clearing both EditValue and Text leaves the date empty, so ObtenerVM uses its fallback
        /// and then copies the birth date over it.
        /// </summary>
        private void cheIngreso_EditValueChanged(object sender, EventArgs e)
        {
            if (cheIngreso.Checked)
            {
                lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                deIngreso.EditValue = null;
                deIngreso.Text = "";
            }
            else
            {
                lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                deIngreso.Focus();
            }
        }

        #endregion

        #region Razas

        /// <summary>
        /// Works out which breed levels are filled and sets the enabled state and proportion of
        /// each level. Level N can only be chosen once level N-1 is set. Proportions are
        /// sixteenths, so the filled levels are kept at a total of 16.
        /// </summary>
        private void GestorDeEstadosDeRaza()
        {
            Raza RazaN1 = null;
            Raza RazaN2 = null;
            Raza RazaN3 = null;
            VM_ProporciónDeRaza ProporciónDeRazaN1 = null;
            VM_ProporciónDeRaza ProporciónDeRazaN2 = null;
            VM_ProporciónDeRaza ProporciónDeRazaN3 = null;

            // A value with no match in its list, including the -1 placeholder, leaves that level's
            // breed as null and counts as empty.
            if (swLUE_RazaN1.EditValue != null && swLUE_RazaN1.EditValue.ToString() != "")
                RazaN1 = listaRazasN1.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN1.EditValue.ToString()));
            if (swLUE_RazaN2.EditValue != null && swLUE_RazaN2.EditValue.ToString() != "")
                RazaN2 = listaRazasN2.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN2.EditValue.ToString()));
            if (swLUE_RazaN3.EditValue != null && swLUE_RazaN3.EditValue.ToString() != "")
                RazaN3 = listaRazasN2.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN3.EditValue.ToString()));

            if (swLUE_ProporciónRaza1.EditValue != null && swLUE_ProporciónRaza1.EditValue.ToString() != "")
                ProporciónDeRazaN1 = proporcionesDeRazaN1.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()));
            if (swLUE_ProporciónRaza2.EditValue != null && swLUE_ProporciónRaza2.EditValue.ToString() != "")
                ProporciónDeRazaN2 = proporcionesDeRazaN2.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza2.EditValue.ToString()));
            if (swLUE_ProporciónRaza3.EditValue != null && swLUE_ProporciónRaza3.EditValue.ToString() != "")
                ProporciónDeRazaN3 = proporcionesDeRazaN3.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza3.EditValue.ToString()));

            // The breed handlers are removed while this method writes breed values. Otherwise each
            // write would raise EditValueChanged and call this method again. They are added back
            // at the end.
            swLUE_RazaN1.EditValueChanged -= swLUE_RazaN1_EditValueChanged;
            swLUE_RazaN2.EditValueChanged -= swLUE_RazaN2_EditValueChanged;
            swLUE_RazaN3.EditValueChanged -= swLUE_RazaN3_EditValueChanged;

            // Nothing selected: every level is reset to -1 and only the first breed picker stays
            // enabled.
            if (RazaN1 == null && RazaN2 == null && RazaN3 == null)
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
            else if (RazaN1 != null && RazaN2 == null && RazaN3 == null)
            {
                // A single breed takes the whole 16/16, and the second breed picker becomes
                // available.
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
            else if (RazaN1 != null && RazaN2 != null && RazaN3 == null)
            {
                lciRazaN1.Enabled = true;
                lciProporciónRaza1.Enabled = true;

                lciRazaN2.Enabled = true;
                // The second proportion takes whatever the first leaves. For example, 12 leaves 4.
                // If the first is already 16, the second is set to 1 and the total becomes 17.
                if (int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()) != 16)
                {
                    swLUE_ProporciónRaza2.EditValue = 16 - (int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()));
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
            else if (RazaN1 != null && RazaN2 != null && RazaN3 != null)
            {
                lciRazaN1.Enabled = true;
                lciProporciónRaza1.Enabled = true;
                lciRazaN2.Enabled = true;
                lciProporciónRaza2.Enabled = true;
                lciRazaN3.Enabled = true;
                // Same rule one level down: with 8 and 4, the third becomes 16 - 12 = 4. If the
                // first two already total 16, it is set to 1.
                if (int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()) + int.Parse(swLUE_ProporciónRaza2.EditValue.ToString()) != 16)
                {
                    swLUE_ProporciónRaza3.EditValue = 16 - (int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()) + int.Parse(swLUE_ProporciónRaza2.EditValue.ToString()));
                }
                else
                {
                    swLUE_ProporciónRaza3.EditValue = 1;
                }
                lciProporciónRaza3.Enabled = true;
            }



            // Combinations that match no branch, such as a second breed without a first, leave all
            // states as they were before the handlers are added back.
            swLUE_RazaN1.EditValueChanged += swLUE_RazaN1_EditValueChanged;
            swLUE_RazaN2.EditValueChanged += swLUE_RazaN2_EditValueChanged;
            swLUE_RazaN3.EditValueChanged += swLUE_RazaN3_EditValueChanged;
        }

        /// <summary>
        /// Changing either breed re-runs the state manager, which may overwrite the proportions the
        /// user picked.
        /// </summary>
        private void swLUE_RazaN1_EditValueChanged(object sender, EventArgs e)
        {
            GestorDeEstadosDeRaza();
        }
        private void swLUE_RazaN2_EditValueChanged(object sender, EventArgs e)
        {
            GestorDeEstadosDeRaza();

        }
        #endregion
    } // Cls
}
