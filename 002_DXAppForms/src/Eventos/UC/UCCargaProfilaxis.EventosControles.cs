/*
 * Handles the editing events of the UCCargaProfilaxis control and copies its view model into
 * entidadPrincipal before saving. Each lookup editor can be cleared with the Delete key or a
 * "DELETE" button. A "MAS" button opens a modal create form, and when it closes the list is
 * reloaded from a new, short-lived DbContext and rebound to the editor. Double-clicking a layout
 * item turns its editor on or off. Focus moves to the first enabled input found by walking the
 * layout tree in order, and the date editor expands short typed text to a full date.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using CDatos;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionAcciones;
using CDatos.DataModel;
using Negocio.Clases;
using DXApp.Forms.GestionMedicamentos;
using DevExpress.XtraEditors.DXErrorProvider;
using Newtonsoft.Json;
using System.Security.AccessControl;
using System.Data.Entity;
using DXApp.Forms.GestionResponsables;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaProfilaxis : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Builds entidadPrincipal from the current view model (ObtenerVM) and from shared state in
        /// RepositorioParametros, so the entity is ready to be saved.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            VMUnico vm = ObtenerVM();
            // Fecha must have a value here, because .Value on an empty nullable DateTime throws
            // InvalidOperationException.
            entidadPrincipal.Fecha = vm.Fecha.Value;
            entidadPrincipal.FechaActualizacion = DateTime.Now;
            // Responsable and Medicamento are written only when the view model has an id. With a
            // null id, the entity keeps whatever id it already held.
            if (vm.ResponsableId != null) { entidadPrincipal.ResponsableId = vm.ResponsableId; }           
            entidadPrincipal.Observaciones = vm.Notas;
            if (vm.MedicamentoId != null) { entidadPrincipal.MedicamentoId = vm.MedicamentoId; }           
            // Observaciones and CondicionCorporal are copied as they are, so null values are
            // copied too.
            entidadPrincipal.CondicionCorporal = vm.CondicionCorporal;

            // Obtengo el establecimiento
            if (bovino != null)
            {
                // Without a bovino, both AnimalId and EstablecimientoId keep their previous
                // values.
                entidadPrincipal.AnimalId = bovino.AnimalId;
                // Takes the last change, in collection order, dated strictly before the event. For
                // example, with changes on days 1 and 10 and an event on day 10, the day-1 change
                // is chosen, because the day-10 change is not earlier.
                var cambioEstablecimiento = bovino.CambiosEstablecimiento.LastOrDefault(x => x.Fecha < vm.Fecha);
                // With no earlier change, the working establishment is used instead. That is null
                // when none has been chosen.
                if (cambioEstablecimiento != null) entidadPrincipal.EstablecimientoId = cambioEstablecimiento.EstablecimientoDestinoId; else entidadPrincipal.EstablecimientoId = RepositorioParametros.EstablecimientoActual?.EstablecimientoId;
            }

            entidadPrincipal.LactanciaId = null;
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            entidadPrincipal.OrigenEntradaEventoId = 1;
            // The key is set only when editing an existing record. For a new record it is left as
            // it is.
            if (IdEntidadPrincipal.HasValue) { entidadPrincipal.ProfilaxisId = IdEntidadPrincipal.Value; }
            // Only a positive CargaId is stored. Zero, a negative value or no value all store
            // null. For example, 7 stays 7 and 0 becomes null.
            if (CargaId > 0 && CargaId !=null) entidadPrincipal.CargaId = CargaId; else entidadPrincipal.CargaId = null;

        }
        /// <summary>
        /// All the KeyUp handlers below share one pattern: Delete closes any open popup and sets
        /// EditValue to null, which clears the selection. The sender must be of the cast type, or
        /// the as-cast gives null.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }

        }
        /// <summary>
        /// This handler casts to LookUpEdit, not SearchLookUpEdit, so it has to be attached to a
        /// plain LookUpEdit.
        /// </summary>
        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit sle = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }

        }
        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit sle = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }

        }
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }

        }
        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }

        }
        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }

        }
        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sle.ClosePopup();
                sle.EditValue = null;
            }

        }
        /// <summary>
        /// These KeyDown handlers do nothing, so keystrokes keep the editors' default handling.
        /// </summary>
        private void sleResponsable_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void sleMedicamento_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void sleLote_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void sleAccion_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void sleRechazo_KeyDown(object sender, KeyEventArgs e)
        {
        }
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Opens the create-Responsable form modally and passes r by ref. It then reloads the
        /// active Responsables and rebinds the list, so that a record just created can be selected.
        /// </summary>
        private void MasResponsable()
        {
            var f = new FrmCRUDResponsable();
            Responsable r = null;
            f.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref r);
            f.ShowDialog();

            using (CDatos.Model instancia = CDatos.ConexionActual.CrearDbContext())
            {
                // With proxy creation off, EF returns plain entities rather than lazy-loading
                // proxies. The list then stays usable after the context is disposed at the end of
                // the using block.
                instancia.Configuration.ProxyCreationEnabled = false;
                // The shared cache in RepositorioParametros is replaced, so other users of that
                // cache also see the new record.
                RepositorioParametros.Responsables = instancia.Responsables.Where(x => x.Activo == true).ToList();
            }
            // The control binds to its own copy of the cache rather than to the shared list
            // itself.
            this.listaResponsables = RepositorioParametros.Responsables.ToList();
            // Crearmos un nuevo BindingSource para los datos de la nueva columna
            BindingSource responsablesBindingSource = new BindingSource
            {
                DataSource = this.listaResponsables
            };
            // Asignar la fuente de datos actualizada al control SearchLookUpEdit
            sleResponsable.Properties.DataSource = responsablesBindingSource;

            // Actualizar el EditValue
            if (r != null)
            {
                // Runs after the rebind, so the new id is already in the data source when it is
                // selected.
                sleResponsable.EditValue = r.ResponsableId;
                sleResponsable.Text = r.Nombre;
            }
        }
        /// <summary>
        /// Opens the create-Medicamento form with the value 3, then reloads the active medicamentos
        /// in the group whose ValorReferencia is 3. The returned x is not used, so the new item is
        /// not selected automatically.
        /// </summary>
        private void MasMedicamento()
        {
            var f = new FrmCRUDMedicamento();
            Medicamento x = null;
            f.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref x, 3);
            f.ShowDialog();

            using (CDatos.Model instancia = CDatos.ConexionActual.CrearDbContext())
            {
                // Include loads TipoMedicamento eagerly, because the context is disposed as soon
                // as the query has run.
                RepositorioParametros.Medicamentos = instancia.Medicamentos.Include(t => t.TipoMedicamento)
                                     .Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 3))//Consulta para seleccionar solo a los medicamentos METAFILAXIS
                                     .OrderBy(x => x.Descripcion)
                                     .ToList();
                listaMedicamento = RepositorioParametros.Medicamentos.ToList(); //Actualizamos la lista
                // Crearmos un nuevo BindingSource para los datos de la nueva columna
                BindingSource medicamentosBindingSource = new BindingSource
                {
                    DataSource = this.listaMedicamento
                };
                // Asignar la fuente de datos actualizada al control SearchLookUpEdit
                sleMedicamento.Properties.DataSource = medicamentosBindingSource;
            }
        }
        /// <summary>
        /// Creating a lot needs a working establishment. Only that establishment's active lots are
        /// loaded back, and only into listaLotes, without touching RepositorioParametros.
        /// </summary>
        private void MasLote()
        {
            if (RepositorioParametros.EstablecimientoActual != null)
            {

                var f = new FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);//Nuevo
                Lote x = null;
                f.PrepararFormulario(FrmCRUDLote.Verbo.Crear, ref x);
                f.ShowDialog();

                using (CDatos.Model instancia = CDatos.ConexionActual.CrearDbContext())
                {
                    // Include loads TipoLote while the context is still open.
                    listaLotes = instancia.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
                }
                // Crearmos un nuevo BindingSource para los datos de la nueva columna
                BindingSource lotesBindingSource = new BindingSource
                {
                    DataSource = this.listaLotes
                };
                // Asignar la fuente de datos actualizada al control SearchLookUpEdit
                sleLote.Properties.DataSource = lotesBindingSource;
            }
            else
            {
                // If there is no establishment, the user is asked whether to pick one. Choosing
                // one does not go on to open the lot form, so the button has to be pressed again.
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    var f = new FrmElegirEstablecimiento();
                    f.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Follows the same steps as MasResponsable for Accion: a modal create form, then the
        /// shared cache is reloaded with active items sorted by Detalle, then a local copy is
        /// rebound. The new item is not selected automatically.
        /// </summary>
        private void MasAccion()
        {
            var f = new FrmCRUDAccion();
            Accion x = null;
            f.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref x);
            f.ShowDialog();

            using (CDatos.Model instancia = CDatos.ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Acciones = instancia.Acciones.Where(e => e.Activo == true ).OrderBy(z => z.Detalle).ToList();
            }
            this.listaAccion = RepositorioParametros.Acciones.ToList();
            // Crearmos un nuevo BindingSource para los datos de la nueva columna
            BindingSource accionesBindingSource = new BindingSource
            {
                DataSource = this.listaAccion
            };
            // Asignar la fuente de datos actualizada al control SearchLookUpEdit
            sleAccion.Properties.DataSource = accionesBindingSource;
        }
        /// <summary>
        /// Follows the same steps as MasAccion, for the Rechazo list.
        /// </summary>
        private void MasRechazo()
        {
            var f = new FrmCRUDRechazo();
            Rechazo x = null;
            f.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref x);
            f.ShowDialog();

            using (CDatos.Model instancia = CDatos.ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos = instancia.Rechazos.Where(e => e.Activo == true ).OrderBy(z => z.Detalle).ToList();
            }
            this.listaRechazos = RepositorioParametros.Rechazos.ToList();
            // Crearmos un nuevo BindingSource para los datos de la nueva columna
            BindingSource rechazosBindingSource = new BindingSource
            {
                DataSource = this.listaRechazos
            };
            // Asignar la fuente de datos actualizada al control SearchLookUpEdit
            sleRechazo.Properties.DataSource = rechazosBindingSource;
        }
        private void UCCargaProfilaxis_Load(object sender, EventArgs e)
        {
            // On load, focus starts on the date editor.
            this.ActiveControl = deFecha;
        }
        /// <summary>
        /// The double-click handlers on layout items flip their editor's Enabled flag. A disabled
        /// editor is then skipped by ObtenerPrimerControlHabilitado.
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            if (sleRechazo.Enabled == true) sleRechazo.Enabled = false; else sleRechazo.Enabled = true;
        }
        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled == true) sleResponsable.Enabled = false; else sleResponsable.Enabled = true;
        }
        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            if (sleMedicamento.Enabled == true) sleMedicamento.Enabled = false; else sleMedicamento.Enabled = true;
        }
        private void lciLoteo_DoubleClick(object sender, EventArgs e)
        {
            if (sleLote.Enabled == true) sleLote.Enabled = false; else sleLote.Enabled = true;
        }
        private void lciCC_DoubleClick(object sender, EventArgs e)
        {
            if (seCondicionCorporal.Enabled == true) seCondicionCorporal.Enabled = false; else seCondicionCorporal.Enabled = true;
        }
        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled == true) sleAccion.Enabled = false; else sleAccion.Enabled = true;
        }
        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled == true) meNotas.Enabled = false; else meNotas.Enabled = true;
        }
        /// <summary>
        /// Double-clicking the date item does nothing, so the date editor cannot be turned off this
        /// way.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The ButtonClick handlers tell buttons apart by their Tag. Convert.ToString turns a null
        /// Tag into an empty string, so an untagged button matches neither "MAS" nor "DELETE".
        /// </summary>
        private void sleLote_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string s = Convert.ToString(e.Button.Tag);
            if (s == "MAS")
            {
                MasLote();
            }

            if (s == "DELETE")
            {
                // Both EditValue and Text are cleared, so no displayed text is left behind after
                // the value is removed.
                sleLote.EditValue = null;
                sleLote.Text = null;
            }
        }
        private void sleRechazo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string s = Convert.ToString(e.Button.Tag);
            if (s == "MAS")
            {
                MasRechazo();
            }

            if (s == "DELETE")
            {
                sleRechazo.EditValue = null;
                sleRechazo.Text = null;
            }
        }
        private void sleAccion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string s = Convert.ToString(e.Button.Tag);
            if (s == "MAS")
            {
                MasAccion();
            }

            if (s == "DELETE")
            {
                sleAccion.EditValue = null;
                sleAccion.Text = null;
            }
        }
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string s = Convert.ToString(e.Button.Tag);
            if (s == "MAS")
            {
                MasResponsable();
            }

            if (s == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }
        private void sleMedicamento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string s = Convert.ToString(e.Button.Tag);
            if (s == "MAS")
            {
                MasMedicamento();
            }

            if (s == "DELETE")
            {
                sleMedicamento.EditValue = null;
                sleMedicamento.Text = null;
            }
        }
        /// <summary>
        /// Does nothing when no editor qualifies, because of the null-conditional Focus call.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            var primerControlHabilitado = ObtenerPrimerControlHabilitado(this.layoutControlGroupÚnico);
            primerControlHabilitado?.Focus();
        }
        /// <summary>
        /// Searches depth-first in the order of Items and goes into nested groups at the point
        /// where they appear. It returns the first editor that is of an accepted type, enabled and
        /// visible, or null if there is none. Layout items of other kinds are ignored.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {

            foreach (var item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutControlItem)
                {
                    var control = layoutControlItem.Control;
                    // An item without a control gives null here. The type test in EsControlDeseado
                    // is false for null, so Enabled is never read on it.
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                else if (item is LayoutControlGroup subGroup)
                {

                    var control = ObtenerPrimerControlHabilitado(subGroup);
                    if (control != null)
                    {
                        return control;
                    }
                }
            }

            return null;
        }
        /// <summary>
        /// DateEdit, SpinEdit and SearchLookUpEdit all derive from TextEdit in DevExpress, so any
        /// TextEdit-based editor passes this test, including memo and lookup editors.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            return control is TextEdit ||
                   control is DateEdit ||
                   control is SpinEdit ||
                   control is SearchLookUpEdit;
        }
        private void deFecha_TextChanged(object sender, EventArgs e)
        {
            // Any new text clears an earlier validation error on the date.
            dxErrorProvider.SetError(deFecha, "");
        }
        /// <summary>
        /// Clears the date error, then rewrites short input that has already been parsed into a
        /// DateTime. A 2-character entry is shown as day/month, and a 5-character day/month entry
        /// is shown with its year added. A 10-character result matches neither length, so the
        /// rewriting cannot go on in a loop.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");

            if (sender is DateEdit edit)
            {
                if (edit.EditValue is DateTime selectedDate)
                {
                    if (edit.Text.Length == 2)
                    {
                        edit.Text = selectedDate.ToString("dd/MM");
                    }
                    else if (edit.Text.Length == 5)
                    {
                        edit.Text = selectedDate.ToString("dd/MM/yyyy");
                    }
                }
            }
        }
        /// <summary>
        /// Releases the designer-created components before the base control releases its own
        /// resources.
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
