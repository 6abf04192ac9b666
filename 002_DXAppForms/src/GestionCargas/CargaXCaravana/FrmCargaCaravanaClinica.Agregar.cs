/*
 * Builds clinical entries from the form's editors and queues them in the in-memory list
 * `_listalistaEntidades`. Pressing Enter in the RP box calls `BuscarAnimal` and moves focus
 * onward. The Add button then checks the RP and date, builds a `VM_CargasClinica` with the next
 * `Orden` from `sec`, and skips the entry if the same RP already exists on the same day. Otherwise
 * it validates the entry against the animal in `bovino` and adds it, then clears the editors for
 * the next entry. The Multiply key in three editors raises `TeclaMasPresionada`.
 */
using CDatos;
using CDatos.DataModel;
using Conexion;
using DevExpress.XtraEditors;
using Negocio.Clases;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaClinica : DevExpress.XtraBars.TabForm
    {
        #region Funciones

        /// <summary>
        /// Runs both checks, so RP and date can be flagged together. When both fail, focus ends on
        /// the date editor because it is checked last.
        /// </summary>
        private bool ValidaInicial()
        {
            bool retorno = true;
            // Clears old marks so a field corrected since the previous attempt no longer shows its
            // message.
            this.dxErrorProvider.SetError(teRP, "");
            this.dxErrorProvider.SetError(deFecha, "");

            dxErrorProvider.ClearErrors();
            if (String.IsNullOrEmpty(teRP.Text.Trim()))
            {
                this.dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                teRP.Focus();
                retorno = false;
            }

            // The date counts as missing only when the editor has no value and its text is empty.
            if (deFecha.EditValue is null && deFecha.Text == "")
            {
                this.dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                deFecha.Focus();
                retorno = false;
            }
            return retorno;
        }

        #endregion

        #region Eventos

        private void sbAgregar_Click(object sender, EventArgs e)
        {
            if (ValidaInicial())
            {
                // Each Id is parsed from the lookup's EditValue only when that value is non-null
                // and non-empty, otherwise it is null; `int.Parse` throws if the value is not
                // numeric. `CC` and `Peso` are null when their spin editors hold no value.
                // `Estado` and `OrigenCargaId` are fixed values.
                VM_CargasClinica vmCarga = new VM_CargasClinica
                {
                    Responsable = sleResponsable.Text,
                    Diagnostico = sleDiagnosticos.Text,
                    Medicamento = sleMedicamento.Text,
                    LoteNuevo = sleLote.Text,
                    Accion = sleAccion.Text,
                    Rechazo = sleRechazo.Text,
                    RP = teRP.Text,
                    Fecha = deFecha.DateTime,
                    ResponsableId = !(sleResponsable.EditValue is null) && sleResponsable.EditValue.ToString() != "" ? int.Parse(sleResponsable.EditValue.ToString()) : null,

                    Observaciones = String.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim(),
                    MedicamentoId = !(sleMedicamento.EditValue is null) && sleMedicamento.EditValue.ToString() != "" ? int.Parse(sleMedicamento.EditValue.ToString()) : null,
                    DiagnosticoId = !(sleDiagnosticos.EditValue is null) && sleDiagnosticos.EditValue.ToString() != "" ? int.Parse(sleDiagnosticos.EditValue.ToString()) : null,
                    CC = seCondicionCorporal.EditValue is null ? null : (double?)seCondicionCorporal.Value,
                    Peso = sePeso.EditValue is null ? null : (double?)sePeso.Value,

                    LoteDestinoId = !(sleLote.EditValue is null) && sleLote.EditValue.ToString() != "" ? int.Parse(sleLote.EditValue.ToString()) : null,
                    AccionId = !(sleAccion.EditValue is null) && sleAccion.EditValue.ToString() != "" ? int.Parse(sleAccion.EditValue.ToString()) : null,
                    RechazoId = !(sleRechazo.EditValue is null) && sleRechazo.EditValue.ToString() != "" ? int.Parse(sleRechazo.EditValue.ToString()) : null,
                    Orden = this.sec + 1,
                    Estado = 0,
                    OrigenCargaId = 1,
                };
                // The counter advances even when the entry turns out to be a duplicate. For
                // example, with `sec` at 4, the entry gets `Orden` 5 and `sec` becomes 5; a
                // skipped duplicate leaves a gap in `Orden`.
                this.sec += 1;
                // The entry holds a reference to itself as its origin entity.
                vmCarga.EntidadOrigen = vmCarga;

                // A duplicate is neither validated nor added, but the editors are still cleared
                // below.
                if (!BuscarEnLista(vmCarga.RP, vmCarga.Fecha))
                {
                    // Must run before `LimpiarControles`, which sets `bovino` to null.
                    RutinasCargas.ValidaCarga_Clinica(vmCarga, this.bovino, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    _listalistaEntidades.Add(vmCarga);
                }

                LimpiarControles();
            }
        }

        /// <summary>
        /// Only enabled editors are reset, so disabled ones keep their values across entries.
        /// `deFecha` is never cleared, so the date carries over to the next animal.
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

            if (sePeso.Enabled)
                sePeso.EditValue = null;

            // The animal state, the RP and the Add button are always reset, whatever the enabled
            // state of the editors. Add stays disabled until something enables it again.
            this.bovino = null;
            this.bbiFichaAnimal.Enabled = false;
            this.bsFichaReducida.Text = null;
            this.teRP.Text = null;
            sbAgregar.Enabled = false;

            this.teRP.Focus();
        }

        /// <summary>
        /// Enter moves focus to the Add button instead of adding a line break to the notes.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                sbAgregar.Focus();
            }

            // Detectar tecla multiplicar
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true; // Prevent further processing
                e.SuppressKeyPress = true; // Prevent the keypress event from being passed to the control

                // With no subscribers nothing happens. The key is suppressed so no asterisk is
                // typed into the notes.
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        private void teRP_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the animal record window for `bovino`, or warns when no animal is loaded.
        /// </summary>
        private void ConsultarRegistro()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (this.bovino is not null)
            {
                CDatos.DataModel.IndicadoresAnimal fichaAnimal;
                // The context is disposed once the row is read, so the window below receives
                // detached data.
                using (var context = ConexionActual.CrearDbContext())
                {
                    // If no indicator row exists for the animal, `VMAnimal` is null in the new
                    // window.
                    fichaAnimal = context.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == this.bovino.AnimalId);
                }

                // An already open window of this type is brought forward as it is and keeps the
                // animal it was opened with. The indicator row loaded above is not used in that
                // case.
                if (base.MdiChildren.FirstOrDefault(x => x is GestionAnimales.FrmFichaAnimalEventos) is Form frmQueSeQuiereAbrir)
                {
                    frmQueSeQuiereAbrir.BringToFront();
                    return;
                }
                else
                {
                    var ficha = new GestionAnimales.FrmFichaAnimalEventos
                    {
                        VMAnimal = fichaAnimal,
                        Bovino = this.bovino,
                    };

                    ficha.Show();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop, DevExpress.Utils.DefaultBoolean.True);
            }
            Cursor.Current = Cursors.Default;
        }

        private void bbiFicha_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ConsultarRegistro();
        }

        /// <summary>
        /// Scans the whole list without stopping at the first match. A null or empty RP never
        /// counts as repeated.
        /// </summary>
        private bool BuscarEnLista(string rp, DateTime fecha)
        {
            bool repetido = false;

            foreach (var item in _listalistaEntidades)
            {
                if (rp != "" && rp is not null)
                {
                    // Only the calendar day is compared, so entries at 10:00 and 18:30 on the same
                    // day for the same RP are duplicates.
                    if (rp == item.RP && item.Fecha.Date == fecha.Date)
                    {
                        repetido = true;
                    }
                }
            }

            return repetido;
        }

        /// <summary>
        /// Enter looks up the animal, then moves focus to the date, or to the first control when
        /// the date editor is disabled.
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

            // Detectar tecla multiplicar
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true; // Prevent further processing
                e.SuppressKeyPress = true; // Prevent the keypress event from being passed to the control
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Enter does nothing here. Only the Multiply key is handled.
        /// </summary>
        private void deFecha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
            }

            // Detectar tecla multiplicar
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true; // Prevent further processing
                e.SuppressKeyPress = true; // Prevent the keypress event from being passed to the control
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion

        /// <summary>
        /// Releases the designer's component container, then the base form resources.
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
