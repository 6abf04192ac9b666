/*
 * Handles button and navigation events for the animal editing form. DELETE-tagged buttons on the
 * breed and proportion lookups clear each breed together with its proportion. MasPropietario and
 * MasLote open modal create dialogs, then reload the matching lookup's data source from the
 * database. sbValidar_ElementClick gathers every editor value into a new VM_AltaMasiva and stores
 * it in Respuesta before disposing the form. sbNuevoSalir_ElementClick hands back VM instead. The
 * form's state is shared through RepositorioParametros, listaPropietariosExternos, listaLotes,
 * vmOriginal, VM and Respuesta.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using Negocio.Clases;
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEditarAnimal : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Acts only when the pressed button's Tag is "DELETE". Convert.ToString turns a missing
        /// tag into an empty string, so untagged buttons do nothing. It clears both EditValue and
        /// Text of the first breed and its proportion, so a proportion is not left without its
        /// breed.
        /// </summary>
        private void swLUE_RazaN1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var objeto = (DevExpress.XtraEditors.LookUpEdit)sender;
            string buttonClicked = Convert.ToString(e.Button.Tag);

            if (buttonClicked == "DELETE")
            {
                swLUE_RazaN1.EditValue = null;
                swLUE_RazaN1.Text = null;
                swLUE_ProporciónRaza1.EditValue = null;
                swLUE_ProporciónRaza1.Text = null;
            }
        }

        /// <summary>
        /// Same pairing for the second breed and its proportion.
        /// </summary>
        private void swLUE_RazaN2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var objeto = (DevExpress.XtraEditors.LookUpEdit)sender;
            string buttonClicked = Convert.ToString(e.Button.Tag);

            if (buttonClicked == "DELETE")
            {
                swLUE_RazaN2.EditValue = null;
                swLUE_RazaN2.Text = null;
                swLUE_ProporciónRaza2.EditValue = null;
                swLUE_ProporciónRaza2.Text = null;
            }
        }

        /// <summary>
        /// Same pairing for the third breed and its proportion.
        /// </summary>
        private void swLUE_RazaN3_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var objeto = (DevExpress.XtraEditors.LookUpEdit)sender;
            string buttonClicked = Convert.ToString(e.Button.Tag);

            if (buttonClicked == "DELETE")
            {
                swLUE_RazaN3.EditValue = null;
                swLUE_RazaN3.Text = null;
                swLUE_ProporciónRaza3.EditValue = null;
                swLUE_ProporciónRaza3.Text = null;
            }
        }

        /// <summary>
        /// Clears the same pair as the first breed's handler, so the DELETE button on either editor
        /// blanks both.
        /// </summary>
        private void swLUE_ProporciónRaza1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var objeto = (DevExpress.XtraEditors.LookUpEdit)sender;
            string buttonClicked = Convert.ToString(e.Button.Tag);

            if (buttonClicked == "DELETE")
            {
                swLUE_RazaN1.EditValue = null;
                swLUE_RazaN1.Text = null;
                swLUE_ProporciónRaza1.EditValue = null;
                swLUE_ProporciónRaza1.Text = null;
            }
        }

        /// <summary>
        /// Clears the second breed pair from the proportion side.
        /// </summary>
        private void swLUE_ProporciónRaza2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var objeto = (DevExpress.XtraEditors.LookUpEdit)sender;
            string buttonClicked = Convert.ToString(e.Button.Tag);

            if (buttonClicked == "DELETE")
            {
                swLUE_RazaN2.EditValue = null;
                swLUE_RazaN2.Text = null;
                swLUE_ProporciónRaza2.EditValue = null;
                swLUE_ProporciónRaza2.Text = null;
            }
        }

        /// <summary>
        /// Clears the third breed pair from the proportion side.
        /// </summary>
        private void swLUE_ProporciónRaza3_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var objeto = (DevExpress.XtraEditors.LookUpEdit)sender;
            string buttonClicked = Convert.ToString(e.Button.Tag);

            if (buttonClicked == "DELETE")
            {
                swLUE_RazaN3.EditValue = null;
                swLUE_RazaN3.Text = null;
                swLUE_ProporciónRaza3.EditValue = null;
                swLUE_ProporciónRaza3.Text = null;
            }
        }
        /// <summary>
        /// Clears only the origin editor. The biological origin and capitalization editors keep
        /// their values.
        /// </summary>
        private void sleOrigen_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var objeto = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string buttonClicked = Convert.ToString(e.Button.Tag);

            if (buttonClicked == "DELETE")
            {
                sleOrigen.EditValue = null;
                sleOrigen.Text = null;
            }
        }

        /// <summary>
        /// If an owner CRUD form is already an MDI child, it is brought to front and no reload
        /// happens. Otherwise a create dialog starts with a null owner passed by ref. After it
        /// closes, whatever its result, active owners are requeried and rebound to
        /// sleCapitalizacion.
        /// </summary>
        private void MasPropietario()
        {
            Form frmCRUDPropietarioExterno = MdiChildren.FirstOrDefault(x => x is DXApp.Forms.GestionPropietariosExternos.FrmCRUDPropietarioExterno);
            if (frmCRUDPropietarioExterno != null)
            {
                frmCRUDPropietarioExterno.BringToFront();
            }
            else
            {
                Forms.GestionPropietariosExternos.FrmCRUDPropietarioExterno divisorFormCRUD = new Forms.GestionPropietariosExternos.FrmCRUDPropietarioExterno();
                PropietarioExterno propietario = null;
                divisorFormCRUD.PrepararFormulario(Forms.GestionPropietariosExternos.FrmCRUDPropietarioExterno.Verbo.Crear, ref propietario);
                divisorFormCRUD.ShowDialog();

                using (var context = ConexionActual.CrearDbContext())
                {
                    // With proxies off, the query returns plain entity instances. These stay
                    // usable after the context is disposed at the end of this using block.
                    context.Configuration.ProxyCreationEnabled = false;

                    // Replaces the shared RepositorioParametros list, so anything reading it
                    // afterwards sees the reloaded set.
                    RepositorioParametros.PropietariosExternos = context.PropietariosExternos
                        .Where(x => x.Activo == true)
                        .ToList();
                }

                // ToList makes a separate list object for the form, holding the same entity
                // instances as the repository list.
                listaPropietariosExternos = RepositorioParametros.PropietariosExternos.ToList();
                System.Windows.Forms.BindingSource sourcePropietarios = new System.Windows.Forms.BindingSource
                {
                    DataSource = listaPropietariosExternos
                };
                sleCapitalizacion.Properties.DataSource = sourcePropietarios;
            }
        }

        /// <summary>
        /// A lot can only be created once a working establishment is chosen. The create dialog and
        /// the reload query are both scoped to that establishment's id.
        /// </summary>
        private void MasLote()
        {
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                Forms.GestionLotes.FrmCRUDLote divisorFormCRUD = new Forms.GestionLotes.FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                Lote lote = null;
                divisorFormCRUD.PrepararFormulario(Forms.GestionLotes.FrmCRUDLote.Verbo.Crear, ref lote);
                divisorFormCRUD.ShowDialog();

                using (var context = ConexionActual.CrearDbContext())
                {
                    // Include loads TipoLote in the same query, because the context is disposed
                    // right after. Only active lots of the current establishment are bound.
                    listaLotes = context.Lotes.Include(t => t.TipoLote)
                        .Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true)
                        .ToList();
                }

                System.Windows.Forms.BindingSource sourceLotes = new System.Windows.Forms.BindingSource
                {
                    DataSource = listaLotes
                };
                sleLotes.Properties.DataSource = sourceLotes;
            }
            else
            {
                // SmartTextWrap is a static XtraMessageBox setting, so it also applies to later
                // message boxes.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                var result = DevExpress.XtraEditors.XtraMessageBox.Show(
                        "Debe Elegir un establecimiento de Trabajo",
                        this.Text,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question,
                        DevExpress.Utils.DefaultBoolean.True);
                // Choosing Yes only opens the establishment chooser. The lot dialog is not opened
                // in this call, so the user has to request it again.
                if (result == DialogResult.Yes)
                {
                    FrmElegirEstablecimiento divisorForm = new FrmElegirEstablecimiento();
                    divisorForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Trimmed text fields become null when blank. Sexo becomes "Macho" if that box is checked,
        /// else "Hembra" if that one is, and is left unset when neither is checked.
        /// </summary>
        private void sbValidar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Forms.GestionAnimales.VM_AltaMasiva vm = new Forms.GestionAnimales.VM_AltaMasiva();
            vm.RP = String.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();
            if (cheMacho.Checked) vm.Sexo = "Macho"; else if (cheHembra.Checked) vm.Sexo = "Hembra";
            vm.Trazabilidad = String.IsNullOrEmpty(teTrazabilidad.Text.Trim()) ? null : teTrazabilidad.Text.Trim();
            vm.IdentificadorElectronico = String.IsNullOrEmpty(teIdentificadorElectronico.Text.Trim()) ? null : teIdentificadorElectronico.Text.Trim();
            vm.Madre = String.IsNullOrEmpty(teMadre.Text.Trim()) ? null : teMadre.Text.Trim();
            vm.Padre = String.IsNullOrEmpty(tePadre.Text.Trim()) ? null : tePadre.Text.Trim();

            // Notes are copied untrimmed. Orden comes from vmOriginal, so the new object keeps the
            // position of the edited record.
            vm.Observaciones = meNotas.Text;
            vm.Orden = vmOriginal.Orden;

            // An empty date editor falls back to a fixed date parsed with DateTime.Parse. Only the
            // date part of a chosen value is kept.
            if (deNacimiento.EditValue != null && deNacimiento.Text != "") vm.FechaNacimiento = deNacimiento.DateTime.Date; else vm.FechaNacimiento = DateTime.Parse("01/01/1950");
            if (deIngreso.EditValue != null && deIngreso.Text != "") vm.FechaIngreso = deIngreso.DateTime.Date; else vm.FechaIngreso = DateTime.Parse("01/01/1950");
            // Must run after the birth date is set, since a checked cheIngreso overwrites the
            // ingress date with it.
            if (cheIngreso.Checked) vm.FechaIngreso = vm.FechaNacimiento;

            // Each lookup stores its display Text and an id parsed from EditValue's string form;
            // for example, EditValue 7 gives "7" and then 7. A null or empty value gives a null
            // id. int.Parse throws on non-numeric text.
            vm.Raza1 = swLUE_RazaN1.Text;
            if (swLUE_RazaN1.EditValue != null && swLUE_RazaN1.EditValue.ToString() != "") vm.Raza1Id = int.Parse(swLUE_RazaN1.EditValue.ToString()); else vm.Raza1Id = null;
            vm.Raza2 = swLUE_RazaN2.Text;
            if (swLUE_RazaN2.EditValue != null && swLUE_RazaN2.EditValue.ToString() != "") vm.Raza2Id = int.Parse(swLUE_RazaN2.EditValue.ToString()); else vm.Raza2Id = null;
            vm.Raza3 = swLUE_RazaN3.Text;
            if (swLUE_RazaN3.EditValue != null && swLUE_RazaN3.EditValue.ToString() != "") vm.Raza3Id = int.Parse(swLUE_RazaN3.EditValue.ToString()); else vm.Raza3Id = null;
            vm.PRaza1 = swLUE_ProporciónRaza1.Text;
            if (swLUE_ProporciónRaza1.EditValue != null && swLUE_ProporciónRaza1.EditValue.ToString() != "") vm.PRaza1Id = int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()); else vm.PRaza1Id = null;
            vm.PRaza2 = swLUE_ProporciónRaza2.Text;
            if (swLUE_ProporciónRaza2.EditValue != null && swLUE_ProporciónRaza2.EditValue.ToString() != "") vm.PRaza2Id = int.Parse(swLUE_ProporciónRaza2.EditValue.ToString()); else vm.PRaza2Id = null;
            vm.PRaza3 = swLUE_ProporciónRaza3.Text;
            if (swLUE_ProporciónRaza3.EditValue != null && swLUE_ProporciónRaza3.EditValue.ToString() != "") vm.PRaza3Id = int.Parse(swLUE_ProporciónRaza3.EditValue.ToString()); else vm.PRaza3Id = null;

            // Weight and historical births are assigned only when the text is neither empty nor
            // exactly "0". Otherwise the properties keep whatever value VM_AltaMasiva starts with.
            if (sePeso.EditValue != null && sePeso.Text != "" && sePeso.Text != "0") vm.Peso = (double)sePeso.Value;
            if (sePartos.EditValue != null && sePartos.Text != "" && sePartos.Text != "0") vm.PartosHistoricos = (int)sePartos.Value;
            if (sleOrigen.EditValue != null && sleOrigen.EditValue.ToString() != "")
            {
                vm.OrigenId = int.Parse(sleOrigen.EditValue.ToString());
                // An origin id of 2 sets the ingress date to the birth date, overriding both the
                // date editor and cheIngreso.
                if (vm.OrigenId == 2) vm.FechaIngreso = vm.FechaNacimiento;
            }
            else vm.OrigenId = null;
            // The origin text is copied even when no origin is selected.
            vm.Origen = sleOrigen.Text;
            if (sleOrigenBiologico.EditValue != null && sleOrigenBiologico.EditValue.ToString() != "") vm.OrigenBiologicoId = int.Parse(sleOrigenBiologico.EditValue.ToString()); else vm.OrigenBiologicoId = null;
            vm.OrigenBiologico = sleOrigenBiologico.Text;
            if (sleCapitalizacion.EditValue != null && sleCapitalizacion.EditValue.ToString() != "") vm.CapitalizacionId = int.Parse(sleCapitalizacion.EditValue.ToString()); else vm.CapitalizacionId = null;
            vm.Capitalizacion = sleCapitalizacion.Text;
            if (sleLotes.EditValue != null && sleLotes.EditValue.ToString() != "") vm.LoteId = int.Parse(sleLotes.EditValue.ToString()); else vm.LoteId = null;
            vm.Lote = sleLotes.Text;
            // The validation fields are preset to passing values: state and code 0, messages "Ok".
            vm.Estado = 0; // Sin evaluar aun por no aprobado
            vm.ErrorValidacion = "Ok";
            vm.CodigoValidacion = 0;
            vm.Validacion = "Ok";

            // EntidadOrigen refers back to the same object. Respuesta is assigned before Dispose,
            // so the result is stored before the form is torn down.
            vm.EntidadOrigen = vm;
            Respuesta = vm;
            this.Dispose();
        }

        /// <summary>
        /// Returns VM without reading any editor, so edits made in the form are not included.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Respuesta = VM;
            this.Dispose();
        }

        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
            }
        }

        /// <summary>
        /// Releases the components container only on explicit disposal (disposing true). The base
        /// Dispose always runs so the form's own resources are released.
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
