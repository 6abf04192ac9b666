/*
 * Builds tacto load rows from the form's editors, keeps them in a pending grid, and moves them
 * into the main results grid. ObtenerVM_Tacto reads the editors into a VMUnico_Tacto.
 * TransferirDatosVM_Alta_Tacto turns that into a VM_CargasTacto row, which
 * AgregarAnimalAPendiente_Tacto puts at the head of listaEntidadesParciales_Tacto.
 * AgregarPendientesAPrincipal_Tacto copies the pending grid's rows into fresh entities, validates
 * them as one batch and appends them to the main BindingList; IncluirAnimalesPendientes_Tacto
 * wraps that call and pauses grid redraw and the focused-row handler meanwhile. The other two
 * transfer methods fill the shared entidadPrincipal_Tacto, one from a grid row (also pushing its
 * ids back into the editors) and one straight from the editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using Negocio;
using CDatos;
using DevExpress.XtraPrinting;
using CDatos.DataModel;
using DevExpress.XtraGrid.Views.Grid;
using Negocio.Clases;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.Eventos.UC;
using DevExpress.XtraBars.Ribbon;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosTactos : RibbonForm
    {


        /// <summary>
        /// Grid updates and the focused-row handler stay suspended across the await, so the handler
        /// does not fire once per appended row. AgregarPendientesAPrincipal_Tacto catches its own
        /// exceptions, so this async void method normally runs through to EndUpdate.
        /// </summary>
        private async void IncluirAnimalesPendientes_Tacto()
        {
            gcResultadosDeBusqueda_Tacto.BeginUpdate();
            gvResultadosDeBusqueda_Tacto.FocusedRowChanged -= gvResultadosDeBusqueda_Tacto_FocusedRowChanged;
            var columnasACargar = gvResultadosDeBusqueda_Tacto.VisibleColumns.Select(c => c.FieldName).ToArray();
            await AgregarPendientesAPrincipal_Tacto(listaEntidades_Tacto);
            InicializarEstadoDeColumnas_Tacto();
            gvResultadosDeBusqueda_Tacto.FocusedRowChanged += gvResultadosDeBusqueda_Tacto_FocusedRowChanged;
            gcResultadosDeBusqueda_Tacto.EndUpdate();
            // The handler was detached while rows were added, so it is called once by hand; it
            // receives null event args here and must cope with them.
            gvResultadosDeBusqueda_Tacto_FocusedRowChanged(this, null);
        }
        
        /// <summary>
        /// Uses the same suspend and resume sequence as the pending variant, but runs
        /// synchronously. It passes the visible columns' field names, read before any change, to
        /// AgregarSeleccionadosAPrincipal_Tacto.
        /// </summary>
        private void IncluirAnimalesSeleccionados_Tacto()
        {
            gcResultadosDeBusqueda_Tacto.BeginUpdate();
            gvResultadosDeBusqueda_Tacto.FocusedRowChanged -= gvResultadosDeBusqueda_Tacto_FocusedRowChanged;
            var columnasACargar = gvResultadosDeBusqueda_Tacto.VisibleColumns.Select(c => c.FieldName).ToArray();

            AgregarSeleccionadosAPrincipal_Tacto(listaEntidades_Tacto, columnasACargar);
            InicializarEstadoDeColumnas_Tacto();
            gvResultadosDeBusqueda_Tacto.FocusedRowChanged += gvResultadosDeBusqueda_Tacto_FocusedRowChanged;
            gcResultadosDeBusqueda_Tacto.EndUpdate();
            gvResultadosDeBusqueda_Tacto_FocusedRowChanged(this, null);
        }
      
        /// <summary>
        /// Only in individual mode is a new row built from the editors; otherwise the method just
        /// fills in EntidadOrigen and rebinds the pending grid. An exception, including an int or
        /// double parse failure in ObtenerVM_Tacto, is shown in a message box before the insert, so
        /// the list is left unchanged.
        /// </summary>
        private void AgregarAnimalAPendiente_Tacto()
        {
            try
            {
                if (rbIndividual.Checked)
                {
                    var entidad = new VM_CargasTacto();
                    TransferirDatosVM_Alta_Tacto(entidad);

                    // A row is skipped when the list already holds it or when
                    // BuscarEnListaParcial_Tacto matches the RP and date. New rows go to index 0,
                    // so the latest entry shows first.
                    if (!listaEntidadesParciales_Tacto.Contains(entidad) && !BuscarEnListaParcial_Tacto(teRP.Text, entidad.Fecha))
                        listaEntidadesParciales_Tacto.Insert(0, entidad);
                }

                foreach (var EntidadOrigen in listaEntidadesParciales_Tacto)
                {
                    // Rows without an origin point to themselves, because
                    // AgregarPendientesAPrincipal_Tacto copies from each pending row's
                    // EntidadOrigen and skips rows where it is null.
                    if (EntidadOrigen.EntidadOrigen == null) EntidadOrigen.EntidadOrigen = EntidadOrigen;
                }

                // Clearing DataSource before reassigning the same list makes the grid drop and
                // rebuild its binding, so the inserted row appears.
                gridControlParcial_Tacto.DataSource = null;
                gridControlParcial_Tacto.DataSource = listaEntidadesParciales_Tacto;

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Each pending row becomes a new entity rather than being moved, so the main list receives
        /// its own instances. The batch is validated once and only then appended, so an exception
        /// during validation adds nothing.
        /// </summary>
        private async Task AgregarPendientesAPrincipal_Tacto(IBindingList listaDeEntidadesGenerica)
        {
            try
            {
                var listEntidades = new List<VM_CargasTacto>();

                // The cast assumes the main list is a BindingList of VM_CargasTacto; any other
                // list type throws and is reported by the catch.
                var listVM = (BindingList<VM_CargasTacto>)listaDeEntidadesGenerica;
                // Iterates the view's data rows in the view's order instead of walking the bound
                // list.
                for (int i = 0; i < gvParcial_Tacto.DataRowCount; i++)
                {
                    // The copy source is the row's EntidadOrigen, not the row itself.
                    var fila = ((VM_CargasTacto)gvParcial_Tacto.GetRow(i)).EntidadOrigen;

                    if (fila != null)
                    {
                        var entidad = new VM_CargasTacto();

                        VM_CargasTacto filaSeleccionada = (VM_CargasTacto)fila;

                        entidad.AnimalId = filaSeleccionada.AnimalId;
                        entidad.RP = filaSeleccionada.RP;
                        entidad.DiagnosticoId = filaSeleccionada.DiagnosticoId;
                        entidad.Diagnostico = filaSeleccionada.Diagnostico;

                        entidad.Resultado = filaSeleccionada.Resultado;

                        // Only the first letter of Resultado is tested, so "Preñada" and "Vacia"
                        // are told apart by "P"; an empty or null Resultado throws here and the
                        // catch drops the whole batch and shows the error.
                        if (entidad.Resultado.Substring(0, 1).ToUpper() == "P")
                        {
                            entidad.ServicioId = filaSeleccionada.ServicioId;
                            entidad.Servicio = filaSeleccionada.Servicio;
                            entidad.ToroId = filaSeleccionada.ToroId;
                            entidad.Toro = filaSeleccionada.Toro;
                            entidad.DG = filaSeleccionada.DG;
                            entidad.FechaServicio = filaSeleccionada.FechaServicio;
                            entidad.FechaProbableParto = filaSeleccionada.FechaProbableParto;
                        }
                        else
                        {
                            // A non-pregnant result clears every service, bull and gestation
                            // field, whatever the source row held.
                            entidad.ServicioId = null;
                            entidad.Servicio = null;
                            entidad.ToroId = null;
                            entidad.Toro = null;
                            entidad.DG = null;
                            entidad.FechaServicio = null;
                            entidad.FechaProbableParto = null;
                        }

                        entidad.ResponsableId = filaSeleccionada.ResponsableId;
                        entidad.Responsable = filaSeleccionada.Responsable;

                        entidad.MedicamentoId = filaSeleccionada.MedicamentoId;
                        entidad.Medicamento = filaSeleccionada.Medicamento;

                        entidad.AccionId = filaSeleccionada.AccionId;
                        entidad.Accion = filaSeleccionada.Accion;

                        entidad.LoteDestinoId = filaSeleccionada.LoteDestinoId;
                        entidad.LoteNuevo = filaSeleccionada.LoteNuevo;

                        entidad.RechazoId = filaSeleccionada.RechazoId;
                        entidad.Rechazo = filaSeleccionada.Rechazo;

                        entidad.CC = filaSeleccionada.CC;
                        entidad.ScorePeson = filaSeleccionada.ScorePeson;
                        entidad.ScoreUbre = filaSeleccionada.ScoreUbre;
                        entidad.Peso = filaSeleccionada.Peso;
                        entidad.Diente = filaSeleccionada.Diente;
                        entidad.Fecha = filaSeleccionada.Fecha;
                        entidad.Observaciones = filaSeleccionada.Observaciones;
                        // Every row moved to the main grid gets origin 1 and state 0, the same
                        // values TransferirDatosVM_Alta_Tacto sets on new rows.
                        entidad.OrigenCargaId = 1;
                        entidad.Estado = 0;

                        // Duplicates are dropped both within this batch and against the main list,
                        // where BuscarEnLista_Tacto matches on RP and Fecha.
                        if (!listEntidades.Contains(entidad) && !BuscarEnLista_Tacto(entidad.RP, entidad.Fecha))
                            listEntidades.Add(entidad);

                    }
                }
                // Validation runs on the whole batch before any row reaches listVM. The loop below
                // then makes each new entity its own origin.
                await ValidaCargaTactoAsync(listEntidades);
                foreach (var entidadOrigen in listEntidades)
                {
                    if (entidadOrigen.EntidadOrigen == null) entidadOrigen.EntidadOrigen = entidadOrigen;
                    listVM.Add(entidadOrigen);
                }

                // The grid is refreshed, unbound and rebound to the same list, and the view's data
                // refreshed again, so both the appended rows and their validation results show.
                gcResultadosDeBusqueda_Tacto.RefreshDataSource();

                gcResultadosDeBusqueda_Tacto.DataSource = null;
                gcResultadosDeBusqueda_Tacto.DataSource = listVM;
                gvResultadosDeBusqueda_Tacto.RefreshData();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Reads each editor of ucCargaTacto into a VMUnico_Tacto. A lookup editor counts as set
        /// only when its EditValue is non-null and not an empty string. Its value is then parsed as
        /// int, which throws on non-numeric values, and its display text is kept alongside.
        /// </summary>
        private VMUnico_Tacto ObtenerVM_Tacto()
        {
            var vm = new VMUnico_Tacto();
            // A blank or whitespace-only RP becomes null; otherwise the trimmed text is stored.
            vm.RP = string.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();

            // A set date keeps only its date part. Without one the fallback 01/01/1950 is used,
            // which reads as the first of January under both day-first and month-first cultures.
            if (ucCargaTacto.deFecha.EditValue != null && ucCargaTacto.deFecha.Text != "")
                vm.Fecha = ucCargaTacto.deFecha.DateTime.Date;
            else
                vm.Fecha = DateTime.Parse("01/01/1950");

            if (ucCargaTacto.sleResponsable.EditValue != null && ucCargaTacto.sleResponsable.EditValue.ToString() != "")
            {
                vm.ResponsableId = int.Parse(ucCargaTacto.sleResponsable.EditValue.ToString());
                vm.Responsable = ucCargaTacto.sleResponsable.Text;
            }

            if (ucCargaTacto.sleServicio.EditValue != null && ucCargaTacto.sleServicio.EditValue.ToString() != "")
            {
                vm.ServicioId = int.Parse(ucCargaTacto.sleServicio.EditValue.ToString());
                vm.Servicio = ucCargaTacto.sleServicio.Text;

                // When the chosen service is found, its own date decides DG: the whole days
                // between the tacto date and that date. For example, a service 45 days and a few
                // hours earlier gives 45, because TimeSpan.Days truncates. This overwrites the
                // form fields diffechas and dias and leaves the bull unset. When the service id is
                // not found, DG and the bull come from the editors, as when no service is chosen.
                using (Model model = new Model())
                {
                    var servicio = model.Servicios.Where(x => x.ServicioId == vm.ServicioId).FirstOrDefault();

                    if (servicio != null)
                    {
                        diffechas = ucCargaTacto.deFecha.DateTime - servicio.Fecha;
                        dias = diffechas.Days;

                        vm.DG = dias;
                        vm.FechaServicio = servicio.Fecha;
                    }
                    else
                    {
                        vm.DG = ucCargaTacto.seDG.EditValue != null ? int.Parse(ucCargaTacto.seDG.Text) : (int?)null;
                        if (ucCargaTacto.sleToro.EditValue != null && ucCargaTacto.sleToro.EditValue.ToString() != "")
                        {
                            vm.ToroId = int.Parse(ucCargaTacto.sleToro.EditValue.ToString());
                            vm.Toro = ucCargaTacto.sleToro.Text;
                        }
                    }
                }

            }
            else
            {
                vm.DG = ucCargaTacto.seDG.EditValue != null ? int.Parse(ucCargaTacto.seDG.Text) : (int?)null;
                if (ucCargaTacto.sleToro.EditValue != null && ucCargaTacto.sleToro.EditValue.ToString() != "")
                {
                    vm.ToroId = int.Parse(ucCargaTacto.sleToro.EditValue.ToString());
                    vm.Toro = ucCargaTacto.sleToro.Text;
                }
            }

            if (ucCargaTacto.sleMedicamento.EditValue != null && ucCargaTacto.sleMedicamento.EditValue.ToString() != "")
            {
                vm.MedicamentoId = int.Parse(ucCargaTacto.sleMedicamento.EditValue.ToString());
                vm.Medicamento = ucCargaTacto.sleMedicamento.Text;
            }
            if (ucCargaTacto.sleDiagnosticos.EditValue != null && ucCargaTacto.sleDiagnosticos.EditValue.ToString() != "")
            {
                vm.DiagnosticoId = int.Parse(ucCargaTacto.sleDiagnosticos.EditValue.ToString());
                vm.Diagnostico = ucCargaTacto.sleDiagnosticos.Text;
            }

            if (ucCargaTacto.sleLote.EditValue != null && ucCargaTacto.sleLote.EditValue.ToString() != "")
            {
                vm.LoteDestinoId = int.Parse(ucCargaTacto.sleLote.EditValue.ToString());
                vm.LoteDestino = ucCargaTacto.sleLote.Text;
            }

            if (ucCargaTacto.sleAccion.EditValue != null && ucCargaTacto.sleAccion.EditValue.ToString() != "")
            {
                vm.AccionId = int.Parse(ucCargaTacto.sleAccion.EditValue.ToString());
                vm.Accion = ucCargaTacto.sleAccion.Text;
            }

            if (ucCargaTacto.sleRechazo.EditValue != null && ucCargaTacto.sleRechazo.EditValue.ToString() != "")
            {
                vm.RechazoId = int.Parse(ucCargaTacto.sleRechazo.EditValue.ToString());
                vm.Rechazo = ucCargaTacto.sleRechazo.Text;
            }

            // Condition score and weight are parsed from the editors' Text with the current
            // culture, so the decimal separator must match it.
            vm.CC = ucCargaTacto.seCondicionCorporal.EditValue != null ? double.Parse(ucCargaTacto.seCondicionCorporal.Text) : (double?)null;

            vm.Peso = ucCargaTacto.sePeso.EditValue != null ? double.Parse(ucCargaTacto.sePeso.Text) : (double?)null;

            vm.Obs = ucCargaTacto.meNotas.Text;
            vm.Diente = ucCargaTacto.cboDiente.Text;
            vm.ScoreUbre = ucCargaTacto.cboUbre.Text;
            vm.ScorePeson = ucCargaTacto.cboPeson.Text;

            // Only the vacía radio yields 1; every other state, including neither being checked,
            // yields 2.
            if (ucCargaTacto.rbVacia.Checked) vm.Resultado = 1; else vm.Resultado = 2;


            return vm;
        }

        /// <summary>
        /// Loads a grid row back into the form. The shared entidadPrincipal_Tacto and the rp field
        /// take the row's values, establishment and user come from RepositorioParametros, and
        /// FechaActualizacion is set to today's date. AnimalId must be set, since a null one throws
        /// InvalidOperationException at .Value.
        /// </summary>
        private void TransferirDatosDeEntidadAEntidadPrincipal_Tacto(VM_CargasTacto vm)
        {
            rp = vm.RP;

            entidadPrincipal_Tacto.Fecha = vm.Fecha;
            entidadPrincipal_Tacto.Observaciones = vm.Observaciones;
            entidadPrincipal_Tacto.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Tacto.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Tacto.ErrorValidacion = vm.ErrorValidacion;

            entidadPrincipal_Tacto.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Tacto.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Tacto.ServicioId = vm.ServicioId;
            entidadPrincipal_Tacto.DiagnosticoId = vm.DiagnosticoId;

            entidadPrincipal_Tacto.CondicionCorporal = vm.CC;
            entidadPrincipal_Tacto.Peso = vm.Peso;
            entidadPrincipal_Tacto.ScoreUbre = vm.ScoreUbre;
            entidadPrincipal_Tacto.ScorePeson = vm.ScorePeson;
          
            entidadPrincipal_Tacto.Diente = vm.Diente;
            entidadPrincipal_Tacto.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Tacto.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            entidadPrincipal_Tacto.AnimalId = vm.AnimalId.Value;

            entidadPrincipal_Tacto.OrigenEntradaEventoId = vm.OrigenCargaId;

            // An editor is overwritten only when the row's id has a value; a null id leaves the
            // editor showing what it held before.
            if (vm.AccionId.HasValue) ucCargaTacto.sleAccion.EditValue = vm.AccionId;
            if (vm.RechazoId.HasValue) ucCargaTacto.sleRechazo.EditValue = vm.RechazoId;
            if (vm.ServicioId.HasValue) ucCargaTacto.sleServicio.EditValue = vm.ServicioId;
            if (vm.LoteDestinoId.HasValue) ucCargaTacto.sleLote.EditValue = vm.LoteDestinoId;
            if (vm.ResponsableId.HasValue) ucCargaTacto.sleResponsable.EditValue = vm.ResponsableId;
            if (vm.MedicamentoId.HasValue) ucCargaTacto.sleMedicamento.EditValue = vm.MedicamentoId;
            if (vm.DiagnosticoId.HasValue) ucCargaTacto.sleDiagnosticos.EditValue = vm.DiagnosticoId;

            // Only the exact string "Vacia" selects the empty setup; any other Resultado,
            // including null or "Preñada", selects the pregnant one.
            if (vm.Resultado == "Vacia")
            {
                ucCargaTacto.rbVacia.Checked = true;
                ucCargaTacto.ConfigurarVacia();
            }
            else
            {
                ucCargaTacto.rbPreniada.Checked = true;
                ucCargaTacto.ConfigurarPreniada();
            }

            // DG is always written, unlike the lookup editors above, so a null DG clears the
            // editor.
            ucCargaTacto.seDG.EditValue = vm.DG;

            if (vm.ToroId.HasValue) ucCargaTacto.sleToro.EditValue = vm.ToroId;
        }
       
        /// <summary>
        /// Fills a grid row from the editors and turns Resultado 1 and 2 into the strings "Vacia"
        /// and "Preñada". AgregarPendientesAPrincipal_Tacto and
        /// TransferirDatosDeEntidadAEntidadPrincipal_Tacto test those strings.
        /// </summary>
        private void TransferirDatosVM_Alta_Tacto(VM_CargasTacto entidadPrincipal)
        {
            var vm = ObtenerVM_Tacto();

            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.Fecha = vm.Fecha;

            if (vm.Resultado == 1) entidadPrincipal.Resultado = "Vacia"; else entidadPrincipal.Resultado = "Preñada";

            if (vm.Resultado == 2)
            {
                entidadPrincipal.ServicioId = vm.ServicioId;
                entidadPrincipal.Servicio = vm.Servicio;
                entidadPrincipal.ToroId = vm.ToroId;
                entidadPrincipal.Toro = vm.Toro;
                entidadPrincipal.FechaServicio = vm.FechaServicio;
                entidadPrincipal.DG = vm.DG;
                // A positive DG replaces the service date with Fecha minus DG days. A found
                // service gives DG as the day gap, so this yields that service's day back.
                // FechaProbableParto then adds RutinasCargas.DGParto days to the result. If DG is
                // not positive and no service date is known, FechaServicio is null and .Value
                // throws, which the caller's catch reports.
                if (vm.DG > 0 && vm.DG != null) entidadPrincipal.FechaServicio = vm.Fecha.AddDays(-(vm.DG.Value));
                var fechaServ = entidadPrincipal.FechaServicio.Value;
                entidadPrincipal.FechaProbableParto = fechaServ.AddDays(RutinasCargas.DGParto);
            }
            else
            {
                entidadPrincipal.ServicioId = null;
                entidadPrincipal.Servicio = null;
                entidadPrincipal.ToroId = null;
                entidadPrincipal.Toro = null;
                entidadPrincipal.FechaServicio = null;
                // DG is kept for empty results too, while the service, bull and calving fields are
                // cleared.
                entidadPrincipal.DG = vm.DG;
                entidadPrincipal.FechaProbableParto = null;
            }

            entidadPrincipal.LoteDestinoId = vm.LoteDestinoId;
            entidadPrincipal.LoteNuevo = vm.LoteDestino;

            entidadPrincipal.ResponsableId = vm.ResponsableId;
            entidadPrincipal.Responsable = vm.Responsable;

            entidadPrincipal.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal.Medicamento = vm.Medicamento;

            entidadPrincipal.DiagnosticoId = vm.DiagnosticoId;
            entidadPrincipal.Diagnostico = vm.Diagnostico;

            entidadPrincipal.AccionId = vm.AccionId;
            entidadPrincipal.Accion = vm.Accion;

            entidadPrincipal.RechazoId = vm.RechazoId;
            entidadPrincipal.Rechazo = vm.Rechazo;

            entidadPrincipal.CC = vm.CC;
            entidadPrincipal.Diente = vm.Diente;
            entidadPrincipal.ScorePeson = vm.ScorePeson;
            entidadPrincipal.ScoreUbre = vm.ScoreUbre;
            entidadPrincipal.Peso = vm.Peso;
            entidadPrincipal.Observaciones = vm.Obs;
            entidadPrincipal.OrigenCargaId = 1;
            entidadPrincipal.Estado = 0;

            // AnimalId is taken from the form's bovino only when one is loaded; otherwise the row
            // keeps the value it already had.
            if (bovino != null) entidadPrincipal.AnimalId = bovino.AnimalId;
        }

        /// <summary>
        /// Writes the editors straight onto the shared entidadPrincipal_Tacto and keeps Resultado
        /// as the numeric 1 or 2 code, not the string used by grid rows. Unlike the grid-row
        /// transfer, it leaves FechaActualizacion, the lookup editors and the rp field untouched.
        /// </summary>
        private void TransferirDatosDeVMAEntidad_Tacto()
        {
            var vm = ObtenerVM_Tacto();

            entidadPrincipal_Tacto.CondicionCorporal = vm.CC;
            entidadPrincipal_Tacto.Fecha = vm.Fecha;
            entidadPrincipal_Tacto.EstablecimientoId = vm.EstablecimientoId;
            entidadPrincipal_Tacto.Observaciones = vm.Obs;
            entidadPrincipal_Tacto.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Tacto.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Tacto.ServicioId = vm.ServicioId;
            entidadPrincipal_Tacto.DiagnosticoId = vm.DiagnosticoId;
            entidadPrincipal_Tacto.Diente = vm.Diente;
            entidadPrincipal_Tacto.ScorePeson = vm.ScorePeson;
            entidadPrincipal_Tacto.ScoreUbre = vm.ScoreUbre;
            entidadPrincipal_Tacto.Peso = vm.Peso;
            entidadPrincipal_Tacto.Resultado = vm.Resultado;
            entidadPrincipal_Tacto.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            if (bovino != null) entidadPrincipal_Tacto.AnimalId = bovino.AnimalId;
        }
       
    }
}
