/*
 * Records pregnancy-check results typed in by animal tag and collects them in the in-memory list
 * _listalistaEntidades. Pressing Enter in teRP calls BuscarAnimal and moves focus to the date. The
 * radio buttons switch the layout between the empty and pregnant modes. sbAgregar_Click runs
 * ValidaInicial, builds a VM_CargasTacto from the editors, and appends it only if no entry with
 * the same tag and day exists; LimpiarControles then resets the form. The form shares bovino (the
 * current animal), sec (the running order number), DGAnt and guardarEnProceso, and several editors
 * turn the numeric-keypad '*' into the TeclaMasPresionada event.
 */
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using Negocio.Clases;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Conexion;
using CDatos;
using DXApp.Forms.GestionAnimales;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaTacto : DevExpress.XtraBars.TabForm
    {
        #region KeyUp KeyDonw
        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs only while guardarEnProceso is set: the '*' that reached the tag box is trimmed
            // off and the text is selected so the next tag overwrites it. Clearing the flag makes
            // this happen once per save.
            if (guardarEnProceso && e.KeyCode == Keys.Multiply)
            {
                teRP.Text = teRP.Text.TrimEnd('*');
                teRP.SelectAll();
                guardarEnProceso = false;
            }
        }
        #endregion

        #region Eventos

        private void FrmCargaCaravanaTacto_Activated(object sender, EventArgs e)
        {
            // BeginInvoke queues the Select so it runs after the activation has been processed,
            // which leaves the tag editor holding the focus.
            BeginInvoke(new Action(() => teRP.Select()));
        }

        #endregion

        #region Guardar 
        /// <summary>
        /// Every check runs even after one fails, so each bad control gets its own error marker.
        /// Focus ends on the last failing control in check order (DG, then date, then tag), and the
        /// result is false if any check failed.
        /// </summary>
        private bool ValidaInicial()
        {
            bool r = true;
            dxErrorProvider.SetError(teRP, "");
            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.SetError(seDG, "");
            dxErrorProvider.ClearErrors();

            if (string.IsNullOrEmpty(teRP.Text.Trim()))
            {
                dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                teRP.Focus();
                r = false;
            }

            // A date counts as missing only when there is no edit value and the text is empty.
            if (deFecha.EditValue == null && deFecha.Text == "") 
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                deFecha.Focus();
                r = false;
            }

            if(rbPreniada.Checked)
            {
                // Applies only in pregnant mode, where DG must lie in 1..maxDGPreniez. A value of
                // 0 or a negative value fails, and a value equal to the maximum passes.
                if (seDG.Value > RutinasCargas.maxDGPreniez || seDG.Value <= 0)
                {
                    dxErrorProvider.SetError(seDG, "DG no validos para un Tacto, el valor puede ser entre 1 y " + RutinasCargas.maxDGPreniez.ToString());
                    seDG.Focus();
                    r = false;
                }
            }
            return r;
        }

        private void sbAgregar_Click(object sender, EventArgs e)
        {
            if (ValidaInicial())
            {
                var entidad = new VM_CargasTacto();
                entidad.Responsable = sleResponsable.Text;
                entidad.Observaciones = meNotas.Text;
                entidad.Accion = sleAccion.Text;
                entidad.Medicamento = sleMedicamento.Text;
                entidad.LoteNuevo = sleLote.Text;
                entidad.Diagnostico = sleDiagnosticos.Text;
                entidad.Rechazo = sleRechazo.Text;
                entidad.Fecha = deFecha.DateTime;
                entidad.Toro = sleToro.Text;
                // Orden is the value of sec before it is incremented. With sec at 4, this record
                // gets Orden 5 and sec becomes 5.
                entidad.Orden = this.sec + 1;
                this.sec ++;

                // A zero weight is treated as not entered and leaves Peso unset. The same rule
                // applies to CC below.
                if (sePeso.EditValue != null && sePeso.EditValue.ToString() != "0")
                    entidad.Peso = (double)sePeso.Value;
                entidad.Diente = cboDiente.Text;
                entidad.ScorePeson = cboPeson.Text;
                entidad.ScoreUbre = cboUbre.Text;
                entidad.RP = teRP.Text;
                if (seCondicionCorporal.EditValue != null && seCondicionCorporal.EditValue.ToString() != "0")
                    entidad.CC = (double)seCondicionCorporal.Value;

                if (sleServicio.EditValue != null && sleServicio.EditValue.ToString() != "")
                {
                    // The service lookup's EditValue holds the service id, which is parsed as an
                    // int to query the Servicios table.
                    int servicioId = int.Parse(sleServicio.EditValue.ToString());
                    using (var db = CDatos.ConexionActual.CrearDbContext())
                    {                              
                        var s = db.Servicios.Where(x => x.ServicioId == servicioId).FirstOrDefault();
                        if (s != null)
                        {
                            // seDG is read after CalcularDG runs with the service date, so DG
                            // takes whatever value that call leaves in the editor.
                            CalcularDG(s.Fecha);

                            entidad.DG = (int)this.seDG.Value;
                            entidad.FechaServicio = s.Fecha;
                            entidad.ServicioId = s.ServicioId;
                            entidad.Servicio = sleServicio.Text;
                        }
                    }
                }
                else
                {
                    // With no service chosen, ServicioId is explicitly null even if another field
                    // was filled.
                    entidad.ServicioId = null;
                }

                if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                    entidad.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
                if (sleToro.EditValue != null && sleToro.EditValue.ToString() != "")
                    entidad.ToroId = int.Parse(sleToro.EditValue.ToString());
                else
                    entidad.ToroId = null;
                // Any positive DG replaces the values taken from the service above and derives
                // FechaServicio from the event date. For example, with DG 45, FechaServicio
                // becomes the event date minus 45 days.
                if (this.seDG.Value > 0 && this.seDG.Text != null)
                {
                    entidad.DG = (int)this.seDG.Value;
                    entidad.FechaServicio = entidad.Fecha.AddDays((int)(this.seDG.Value * -1));
                }
                if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "")
                    entidad.AccionId = int.Parse(sleAccion.EditValue.ToString());
                if (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "")
                    entidad.MedicamentoId = int.Parse(sleMedicamento.EditValue.ToString());
                if (sleLote.EditValue != null && sleLote.EditValue.ToString() != "")
                    entidad.LoteDestinoId = int.Parse(sleLote.EditValue.ToString());
                if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "")
                    entidad.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                // Only two results are possible: anything that is not the empty option is recorded
                // as pregnant.
                if (rbVacia.Checked)
                    entidad.Resultado = "Vacía";
                else
                    entidad.Resultado = "Preñada";

                entidad.Estado = 0;
                entidad.OrigenCargaId = 1;
                // EntidadOrigen points back to the same object.
                entidad.EntidadOrigen = entidad;

                // A record whose tag and calendar day match an existing entry is dropped without a
                // message. LimpiarControles still runs, so the typed data is lost.
                if (!BuscarEnLista(entidad.RP, entidad.Fecha))
                {
                    // Validation against the current animal and establishment runs before the
                    // entity is added to the list.
                    RutinasCargas.ValidaCarga_Tacto(entidad, bovino, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    _listalistaEntidades.Add(entidad);
                }
                LimpiarControles();
            }
        }
        #endregion

        #region Descartar Carga
        /// <summary>
        /// Only enabled editors are cleared, so values in disabled editors carry over to the next
        /// record. The animal state is then reset so the next entry starts from a new tag lookup.
        /// </summary>
        public void LimpiarControles()
        {
            if (sleMedicamento.Enabled)
            {
                sleMedicamento.Text = "";
                sleMedicamento.EditValue = null;
            }
            if (sleRechazo.Enabled)
            {
                sleRechazo.Text = "";
                sleRechazo.EditValue = null;
            }
            if (sleDiagnosticos.Enabled)
            {
                sleDiagnosticos.Text = "";
                sleDiagnosticos.EditValue = null;
            }
            if (sleServicio.Enabled)
            {
                sleServicio.Text = "";
                sleServicio.EditValue = null;
                // The list of services available to the previous animal is emptied together with
                // the service selection.
                serviciosDisponibles.Clear();
            }
            if (sleToro.Enabled)
            {
                sleToro.Text = "";
                sleToro.EditValue = null;
            }
            if (sleAccion.Enabled)
            {
                sleAccion.Text = "";
                sleAccion.EditValue = null;
            }
            if (sleResponsable.Enabled)
            {
                sleResponsable.Text = "";
                sleResponsable.EditValue = null;
            }
            if (sleLote.Enabled)
            {
                sleLote.Text = "";
                sleLote.EditValue = null;
            }
            if (seCondicionCorporal.Enabled)
                seCondicionCorporal.EditValue = null;
            if (meNotas.Enabled)
                meNotas.Text = "";
            if (seDG.Enabled)
                seDG.EditValue = null;
            if (sePeso.Enabled)
                sePeso.EditValue = null;
            if (cboDiente.Enabled)
                cboDiente.Text = "";
            if (cboPeson.Enabled)
                cboPeson.Text = "";                
            if (cboUbre.Enabled)
                cboUbre.Text = "";

            // With bovino cleared and Agregar and the animal file disabled, the form needs a new
            // lookup before the next add.
            bovino = null;
            bbiFichaAnimal.Enabled = false;
            bsFichaReducida.Text = null;
            teRP.Text = null;
            sbAgregar.Enabled = false;
            

            teRP.Focus();
        }
        #endregion 

        #region Keydown 
        /// <summary>
        /// Enter moves focus to Agregar. '*' is marked handled and suppressed so it is not typed
        /// into the notes, and TeclaMasPresionada is raised once.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                sbAgregar.Focus();
            }
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        private void teRP_Leave(object sender, EventArgs e)
        {

        }

        private void sbFichaAnimal_Click(object sender, EventArgs e)
        {

        
        }

        private void bbiFichaAnimal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Loads the indicator row for the current animal, then either brings an open
        /// FrmFichaAnimalEventos child to the front without changing its data or opens a new one
        /// with the indicators and the animal. Without a current animal it shows a message instead.
        /// </summary>
        private void ConsultarRegistro()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (this.bovino != null)
            {
                IndicadoresAnimal indicadoresAnimal = null;
                using (var db = CDatos.ConexionActual.CrearDbContext())
                {
                    indicadoresAnimal = db.IndicadoresAnimal.Where(x => x.AnimalId == this.bovino.AnimalId).FirstOrDefault();
                }
                // Only one file form is kept among the MDI children; an existing one is reused as
                // it is.
                Form f = this.MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
                if (f != null)
                {
                    f.BringToFront();
                    return;
                }
                var frm = new FrmFichaAnimalEventos();
                frm.VMAnimal = indicadoresAnimal;
                frm.Bovino = this.bovino;
                frm.Show();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DevExpress.Utils.DefaultBoolean.True);
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void seDG_Enter(object sender, EventArgs e)
        {
            // Stores the DG value present when the editor is entered in DGAnt. The text is parsed
            // with int.Parse, so it must hold an integer.
            if(seDG.Text != null && seDG.Text != "")
                DGAnt = int.Parse(seDG.Text);
        }

        #endregion

        private void bbiFicha_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ConsultarRegistro();
        }

        /// <summary>
        /// Returns true if any listed entry has the same tag and the same date part; the time of
        /// day is ignored. A null or empty tag never matches.
        /// </summary>
        private bool BuscarEnLista(string rp, DateTime fecha)
        {
            bool found = false;
            
            foreach (var x in _listalistaEntidades)
            {
                if (rp != "" && rp != null)
                {
                    if (rp == x.RP && x.Fecha.Date == fecha.Date)
                    {
                        found = true;
                    }
                }
            }

            return found;

        }

        /// <summary>
        /// Enter runs the animal lookup and then moves to the date, or to the first control when
        /// the date is disabled. '*' is swallowed and raises TeclaMasPresionada.
        /// </summary>
        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                BuscarAnimal();
                if (deFecha.Enabled)
                    deFecha.Focus();
                else
                    EstablecerFocoEnPrimerControl();
            }
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        private void deFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // The DG is loaded from the date only in pregnant mode.
                if (rbPreniada.Checked)
                    CargarDG();

            }
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Fires on click, but acts only when the empty option ends up checked; it then switches
        /// the layout and returns focus to the date.
        /// </summary>
        public void rbVacia_Click(object sender, EventArgs e)
        {
            if (rbVacia.Checked)
            {
                ConfigurarVacia();
                deFecha.Focus();
            }
        }

        public void rbPreniada_Click(object sender, EventArgs e)
        {
            if (rbPreniada.Checked)
            {
                ConfigurarPreniada();
                deFecha.Focus();
            }
        }

        /// <summary>
        /// Shows the DG, bull and service items and hides the diagnosis. The diagnosis is cleared
        /// because sbAgregar_Click reads it in either mode.
        /// </summary>
        public void ConfigurarPreniada()
        {
            lciDG.Visibility = lciToro.Visibility = lciServicio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciDiagnostico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            sleDiagnosticos.EditValue = null;
            sleDiagnosticos.Text = "";

        }
        public void ConfigurarVacia()
        {
            // Hides and clears service, bull and DG so that none of them reach an empty-result
            // record, since sbAgregar_Click reads these editors in either mode. The diagnosis item
            // is then shown.
            lciServicio.Visibility = lciDG.Visibility = lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            sleServicio.EditValue = null;
            sleServicio.Text = "";
            sleToro.EditValue = null;
            sleToro.Text = "";
            seDG.EditValue = null;
            lciDiagnostico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
