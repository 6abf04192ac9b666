/*
 * Collects the values of the sanitary-event editors, copies them onto entidadPrincipal, and
 * supports the editors with quick actions. TransferirDatosDeVMAEntidad calls ObtenerVM first, so
 * every save reads the current editor state through one VMUnico snapshot. The snapshot is merged
 * with shared state: bovino, CargaId, the event id and the current user and establishment in
 * RepositorioParametros. The lookup editors clear on Delete, and their "MAS" buttons open a
 * creation dialog and then reload both the cached list in RepositorioParametros and the editor's
 * data source. Double-clicking a layout item toggles its editor, and
 * ObtenerPrimerControlHabilitado finds where focus should start.
 */
using System;
using System.Linq;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionDiagnosticos;
using DXApp.Forms.GestionLotes;
using Negocio.Clases;
using System.Data.Entity;
using System.Windows.Forms;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using DevExpress.Utils;
using DevExpress.XtraLayout;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaEventoSanitario : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Builds the snapshot from the editors. Each lookup gives null when EditValue is null or
        /// renders as an empty string; otherwise its text goes through int.Parse, so an EditValue
        /// of 7 becomes "7" and then 7, and a non-integer text throws FormatException. Enabled is
        /// never checked, so a disabled editor still contributes its value.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            var vm = new VMUnico();
            // Date keeps only the calendar day: 14:30 on a given day is stored as midnight of that
            // day.
            vm.Fecha = deFecha.DateTime.Date;
            vm.ResponsableId = sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "" ? int.Parse(sleResponsable.EditValue.ToString()) : (int?)null;
            vm.Notas = !String.IsNullOrEmpty(meNotas.Text) ? meNotas.Text.Trim() : null;
            vm.MedicamentoId = sleMedicamento.EditValue !=null && sleMedicamento.EditValue.ToString() != "" ? int.Parse(sleMedicamento.EditValue.ToString()) : (int?)null;
            vm.DiagnosticoId = sleDiagnosticos.EditValue != null && sleDiagnosticos.EditValue.ToString() != "" ? int.Parse(sleDiagnosticos.EditValue.ToString()) : (int?)null;
            // A spin edit with a null EditValue yields null; otherwise its decimal Value is
            // converted to double.
            vm.CondicionCorporal = seCondicionCorporal.EditValue != null ? (double?)seCondicionCorporal.Value : null;
            vm.Peso = sePeso.EditValue != null ? (double?) sePeso.Value : null;
            vm.LoteId = sleLote.EditValue != null && sleLote.EditValue.ToString() != "" ? int.Parse(sleLote.EditValue.ToString()) : (int?)null;
            vm.AccionId = sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "" ? int.Parse(sleAccion.EditValue.ToString()) : (int?)null;
            vm.RechazoId = sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "" ? int.Parse(sleRechazo.EditValue.ToString()) : (int?)null;
            // The event id is set only when editing an existing event; for a new one it stays
            // unset.
            if (IdEntidadPrincipal.HasValue)
                vm.EventoSanitarioId = idEntidadPrincipal.Value;
            return vm;
        }

        /// <summary>
        /// Copies the snapshot onto entidadPrincipal, which must already exist. Fecha.Value cannot
        /// throw here because ObtenerVM always assigns Fecha.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            var vm = ObtenerVM();
            entidadPrincipal.Fecha = vm.Fecha.Value;
            // The update stamp is local machine time, refreshed on every transfer.
            entidadPrincipal.FechaActualizacion = DateTime.Now;
            // Optional ids are always written. Clearing responsible, diagnosis or medication with
            // Delete stores null, like notes, body condition and weight.
            entidadPrincipal.ResponsableId = vm.ResponsableId;
            entidadPrincipal.DiagnosticoId = vm.DiagnosticoId;
            entidadPrincipal.Observaciones = vm.Notas;
            entidadPrincipal.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal.CondicionCorporal = vm.CondicionCorporal;
            entidadPrincipal.Peso = vm.Peso;
            // Animal and establishment are touched only when bovino is set; otherwise
            // entidadPrincipal keeps whatever AnimalId and EstablecimientoId it already had.
            if (bovino != null)
            {
                entidadPrincipal.AnimalId = bovino.AnimalId;
                // Takes the last matching entry in collection order, so the latest date is found
                // only if CambiosEstablecimiento is date-ordered. The comparison is strict: with
                // changes on 1 and 10 March and an event on 10 March, the 1 March destination is
                // used.
                var cambioEst = bovino.CambiosEstablecimiento.LastOrDefault(x => x.Fecha < vm.Fecha);
                // With no earlier change, the event is booked to the current working
                // establishment, or to none when no working establishment is chosen.
                if (cambioEst != null)
                    entidadPrincipal.EstablecimientoId = cambioEst.EstablecimientoDestinoId;
                else
                    entidadPrincipal.EstablecimientoId = RepositorioParametros.EstablecimientoActual?.EstablecimientoId;
            }
            entidadPrincipal.LactanciaId = null; //no tiene lactancias en el dispocitivo, asiq aca va null siempre!
            // UsuarioActual must be set before saving, or this dereference fails.
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            if (IdEntidadPrincipal.HasValue)
                entidadPrincipal.EventoSanitarioId = IdEntidadPrincipal.Value;
            // Only a positive batch id is kept. A null CargaId makes the lifted comparison false,
            // so null, zero and negative ids all store null.
            if(CargaId > 0 && CargaId.HasValue)
                entidadPrincipal.CargaId = CargaId;
            else
                entidadPrincipal.CargaId = null; 
            
        }

      

        #region EVENTOS FORM

        /// <summary>
        /// Delete clears the lookup, so ObtenerVM reads null for it. The popup is closed before the
        /// value is cleared. The `as` cast assumes the handler is attached to a SearchLookUpEdit.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit selu = sender as SearchLookUpEdit;

            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                selu.ClosePopup();
                selu.EditValue = null;
            }
        }

        private void sleDiagnosticos_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit selu = sender as SearchLookUpEdit;

            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                selu.ClosePopup();
                selu.EditValue = null;
            }
        }

        /// <summary>
        /// Same Delete behaviour, but for a plain LookUpEdit sender.
        /// </summary>
        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit selu = sender as LookUpEdit;

            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                selu.ClosePopup();
                selu.EditValue = null;
            }
        }

        /// <summary>
        /// Same Delete behaviour for a LookUpEdit.
        /// </summary>
        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit selu = sender as LookUpEdit;

            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                selu.ClosePopup();
                selu.EditValue = null;
            }
        }

        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit selu = sender as SearchLookUpEdit;

            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                selu.ClosePopup();
                selu.EditValue = null;
            }
        }

        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit selu = sender as SearchLookUpEdit;

            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                selu.ClosePopup();
                selu.EditValue = null;
            }
        }

        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit selu = sender as SearchLookUpEdit;

            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                selu.ClosePopup();
                selu.EditValue = null;
            }
        }

        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit selu = sender as SearchLookUpEdit;

            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                selu.ClosePopup();
                selu.EditValue = null;
            }
        }
        

        #endregion

        #region metodos MAS

        /// <summary>
        /// Opens the responsible-creation dialog modally, reloads the active responsibles, and then
        /// selects the new one if the ref variable holds it.
        /// </summary>
        private void MasResponsable()
        {
            var f = new FrmCRUDResponsable();
            Responsable responsable = null;
            var verbo = FrmCRUDResponsable.Verbo.Crear;
            f.PrepararFormulario(verbo, ref responsable);
            f.ShowDialog();

            using (var db = ConexionActual.CrearDbContext())
            {
                // With proxies off, the cached entities are plain objects that stay usable after
                // the context is disposed.
                db.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();
            }

            // The editor binds to its own copy of the cached list.
            listaResponsables = RepositorioParametros.Responsables.ToList();
            var responsables = new BindingSource() { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = responsables;
            // Selection happens only when PrepararFormulario left an entity in the ref variable; a
            // cancelled or empty result leaves the editor's value unchanged.
            if (responsable != null)
            {
                sleResponsable.EditValue = responsable.ResponsableId;
                sleResponsable.Text = responsable.Nombre;
            }
        }
        private void MasMedicamento()
        {
            var f = new FrmCRUDMedicamento();
            Medicamento med = null;
            var verbo = FrmCRUDMedicamento.Verbo.Crear;
            // The argument 1 matches the group ValorReferencia that the reload below filters on,
            // so the medication list shows that group only.
            f.PrepararFormulario(verbo, ref med, 1);
            f.ShowDialog();

            using (var db = ConexionActual.CrearDbContext())
            {
                // The cache is rebuilt with active medications in that group, sorted by
                // Descripcion. TipoMedicamento is included because the context is disposed when
                // the using block ends.
                RepositorioParametros.Medicamentos =
                    (from e in db.Medicamentos.Include(t => t.TipoMedicamento)
                     where e.Activo == true &&
                     e.GruposMedicamentos.Any(x => x.ValorReferencia == 1)
                     orderby
                         e.Descripcion
                     select e).ToList();

                listaMedicamento = RepositorioParametros.Medicamentos.ToList();

                var Medicamentos = new BindingSource() { DataSource = listaMedicamento };
                sleMedicamento.Properties.DataSource = Medicamentos;
            }
        }

        private void MasDiagnostico()
        {
            var f = new FrmCRUDDiagnostico();
            Diagnostico diag = null;
            var verbo = FrmCRUDDiagnostico.Verbo.Crear;
            // The argument 4 matches the group filter applied to listaDiagnosticos below.
            f.PrepararFormulario(verbo, ref diag, 4);
            f.ShowDialog();

            using (var db = ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false;
                // The cache keeps every active diagnosis, whatever its group. GruposDiagnosticos
                // is included so the in-memory filter below works after the context is gone.
                RepositorioParametros.Diagnosticos = db.Diagnosticos
                    .Include(x => x.TipoDiagnostico).Include(x => x.SubTipoDiagnostico)
                    .Include(x => x.GruposDiagnosticos)
                    .Where(e =>
                        e.Activo == true).ToList();
                // Only the editor's list is narrowed to group 4;
                // RepositorioParametros.Diagnosticos keeps the full set.
                listaDiagnosticos = RepositorioParametros.Diagnosticos.Where(p =>
                     p.GruposDiagnosticos.Any(s => s.ValorReferencia == 4)
                     && p.Activo).ToList();
                    

                var diagnosticos = new BindingSource() { DataSource = listaDiagnosticos };
                sleDiagnosticos.Properties.DataSource = diagnosticos;
            }
        }

        /// <summary>
        /// Lots belong to an establishment, so both the dialog and the reload need a current
        /// working establishment.
        /// </summary>
        private void MasLote()
        {
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                var f = new FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                Lote lote = null;
                var verbo = FrmCRUDLote.Verbo.Crear;
                f.PrepararFormulario(verbo, ref lote);
                f.ShowDialog();

                using (var db = ConexionActual.CrearDbContext())
                {
                    // Only active lots of the current establishment are loaded, with TipoLote
                    // included. Unlike the other lists, no RepositorioParametros cache is updated
                    // here.
                    listaLotes = db.Lotes
                     .Include(t => t.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
                }
                var lotes = new BindingSource() { DataSource = listaLotes };
                sleLote.Properties.DataSource = lotes;
            }
            else
            {
                // When no establishment is chosen, answering Yes opens the chooser; no lot dialog
                // opens on this press, so the user must press MAS again.
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo", Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (result == DialogResult.Yes)
                {
                    FrmElegirEstablecimiento elegirEstablecimientoTrabajo = new FrmElegirEstablecimiento();
                    elegirEstablecimientoTrabajo.ShowDialog();
                }
            }
        }

        private void MasAccion()
        {
            // Same pattern as the other lists: create dialog, then reload active actions sorted by
            // Detalle into the cache and the editor.
            var f = new FrmCRUDAccion();
            Accion acc = null;
            var verbo = FrmCRUDAccion.Verbo.Crear;
            f.PrepararFormulario(verbo, ref acc);
            f.ShowDialog();

            using (var db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Acciones =
                    (from e in db.Acciones
                     where e.Activo == true
                     orderby
                         e.Detalle
                     select e).ToList();

                listaAccion = RepositorioParametros.Acciones.ToList();

                var acciones = new BindingSource() { DataSource = listaAccion };
                sleAccion.Properties.DataSource = acciones;
            }
        }

        private void MasRechazo()
        {
            // Same pattern for rejections, sorted by Detalle.
            var f = new FrmCRUDRechazo();
            Rechazo rechazo = null;
            var verbo = FrmCRUDRechazo.Verbo.Crear;
            f.PrepararFormulario(verbo, ref rechazo);
            f.ShowDialog();

            using (var db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos=
                    (from e in db.Rechazos
                     where e.Activo == true
                     orderby
                         e.Detalle
                     select e).ToList();

                listaRechazos = RepositorioParametros.Rechazos.ToList();

                var rech = new BindingSource() { DataSource = listaRechazos };
                sleRechazo.Properties.DataSource = rech;
            }
        }

        #endregion

        private void UCCargaEvSanitarios_Load(object sender, EventArgs e)
        {
            // Puts focus on the date editor when the control loads.
            ActiveControl = deFecha;
        }
        #region Controles y edicion

        /// <summary>
        /// Double-clicking a layout item toggles whether its editor can be edited. Values in
        /// disabled editors are still read by ObtenerVM and saved.
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            if (sleRechazo.Enabled)
            {
                sleRechazo.Enabled = false;
            }
            else
                sleRechazo.Enabled = true;
        }

        private void lciDiagnostico_DoubleClick(object sender, EventArgs e)
        {
            if (sleDiagnosticos.Enabled)
            {
                sleDiagnosticos.Enabled = false;
            }
            else
                sleDiagnosticos.Enabled = true;
        }

        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled)
            {
                sleResponsable.Enabled = false;
            }
            else
                sleResponsable.Enabled = true;
        }

        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            if (sleMedicamento.Enabled)
            {
                sleMedicamento.Enabled = false;
            }
            else
                sleMedicamento.Enabled = true;
        }



        private void lciLoteo_DoubleClick(object sender, EventArgs e)
        {
            if (sleLote.Enabled)
            {
                sleLote.Enabled = false;
            }
            else
                sleLote.Enabled = true;
        }

        private void lciCC_DoubleClick(object sender, EventArgs e)
        {
            if (seCondicionCorporal.Enabled)
            {
                seCondicionCorporal.Enabled = false;
            }
            else
                seCondicionCorporal.Enabled = true;
        }

        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled)
            {
                sleAccion.Enabled = false;
            }
            else
                sleAccion.Enabled = true;
        }

        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
        }

        private void lciPeso_DoubleClick(object sender, EventArgs e)
        {
            if (sePeso.Enabled)
            {
                sePeso.Enabled = false;
            }
            else
                sePeso.Enabled = true;
        }

        /// <summary>
        /// The date can be locked only once it has a value; an empty date gets the resource error
        /// "RequeridoFecha" instead, so an empty date can never be locked.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled)
                {
                    deFecha.Enabled = false;
                }
                else
                    deFecha.Enabled = true;
            }
            else
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
        }

        #endregion

        /// <summary>
        /// Only the button tagged "MAS" acts. Convert.ToString turns a null Tag into an empty
        /// string, so untagged buttons are ignored.
        /// </summary>
        private void sleLote_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var editor = (SearchLookUpEdit)sender;
            var btnTag = Convert.ToString(e.Button.Tag);
            if (btnTag == "MAS")
            {
                MasLote();
            }
        }

        private void sleRechazo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var editor = (SearchLookUpEdit)sender;
            var btnTag = Convert.ToString(e.Button.Tag);
            if (btnTag == "MAS")
            {
                MasRechazo();
            }
        }

        private void sleAccion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var editor = (SearchLookUpEdit)sender;
            var btnTag = Convert.ToString(e.Button.Tag);
            if (btnTag == "MAS")
            {
                MasAccion();
            }
        }

        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var editor = (SearchLookUpEdit)sender;
            var btnTag = Convert.ToString(e.Button.Tag);
            if (btnTag == "MAS")
            {
                MasResponsable();
            }
        }

        private void sleDiagnostico_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var editor = (SearchLookUpEdit)sender;
            var btnTag = Convert.ToString(e.Button.Tag);
            if (btnTag == "MAS")
            {
                MasDiagnostico();
            }
        }

        private void sleMedicamento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var editor = (SearchLookUpEdit)sender;
            var btnTag = Convert.ToString(e.Button.Tag);
            if (btnTag == "MAS")
            {
                MasMedicamento();
            }
        }


        /// <summary>
        /// Focuses the first control found by ObtenerPrimerControlHabilitado in
        /// layoutControlGroupÚnico; if none is found, focus does not change.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            var primerControl = ObtenerPrimerControlHabilitado(this.layoutControlGroupÚnico);
            primerControl?.Focus();
        }
        /// <summary>
        /// Walks Items in order and recurses depth-first into nested groups. It returns the first
        /// control that passes EsControlDeseado and is enabled and visible. Items that are neither
        /// control items nor groups are skipped.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            foreach (BaseLayoutItem item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutControlItem)
                {
                    Control control = layoutControlItem.Control;
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                // Si el elemento es un grupo de controles, llama recursivamente.
                else if (item is LayoutControlGroup subGroup)
                {
                    // A nested group's match wins over later items at this level; when a group has
                    // none, the search continues with the next item.
                    Control subGroupControl = ObtenerPrimerControlHabilitado(subGroup);
                    if (subGroupControl != null)
                    {
                        return subGroupControl;
                    }
                }
            }
            return null; // Retorna null si no se encuentra ningún control habilitado.
        }
    }
}
