/*
 * This partial of the abort-event loading form moves data between three shapes: VM_CargasAborto
 * rows in the grids, a single VMUnico_Aborto read from the editors in ucCargaAborto, and the
 * stored event held in entidadPrincipal_Aborto. Pending rows of gvParcial_Aborto are copied,
 * filtered for repeats, validated and appended to the results grid, while LlenarVM_Aborto fills a
 * grid row from a stored EventoAborto, taking lookup text from cached parameter lists and the
 * database. The form field bovino is shared: LlenarVM_Aborto and BuscarAnimalConsulta set it, and
 * the transfer methods and ConsultarRegistro read it, so a lookup must run before those reads.
 * Double-clicking a result finds the animal by its RP and opens or focuses its record form.
 */
using System.Data.Entity;
using System.Linq;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosAbortos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// This copies each pending row of gvParcial_Aborto into a new view model, drops
        /// duplicates, validates the batch and appends the result to the bound list passed in. The
        /// argument must really be a BindingList&lt;VM_CargasAborto&gt;, or the cast throws. Any
        /// exception, including that cast, is shown and the grid is left as it was.
        /// </summary>
        private async System.Threading.Tasks.Task AgregarPendientesAPrincipal_Aborto(System.ComponentModel.IBindingList listaDeEntidadesGenerica)
        {
            try
            {
                // The new rows are gathered in this local batch first, so that validation sees the
                // whole batch before anything reaches the bound list.
                System.Collections.Generic.List<DXApp.Forms.GestionCargas.VM_CargasAborto> listEntidades = new System.Collections.Generic.List<DXApp.Forms.GestionCargas.VM_CargasAborto> { };
                System.ComponentModel.BindingList<DXApp.Forms.GestionCargas.VM_CargasAborto> listVM = (System.ComponentModel.BindingList<DXApp.Forms.GestionCargas.VM_CargasAborto>)listaDeEntidadesGenerica;
                for (int i = 0; i < this.gvParcial_Aborto.DataRowCount; i++)
                {
                    // The copy is taken from the object held in the row's EntidadOrigen, not from
                    // the grid row itself. Rows whose EntidadOrigen is null are skipped.
                    var fila = ((DXApp.Forms.GestionCargas.VM_CargasAborto)this.gvParcial_Aborto.GetRow(i)).EntidadOrigen;
                    if (fila != null)
                    {
                        var entidad = new DXApp.Forms.GestionCargas.VM_CargasAborto { };
                        // This cast needs EntidadOrigen to hold a VM_CargasAborto. Rows appended
                        // by this method satisfy that, because their EntidadOrigen is set to
                        // themselves further down.
                        DXApp.Forms.GestionCargas.VM_CargasAborto filaSeleccionada = (DXApp.Forms.GestionCargas.VM_CargasAborto)fila;
                        // Each Id is copied together with its display text, so the results grid
                        // can show the text without another lookup.
                        entidad.AnimalId = filaSeleccionada.AnimalId;
                        entidad.RP = filaSeleccionada.RP;
                        entidad.TipoId = filaSeleccionada.TipoId;
                        entidad.Tipo = filaSeleccionada.Tipo;
                        entidad.ServicioId = filaSeleccionada.ServicioId;
                        entidad.Servicio = filaSeleccionada.Servicio;
                        entidad.ToroId = filaSeleccionada.ToroId;
                        entidad.Toro = filaSeleccionada.Toro;
                        entidad.ResponsableId = filaSeleccionada.ResponsableId;
                        entidad.Responsable = filaSeleccionada.Responsable;
                        entidad.MedicamentoId = filaSeleccionada.MedicamentoId;
                        entidad.Medicamento = filaSeleccionada.Medicamento;
                        entidad.AccionId = filaSeleccionada.AccionId;
                        entidad.Accion = filaSeleccionada.Accion;
                        entidad.LoteDestinoId = filaSeleccionada.LoteDestinoId;
                        // The lot text goes into LoteNuevo. The same pairing is used in
                        // TransferirDatosVM_Alta_Aborto.
                        entidad.LoteNuevo = filaSeleccionada.LoteNuevo;
                        entidad.RechazoId = filaSeleccionada.RechazoId;
                        entidad.Rechazo = filaSeleccionada.Rechazo;
                        entidad.CC = filaSeleccionada.CC;
                        entidad.DG = filaSeleccionada.DG;
                        entidad.Fecha = filaSeleccionada.Fecha;
                        entidad.FechaServicio = filaSeleccionada.FechaServicio;
                        entidad.Observaciones = filaSeleccionada.Observaciones;
                        // Every copied row gets these two fixed values, whatever the source row
                        // held. TransferirDatosVM_Alta_Aborto sets the same two values on rows
                        // built from the editors.
                        entidad.OrigenCargaId = 1;
                        entidad.Estado = 0;
                        // A row is added only if both checks miss it. Contains compares it with
                        // rows already in this batch, using VM_CargasAborto's equality.
                        // BuscarEnLista_Aborto checks its RP and Fecha.
                        if (!listEntidades.Contains(entidad) && !BuscarEnLista_Aborto(entidad.RP, entidad.Fecha))
                            listEntidades.Add(entidad);
                    }
                }
                // The whole batch is validated and awaited before any row is appended. If the
                // batch is empty, validation still runs and nothing is added.
                await ValidaCargaAbortoAsync(listEntidades);
                foreach (var entidadOrigen in listEntidades)
                {
                    // A row with no origin is pointed at itself. The pending copy above and the
                    // double-click handler read EntidadOrigen, so both then find the row itself.
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }
                // The source is cleared and then set back to listVM so that the grid rebuilds from
                // the list, which now holds the appended rows.
                this.gcResultadosDeBusqueda_Aborto.RefreshDataSource();
                this.gcResultadosDeBusqueda_Aborto.DataSource = null;
                this.gcResultadosDeBusqueda_Aborto.DataSource = listVM;
                this.gvResultadosDeBusqueda_Aborto.RefreshData();
            }
            catch (System.Exception ex)
            {
                // The message shows only the exception text, with the caption "Abortos".
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Abortos", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return;
        }

        /// <summary>
        /// This reads the editors into a VMUnico_Aborto. Empty or blank editors leave their fields
        /// unset, except Fecha, which falls back to a fixed date. Any Id whose EditValue is not an
        /// integer string makes int.Parse throw, and nothing here catches it.
        /// </summary>
        private FrmCargaEventosAbortos.VMUnico_Aborto ObtenerVM_Aborto()
        {
            FrmCargaEventosAbortos.VMUnico_Aborto result;
            result = new FrmCargaEventosAbortos.VMUnico_Aborto { };
            // The RP is trimmed, and a blank RP becomes null rather than an empty string.
            result.RP = string.IsNullOrEmpty(this.teRP.Text.Trim()) ? null : this.teRP.Text.Trim();
            // Both EditValue and the shown text must be non-empty for the picked date to be used,
            // and only its date part is kept. Otherwise the fallback is parsed with the current
            // culture. Day and month are both 01, so the result is the same under day-first and
            // month-first formats.
            if (this.ucCargaAborto.deFecha.EditValue != null && this.ucCargaAborto.deFecha.Text != "")
                result.Fecha = this.ucCargaAborto.deFecha.DateTime.Date;
            else
                result.Fecha = System.DateTime.Parse("01/01/1950");
            if (this.ucCargaAborto.sleResponsable.EditValue != null && this.ucCargaAborto.sleResponsable.EditValue.ToString() != "")
            {
                // Each lookup stores its Id parsed from EditValue and, separately, the text the
                // editor shows.
                result.ResponsableId = int.Parse(this.ucCargaAborto.sleResponsable.EditValue.ToString());
                result.Responsable = this.ucCargaAborto.sleResponsable.Text;
            }
            if (this.ucCargaAborto.sleServicio.EditValue != null && this.ucCargaAborto.sleServicio.EditValue.ToString() != "")
            {
                result.ServicioId = int.Parse(this.ucCargaAborto.sleServicio.EditValue.ToString());
                result.Servicio = this.ucCargaAborto.sleServicio.Text;
                // When a service is chosen, its stored date is looked up so DG can be worked out
                // instead of read from the editor.
                using (CDatos.Model model = new CDatos.Model { })
                {
                    CDatos.DataModel.EventoServicio servicio = model.Servicios.Where(x => x.ServicioId == result.ServicioId).FirstOrDefault();
                    if (servicio != null)
                    {
                        // DG is the whole number of days from the service to the event date. For
                        // example, a service held 90 days and some hours before the picked date
                        // gives Days = 90, and that is stored as DG. On this branch Toro is not
                        // read from sleToro.
                        diffechas = this.ucCargaAborto.deFecha.DateTime - servicio.Fecha;
                        dias = diffechas.Days;
                        result.DG = dias;
                        result.FechaServicio = servicio.Fecha;
                    }
                    else
                    {
                        // If the service Id is not found, this falls back to the same editor reads
                        // used when no service is chosen: DG from seDG and Toro from sleToro.
                        result.DG = this.ucCargaAborto.seDG.EditValue != null ? int.Parse(this.ucCargaAborto.seDG.Text) : default(int?);
                        if (this.ucCargaAborto.sleToro.EditValue != null && this.ucCargaAborto.sleToro.EditValue.ToString() != "")
                        {
                            result.ToroId = int.Parse(this.ucCargaAborto.sleToro.EditValue.ToString());
                            result.Toro = this.ucCargaAborto.sleToro.Text;
                        }
                    }
                }
            }
            else
            {
                // With no service chosen, DG is parsed from seDG's text when the editor has a
                // value, and left null otherwise.
                result.DG = this.ucCargaAborto.seDG.EditValue != null ? int.Parse(this.ucCargaAborto.seDG.Text) : default(int?);
                if (this.ucCargaAborto.sleToro.EditValue != null && this.ucCargaAborto.sleToro.EditValue.ToString() != "")
                {
                    result.ToroId = int.Parse(this.ucCargaAborto.sleToro.EditValue.ToString());
                    result.Toro = this.ucCargaAborto.sleToro.Text;
                }
            }
            if (this.ucCargaAborto.sleMedicamento.EditValue != null && this.ucCargaAborto.sleMedicamento.EditValue.ToString() != "")
            {
                result.MedicamentoId = int.Parse(this.ucCargaAborto.sleMedicamento.EditValue.ToString());
                result.Medicamento = this.ucCargaAborto.sleMedicamento.Text;
            }
            if (this.ucCargaAborto.sleTipo.EditValue != null && this.ucCargaAborto.sleTipo.EditValue.ToString() != "")
            {
                result.TipoId = int.Parse(this.ucCargaAborto.sleTipo.EditValue.ToString());
                result.Tipo = this.ucCargaAborto.sleTipo.Text;
            }
            if (this.ucCargaAborto.sleLote.EditValue != null && this.ucCargaAborto.sleLote.EditValue.ToString() != "")
            {
                result.LoteDestinoId = int.Parse(this.ucCargaAborto.sleLote.EditValue.ToString());
                result.LoteDestino = this.ucCargaAborto.sleLote.Text;
            }
            if (this.ucCargaAborto.sleAccion.EditValue != null && this.ucCargaAborto.sleAccion.EditValue.ToString() != "")
            {
                result.AccionId = int.Parse(this.ucCargaAborto.sleAccion.EditValue.ToString());
                result.Accion = this.ucCargaAborto.sleAccion.Text;
            }
            if (this.ucCargaAborto.sleRechazo.EditValue != null && this.ucCargaAborto.sleRechazo.EditValue.ToString() != "")
            {
                result.RechazoId = int.Parse(this.ucCargaAborto.sleRechazo.EditValue.ToString());
                result.Rechazo = this.ucCargaAborto.sleRechazo.Text;
            }
            // Condición corporal is parsed from the editor text with the current culture's decimal
            // separator, and left null when the editor is empty.
            result.CC = this.ucCargaAborto.seCondicionCorporal.EditValue != null ? double.Parse(this.ucCargaAborto.seCondicionCorporal.Text) : default(double?);
            // Notes are always copied, even when empty.
            result.Obs = this.ucCargaAborto.meNotas.Text;
            return result;
        }

        /// <summary>
        /// This copies a grid row onto entidadPrincipal_Aborto and pushes its Ids back into the
        /// lookup editors, so the editors show the row being edited.
        /// </summary>
        private void TransferirDatosDeEntidadAEntidadPrincipal_Aborto(DXApp.Forms.GestionCargas.VM_CargasAborto vm)
        {
            // This assigns the form-level rp field, not a local.
            rp = vm.RP;
            entidadPrincipal_Aborto.Fecha = vm.Fecha;
            entidadPrincipal_Aborto.Observaciones = vm.Observaciones;
            // The update date is today's date with no time part. Establishment and user come from
            // the current session, not from the row.
            entidadPrincipal_Aborto.FechaActualizacion = System.DateTime.Now.Date;
            entidadPrincipal_Aborto.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Aborto.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Aborto.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Aborto.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Aborto.ServicioId = vm.ServicioId;
            entidadPrincipal_Aborto.TipoAbortoId = vm.TipoId;
            entidadPrincipal_Aborto.CondicionCorporal = vm.CC;
            entidadPrincipal_Aborto.EstablecimientoId = Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Aborto.UsuarioId = Negocio.Clases.RepositorioParametros.UsuarioActual.UsuarioId;
            // The cast needs AnimalId to have a value; a null AnimalId throws here.
            entidadPrincipal_Aborto.AnimalId = (int)vm.AnimalId;
            entidadPrincipal_Aborto.OrigenEntradaEventoId = vm.OrigenCargaId;
            // Editors are changed only for non-null Ids, so a null Id leaves the editor's earlier
            // selection in place. seDG below is the exception: it is always set, even to null.
            if (vm.AccionId != null)
                this.ucCargaAborto.sleAccion.EditValue = vm.AccionId;
            if (vm.RechazoId != null)
                this.ucCargaAborto.sleRechazo.EditValue = vm.RechazoId;
            if (vm.ServicioId != null)
                this.ucCargaAborto.sleServicio.EditValue = vm.ServicioId;
            if (vm.LoteDestinoId != null)
                this.ucCargaAborto.sleLote.EditValue = vm.LoteDestinoId;
            if (vm.ResponsableId != null)
                this.ucCargaAborto.sleResponsable.EditValue = vm.ResponsableId;
            if (vm.MedicamentoId != null)
                this.ucCargaAborto.sleMedicamento.EditValue = vm.MedicamentoId;
            if (vm.TipoId != null)
                this.ucCargaAborto.sleTipo.EditValue = vm.TipoId;
            this.ucCargaAborto.seDG.EditValue = vm.DG;
            if (vm.ToroId != null)
                this.ucCargaAborto.sleToro.EditValue = vm.ToroId;
        }

        /// <summary>
        /// This fills the given row from the editors through ObtenerVM_Aborto, for a row being
        /// added.
        /// </summary>
        private void TransferirDatosVM_Alta_Aborto(DXApp.Forms.GestionCargas.VM_CargasAborto entidadPrincipal)
        {
            FrmCargaEventosAbortos.VMUnico_Aborto vm = this.ObtenerVM_Aborto();
            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.Fecha = vm.Fecha;
            entidadPrincipal.LoteDestinoId = vm.LoteDestinoId;
            entidadPrincipal.LoteNuevo = vm.LoteDestino;
            entidadPrincipal.ResponsableId = vm.ResponsableId;
            entidadPrincipal.Responsable = vm.Responsable;
            entidadPrincipal.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal.Medicamento = vm.Medicamento;
            entidadPrincipal.TipoId = vm.TipoId;
            entidadPrincipal.Tipo = vm.Tipo;
            entidadPrincipal.ServicioId = vm.ServicioId;
            entidadPrincipal.Servicio = vm.Servicio;
            entidadPrincipal.ToroId = vm.ToroId;
            entidadPrincipal.Toro = vm.Toro;
            // FechaServicio is set here and then replaced two lines down by a value worked out
            // from Fecha and DG.
            entidadPrincipal.FechaServicio = vm.FechaServicio;
            entidadPrincipal.AccionId = vm.AccionId;
            entidadPrincipal.Accion = vm.Accion;
            entidadPrincipal.RechazoId = vm.RechazoId;
            entidadPrincipal.Rechazo = vm.Rechazo;
            entidadPrincipal.CC = vm.CC;
            entidadPrincipal.DG = vm.DG;
            // DG.Value throws if DG is null, for example when no service was found and seDG is
            // empty. A Fecha 90 days after the service with DG 90 gives back the service's date.
            entidadPrincipal.FechaServicio = vm.Fecha.AddDays(-vm.DG.Value);
            entidadPrincipal.Observaciones = vm.Obs;
            entidadPrincipal.OrigenCargaId = 1;
            entidadPrincipal.Estado = 0;
            // AnimalId comes from the last animal loaded into bovino. If bovino is null, the row
            // keeps the AnimalId it already had.
            if (bovino != null)
                entidadPrincipal.AnimalId = bovino.AnimalId;
        }

        /// <summary>
        /// This writes a subset of the editor values onto entidadPrincipal_Aborto. Unlike
        /// TransferirDatosDeEntidadAEntidadPrincipal_Aborto, it takes EstablecimientoId from the
        /// view model rather than from the session, and it leaves the origin and validation fields
        /// alone.
        /// </summary>
        private void TransferirDatosDeVMAEntidad_Aborto()
        {
            FrmCargaEventosAbortos.VMUnico_Aborto vm = this.ObtenerVM_Aborto();
            entidadPrincipal_Aborto.CondicionCorporal = vm.CC;
            entidadPrincipal_Aborto.Fecha = vm.Fecha;
            entidadPrincipal_Aborto.EstablecimientoId = vm.EstablecimientoId;
            entidadPrincipal_Aborto.Observaciones = vm.Obs;
            entidadPrincipal_Aborto.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Aborto.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Aborto.ServicioId = vm.ServicioId;
            entidadPrincipal_Aborto.TipoAbortoId = vm.TipoId;
            entidadPrincipal_Aborto.UsuarioId = Negocio.Clases.RepositorioParametros.UsuarioActual.UsuarioId;
            if (bovino != null)
                entidadPrincipal_Aborto.AnimalId = bovino.AnimalId;
        }

        /// <summary>
        /// Only the columns named in columnasACargar are filled, so omitted columns keep their old
        /// values. A lookup Id missing from the cached lists leaves its text empty. Any other
        /// failure is swallowed, and EntidadOrigen is then left unset.
        /// </summary>
        private void LlenarVM_Aborto(DXApp.Forms.GestionCargas.VM_CargasAborto vm, CDatos.DataModel.EventoAborto entidadOrigen, string[] columnasACargar)
        {
            try
            {
                // The caller decides which fields to refresh by listing their names. Each block
                // below runs only when its name is present, and the names are matched exactly.
                if (columnasACargar.Contains("Fecha"))
                {
                    vm.Fecha = entidadOrigen.Fecha;
                }
                if (columnasACargar.Contains("AnimalId"))
                {
                    vm.AnimalId = entidadOrigen.AnimalId;
                }
                if (columnasACargar.Contains("RP"))
                {
                    // This local rp hides the form field of the same name.
                    string rp = null;
                    using (CDatos.Model baseDatos = new CDatos.Model { })
                    {
                        // The loaded animal is stored in the form field bovino, so this also
                        // changes the animal the transfer methods use. When AnimalId is not
                        // positive, the query is skipped and bovino keeps the animal it held
                        // before, whose RP is then used.
                        if (entidadOrigen.AnimalId > 0)
                            bovino = baseDatos.Animales.Where(x => x.AnimalId == entidadOrigen.AnimalId).FirstOrDefault();
                    }
                    if (bovino != null)
                        rp = bovino.RP;
                    vm.RP = rp;
                }
                if (columnasACargar.Contains("Observaciones"))
                {
                    vm.Observaciones = entidadOrigen.Observaciones;
                }
                if (columnasACargar.Contains("CodigoValidacion"))
                {
                    // A missing code leaves vm.CodigoValidacion unchanged rather than clearing it.
                    if (entidadOrigen.CodigoValidacion.HasValue)
                        vm.CodigoValidacion = (int)entidadOrigen.CodigoValidacion;
                }
                if (columnasACargar.Contains("ErrorValidacion"))
                {
                    vm.ErrorValidacion = entidadOrigen.ErrorValidacion;
                }
                if (columnasACargar.Contains("ResponsableId"))
                {
                    // A null or non-positive Id fails this test, so the text keeps its old value.
                    // A positive Id with no match sets the text to null.
                    if (entidadOrigen.ResponsableId > 0)
                    {
                        var resp = Negocio.Clases.RepositorioParametros.Responsables.FirstOrDefault(e => e.ResponsableId == (int)entidadOrigen.ResponsableId);
                        vm.Responsable = resp?.Nombre;
                    }
                }
                if (columnasACargar.Contains("MedicamentoId"))
                {
                    if (entidadOrigen.MedicamentoId > 0)
                    {
                        var med = Negocio.Clases.RepositorioParametros.Medicamentos.FirstOrDefault(e => e.MedicamentoId == (int)entidadOrigen.MedicamentoId);
                        vm.Medicamento = med?.Descripcion;
                    }
                }
                if (columnasACargar.Contains("TipoId"))
                {

                    // The TipoId column is filled from the event's TipoAbortoId and the cached
                    // abort types.
                    if (entidadOrigen.TipoAbortoId > 0)
                    {
                        var dg = Negocio.Clases.RepositorioParametros.TiposAborto.FirstOrDefault(e => e.TipoAbortoId == (int)entidadOrigen.TipoAbortoId);
                        vm.Tipo = dg?.Descripcion;
                    }
                }
                if (columnasACargar.Contains("ServicioId"))
                {

                    // Here the service is read from the database on each call rather than from a
                    // cache.
                    if (entidadOrigen.ServicioId > 0)
                    {
                        using (var context = new CDatos.Model { })
                        {
                            // The bull is included because the service text is the service date
                            // followed by the bull's Apodo. A service with no bull (ToroId is
                            // optional) shows its date alone.
                            var serv = context.Servicios.Include(x => x.Toro).FirstOrDefault(e => e.ServicioId == entidadOrigen.ServicioId);
                            vm.Servicio = serv.Fecha.ToShortDateString() + " - " + serv.Toro?.Apodo;
                        }
                    }
                }
                // The origin is set only once. A row that already points somewhere keeps that
                // link.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }
            }
            catch (System.Exception)
            {
            }
            return;
        }
        private void gvParcial_Aborto_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void gvResultadosDeBusqueda_Aborto_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void gcResultadosDeBusqueda_Aborto_Click(object sender, System.EventArgs e)
        {
            if (this.gvResultadosDeBusqueda_Aborto.RowCount > 0)
            {
                var fila = this.gvResultadosDeBusqueda_Aborto.GetFocusedRow();
                if (fila != null)
                {
                    // The focused row's EntidadOrigen is read into a local that nothing uses
                    // afterwards.
                    fila = ((DXApp.Forms.GestionCargas.VM_CargasAborto)this.gvResultadosDeBusqueda_Aborto.GetFocusedRow()).EntidadOrigen;
                }
            }
        }

        private void gcResultadosDeBusqueda_Aborto_DoubleClick(object sender, System.EventArgs e)
        {
            object fila = null;
            // With no focused row, nothing happens.
            fila = (this.gvResultadosDeBusqueda_Aborto.GetFocusedRow() as DXApp.Forms.GestionCargas.VM_CargasAborto)?.EntidadOrigen;
            if (fila != null)
            {
                // The row's origin must be a VM_CargasAborto for this cast. Rows appended by
                // AgregarPendientesAPrincipal_Aborto point at themselves, so they pass.
                DXApp.Forms.GestionCargas.VM_CargasAborto entidad = (DXApp.Forms.GestionCargas.VM_CargasAborto)fila;
                // The RP is written into teRP because BuscarAnimalConsulta reads it from there.
                // The animal that search puts into bovino is then passed on.
                teRP.Text = entidad.RP;
                BuscarAnimalConsulta();
                ConsultarRegistro(bovino);
            }
        }

        /// <summary>
        /// This opens the record form for the given animal, or brings an already open one to the
        /// front. The parameter hides the form field bovino.
        /// </summary>
        private void ConsultarRegistro(CDatos.DataModel.Animal bovino)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (bovino != null)
            {
                // The establishment parameter with Referencia 19 picks the kind of record form. If
                // no such parameter exists for the current establishment, Find returns null and
                // .Valor throws.
                int tipoFicha = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 19 && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;
                if (tipoFicha == 2)
                {
                    // Only one form of each kind is kept among the MDI children. If one is already
                    // open, it is brought forward and left showing its current animal, and the new
                    // animal is not loaded.
                    System.Windows.Forms.Form form = base.MdiChildren.FirstOrDefault(x => x is DXApp.Forms.GestionAnimales.FrmFichaReducidaAnimal);
                    if (form != null)
                    {
                        form.BringToFront();
                        return;
                    }
                    else
                    {
                        DXApp.Forms.GestionAnimales.FrmFichaReducidaAnimal frmFichaReducidaAnimal = new DXApp.Forms.GestionAnimales.FrmFichaReducidaAnimal();
                        frmFichaReducidaAnimal.AnimalSeleccionado = bovino;
                        frmFichaReducidaAnimal.Show();
                    }
                }
                else
                {
                    // Animals of the male sex get the male CRUD form. Every other Sexo value goes
                    // to the female form.
                    if (bovino.Sexo == (int)CN.tipoSexo.macho)
                    {
                        System.Windows.Forms.Form form = base.MdiChildren.FirstOrDefault(x => x is DXApp.Forms.GestionAnimales.FrmCRUDMacho);
                        if (form != null)
                        {
                            form.BringToFront();
                            return;
                        }
                        else
                        {
                            int esteblecimientoId = (int)bovino.EstablecimientoId;
                            // The form is built for the animal's own establishment, so a null
                            // EstablecimientoId throws at the cast above. It opens in consult
                            // mode.
                            DXApp.Forms.GestionAnimales.FrmCRUDMacho frmCRUDMacho = new DXApp.Forms.GestionAnimales.FrmCRUDMacho(esteblecimientoId);
                            frmCRUDMacho.PrepararFormulario(DXApp.Forms.GestionAnimales.FrmCRUDMacho.Verbo.Consultar, ref bovino, null);
                            frmCRUDMacho.Show();
                        }
                    }
                    else
                    {
                        System.Windows.Forms.Form form = base.MdiChildren.FirstOrDefault(x => x is DXApp.Forms.GestionAnimales.FrmCRUDHembra);
                        if (form != null)
                        {
                            form.BringToFront();
                            return;
                        }
                        else
                        {
                            int esteblecimientoId = (int)bovino.EstablecimientoId;
                            DXApp.Forms.GestionAnimales.FrmCRUDHembra frmCRUDHembra = new DXApp.Forms.GestionAnimales.FrmCRUDHembra(esteblecimientoId);
                            frmCRUDHembra.PrepararFormulario(DXApp.Forms.GestionAnimales.FrmCRUDHembra.Verbo.Consultar, ref bovino, null);
                            // The female form is opened modally, so this call blocks until it
                            // closes. The male and reduced forms are shown modeless.
                            frmCRUDHembra.ShowDialog();
                        }
                    }
                }
            }
            else
            {
                // A null animal only shows a warning, with the form's title as caption.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, DevExpress.Utils.DefaultBoolean.True);
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            return;
        }

        /// <summary>
        /// This looks up an animal from the text in teRP and stores it in bovino. An empty RP, or a
        /// search-type value other than 1, 2 or 3, leaves bovino holding the animal it had before.
        /// </summary>
        private void BuscarAnimalConsulta()
        {
            string rp = null;
            // Any error mark left on teRP is cleared before each search.
            dxErrorProvider.SetError(teRP, "");
            rp = this.teRP.Text;
            if (!string.IsNullOrEmpty(rp))
            {
                // The establishment parameter with Referencia 18 decides which argument of
                // BuscarAnimalExistente receives the RP. Value 1 puts it in the first slot, 2 in
                // the third and 3 in the second, and the other two slots get empty strings.
                int tipoBusqueda = (int)Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 18 && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;
                if (tipoBusqueda == 1)
                    bovino = Negocio.Clases.Operatoria.BuscarAnimalExistente(rp, "", "", Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
                else if (tipoBusqueda == 2)
                    bovino = Negocio.Clases.Operatoria.BuscarAnimalExistente("", "", rp, Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
                else if (tipoBusqueda == 3)
                    bovino = Negocio.Clases.Operatoria.BuscarAnimalExistente("", rp, "", Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
            }
            return;
        }

        private void gvResultadosDeBusqueda_Aborto_ColumnPositionChanged(object sender, System.EventArgs e)
        {
        }
    }
}
