/*
 * Builds pregnancy-check (tacto) load records for the animals selected in a grid, using the shared
 * values typed into the form's editors. The add handler first checks that a row is selected and an
 * event date is entered. Then, for each selected row, it fills a VM_CargasTacto from the editors
 * and the animal, adjusts gestation days and service data from the chosen service or a previous
 * pregnancy, validates it and appends it to the form's pending list. Double-clicking a layout item
 * toggles its editor's Enabled state, and LimpiarControles only clears enabled editors, so a
 * disabled editor keeps its value from one batch to the next.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionAnimales;
using Negocio;
using Negocio.Clases;
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesTacto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Toggles the body-condition editor; while it is disabled, LimpiarControles leaves its
        /// value in place for the next batch.
        /// </summary>
        private void lciCC_DoubleClick(object sender, EventArgs e)
        {
            if (seCondicionCorporal.Enabled)
                seCondicionCorporal.Enabled = false;
            else
                seCondicionCorporal.Enabled = true;
        }

        /// <summary>
        /// Same toggle for the action selector, which locks or frees the chosen action for later
        /// batches.
        /// </summary>
        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled)
                sleAccion.Enabled = false;
            else
                sleAccion.Enabled = true;
        }

        /// <summary>
        /// Same toggle for the notes editor.
        /// </summary>
        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled)
                meNotas.Enabled = false;
            else
                meNotas.Enabled = true;
        }

        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Returns false and puts an error on the date editor, giving it focus, when no event date
        /// is entered; otherwise returns true. Earlier errors on the form are cleared first so that
        /// a passing call leaves no stale marks.
        /// </summary>
        private bool ValidaInicial()
        {
            bool rto = true;

            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.SetError(seDG, "");
            dxErrorProvider.ClearErrors();
            // The date counts as missing only when both the bound value is null and the visible
            // text is empty.
            if (deFecha.EditValue == null && deFecha.Text == "")
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                deFecha.Focus();
                return false;
            }

            return rto;
        }


        #region Eventos
        // Botones ---------------------------------------------------------------------------


        private void sbAgregar_Click(object sender, EventArgs e)
        {
            // First pass only looks for any selected row; with no selection the click does nothing
            // and shows no message.
            bool haySeleccionado = false;
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if (gridView1.IsRowSelected(i))
                {
                    haySeleccionado = true;
                    break;
                }
            }
            if (haySeleccionado)
                if (ValidaInicial())
                {
                    // Second pass builds one record per selected row, in grid order.
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        if (gridView1.IsRowSelected(i))
                        {
                            object eOrigen = new object();
                            // The grid rows are VM_Animal wrappers; the underlying entity is cast
                            // to Animal, so a row whose origin is another type throws here.
                            eOrigen = ((VM_Animal)gridView1.GetRow(i)).EntidadOrigen;
                            if (eOrigen != null)
                            {
                                bovino = (Animal)eOrigen;
                                if (bovino != null)
                                {
                                    VM_CargasTacto ev = new VM_CargasTacto();

                                    // base
                                    ev.Responsable = sleResponsable.Text;
                                    ev.Observaciones = meNotas.Text;
                                    ev.Accion = sleAccion.Text;
                                    ev.Medicamento = sleMedicamento.Text;
                                    ev.LoteNuevo = sleLote.Text;
                                    ev.Diagnostico = sleDiagnosticos.Text;
                                    ev.Rechazo = sleRechazo.Text;
                                    ev.Fecha = deFecha.DateTime;
                                    ev.Toro = sleToro.Text;
                                    // Orden numbers rows continuously across clicks: if sec is 0,
                                    // the first animal gets 1, the second gets 2, and sec ends at
                                    // 2 for the next batch.
                                    ev.Orden = sec + 1;
                                    sec++;
                                    // A weight or body condition of zero is treated as not entered
                                    // and leaves the field unset.
                                    if (sePeso.EditValue != null && sePeso.EditValue.ToString() != "0")
                                        ev.Peso = (double?)sePeso.Value;
                                    ev.Diente = cboDiente.Text;
                                    ev.ScorePeson = cboPeson.Text;
                                    ev.ScoreUbre = cboUbre.Text;
                                    if (seCondicionCorporal.EditValue != null && seCondicionCorporal.EditValue.ToString() != "0")
                                        ev.CC = (double?)seCondicionCorporal.Value;

                                    // Each lookup editor's EditValue holds the record key; it is
                                    // parsed with int.Parse, so a non-integer value throws.
                                    if (sleServicio.EditValue != null && sleServicio.EditValue.ToString() != "")
                                    {
                                        int servicioId = int.Parse(sleServicio.EditValue.ToString());
                                        // A short-lived context is opened per selected animal just
                                        // to read the chosen service.
                                        using (var db = ConexionActual.CrearDbContext())
                                        {
                                            var servicio = db.Servicios.Where(x => x.ServicioId == servicioId).FirstOrDefault();
                                            if (servicio != null)
                                            {
                                                // ev.DG is read from seDG right after CalcularDG is
                                                // called with the service date, and the service's
                                                // date, key and display text are copied onto the
                                                // record.
                                                CalcularDG(servicio.Fecha);
                                                ev.DG = (int?)seDG.Value;
                                                ev.FechaServicio = servicio.Fecha;
                                                ev.ServicioId = servicio.ServicioId;
                                                ev.Servicio = sleServicio.Text;
                                            }

                                        }
                                    }
                                    else
                                    {
                                        ev.ServicioId = null;
                                    }
                                    if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                                        ev.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
                                    if (sleToro.EditValue != null && sleToro.EditValue.ToString() != "")
                                        ev.ToroId = int.Parse(sleToro.EditValue.ToString());
                                    else
                                    {
                                        ev.ToroId = null;
                                    }
                                    // tacto ultrasonido
                                    if (seDG.Value > 0 && seDG.Text != null)
                                    {
                                        ev.DG = (int?)seDG.Value;
                                        ev.FechaServicio = ev.Fecha.AddDays(-(int)seDG.Value);
                                    }
                                    if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "")
                                        ev.AccionId = int.Parse(sleAccion.EditValue.ToString());
                                    if (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "")
                                        ev.MedicamentoId = int.Parse(sleMedicamento.EditValue.ToString());
                                    if (sleLote.EditValue != null && sleLote.EditValue.ToString() != "")
                                        ev.LoteDestinoId = int.Parse(sleLote.EditValue.ToString());
                                    if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "")
                                        ev.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                                    // Any state other than the empty option is recorded as
                                    // pregnant.
                                    if (rbVacia.Checked)
                                        ev.Resultado = "Vacía";
                                    else
                                        ev.Resultado = "Preñada";


                                    // Picks the first non-empty identifier in the order RP,
                                    // Nombre, Apodo, HBA, Trazabilidad, IdentificadorElectronico,
                                    // falling back to "S/Iden". For example, empty RP, null Nombre
                                    // and Apodo "manchada" give "MANCHADA" after upper-casing.
                                    string sRP = "S/Iden";
                                    if (bovino.RP != "" && bovino.RP != null)
                                        sRP = bovino.RP;
                                    else
                                       if (bovino.Nombre != null && bovino.Nombre != "") sRP = bovino.Nombre;
                                    else
                                                   if (bovino.Apodo != null && bovino.Apodo != "") sRP = bovino.Apodo;
                                    else
                                                       if (bovino.HBA != null && bovino.HBA != "") sRP = bovino.HBA;
                                    else
                                                           if (bovino.Trazabilidad != null && bovino.Trazabilidad != "") sRP = bovino.Trazabilidad;
                                    else
                                                               if (bovino.IdentificadorElectronico != null && bovino.IdentificadorElectronico != "") sRP = bovino.IdentificadorElectronico;

                                    ev.RP = sRP.ToUpper();
                                    ev.Estado = 0;
                                    // Marks the record as coming from selection rather than
                                    // another load path.
                                    ev.OrigenCargaId = 2; // desde seleccion
                                    // The record is set as its own origin entity.
                                    ev.EntidadOrigen = ev;
                                    var sFecha = ev.Fecha;
                                    // A date equal to 1 January 1900 is flagged as a date error
                                    // with validation code 1.
                                    if (ev.Fecha.ToString() == "" || ev.Fecha.Date == DateTime.Parse("01/01/1900"))
                                    {
                                        ev.ErrorValidacion = "Error en Fecha del Evento";
                                        ev.CodigoValidacion = 1;
                                        ev.Validacion = "Error";
                                    }
                                    DateTime dNacimiento = bovino.FechaNacimiento;
                                    // When Operatoria.EstaPreniada returns an earlier tacto for
                                    // this animal at the event date, that tacto's service replaces
                                    // whatever service was chosen on the form.
                                    EventoTacto oPreniezPrevia = Operatoria.EstaPreniada(bovino, ev.Fecha.Date, ref dNacimiento);
                                    // si en la fecha de servicio está preñada no puede ser vacía
                                    if (oPreniezPrevia != null)
                                    {
                                        using (var dbx = ConexionActual.CrearDbContext())
                                        {
                                            var oServicio = dbx.Servicios.Include(x => x.Toro).Where(x => x.ServicioId == oPreniezPrevia.ServicioId).FirstOrDefault();
                                            if (oServicio != null)
                                            {
                                                // Days since the previous service become the
                                                // record's DG. For example, an event 120 days after
                                                // that service gives dias = 120.
                                                diffechas = ev.Fecha - oServicio.Fecha;
                                                dias = diffechas.Days;
                                                // Above maxDG the previous service, bull and DG are
                                                // assigned silently. The bull name falls back
                                                // through Apodo, HBA, NumeroHerdBook, Nombre and RP.
                                                if (dias > maxDG) { ev.ServicioId = oServicio.ServicioId; ev.FechaServicio = oServicio.Fecha; ev.DG = dias; ev.Toro = oServicio.Toro.Apodo ?? oServicio.Toro.HBA ?? oServicio.Toro.NumeroHerdBook ?? oServicio.Toro.Nombre ?? oServicio.Toro.RP;  ev.ToroId = oServicio.ToroId; }
                                                else
                                                {
                                                    // At or below maxDG the same data is assigned, plus
                                                    // a date-and-bull service label, CambioDG = 1 and a
                                                    // warning with validation code 2.
                                                    ev.ServicioId = oServicio.ServicioId; ev.FechaServicio = oServicio.Fecha; ev.DG = dias; ev.Toro = oServicio.Toro.Apodo ?? oServicio.Toro.HBA ?? oServicio.Toro.NumeroHerdBook ?? oServicio.Toro.Nombre ?? oServicio.Toro.RP;  ev.ToroId = oServicio.ToroId;
                                                    string sServicio = oServicio.Fecha.ToShortDateString() + " - " + oServicio.Toro.Apodo;
                                                    ev.Servicio = sServicio;
                                                    ev.ErrorValidacion = "OK Se asigno el servicio de la preñez Previa";
                                                    ev.CambioDG = 1;
                                                    ev.Validacion = "Advertencia"; ev.CodigoValidacion = 2;
                                                }
                                            }
                                        }
                                    }
                                    // The record is validated and queued only when
                                    // ValidaBuscarEnLista returns false for this RP and event
                                    // date. Otherwise it is dropped, though sec has already
                                    // advanced.
                                    if (!ValidaBuscarEnLista(ev.RP, ev.Fecha))
                                    {
                                        // Validation runs against the current establishment.
                                        RutinasCargas.ValidaCarga_Tacto(ev, bovino, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                        _listalistaEntidades.Add(ev);
                                    }
                                }
                            }
                        }
                    }
                }
        }

        /// <summary>
        /// Resets the shared editors after a batch. Each editor is cleared only while enabled, so
        /// values locked by double-clicking a layout item carry over. The date editor is not
        /// touched here.
        /// </summary>
        public void LimpiarControles()
        {
            // Lookups get both Text and EditValue cleared so no stale key is parsed on the next
            // add.
            if (sleMedicamento.Enabled) { sleMedicamento.Text = ""; sleMedicamento.EditValue = null; }
            if (sleRechazo.Enabled) { sleRechazo.Text = ""; sleRechazo.EditValue = null; }
            if (sleDiagnosticos.Enabled) { sleDiagnosticos.Text = ""; sleDiagnosticos.EditValue = null; }
            if (sleServicio.Enabled) { sleServicio.Text = ""; sleServicio.EditValue = null; }
            if (sleToro.Enabled) { sleToro.Text = ""; sleToro.EditValue = null; }
            if (sleAccion.Enabled) { sleAccion.Text = ""; sleAccion.EditValue = null; }
            if (sleResponsable.Enabled) { sleResponsable.Text = ""; sleResponsable.EditValue = null; }
            if (sleLote.Enabled) { sleLote.Text = ""; sleLote.EditValue = null; }
            if (seCondicionCorporal.Enabled) seCondicionCorporal.EditValue = null;
            if (meNotas.Enabled) meNotas.Text = "";
            if (seDG.Enabled) seDG.EditValue = null;
            if (sePeso.Enabled) sePeso.EditValue = null;
            if (cboDiente.Enabled) cboDiente.Text = "";
            if (cboPeson.Enabled) cboPeson.Text = "";
            if (cboUbre.Enabled) cboUbre.Text = "";

            // Drops the reference to the last processed animal.
            bovino = null;
        }

        #endregion eventos

        private void seDG_Enter(object sender, EventArgs e)
        {

        }
    }
}
