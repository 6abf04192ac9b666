/*
 * Partial form logic that works out the gestation days ("DG") shown in seDG for an abortion event
 * and links the event to a service record. CargarDG runs when deFecha gets Enter. It checks
 * whether the animal was pregnant on that date and loads the available services. It then chooses a
 * service and passes that service's date to CalcularDG, which writes the day count into seDG.
 * Pressing Enter in seDG, or picking a service in sleServicio, re-runs part of this flow. The bull
 * field (lciToro) is shown while no service is linked and hidden once one is.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using Negocio;
using Negocio.Clases;
using DXApp.Forms.GestionCargas;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEditarAborto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Does nothing when bovino is null or deFecha is empty. If the animal was pregnant on the
        /// event date, the service behind that pregnancy is preferred. Otherwise the service is
        /// matched against the DG already typed in seDG, within ±7 days. Failing that, the first
        /// entry of serviciosDisponibles is used.
        /// </summary>
        public void CargarDG()
        {
            if (bovino != null)
            {
                // The bull field starts visible and stays that way when no branch below links a
                // service, for example with no services and no pregnancy.
                lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                EventoTacto evtoTacto = new EventoTacto();
                if (deFecha.EditValue != null)
                {
                    // fechaUEvReproductivo is passed by reference, so this call can update that
                    // field. A null result means no pregnancy on that date and sends control to
                    // the else branch.
                    evtoTacto = Operatoria.EstaPreniada(bovino, deFecha.DateTime.Date, ref fechaUEvReproductivo);
                    // Refreshes serviciosDisponibles for the new date before any branch reads its
                    // Count.
                    CargarServiciosDisponibles();

                    if (evtoTacto != null)
                    {
                        // Remembers the pregnancy's service id, which both the lookup below and
                        // the database fallback use.
                        servicioIDPreniezPrevia = evtoTacto.ServicioId.Value;

                        if (serviciosDisponibles.Count > 0)
                        {
                            // Only services in the current available list count here. If the
                            // pregnancy's service is not among them, the DG-window match below is
                            // tried instead.
                            var servicioPrenez = serviciosDisponibles.FirstOrDefault(x => x.ServicioId == servicioIDPreniezPrevia);

                            if (servicioPrenez != null)
                            {
                                sleServicio.EditValue = servicioPrenez.ServicioId;
                                CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicioIDPreniezPrevia).Fecha);
                                // Once a service is set, the bull field is hidden and its value
                                // and text are cleared.
                                lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                sleToro.EditValue = null;
                                sleToro.Text = null;
                            }
                            else
                            {
                                // The window match needs a DG value. Without one, control goes
                                // straight to taking the first listed service.
                                if (seDG.EditValue != null)
                                {
                                    // Estimates the service date by going back from the event date
                                    // by the DG in seDG. For example, DG 90 gives a centre 90 days
                                    // before the event, and the window below runs from 97 to 83
                                    // days before it.
                                    var sfechaServAndTacto = deFecha.DateTime.AddDays(-(int.Parse(seDG.EditValue.ToString())));

                                    var sfechaServicioMenorDG = sfechaServAndTacto.AddDays(-7);
                                    var sfechaServicioMayorDG = sfechaServAndTacto.AddDays(7);

                                    servicioPrenez = serviciosDisponibles.Where(x => x.Fecha >= sfechaServicioMenorDG && x.Fecha <= sfechaServicioMayorDG).FirstOrDefault();

                                    if (servicioPrenez != null)
                                    {
                                        sleServicio.EditValue = servicioPrenez.ServicioId;
                                        CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicioPrenez.ServicioId).Fecha);
                                        lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                        sleToro.EditValue = null;
                                        sleToro.Text = null;
                                    }
                                    else
                                    {
                                        // No service fell within the window, so the first entry of
                                        // serviciosDisponibles is selected and DG is measured from
                                        // its date.
                                        serviciosDisponibles.OrderByDescending(x => x.Fecha);
                                        sleServicio.EditValue = serviciosDisponibles.First().ServicioId;
                                        CalcularDG(serviciosDisponibles.First().Fecha);
                                        lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                        sleToro.EditValue = null;
                                        sleToro.Text = null;
                                    }
                                }
                                else 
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
                        else
                        {
                            // No services are available, so the pregnancy's service is read
                            // directly from the database. DG is computed from it, but sleServicio
                            // is left unchanged.
                            using (var ctx = ConexionActual.CrearDbContext())
                            {
                                var servicio = ctx.Servicios.FirstOrDefault(x => x.ServicioId == servicioIDPreniezPrevia);
                                CalcularDG(servicio.Fecha);
                            }
                        }

                    }
                    else
                    {
                        // Not pregnant on the date: the same window match and fallback as above,
                        // applied only when services exist.
                        if (serviciosDisponibles.Count > 0)
                        {
                            if (seDG.EditValue != null)
                            {
                                var sfechaServAndTacto = deFecha.DateTime.AddDays(-(int.Parse(seDG.EditValue.ToString())));

                                var sfechaServicioMenorDG = sfechaServAndTacto.AddDays(-7);
                                var sfechaServicioMayorDG = sfechaServAndTacto.AddDays(7);

                                var servicioPrenez = serviciosDisponibles.Where(x => x.Fecha >= sfechaServicioMenorDG && x.Fecha <= sfechaServicioMayorDG).FirstOrDefault();

                                if (servicioPrenez != null)
                                {
                                    sleServicio.EditValue = servicioPrenez.ServicioId;
                                    CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicioPrenez.ServicioId).Fecha);
                                    lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    sleToro.EditValue = null;
                                    sleToro.Text = null;
                                }
                                else
                                {
                                    serviciosDisponibles.OrderByDescending(x => x.Fecha);
                                    sleServicio.EditValue = serviciosDisponibles.First().ServicioId;
                                    CalcularDG(serviciosDisponibles.First().Fecha);
                                    lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                                    sleToro.EditValue = null;
                                    sleToro.Text = null;
                                }
                            }
                            else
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
                }
            }
        }

        /// <summary>
        /// DG is the whole-day part of the gap between the event date and the service date. For
        /// example, 90 days and 12 hours gives 90. A service dated after the event gives a negative
        /// value.
        /// </summary>
        public void CalcularDG(DateTime fechaServicio)
        {
            diffechas = deFecha.DateTime - fechaServicio;
            dias = diffechas.Days;
            seDG.Value = dias;
        }

        /// <summary>
        /// Hands VM back through Respuesta before disposing, so the caller can read the result
        /// after the form closes.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Respuesta = VM;
            Dispose();            
        }

        /// <summary>
        /// Enter in seDG treats the typed DG as manual input. It colours the field, unlinks the
        /// service, shows the bull field again and reloads the available services.
        /// </summary>
        private void seDG_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                seDG.ForeColor = System.Drawing.Color.DarkGreen;
                seDG.BackColor = System.Drawing.Color.LightYellow;
                sleServicio.Text = null;
                sleServicio.EditValue = null;
                lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                CargarServiciosDisponibles();
            }
        }

        /// <summary>
        /// Enter in the date field recomputes DG and the linked service for the new date.
        /// </summary>
        private void deFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                CargarDG();
            }
        }

        /// <summary>
        /// Re-reads the chosen service from the database and recomputes DG from its date, then
        /// hides the bull field.
        /// </summary>
        private void sleServicio_EditValueChanged(object sender, EventArgs e)
        {
            // The empty-text check keeps int.Parse from receiving an empty string.
            if (sleServicio.EditValue != null && sleServicio.EditValue.ToString() != "")
            {
                var servicioId = int.Parse(sleServicio.EditValue.ToString());
                using (var ctx = ConexionActual.CrearDbContext())
                {
                    var evtoServicio = ctx.Servicios.Where(x => x.ServicioId == servicioId).FirstOrDefault();
                    if (evtoServicio != null)
                    {
                        CalcularDG(evtoServicio.Fecha);
                        lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                }
            }
        }

        /// <summary>
        /// Releases the designer-created components container, then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
