/*
 * Works out the days-of-gestation value in seDG from the loaded animal, the event date in deFecha
 * and a chosen service, and keeps the service and bull selectors in step with it. CargarDG asks
 * Operatoria.EstaPreniada for the latest pregnancy check up to the event date and reloads the
 * services through CargarServiciosDisponibles. It then picks a service in this order: the
 * pregnancy's own service, a service near the days already in seDG, or the first available one.
 * The chosen service's date goes to CalcularDG. Typing a new value in seDG clears the service, and
 * editing teRP drops bovino.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaTacto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Needs bovino and a date in deFecha. With bovino set but no date, it only re-enables
        /// sleToro. fechaUEvReproductivo is passed by ref, so EstaPreniada can change that shared
        /// field.
        /// </summary>
        public void CargarDG()
        {
            if (bovino != null)
            {
                sleToro.Enabled = true;

                EventoTacto tacto = new EventoTacto();
                if (deFecha.EditValue != null)
                {
                    ///verificar si el animal esta preñado
                    tacto = Operatoria.EstaPreniada(bovino, deFecha.DateTime.Date, ref fechaUEvReproductivo); ///trae el dg mas actual segun la fecha de la carga del evento
                    // serviciosDisponibles is read only after this call, so every lookup below
                    // uses the list as reloaded for this animal and date.
                    CargarServiciosDisponibles();

                    if (tacto != null && tacto.ServicioId.HasValue)
                    {
                        // Only a pregnancy that carries a service reaches this point, so .Value
                        // is safe here.
                        servicioIDPreniezPrevia = tacto.ServicioId.Value;
                        if (serviciosDisponibles.Count > 0)
                        {
                            // The service that produced the pregnancy is preferred when it is
                            // among the available services.
                            var servicios = serviciosDisponibles.FirstOrDefault(x => x.ServicioId == servicioIDPreniezPrevia);
                            if (servicios != null)
                            {
                                sleServicio.EditValue = servicios.ServicioId;
                                CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicioIDPreniezPrevia).Fecha);
                                sleToro.Enabled = false;
                                sleToro.EditValue = null;
                                sleToro.Text = null;
                            }
                            else
                            {
                                // The pregnancy's service is not in the list, so the days already
                                // in seDG are used to estimate when the service happened.
                                if (seDG.EditValue != null)
                                {
                                    // Subtracting the typed days from the event date gives an
                                    // estimated service date. For example, with the event on day
                                    // 100 and seDG at 60, sfechaMinima is day 40 and the window
                                    // spans days 33 to 47, both ends included.
                                    var sfechaMinima = deFecha.DateTime.AddDays(-int.Parse(seDG.EditValue.ToString()));
                                    var sfechaServicioMenorDG = sfechaMinima.AddDays(-7); ///le agrego margen d 7 dias de dg tanto x encima como x debajo
                                    var sfechaServicioMayorDG = sfechaMinima.AddDays(7);

                                    // Takes the first service in list order that falls inside the
                                    // window, not the one nearest to the estimate.
                                    var sservicio = serviciosDisponibles.Where(x => x.Fecha >= sfechaServicioMenorDG && x.Fecha <= sfechaServicioMayorDG).FirstOrDefault();
                                    if (sservicio != null)
                                    {

                                        sleServicio.EditValue = sservicio.ServicioId;
                                        CalcularDG(serviciosDisponibles.First(x => x.ServicioId == sservicio.ServicioId).Fecha);
                                        // Each branch that selects a service from the list also
                                        // disables and clears sleToro, so a service and a bull are
                                        // not both set.
                                        sleToro.Enabled = false;
                                        sleToro.EditValue = null;
                                        sleToro.Text = null;
                                    }
                                    else
                                    {
                                        var sservicioord = serviciosDisponibles.OrderByDescending(x => x.Fecha);
                                        // No service fits the window, so the first element of
                                        // serviciosDisponibles, in its existing order, is
                                        // selected.
                                        sleServicio.EditValue = serviciosDisponibles.First().ServicioId;
                                        CalcularDG(serviciosDisponibles.First().Fecha); ///si no hay uno que empate toamar el primero 
                                        sleToro.Enabled = false;
                                        sleToro.EditValue = null;
                                        sleToro.Text = null;
                                    }
                                }
                                else
                                {
                                    var sservicioorderby = serviciosDisponibles.OrderByDescending(x => x.Fecha);
                                    // With no days typed in seDG, there is no estimate to match,
                                    // so the first available service is selected directly.
                                    sleServicio.EditValue = serviciosDisponibles.First().ServicioId;
                                    CalcularDG(serviciosDisponibles.First().Fecha);
                                    sleToro.Enabled = false;
                                    sleToro.EditValue = null;
                                    sleToro.Text = null;
                                }
                            }
                        }                  
                        else
                        {
                            // No services are available to select, so the pregnancy's service is
                            // read from the database only to compute the days. sleServicio is not
                            // set here, and sleToro stays enabled.
                            using (Model contexto = ConexionActual.CrearDbContext())
                            {
                                var servicio = contexto.Servicios.FirstOrDefault(x => x.ServicioId == servicioIDPreniezPrevia);
                                CalcularDG(servicio.Fecha);
                            }
                        }
                    }
                    else
                    {
                        // No pregnancy with a service was found. The same window-then-first choice
                        // is made, and an empty list leaves every control unchanged.
                        if (serviciosDisponibles.Count > 0)
                        {
                            if (seDG.EditValue != null)
                            {
                                var sfechaMinima = deFecha.DateTime.AddDays(-int.Parse(seDG.EditValue.ToString()));
                                var sfechaServicioMenorDG = sfechaMinima.AddDays(-7); ///le agrego margen d 7 dias de dg tanto x encima como x debajo
                                var sfechaServicioMayorDG = sfechaMinima.AddDays(7);

                                var sservicio = serviciosDisponibles.Where(x => x.Fecha >= sfechaServicioMenorDG && x.Fecha <= sfechaServicioMayorDG).FirstOrDefault();
                                if (sservicio != null)
                                {
                                    sleServicio.EditValue = sservicio.ServicioId;
                                    CalcularDG(serviciosDisponibles.First(x => x.ServicioId == sservicio.ServicioId).Fecha);
                                    sleToro.Enabled = false;
                                    sleToro.EditValue = null;
                                    sleToro.Text = null;
                                }
                                else
                                {
                                    var sservicioord = serviciosDisponibles.OrderByDescending(x => x.Fecha);
                                    sleServicio.EditValue = serviciosDisponibles.First().ServicioId;
                                    CalcularDG(serviciosDisponibles.First().Fecha); ///si no hay uno que empate toamar el primero 
                                    sleToro.Enabled = false;
                                    sleToro.EditValue = null;
                                    sleToro.Text = null;
                                }
                            }
                            else
                            {
                                var sservicioorderby = serviciosDisponibles.OrderByDescending(x => x.Fecha);
                                sleServicio.EditValue = serviciosDisponibles.First().ServicioId;
                                CalcularDG(serviciosDisponibles.First().Fecha);
                                sleToro.Enabled = false;
                                sleToro.EditValue = null;
                                sleToro.Text = null;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes to seDG the whole days from fechaServicio to the event date. TimeSpan.Days drops
        /// any fraction, so 60 days and 20 hours gives 60, and a service after the event gives a
        /// negative count. diffechas and dias are members shared with the rest of the form.
        /// </summary>
        public void CalcularDG(DateTime fechaServicio)
        {
            diffechas = deFecha.DateTime - fechaServicio;
            dias = diffechas.Days;
            seDG.Value = dias;
        }
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Disposing the form closes it; this handler saves nothing first.
            this.Dispose();
        }

        private void seDG_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Runs on every key press. The service is reset only when the text is non-empty and
            // parses to a number different from DGAnt.
            if (seDG.Text != "" && seDG.Text != null && DGAnt != int.Parse(seDG.Text))
            {
                seDG.ForeColor = System.Drawing.Color.DarkGreen;
                seDG.BackColor = System.Drawing.Color.LightYellow;
                // The service selection is cleared before the reload, so no stale service stays
                // selected for the new days value. sleToro is enabled again so a bull can be
                // chosen instead.
                sleServicio.Text=null;
                sleServicio.EditValue = null;
                sleToro.Enabled = true;
                CargarServiciosDisponibles();
            }
            // The Multiply key is swallowed so it is not typed into the editor. TeclaMasPresionada
            // is raised only when a handler is attached and no earlier handler has already marked
            // the key as handled.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }

        }   

        private void teRP_EditValueChanged(object sender, EventArgs e)
        {
            // Any edit of teRP restores the normal text color and drops the loaded animal until
            // the next lookup.
            teRP.ForeColor = Color.Black;
            // While bovino is null, CargarDG returns without touching any control.
            bovino = null;
        }
    }
}
