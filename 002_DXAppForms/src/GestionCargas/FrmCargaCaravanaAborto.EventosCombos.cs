/*
 * Handles the lookup combos and the date and DG fields of the abortion-loading tab form. Each
 * combo's side buttons are told apart by their Tag. "MAS" opens a modal create dialog through a
 * Mas* helper, which then reloads that combo's list from a fresh DbContext and rebinds it, while
 * "DELETE" and the Delete key clear the selection. CargarDG ties the form state together: with
 * bovino and deFecha set, it asks Operatoria.EstaPreniada for a prior pregnancy check, reloads
 * serviciosDisponibles, picks a service for sleServicio and lets CalcularDG write the day count
 * into seDG, hiding the Toro field whenever a service is chosen. Typing a new DG in seDG and
 * pressing Enter clears the service and reloads the available services.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Negocio.Clases;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionAnimales;
using System.Linq.Expressions;
using System.Data.Entity;
using Negocio;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaCaravanaAborto : DevExpress.XtraBars.TabForm
    {
        #region Agregar Nuevos
        /// <summary>
        /// Opens the Rechazo create dialog modally, then reloads however the dialog was closed. The
        /// shared RepositorioParametros.Rechazos cache is refreshed with active rows ordered by
        /// Detalle, and the combo only gets the subset marked AplicableAHembra, so a new rejection
        /// without that flag stays out of this combo.
        /// </summary>
        private void MasRechazo()
        {
            FrmCRUDRechazo frmRechazo = new FrmCRUDRechazo();
            Rechazo nuevoRechazo = null;
            // The combo is refilled from the database below rather than from what the dialog
            // writes into nuevoRechazo.
            frmRechazo.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref nuevoRechazo);
            frmRechazo.ShowDialog();
            using (Model ctx = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos = ctx.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true).ToList();
                // A new BindingSource each time makes the combo bind to the freshly loaded list
                // instead of the previous one.
                var source = new BindingSource();
                source.DataSource = listaRechazos;
                sleRechazo.Properties.DataSource = source;
            }
        }
        /// <summary>
        /// Adds a lot for the current establishment. Without one, the user is asked to pick an
        /// establishment; answering Yes opens the chooser, but in that pass the lot dialog is not
        /// opened and sleLote is not reloaded, so the user has to press the button again.
        /// </summary>
        private void MasLote()
        {
            if (RepositorioParametros.EstablecimientoActual == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show($"Debe Elegir un establecimiento de Trabajo", $"{this.Text}", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    FrmElegirEstablecimiento nuevoFrm = new FrmElegirEstablecimiento();
                    nuevoFrm.ShowDialog();
                }
            }
            else
            {
                // The establishment id is handed to the dialog so the new lot is created for the
                // current establishment.
                FrmCRUDLote frmLote = new FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                Lote nuevoLote = null;
                frmLote.PrepararFormulario(FrmCRUDLote.Verbo.Crear, ref nuevoLote);
                frmLote.ShowDialog();
                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    // Only active lots of the current establishment are listed. Include loads
                    // TipoLote in the same query because the context is disposed before the grid
                    // reads the rows, so the navigation could not be loaded lazily afterwards.
                    listaLotes = ctx.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
                }

                var source = new BindingSource();
                source.DataSource = listaLotes;
                sleLote.Properties.DataSource = source;
            }
        }
        #endregion

        #region Evetos KeyUp
        /// <summary>
        /// Delete closes the popup first and then clears the value, leaving the combo empty rather
        /// than on the highlighted row. Every KeyUp handler below repeats this same pattern for its
        /// own combo.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit slue = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                slue.ClosePopup();
                slue.EditValue = null;
            }
        }
        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit slue = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                slue.ClosePopup();
                slue.EditValue = null;
            }
        }
        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit slue = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                slue.ClosePopup();
                slue.EditValue = null;
            }
        }
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit slue = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                slue.ClosePopup();
                slue.EditValue = null;
            }
        }
        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit slue = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                slue.ClosePopup();
                slue.EditValue = null;
            }
        }
        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit slue = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                slue.ClosePopup();
                slue.EditValue = null;
            }
        }
        private void sleToro_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit slue = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                slue.ClosePopup();
                slue.EditValue = null;
            }
        }
        private void sleServicio_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit slue = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                slue.ClosePopup();
                slue.EditValue = null;
            }
        }
        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit slue = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                slue.ClosePopup();
                slue.EditValue = null;
            }
        }


        #endregion

        #region Eventos ButtonClick

        /// <summary>
        /// Buttons are identified by their Tag. Convert.ToString turns a null Tag into an empty
        /// string, so an untagged button matches neither branch. Both EditValue and Text are
        /// cleared so no leftover display text remains. The handlers below follow the same scheme.
        /// </summary>
        private void sleLote_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit slue = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasLote();
            }
            if (tag == "DELETE")
            {
                sleLote.EditValue = null;
                sleLote.Text = null;
            }
        }
        private void sleToro_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit slue = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasToro();
            }
            if (tag == "DELETE")
            {
                sleToro.EditValue = null;
                sleToro.Text = null;
            }
        }
        private void sleRechazo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit slue = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasRechazo();
            }
            if (tag == "DELETE")
            {
                sleRechazo.EditValue = null;
                sleRechazo.Text = null;
            }
        }
        private void sleAccion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit slue = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasAccion();
            }
            if (tag == "DELETE")
            {
                sleAccion.EditValue = null;
                sleAccion.Text = null;
            }
        }

        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit slue = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasResponsable();
            }
            if (tag == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }
        private void sleMedicamento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit slue = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasMedicamento();
            }
            if (tag == "DELETE")
            {
                sleMedicamento.EditValue = null;
                sleMedicamento.Text = null;
            }
        }
        /// <summary>
        /// Only the DELETE tag is acted on for services; any other button tag falls through without
        /// effect.
        /// </summary>
        private void sleServicio_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GridLookUpEdit slue = (GridLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleServicio.EditValue = null;
                sleServicio.Text = null;
            }
        }
        /// <summary>
        /// As with services, only DELETE is acted on; there is no add path for this combo.
        /// </summary>
        private void sleTipo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit slue = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleTipo.EditValue = null;
                sleTipo.Text = null;
            }
        }
        #endregion

        #region Eventos Varios
        /// <summary>
        /// Clears the date error first, then expands short typed dates. When Text is two characters
        /// long, the parsed EditValue is rewritten as dd/MM. When Text is five characters long, it
        /// is rewritten as dd/MM/yyyy, taking the year from the parsed value. Text of any other
        /// length is left as typed.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");
            DateEdit dateEdit = sender as DateEdit;
            if (dateEdit != null && dateEdit.EditValue is DateTime)
            {
                DateTime selectedDate = (DateTime)dateEdit.EditValue;
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = selectedDate.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = selectedDate.ToString("dd/MM/yyyy");
                }
            }
        }
        /// <summary>
        /// Removes any error left on seDG as soon as its value changes.
        /// </summary>
        private void seDG_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(seDG, "");
        }
        public void deFecha_Leave(object sender, EventArgs e)
        {
        }
        #endregion

        #region Eventos Round
        /// <summary>
        /// Proposes a service and DG for the loaded animal on the chosen date. Nothing happens
        /// without bovino, and only Toro visibility changes without a date. Toro is shown first and
        /// hidden again only when a service ends up selected.
        /// </summary>
        public void CargarDG()
        {
            if (bovino != null)
            {
                lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (deFecha.EditValue != null)
                {
                    EventoTacto evTacto = new EventoTacto();
                    // A null result or one without ServicioId sends control to the no-prior-check
                    // branch. The ref argument lets the call update fechaUEvReproductivo.
                    evTacto = Operatoria.EstaPreniada(bovino, deFecha.DateTime.Date, ref fechaUEvReproductivo);

                    // Must run before the branches below, which all read
                    // serviciosDisponibles.Count.
                    CargarServiciosDisponibles(); //Trae todos los servicios anteriores posibles

                    #region Logica DG
                    // A prior check that names a service: that same service is preferred if it is
                    // among those available.
                    if (evTacto != null && evTacto.ServicioId.HasValue)
                    {
                        servicioIDPreniezPrevia = evTacto.ServicioId.Value;
                        if (serviciosDisponibles.Count > 0)
                        {
                            var servicio = serviciosDisponibles.FirstOrDefault(x => x.ServicioId == servicioIDPreniezPrevia);
                            if (servicio != null)
                            {
                                sleServicio.EditValue = servicio.ServicioId;
                                // DG becomes the number of days from that service to deFecha.
                                CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicioIDPreniezPrevia).Fecha);
                                lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                sleToro.EditValue = null;
                                sleToro.Text = null;
                            }
                            else  //No existe el atual
                            {
                                // The check's service is not available, so the DG typed by the
                                // user is used to locate one instead.
                                if (seDG.EditValue != null)
                                {
                                    // A window of seven days either side of the implied service
                                    // date. Example: with DG 90 the target is 90 days before
                                    // deFecha, so any available service from 97 to 83 days before
                                    // deFecha matches, and the first match in list order is used.
                                    DateTime fechaServicio = deFecha.DateTime.AddDays(-(int.Parse(seDG.EditValue.ToString())));
                                    DateTime sfechaServicioMenorDG = fechaServicio.AddDays(-7);
                                    DateTime sfechaServicioMayorDG = fechaServicio.AddDays(7);

                                    servicio = serviciosDisponibles.Where(x => x.Fecha >= sfechaServicioMenorDG && x.Fecha <= sfechaServicioMayorDG).FirstOrDefault();
                                    if (servicio != null)
                                    {
                                        sleServicio.EditValue = servicio.ServicioId;
                                        CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicio.ServicioId).Fecha);
                                        lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                        sleToro.EditValue = null;
                                        sleToro.Text = null;
                                    }
                                    else  //No existe servicio anterior con esa DG, toma el más reciente visible y configura Toro no visible
                                    {
                                        // Neither the check's service nor one near the typed DG
                                        // was found, so the first element of serviciosDisponibles
                                        // in its current order is selected and DG recomputed from
                                        // it. Count > 0 above keeps First from throwing.
                                        serviciosDisponibles.OrderByDescending(x => x.Fecha);
                                        sleServicio.EditValue = serviciosDisponibles.First().ServicioId;
                                        CalcularDG(serviciosDisponibles.First().Fecha);
                                        lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                        sleToro.EditValue = null;
                                        sleToro.Text = null;
                                    }
                                }
                                else    //No ingresó ninguna DG, toma el más reciente visible y configura Toro no visible
                                {
                                    // No DG typed: same fallback to the first available service.
                                    serviciosDisponibles.OrderByDescending(x => x.Fecha);
                                    sleServicio.EditValue = serviciosDisponibles.First().ServicioId;
                                    CalcularDG(serviciosDisponibles.First().Fecha);
                                    lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    sleToro.EditValue = null;
                                    sleToro.Text = null;
                                }
                            }
                        }
                        else
                        {
                            // No services are available, yet the check names one. Its date is read
                            // straight from the Servicios table to compute DG, while sleServicio
                            // stays empty and Toro stays visible.
                            using (Model ctx = ConexionActual.CrearDbContext())
                            {
                                EventoServicio ev = ctx.Servicios.FirstOrDefault(x => x.ServicioId == servicioIDPreniezPrevia);
                                CalcularDG(ev.Fecha);
                            }
                        }
                    }
                    else
                    {
                        //No existe el evento Tacto Previo Válido
                        if (serviciosDisponibles.Count > 0)
                        {
                            // Without a valid prior check, the typed DG is the only way to match a
                            // service. With no services available, nothing is selected and seDG
                            // keeps whatever it held.
                            if (seDG.EditValue != null)
                            {
                                // Same seven-day window as above, centred on deFecha minus the
                                // typed DG.
                                DateTime fechaServicio = deFecha.DateTime.AddDays(-(int.Parse(seDG.EditValue.ToString())));
                                DateTime sfechaServicioMenorDG = fechaServicio.AddDays(-7);
                                DateTime sfechaServicioMayorDG = fechaServicio.AddDays(7);

                                var servicio = serviciosDisponibles.Where(x => x.Fecha >= sfechaServicioMenorDG && x.Fecha <= sfechaServicioMayorDG).FirstOrDefault();
                                if (servicio != null)
                                {
                                    sleServicio.EditValue = servicio.ServicioId;
                                    CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicio.ServicioId).Fecha);
                                    lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    sleToro.EditValue = null;
                                    sleToro.Text = null;
                                }
                                else  //No existe servicio anterior con esa DG, toma el más reciente visible y configura Toro no visible
                                {
                                    serviciosDisponibles.OrderByDescending(x => x.Fecha);
                                    sleServicio.EditValue = serviciosDisponibles.First().ServicioId;
                                    CalcularDG(serviciosDisponibles.First().Fecha);
                                    lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    sleToro.EditValue = null;
                                    sleToro.Text = null;
                                }
                            }
                            else    //No ingresó ninguna DG, toma el más reciente visible y configura Toro no visible
                            {
                                serviciosDisponibles.OrderByDescending(x => x.Fecha);
                                sleServicio.EditValue = serviciosDisponibles.First().ServicioId;
                                CalcularDG(serviciosDisponibles.First().Fecha);
                                lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                sleToro.EditValue = null;
                                sleToro.Text = null;
                            }
                        }
                    }
                    #endregion
                }
            }
        }
        /// <summary>
        /// Stores the difference in diffechas and its whole days in dias before showing it.
        /// Example: deFecha 120 days and some hours after fechaServicio gives Days = 120, so seDG
        /// shows 120. A service dated after deFecha yields a negative count.
        /// </summary>
        public void CalcularDG(DateTime fechaServicio)
        {
            diffechas = deFecha.DateTime - fechaServicio;
            dias = diffechas.Days;
            seDG.Value = dias;
        }
        /// <summary>
        /// Disposing the tab form closes it directly.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Enter re-evaluates only when the typed DG differs from DGAnt. The field is then
        /// highlighted as edited, the selected service is cleared, Toro is shown again and the
        /// available services are reloaded, so a service must be picked again.
        /// </summary>
        private void seDG_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (seDG.Text != "" && seDG.Text != null && DGAnt != int.Parse(seDG.Text))
                {
                    seDG.ForeColor = Color.DarkGreen;
                    seDG.BackColor = Color.LightYellow;
                    sleServicio.Text = null;
                    sleServicio.EditValue = null;
                    lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    CargarServiciosDisponibles();
                }
            }
            // The keypad * key is swallowed so it does not reach the spin edit, and
            // TeclaMasPresionada is raised for any subscriber. This only happens if no earlier
            // handler has already marked the key handled.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        private void teRP_EditValueChanged(object sender, EventArgs e)
        {
            // Editing the field resets any colour that was set for it elsewhere back to black and
            // drops the loaded animal, so Agregar looks the new text up.
            teRP.ForeColor = Color.Black;
            bovino = null;
        }



        #endregion
    }
}
