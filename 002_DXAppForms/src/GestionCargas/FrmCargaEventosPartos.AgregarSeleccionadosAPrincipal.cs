/*
 * Turns the animals selected in gridView1 into calving load rows and sets the form up for calving
 * loads. AgregarSeleccionadosAPrincipal_Parto builds one VM_CargasParto per selected animal,
 * filling it from the shared values in the bulk-entry control ucCargaPartoMasivo. A selected
 * service is looked up in the database to work out its date and DG. Rows are validated with
 * ValidaCargaPartoAsync, appended to the caller's binding list and the result grid is rebound.
 * ConfiguraCargaParto, reached through PrepararParaCargaParto, locks the event selector, may run
 * BuscarCarga and loads the female-only search filter into the form field filtro.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Eventos.UC;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartos : DevExpress.XtraBars.Ribbon.RibbonForm
    {  
        /// <summary>
        /// Builds one calving row per selected animal in gridView1, filling every row from the same
        /// bulk-entry control ucCargaPartoMasivo. It validates the batch and appends it to the
        /// pending-load grid. Any exception thrown here is shown to the user, and a failure part-way leaves
        /// listVM unchanged and the grid is not refreshed.
        /// </summary>
        private async Task AgregarSeleccionadosAPrincipal_Parto(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {

                // Holds the rows built in this call. They reach the caller's list only after the
                // loop and the validation have both finished.
                List<VM_CargasParto> listEntidades = new List<VM_CargasParto>();

                // Throws InvalidCastException if the caller passes a list of another element type;
                // the catch turns that into an error message.
                BindingList<VM_CargasParto> listVM = (BindingList<VM_CargasParto>)listaDeEntidadesGenerica;
                // Declared outside the loop, so after the loop it holds the RP of the last animal
                // processed.
                string rp = null;

                // Walks every data row index the view holds and keeps only selected ones, so rows
                // are processed in grid order.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (gridView1.IsRowSelected(i))
                    {

                        // The grid row is cast to VM_Animal and its source to Animal. A
                        // row of any other type throws, and the catch below reports it.
                        object fila = ((GestionAnimales.VM_Animal)gridView1.GetRow(i)).EntidadOrigen;

                        // A selected row whose EntidadOrigen is null is skipped without any
                        // message.
                        if (fila != null)
                        {
                            VM_CargasParto entidad = new VM_CargasParto();

                            Animal filaSeleccionada = (Animal)fila;
                            entidad.AnimalId = filaSeleccionada.AnimalId;
                            rp = filaSeleccionada.RP;
                            entidad.RP = rp;

                            // Each lookup follows the same rule: a non-empty display Text copies
                            // that text and parses EditValue as the id. A null EditValue or a
                            // non-integer value throws, and the whole batch is dropped.
                            if (ucCargaPartoMasivo.sleTipo.Text != "")
                            {
                                entidad.Tipo = ucCargaPartoMasivo.sleTipo.Text;
                                entidad.TipoId = int.Parse(ucCargaPartoMasivo.sleTipo.EditValue.ToString());
                            }
                            if (ucCargaPartoMasivo.sleServicio.Text != "")
                            {
                                entidad.Servicio = ucCargaPartoMasivo.sleServicio.Text;
                                entidad.ServicioId = int.Parse(ucCargaPartoMasivo.sleServicio.EditValue.ToString());
                            }
                            // Toro is set here from the lookup text; the branch at the service
                            // check below may set it again.
                            if (ucCargaPartoMasivo.sleToro.Text != "")
                            {
                                entidad.ToroId = int.Parse(ucCargaPartoMasivo.sleToro.EditValue.ToString());
                                entidad.Toro = ucCargaPartoMasivo.sleToro.Text;
                            }
                            if (ucCargaPartoMasivo.sleResponsable.Text != "")
                            {
                                entidad.Responsable = ucCargaPartoMasivo.sleResponsable.Text;
                                entidad.ResponsableId = int.Parse(ucCargaPartoMasivo.sleResponsable.EditValue.ToString());
                            }
                            if (ucCargaPartoMasivo.sleAccion.Text != "")
                            {
                                entidad.Accion = ucCargaPartoMasivo.sleAccion.Text;
                                entidad.AccionId = int.Parse(ucCargaPartoMasivo.sleAccion.EditValue.ToString());
                            }
                            if (ucCargaPartoMasivo.sleRechazo.Text != "")
                            {
                                entidad.Rechazo = ucCargaPartoMasivo.sleRechazo.Text;
                                entidad.RechazoId = int.Parse(ucCargaPartoMasivo.sleRechazo.EditValue.ToString());
                            }
                            // When a service is chosen, DG comes from its date; otherwise DG is
                            // copied from the control and Toro is re-read.
                            if (ucCargaPartoMasivo.sleServicio.Text != "")
                            {
                                entidad.Servicio = ucCargaPartoMasivo.sleServicio.Text;

                                entidad.ServicioId = int.Parse(ucCargaPartoMasivo.sleServicio.EditValue.ToString());

                                // A new context is opened and disposed for each selected row that
                                // has a service.
                                using (Model db = new Model())
                                {
                                    // FirstOrDefault returns null when no service has this id;
                                    // FechaServicio and DG then keep their defaults.
                                    EventoServicio servicio = db.Servicios.Include(x => x.Toro).Where(x => x.ServicioId == entidad.ServicioId).FirstOrDefault();
                                    if (servicio != null)
                                    {
                                        entidad.FechaServicio = servicio.Fecha;
                                        // diffechas and dias are form-level fields and are
                                        // overwritten for every row. The calving date is cut to
                                        // midnight but servicio.Fecha keeps its time, so Days
                                        // truncates. For example, a service at 10:00 exactly 280
                                        // calendar days earlier gives 279 days 14 hours, and DG =
                                        // 279. A service dated after the calving date gives a
                                        // negative DG.
                                        diffechas = ucCargaPartoMasivo.deFecha.DateTime.Date - servicio.Fecha;
                                        dias = diffechas.Days;
                                        entidad.DG = dias;
                                    }
                                }
                            }
                            else
                            {
                                // Without a service, DG is copied from the control. Toro is
                                // overwritten only when its EditValue is non-null and non-empty.
                                entidad.DG = ucCargaPartoMasivo.DG;
                                if (ucCargaPartoMasivo.sleToro.EditValue != null && ucCargaPartoMasivo.sleToro.EditValue.ToString() != "")
                                {
                                    entidad.ToroId = int.Parse(ucCargaPartoMasivo.sleToro.EditValue.ToString());
                                    entidad.Toro = ucCargaPartoMasivo.sleToro.Text;
                                }
                            }

                            // Parses the spin edit's Text, not its EditValue, with double.Parse
                            // under the current culture. Text that is not a number throws.
                            if (ucCargaPartoMasivo.seCondicionCorporal.EditValue != null)
                                entidad.CC = double.Parse(ucCargaPartoMasivo.seCondicionCorporal.Text);
                            // Only the date part is kept. The duplicate check below matches on RP
                            // plus this date.
                            entidad.Fecha = ucCargaPartoMasivo.deFecha.DateTime.Date;

                            entidad.Observaciones = ucCargaPartoMasivo.meNotas.Text;

                            // Calf 1 sex: Hembra wins if both boxes are checked and maps to id 2,
                            // Macho to id 1. With neither checked, both fields stay unset. State
                            // follows the same pattern, with Vivo as 1 and Muerto as 2.
                            if (ucCargaPartoMasivo.cheHembraCria1.Checked) { entidad.SexoC1 = "Hembra"; entidad.SexoC1Id = 2; } else if (ucCargaPartoMasivo.cheMachoCria1.Checked) { entidad.SexoC1 = "Macho"; entidad.SexoC1Id = 1; }
                            if (ucCargaPartoMasivo.cheVivoCria1.Checked) { entidad.EstadoC1 = "Vivo"; entidad.EstadoC1Id = 1; } else if (ucCargaPartoMasivo.cheMuertoCria1.Checked) { entidad.EstadoC1 = "Muerto"; entidad.EstadoC1Id = 2; }
                            // Null text is stored as an empty string, so these identifier fields
                            // are never null on the row.
                            entidad.RPC1 = string.IsNullOrEmpty(ucCargaPartoMasivo.teRPCria1.Text) ? string.Empty : ucCargaPartoMasivo.teRPCria1.Text;
                            entidad.TrazabilidadC1 = string.IsNullOrEmpty(ucCargaPartoMasivo.teTrazabilidadCria1.Text) ? string.Empty : ucCargaPartoMasivo.teTrazabilidadCria1.Text;
                            entidad.IdentificadorElectronicoC1 = string.IsNullOrEmpty(ucCargaPartoMasivo.teIdentificadorElectronicoCria1.Text) ? string.Empty : ucCargaPartoMasivo.teIdentificadorElectronicoCria1.Text;
                            // Weight is parsed from Text only when EditValue is set. Non-numeric
                            // text throws.
                            if (ucCargaPartoMasivo.sePesoCria1.EditValue != null)
                                entidad.PesoC1 = double.Parse(ucCargaPartoMasivo.sePesoCria1.Text);
                            // Both flags copy the radio buttons directly, so both can be false
                            // when neither is checked.
                            entidad.BalanzaC1 = ucCargaPartoMasivo.rbBalanzaCria1.Checked;
                            entidad.CintaC1 = ucCargaPartoMasivo.rbCintaCria1.Checked;
                            // Size, breed and colostrum lookups use the same Text/EditValue rule
                            // as the lookups above.
                            if (ucCargaPartoMasivo.sleTamanioCria1.Text != "")
                            {
                                entidad.TamañoC1 = ucCargaPartoMasivo.sleTamanioCria1.Text;
                                entidad.TamañoC1Id = int.Parse(ucCargaPartoMasivo.sleTamanioCria1.EditValue.ToString());
                            }
                            if (ucCargaPartoMasivo.sleRazaCria1.Text != "")
                            {
                                entidad.RazaC1 = ucCargaPartoMasivo.sleRazaCria1.Text;
                                entidad.RazaC1Id = int.Parse(ucCargaPartoMasivo.sleRazaCria1.EditValue.ToString());
                            }
                            if (ucCargaPartoMasivo.sleCalostradoCria1.Text != "")
                            {
                                entidad.CalostradoC1 = ucCargaPartoMasivo.sleCalostradoCria1.Text;
                                entidad.CalostradoC1Id = int.Parse(ucCargaPartoMasivo.sleCalostradoCria1.EditValue.ToString());
                            }
                            // Notes are copied as-is and may be empty.
                            entidad.ObservacionesC1 = ucCargaPartoMasivo.meNotasCria1.Text;

                            // Calf 2 repeats calf 1's mapping with its own controls. Each calf's
                            // fields are filled only from its own set of controls.
                            if (ucCargaPartoMasivo.cheHembraCria2.Checked) { entidad.SexoC2 = "Hembra"; entidad.SexoC2Id = 2; } else if (ucCargaPartoMasivo.cheMachoCria2.Checked) { entidad.SexoC2 = "Macho"; entidad.SexoC2Id = 1; }
                            if (ucCargaPartoMasivo.cheVivoCria2.Checked) { entidad.EstadoC2 = "Vivo"; entidad.EstadoC2Id = 1; } else if (ucCargaPartoMasivo.cheMuertoCria2.Checked) { entidad.EstadoC2 = "Muerto"; entidad.EstadoC2Id = 2; }
                            entidad.RPC2 = string.IsNullOrEmpty(ucCargaPartoMasivo.teRPCria2.Text) ? string.Empty : ucCargaPartoMasivo.teRPCria2.Text;
                            entidad.TrazabilidadC2 = string.IsNullOrEmpty(ucCargaPartoMasivo.teTrazabilidadCria2.Text) ? string.Empty : ucCargaPartoMasivo.teTrazabilidadCria2.Text;
                            entidad.IdentificadorElectronicoC2 = string.IsNullOrEmpty(ucCargaPartoMasivo.teIdentificadorElectronicoCria2.Text) ? string.Empty : ucCargaPartoMasivo.teIdentificadorElectronicoCria2.Text;
                            if (ucCargaPartoMasivo.sePesoCria2.EditValue != null)
                                entidad.PesoC2 = double.Parse(ucCargaPartoMasivo.sePesoCria2.Text);
                            entidad.BalanzaC2 = ucCargaPartoMasivo.rbBalanzaCria2.Checked;
                            entidad.CintaC2 = ucCargaPartoMasivo.rbCintaCria2.Checked;
                            if (ucCargaPartoMasivo.sleTamanioCria2.Text != "")
                            {
                                entidad.TamañoC2 = ucCargaPartoMasivo.sleTamanioCria2.Text;
                                entidad.TamañoC2Id = int.Parse(ucCargaPartoMasivo.sleTamanioCria2.EditValue.ToString());
                            }
                            if (ucCargaPartoMasivo.sleRazaCria2.Text != "")
                            {
                                entidad.RazaC2 = ucCargaPartoMasivo.sleRazaCria2.Text;
                                entidad.RazaC2Id = int.Parse(ucCargaPartoMasivo.sleRazaCria2.EditValue.ToString());
                            }
                            if (ucCargaPartoMasivo.sleCalostradoCria2.Text != "")
                            {
                                entidad.CalostradoC2 = ucCargaPartoMasivo.sleCalostradoCria2.Text;
                                entidad.CalostradoC2Id = int.Parse(ucCargaPartoMasivo.sleCalostradoCria2.EditValue.ToString());
                            }
                            entidad.ObservacionesC2 = ucCargaPartoMasivo.meNotasCria2.Text;

                            // Calf 3 uses the same mapping as calf 1, with its own controls.
                            if (ucCargaPartoMasivo.cheHembraCria3.Checked) { entidad.SexoC3 = "Hembra"; entidad.SexoC3Id = 2; } else if (ucCargaPartoMasivo.cheMachoCria3.Checked) { entidad.SexoC3 = "Macho"; entidad.SexoC3Id = 1; }
                            if (ucCargaPartoMasivo.cheVivoCria3.Checked) { entidad.EstadoC3 = "Vivo"; entidad.EstadoC3Id = 1; } else if (ucCargaPartoMasivo.cheMuertoCria3.Checked) { entidad.EstadoC3 = "Muerto"; entidad.EstadoC3Id = 2; }
                            entidad.RPC3 = string.IsNullOrEmpty(ucCargaPartoMasivo.teRPCria3.Text) ? string.Empty : ucCargaPartoMasivo.teRPCria3.Text;
                            entidad.TrazabilidadC3 = string.IsNullOrEmpty(ucCargaPartoMasivo.teTrazabilidadCria3.Text) ? string.Empty : ucCargaPartoMasivo.teTrazabilidadCria3.Text;
                            entidad.IdentificadorElectronicoC3 = string.IsNullOrEmpty(ucCargaPartoMasivo.teIdentificadorElectronicoCria3.Text) ? string.Empty : ucCargaPartoMasivo.teIdentificadorElectronicoCria3.Text;
                            if (ucCargaPartoMasivo.sePesoCria3.EditValue != null)
                                entidad.PesoC3 = double.Parse(ucCargaPartoMasivo.sePesoCria3.Text);
                            entidad.BalanzaC3 = ucCargaPartoMasivo.rbBalanzaCria3.Checked;
                            entidad.CintaC3 = ucCargaPartoMasivo.rbCintaCria3.Checked;
                            if (ucCargaPartoMasivo.sleTamanioCria3.Text != "")
                            {
                                entidad.TamañoC3 = ucCargaPartoMasivo.sleTamanioCria3.Text;
                                entidad.TamañoC3Id = int.Parse(ucCargaPartoMasivo.sleTamanioCria3.EditValue.ToString());
                            }
                            if (ucCargaPartoMasivo.sleRazaCria3.Text != "")
                            {
                                entidad.RazaC3 = ucCargaPartoMasivo.sleRazaCria3.Text;
                                entidad.RazaC3Id = int.Parse(ucCargaPartoMasivo.sleRazaCria3.EditValue.ToString());
                            }
                            if (ucCargaPartoMasivo.sleCalostradoCria3.Text != "")
                            {
                                entidad.CalostradoC3 = ucCargaPartoMasivo.sleCalostradoCria3.Text;
                                entidad.CalostradoC3Id = int.Parse(ucCargaPartoMasivo.sleCalostradoCria3.EditValue.ToString());
                            }
                            entidad.ObservacionesC3 = ucCargaPartoMasivo.meNotasCria3.Text;

                            // Calf 4 uses the same mapping as calf 1, with its own controls.
                            if (ucCargaPartoMasivo.cheHembraCria4.Checked) { entidad.SexoC4 = "Hembra"; entidad.SexoC4Id = 2; } else if (ucCargaPartoMasivo.cheMachoCria4.Checked) { entidad.SexoC4 = "Macho"; entidad.SexoC4Id = 1; }
                            if (ucCargaPartoMasivo.cheVivoCria4.Checked) { entidad.EstadoC4 = "Vivo"; entidad.EstadoC4Id = 1; } else if (ucCargaPartoMasivo.cheMuertoCria4.Checked) { entidad.EstadoC4 = "Muerto"; entidad.EstadoC4Id = 2; }
                            entidad.RPC4 = string.IsNullOrEmpty(ucCargaPartoMasivo.teRPCria4.Text) ? string.Empty : ucCargaPartoMasivo.teRPCria4.Text;
                            entidad.TrazabilidadC4 = string.IsNullOrEmpty(ucCargaPartoMasivo.teTrazabilidadCria4.Text) ? string.Empty : ucCargaPartoMasivo.teTrazabilidadCria4.Text;
                            entidad.IdentificadorElectronicoC4 = string.IsNullOrEmpty(ucCargaPartoMasivo.teIdentificadorElectronicoCria4.Text) ? string.Empty : ucCargaPartoMasivo.teIdentificadorElectronicoCria4.Text;
                            if (ucCargaPartoMasivo.sePesoCria4.EditValue != null)
                                entidad.PesoC4 = double.Parse(ucCargaPartoMasivo.sePesoCria4.Text);
                            entidad.BalanzaC4 = ucCargaPartoMasivo.rbBalanzaCria4.Checked;
                            entidad.CintaC4 = ucCargaPartoMasivo.rbCintaCria4.Checked;
                            if (ucCargaPartoMasivo.sleTamanioCria4.Text != "")
                            {
                                entidad.TamañoC4 = ucCargaPartoMasivo.sleTamanioCria4.Text;
                                entidad.TamañoC4Id = int.Parse(ucCargaPartoMasivo.sleTamanioCria4.EditValue.ToString());
                            }
                            if (ucCargaPartoMasivo.sleRazaCria4.Text != "")
                            {
                                entidad.RazaC4 = ucCargaPartoMasivo.sleRazaCria4.Text;
                                entidad.RazaC4Id = int.Parse(ucCargaPartoMasivo.sleRazaCria4.EditValue.ToString());
                            }
                            if (ucCargaPartoMasivo.sleCalostradoCria4.Text != "")
                            {
                                entidad.CalostradoC4 = ucCargaPartoMasivo.sleCalostradoCria4.Text;
                                entidad.CalostradoC4Id = int.Parse(ucCargaPartoMasivo.sleCalostradoCria4.EditValue.ToString());
                            }
                            entidad.ObservacionesC4 = ucCargaPartoMasivo.meNotasCria4.Text;

                            // Calf 5 uses the same mapping as calf 1, with its own controls. Every
                            // selected animal receives the same five calf blocks.
                            if (ucCargaPartoMasivo.cheHembraCria5.Checked) { entidad.SexoC5 = "Hembra"; entidad.SexoC5Id = 2; } else if (ucCargaPartoMasivo.cheMachoCria5.Checked) { entidad.SexoC5 = "Macho"; entidad.SexoC5Id = 1; }
                            if (ucCargaPartoMasivo.cheVivoCria5.Checked) { entidad.EstadoC5 = "Vivo"; entidad.EstadoC5Id = 1; } else if (ucCargaPartoMasivo.cheMuertoCria5.Checked) { entidad.EstadoC5 = "Muerto"; entidad.EstadoC5Id = 2; }
                            entidad.RPC5 = string.IsNullOrEmpty(ucCargaPartoMasivo.teRPCria5.Text) ? string.Empty : ucCargaPartoMasivo.teRPCria5.Text;
                            entidad.TrazabilidadC5 = string.IsNullOrEmpty(ucCargaPartoMasivo.teTrazabilidadCria5.Text) ? string.Empty : ucCargaPartoMasivo.teTrazabilidadCria5.Text;
                            entidad.IdentificadorElectronicoC5 = string.IsNullOrEmpty(ucCargaPartoMasivo.teIdentificadorElectronicoCria5.Text) ? string.Empty : ucCargaPartoMasivo.teIdentificadorElectronicoCria5.Text;
                            if (ucCargaPartoMasivo.sePesoCria5.EditValue != null)
                                entidad.PesoC5 = double.Parse(ucCargaPartoMasivo.sePesoCria5.Text);
                            entidad.BalanzaC5 = ucCargaPartoMasivo.rbBalanzaCria5.Checked;
                            entidad.CintaC5 = ucCargaPartoMasivo.rbCintaCria5.Checked;
                            if (ucCargaPartoMasivo.sleTamanioCria5.Text != "")
                            {
                                entidad.TamañoC5 = ucCargaPartoMasivo.sleTamanioCria5.Text;
                                entidad.TamañoC5Id = int.Parse(ucCargaPartoMasivo.sleTamanioCria5.EditValue.ToString());
                            }
                            if (ucCargaPartoMasivo.sleRazaCria5.Text != "")
                            {
                                entidad.RazaC5 = ucCargaPartoMasivo.sleRazaCria5.Text;
                                entidad.RazaC5Id = int.Parse(ucCargaPartoMasivo.sleRazaCria5.EditValue.ToString());
                            }
                            if (ucCargaPartoMasivo.sleCalostradoCria5.Text != "")
                            {
                                entidad.CalostradoC5 = ucCargaPartoMasivo.sleCalostradoCria5.Text;
                                entidad.CalostradoC5Id = int.Parse(ucCargaPartoMasivo.sleCalostradoCria5.EditValue.ToString());
                            }
                            entidad.ObservacionesC5 = ucCargaPartoMasivo.meNotasCria5.Text;

                            // Every row built here starts with Estado 0 and OrigenCargaId 2. These
                            // fixed values are set after all the form fields are copied.
                            entidad.Estado = 0;
                            entidad.OrigenCargaId = 2;
                            // Contains relies on VM_CargasParto's equality. BuscarEnLista_Parto
                            // receives RP and Fecha, and when it returns true the animal is left
                            // out without a message. With two animals selected and one already
                            // pending for the same date, only the other is added.
                            if (!listEntidades.Contains(entidad) && !BuscarEnLista_Parto(entidad.RP, entidad.Fecha))
                                listEntidades.Add(entidad);
                        }
                    }
                }
                // Awaited before anything touches listVM. If validation throws, no row of this
                // batch is added. The continuation resumes on the UI thread's context, so the grid
                // code below runs there.
                await ValidaCargaPartoAsync(listEntidades);

                foreach (VM_CargasParto entidadOrigen in listEntidades)
                {
                    // A row built here has no source entity, so it is pointed at itself.
                    // EntidadOrigen on these rows is never null after this loop.
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }

                    // BindingList.Add raises ListChanged for each row, and a bound grid sees each
                    // addition.
                    listVM.Add(entidadOrigen);
                }
                // The data source is cleared and then reassigned to listVM, so the grid rebuilds
                // from the whole list. RefreshData then redraws the view.
                gcResultadosDeBusqueda_Parto.RefreshDataSource();
                gcResultadosDeBusqueda_Parto.DataSource = null;
                gcResultadosDeBusqueda_Parto.DataSource = listVM;
                gvResultadosDeBusqueda_Parto.RefreshData();
            }
            catch (Exception ex)
            {
                // Shows only the exception message under the caption "Parto". Nothing is logged or
                // rethrown, and the method completes normally.
                MessageBox.Show(ex.Message, "Parto", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Carga


        /// <summary>
        /// The public entry point for a calving load. It only delegates to ConfiguraCargaParto.
        /// </summary>
        public void PrepararParaCargaParto()
        {
            ConfiguraCargaParto();
        }
        private void ConfiguraCargaParto()
        {
            // The title is hidden even though its text is set to "Parto".
            lcTitulo.Visible = false;
            lcTitulo.Text = "Parto";

            TipoDeEntidadDeDatosEventoBovino tipoDeEntidadDeDatosEventoBovino;
            // The first lookup only tests for a match. If no parameter has ValorReferencia 12,
            // sleEvento keeps its value and stays editable.
            if (Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 12).FirstOrDefault() != null)
            {
                tipoDeEntidadDeDatosEventoBovino = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 12).FirstOrDefault();
                // The event selector is set to the matching type's Id and made read-only, so the
                // user cannot switch event type.
                sleEvento.EditValue = tipoDeEntidadDeDatosEventoBovino.Id;
                sleEvento.ReadOnly = true;
            }
            // BuscarCarga runs only when EsAlta is true, and before filtro is loaded below.
            if (EsAlta)
                BuscarCarga();

            using (Model db = new Model())
            {
                // filtro is null when no saved filter pairs AnimalHembra with
                // UCFiltrosSoloHembras. The context is disposed right after the query.
                filtro = db.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "AnimalHembra" && x.ClassNameFiltro == "UCFiltrosSoloHembras").FirstOrDefault();
            }

            // The calving entry control and the add button both start disabled once setup
            // finishes.
            ucCargaParto.Enabled = false;
            sbAgregar.Enabled = false;
        }

        #endregion
    }
}
