/*
 * Handles Destete events on the shared loading form. It switches the form into Destete mode and
 * reads the saved EventoDestete rows of a Carga into VM_CargasDestete rows in
 * listaEntidades_Destete. It builds pending rows from the individual-entry controls into
 * listaEntidadesParciales_Destete, then copies them into the main list after an awaited validation
 * pass. It also moves values between the controls, the view models and entidadPrincipal_Destete.
 * These steps share the fields bovino, rp, idCarga and entidadPrincipal_Destete, so their order
 * matters. Grid reloads detach FocusedRowChanged and wrap the change in BeginUpdate/EndUpdate,
 * then reattach the handler and call it once by hand.
 */
using CDatos;
using CDatos.DataModel;
using Conexion;
using DevExpress.XtraGrid;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosDiarias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region filtros

        #region Interface Destete

        /// <summary>
        /// Puts the shared form into Destete mode. It sets the title and shows lDestete, then locks
        /// the event selector to the Destete event type. In alta mode it resolves idCarga, then
        /// loads the animal filter definition and disables controls this mode does not use.
        /// </summary>
        private void ConfiguraCargaDestete()
        {
            this.lcTitulo.Text = "Destete";
            this.lDestete.Visible = true;

            //Evento
            var evento = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 17).FirstOrDefault<TipoDeEntidadDeDatosEventoBovino>();
            if (evento != null)
            {
                this.sleEvento.EditValue = evento.Id;
                this.sleEvento.ReadOnly = true;
            }

            // BuscarCarga gets the date now in deFechaCarga, the current tipoCarga and idCarga,
            // and the current establishment, and its result replaces idCarga.
            if (EsAlta)
                this.idCarga = RutinasCargas.BuscarCarga(this.deFechaCarga.DateTime, this.tipoCarga, this.idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

            // The context is disposed right after the query, and only the FiltroDeBusqueda record
            // is kept, in the filtro field; it is null when no row matches both class names.
            using (var dbContext = new Model())
            {
                filtro = dbContext.FiltrosDeBusqueda.Where<FiltroDeBusqueda>(x => x.ClassNameEntidadDeDatos == "Animal" && x.ClassNameFiltro == "UCFiltrosAnimales").FirstOrDefault();
            }

            // ucCargaDescarte and sbAgregar are disabled whenever this mode is configured.
            ucCargaDescarte.Enabled = false;
            sbAgregar.Enabled = false;
        }

        /// <summary>
        /// Shows entidadPrincipal_Destete in the controls, so that entity must be non-null. The
        /// animal id is taken from bovino after BuscarAnimal runs, so bovino is expected to be set
        /// by then.
        /// </summary>
        private void CargarEntidadEnControles_Destete()
        {
            // A null or empty rp field shows as an empty RP box.
            teRP.Text = string.IsNullOrEmpty(rp) ? string.Empty : rp;
            BuscarAnimal();
            this.entidadPrincipal_Destete.AnimalId = bovino.AnimalId;
            this.ucCargaDestete.deFecha.EditValue = entidadPrincipal_Destete.Fecha;
            // Each nullable id is pushed to its selector only when it has a value, so a missing
            // responsable, medicamento or lote leaves that selector as it was.
            if (this.entidadPrincipal_Destete.ResponsableId.HasValue)
                this.ucCargaDestete.sleResponsable.EditValue = entidadPrincipal_Destete.ResponsableId.Value;
            if (this.entidadPrincipal_Destete.MedicamentoId.HasValue)
                this.ucCargaDestete.sleMedicamento.EditValue = entidadPrincipal_Destete.MedicamentoId.Value;
            // The check is on CambioLoteId, but the value shown is the related CambioLote's
            // LoteDestinoId, so the CambioLote navigation must be loaded on the entity.
            if (this.entidadPrincipal_Destete.CambioLoteId.HasValue)
                this.ucCargaDestete.sleLote.EditValue = entidadPrincipal_Destete.CambioLote.LoteDestinoId.Value;

            // Condition, weight and notes are written as they are, including nulls.
            this.ucCargaDestete.seCondicionCorporal.EditValue = entidadPrincipal_Destete.CondicionCorporal;
            this.ucCargaDestete.sePeso.EditValue = entidadPrincipal_Destete.Peso;
            this.ucCargaDestete.meNotas.Text = entidadPrincipal_Destete.Observaciones;
        }

        /// <summary>
        /// Resets Destete entry: both user controls are cleared, the entity and the found animal
        /// are dropped, and every entry control becomes editable again.
        /// </summary>
        private void LimpiarControles_Destete()
        {           
            ucCargaDestete.LimpiarControles();
            ucCargaDesteteMasivo.LimpiarControles();
            entidadPrincipal_Destete = null;
            bovino = null;
            this.EstablecerControlesEnSoloLectura_Destete(false);
        }

        /// <summary>
        /// Sets the read-only state of the header controls and both Destete user controls together.
        /// An exception is swallowed, so controls after the one that failed keep their previous
        /// state.
        /// </summary>
        private void EstablecerControlesEnSoloLectura_Destete(bool value)
        {
            try
            {
                teRP.ReadOnly = value;                
                this.deFechaCarga.ReadOnly = value;
                this.meNotas.ReadOnly = value;
                this.sleResponsable.ReadOnly = value;
                ucCargaDestete.EstablecerControlesEnSoloLectura(value);
                ucCargaDesteteMasivo.EstablecerControlesEnSoloLectura(value);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Reloads the main grid for a saved Carga. A null carga leaves idCarga unchanged and adds
        /// no rows. Rows are appended to whatever listaEntidades_Destete already holds, and
        /// afterwards the entry controls are made read-only.
        /// </summary>
        public void EjecutarBusquedaConsulta_Destete(Carga carga)
        {
            if (carga != null)
                idCarga = carga.CargaId;
            // BeginUpdate must pair with the EndUpdate below. The focus handler is detached while
            // rows are added and then run once with null arguments, so it has to accept a null
            // event argument.
            this.gcResultadosDeBusqueda_Destete.BeginUpdate();
            this.gvResultadosDeBusqueda_Destete.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Destete_FocusedRowChanged);
            string[] columnasACargar = this.gvResultadosDeBusqueda_Destete.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarConsulta_Destete(listaEntidades_Destete, columnasACargar, carga);
            InicializarEstadoDeColumnas_Destete();
            this.gvResultadosDeBusqueda_Destete.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Destete_FocusedRowChanged);
            this.gcResultadosDeBusqueda_Destete.EndUpdate();
            gvResultadosDeBusqueda_Destete_FocusedRowChanged(this, null);
            EstablecerControlesEnSoloLectura_Destete(true);
        }

        /// <summary>
        /// Reads every EventoDestete of the given Carga, maps each to a VM_CargasDestete and
        /// appends it to the binding list, then refreshes totals. The list must really be a
        /// BindingList&lt;VM_CargasDestete&gt;; otherwise the cast fails, the catch swallows it and
        /// nothing is added.
        /// </summary>
        public void BuscarConsulta_Destete(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            try
            {
                #region Lista de entidades

                var listaDeEntidades = new List<VM_CargasDestete>();
                var listaDeEntidadesBinding = (BindingList<VM_CargasDestete>)listaDeEntidadesGenerica;

                if (carga != null)
                {
                    using (var dbContext = new Model())
                    {
                        #region Consulta

                        ///Se incluyen las operaiones junto con las entidades de la operación en la búsqueda
                        var listaComplejas = dbContext.Destetes
                            .Include(x => x.Responsable)
                            .Include(x => x.Animal)
                            .Include(x => x.Medicamento)
                            .Include(x => x.CambioLote)
                            .Include(x => x.CambioLote.LoteDestino)
                            .Include(x => x.Pesada)
                            .Where<EventoDestete>(x => x.CargaId == carga.CargaId).ToList();

                        #endregion Consulta

                        #region Transferencia

                        foreach (var registro in listaComplejas)
                        {
                            //Se crea la entidad
                            VM_CargasDestete vm = new VM_CargasDestete();

                            // Events whose Animal is null produce no row at all.
                            if (registro.Animal != null)
                            {
                                //Rp
                                if (registro.Animal.RP != null && registro.Animal.RP != "")
                                    vm.RP = registro.Animal.RP;
                                else
                                if (registro.Animal.Trazabilidad != null && registro.Animal.Trazabilidad != "")
                                    vm.RP = registro.Animal.Trazabilidad;
                                else
                                if (registro.Animal.IdentificadorElectronico != null && registro.Animal.IdentificadorElectronico != "")
                                    vm.RP = registro.Animal.IdentificadorElectronico;

                                // The ids are copied only together with a loaded navigation, so an
                                // event whose Medicamento or Responsable is missing shows neither
                                // id nor text.
                                if (registro.Medicamento != null)
                                {
                                    //Medicamento
                                    vm.MedicamentoId = registro.MedicamentoId;
                                    vm.Medicamento = registro.Medicamento.Descripcion;
                                }

                                //Condción Corporal
                                if (registro.CondicionCorporal.HasValue)
                                    vm.CC = (double?)registro.CondicionCorporal.Value;

                                //Observaciones
                                vm.Observaciones = registro.Observaciones;

                                //Fecha
                                vm.Fecha = registro.Fecha;

                                if (registro.Responsable != null)
                                {
                                    //Responsable
                                    vm.ResponsableId = registro.ResponsableId;
                                    vm.Responsable = registro.Responsable.Nombre;
                                }
                                // A lote change is shown only when both CambioLote and its
                                // LoteDestino are present.
                                if (registro.CambioLote != null && registro.CambioLote.LoteDestino != null)
                                {
                                    //Lote Nuevo
                                    vm.LoteDestinoId = registro.CambioLote.LoteDestinoId;
                                    vm.LoteNuevo = registro.CambioLote.LoteDestino.Descripcion;
                                }

                                //Peso
                                if (registro.Peso.HasValue)
                                    vm.Peso = (double?)registro.Peso.Value;

                                // Rows read from the database get Estado 1, while rows built from
                                // pending entries get Estado 0.
                                vm.Estado = 1;
                                // This duplicate check depends on how VM_CargasDestete defines
                                // equality, since each vm here is a new instance.
                                if (!listaDeEntidades.Contains(vm))
                                    listaDeEntidades.Add(vm);
                            }
                        }

                        #endregion Transferencia
                    }
                }

                ///Se incluyen las entidades que no tienen asignadas los repositorios en la lista a cargar
                foreach (VM_CargasDestete entidadOrigen in listaDeEntidades)
                {
                    // A row with no EntidadOrigen is made to point at itself, so code that reads
                    // EntidadOrigen from a grid row gets the row's own data.
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listaDeEntidadesBinding.Add(entidadOrigen);
                }

                #endregion Lista de entidades

                // Totals are recomputed after the rows are appended, and this runs even when carga
                // is null and no rows were added.
                PonerTotales_Destete();
            }
            catch (Exception)
            {
            }
        }

        private void CargarEnPendientes_Destete()
        {
            AgregarAnimalAPendiente_Destete();
        }

        /// <summary>
        /// async void: the caller resumes at the first await while the grid is still inside
        /// BeginUpdate, and any exception cannot reach the caller. The code after the await
        /// reattaches the handler and ends the update once the copy finishes.
        /// </summary>
        private async void IncluirAnimalesPendientes_Destete()
        {
            this.gcResultadosDeBusqueda_Destete.BeginUpdate();
            this.gvResultadosDeBusqueda_Destete.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Destete_FocusedRowChanged);
            string[] columnasACargar = this.gvResultadosDeBusqueda_Destete.VisibleColumns.Select(c => c.FieldName).ToArray();
            await AgregarPendientesAPrincipal_Destete(listaEntidades_Destete);
            InicializarEstadoDeColumnas_Destete();
            this.gvResultadosDeBusqueda_Destete.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Destete_FocusedRowChanged);
            this.gcResultadosDeBusqueda_Destete.EndUpdate();
            gvResultadosDeBusqueda_Destete_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// Same sequence as the pending-row copy, but it adds the selected rows, through
        /// AgregarSeleccionadosAPrincipal_Destete, and passes it the visible column names.
        /// </summary>
        private async void IncluirAnimalesSeleccionados_Destete()
        {
            this.gcResultadosDeBusqueda_Destete.BeginUpdate();
            this.gvResultadosDeBusqueda_Destete.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Destete_FocusedRowChanged);
            string[] columnasACargar = this.gvResultadosDeBusqueda_Destete.VisibleColumns.Select(c => c.FieldName).ToArray();
            await AgregarSeleccionadosAPrincipal_Destete(listaEntidades_Destete, columnasACargar);
            InicializarEstadoDeColumnas_Destete();
            this.gvResultadosDeBusqueda_Destete.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Destete_FocusedRowChanged);
            this.gcResultadosDeBusqueda_Destete.EndUpdate();
            gvResultadosDeBusqueda_Destete_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// In individual mode, builds one row from the entry controls and puts it at the top of the
        /// pending list, unless an equal row exists or BuscarEnListaParcial_Destete finds the same
        /// RP text and date. In every mode it then sets self-references and rebinds the pending
        /// grid. Any exception, such as a parse failure while reading the controls, is swallowed.
        /// </summary>
        private void AgregarAnimalAPendiente_Destete()
        {
            try
            {
                if (rbIndividual.Checked)
                {
                    var vm = new VM_CargasDestete();
                    this.TransferirDatosVM_Alta_Destete(vm);
                    if (!this.listaEntidadesParciales_Destete.Contains(vm) && !BuscarEnListaParcial_Destete(teRP.Text, vm.Fecha))
                        this.listaEntidadesParciales_Destete.Insert(0, vm);
                }
                ///Se incluyen las entidades que no tienen asignadas los repositorios en la lista a cargar
                foreach (VM_CargasDestete entidadOrigen in listaEntidadesParciales_Destete)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                }

                // Setting DataSource to null and then back to the same list forces the grid to
                // rebind to that list instance.
                gridControlParcial_Destete.DataSource = null;
                gridControlParcial_Destete.DataSource = listaEntidadesParciales_Destete;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Copies each pending row into a new VM, skipping duplicates and rows whose RP and date
        /// BuscarEnLista_Destete finds. It awaits ValidaCargaDesteteAsync on the whole batch, then
        /// appends the batch to the main list and rebinds the main grid.
        /// </summary>
        private async System.Threading.Tasks.Task AgregarPendientesAPrincipal_Destete(IBindingList listaDeEntidadesGenerica)
        {
            try
            {
                var listEntidades = new List<VM_CargasDestete>();
                var listVM = (BindingList<VM_CargasDestete>)listaDeEntidadesGenerica;
                // DataRowCount and GetRow walk the rows of the pending view, so a pending row the
                // view does not show is not copied.
                for (int i = 0; i < this.gvParcial_Destete.DataRowCount; i++)
                {
                    // Reads EntidadOrigen, which AgregarAnimalAPendiente_Destete sets to the row
                    // itself, so a row without it is skipped.
                    var fila = ((VM_CargasDestete)this.gvParcial_Destete.GetRow(i)).EntidadOrigen;
                    if (fila != null)
                    {
                        // A fresh instance is built so the main list and the pending list never
                        // share a row object.
                        VM_CargasDestete entidad = new VM_CargasDestete();
                        var filaSeleccionada = (VM_CargasDestete)fila;

                        //Se pasan los datos al VM de la Entidad Temporal
                        entidad.AnimalId = filaSeleccionada.AnimalId;
                        entidad.RP = filaSeleccionada.RP;
                        entidad.ResponsableId = filaSeleccionada.ResponsableId;
                        entidad.Responsable = filaSeleccionada.Responsable;
                        entidad.MedicamentoId = filaSeleccionada.MedicamentoId;
                        entidad.Medicamento = filaSeleccionada.Medicamento;
                        entidad.CC = filaSeleccionada.CC;
                        entidad.Fecha = filaSeleccionada.Fecha;
                        entidad.Peso = filaSeleccionada.Peso;
                        entidad.LoteDestinoId = filaSeleccionada.LoteDestinoId;
                        entidad.LoteNuevo = filaSeleccionada.LoteNuevo;
                        entidad.Observaciones = filaSeleccionada.Observaciones;
                        // The same origin and state values are set when a row is first built from
                        // the controls: OrigenCargaId 1 and Estado 0.
                        entidad.OrigenCargaId = 1;
                        entidad.Estado = 0;

                        if (!listEntidades.Contains(entidad) && !BuscarEnLista_Destete(entidad.RP, entidad.Fecha))
                            listEntidades.Add(entidad);
                    }
                }

                // Validation runs on the full batch before any row reaches the main list.
                await this.ValidaCargaDesteteAsync(listEntidades);

                ///Se incluyen las entidades que no tienen asignadas los repositorios en la lista a cargar
                foreach (VM_CargasDestete entidadOrigen in listEntidades)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }

                // The grid is refreshed, unbound and rebound to listVM so it picks up the appended
                // rows.
                gcResultadosDeBusqueda_Destete.RefreshDataSource();
                gcResultadosDeBusqueda_Destete.DataSource = null;
                gcResultadosDeBusqueda_Destete.DataSource = listVM;
                gvResultadosDeBusqueda_Destete.RefreshData();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Reads the individual-entry controls into a VMUnico_Destete. Empty lookups leave their id
        /// and text unset. Weight and condition are parsed from the editors' display text. Parse
        /// failures are not caught here and go to the caller.
        /// </summary>
        private VMUnico_Destete ObtenerVM_Destete()
        {
            var vmUnico = new VMUnico_Destete();

            // The RP is trimmed, and a blank one becomes null: "  A12 " gives "A12", and "   "
            // gives null.
            vmUnico.RP = string.IsNullOrEmpty(this.teRP.Text.Trim()) ? null : this.teRP.Text.Trim();

            ///Fecha
            if (this.ucCargaDestete.deFecha.EditValue != null && this.ucCargaDestete.deFecha.Text != "")
                vmUnico.Fecha = this.ucCargaDestete.deFecha.DateTime.Date;
            else
                vmUnico.Fecha = DateTime.Parse("01/01/1950");

            //Responsable
            if (this.ucCargaDestete.sleResponsable.EditValue != null && this.ucCargaDestete.sleResponsable.EditValue.ToString() != "")
            {
                // The lookup's EditValue is parsed as an int, and its Text is kept as the display
                // name.
                vmUnico.ResponsableId = Int32.Parse(this.ucCargaDestete.sleResponsable.EditValue.ToString());
                vmUnico.Responsable = this.ucCargaDestete.sleResponsable.Text;
            }

            //Lote Destino
            if (this.ucCargaDestete.sleLote.EditValue != null && this.ucCargaDestete.sleLote.EditValue.ToString() != "")
            {
                vmUnico.LoteDestinoId = Int32.Parse(this.ucCargaDestete.sleLote.EditValue.ToString());
                vmUnico.LoteDestino = this.ucCargaDestete.sleLote.Text;
            }

            //Medicamento
            if (this.ucCargaDestete.sleMedicamento.EditValue != null && this.ucCargaDestete.sleMedicamento.EditValue.ToString() != "")
            {
                vmUnico.MedicamentoId = Int32.Parse(this.ucCargaDestete.sleMedicamento.EditValue.ToString());
                vmUnico.Medicamento = this.ucCargaDestete.sleMedicamento.Text;
            }

            //Peso
            vmUnico.Peso = this.ucCargaDestete.sePeso.EditValue != null ? (double?)Double.Parse(this.ucCargaDestete.sePeso.Text) : null;

            //CC
            vmUnico.CC = this.ucCargaDestete.seCondicionCorporal.EditValue != null ? (double?)Double.Parse(this.ucCargaDestete.seCondicionCorporal.Text) : null;

            //Observaciones
            vmUnico.Obs = this.ucCargaDestete.meNotas.Text;

            return vmUnico;
        }

        /// <summary>
        /// Copies a grid row into entidadPrincipal_Destete for saving. It stamps today's date as
        /// FechaActualizacion and takes the establishment and user from RepositorioParametros. It
        /// then reloads the animal with its Lactancias and always clears LactanciaId.
        /// </summary>
        private void TransferirEntidadAGuardar_Destete(VM_CargasDestete vm)
        {
            entidadPrincipal_Destete.Fecha = vm.Fecha;
            entidadPrincipal_Destete.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Destete.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Destete.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Destete.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Destete.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Destete.Observaciones = vm.Observaciones;
            entidadPrincipal_Destete.OrigenEntradaEventoId = vm.OrigenCargaId;
            entidadPrincipal_Destete.CondicionCorporal = vm.CC;
            entidadPrincipal_Destete.Peso = vm.Peso;
            entidadPrincipal_Destete.EstablecimientoId = Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Destete.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            //Animal
            if (vm.AnimalId != null)
            {
                // bovino is overwritten by this lookup, with null when no animal matches, and the
                // entity's AnimalId then keeps its earlier value.
                using (var dbContext = new Model())
                {
                    bovino = dbContext.Animales.Where(x => x.AnimalId == vm.AnimalId).Include(x => x.Lactancias).FirstOrDefault();
                    if (bovino != null)
                    {
                        entidadPrincipal_Destete.AnimalId = bovino.AnimalId;
                    }
                }
            }
            //Lactancia
            entidadPrincipal_Destete.LactanciaId = null;
        }

        /// <summary>
        /// Copies a grid row into the entity and into the rp field that
        /// CargarEntidadEnControles_Destete shows. Lookup ids are also pushed back to their
        /// selectors, and a null id leaves its selector unchanged.
        /// </summary>
        private void TransferirDatosDeEntidadAEntidadPrincipal_Destete(VM_CargasDestete vm)
        {
            this.rp = vm.RP;
            entidadPrincipal_Destete.Fecha = vm.Fecha;
            entidadPrincipal_Destete.Observaciones = vm.Observaciones;
            entidadPrincipal_Destete.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Destete.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Destete.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Destete.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Destete.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Destete.CondicionCorporal = vm.CC;
            entidadPrincipal_Destete.Peso = vm.Peso;
            entidadPrincipal_Destete.EstablecimientoId = Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Destete.UsuarioId = Negocio.Clases.RepositorioParametros.UsuarioActual.UsuarioId;
            // A row with no AnimalId, one not matched to an animal, leaves AnimalId at its default.
            entidadPrincipal_Destete.AnimalId = vm.AnimalId.GetValueOrDefault();
            entidadPrincipal_Destete.OrigenEntradaEventoId = vm.OrigenCargaId;
            if (vm.MedicamentoId != null)
            {
                this.ucCargaDestete.sleMedicamento.EditValue = vm.MedicamentoId;
            }
            if (vm.ResponsableId != null)
            {
                this.ucCargaDestete.sleResponsable.EditValue = vm.ResponsableId;
            }
            if (vm.LoteDestinoId != null)
            {
                this.ucCargaDestete.sleLote.EditValue = vm.LoteDestinoId;
            }
        }

        /// <summary>
        /// Fills a new pending row from the entry controls. The form's LoteDestino text goes into
        /// LoteNuevo, and OrigenCargaId 1 and Estado 0 mark the row as entered by hand. AnimalId is
        /// set only when bovino holds a found animal.
        /// </summary>
        private void TransferirDatosVM_Alta_Destete(VM_CargasDestete entidadPrincipal)
        {
            var vmUnico = this.ObtenerVM_Destete();

            entidadPrincipal.RP = vmUnico.RP;
            entidadPrincipal.Fecha = vmUnico.Fecha;
            entidadPrincipal.MedicamentoId = vmUnico.MedicamentoId;
            entidadPrincipal.Medicamento = vmUnico.Medicamento;
            entidadPrincipal.ResponsableId = vmUnico.ResponsableId;
            entidadPrincipal.Responsable = vmUnico.Responsable;
            entidadPrincipal.LoteDestinoId = vmUnico.LoteDestinoId;
            entidadPrincipal.LoteNuevo = vmUnico.LoteDestino;
            entidadPrincipal.CC = vmUnico.CC;
            entidadPrincipal.Observaciones = vmUnico.Obs;
            entidadPrincipal.Peso = vmUnico.Peso;
            entidadPrincipal.OrigenCargaId = 1;
            entidadPrincipal.Estado = 0;

            if (bovino != null)
                entidadPrincipal.AnimalId = bovino.AnimalId;
        }

        /// <summary>
        /// Updates the entity from the entry controls. It leaves FechaActualizacion, lote, origin
        /// and validation fields untouched, and sets AnimalId only when bovino is set.
        /// </summary>
        private void TransferirDatosDeVMAEntidad_Destete()
        {
            var vm = this.ObtenerVM_Destete();
            entidadPrincipal_Destete.CondicionCorporal = vm.CC;
            entidadPrincipal_Destete.Peso = vm.Peso;
            entidadPrincipal_Destete.Fecha = vm.Fecha;
            entidadPrincipal_Destete.EstablecimientoId = vm.EstablecimientoId;
            entidadPrincipal_Destete.Observaciones = vm.Obs;
            entidadPrincipal_Destete.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Destete.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Destete.UsuarioId = Negocio.Clases.RepositorioParametros.UsuarioActual.UsuarioId;
            if (bovino != null)
                entidadPrincipal_Destete.AnimalId = bovino.AnimalId;
        }

        #endregion Interface Destete

        #endregion filtros
    }
}
