/*
 * Chooses a service record for the current bovino at the date in deFecha and passes that service's
 * date to CalcularDG. CargarDG asks Operatoria.EstaPreniada whether the animal is pregnant on that
 * date and refreshes serviciosDisponibles. It then picks a service by one of three rules: the
 * service tied to the pregnancy, a service within seven days of the date implied by seDG, or else
 * the first listed service. Whenever a service is picked, the bull selector is hidden and cleared.
 * Pressing Return in the date editor reruns CargarDG, the focus helpers search the layout for an
 * enabled editor, and the other handlers clear error marks as the user types.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaAborto : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Does nothing unless bovino is set and deFecha holds a value.
        /// </summary>
        public void CargarDG()
        {
            if (bovino != null)
            {
                // The bull item is shown first, and each branch that picks a service hides it
                // again. It stays visible only when no service is picked, or when the pregnancy's
                // service is read from the database.
                lciToro.Visibility = LayoutVisibility.Always;

                EventoTacto eventoTacto = new EventoTacto();
                if (deFecha.EditValue != null)
                {
                    // fechaUEvReproductivo is passed by ref, so this call may update that field. A
                    // null result is treated as not pregnant on the chosen date.
                    eventoTacto = Operatoria.EstaPreniada(bovino, deFecha.DateTime.Date, ref fechaUEvReproductivo);

                    // Must run before the lookups below, which all read serviciosDisponibles.
                    CargarServiciosDisponibles();

                    if (eventoTacto != null)
                    {
                        // Keeps the pregnancy's service id so it can be matched against the
                        // refreshed list.
                        servicioIDPreniezPrevia = (int)eventoTacto.ServicioId;

                        if (serviciosDisponibles.Count > 0)
                        {
                            var servicio = serviciosDisponibles.FirstOrDefault(x => x.ServicioId == servicioIDPreniezPrevia);
                            if (servicio != null)
                            {
                                sleServicio.EditValue = servicio.ServicioId;
                                // Uses the same predicate as the lookup above, so it yields the
                                // same service already assigned to sleServicio.
                                CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicioIDPreniezPrevia).Fecha);

                                lciToro.Visibility = LayoutVisibility.Never;
                                sleToro.EditValue = null;
                                sleToro.Text = null;
                            }
                            else
                            {
                                if (seDG.EditValue != null)
                                {
                                    // Estimates the service date by counting seDG days back from
                                    // deFecha, then accepts services dated up to seven days either
                                    // side. For example, a seDG of 90 gives a window 97 to 83 days
                                    // before deFecha, inclusive. int.Parse expects seDG to hold an
                                    // integer.
                                    DateTime fechaServicio = deFecha.DateTime.AddDays(-int.Parse(seDG.EditValue.ToString()));
                                    DateTime sfechaServicioMenorDG = fechaServicio.AddDays(-7);
                                    DateTime sfechaServicioMayorDG = fechaServicio.AddDays(7);

                                    // When several services fall inside the window, the first one
                                    // in list order wins, not the closest one.
                                    servicio = serviciosDisponibles.Where(x => x.Fecha >= sfechaServicioMenorDG && x.Fecha <= sfechaServicioMayorDG).
                                        FirstOrDefault();

                                    if (servicio != null)
                                    {
                                        sleServicio.EditValue = servicio.ServicioId;
                                        CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicio.ServicioId).Fecha);

                                        lciToro.Visibility = LayoutVisibility.Never;
                                        sleToro.EditValue = null;
                                        sleToro.Text = null;
                                    }
                                    else
                                    {
                                        // No service falls inside the window, so the first listed
                                        // service is used whatever its date.
                                        sleServicio.EditValue = serviciosDisponibles.First().ServicioId;
                                        CalcularDG(serviciosDisponibles.First().Fecha);

                                        lciToro.Visibility = LayoutVisibility.Never;
                                        sleToro.EditValue = null;
                                        sleToro.Text = null;
                                    }
                                }
                                else
                                {
                                    // With no seDG value there is nothing to match against, so the
                                    // first listed service is used.
                                    sleServicio.EditValue = serviciosDisponibles.First().ServicioId;
                                    CalcularDG(serviciosDisponibles.First().Fecha);

                                    lciToro.Visibility = LayoutVisibility.Never;
                                    sleToro.EditValue = null;
                                    sleToro.Text = null;
                                }
                            }
                        }
                        else
                        {
                            // The pregnancy's service is not in the refreshed list, so it is read
                            // straight from the database by id. In this case sleServicio is left
                            // untouched.
                            using (Model ctx = ConexionActual.CrearDbContext())
                            {
                                EventoServicio eventoServicio = ctx.Servicios.FirstOrDefault(x => x.ServicioId == servicioIDPreniezPrevia);

                                CalcularDG(eventoServicio.Fecha);
                            }
                        }
                    }
                    else
                    {
                        // Not pregnant: the same window-or-first rule as above applies. With no
                        // services listed, nothing is picked and the bull selector stays visible.
                        if (serviciosDisponibles.Count > 0)
                        {
                            if (seDG.EditValue != null)
                            {
                                DateTime fechaServicio = deFecha.DateTime.AddDays(-int.Parse(seDG.EditValue.ToString()));
                                DateTime sfechaServicioMenorDG = fechaServicio.AddDays(-7);
                                DateTime sfechaServicioMayorDG = fechaServicio.AddDays(7);

                                var servicio = serviciosDisponibles.Where(x => x.Fecha >= sfechaServicioMenorDG && x.Fecha <= sfechaServicioMayorDG).
                                    FirstOrDefault();

                                if (servicio != null)
                                {
                                    sleServicio.EditValue = servicio.ServicioId;
                                    CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicio.ServicioId).Fecha);

                                    lciToro.Visibility = LayoutVisibility.Never;
                                    sleToro.EditValue = null;
                                    sleToro.Text = null;
                                }
                                else
                                {
                                    sleServicio.EditValue = serviciosDisponibles.First().ServicioId;
                                    CalcularDG(serviciosDisponibles.First().Fecha);

                                    lciToro.Visibility = LayoutVisibility.Never;
                                    sleToro.EditValue = null;
                                    sleToro.Text = null;
                                }
                            }
                            else
                            {
                                sleServicio.EditValue = serviciosDisponibles.First().ServicioId;
                                CalcularDG(serviciosDisponibles.First().Fecha);

                                lciToro.Visibility = LayoutVisibility.Never;
                                sleToro.EditValue = null;
                                sleToro.Text = null;
                            }
                        }
                    }
                }
            }
        }

        public void EstablecerFocoEnPrimerControl()
        {
            // Focus goes by priority: date, then seDG, then service, then bull. An editor is
            // chosen only if it is enabled and, for the last three, its layout item is shown;
            // otherwise the first suitable editor in the layout gets focus.
            if (deFecha.Enabled) deFecha.Focus();
            else if (seDG.Enabled && lciDG.Visibility == LayoutVisibility.Always) seDG.Focus();
            else if (sleServicio.Enabled && lciServicio.Visibility == LayoutVisibility.Always) sleServicio.Focus();
            else if (sleToro.Enabled && lciToro.Visibility == LayoutVisibility.Always) sleToro.Focus();
            else ObtenerPrimerControlHabilitado(layoutControlGroupÚnico)?.Focus();
        }

        /// <summary>
        /// Depth-first search in item order through nested groups. Returns the first editor of the
        /// accepted types that is enabled and visible, or null if there is none.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            foreach (BaseLayoutItem item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutItem)
                {
                    var control = layoutItem.Control;

                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                else if (item is LayoutControlGroup subGroup)
                {
                    // A null result from a subgroup does not stop the search; the remaining items
                    // of this group are still checked.
                    var foundControl = ObtenerPrimerControlHabilitado(subGroup);
                    if (foundControl != null)
                    {
                        return foundControl;
                    }
                }
            }

            return null;
        }

        private bool EsControlDeseado(Control control)
        {
            // Only these editor kinds can receive the fallback focus; other controls in the layout
            // are skipped.
            return control is DevExpress.XtraEditors.TextEdit ||
                   control is DevExpress.XtraEditors.DateEdit ||
                   control is DevExpress.XtraEditors.SpinEdit ||
                   control is DevExpress.XtraEditors.SearchLookUpEdit;
        }

        #region Manejo de Eventos
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            // Any change to the date clears its error mark.
            dxErrorProvider.SetError(deFecha, "");

            if (sender is DevExpress.XtraEditors.DateEdit dateEdit && dateEdit.EditValue is DateTime fecha)
            {
                // Completes short typed dates from the value the editor parsed. Two characters
                // such as "15" become "15/03", using the parsed month. Five characters such as
                // "15/03" get the parsed year added.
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

        private void seDG_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(seDG, "");
        }

        private void lciServicio_Click(object sender, EventArgs e)
        {
            // Clicking the service's layout item toggles whether the service selector can be
            // edited.
            if (sleServicio.Enabled) sleServicio.Enabled = false;
            else sleServicio.Enabled = true;
        }

        private void deFecha_TextChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");
        }

        private void seDG_TextChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(seDG, "");
        }

        private void sleTipo_Properties_Popup(object sender, EventArgs e)
        {

        }
        #endregion

        private void deFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // Return recalculates the service choice for the date just entered.
                CargarDG();
            }

            // Checking e.Handled avoids acting on a key another handler has already consumed.
            // Suppressing the key press keeps the asterisk out of the date text.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true; // Evita beeps

                // The null-conditional call means nothing happens when no listener is attached.
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }

        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is released only on an explicit
            // dispose, before the base control cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
