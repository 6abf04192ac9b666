/*
 * Partial piece of UCCargaTacto that drives its field behaviour. Double-clicking a layout item
 * toggles whether its editor is enabled, and the rbPreniada and rbVacia radios switch between
 * showing DG, toro and servicio or showing diagnostico. When the date is confirmed in preñada
 * mode, CargarDG calls Operatoria.EstaPreniada for the animal in bovino, which also updates
 * fechaUEvReproductivo. CargarServiciosDisponibles then queries that animal's services inside a
 * date window and fills sleServicio, and one service is chosen by matching DG day counts or by
 * falling back to the latest. The fields bovino, maxDG, DGAnterior, serviciosDisponibles and
 * preniada are shared across these steps, so CargarDG relies on CargarServiciosDisponibles having
 * just rebuilt serviciosDisponibles.
 */
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Conexion;
using DevExpress.XtraLayout.Utils;
using System.Data.Entity;
using System.Drawing;
using System.Data;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaTacto : DevExpress.XtraEditors.XtraUserControl
    {
        #region controles propiedades de diagnostico

        /// <summary>
        /// Double-clicking the rechazo layout item flips sleRechazo between enabled and disabled.
        /// The handlers below for toro, responsable, diagnostico, medicamento, lote, CC, accion and
        /// notas do the same for their own editors, so a locked value can be unlocked the same way.
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            if (sleRechazo.Enabled)
                sleRechazo.Enabled = false;
            else
                sleRechazo.Enabled = true;
        }
        private void lciToro_DoubleClick(object sender, EventArgs e)
        {
            if (sleToro.Enabled)
                sleToro.Enabled = false;
            else
                sleToro.Enabled = true;
        }
        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled)
                sleResponsable.Enabled = false;
            else
                sleResponsable.Enabled = true;
        }
        private void lciDiagnostico_DoubleClick(object sender, EventArgs e)
        {
            if (sleDiagnosticos.Enabled)
                sleDiagnosticos.Enabled = false;
            else
                sleDiagnosticos.Enabled = true;
        }
        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {

            if (sleMedicamento.Enabled)
                sleMedicamento.Enabled = false;
            else
                sleMedicamento.Enabled = true;
        }
        private void lciLoteo_DoubleClick(object sender, EventArgs e)
        {
            if (sleLote.Enabled)
                sleLote.Enabled = false;
            else
                sleLote.Enabled = true;
        }
        private void lciDG_DoubleClick(object sender, EventArgs e)
        {
            // DG can be locked or unlocked only while it holds a value. With no value the toggle
            // is skipped and seDG is marked with the RequeridoDG resource text instead.
            if (seDG.EditValue != null)
            {

                if (seDG.Enabled)
                    seDG.Enabled = false;
                else
                    seDG.Enabled = true;
            }
            else
                dxErrorProvider.SetError(seDG, resxOwn.GetString("RequeridoDG"));
        }
        private void lciCC_DoubleClick(object sender, EventArgs e)
        {
            if (seCondicionCorporal.Enabled)
                seCondicionCorporal.Enabled = false;
            else
                seCondicionCorporal.Enabled = true;
        }
        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled)
                sleAccion.Enabled = false;
            else
                sleAccion.Enabled = true;
        }
        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled)
                meNotas.Enabled = false;
            else
                meNotas.Enabled = true;
        }
        /// <summary>
        /// Double-clicking the fecha item has no effect, so deFecha cannot be toggled this way.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
        }
        #endregion
        #region controles carga tacto preñada
        /// <summary>
        /// Switches to the preñada layout: DG, toro and servicio become visible, and the
        /// diagnostico item is hidden with its selection cleared so a diagnosis picked in vacia
        /// mode does not stay selected. Unchecking rbVacia by hand keeps the two modes from being
        /// checked together.
        /// </summary>
        public void ConfigurarPreniada()
        {
            lciDG.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciServicio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciDiagnostico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            sleDiagnosticos.EditValue = null;
            sleDiagnosticos.Text = "";
            rbVacia.Checked = false;
            EstablecerFocoEnPrimerControl();
        }
        /// <summary>
        /// Mirror of ConfigurarPreniada. Servicio, toro and DG are emptied, not only hidden, so
        /// values from preñada mode do not linger behind hidden items, and diagnostico is shown
        /// instead.
        /// </summary>
        public void ConfigurarVacia()
        {
            lciServicio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciDG.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            sleServicio.EditValue = null;
            sleServicio.Text = "";
            sleToro.EditValue = null;
            sleToro.Text = "";
            seDG.EditValue = null;
            lciDiagnostico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            rbPreniada.Checked = false;
            EstablecerFocoEnPrimerControl();
        }
        /// <summary>
        /// Typing in the date removes any error previously set on deFecha.
        /// </summary>
        private void deFecha_TextChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, "");
        }
        /// <summary>
        /// Double-clicks on the peso, score ubre, score peson and diente items do nothing, unlike
        /// the diagnostic fields above.
        /// </summary>
        private void lciPeso_DoubleClick(object sender, EventArgs e)
        {
        }
        private void lciScoreUbre_DoubleClick(object sender, EventArgs e)
        {
        }
        private void lciScorePeson_DoubleClick(object sender, EventArgs e)
        {
        }
        private void lciDiente_DoubleClick(object sender, EventArgs e)
        {
        }        

        private void seDG_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A picked service id is parsed from EditValue, and the row is loaded with a short-lived
        /// context that is disposed before CalcularDG receives the service date. A null or empty
        /// value, or an id with no matching row, leaves DG untouched.
        /// </summary>
        private void sleServicio_EditValueChanged(object sender, EventArgs e)
        {
            if (sleServicio.EditValue != null && sleServicio.EditValue.ToString() != "")
            {
                int servicioId = int.Parse(sleServicio.EditValue.ToString());
                CDatos.DataModel.EventoServicio servicio;
                using (Model context = ConexionActual.CrearDbContext())
                {
                    servicio = context.Servicios.Where(x => x.ServicioId == servicioId).FirstOrDefault();
                }
                if (servicio != null)
                {
                    CalcularDG(servicio.Fecha);
                }
            }
        }
        /// <summary>
        /// Starts input on the date field when the control loads.
        /// </summary>
        private void UCCargaTactoPreniada_Load(object sender, EventArgs e)
        {
            ActiveControl = deFecha;
        }
        private void seDG_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the DG editor reacts only when the typed number differs from DGAnterior. An
            // empty text is stopped by the && short circuit before int.Parse runs.
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (seDG.Text != "" && seDG.Text != null && DGAnterior != int.Parse(seDG.Text))
                {
                    // The changed DG is highlighted, the current service is cleared, and toro is
                    // unlocked because CargarDG locks it whenever a service is chosen. The list is
                    // then rebuilt so a service whose day gap equals the new DG can be
                    // preselected.
                    seDG.ForeColor = Color.DarkGreen;
                    seDG.BackColor = Color.LightYellow;
                    sleServicio.Text = null;
                    sleServicio.EditValue = null;
                    sleToro.Enabled = true;
                    CargarServiciosDisponibles();
                }
            }
        }
        private void CargarServiciosDisponibles()
        {
            // Rebuilds serviciosDisponibles for bovino. It returns without touching the list or
            // sleServicio when bovino is null or no date is set.
            if (bovino != null)
            {
                if (deFecha.EditValue == null)
                    return;
                CDatos.DataModel.EventoTacto tacto = new EventoTacto();
                // EstaPreniada receives fechaUEvReproductivo by ref, and the query below filters
                // on the value it leaves there, so this call must run before the query.
                tacto = Operatoria.EstaPreniada(bovino, deFecha.DateTime.Date, ref fechaUEvReproductivo);
                sleServicio.EditValue = null;
                sleServicio.Text = "";
                serviciosDisponibles = new List<VMServicio>();
                DateTime sfecha = deFecha.DateTime.Date;
                // Services are kept only if they fall strictly before the tacto date, at most
                // maxDG days before it, and not earlier than fechaUEvReproductivo. For example,
                // with maxDG 90 a service 90 days earlier is kept, one 95 days earlier is dropped,
                // and a same-day service is dropped because the upper bound is the date minus one
                // day.
                DateTime sfechaServicioMenor = sfecha.AddDays(-maxDG);
                DateTime sfechaServicioMayor = sfecha.AddDays(-1);

                using (Model context = ConexionActual.CrearDbContext())
                {
                    // Toro is included because Detalle reads Toro.Apodo after the context is
                    // disposed. The descending order makes the first element the most recent
                    // service, which the fallbacks in CargarDG rely on.
                    listaServicios = context.Servicios
                                                .Include(t => t.Toro)
                                                .Where(x => x.AnimalId == bovino.AnimalId && x.Fecha >= fechaUEvReproductivo && x.Fecha <= sfecha && x.Fecha >= sfechaServicioMenor && x.Fecha <= sfechaServicioMayor)
                                                .OrderByDescending(x => x.Fecha)
                                                .ToList();

                }
                foreach (var item in listaServicios)
                {
                    VMServicio vmServicio = new VMServicio();
                    vmServicio.ServicioId = item.ServicioId;
                    string detalle = null;
                    detalle = item.Fecha.ToShortDateString() + " - " + item.Toro.Apodo;
                    vmServicio.Detalle = detalle;
                    // Dias is the whole-day gap between the tacto date and the service date, since
                    // TimeSpan.Days drops partial days. For example, a service 60 days earlier
                    // gives Dias 60.
                    diffechas = deFecha.DateTime - item.Fecha;
                    dias = diffechas.Days;
                    vmServicio.Dias = dias;
                    vmServicio.Fecha = item.Fecha;
                    serviciosDisponibles.Add(vmServicio);
                }

                // The list is bound through a BindingSource. Then the service whose Dias exactly
                // equals seDG.Value is preselected, and if none matches, sleServicio stays empty.
                var dataSourceServicios = new BindingSource { DataSource = serviciosDisponibles };
                sleServicio.Properties.DataSource = dataSourceServicios;
                var lista = serviciosDisponibles.FirstOrDefault(x => x.Dias == seDG.Value);
                if (lista != null)
                    sleServicio.EditValue = lista.ServicioId;
            }
        }
        private void sleLote_Properties_ButtonClick(object sender,
                         DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit edit =
                         (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            // Only a button tagged MAS runs MasLote, and any other button on the lookup is
            // ignored. The handlers below follow the same pattern for rechazo, accion,
            // diagnostico, responsable, medicamento and toro.
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasLote();
            }
        }
        private void sleRechazo_Properties_ButtonClick(object sender,
                         DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit edit =
                         (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasRechazo();
            }
        }
        private void sleAccion_Properties_ButtonClick(object sender,
                         DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit edit =
                         (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasAccion();
            }
        }
        private void sleDiagnostico_Properties_ButtonClick(object sender,
                         DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit edit =
                         (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasDiagnostico();
            }
        }
        private void sleResponsable_Properties_ButtonClick(object sender,
                         DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit edit =
                         (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasResponsable();
            }
        }
        private void sleMedicamento_Properties_ButtonClick(object sender,
                         DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit edit =
                         (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasMedicamento();
            }
        }
        private void sleToro_Properties_ButtonClick(object sender,
                         DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit edit =
                         (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "MAS")
            {
                MasToro();
            }
        }

        public void deFecha_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Does nothing without bovino or a date. It sets preniada from whether EstaPreniada
        /// returns a tacto, then rebuilds the service list and picks one service, passes its date
        /// to CalcularDG, and locks and empties toro.
        /// </summary>
        public void CargarDG()
        {
            if (bovino != null)
            {
                CDatos.DataModel.EventoTacto tacto = new EventoTacto();
                if (deFecha.EditValue != null)
                {
                    tacto = Operatoria.EstaPreniada(bovino, deFecha.DateTime.Date, ref fechaUEvReproductivo);
                    if (tacto != null)
                        preniada = true;
                    else
                        preniada = false;
                    CargarServiciosDisponibles();
                    if (tacto != null)
                    {
                        preniada = true;
                        // With an earlier tacto, its own ServicioId is preferred if that service
                        // is still inside the window built by CargarServiciosDisponibles.
                        servicioIDPreniezPrevia = (int)tacto.ServicioId;
                        if (serviciosDisponibles.Count > 0)
                        {
                            var servicioEncontrado = serviciosDisponibles.FirstOrDefault(x => x.ServicioId == servicioIDPreniezPrevia);
                            if (servicioEncontrado != null)
                            {
                                sleServicio.EditValue = servicioEncontrado.ServicioId;                            
                                CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicioIDPreniezPrevia).Fecha);
                                sleToro.Enabled = false;
                                sleToro.EditValue = null;
                                sleToro.Text = null;
                            }
                            else
                            {
                                // If the earlier tacto's service is no longer listed and DG is
                                // empty, no choice is made here and sleServicio keeps whatever
                                // CargarServiciosDisponibles selected.
                                if (seDG.EditValue != null)
                                {
                                    // DG gives an estimated service date with a tolerance of seven
                                    // days either side. For example, DG 60 looks for services 53
                                    // to 67 days before the tacto date, and the most recent one in
                                    // that range wins.
                                    DateTime sfechaServicio = deFecha.DateTime.AddDays(-int.Parse(seDG.EditValue.ToString()));
                                    DateTime sfechaServicioMenorDG = sfechaServicio.AddDays(-7);
                                    DateTime sfechaServicioMayorDG = sfechaServicio.AddDays(7);
                                    servicioEncontrado = serviciosDisponibles
                                                              .Where(x => x.Fecha >= sfechaServicioMenorDG && x.Fecha <= sfechaServicioMayorDG)
                                                              .OrderByDescending(x => x.Fecha)
                                                              .FirstOrDefault();
                                    if (servicioEncontrado != null)
                                    {
                                        sleServicio.EditValue = servicioEncontrado.ServicioId;
                                        CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicioEncontrado.ServicioId).Fecha);
                                        sleToro.Enabled = false;
                                        sleToro.EditValue = null;
                                        sleToro.Text = null;
                                    }
                                    else
                                    {
                                        // Fallback when nothing is near the DG estimate: First()
                                        // is the most recent service because the list was built in
                                        // descending date order.
                                        var servicioUltimo = serviciosDisponibles.OrderByDescending(x => x.Fecha);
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
                    else
                    {
                        // Without an earlier tacto, a service is chosen only when the window holds
                        // at least one, so First() below cannot run on an empty list.
                        if (serviciosDisponibles.Count > 0)
                        {
                            if (seDG.EditValue != null)
                            {
                                DateTime sfechaServicio = deFecha.DateTime.AddDays(-int.Parse(seDG.EditValue.ToString()));
                                DateTime sfechaServicioMenorDG = sfechaServicio.AddDays(-7);
                                DateTime sfechaServicioMayorDG = sfechaServicio.AddDays(7);
                                // Same seven-day range around the DG estimate. FirstOrDefault on
                                // the already descending list also yields the most recent match.
                                var servicioBovino = serviciosDisponibles
                                                               .Where(x => x.Fecha >= sfechaServicioMenorDG && x.Fecha <= sfechaServicioMayorDG)
                                                               .FirstOrDefault();
                                if (servicioBovino != null)   
                                {
                                    sleServicio.EditValue = servicioBovino.ServicioId;
                                    CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicioBovino.ServicioId).Fecha);
                                    sleToro.Enabled = false;
                                    sleToro.EditValue = null;
                                    sleToro.Text = null;
                                }
                                else
                                {
                                    var servicioUltimo = serviciosDisponibles.OrderByDescending(x => x.Fecha);
                                    sleServicio.EditValue = serviciosDisponibles.First().ServicioId;
                                    CalcularDG(serviciosDisponibles.First().Fecha);
                                    sleToro.Enabled = false;
                                    sleToro.EditValue = null;
                                    sleToro.Text = null;
                                }
                            }
                            else
                            {
                                // With no DG entered, the newest service in the window is chosen.
                                var servicioUltimo = serviciosDisponibles.OrderByDescending(x => x.Fecha);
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
        public void EstablecerFocoEnPrimerControl()
        {
            // Focus goes to the first of date, DG, servicio or toro that is enabled. For the last
            // three, their layout item must also be set to Always visible. Otherwise focus goes to
            // the first suitable editor in layoutControlGroupÚnico, and the null-conditional
            // covers the case where none is found.
            if (deFecha.Enabled)
                deFecha.Focus();
            else if (seDG.Enabled && lciDG.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                seDG.Focus();
            else if (sleServicio.Enabled && lciServicio.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                sleServicio.Focus();
            else if (sleToro.Enabled && lciToro.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                sleToro.Focus();
            else ObtenerPrimerControlHabilitado(layoutControlGroupÚnico)?.Focus();
        }

        /// <summary>
        /// Obtiene el primer control que está habilitado dentro de un DevExpress.XtraLayout.LayoutControlGroup.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {           
            // The search is depth-first in Items order. A nested group is searched at its own
            // position, so controls of an earlier group win over later items.
            foreach (var item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutControlItem)
                {
                    Control control = layoutControlItem.Control;

                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                        return control;
                }
                else if (item is LayoutControlGroup subGroup)
                {
                    Control control = ObtenerPrimerControlHabilitado(subGroup);
                    if (control != null)
                        return control;
                }
            }
            return null;
        }

        private bool EsControlDeseado(Control control)
        {
            // Only these editor types qualify, so radio buttons, labels and other controls are
            // never picked for focus.
            return control is TextEdit || control is DateEdit || control is SpinEdit || control is SearchLookUpEdit;
        }
        public void rbVacia_Click(object sender, EventArgs e)
        {
            // Acts only when the click leaves the radio checked, and the Configurar method then
            // unchecks the other radio.
            if (rbVacia.Checked)
            {
                ConfigurarVacia();
            }
        }
        public void rbPreniada_Click(object sender, EventArgs e)
        {
            if (rbPreniada.Checked)
            {
                ConfigurarPreniada();
            }
        }
        #endregion
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {            
            // Clears the date error, then completes partly typed text from the parsed value. Two
            // characters are rewritten as day and month (dd/MM), and five characters get the year
            // appended (dd/MM/yyyy).
            dxErrorProvider.SetError(deFecha, "");
            DevExpress.XtraEditors.DateEdit dateEdit = sender as DevExpress.XtraEditors.DateEdit;
            if (dateEdit != null && dateEdit.EditValue is DateTime selectedDate)
            {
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
        #region controles keydown
        private void deFecha_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the date loads DG and services only in preñada mode, and in vacia mode it
            // is ignored.
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (rbPreniada.Checked)
                    CargarDG();
            }
            // The multiply key is marked handled and its key press suppressed so no asterisk is
            // typed into the date. TeclaMasPresionada is then raised for listeners, and the
            // Handled check keeps an already handled press from raising it.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer components container before the base control releases its own
        /// resources.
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
