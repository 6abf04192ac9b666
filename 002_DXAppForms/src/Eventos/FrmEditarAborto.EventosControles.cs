/*
 * Event handlers for an edit form's lookups, date and validate button. Each lookup is cleared by
 * the Delete key or a button tagged "DELETE". A "MAS" button opens a modal create dialog, then
 * reloads that list from a new database context and rebinds the lookup. Changing the date
 * reformats short input and reloads the available services. Validating copies the control values
 * into a VM_CargasAborto, stores it in Respuesta and disposes the form, so the caller must read
 * Respuesta after the dialog ends.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionCargas;
using Negocio.Clases;
using System;
using System.Windows.Forms;
using System.Data.Entity;
using System.Linq;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEditarAborto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Opens the create dialog modally with a null Accion passed by ref, then reloads the list
        /// no matter how the dialog was closed, even if the user cancelled.
        /// </summary>
        private void MasAccion()
        {
            GestionAcciones.FrmCRUDAccion frmAccion = new GestionAcciones.FrmCRUDAccion();

            Accion Accion = null;
            frmAccion.PrepararFormulario(GestionAcciones.FrmCRUDAccion.Verbo.Crear, ref Accion);
            frmAccion.ShowDialog();

            using (CDatos.Model Db = ConexionActual.CrearDbContext())
            {
                // Overwrites the shared RepositorioParametros.Acciones with every active action
                // sorted by Detalle, not just the form's own list, so the new action appears in
                // the shared list too.
                RepositorioParametros.Acciones = Db.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();

                // The lookup only offers actions flagged AplicableAHembra, so an action created
                // without that flag is stored but never shows up here.
                listaAccion = RepositorioParametros.Acciones.Where(x => x.AplicableAHembra).ToList();
                BindingSource bsTipoAcciones = new BindingSource()
                {
                    DataSource = listaAccion
                };

                // Binds a new BindingSource so the popup shows the reloaded list. EditValue is not
                // set, so the new action is not selected automatically.
                sleAccion.Properties.DataSource = bsTipoAcciones;
            }
        }
        /// <summary>
        /// Same flow as MasAccion, for rechazos: create dialog, reload all active rechazos into the
        /// shared list, then bind only those flagged AplicableAHembra.
        /// </summary>
        private void MasRechazo()
        {
            GestionAcciones.FrmCRUDRechazo frmRechazo = new GestionAcciones.FrmCRUDRechazo();

            Rechazo Rechazo = null;
            frmRechazo.PrepararFormulario(GestionAcciones.FrmCRUDRechazo.Verbo.Crear, ref Rechazo);
            frmRechazo.ShowDialog();

            using (CDatos.Model Db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos = Db.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();

                listaRechazos = RepositorioParametros.Rechazos.Where(x => x.AplicableAHembra).ToList();
                BindingSource bsTipoRechazo = new BindingSource()
                {
                    DataSource = listaRechazos
                };

                sleRechazo.Properties.DataSource = bsTipoRechazo;
            }
        }

        private void MasLote()
        {
            // A lote belongs to an establishment, so the create dialog only opens once a current
            // establishment has been chosen.
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                GestionLotes.FrmCRUDLote frmLote = new GestionLotes.FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                Lote Lote = null;
                frmLote.PrepararFormulario(GestionLotes.FrmCRUDLote.Verbo.Crear, ref Lote);
                frmLote.ShowDialog();

                using (CDatos.Model Db = ConexionActual.CrearDbContext())
                {
                    // Include loads TipoLote with each lote so it is available after the context
                    // is disposed. Unlike the other lists, this one is only filtered by
                    // establishment and Activo, is not sorted, and is not written back to
                    // RepositorioParametros.
                    listaLotes = Db.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
                }

                BindingSource bsLote = new BindingSource()
                {
                    DataSource = listaLotes
                };
                sleLote.Properties.DataSource = bsLote;
            }
            else
            {
                // With no establishment, the user is only offered the chooser. No lote is created
                // on either answer, so "MAS" must be pressed again after choosing.
                XtraMessageBox.SmartTextWrap = true;
                DialogResult resultado = XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (resultado == DialogResult.Yes)
                {
                    FrmElegirEstablecimiento Frm = new FrmElegirEstablecimiento();
                    Frm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Pressing Delete closes the popup before clearing EditValue, leaving the lookup empty.
        /// The same pattern repeats for each lookup below, and each handler assumes its sender is a
        /// SearchLookUpEdit.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            var combo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                combo.ClosePopup();
                combo.EditValue = null;
            }
        }
        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
            var combo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                combo.ClosePopup();
                combo.EditValue = null;
            }
        }
        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            var combo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                combo.ClosePopup();
                combo.EditValue = null;
            }
        }
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            var combo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                combo.ClosePopup();
                combo.EditValue = null;
            }
        }
        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            var combo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                combo.ClosePopup();
                combo.EditValue = null;
            }
        }
        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            var combo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                combo.ClosePopup();
                combo.EditValue = null;
            }
        }
        private void sleToro_KeyUp(object sender, KeyEventArgs e)
        {
            var combo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                combo.ClosePopup();
                combo.EditValue = null;
            }
        }
        /// <summary>
        /// sleServicio is a GridLookUpEdit rather than a SearchLookUpEdit, so this handler casts to
        /// that type.
        /// </summary>
        private void sleServicio_KeyUp(object sender, KeyEventArgs e)
        {
            var combo = sender as GridLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                combo.ClosePopup();
                combo.EditValue = null;
            }
        }
        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            var combo = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                combo.ClosePopup();
                combo.EditValue = null;
            }
        }
        /// <summary>
        /// The button's Tag picks the action. Convert.ToString turns a null Tag into an empty
        /// string, so untagged buttons do nothing. "DELETE" clears both EditValue and Text so the
        /// lookup shows no leftover text.
        /// </summary>
        private void sleLote_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var combo = (SearchLookUpEdit)sender;
            var accion = Convert.ToString(e.Button.Tag);
            if (accion == "MAS") { MasLote(); }
            if (accion == "DELETE") { this.sleLote.EditValue = null; this.sleLote.Text = null; }
        }
        private void sleToro_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var combo = (SearchLookUpEdit)sender;
            var accion = Convert.ToString(e.Button.Tag);
            if (accion == "MAS") { MasToro(); }
            if (accion == "DELETE") { this.sleToro.EditValue = null; this.sleToro.Text = null; }
        }
        private void sleRechazo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var combo = (SearchLookUpEdit)sender;
            var accion = Convert.ToString(e.Button.Tag);
            if (accion == "MAS") { MasRechazo(); }
            if (accion == "DELETE") { this.sleRechazo.EditValue = null; this.sleRechazo.Text = null; }
        }
        private void sleAccion_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var combo = (SearchLookUpEdit)sender;
            var accion = Convert.ToString(e.Button.Tag);
            if (accion == "MAS") { MasAccion(); }
            if (accion == "DELETE") { this.sleAccion.EditValue = null; this.sleAccion.Text = null; }
        }
        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var combo = (SearchLookUpEdit)sender;
            var accion = Convert.ToString(e.Button.Tag);
            if (accion == "MAS") { MasResponsable(); }
            if (accion == "DELETE") { this.sleResponsable.EditValue = null; this.sleResponsable.Text = null; }
        }
        private void sleMedicamento_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var combo = (SearchLookUpEdit)sender;
            var accion = Convert.ToString(e.Button.Tag);
            if (accion == "MAS") { MasMedicamento(); }
            if (accion == "DELETE") { this.sleMedicamento.EditValue = null; this.sleMedicamento.Text = null; }
        }
        /// <summary>
        /// Servicio offers only "DELETE". Its list comes from CargarServiciosDisponibles, which
        /// runs on each date change, not from a create dialog.
        /// </summary>
        private void sleServicio_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var combo = (GridLookUpEdit)sender;
            var accion = Convert.ToString(e.Button.Tag);
            if (accion == "DELETE") { this.sleServicio.EditValue = null; this.sleServicio.Text = null; }
        }
        /// <summary>
        /// Tipo also offers only "DELETE", with no create flow.
        /// </summary>
        private void sleTipo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var combo = (SearchLookUpEdit)sender;
            var accion = Convert.ToString(e.Button.Tag);
            if (accion == "DELETE") { this.sleTipo.EditValue = null; this.sleTipo.Text = null; }
        }
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            // Clears any earlier date error as soon as the value changes, so an old message does
            // not stay on a corrected date.
            this.dxErrorProvider.SetError(deFecha, "");
            var dateEdit = sender as DateEdit;

            // Only reformats when the editor already holds a DateTime. With two characters typed,
            // the text becomes day/month taken from that date, e.g. "15/03". With five characters,
            // it becomes the full day/month/year.
            if (dateEdit != null && dateEdit.EditValue is DateTime dateValue)
            {
                // Comprobar la longitud del texto
                if (dateEdit.Text.Length == 2)
                {
                    // Formatear como día/mes (sin el año)
                    dateEdit.Text = dateValue.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    // Formatear como día/mes/año
                    dateEdit.Text = dateValue.ToString("dd/MM/yyyy");
                }
            }
            // Reloads the services for every change, including when the value is not a DateTime.
            CargarServiciosDisponibles();
        }
        private void seDG_EditValueChanged(object sender, EventArgs e)
        {
            // Clears the DG error marker once the value is edited.
            this.dxErrorProvider.SetError(seDG, "");
        }
        private void sbValidar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Text-valued fields are copied straight from the controls. The ids are parsed from
            // EditValue further down, so the displayed text and the id come from the same
            // selection.
            VM_CargasAborto Temporal = new VM_CargasAborto();

            Temporal.Responsable = sleResponsable.Text;
            Temporal.Observaciones = meNotas.Text;
            Temporal.Accion = sleAccion.Text;
            Temporal.Medicamento = sleMedicamento.Text;
            Temporal.LoteNuevo = sleLote.Text;
            Temporal.Tipo = sleTipo.Text;
            Temporal.Rechazo = sleRechazo.Text;
            Temporal.Fecha = deFecha.DateTime;
            Temporal.RP = this.Identificacion;

            // Orden is kept from vmOriginal. FechaServicio starts as the original value and may be
            // replaced below by the selected service or by the DG value.
            Temporal.Orden = vmOriginal.Orden;
            Temporal.Toro = sleToro.Text;

            // CC is only set for a non-zero condition. A value whose text is "0" leaves CC at its
            // default.
            if (this.seCondicionCorporal.EditValue != null && this.seCondicionCorporal.EditValue.ToString() != "0")
                Temporal.CC = (double)this.seCondicionCorporal.Value;
            Temporal.FechaServicio = vmOriginal.FechaServicio;

            // When a service is selected, its date is loaded and passed to CalcularDG, and DG is
            // then read back from seDG. int.Parse throws FormatException if EditValue is not an
            // integer string, as it does for the other ids below.
            if (this.sleServicio.EditValue != null && this.sleServicio.EditValue.ToString() != "")
            {
                var servicioId = int.Parse(this.sleServicio.EditValue.ToString());
                using (CDatos.Model Db = ConexionActual.CrearDbContext())
                {
                    CDatos.DataModel.EventoServicio servicio = Db.Servicios.Where(x => x.ServicioId == servicioId).FirstOrDefault();
                    if (servicio != null)
                    {
                        CalcularDG(servicio.Fecha);
                        Temporal.DG = (int)seDG.Value;
                        Temporal.FechaServicio = servicio.Fecha;
                        Temporal.ServicioId = servicio.ServicioId;
                        Temporal.Servicio = sleServicio.Text;
                    }

                }
            }

            if (this.sleResponsable.EditValue != null && this.sleResponsable.EditValue.ToString() != "")
                Temporal.ResponsableId = int.Parse(this.sleResponsable.EditValue.ToString());
            if (this.sleToro.EditValue != null && this.sleToro.EditValue.ToString() != "")
                Temporal.ToroId = int.Parse(this.sleToro.EditValue.ToString());
            // This runs after the service block and overrides its FechaServicio whenever DG is
            // positive. For example, a Fecha of the 40th day of the year with DG 30 gives a
            // FechaServicio on the 10th day.
            if (this.seDG.Value > 0 && this.seDG.Text != null)
            {
                Temporal.DG = (int)this.seDG.Value;
                Temporal.FechaServicio = Temporal.Fecha.AddDays(-(int)this.seDG.Value);
            }

            meNotas.Text = Temporal.Observaciones;
            if (this.sleAccion.EditValue != null && this.sleAccion.EditValue.ToString() != "")
                Temporal.AccionId = int.Parse(this.sleAccion.EditValue.ToString());
            if (this.sleMedicamento.EditValue != null && this.sleMedicamento.EditValue.ToString() != "")
                Temporal.MedicamentoId = int.Parse(this.sleMedicamento.EditValue.ToString());
            if (this.sleLote.EditValue != null && this.sleLote.EditValue.ToString() != "")
                Temporal.LoteDestinoId = int.Parse(this.sleLote.EditValue.ToString());
            if (this.sleTipo.EditValue != null && this.sleTipo.EditValue.ToString() != "")
                Temporal.TipoId = int.Parse(this.sleTipo.EditValue.ToString());
            if (this.sleRechazo.EditValue != null && this.sleRechazo.EditValue.ToString() != "")
                Temporal.RechazoId = int.Parse(this.sleRechazo.EditValue.ToString());

            deFecha.EditValue = Temporal.Fecha;
            // Sets state 0 and marks the record as passed validation, with code 0 and "Ok" texts.
            // EntidadOrigen points to the object itself.
            Temporal.Estado = 0;

            Temporal.ErrorValidacion = "Ok";
            Temporal.CodigoValidacion = 0;
            Temporal.Validacion = "Ok";
            Temporal.EntidadOrigen = Temporal;
            // Respuesta is the only way the result leaves the form. Dispose closes the form right
            // after, so no handler runs on the built object afterwards.
            Respuesta = Temporal;
            Dispose();
        }
        public void deFecha_Leave(object sender, EventArgs e)
        { }

    }
}
