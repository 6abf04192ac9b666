/*
 * Records abortion events one tag at a time from keyboard input. The animal for the tag typed into
 * teRP is looked up, and the form's inputs are validated. A VM_CargasAborto built from the editors
 * is then appended to _listalistaEntidades, unless a row with the same tag and day is already
 * listed, and the editors are reset for the next tag. Typing '*' in teRP runs the whole lookup,
 * validate and add path, and KeyUp then cleans the tag text while guardarEnProceso marks that a
 * save ran. The fields bovino, sec, guardarEnProceso and DGAnt are shared with the form's other
 * parts: bovino must be set by BuscarAnimal before Agregar records anything, and LimpiarControles
 * clears it again.
 */
using System;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using Negocio.Clases;
using SpreadsheetLight;
using System.Linq;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DXApp.Forms.GestionAnimales;
using System.Data.SqlClient;
using FluentFTP;
using Negocio;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaCaravanaAborto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Double-clicking the date label toggles the date editor only once a date exists, so a
        /// locked date can carry across several tags; with no date it only marks the editor as
        /// required.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue == null)
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
            else
                deFecha.Enabled = !deFecha.Enabled;

        }

        private void teRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The '*' key acts as a save shortcut while typing the tag; marking it handled keeps
            // the star out of the text, and guardarEnProceso tells the KeyUp handler to tidy up
            // afterwards.
            if (e.KeyChar == '*')
            {
                e.Handled = true;
                guardarEnProceso = true;

                // If Enter was never pressed, the lookup runs here, so one keystroke both finds
                // the animal and saves.
                if (bovino == null)
                    BuscarAnimal();

                if (bovino != null && ValidaInicial_Aborto())
                {
                    Agregar();
                }
            }
        }

        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs only after a '*' save; trimming trailing stars and selecting the text lets the
            // next tag overwrite whatever is left.
            if (guardarEnProceso && e.KeyCode == Keys.Multiply)
            {
                teRP.Text = teRP.Text.TrimEnd('*');
                teRP.SelectAll();
                guardarEnProceso = false;
            }
        }

        private void FrmCargaCaravanaAborto_Activated(object sender, EventArgs e)
        {
            // BeginInvoke defers the focus call until activation has finished, so the tag box ends
            // up focused rather than whatever control activation selected.
            BeginInvoke((Action)(() => teRP.Select()));
        }


        /// <summary>
        /// Checks all three rules before returning, so every failing editor gets its error mark at
        /// once; focus ends on the last failing one in check order, with DG winning over date and
        /// date over tag.
        /// </summary>
        private bool ValidaInicial_Aborto()
        {
            var result = true;
            dxErrorProvider.SetError(teRP, "");
            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.SetError(seDG, "");
            dxErrorProvider.ClearErrors();
            if (string.IsNullOrEmpty(teRP.Text.Trim()))
            {
                dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                teRP.Focus();
                result = false;
            }

            // Fails only when both EditValue and Text are empty, so a date that has been typed but
            // not yet committed still passes.
            if (deFecha.EditValue == null && deFecha.Text == "")
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                deFecha.Focus();
                result = false;
            }

            // DG must lie in 1..maxDGAborto; with a maximum of M, the values 0 and M+1 fail while
            // 1 and M pass.
            if (seDG.Value > RutinasCargas.maxDGAborto || seDG.Value <= 0)
            {
                dxErrorProvider.SetError(seDG, "DG no validos para un Aborto, el valor puede ser entre 1 y " + RutinasCargas.maxDGAborto.ToString());
                seDG.Focus();
                result = false;
            }
            return result;
        }

        private void sbAgregar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Agregar();
        }

        /// <summary>
        /// Builds one pending row from the current editors; the add button, sbCargar and the '*'
        /// key all end up here.
        /// </summary>
        private void Agregar()
        {
            if (bovino == null)
                BuscarAnimal();

            // BuscarAnimal leaves sbAgregar disabled for a male or an unknown tag, so the '*'
            // key does not record the event for them either.
            if (bovino != null && sbAgregar.Enabled && ValidaInicial_Aborto())
            {
                var item = new VM_CargasAborto();
                item.AnimalId = bovino.AnimalId;
                item.Responsable = sleResponsable.Text;
                item.RP = teRP.Text;
                item.Observaciones = meNotas.Text;
                item.Accion = sleAccion.Text;
                item.Medicamento = sleMedicamento.Text;
                item.LoteNuevo = sleLote.Text;
                item.Tipo = sleTipo.Text;
                item.Rechazo = sleRechazo.Text;
                item.Fecha = deFecha.DateTime;
                item.Toro = sleToro.Text;
                // sec counts rows in entry order, so Orden runs 1, 2, 3 and so on; it advances
                // even when the row is later dropped as a duplicate.
                item.Orden = sec + 1;
                sec++;

                // A condition score of 0 is treated as not entered, so CC stays null rather than
                // 0.
                if (seCondicionCorporal.EditValue != null && seCondicionCorporal.EditValue.ToString() != "0")
                    item.CC = (double?)seCondicionCorporal.Value;

                // With a service picked, its record is reloaded so CalcularDG can refresh seDG
                // from the service date before DG, service date and service id are copied into the
                // row.
                if (sleServicio.EditValue != null && sleServicio.EditValue.ToString() != "")
                {
                    var servicioId = int.Parse(sleServicio.EditValue.ToString());
                    using (var context = ConexionActual.CrearDbContext())
                    {
                        var servicioAux = context.Servicios.Where(x => x.ServicioId == servicioId)
                        .FirstOrDefault();
                        if (servicioAux != null)
                        {
                            CalcularDG(servicioAux.Fecha);
                            item.DG = (int)seDG.Value;
                            item.FechaServicio = servicioAux.Fecha;
                            item.ServicioId = servicioAux.ServicioId;
                            item.Servicio = sleServicio.Text;
                        }
                           

                    }
                }

                if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                    item.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());

                if (sleToro.EditValue != null && sleToro.EditValue.ToString() != "")
                    item.ToroId = int.Parse(sleToro.EditValue.ToString());

                // Whenever DG is positive, the service date is set to the event date minus DG,
                // replacing any date copied above; an event on the 20th with DG 10 gives a service
                // date of the 10th.
                if (seDG.Value > 0 && seDG.Text != null)
                {
                    item.DG = (int)seDG.Value;
                    item.FechaServicio = item.Fecha.AddDays((int)-seDG.Value);
                }

                meNotas.Text = item.Observaciones;

                if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "")
                    item.AccionId = int.Parse(sleAccion.EditValue.ToString());

                if (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "")
                    item.MedicamentoId = int.Parse(sleMedicamento.EditValue.ToString());

                if (sleLote.EditValue != null && sleLote.EditValue.ToString() != "")
                    item.LoteDestinoId = int.Parse(sleLote.EditValue.ToString());

                if (sleTipo.EditValue != null && sleTipo.EditValue.ToString() != "")
                    item.TipoId = int.Parse(sleTipo.EditValue.ToString());

                if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "")
                    item.RechazoId = int.Parse(sleRechazo.EditValue.ToString());

                // The date is written back as a committed value; LimpiarControles does not touch
                // deFecha, so the next tag reuses it.
                deFecha.EditValue = item.Fecha;

                item.Estado = 0;
                item.OrigenCargaId = 1;

                // The row refers to itself as its own origin entity.
                item.EntidadOrigen = item;


                // A second event for the same tag on the same calendar day is not added, yet the
                // editors are still cleared below, so that entry is discarded without a message.
                if (!BuscarEnLista(item.RP, item.Fecha))
                {
                    // Validation against the current animal and establishment runs before the row
                    // joins the list.
                    RutinasCargas.ValidaCarga_Aborto(item, bovino, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    _listalistaEntidades.Add(item);
                }

                LimpiarControles();
            }
        }


        /// <summary>
        /// Resets only the enabled editors, so fields the user has locked keep their values for the
        /// next animal; the tag, animal, picture and sheet button are reset in every case, and
        /// sbAgregar stays disabled until a new lookup.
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
            if (sleServicio.Enabled)
            {
                sleServicio.Text = "";
                sleServicio.EditValue = null;
                // The list of offered services is emptied together with the chosen service.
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
            if (sleTipo.Enabled)
            {
                sleTipo.Text = "";
                sleTipo.EditValue = null;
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


            bovino = null;
            bbiFichaAnimal.Enabled = false;
            bsFichaReducida.Text = null;
            pictureBox1.Image = null;
            teRP.Text = null;
            sbAgregar.Enabled = false;
            teRP.Focus();
        }

        /// <summary>
        /// Enter in the notes moves focus to sbCargar so a further Enter clicks it; the multiply
        /// key is swallowed and raised as TeclaMasPresionada.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                sbCargar.Focus();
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

        /// <summary>
        /// Opens the event sheet for the current animal with its indicators loaded from the
        /// database, or reports that no animal is loaded.
        /// </summary>
        private void ConsultarRegistro()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bovino != null)
            {
                IndicadoresAnimal vmAnimal = null;
                using (var context = ConexionActual.CrearDbContext())
                {
                    vmAnimal = context.IndicadoresAnimal
                    .FirstOrDefault(x => x.AnimalId == bovino.AnimalId);
                }
                // Only one FrmFichaAnimalEventos is kept among the MDI children; an open one is
                // brought forward as is, without being switched to this animal.
                var iFicha = MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
                if (iFicha != null)
                {
                    iFicha.BringToFront();
                    return;
                }

                FrmFichaAnimalEventos frm = new FrmFichaAnimalEventos(); ;
                frm.VMAnimal = vmAnimal;
                frm.Bovino = bovino;
                frm.Show();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult resultaux = XtraMessageBox.Show("Animal No Encotrado",
                Text,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error,
                DefaultBoolean.True);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Stores the DG shown when the editor gains focus in DGAnt; an empty editor leaves the
        /// previous DGAnt unchanged.
        /// </summary>
        private void seDG_Enter(object sender, EventArgs e)
        {
            if (seDG.Text != null && seDG.Text != "")
            {
                DGAnt = int.Parse(seDG.Text);

            }
        }

        private void bbiFicha_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ConsultarRegistro();
        }

        /// <summary>
        /// Linear scan for a row with the same tag and the same calendar date, ignoring the time of
        /// day; an empty or null tag never matches.
        /// </summary>
        private bool BuscarEnLista(string rp, DateTime fecha)
        {
            var result = false;
            foreach (var item in _listalistaEntidades)
            {
                if (rp != "" && rp != null)
                {
                    if ((rp == item.RP) && (item.Fecha.Date == fecha.Date))
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Enter on the tag runs the lookup, then moves to the date if it is editable, otherwise to
        /// the control chosen by EstablecerFocoEnPrimerControl.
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
        /// <summary>
        /// Enter in the date runs CargarDG; multiply is swallowed and raised as TeclaMasPresionada,
        /// as in the other editors.
        /// </summary>
        private void deFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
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
        /// Choosing a service recalculates DG from its date and hides the bull field; clearing the
        /// choice changes neither.
        /// </summary>
        private void sleServicio_EditValueChanged(object sender, EventArgs e)
        {
            if (sleServicio.EditValue != null && sleServicio.EditValue.ToString() != "")
            {
                var servicioId = int.Parse(sleServicio.EditValue.ToString());
                using (var context = ConexionActual.CrearDbContext())
                {
                    var servicioAux = context.Servicios.Where(x => x.ServicioId == servicioId)
                    .FirstOrDefault();
                    if (servicioAux != null)
                    {
                        CalcularDG(servicioAux.Fecha);
                        lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                }
            }
        }

        private void sbCargar_Click(object sender, EventArgs e)
        {
            Agregar();
        }

        private void BuscarSiguienteControl()
        {
        }

        private void FrmCargaCaravanaAborto_Load(object sender, EventArgs e)
        {

        }

        private void tileNavPane1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's components before the base form releases its own resources.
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
