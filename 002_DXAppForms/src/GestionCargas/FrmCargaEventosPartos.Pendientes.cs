/*
 * Moves birth records through two stages: rows are gathered in a pending list shown in the partial
 * grid, then copied into the main list shown in the results grid. AgregarAnimalAPendiente_Parto
 * adds the individually entered animal to listaEntidadesParciales_Parto, skips duplicates and
 * marks every pending row as its own EntidadOrigen. AgregarPendientesAPrincipal_Parto later reads
 * each grid row's EntidadOrigen, copies it into a new VM_CargasParto, runs ValidaCargaPartoAsync
 * on the batch and appends the results to the caller's list. The first method must run before the
 * second, because rows without an origin are skipped at transfer.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Negocio;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionCargas;
using System.Data.Entity;
using DXApp.Forms.Reportes;

#endregion

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartos : DevExpress.XtraBars.Ribbon.RibbonForm
    {

            #region Agregado Partos 
            /// <summary>
            /// When rbIndividual is not checked, no row is added, but origin marking and grid
            /// rebinding still run over the existing list. Any exception is caught and discarded,
            /// so a failure partway leaves the list and grid in whatever state they had reached.
            /// </summary>
            private void AgregarAnimalAPendiente_Parto()
        {
            try
            {
                if (rbIndividual.Checked)
                {
                    // agrega solo el animal del formulario de alta (individual)
                    VM_CargasParto entidad = new VM_CargasParto();
                    // TransferirDatosVM_Alta_Parto fills the new entity from the entry controls,
                    // including the Fecha used by the second duplicate check below.
                    TransferirDatosVM_Alta_Parto(entidad);

                    // There are two independent duplicate checks. Contains relies on
                    // VM_CargasParto equality, while BuscarEnListaParcial_Parto searches by the
                    // caravan text in teRP and the entity's date. The row is inserted only when
                    // both find nothing, and index 0 puts the newest entry at the top of the grid.
                    bool estaEnListaYFecha1 = listaEntidadesParciales_Parto.Contains(entidad);
                    bool estaEnListaYFecha2 = BuscarEnListaParcial_Parto(teRP.Text, entidad.Fecha);
                    if (!estaEnListaYFecha1 && !estaEnListaYFecha2)
                        listaEntidadesParciales_Parto.Insert(0, entidad);
                }

                // cargo la fila a mostrar en la grilla parcial, no existe de ante mano, hay que marcar su origen
                foreach (VM_CargasParto row in listaEntidadesParciales_Parto)
                {
                    // en caso que no tenga origen seteo que el mismo es el origen
                    if (row.EntidadOrigen == null)
                    {
                        // A self-reference here is what AgregarPendientesAPrincipal_Parto reads
                        // back through EntidadOrigen. A pending row left with a null origin would
                        // never reach the main list.
                        row.EntidadOrigen = row;
                    }
                }

                // actualizo la grilla
                gridControlParcial_Parto.DataSource = null;
                // Clearing DataSource first makes the grid rebind the same list instance, so the
                // newly inserted row appears.
                gridControlParcial_Parto.DataSource = listaEntidadesParciales_Parto;  // cargo la fila a mostrar en la grilla parcial, no existe de ante mano, hay que marcar su origen

            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Copies the pending grid rows into the main list passed in. The cast requires the
        /// argument to be a BindingList&lt;VM_CargasParto&gt;. Any other type throws and ends in
        /// the error message box below, before any row is copied.
        /// </summary>
        private async Task AgregarPendientesAPrincipal_Parto(IBindingList listaDeEntidadesGenerica)
        {
            try
            {
                List<VM_CargasParto> listEntidades = new List<VM_CargasParto>();

                BindingList<VM_CargasParto> listVM = (BindingList<VM_CargasParto>)listaDeEntidadesGenerica;

                // Itero las filas y recupero las entidades asignadas en el campo EntidadOrigen
                for (int id = 0; id < gvParcial_Parto.DataRowCount; id++)
                {
                    // Rows are taken from the view by index from 0 up to DataRowCount, and the
                    // stored EntidadOrigen is used rather than the grid row itself.
                    object fila = (gvParcial_Parto.GetRow(id) as VM_CargasParto).EntidadOrigen;

                    if (fila != null)
                    {
                        // A fresh object is built, so the main list holds its own entity, separate
                        // from the row still bound to the partial grid.
                        VM_CargasParto entidad = new VM_CargasParto();

                        // recupero la entidad que es el origen y copio los datos.
                        VM_CargasParto filaSeleccionada = (VM_CargasParto)fila;

                        // The copy covers the mother's fields first, then five identical blocks
                        // for calves C1 to C5. Any property added to VM_CargasParto must also be
                        // copied here, or it is lost on transfer.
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
                        entidad.AccionId = filaSeleccionada.AccionId;
                        entidad.Accion = filaSeleccionada.Accion;
                        entidad.RechazoId = filaSeleccionada.RechazoId;
                        entidad.Rechazo = filaSeleccionada.Rechazo;
                        entidad.CC = filaSeleccionada.CC;
                        entidad.DG = filaSeleccionada.DG;
                        entidad.Fecha = filaSeleccionada.Fecha;
                        entidad.FechaServicio = filaSeleccionada.FechaServicio;
                        entidad.Observaciones = filaSeleccionada.Observaciones;

                        // The first calf's block has the same field set as the blocks for C2 to C5
                        // that follow.
                        entidad.EstadoC1 = filaSeleccionada.EstadoC1;
                        entidad.EstadoC1Id = filaSeleccionada.EstadoC1Id;
                        entidad.SexoC1 = filaSeleccionada.SexoC1;
                        entidad.SexoC1Id = filaSeleccionada.SexoC1Id;
                        entidad.RPC1 = filaSeleccionada.RPC1;
                        entidad.TrazabilidadC1 = filaSeleccionada.TrazabilidadC1;
                        entidad.IdentificadorElectronicoC1 = filaSeleccionada.IdentificadorElectronicoC1;
                        entidad.PesoC1 = filaSeleccionada.PesoC1;
                        entidad.BalanzaC1 = filaSeleccionada.BalanzaC1;
                        entidad.CintaC1 = filaSeleccionada.CintaC1;
                        entidad.TamañoC1 = filaSeleccionada.TamañoC1;
                        entidad.TamañoC1Id = filaSeleccionada.TamañoC1Id;
                        entidad.RazaC1 = filaSeleccionada.RazaC1;
                        entidad.RazaC1Id = filaSeleccionada.RazaC1Id;
                        entidad.CalostradoC1 = filaSeleccionada.CalostradoC1;
                        entidad.CalostradoC1Id = filaSeleccionada.CalostradoC1Id;
                        entidad.ObservacionesC1 = filaSeleccionada.ObservacionesC1;                        

                        entidad.EstadoC2 = filaSeleccionada.EstadoC2;
                        entidad.EstadoC2Id = filaSeleccionada.EstadoC2Id;
                        entidad.SexoC2 = filaSeleccionada.SexoC2;
                        entidad.SexoC2Id = filaSeleccionada.SexoC2Id;
                        entidad.RPC2 = filaSeleccionada.RPC2;
                        entidad.TrazabilidadC2 = filaSeleccionada.TrazabilidadC2;
                        entidad.IdentificadorElectronicoC2 = filaSeleccionada.IdentificadorElectronicoC2;
                        entidad.PesoC2 = filaSeleccionada.PesoC2;
                        entidad.BalanzaC2 = filaSeleccionada.BalanzaC2;
                        entidad.CintaC2 = filaSeleccionada.CintaC2;
                        entidad.TamañoC2 = filaSeleccionada.TamañoC2;
                        entidad.TamañoC2Id = filaSeleccionada.TamañoC2Id;
                        entidad.RazaC2 = filaSeleccionada.RazaC2;
                        entidad.RazaC2Id = filaSeleccionada.RazaC2Id;
                        entidad.CalostradoC2 = filaSeleccionada.CalostradoC2;
                        entidad.CalostradoC2Id = filaSeleccionada.CalostradoC2Id;
                        entidad.ObservacionesC2 = filaSeleccionada.ObservacionesC2;

                        entidad.EstadoC3 = filaSeleccionada.EstadoC3;
                        entidad.EstadoC3Id = filaSeleccionada.EstadoC3Id;
                        entidad.SexoC3 = filaSeleccionada.SexoC3;
                        entidad.SexoC3Id = filaSeleccionada.SexoC3Id;
                        entidad.RPC3 = filaSeleccionada.RPC3;
                        entidad.TrazabilidadC3 = filaSeleccionada.TrazabilidadC3;
                        entidad.IdentificadorElectronicoC3 = filaSeleccionada.IdentificadorElectronicoC3;
                        entidad.PesoC3 = filaSeleccionada.PesoC3;
                        entidad.BalanzaC3 = filaSeleccionada.BalanzaC3;
                        entidad.CintaC3 = filaSeleccionada.CintaC3;
                        entidad.TamañoC3 = filaSeleccionada.TamañoC3;
                        entidad.TamañoC3Id = filaSeleccionada.TamañoC3Id;
                        entidad.RazaC3 = filaSeleccionada.RazaC3;
                        entidad.RazaC3Id = filaSeleccionada.RazaC3Id;
                        entidad.CalostradoC3 = filaSeleccionada.CalostradoC3;
                        entidad.CalostradoC3Id = filaSeleccionada.CalostradoC3Id;
                        entidad.ObservacionesC3 = filaSeleccionada.ObservacionesC3;

                        entidad.EstadoC4 = filaSeleccionada.EstadoC4;
                        entidad.EstadoC4Id = filaSeleccionada.EstadoC4Id;
                        entidad.SexoC4 = filaSeleccionada.SexoC4;
                        entidad.SexoC4Id = filaSeleccionada.SexoC4Id;
                        entidad.RPC4 = filaSeleccionada.RPC4;
                        entidad.TrazabilidadC4 = filaSeleccionada.TrazabilidadC4;
                        entidad.IdentificadorElectronicoC4 = filaSeleccionada.IdentificadorElectronicoC4;
                        entidad.PesoC4 = filaSeleccionada.PesoC4;
                        entidad.BalanzaC4 = filaSeleccionada.BalanzaC4;
                        entidad.CintaC4 = filaSeleccionada.CintaC4;
                        entidad.TamañoC4 = filaSeleccionada.TamañoC4;
                        entidad.TamañoC4Id = filaSeleccionada.TamañoC4Id;
                        entidad.RazaC4 = filaSeleccionada.RazaC4;
                        entidad.RazaC4Id = filaSeleccionada.RazaC4Id;
                        entidad.CalostradoC4 = filaSeleccionada.CalostradoC4;
                        entidad.CalostradoC4Id = filaSeleccionada.CalostradoC4Id;
                        entidad.ObservacionesC4 = filaSeleccionada.ObservacionesC4;                        

                        entidad.EstadoC5 = filaSeleccionada.EstadoC5;
                        entidad.EstadoC5Id = filaSeleccionada.EstadoC5Id;
                        entidad.SexoC5 = filaSeleccionada.SexoC5;
                        entidad.SexoC5Id = filaSeleccionada.SexoC5Id;
                        entidad.RPC5 = filaSeleccionada.RPC5;
                        entidad.TrazabilidadC5 = filaSeleccionada.TrazabilidadC5;
                        entidad.IdentificadorElectronicoC5 = filaSeleccionada.IdentificadorElectronicoC5;
                        entidad.PesoC5 = filaSeleccionada.PesoC5;
                        entidad.BalanzaC5 = filaSeleccionada.BalanzaC5;
                        entidad.CintaC5 = filaSeleccionada.CintaC5;
                        entidad.TamañoC5 = filaSeleccionada.TamañoC5;
                        entidad.TamañoC5Id = filaSeleccionada.TamañoC5Id;
                        entidad.RazaC5 = filaSeleccionada.RazaC5;
                        entidad.RazaC5Id = filaSeleccionada.RazaC5Id;
                        entidad.CalostradoC5 = filaSeleccionada.CalostradoC5;
                        entidad.CalostradoC5Id = filaSeleccionada.CalostradoC5Id;
                        entidad.ObservacionesC5 = filaSeleccionada.ObservacionesC5;                        

                        // These two values are never copied from the pending row. Every
                        // transferred entity gets OrigenCargaId 1 and Estado 0.
                        entidad.OrigenCargaId = 1;
                        entidad.Estado = 0;

                        // A row is kept only if it is not already in this batch by equality and
                        // BuscarEnLista_Parto finds no match for its RP and Fecha. Otherwise it is
                        // dropped silently. For example, a pending row whose RP and date already
                        // match an existing record is never added.
                        bool estaEnLista = listEntidades.Contains(entidad);
                        bool estaEnListaYFecha = BuscarEnLista_Parto(entidad.RP, entidad.Fecha);
                        if (!estaEnLista && !estaEnListaYFecha)
                            listEntidades.Add(entidad);
                    }
                }

                // Valida si hay alguna cria anterior activa, si la hay la desactiva y si cargo mal un parto, le asigna la fecha de la cria como fecha del parto
                await ValidaCargaPartoAsync(listEntidades);
                // This loop runs after validation, so each entity is added as
                // ValidaCargaPartoAsync left it. Each new copy becomes its own origin, matching
                // how pending rows are marked.
                foreach (VM_CargasParto entidadOrigen in listEntidades)
                {
                    // en caso que no tenga origen seteo que el mismo es el origen
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    // Rows are appended one at a time. If an exception occurs midway, the rows
                    // added before it stay in listVM.
                    listVM.Add(entidadOrigen);  // agrego el parto a la lista principal
                }

                // The refresh, nulling and rebinding make the results grid show the list with the
                // appended rows. RefreshData then updates the view.
                gcResultadosDeBusqueda_Parto.RefreshDataSource();
                gcResultadosDeBusqueda_Parto.DataSource = null;
                gcResultadosDeBusqueda_Parto.DataSource = listVM;
                gvResultadosDeBusqueda_Parto.RefreshData();
            }
            catch (Exception ex) 
            {
                // On failure, the grid is refreshed so any rows already appended to listVM become
                // visible before the error is shown.
                gcResultadosDeBusqueda_Parto.RefreshDataSource();
                XtraMessageBox.Show(ex.Message, "Partos", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
           
        }



        #endregion
    }
}
