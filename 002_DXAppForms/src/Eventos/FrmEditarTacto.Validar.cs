/*
 * Handles the FrmEditarTacto form's lookup "MAS" buttons, its date and DG inputs, the
 * Preñada/Vacía toggle and the final confirmation. DG is kept in step with the selected service.
 * CalcularDG writes the day count between deFecha and a service date into seDG. CargarDG picks a
 * service from serviciosDisponibles using a prior pregnancy, the current DG or a fallback. The
 * radio handlers show or hide the DG, Toro, Servicio and Diagnóstico items and clear the hidden
 * ones. sbValidar_ElementClick copies the controls into a VM_CargasTacto, stores it in Respuesta
 * and disposes the form, while bbiNuevoSalir hands back VM the same way.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DXApp.Forms;
using DXApp.Forms.GestionCargas;
using Negocio.Clases;
using System;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static DXApp.Forms.Eventos.FrmEditarTacto;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEditarTacto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Valida del Botón Plus (+) que trae todos los campos de los
        /// SearchLookUpEdit.
        /// </summary>
        #region Botones Anexos "Mas"

        private void sleAccion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit s = (SearchLookUpEdit)sender;
            string accion = Convert.ToString(e.Button.Tag);

            // Dispatch is by the pressed button's Tag, so only a button tagged exactly "MAS" opens
            // the matching Mas* routine and any other button does nothing here; the four handlers
            // below follow the same pattern.
            switch (accion)
            {
                case "MAS": MasAccion(); break;
            }
        }
        /// <summary>
        /// Same Tag dispatch as the action lookup, routed to MasDiagnostico.
        /// </summary>
        private void sleDiagnostico_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit s = (SearchLookUpEdit)sender;
            string accion = Convert.ToString(e.Button.Tag);

            switch (accion)
            {
                case "MAS": MasDiagnostico(); break;
            }
        }
        /// <summary>
        /// Same Tag dispatch, routed to MasResponsable.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit s = (SearchLookUpEdit)sender;
            string accion = Convert.ToString(e.Button.Tag);

            switch (accion)
            {
                case "MAS": MasResponsable(); break;
            }
        }
        /// <summary>
        /// Same Tag dispatch, routed to MasMedicamento.
        /// </summary>
        private void sleMedicamento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit s = (SearchLookUpEdit)sender;
            string accion = Convert.ToString(e.Button.Tag);

            switch (accion)
            {
                case "MAS": MasMedicamento(); break;
            }
        }
        /// <summary>
        /// Same Tag dispatch, routed to MasToro.
        /// </summary>
        private void sleToro_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit s = (SearchLookUpEdit)sender;
            string accion = Convert.ToString(e.Button.Tag);

            switch (accion)
            {
                case "MAS": MasToro(); break;
            }
        }

        #endregion
        #region Validaciones

        /// <summary>
        /// Service and DG are recomputed when focus leaves the date only in the Preñada state,
        /// since a Vacía result hides those fields and clears them.
        /// </summary>
        public void deFecha_Leave(object sender, EventArgs e)
        {
            if(rbPreniada.Checked)
                CargarDG();
        }
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            // Any earlier validation error on the date is cleared as soon as the user edits it.
            dxErrorProvider.SetError(deFecha, "");
            var de = sender as DateEdit;

            if (de != null && de.EditValue is DateTime)
            {
                DateTime dateValue = (DateTime)de.EditValue;
                // The shortened text is rebuilt from the parsed DateTime, so the missing month or
                // year comes from whatever the editor filled in when parsing.
                if (de.Text.Length == 2)// si solo ingresas el dia, añade el mes actual
                {
                    de.Text = dateValue.ToString("dd/MM");
                }
                else if (de.Text.Length == 5) // si solo ingresas el dia y el mes, añade el año actual
                {
                    de.Text = dateValue.ToString("dd/MM/yyyy");
                }
            }
            // The list of candidate services is reloaded on every date change.
            CargarServiciosDisponibles();
        }
       
        private void seDG_EditValueChanged(object sender, EventArgs e)
        {
            // Editing DG clears its error marker.
            dxErrorProvider.SetError(seDG, "");
        }
        #endregion

        /// <summary>
        /// Se encarga de guardar la información en el formulario
        /// Confirmacion y sale.
        /// </summary>
        #region Eventos

        private void sbValidar_ElementClick(object sender, NavElementEventArgs e)
        {
            
            // The confirmation copies each control into a new VM_CargasTacto. Lookup ids are read
            // with int.Parse, so each EditValue must be numeric text.
            var vm = new VM_CargasTacto();
            
            vm.Responsable = sleResponsable.Text;
            vm.Observaciones = meNotas.Text;
            
            vm.Accion = sleAccion.Text;
            
            vm.Medicamento = sleMedicamento.Text;
            vm.LoteNuevo = sleLote.Text;
            vm.Diagnostico = sleDiagnosticos.Text;
            vm.Rechazo = sleRechazo.Text;

            
            
            vm.Fecha = deFecha.DateTime;
            
            // Orden and the default FechaServicio are carried over from the model the form was
            // opened with.
            vm.Orden = vmOriginal.Orden;

            // A weight of zero is treated as not entered and leaves Peso unset; the body condition
            // score below uses the same rule.
            if (sePeso.EditValue != null)
                if(sePeso.EditValue.ToString() != "0") 
                    vm.Peso = (double?)sePeso.Value;

            vm.Diente = cboDiente.Text;
            vm.ScorePeson = cboPeson.Text;
            vm.ScoreUbre = cboUbre.Text;
            vm.RP = Identificacion;


 if (seCondicionCorporal.EditValue!= null)
                if (seCondicionCorporal.EditValue.ToString() != "0")
                    vm.CC = (double?)seCondicionCorporal.Value;

vm.FechaServicio = vmOriginal.FechaServicio;
            // With a service selected, DG is recalculated from that service's stored date before
            // being copied. A service id no longer found in the database leaves the original
            // FechaServicio in place.
            if (sleServicio.EditValue != null && sleServicio.EditValue.ToString() != "") 
            {
                var servicioId = int.Parse(sleServicio.EditValue.ToString());

                using (var db = ConexionActual.CrearDbContext())
                {
                    
                    var servicioEditar = db.Servicios.Where(x => x.ServicioId == servicioId).FirstOrDefault();

                    if(servicioEditar != null)
                    {
                        CalcularDG(servicioEditar.Fecha);
                        vm.DG = (Int32?)seDG.Value;
                        vm.FechaServicio = servicioEditar.Fecha;
                        vm.ServicioId = servicioEditar.ServicioId;
                        vm.Servicio = sleServicio.Text;
                    }
                }

            }

            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") vm.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
            // A positive DG then overrides FechaServicio as the tacto date minus DG days. For
            // example, DG 60 places the service 60 days before Fecha. This also covers a DG typed
            // by hand with no service chosen, while a DG of zero or less keeps the date from the
            // service block.
            if (seDG.Value > 0 && seDG.Text != null)
            {
                vm.DG = (Int32?)seDG.Value;
                vm.FechaServicio = vm.Fecha.AddDays(-((Int32)seDG.Value));   
            }

            if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "") vm.AccionId = int.Parse(sleAccion.EditValue.ToString());
            if (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "") vm.MedicamentoId = int.Parse(sleMedicamento.EditValue.ToString());
            if (sleLote.EditValue != null && sleLote.EditValue.ToString() != "") vm.LoteDestinoId = int.Parse(sleLote.EditValue.ToString());
            if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "") vm.RechazoId = int.Parse(sleRechazo.EditValue.ToString());

            // Any state other than Vacía checked, including neither button checked, is recorded as
            // Preñada.
            if (rbVacia.Checked == true) vm.Resultado = "Vacía"; else vm.Resultado = "Preñada";
            // The returned row is marked as already validated, with status 0 and "Ok" texts.
            vm.Estado = 0;
            vm.ErrorValidacion = "Ok";
            vm.CodigoValidacion = 0;
            vm.Validacion = "Ok";

            vm.EntidadOrigen = vm;

            // The caller reads the result from Respuesta after the form is disposed.
            Respuesta = vm;
            Dispose();
        }

        public void CargarDG()
        {
            // Nothing is selected without a loaded animal or a date.
            if (bovino != null)
            {
                EventoTacto isPreniezPrevia = new EventoTacto();
                if (deFecha.EditValue != null)
                {
                    // EstaPreniada returns the tacto event of an earlier pregnancy or null, and
                    // may update fechaUEvReproductivo through the ref argument.
                    isPreniezPrevia = Operatoria.EstaPreniada(bovino, deFecha.DateTime.Date, ref fechaUEvReproductivo);

                    if (isPreniezPrevia != null)
                    {
                        servicioIDPreniezPrevia = (int)isPreniezPrevia.ServicioId;
                        // The service tied to that earlier pregnancy is preferred when it appears
                        // in serviciosDisponibles.
                        if (serviciosDisponibles.Count > 0)
                        {
                            var servicioId = serviciosDisponibles.FirstOrDefault(x => x.ServicioId == servicioIDPreniezPrevia);
                            if (servicioId != null)
                            {
                                sleServicio.EditValue = servicioId.ServicioId;
                                CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicioIDPreniezPrevia).Fecha);
                            }
                            else
                            {
                                // Otherwise the current DG gives an expected service date with a
                                // seven-day tolerance. For example, DG 90 accepts services dated
                                // between 97 and 83 days before the tacto date. If DG is empty in
                                // this branch, nothing is selected.
                                if (seDG.EditValue != null)
                                {
                                    DateTime sfechaServicioNormal = deFecha.DateTime.AddDays(-int.Parse(seDG.EditValue.ToString()));
                                    DateTime sfechaServicioMenorDG = sfechaServicioNormal.AddDays(-7);
                                    DateTime sfechaServicioMayorDG = sfechaServicioNormal.AddDays(7);

                                    var servicio = serviciosDisponibles.Where(x => x.Fecha >= sfechaServicioMenorDG && x.Fecha <= sfechaServicioMayorDG).FirstOrDefault();

                                    if (servicio != null)
                                    {
                                        sleServicio.EditValue = servicio.ServicioId;
                                        CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicio.ServicioId).Fecha);
                                    }
                                    else
                                    {
                                        // With no service in the window, the first entry of
                                        // serviciosDisponibles in its existing order is used.
                                        var maxFecha = serviciosDisponibles.OrderByDescending(x => x.Fecha);
                                        sleServicio.EditValue = serviciosDisponibles.First().ServicioId;
                                        CalcularDG(serviciosDisponibles.First().Fecha);
                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        // Without an earlier pregnancy the same DG window is tried. An empty DG
                        // here falls straight back to the first available service.
                        if (serviciosDisponibles.Count > 0)
                        {

                            if (seDG.EditValue != null)
                            {
                                int sdgint = int.Parse(seDG.EditValue.ToString());

                                DateTime sfechaServicioNormal = deFecha.DateTime.AddDays(-sdgint);
                                DateTime sfechaServicioMenorDG = sfechaServicioNormal.AddDays(-7);
                                DateTime sfechaServicioMayorDG = sfechaServicioNormal.AddDays(7);

                                var servicio = serviciosDisponibles.Where(x => x.Fecha >= sfechaServicioMenorDG && x.Fecha <= sfechaServicioMayorDG).FirstOrDefault();

                                if (servicio != null)
                                {
                                    sleServicio.EditValue = servicio.ServicioId;
                                    CalcularDG(serviciosDisponibles.First(x => x.ServicioId == servicio.ServicioId).Fecha);
                                }
                                else
                                {
                                    var maxFecha = serviciosDisponibles.OrderByDescending(x => x.Fecha);
                                    sleServicio.EditValue = serviciosDisponibles.First().ServicioId;
                                    CalcularDG(serviciosDisponibles.First().Fecha);
                                }
                            }
                            else
                            {
                                var maxFecha = serviciosDisponibles.OrderByDescending(x => x.Fecha);
                                sleServicio.EditValue = serviciosDisponibles.First().ServicioId;
                                CalcularDG(serviciosDisponibles.First().Fecha);
                            }
                        }
                    }
                }


            }
        }

        /// <summary>
        /// DG is the whole number of days from the service date to the tacto date, using
        /// TimeSpan.Days. For example, a tacto 45 days and 20 hours after the service gives 45, and
        /// a service dated after the tacto gives a negative value.
        /// </summary>
        public void CalcularDG(DateTime fechaServicio)
        {
           diffechas = deFecha.DateTime - fechaServicio;
           dias = diffechas.Days;
           
            seDG.EditValue = dias;
        }
        private void seDG_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms a typed DG, highlights the field and reloads the candidate services.
            if (e.KeyCode.Equals(Keys.Return))
            {
                seDG.ForeColor = Color.DarkGreen;
                seDG.BackColor = Color.LightYellow;
                CargarServiciosDisponibles();
            }

            // The numeric-keypad multiply key is swallowed so it never reaches the spin editor.
            if(e.KeyCode == Keys.Multiply)
            {
                if (!e.Handled) //escucho si ya una subclase manejó el evento y tuvo efecto sobre el mismo
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
        }

        public void rbPreniada_Click(object sender, EventArgs e)
        {
                // Only the transition into the checked state reconfigures the layout.
                if(rbPreniada.Checked == true) 
                {
                    ConfigurarPreniada();
                }
        }

        public void ConfigurarPreniada() 
        {
            ///En caso que seleccione preñada, habilitar DG, Servicio y Toro, Deshabilitar Diagnóstico.
            lciDG.Visibility = LayoutVisibility.Always;
            // Toro and Servicio are shown again, and the diagnosis is cleared so it cannot be
            // submitted with a Preñada result.
            lciToro.Visibility = LayoutVisibility.Always;
            lciServicio.Visibility = LayoutVisibility.Always;
            lciDiagnostico.Visibility = LayoutVisibility.Never;
            sleDiagnosticos.EditValue = null;
            sleDiagnosticos.Text = "";
            // The opposite radio button is unchecked explicitly to keep the two states exclusive.
            rbVacia.Checked = false;
        }

        public void ConfigurarVacia() 
        {
            ///En caso que seleccione vacía, deshabilitar DG, Servicio y Toro, y en este mismo orden, habilitar Diagóstico.
            lciServicio.Visibility = LayoutVisibility.Never;
            lciDG.Visibility = LayoutVisibility.Never;
            lciToro.Visibility = LayoutVisibility.Never;
            // Service, bull and DG are emptied so that sbValidar_ElementClick finds no service id
            // for a Vacía result.
            sleServicio.EditValue = null;
            sleServicio.Text = "";
            sleToro.EditValue = null;
            sleToro.Text = "";
            seDG.EditValue = null;
            lciDiagnostico.Visibility = LayoutVisibility.Always;
            // Clearing rbPreniada keeps the pair mutually exclusive, mirroring ConfigurarPreniada.
            rbPreniada.Checked = false;
        }


        #endregion

        private void bbiNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            // Leaving through this element returns VM instead of building a new model from the
            // controls.
            Respuesta = VM;
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only on an explicit dispose, before
            // the base TabForm cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
