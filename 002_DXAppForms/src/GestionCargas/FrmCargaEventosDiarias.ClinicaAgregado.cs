/*
 * Builds clinic (sanitary event) rows for the daily events load form and shows them in the results
 * grid gcResultadosDeBusqueda_Clinica, which is bound to listaEntidades_Clinica. Rows come from
 * three sources: animals selected in gridView1, which all take the values of the mass-entry
 * control; the pending list fed by individual entry; and the stored EvSanitarios of an existing
 * load. New rows get Estado 0 and pass a duplicate check and ValidaCargaClinicaAsync before they
 * are appended, while stored rows get Estado 1. Each wrapper detaches FocusedRowChanged and
 * brackets the work in BeginUpdate/EndUpdate, then calls the handler once itself.
 */
using CDatos.DataModel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Eventos.UC;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{ 
    public partial class FrmCargaEventosDiarias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region AGREGADO A PRINCIPAL
        /// <summary>
        /// Creates one VM_CargasClinica for each selected row of gridView1, so every selected
        /// animal gets the same responsible, action, medicine, lot, rejection, diagnosis, weight,
        /// condition, date and notes from ucCargaClinicaMasivo. The batch is then validated and
        /// appended to the main list.
        /// </summary>
        private async Task AgregarSeleccionadosAPrincipal_Clinica(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                List<VM_CargasClinica> listEntidades = new List<VM_CargasClinica>();
                // The cast needs the caller to pass a BindingList<VM_CargasClinica>; any other
                // IBindingList throws here, before any row is built.
                BindingList<VM_CargasClinica> listVM = (BindingList<VM_CargasClinica>)listaDeEntidadesGenerica;
                string rp = null;

                // Row handles 0 to DataRowCount-1 are the data rows in the view's current order,
                // so only rows the view shows are checked for selection.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (gridView1.IsRowSelected(i))
                    {
                        // The cast to VM_Animal throws if the grid holds another row type.
                        // The outer catch would then end the whole operation silently, and the
                        // rows gathered so far would be lost.
                        var fila = ((GestionAnimales.VM_Animal)gridView1.GetRow(i)).EntidadOrigen;

                        // Grid rows whose EntidadOrigen is null add nothing to the batch.
                        if (fila != null)
                        {
                            VM_CargasClinica entidad = new VM_CargasClinica();
                            var filaSeleccionada = (Animal)fila;

                            //RP
                            entidad.AnimalId = filaSeleccionada.AnimalId;

                            // rp is declared outside the loop and is overwritten for each selected
                            // row.
                            rp = filaSeleccionada.RP;
                            entidad.RP = rp;

                            //Responsable
                            if (ucCargaClinicaMasivo.sleResponsable.Text != "")
                            {
                                entidad.Responsable = ucCargaClinicaMasivo.sleResponsable.Text;
                                // The Text check gates the key, so a lookup left empty leaves both
                                // name and id unset. When text is present, EditValue must hold an
                                // integer key, or int.Parse throws and ends the batch.
                                entidad.ResponsableId = int.Parse(ucCargaClinicaMasivo.sleResponsable.EditValue.ToString());
                            }

                            //Accion
                            if (ucCargaClinicaMasivo.sleAccion.Text != "")
                            {
                                entidad.Accion = ucCargaClinicaMasivo.sleAccion.Text;
                                entidad.AccionId = int.Parse(ucCargaClinicaMasivo.sleAccion.EditValue.ToString());
                            }

                            //Medicamento
                            if (ucCargaClinicaMasivo.sleMedicamento.Text != "")
                            {
                                entidad.Medicamento = ucCargaClinicaMasivo.sleMedicamento.Text;
                                entidad.MedicamentoId = int.Parse(ucCargaClinicaMasivo.sleMedicamento.EditValue.ToString());
                            }

                            //LoteDestino
                            if (ucCargaClinicaMasivo.sleLote.Text != "")
                            {
                                entidad.LoteNuevo = ucCargaClinicaMasivo.sleLote.Text;
                                entidad.LoteDestinoId = int.Parse(ucCargaClinicaMasivo.sleLote.EditValue.ToString());
                            }

                            //Rechazo
                            if (ucCargaClinicaMasivo.sleRechazo.Text != "")
                            {
                                entidad.Rechazo = ucCargaClinicaMasivo.sleRechazo.Text;
                                entidad.RechazoId = int.Parse(ucCargaClinicaMasivo.sleRechazo.EditValue.ToString());
                            }

                            //Diagnostico
                            if (ucCargaClinicaMasivo.sleDiagnosticos.Text != "")
                            {
                                entidad.Diagnostico = ucCargaClinicaMasivo.sleDiagnosticos.Text;
                                entidad.DiagnosticoId = int.Parse(ucCargaClinicaMasivo.sleDiagnosticos.EditValue.ToString());
                            }

                            //Peso
                            if (this.ucCargaClinicaMasivo.sePeso.EditValue != null) entidad.Peso = (double)ucCargaClinicaMasivo.sePeso.Value;

                            //CC
                            if (this.ucCargaClinicaMasivo.seCondicionCorporal.EditValue != null) entidad.CC = (double)ucCargaClinicaMasivo.seCondicionCorporal.Value;

                            //Fecha
                            entidad.Fecha = ucCargaClinicaMasivo.deFecha.DateTime.Date;

                            //Observaciones
                            entidad.Observaciones = this.ucCargaClinicaMasivo.meNotas.Text;

                            // Estado 0 marks rows added in this session, unlike the Estado 1 given
                            // to rows read back from the database. OrigenCargaId 2 marks rows that
                            // came from the mass selection; pending rows use 1. A row is kept only
                            // if it is not already in the batch and BuscarEnLista_Clinica finds no
                            // match for its RP, date and diagnosis id.
                            entidad.Estado = 0;
                            entidad.OrigenCargaId = 2;

                            //validar duplicidad
                            if (!listEntidades.Contains(entidad) && !BuscarEnLista_Clinica(entidad.RP, entidad.Fecha, entidad.DiagnosticoId))
                                listEntidades.Add(entidad);

                            }
                        }
                    }

                    // The whole batch is validated at once, and nothing reaches the bound list
                    // until this await completes.
                    await ValidaCargaClinicaAsync(listEntidades);

                    // Every appended row points to itself through EntidadOrigen, the same as rows
                    // from the other sources.
                    foreach (VM_CargasClinica entidadOrigen in listEntidades)
                    {
                        if (entidadOrigen.EntidadOrigen == null)
                        {
                            entidadOrigen.EntidadOrigen = entidadOrigen;
                        }
                        listVM.Add(entidadOrigen);
                    }

                    // Setting the DataSource to null and then back to listVM forces the grid to
                    // rebind to the grown list. RefreshData then redraws the view.
                    this.gcResultadosDeBusqueda_Clinica.RefreshDataSource();
                    this.gcResultadosDeBusqueda_Clinica.DataSource = null;
                    this.gcResultadosDeBusqueda_Clinica.DataSource = listVM;
                    this.gvResultadosDeBusqueda_Clinica.RefreshData();
            }
            catch (Exception e)
            {
            }
        }
        #endregion
        #region Defaults

        #region TIPO CLINICA
        /// <summary>
        /// Public entry point that switches the form into clinic mode.
        /// </summary>
        public void PrepararParaCargaClinica()
        {
            ConfiguraCargaClinica();
        }
        /// <summary>
        /// Sets the title, starts a new load, fixes the event type, finds the load id when
        /// creating, and loads the animal search filter. The individual-entry control and the add
        /// button are disabled at the end.
        /// </summary>
        private void ConfiguraCargaClinica()
        {
            this.lcTitulo.Text  = "Clinica";

            this.NuevaCarga_Clinica();

            // Takes the first event type whose ValorReferencia is 9 and locks the selector on it.
            // If none exists, the selector stays empty and editable.
            var ev = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 9).FirstOrDefault();

            if(ev!=null)
            {
                this.sleEvento.EditValue = ev.Id;
                this.sleEvento.ReadOnly = true;
            }
            
            // Only in creation mode does BuscarCarga, given the load date, load type, current id
            // and current establishment, replace idCarga.
            if(EsAlta) idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);

            // The context lives only for this lookup. filtro becomes the first filter with entity
            // class "Animal" and filter class "UCFiltrosAnimales", or null if there is none.
            using (CDatos.Model context = new CDatos.Model())
            {
                filtro = context.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "Animal" && x.ClassNameFiltro == "UCFiltrosAnimales").FirstOrDefault();
            }

            ucCargaClinica.Enabled = false;
            sbAgregar.Enabled = false;
        }
        /// <summary>
        /// Copies entidadPrincipal_Clinica into the individual-entry controls. BuscarAnimal must
        /// run first, because the next line reads bovino.AnimalId.
        /// </summary>
        private void CargarEntidadEnControles_Clinica()
        {
            this.teRP.Text = string.IsNullOrEmpty(rp) ? string.Empty : rp;

            BuscarAnimal();
            entidadPrincipal_Clinica.AnimalId = this.bovino.AnimalId;

            this.ucCargaClinica.deFecha.EditValue = this.entidadPrincipal_Clinica.Fecha;

            if (this.entidadPrincipal_Clinica.ResponsableId.HasValue) this.ucCargaClinica.sleResponsable.EditValue = this.entidadPrincipal_Clinica.ResponsableId.Value;
            if (this.entidadPrincipal_Clinica.MedicamentoId.HasValue) this.ucCargaClinica.sleMedicamento.EditValue = this.entidadPrincipal_Clinica.MedicamentoId.Value;
            // This assumes that LoteDestinoId has a value whenever CambioLote is set; a null id
            // throws on .Value.
            if (this.entidadPrincipal_Clinica.CambioLote != null) this.ucCargaClinica.sleLote.EditValue = this.entidadPrincipal_Clinica.CambioLote.LoteDestinoId.Value;
            if (this.entidadPrincipal_Clinica.AccionASeguir != null && this.entidadPrincipal_Clinica.AccionASeguir.Accion != null) this.ucCargaClinica.sleAccion.EditValue = this.entidadPrincipal_Clinica.AccionASeguir.Accion.AccionId;
            if (this.entidadPrincipal_Clinica.AccionRechazo != null && this.entidadPrincipal_Clinica.AccionRechazo.Rechazo != null) this.ucCargaClinica.sleRechazo.EditValue = this.entidadPrincipal_Clinica.AccionRechazo.Rechazo.RechazoId;

            // Condition and weight are assigned without a null check, so a null value clears those
            // editors instead of keeping their old content.
            this.ucCargaClinica.seCondicionCorporal.EditValue = this.entidadPrincipal_Clinica.CondicionCorporal;
            this.ucCargaClinica.sePeso.EditValue = this.entidadPrincipal_Clinica.Peso;
            this.ucCargaClinica.meNotas.Text = entidadPrincipal_Clinica.Observaciones;
        }
        /// <summary>
        /// Clears both entry controls, drops the current entity and animal, then unlocks every
        /// control for editing.
        /// </summary>
        private void LimpiarControles_Clinica()
        {
            this.ucCargaClinica.LimpiarControles();
            this.ucCargaClinicaMasivo.LimpiarControles();

            entidadPrincipal_Clinica = null;
            bovino = null;

            EstablecerControlesEnSoloLectura_Clinica(false);
        }
        /// <summary>
        /// Toggles read-only together on the header fields and on both user controls.
        /// </summary>
        private void EstablecerControlesEnSoloLectura_Clinica(bool value)
        {
            try
            {
                this.teRP.ReadOnly = value;
                this.deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                this.sleResponsable.ReadOnly = value;
                ucCargaClinica.EstablecerControlesEnSoloLectura(value);
                ucCargaClinicaMasivo.EstablecerControlesEnSoloLectura(value);
            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Loads a saved load for viewing. The focus handler is detached while the list fills, then
        /// called once by hand with null arguments so that the detail shows the final focused row.
        /// The form ends read-only.
        /// </summary>
        public void EjecutarBusquedaConsulta_Clinica(Carga carga)
        {
            // A null carga leaves idCarga unchanged, and no rows are loaded.
            if (carga != null) idCarga = carga.CargaId;
            this.gcResultadosDeBusqueda_Clinica.BeginUpdate();
            this.gvResultadosDeBusqueda_Clinica.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Clinica_FocusedRowChanged);
            string[] columnasACargar = this.gvResultadosDeBusqueda_Clinica.VisibleColumns.Select(c => c.FieldName).ToArray();

            BuscarConsulta_Clinica(this.listaEntidades_Clinica, columnasACargar, carga);

            this.InicializarEstadoDeColumnas_Clinica();

            this.gvResultadosDeBusqueda_Clinica.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Clinica_FocusedRowChanged);
            this.gcResultadosDeBusqueda_Clinica.EndUpdate();
            this.gvResultadosDeBusqueda_Clinica_FocusedRowChanged(this, null);

            EstablecerControlesEnSoloLectura_Clinica(true);
        }
        /// <summary>
        /// Maps every sanitary event of the given load into a row and appends it to the bound list.
        /// With a null carga nothing is added, but the totals are still recalculated.
        /// </summary>
        public void BuscarConsulta_Clinica(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            try
            {
                List<VM_CargasClinica> listEntidades = new List<VM_CargasClinica>();
                BindingList<VM_CargasClinica> listVM = (BindingList<VM_CargasClinica>)listaDeEntidadesGenerica;


                if (carga != null)
                {
                    using (CDatos.Model context = new CDatos.Model())
                    {
                        // Eager-loading every navigation that the mapping reads fetches them all
                        // in this one query, and the whole mapping runs while the context is still
                        // open.
                        var lista = context.EvSanitarios.Include(x => x.Responsable)
                                                        .Include(x => x.Animal)
                                                        .Include(x => x.Medicamento)
                                                        .Include(x => x.Diagnostico)
                                                        .Include(x => x.CambioLote)
                                                        .Include(x => x.CambioLote.LoteDestino)
                                                        .Include(x => x.AccionRechazo)
                                                        .Include(x => x.AccionRechazo.Rechazo)
                                                        .Include(x => x.AccionASeguir)
                                                        .Include(x => x.AccionASeguir.Accion)
                                                        .Where(x => x.CargaId == carga.CargaId)
                                                        .ToList();

                        foreach (EventoEvSanitario ev in lista)
                        {
                            VM_CargasClinica entidad = new VM_CargasClinica();

                            // Events with no Animal are skipped. The RP is taken from the first
                            // non-empty field among RP, Trazabilidad and IdentificadorElectronico.
                            // For example, an empty RP with Trazabilidad "X" gives "X". If all
                            // three are empty, RP is left unset.
                            if (ev.Animal != null)
                            {
                                //RP
                                if (ev.Animal.RP != null && ev.Animal.RP != "") entidad.RP = ev.Animal.RP;
                                else if (ev.Animal.Trazabilidad != null && ev.Animal.Trazabilidad != "") entidad.RP = ev.Animal.Trazabilidad;
                                else if (ev.Animal.IdentificadorElectronico != null && ev.Animal.IdentificadorElectronico != "") entidad.RP = ev.Animal.IdentificadorElectronico;

                                //Medicamento
                                if (ev.Medicamento != null)
                                {
                                    // Ids are copied only when the related entity was loaded, so
                                    // the id and the description shown stay in step.
                                    entidad.MedicamentoId = ev.MedicamentoId;
                                    entidad.Medicamento = ev.Medicamento.Descripcion;
                                }

                                //Diagnostico
                                if (ev.Diagnostico != null)
                                {
                                    entidad.DiagnosticoId = ev.DiagnosticoId;
                                    entidad.Diagnostico = ev.Diagnostico.Descripcion;
                                }

                                //Lote
                                if (ev.CambioLote != null)
                                {
                                    if (ev.CambioLote.LoteDestino != null)
                                    {
                                        // A lot change sets the lot only when both the change and
                                        // its destination lot are present.
                                        entidad.LoteDestinoId = ev.CambioLote.LoteDestinoId;
                                        entidad.LoteNuevo = ev.CambioLote.LoteDestino.Descripcion;
                                    }                                  
                                }

                                //Accion a seguir
                                if (ev.AccionASeguir != null)
                                {
                                    if( ev.AccionASeguir.Accion != null)
                                    {
                                        entidad.AccionId = ev.AccionASeguir.AccionId;
                                        // Action and rejection show their Detalle field, while
                                        // medicine, diagnosis and lot show Descripcion.
                                        entidad.Accion = ev.AccionASeguir.Accion.Detalle;
                                    }    
                                }

                                //Rechazo
                                if (ev.AccionRechazo != null )
                                {
                                    if(ev.AccionRechazo.Rechazo != null)
                                    {
                                        entidad.RechazoId = ev.AccionRechazo.RechazoId;
                                        entidad.Rechazo = ev.AccionRechazo.Rechazo.Detalle;
                                    }
                                }


                                //CC
                                if (ev.CondicionCorporal != null) entidad.CC = (double)ev.CondicionCorporal;

                                //Peso
                                if (ev.Peso != null) entidad.Peso = (double)ev.Peso;

                                //Observaciones
                                entidad.Observaciones = ev.Observaciones;

                                // The stored date is copied as it is. Rows from the mass selection
                                // keep only the date part.
                                entidad.Fecha = ev.Fecha;

                                if (ev.Responsable != null)
                                {
                                    entidad.ResponsableId = ev.ResponsableId;
                                    entidad.Responsable = ev.Responsable.Nombre;
                                }

                                // Estado 1 marks rows that already exist in the database.
                                entidad.Estado = 1;

                                // The Contains check drops a mapped row that matches one already
                                // in this batch.
                                if (!listEntidades.Contains(entidad))
                                    listEntidades.Add(entidad);
                            }
                        }
                    }
                }

                foreach (VM_CargasClinica entidadOrigen in listEntidades)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }

                // Totals are recalculated after the bound list has grown.
                PonerTotales_Clinica();
            }
            catch (Exception e)
            {
            }
        }
        #endregion
        #endregion
        #region CARGA_PENDIENTESPARCIALESEVSANITARIOS

        private void CargarEnPendientes_Clinica()
        {
            AgregarAnimalAPendiente_Clinica();
        }
        /// <summary>
        /// Moves every pending row into the main grid. It uses the same detach, update and refocus
        /// sequence as the consultation, and the refocus runs only after the await resumes.
        /// </summary>
        private async void IncluirAnimalesPendientes_Clinica()
        {
            this.gcResultadosDeBusqueda_Clinica.BeginUpdate();
            this.gvResultadosDeBusqueda_Clinica.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Clinica_FocusedRowChanged);
            string[] columnasACargar = this.gvResultadosDeBusqueda_Clinica.VisibleColumns.Select(c => c.FieldName).ToArray();

            await AgregarPendientesAPrincipal_Clinica(this.listaEntidades_Clinica);

            this.InicializarEstadoDeColumnas_Clinica();

            this.gvResultadosDeBusqueda_Clinica.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Clinica_FocusedRowChanged);
            this.gcResultadosDeBusqueda_Clinica.EndUpdate();
            this.gvResultadosDeBusqueda_Clinica_FocusedRowChanged(this, null);
        }
        /// <summary>
        /// Same sequence as the pending path, but the source is the rows selected in gridView1.
        /// </summary>
        private async void IncluirAnimalesSeleccionados_Clinica()
        {
            this.gcResultadosDeBusqueda_Clinica.BeginUpdate();
            this.gvResultadosDeBusqueda_Clinica.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Clinica_FocusedRowChanged);
            string[] columnasACargar = this.gvResultadosDeBusqueda_Clinica.VisibleColumns.Select(c => c.FieldName).ToArray();

            await AgregarSeleccionadosAPrincipal_Clinica(this.listaEntidades_Clinica, columnasACargar);

            this.InicializarEstadoDeColumnas_Clinica();

            this.gvResultadosDeBusqueda_Clinica.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Clinica_FocusedRowChanged);
            this.gcResultadosDeBusqueda_Clinica.EndUpdate();
            this.gvResultadosDeBusqueda_Clinica_FocusedRowChanged(this, null);
        }
        /// <summary>
        /// In individual mode, builds a row from the entry controls and puts it first in the
        /// pending list. In either mode, it then rebinds the pending grid.
        /// </summary>
        private void AgregarAnimalAPendiente_Clinica()
        {
            try
            {
                if (rbIndividual.Checked)
                {
                    VM_CargasClinica entidad = new VM_CargasClinica();
                    TransferirDatosVM_Alta_Clinica(entidad);
                    // The duplicate check uses the typed teRP text and the row's date. Inserting
                    // at index 0 keeps the newest pending row on top.
                    if (!this.listaEntidadesParciales_Clinica.Contains(entidad) && !BuscarEnListaParcial_Clinica(this.teRP.Text, entidad.Fecha))
                        listaEntidadesParciales_Clinica.Insert(0, entidad);
                }

                // Pending rows point to themselves, which is the EntidadOrigen that the transfer
                // to the main list reads.
                foreach (VM_CargasClinica entidadOrigen in this.listaEntidadesParciales_Clinica)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                }

                // Clearing the DataSource and then reassigning the same list forces the pending
                // grid to rebind.
                this.gridControlParcial_Clinica.DataSource = null;
                this.gridControlParcial_Clinica.DataSource = this.listaEntidadesParciales_Clinica;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Copies every row of gvParcial_Clinica, selected or not, into new rows with OrigenCargaId
        /// 1 and Estado 0. These then go through the same duplicate check, validation and append as
        /// the mass selection, and the pending list itself is not cleared.
        /// </summary>
        private async Task AgregarPendientesAPrincipal_Clinica(System.ComponentModel.IBindingList listaDeEntidadesGenerica)
        {
            try
            {
                List<VM_CargasClinica> listEntidades = new List<VM_CargasClinica>();
                BindingList<VM_CargasClinica> listVM = (BindingList<VM_CargasClinica>)listaDeEntidadesGenerica;

                for (int i = 0; i < gvParcial_Clinica.DataRowCount; i++)
                {
                    // Every row of the pending grid must be a VM_CargasClinica. Its EntidadOrigen,
                    // set to itself when it was queued, is the source of the copy.
                    var fila = ((VM_CargasClinica)this.gvParcial_Clinica.GetRow(i)).EntidadOrigen;

                    if (fila != null)
                    {
                        VM_CargasClinica entidad = new VM_CargasClinica();
                        var filaSeleccionada = (VM_CargasClinica)fila;

                        //Id del Animal
                        entidad.AnimalId = filaSeleccionada.AnimalId;

                        //Id del Animal
                        entidad.AnimalId = filaSeleccionada.AnimalId;

                        //RP
                        entidad.RP = filaSeleccionada.RP;

                        //Responsable
                        entidad.ResponsableId = filaSeleccionada.ResponsableId;
                        entidad.Responsable = filaSeleccionada.Responsable;

                        //Diagnostico
                        entidad.DiagnosticoId = filaSeleccionada.DiagnosticoId;
                        entidad.Diagnostico = filaSeleccionada.Diagnostico;

                        //Accion
                        entidad.AccionId = filaSeleccionada.AccionId;
                        entidad.Accion = filaSeleccionada.Accion;

                        //Medicamento
                        entidad.MedicamentoId = filaSeleccionada.MedicamentoId;
                        entidad.Medicamento = filaSeleccionada.Medicamento;

                        //Rechazo
                        entidad.RechazoId = filaSeleccionada.RechazoId;
                        entidad.Rechazo = filaSeleccionada.Rechazo;

                        //CC
                        entidad.CC = filaSeleccionada.CC;

                        //Peso
                        entidad.Peso = filaSeleccionada.Peso;

                        //Fecha
                        entidad.Fecha = filaSeleccionada.Fecha;

                        //LoteDestino
                        entidad.LoteDestinoId = filaSeleccionada.LoteDestinoId;
                        entidad.LoteNuevo = filaSeleccionada.LoteNuevo;

                        //Observaciones
                        entidad.Observaciones = filaSeleccionada.Observaciones;

                        // OrigenCargaId 1 tells pending-list rows apart from mass-selected rows,
                        // which use 2.
                        entidad.OrigenCargaId = 1;
                        entidad.Estado = 0;

                        //Duplicado
                        if (!listEntidades.Contains(entidad) && !BuscarEnLista_Clinica(entidad.RP, entidad.Fecha, entidad.DiagnosticoId))
                            listEntidades.Add(entidad);
                    }
                }

                // The batch is validated before it is appended, the same as in the selection path.
                await ValidaCargaClinicaAsync(listEntidades);

                foreach (VM_CargasClinica entidadOrigen in listEntidades)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }

                // Rebinds the results grid to the grown list, as the selection path does.
                this.gcResultadosDeBusqueda_Clinica.RefreshDataSource();
                this.gcResultadosDeBusqueda_Clinica.DataSource = null;
                this.gcResultadosDeBusqueda_Clinica.DataSource = listVM;
                this.gvResultadosDeBusqueda_Clinica.RefreshData();
            }
            catch (Exception e)
            {
            }
        }

        #endregion
    }
}
