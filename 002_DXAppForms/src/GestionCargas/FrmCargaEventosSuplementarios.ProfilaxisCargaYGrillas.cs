/*
 * Moves Profilaxis event rows between the database, the entry editors in ucCargaProfilaxis, a
 * pending grid and a results grid. BuscarConsulta_Profilaxis fills the results list from the rows
 * stored for one Carga. Manual entries are read from the editors by ObtenerVM_Profilaxis, placed
 * in the pending list, then copied, validated and appended to listaEntidades_Profilaxis, and the
 * results grid is rebound. The transfer methods copy view model or editor values into the
 * form-level entidadPrincipal_Profilaxis, and several of them read or overwrite the shared bovino
 * field. The main-grid updates detach FocusedRowChanged between BeginUpdate and EndUpdate, so no
 * focus events fire while the list is half built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Eventos.UC;
using DXApp.Properties;
using Negocio;
using Negocio.Clases;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : RibbonForm
    {
        /// <summary>
        /// Reads every Profilaxis row whose CargaId equals the given carga's id and turns each into
        /// a VM_CargasProfilaxis, which is appended to the bound list. The list argument must
        /// really be a BindingList&lt;VM_CargasProfilaxis&gt;, or the cast fails before any row is
        /// added. A null carga adds nothing, but totals are still recomputed.
        /// </summary>
        public void BuscarConsulta_Profilaxis(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, CDatos.DataModel.Carga carga)
        {
            try
            {
                var listaEntidadesAuxiliar = new List<VM_CargasProfilaxis>();
                var lista = (BindingList<VM_CargasProfilaxis>)listaDeEntidadesGenerica;

                if (carga != null)
                {
                    using (var uow = new Model())
                    {
                        // The Include calls bring the related responsible, animal, medication, lot
                        // change with its destination lot, rejection and action rows in the same
                        // query, so the mapping loop reads them from the loaded entities.
                        var registros = uow.Profilaxis
                            .Include(x => x.Responsable).Include(x => x.Animal)
                            .Include(x => x.Medicamento).Include(x => x.CambioLote)
                            .Include(x => x.CambioLote.LoteDestino)
                            .Include(x => x.AccionRechazo)
                            .Include(x => x.AccionRechazo.Rechazo)
                            .Include(x => x.AccionASeguir)
                            .Include(x => x.AccionASeguir.Accion)
                            .Where(x => x.CargaId == carga.CargaId)
                            .ToList();

                        foreach (var item in registros)
                        {
                            var itemVM = new VM_CargasProfilaxis();

                            // A record without an Animal is skipped whole, so none of its other
                            // fields reach the list.
                            if (item.Animal != null)
                            {
                                // The displayed RP falls back in order: the animal's RP, then
                                // Trazabilidad, then IdentificadorElectronico, where null and ""
                                // both count as missing. For example, RP "" with Trazabilidad "X"
                                // gives RP "X". If all three are missing, RP stays unset.
                                if (item.Animal.RP != null && item.Animal.RP != "")
                                    itemVM.RP = item.Animal.RP;
                                else if (item.Animal.Trazabilidad != null && item.Animal.Trazabilidad != "")
                                    itemVM.RP = item.Animal.Trazabilidad;
                                else if (item.Animal.IdentificadorElectronico != null && item.Animal.IdentificadorElectronico != "")
                                    itemVM.RP = item.Animal.IdentificadorElectronico;

                                if (item.Medicamento != null)
                                {
                                    itemVM.MedicamentoId = item.MedicamentoId;
                                    itemVM.Medicamento = item.Medicamento.Descripcion;

                                }

                                // Lot, action and rejection are copied only when both the link row
                                // and its target exist, so a half-filled link leaves both the id
                                // and the text empty.
                                if (item.CambioLote != null && item.CambioLote.LoteDestino != null)
                                {
                                    itemVM.LoteDestinoId = item.CambioLote.LoteDestinoId;
                                    itemVM.LoteNuevo = item.CambioLote.LoteDestino.Descripcion;

                                }

                                if (item.AccionASeguir != null && item.AccionASeguir.Accion != null)
                                {
                                    itemVM.AccionId = item.AccionASeguir.AccionId;
                                    itemVM.Accion = item.AccionASeguir.Accion.Detalle;

                                }

                                if (item.AccionRechazo != null && item.AccionRechazo.Rechazo != null)
                                {
                                    itemVM.RechazoId = item.AccionRechazo.RechazoId;
                                    itemVM.Rechazo = item.AccionRechazo.Rechazo.Detalle;

                                }


                                // CondicionCorporal is nullable here and is cast to double only
                                // when it holds a value, otherwise CC keeps its default.
                                if (item.CondicionCorporal != null)
                                    itemVM.CC = (double)item.CondicionCorporal;

                                itemVM.Observaciones = item.Observaciones;
                                itemVM.Fecha = item.Fecha;

                                if (item.Responsable != null)
                                {
                                    itemVM.ResponsableId = item.ResponsableId;
                                    itemVM.Responsable = item.Responsable.Nombre;
                                }
                                // Estado 1 marks rows read back from the database, while rows
                                // built from the editors or the pending grid get Estado 0.
                                itemVM.Estado = 1;

                                // Contains relies on VM_CargasProfilaxis equality, so duplicates
                                // are dropped only as far as that equality recognises them.
                                if (!listaEntidadesAuxiliar.Contains(itemVM))
                                    listaEntidadesAuxiliar.Add(itemVM);
                            }
                        }//FIN FOREACH                      
                    }
                }

                // Rows are collected locally first and reach the bound list only after the query
                // and mapping have finished. Each row becomes its own EntidadOrigen, which the
                // double-click handler reads back.
                foreach (var itemVM in listaEntidadesAuxiliar)
                {
                    if (itemVM.EntidadOrigen == null)
                    { itemVM.EntidadOrigen = itemVM; }
                    lista.Add(itemVM);
                }

                PonerTotales_Profilaxis();
            }
            catch (Exception ex)
            {
            }

        }

        private void CargarEnPendientes_Profilaxis()
        {
            AgregarAnimalAPendiente_Profilaxis();
        }
               

        /// <summary>
        /// Moves every pending row into the results grid. BeginUpdate here pairs with EndUpdate at
        /// the end, so the grid stays frozen through the awaited copy, validation and rebind.
        /// </summary>
        private async void IncluirAnimalesPendientes_Profilaxis()//Todos los pendientes
        {
            gcResultadosDeBusqueda_Profilaxis.BeginUpdate();

            //Necesario para no llamar a los eventos de change o focuschange en esos estados inestables de codigo
            gvResultadosDeBusqueda_Profilaxis.FocusedRowChanged -= gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged;

            //Agarramos todas las columnas visibles
            var columnasACargar = gvResultadosDeBusqueda_Profilaxis.VisibleColumns.Select(c => c.FieldName).ToArray();

            // The async method is awaited, so validation, adding to the main list and rebinding
            // finish before the column states are reset, the handler is reattached and EndUpdate
            // runs.
            await AgregarPendientesAPrincipal_Profilaxis(listaEntidades_Profilaxis);

            //Reasignamos los estados que corresponda (porque el Bounded los pisa en el medio)
            InicializarEstadoDeColumnas_Profilaxis();

            //Acomodamos el evento de scroll de la grilla, porque el refresh lo desacomoda ya que muestra el #0 cuando se recorren los registras    
            gvResultadosDeBusqueda_Profilaxis.FocusedRowChanged += gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged;

            gcResultadosDeBusqueda_Profilaxis.EndUpdate();

            // The handler is called once by hand with null arguments, because changes made while
            // it was detached raised no focus event.
            gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged(this, null);//Actualizo datos checked
        }


        /// <summary>
        /// Same freeze, detach, rebuild and reattach sequence as
        /// IncluirAnimalesPendientes_Profilaxis, but it passes the visible column field names to
        /// AgregarSeleccionadosAPrincipal_Profilaxis.
        /// </summary>
        private async void IncluirAnimalesSeleccionados_Profilaxis()
        {
            gcResultadosDeBusqueda_Profilaxis.BeginUpdate();

            //Necesario para no llamar a los eventos de change o focuschange en esos estados inestables de codigo
            gvResultadosDeBusqueda_Profilaxis.FocusedRowChanged -= gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged;

            //Agarramos todas las columnas visibles
            var columnasACargar = gvResultadosDeBusqueda_Profilaxis.VisibleColumns.Select(c => c.FieldName).ToArray();
            //Recorremos la grilla para ir cargando en la lista a mostrar
            await AgregarSeleccionadosAPrincipal_Profilaxis(listaEntidades_Profilaxis, columnasACargar);

            //Reasignamos los estados que corresponda (porque el Bounded los pisa en el medio)
            InicializarEstadoDeColumnas_Profilaxis();

            //Acomodamos el evento de scroll de la grilla, porque el refresh lo desacomoda ya que muestra el #0 cuando se recorren los registras    
            gvResultadosDeBusqueda_Profilaxis.FocusedRowChanged += gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged;

            gcResultadosDeBusqueda_Profilaxis.EndUpdate();
           
            gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged(this, null);//Actualizo datos checked
        }

        /// <summary>
        /// In individual mode it builds a row from the editors and inserts it at index 0, so the
        /// newest entry is shown first. The row is not inserted if an equal row exists or
        /// BuscarEnListaParcial_Profilaxis finds the same RP and date. The EntidadOrigen fill and
        /// the rebind run in both modes.
        /// </summary>
        private void AgregarAnimalAPendiente_Profilaxis()//los que se introducen manualmente
        {
            try
            {
                if (rbIndividual.Checked)
                {
                    var entidadParcial = new VM_CargasProfilaxis();
                    TransferirDatosVM_Alta_Profilaxis(entidadParcial);

                    if (!listaEntidadesParciales_Profilaxis.Contains(entidadParcial) && !BuscarEnListaParcial_Profilaxis(teRP.Text, entidadParcial.Fecha))
                        listaEntidadesParciales_Profilaxis.Insert(0, entidadParcial);
                }
                // Each pending row becomes its own EntidadOrigen, which
                // AgregarPendientesAPrincipal_Profilaxis later reads through
                // gvParcial_Profilaxis.GetRow.
                foreach (var itemVm in listaEntidadesParciales_Profilaxis)
                {
                    if (itemVm.EntidadOrigen == null)
                    { itemVm.EntidadOrigen = itemVm; }
                }
                // Clearing DataSource before assigning the same list again makes the grid rebuild
                // its rows from the list's current contents.
                gridControlParcial_Profilaxis.DataSource = null;
                gridControlParcial_Profilaxis.DataSource = listaEntidadesParciales_Profilaxis;

            }
            catch (Exception e)
            {
            }
        }


        /// <summary>
        /// Copies each pending-grid row into a fresh VM_CargasProfilaxis with OrigenCargaId 1 and
        /// Estado 0, validates the batch, appends it to the main list and rebinds the results grid.
        /// The loop runs to DataRowCount, so only the data rows the pending view currently holds
        /// are moved.
        /// </summary>
        private async Task AgregarPendientesAPrincipal_Profilaxis(IBindingList listaDeEntidadesGenerica)
        {
            try
            {
                var listEntidades = new List<VM_CargasProfilaxis>();
                var listVM = (BindingList<VM_CargasProfilaxis>)listaDeEntidadesGenerica;

                //Recorremos los registros de la grilla parcial y agregamos
                for (var i = 0; i < gvParcial_Profilaxis.DataRowCount; i++)
                {
                    // GetRow gets the bound VM for data row i, and its EntidadOrigen is the row
                    // itself, as set in AgregarAnimalAPendiente_Profilaxis.
                    var fila = ((VM_CargasProfilaxis)gvParcial_Profilaxis.GetRow(i)).EntidadOrigen;

                    if (fila != null)
                    {
                        // A new object is built so that the main list and the pending list never
                        // share an instance, and edits in one grid do not show in the other.
                        var entidadAuxiliar = new VM_CargasProfilaxis();

                        var filaSeleccionada = (VM_CargasProfilaxis)fila;

                        entidadAuxiliar.AnimalId = filaSeleccionada.AnimalId;
                        entidadAuxiliar.RP = filaSeleccionada.RP;
                        entidadAuxiliar.ResponsableId = filaSeleccionada.ResponsableId;
                        entidadAuxiliar.Responsable = filaSeleccionada.Responsable;
                        entidadAuxiliar.AccionId = filaSeleccionada.AccionId;
                        entidadAuxiliar.Accion = filaSeleccionada.Accion;
                        entidadAuxiliar.MedicamentoId = filaSeleccionada.MedicamentoId;
                        entidadAuxiliar.Medicamento = filaSeleccionada.Medicamento;
                        entidadAuxiliar.RechazoId = filaSeleccionada.RechazoId;
                        entidadAuxiliar.Rechazo = filaSeleccionada.Rechazo;
                        entidadAuxiliar.CC = filaSeleccionada.CC;
                        entidadAuxiliar.Fecha = filaSeleccionada.Fecha;
                        entidadAuxiliar.LoteDestinoId = filaSeleccionada.LoteDestinoId;
                        entidadAuxiliar.LoteNuevo = filaSeleccionada.LoteNuevo;
                        entidadAuxiliar.Observaciones = filaSeleccionada.Observaciones;                       
                        entidadAuxiliar.OrigenCargaId = 1;
                        entidadAuxiliar.Estado = 0;


                        // A row is skipped if it equals one already collected in this pass, or if
                        // BuscarEnLista_Profilaxis finds its RP and date already in the main list.
                        if (!listEntidades.Contains(entidadAuxiliar) && !BuscarEnLista_Profilaxis(entidadAuxiliar.RP, entidadAuxiliar.Fecha))
                            listEntidades.Add(entidadAuxiliar);
                    }
                }

                // Validation is awaited before anything is added, so rows reach the main grid only
                // after ValidaCargaProfilaxisAsync has run over the whole batch.
                await ValidaCargaProfilaxisAsync(listEntidades);

                foreach (var entidadOrigen in listEntidades)
                { 
                    if (entidadOrigen.EntidadOrigen == null)
                    { entidadOrigen.EntidadOrigen = entidadOrigen; }
                    listVM.Add(entidadOrigen);
                }
                
                // Refreshing, clearing and reassigning the data source, then refreshing the view,
                // makes the grid show the appended rows. The caller re-applies column states
                // afterwards because this rebind resets them.
                gcResultadosDeBusqueda_Profilaxis.RefreshDataSource();
                gcResultadosDeBusqueda_Profilaxis.DataSource = null;
                gcResultadosDeBusqueda_Profilaxis.DataSource = listVM;
                    gvResultadosDeBusqueda_Profilaxis.RefreshData();
            }
            catch (Exception e)
            {
            }
        }


        #region Metodos Transformacion de Entidad ViewModel a Entidad General y viceversa

        /// <summary>
        /// Builds a VMUnico_Profilaxis from the editors. RP is trimmed and becomes null when blank,
        /// and the date keeps only its date part. When the date editor is empty, a fixed default
        /// parsed from a string literal is used.
        /// </summary>
        private VMUnico_Profilaxis ObtenerVM_Profilaxis()
        {
            var auxVM = new VMUnico_Profilaxis();

            auxVM.RP = string.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();

            if (ucCargaProfilaxis.deFecha.EditValue != null && ucCargaProfilaxis.deFecha.Text != "")
                auxVM.Fecha = ucCargaProfilaxis.deFecha.DateTime.Date;
            else auxVM.Fecha = DateTime.Parse("01/01/1950");

            // Each lookup editor contributes both its id, parsed from the EditValue string, and
            // its display Text. For example, EditValue 7 gives id 7. An empty editor leaves both
            // at their defaults, and a non-numeric EditValue makes int.Parse throw a
            // FormatException.
            if (ucCargaProfilaxis.sleResponsable.EditValue != null && ucCargaProfilaxis.sleResponsable.EditValue.ToString() != "")
            {
                auxVM.ResponsableId = int.Parse(ucCargaProfilaxis.sleResponsable.EditValue.ToString());
                auxVM.Responsable = ucCargaProfilaxis.sleResponsable.Text;
            }

            if (ucCargaProfilaxis.sleLote.EditValue != null && ucCargaProfilaxis.sleLote.EditValue.ToString() != "")
            {
                auxVM.LoteDestinoId = int.Parse(ucCargaProfilaxis.sleLote.EditValue.ToString());
                auxVM.LoteDestino = ucCargaProfilaxis.sleLote.Text;
            }

            if (ucCargaProfilaxis.sleMedicamento.EditValue != null && ucCargaProfilaxis.sleMedicamento.EditValue.ToString() != "")
            {
                auxVM.MedicamentoId = int.Parse(ucCargaProfilaxis.sleMedicamento.EditValue.ToString());
                auxVM.Medicamento = ucCargaProfilaxis.sleMedicamento.Text;
            }

            if (ucCargaProfilaxis.sleAccion.EditValue != null && ucCargaProfilaxis.sleAccion.EditValue.ToString() != "")
            {
                auxVM.AccionId = int.Parse(ucCargaProfilaxis.sleAccion.EditValue.ToString());
                auxVM.Accion = ucCargaProfilaxis.sleAccion.Text;
            }


            if (ucCargaProfilaxis.sleRechazo.EditValue != null && ucCargaProfilaxis.sleRechazo.EditValue.ToString() != "")
            {
                auxVM.RechazoId = int.Parse(ucCargaProfilaxis.sleRechazo.EditValue.ToString());
                auxVM.Rechazo = ucCargaProfilaxis.sleRechazo.Text;
            }

            if (ucCargaProfilaxis.sleMedicamento.EditValue != null && ucCargaProfilaxis.sleMedicamento.EditValue.ToString() != "")            
                auxVM.CC = ucCargaProfilaxis.seCondicionCorporal.EditValue != null ? (double?)ucCargaProfilaxis.seCondicionCorporal.Value : null; 
            
            auxVM.Obs = ucCargaProfilaxis.meNotas.Text;

            return auxVM;
        }


        /// <summary>
        /// Copies a view model into entidadPrincipal_Profilaxis for saving. FechaActualizacion is
        /// stamped with today's date, and the establishment and user come from
        /// RepositorioParametros.
        /// </summary>
        private void TransferirEntidadAGuardar_Profilaxis(VM_CargasProfilaxis vm)
        {
            entidadPrincipal_Profilaxis.Fecha = vm.Fecha;
            entidadPrincipal_Profilaxis.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Profilaxis.MedicamentoId = vm.MedicamentoId;            
            entidadPrincipal_Profilaxis.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Profilaxis.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Profilaxis.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Profilaxis.Observaciones = vm.Observaciones;
            entidadPrincipal_Profilaxis.OrigenEntradaEventoId = vm.OrigenCargaId;
            entidadPrincipal_Profilaxis.CondicionCorporal = vm.CC;
            entidadPrincipal_Profilaxis.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Profilaxis.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            
            using (var uow = new Model())
            {
                // When vm.AnimalId is set, the animal is loaded again with its Lactancias into the
                // shared bovino field, and AnimalId is copied only if the animal was found. A
                // missing animal sets bovino to null and leaves the entity's previous AnimalId. A
                // null vm.AnimalId leaves bovino unchanged.
                if (vm.AnimalId != null)
                {
                    bovino = uow.Animales
                   .Include(x => x.Lactancias)
                   .Where(x => x.AnimalId == vm.AnimalId).FirstOrDefault();

                    if (bovino != null)
                    {
                        entidadPrincipal_Profilaxis.AnimalId = bovino.AnimalId;
                    }
                }
            }
                // LactanciaId is cleared in every case, whatever lactations were loaded above.
                entidadPrincipal_Profilaxis.LactanciaId = null;
        }

        /// <summary>
        /// Like TransferirEntidadAGuardar_Profilaxis, but it also stores the RP in the rp field and
        /// pushes the lookup ids back into the editors. The cast to int requires vm.AnimalId to
        /// hold a value, or it throws.
        /// </summary>
        private void TransferirDatosDeEntidadAEntidadPrincipal_Profilaxis(VM_CargasProfilaxis vm)
        {
            rp = vm.RP;
            entidadPrincipal_Profilaxis.Fecha = vm.Fecha;           
            entidadPrincipal_Profilaxis.Observaciones = vm.Observaciones;
            entidadPrincipal_Profilaxis.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Profilaxis.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Profilaxis.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Profilaxis.ResponsableId = vm.ResponsableId;
            
            entidadPrincipal_Profilaxis.MedicamentoId = vm.MedicamentoId;
            
            entidadPrincipal_Profilaxis.CondicionCorporal = vm.CC;            
            entidadPrincipal_Profilaxis.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Profilaxis.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            entidadPrincipal_Profilaxis.AnimalId = (int)vm.AnimalId;
            entidadPrincipal_Profilaxis.OrigenEntradaEventoId = vm.OrigenCargaId;

            // An editor is set only for a non-null id, so a null id leaves that editor showing its
            // previous selection.
            if (vm.AccionId != null) ucCargaProfilaxis.sleAccion.EditValue = vm.AccionId;
            if (vm.RechazoId != null) ucCargaProfilaxis.sleRechazo.EditValue = vm.RechazoId;
            if (vm.MedicamentoId != null) ucCargaProfilaxis.sleMedicamento.EditValue = vm.MedicamentoId;

            if (vm.ResponsableId != null) ucCargaProfilaxis.sleResponsable.EditValue = vm.ResponsableId;
            if (vm.LoteDestinoId != null) ucCargaProfilaxis.sleLote.EditValue = vm.LoteDestinoId;
        }

        /// <summary>
        /// Fills a new pending row from the editors. The lot text goes into LoteNuevo, and the row
        /// gets the same OrigenCargaId 1 and Estado 0 as copied pending rows. AnimalId comes from
        /// the shared bovino and stays unset when no animal is held.
        /// </summary>
        private void TransferirDatosVM_Alta_Profilaxis(VM_CargasProfilaxis entidadPrincipal)
        {
            var vm = ObtenerVM_Profilaxis();
            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.Fecha = vm.Fecha;
            entidadPrincipal.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal.Medicamento = vm.Medicamento;
            entidadPrincipal.ResponsableId = vm.ResponsableId;
            entidadPrincipal.Responsable = vm.Responsable;
            entidadPrincipal.LoteDestinoId = vm.LoteDestinoId;
            entidadPrincipal.LoteNuevo = vm.LoteDestino;
            entidadPrincipal.AccionId = vm.AccionId;
            entidadPrincipal.Accion = vm.Accion;
            entidadPrincipal.RechazoId = vm.RechazoId;
            entidadPrincipal.Rechazo = vm.Rechazo;
            entidadPrincipal.CC = vm.CC;

            entidadPrincipal.Observaciones = vm.Obs;

            entidadPrincipal.OrigenCargaId = 1;

            entidadPrincipal.Estado = 0;

            if (bovino != null) entidadPrincipal.AnimalId = bovino.AnimalId;
        }

        /// <summary>
        /// Writes editor values straight into entidadPrincipal_Profilaxis. Lot, action and
        /// rejection are not touched here, and AnimalId changes only when bovino holds an animal.
        /// </summary>
        private void TransferirDatosDeVMAEntidad_Profilaxis()
        {
            var vm = ObtenerVM_Profilaxis();
            entidadPrincipal_Profilaxis.CondicionCorporal = vm.CC;
            entidadPrincipal_Profilaxis.Fecha = vm.Fecha;
            entidadPrincipal_Profilaxis.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Profilaxis.Observaciones = vm.Obs;
            entidadPrincipal_Profilaxis.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Profilaxis.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Profilaxis.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            if (bovino != null) entidadPrincipal_Profilaxis.AnimalId = bovino.AnimalId;
        }


        /// <summary>
        /// Copies into vm only the fields whose names appear in columnasACargar, such as "Fecha" or
        /// "RP". An exception part way through stops the copy there, and fields set before it stay
        /// set.
        /// </summary>
        private void LlenarVM_Profilaxis(VM_CargasProfilaxis vm, CDatos.DataModel.EventoProfilaxis entidadOrigen, string[] columnasACargar)
        {
            try
            {
                if (columnasACargar.Contains("Fecha"))
                { vm.Fecha = entidadOrigen.Fecha; }

                if (columnasACargar.Contains("AnimalId"))
                {
                    vm.AnimalId = entidadOrigen.AnimalId;
                }

                if (columnasACargar.Contains("AnimalId")) { vm.AnimalId = entidadOrigen.AnimalId; }


                // RP requires a database lookup of the animal, which also overwrites the shared
                // bovino field as a side effect.
                if (columnasACargar.Contains("RP"))
                {
                    string RP = null;
                    using (var uow = new Model())
                    {
                        if (entidadOrigen.AnimalId > 0)
                            bovino = uow.Animales.Where(x => x.AnimalId == entidadOrigen.AnimalId).FirstOrDefault();
                    }

                    if (bovino != null) RP = bovino.RP;

                    vm.RP = RP;
                }



                if (columnasACargar.Contains("MedicamentoId"))
                {
                    if (entidadOrigen.MedicamentoId > 0)
                    {
                        // Medication and responsible names come from the cached lists in
                        // RepositorioParametros, not from a database query.
                        CDatos.DataModel.Medicamento medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(e => e.MedicamentoId == entidadOrigen.MedicamentoId);
                        vm.Medicamento = medicamento.Descripcion;
                    }
                }

                if (columnasACargar.Contains("Observaciones")) { vm.Observaciones = entidadOrigen.Observaciones; }
                // Reading .Value requires CodigoValidacion to hold a value when that column is
                // requested.
                if (columnasACargar.Contains("CodigoValidacion")) vm.CodigoValidacion = entidadOrigen.CodigoValidacion.Value;

                if (columnasACargar.Contains("ErrorValidacion")) { vm.ErrorValidacion = entidadOrigen.ErrorValidacion; }

                if (columnasACargar.Contains("ResponsableId"))
                {
                    if (entidadOrigen.ResponsableId > 0)
                    {
                        CDatos.DataModel.Responsable responsable = RepositorioParametros.Responsables.FirstOrDefault(e => e.ResponsableId == entidadOrigen.ResponsableId);
                        vm.Responsable = responsable.Nombre;
                    }
                }


                // Here EntidadOrigen is the EventoProfilaxis entity itself, whereas the other
                // loaders store the view model as its own origin.
                if (vm.EntidadOrigen == null)
                { vm.EntidadOrigen = entidadOrigen; }
            }
            catch (Exception ex)
            {
            }

        }
        #endregion



        #region METODOS EXTENDIDO (grillas)


        #region GRILLA PENDIENTE_Profilaxis

        private void gvParcial_Profilaxis_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        #endregion

        #region GRILLA RESULTADOS de BUSQUEDA

        private void gvResultadosDeBusqueda_Profilaxis_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        private void gcResultadosDeBusqueda_Profilaxis_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Profilaxis.RowCount > 0)
            {
                object entidadOrigen;
                // The as-cast gives null when the focused row is not a VM_CargasProfilaxis, so the
                // second cast runs only on a matching row.
                var visFocused = gvResultadosDeBusqueda_Profilaxis.GetFocusedRow() as VM_CargasProfilaxis;

                if (visFocused != null)
                    entidadOrigen = ((VM_CargasProfilaxis)gvResultadosDeBusqueda_Profilaxis.GetFocusedRow()).EntidadOrigen;


            }
        }

        /// <summary>
        /// Loads the double-clicked row back into the form: it sets the RP, looks the animal up
        /// again, and shows that record in the user controls. Nothing happens when no row has
        /// focus.
        /// </summary>
        private void gcResultadosDeBusqueda_Profilaxis_DoubleClick(object sender, EventArgs e)
        {
            object entidadOrigen = null;
            
                entidadOrigen = gvResultadosDeBusqueda_Profilaxis.GetFocusedRow() is VM_CargasProfilaxis ? ((VM_CargasProfilaxis)gvResultadosDeBusqueda_Profilaxis.GetFocusedRow()).EntidadOrigen : null;
            

            if (entidadOrigen != null)
            {
                // The cast expects EntidadOrigen to be a VM_CargasProfilaxis, which is what
                // BuscarConsulta_Profilaxis and AgregarPendientesAPrincipal_Profilaxis store.
                var vm = (VM_CargasProfilaxis)entidadOrigen;
            



                teRP.Text = vm.RP;
                BuscarAnimalConsulta();
                // ConsultarRegistro receives the bovino field as it stands after
                // BuscarAnimalConsulta, so the two calls must stay in this order.
                ConsultarRegistro(bovino);//muestro registro seleccionado en los usercontrol

            }

        }


        private void gvResultadosDeBusqueda_Profilaxis_ColumnPositionChanged(object sender, EventArgs e)
        {

        }
        #endregion


        #endregion



    }
}
