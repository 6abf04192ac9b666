/*
 * Records cattle discard ("Descarte") events within a daily batch form, keeping discard rows in
 * the bound list listaEntidades_Descarte shown by gvResultadosDeBusqueda_Descarte. Rows come from
 * three sources. An individual entry goes from the ucCargaDescarte panel through
 * ObtenerVM_Descarte into the pending list listaEntidadesParciales_Descarte, and
 * AgregarPendientesAPrincipal_Descarte later copies it into the main list. A bulk entry pairs the
 * rows selected in gridView1 with the values in ucCargaDescarteMasivo. A saved batch is read back
 * from the database by BuscarConsulta_Descarte. The form-wide fields entidadPrincipal_Descarte,
 * bovino, rp, idCarga and filtro are shared state across these methods, and the Incluir/Ejecutar
 * wrappers surround each load with grid update and event handling.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

using Negocio.Clases;
using CDatos.DataModel;
using System.ComponentModel;
using CriarUpdater;
using DevExpress.XtraReports.UI;
using CDatos;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using System.Threading.Tasks;
using DevExpress.XtraGrid;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosDiarias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region "Funciones y Rutinas Generales de Apertura, Cierre de Ventanas y otros"
        /// <summary>
        /// Builds one pending discard row for each selected gridView1 row, using the values set in
        /// the bulk panel. It skips rows already collected and any RP already in the main list for
        /// the same date, runs validation on the whole set, then appends the rows to the bound list
        /// and rebinds the results grid.
        /// </summary>
        private async Task AgregarSeleccionadosAPrincipal_Descarte(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {




            try
            {
                List<VM_CargasDescarte> listEntidades = new List<VM_CargasDescarte>();
                BindingList<VM_CargasDescarte> listVM = (BindingList<VM_CargasDescarte>)listaDeEntidadesGenerica;
                string rp = null;

                // DataRowCount counts data rows only, so the index i runs over the data row
                // handles 0..DataRowCount-1 and never reaches group rows.
                for (int i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (gridView1.IsRowSelected(i))
                    {

                        // Only selected rows of gridView1 whose EntidadOrigen is set are used.
                        // That value is cast to Animal, so this grid has to be bound to
                        // VM_Animal rows that wrap Animal entities.
                        Object fila = ((GestionAnimales.VM_Animal)gridView1.GetRow(i)).EntidadOrigen;
                        if (fila != null)
                        {
                            VM_CargasDescarte entidad = new VM_CargasDescarte();
                            CDatos.DataModel.Animal filaSeleccionada = (CDatos.DataModel.Animal)fila;
                            entidad.AnimalId = filaSeleccionada.AnimalId;
                            rp = filaSeleccionada.RP;
                            entidad.RP = rp;



                            // The same bulk-panel values are copied onto every selected animal. A
                            // lookup's id is parsed as an int from EditValue only when the lookup
                            // shows some text, so an empty lookup leaves both the name and the id
                            // unset on the row.
                            if (ucCargaDescarteMasivo.sleResponsable.Text != "")
                            {
                                entidad.Responsable = ucCargaDescarteMasivo.sleResponsable.Text;
                                entidad.ResponsableId = int.Parse(ucCargaDescarteMasivo.sleResponsable.EditValue.ToString());
                            }

                            if (ucCargaDescarteMasivo.sleMotivo.Text != "")
                            {
                                entidad.Motivo = ucCargaDescarteMasivo.sleMotivo.Text;
                                entidad.MotivoId = int.Parse(ucCargaDescarteMasivo.sleMotivo.EditValue.ToString());
                            }

                            if (ucCargaDescarteMasivo.sleTipo.Text != "")
                            {
                                entidad.Tipo = ucCargaDescarteMasivo.sleTipo.Text;
                                entidad.TipoId = int.Parse(ucCargaDescarteMasivo.sleTipo.EditValue.ToString());
                            }

                            // Peso is parsed from the displayed Text, not from EditValue, so the
                            // result follows the current culture's number format.
                            if (ucCargaDescarteMasivo.sePeso.EditValue != null)
                                entidad.Peso = double.Parse(ucCargaDescarteMasivo.sePeso.Text);

                            // Only the date part is kept. The duplicate check below compares on
                            // this same value, so two selections on one day count as one discard.
                            entidad.Fecha = ucCargaDescarteMasivo.deFecha.DateTime.Date;
                            entidad.Observaciones = ucCargaDescarteMasivo.meNotas.Text;
                            entidad.Estado = (int)RutinasCargas.EstadoCarga.Pendiente;
                            entidad.OrigenCargaId = 2;

                            // Example: if RP "A12" is already in the results grid for the chosen
                            // date, BuscarEnLista_Descarte finds it and the new row is not added,
                            // even when that animal is selected again.
                            if (!listEntidades.Contains(entidad) && !BuscarEnLista_Descarte(entidad.RP, entidad.Fecha))
                                listEntidades.Add(entidad);

                        }

                    }
                }

                // Validation is awaited before any row reaches listVM, so rows from this path are
                // added to the grid only after they have been validated.
                await ValidaCargaDescarteAsync(listEntidades);


                foreach (VM_CargasDescarte entidadOrigen in listEntidades)
                {
                    // Each row is pointed at itself as EntidadOrigen. Code that reads grid rows
                    // through EntidadOrigen then gets a VM_CargasDescarte back.
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);

                }

                // Refrescar la grilla una única vez después de añadir todas las entidades
                gcResultadosDeBusqueda_Descarte.RefreshDataSource();
                // Clearing DataSource and then setting it again makes the grid control rebind to
                // the same list instance.
                gcResultadosDeBusqueda_Descarte.DataSource = null;
                gcResultadosDeBusqueda_Descarte.DataSource = listVM;
                gvResultadosDeBusqueda_Descarte.RefreshData();
            }
            catch (Exception Fail)
            {
            }

        }
        #endregion


        #region "Descarte"
        /// <summary>
        /// Public entry point that gets the form ready for discard entry.
        /// </summary>
        public void PrepararParaCargaDescarte()
        {
            ConfiguraCargaDescarte();

        }
        /// <summary>
        /// Sets up a new discard batch. It sets the title, starts a new batch, fixes the event
        /// selector to the discard event type, looks up the batch id when the form is adding, loads
        /// the animal search filter definition, and disables the individual panel and the add
        /// button.
        /// </summary>
        private void ConfiguraCargaDescarte()
        {
            this.lcTitulo.Text = "Descarte";
            NuevaCarga_Descarte();


            // The discard type is found by its ValorReferencia. If no type matches, sleEvento is
            // neither set nor made read-only here.
            CDatos.DataModel.TipoDeEntidadDeDatosEventoBovino tipoEventoDescarte = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 10).FirstOrDefault();
            if (tipoEventoDescarte != null)
            {
                sleEvento.EditValue = tipoEventoDescarte.Id;
                sleEvento.ReadOnly = true;
            }


            // Runs only when the form is adding. The lookup uses the batch date, tipoCarga, the
            // current idCarga and the current establishment, and its result replaces idCarga.
            if (EsAlta) idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

            using (CDatos.Model ctx = new CDatos.Model())
            {
                // FirstOrDefault leaves filtro null when no filter row matches both class names.
                filtro = ctx.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "Animal" && x.ClassNameFiltro == "UCFiltrosAnimales").FirstOrDefault();
            }

            // The individual entry panel and the add button start disabled, and this method does
            // not enable them again.
            ucCargaDescarte.Enabled = false;
            sbAgregar.Enabled = false;

        }
        /// <summary>
        /// Fills the individual entry panel from entidadPrincipal_Descarte and the rp field.
        /// BuscarAnimal has to leave bovino non-null, because the next assignment reads
        /// bovino.AnimalId.
        /// </summary>
        private void CargarEntidadEnControles_Descarte()
        {
            // rp is set by TransferirDatosDeEntidadAEntidadPrincipal_Descarte, so that method has
            // to run first for the correct RP to show.
            teRP.Text = String.IsNullOrEmpty(rp) ? string.Empty : rp;
            BuscarAnimal();
            this.entidadPrincipal_Descarte.AnimalId = this.bovino.AnimalId;
            ucCargaDescarte.deFecha.EditValue = this.entidadPrincipal_Descarte.Fecha;
            // A nullable id is pushed to its lookup only when it has a value. A missing id leaves
            // whatever the lookup already held.
            if (this.entidadPrincipal_Descarte.ResponsableId.HasValue) ucCargaDescarte.sleResponsable.EditValue = this.entidadPrincipal_Descarte.ResponsableId.Value;
            if (this.entidadPrincipal_Descarte.TipoDescarteId.HasValue) ucCargaDescarte.sleTipo.EditValue = this.entidadPrincipal_Descarte.TipoDescarteId.Value;
            if (this.entidadPrincipal_Descarte.MotivoDescarteId.HasValue) ucCargaDescarte.sleMotivo.EditValue = this.entidadPrincipal_Descarte.MotivoDescarteId.Value;

            ucCargaDescarte.sePeso.EditValue = this.entidadPrincipal_Descarte.Peso;
            ucCargaDescarte.meNotas.Text = this.entidadPrincipal_Descarte.Observaciones;


        }
        /// <summary>
        /// Resets both entry panels and makes the controls editable again. Afterwards
        /// entidadPrincipal_Descarte and bovino are null, so the Transferir*Entidad* methods that
        /// write into entidadPrincipal_Descarte need a new instance before they are called.
        /// </summary>
        private void LimpiarControles_Descarte()
        {
            ucCargaDescarte.LimpiarControles();
            ucCargaDescarteMasivo.LimpiarControles();
            this.entidadPrincipal_Descarte = null;
            bovino = null;
            EstablecerControlesEnSoloLectura_Descarte(false);
        }

        /// <summary>
        /// Switches read-only mode on or off, together, for the header editors and both discard
        /// panels.
        /// </summary>
        private void EstablecerControlesEnSoloLectura_Descarte(bool value)
        {

            try
            {
                teRP.ReadOnly = value;
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;
                ucCargaDescarte.EstablecerControlesEnSoloLectura(value);
                ucCargaDescarteMasivo.EstablecerControlesEnSoloLectura(value);

            }
            catch (Exception oEx)
            {
            }
        }

        /// <summary>
        /// Shows a saved batch. It records the batch id, loads its discard rows inside
        /// BeginUpdate/EndUpdate with FocusedRowChanged detached, reattaches the handler, calls it
        /// once by hand, and then makes the controls read-only.
        /// </summary>
        public void EjecutarBusquedaConsulta_Descarte(Carga carga)
        {
            if (carga != null) idCarga = carga.CargaId;

            this.gcResultadosDeBusqueda_Descarte.BeginUpdate();

            // Detaching the handler keeps it from firing while rows are being added. It runs once,
            // explicitly, after EndUpdate.
            this.gvResultadosDeBusqueda_Descarte.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Descarte_FocusedRowChanged);

            string[] lstColumns = (this.gvResultadosDeBusqueda_Descarte.VisibleColumns.Select(c => c.FieldName)).ToArray();
            // Rows are appended to listaEntidades_Descarte, and the list is not cleared here.
            BuscarConsulta_Descarte(this.listaEntidades_Descarte, lstColumns, carga);

            this.InicializarEstadoDeColumnas_Descarte();
            this.gvResultadosDeBusqueda_Descarte.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Descarte_FocusedRowChanged);
            this.gcResultadosDeBusqueda_Descarte.EndUpdate();
            // The handler is called with null event arguments, so it must not depend on e.
            this.gvResultadosDeBusqueda_Descarte_FocusedRowChanged(this, null);
            EstablecerControlesEnSoloLectura_Descarte(true);

        }
        /// <summary>
        /// Reads the discard events saved under the given batch and adds them to the bound list as
        /// rows already saved. Events with no Animal loaded are skipped. When carga is null nothing
        /// is read, but the totals are still recalculated.
        /// </summary>
        public void BuscarConsulta_Descarte(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            try
            {
                List<VM_CargasDescarte> listEntidades = new List<VM_CargasDescarte>();
                BindingList<VM_CargasDescarte> listVM = (BindingList<VM_CargasDescarte>)listaDeEntidadesGenerica;

                if (carga != null)
                {
                    using (CDatos.Model ctx = new CDatos.Model())
                    {

                        // Include loads the responsible person, animal, type and reason in the
                        // same query, so the loop can read them before the context is disposed.
                        var list = ctx.Descartes.Include(x => x.Responsable).Include(x => x.Animal).Include(x => x.TipoDescarte).Include(x => x.MotivoDescarte).Where(x => x.CargaId == carga.CargaId).ToList();

                        foreach (CDatos.DataModel.EventoDescarte eventoDescarte in list)
                        {
                            VM_CargasDescarte vmEventoDescarte = new VM_CargasDescarte();
                            if (eventoDescarte.Animal != null)
                            {
                                // The RP column falls back in order. Example: an animal with an
                                // empty RP and Trazabilidad "X" shows "X". If RP, Trazabilidad and
                                // IdentificadorElectronico are all empty, RP is left unset.
                                // AnimalId is not copied onto these rows.
                                if (eventoDescarte.Animal.RP != null && eventoDescarte.Animal.RP != "")
                                    vmEventoDescarte.RP = eventoDescarte.Animal.RP;
                                else if (eventoDescarte.Animal.Trazabilidad != null && eventoDescarte.Animal.Trazabilidad != "")
                                    vmEventoDescarte.RP = eventoDescarte.Animal.Trazabilidad;
                                else if (eventoDescarte.Animal.IdentificadorElectronico != null && eventoDescarte.Animal.IdentificadorElectronico != "")
                                    vmEventoDescarte.RP = eventoDescarte.Animal.IdentificadorElectronico;

                                // The type, reason and responsible fields are filled only when the
                                // related entity was loaded. Otherwise both the id and the name
                                // stay unset.
                                if (eventoDescarte.TipoDescarte != null)
                                {
                                    vmEventoDescarte.TipoId = eventoDescarte.TipoDescarteId;
                                    vmEventoDescarte.Tipo = eventoDescarte.TipoDescarte.Descripcion;
                                }
                                if (eventoDescarte.MotivoDescarte != null)
                                {
                                    vmEventoDescarte.MotivoId = eventoDescarte.MotivoDescarteId;
                                    vmEventoDescarte.Motivo = eventoDescarte.MotivoDescarte.Descripcion;
                                }

                                if (eventoDescarte.Peso.HasValue) vmEventoDescarte.Peso = (double)eventoDescarte.Peso.Value;

                                vmEventoDescarte.Observaciones = eventoDescarte.Observaciones;
                                vmEventoDescarte.Fecha = eventoDescarte.Fecha;
                                if (eventoDescarte.Responsable != null)
                                {
                                    vmEventoDescarte.ResponsableId = eventoDescarte.ResponsableId;
                                    vmEventoDescarte.Responsable = eventoDescarte.Responsable.Nombre;
                                }
                                // Entries loaded from a saved batch are marked as saved. New
                                // entries from the form start as pending.
                                vmEventoDescarte.Estado = (int)RutinasCargas.EstadoCarga.Insertado;


                                // Contains compares newly created objects, so whether it catches
                                // duplicates depends on how VM_CargasDescarte defines equality.
                                if (!listEntidades.Contains(vmEventoDescarte))
                                    listEntidades.Add(vmEventoDescarte);
                            }
                        }
                    }
                }

                foreach (VM_CargasDescarte vm in listEntidades)
                {
                    if (vm.EntidadOrigen == null)
                    {
                        vm.EntidadOrigen = vm;
                    }
                    listVM.Add(vm);
                }
                // Runs after every append, including when no batch was given.
                PonerTotales_Descarte();
            }
            catch (Exception Fail)
            {

            }
        }
        private void CargarEnPendientes_Descarte()
        {
            AgregarAnimalAPendiente_Descarte();

        }
        /// <summary>
        /// Moves the pending rows into the main list with the same update and handler wrapping as
        /// EjecutarBusquedaConsulta_Descarte. Because of the await, the grid stays inside
        /// BeginUpdate until the transfer and its validation finish, and only then is the handler
        /// reattached and called.
        /// </summary>
        private async void IncluirAnimalesPendientes_Descarte()
        {


            this.gcResultadosDeBusqueda_Descarte.BeginUpdate();

            this.gvResultadosDeBusqueda_Descarte.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Descarte_FocusedRowChanged);

            string[] lstColumns = (this.gvResultadosDeBusqueda_Descarte.VisibleColumns.Select(c => c.FieldName)).ToArray();
            await AgregarPendientesAPrincipal_Descarte(this.listaEntidades_Descarte);

            this.InicializarEstadoDeColumnas_Descarte();
            this.gvResultadosDeBusqueda_Descarte.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Descarte_FocusedRowChanged);
            this.gcResultadosDeBusqueda_Descarte.EndUpdate();
            this.gvResultadosDeBusqueda_Descarte_FocusedRowChanged(this, null);


        }
        /// <summary>
        /// Same wrapping as IncluirAnimalesPendientes_Descarte, but adds the animals selected in
        /// gridView1, using the bulk panel values.
        /// </summary>
        private async void IncluirAnimalesSeleccionados_Descarte()
        {


            this.gcResultadosDeBusqueda_Descarte.BeginUpdate();

            this.gvResultadosDeBusqueda_Descarte.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Descarte_FocusedRowChanged);

            string[] lstColumns = (this.gvResultadosDeBusqueda_Descarte.VisibleColumns.Select(c => c.FieldName)).ToArray();
            await AgregarSeleccionadosAPrincipal_Descarte(this.listaEntidades_Descarte, lstColumns);

            this.InicializarEstadoDeColumnas_Descarte();
            this.gvResultadosDeBusqueda_Descarte.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Descarte_FocusedRowChanged);
            this.gcResultadosDeBusqueda_Descarte.EndUpdate();
            this.gvResultadosDeBusqueda_Descarte_FocusedRowChanged(this, null);


        }
        /// <summary>
        /// When the individual option is checked, builds a row from the individual panel and puts
        /// it first in the pending list, unless the list already has it or already holds that RP
        /// for that date. It then sets self EntidadOrigen on every pending row and rebinds the
        /// pending grid, which happens even when the individual option is not checked.
        /// </summary>
        private void AgregarAnimalAPendiente_Descarte()
        {
            try
            {

                if (this.rbIndividual.Checked)
                {
                    VM_CargasDescarte vm = new VM_CargasDescarte();
                    TransferirDatosVM_Alta_Descarte(vm);
                    // The duplicate check uses the raw teRP.Text, while the row's RP is the
                    // trimmed text from ObtenerVM_Descarte.
                    if (!listaEntidadesParciales_Descarte.Contains(vm) && !BuscarEnListaParcial_Descarte(teRP.Text, vm.Fecha))
                        this.listaEntidadesParciales_Descarte.Insert(0, vm);

                }
                // AgregarPendientesAPrincipal_Descarte reads each pending row through
                // EntidadOrigen and skips rows where it is null, so this loop is what makes them
                // eligible for transfer.
                foreach (VM_CargasDescarte entidadOrigen in listaEntidadesParciales_Descarte)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }

                }

                this.gridControlParcial_Descarte.DataSource = null;
                this.gridControlParcial_Descarte.DataSource = this.listaEntidadesParciales_Descarte;

            }
            catch (Exception Fail)
            {
            }


        }

        /// <summary>
        /// Copies every row of the pending view, not only the selected ones, into new pending
        /// main-list rows. It skips any RP already in the main list for that date, validates the
        /// batch, appends it and rebinds the results grid. The pending list itself is left
        /// unchanged.
        /// </summary>
        private async Task AgregarPendientesAPrincipal_Descarte(IBindingList listaDeEntidadesGenerica)
        {

            try
            {
                List<VM_CargasDescarte> listEntidades = new List<VM_CargasDescarte>();
                BindingList<VM_CargasDescarte> listVM = (BindingList<VM_CargasDescarte>)listaDeEntidadesGenerica;

                for (int i = 0; i < gvParcial_Descarte.DataRowCount; i++)
                {
                    // The pending view has to be bound to VM_CargasDescarte rows whose
                    // EntidadOrigen is a VM_CargasDescarte, as AgregarAnimalAPendiente_Descarte
                    // sets up.
                    Object fila = ((VM_CargasDescarte)gvParcial_Descarte.GetRow(i)).EntidadOrigen;
                    if (fila != null)
                    {
                        // A new instance is built for each row, so rows in the main list and in
                        // the pending list are separate objects. Changing Estado or the validation
                        // fields on one does not change the other.
                        VM_CargasDescarte entidad = new VM_CargasDescarte();
                        VM_CargasDescarte filaSeleccionada = (VM_CargasDescarte)fila;

                        entidad.AnimalId = filaSeleccionada.AnimalId;
                        entidad.RP = filaSeleccionada.RP;
                        entidad.ResponsableId = filaSeleccionada.ResponsableId;
                        entidad.Responsable = filaSeleccionada.Responsable;
                        entidad.TipoId = filaSeleccionada.TipoId;
                        entidad.Tipo = filaSeleccionada.Tipo;
                        entidad.MotivoId = filaSeleccionada.MotivoId;
                        entidad.Motivo = filaSeleccionada.Motivo;
                        entidad.Peso = filaSeleccionada.Peso;
                        entidad.Fecha = filaSeleccionada.Fecha;
                        entidad.Observaciones = filaSeleccionada.Observaciones;
                        // Every transferred row is marked as manual origin and pending, whatever
                        // the pending row held.
                        entidad.OrigenCargaId = (int)VM_CargasCambioLote.OrigenCarga.manual;
                        entidad.Estado = (int)RutinasCargas.EstadoCarga.Pendiente;

                        if (!listEntidades.Contains(entidad) && !BuscarEnLista_Descarte(entidad.RP, entidad.Fecha))
                            listEntidades.Add(entidad);


                    }
                }

                await ValidaCargaDescarteAsync(listEntidades);


                foreach (VM_CargasDescarte entidadOrigen in listEntidades)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);
                }

                // Refrescar la grilla una única vez después de añadir todas las entidades
                gcResultadosDeBusqueda_Descarte.RefreshDataSource();
                gcResultadosDeBusqueda_Descarte.DataSource = null;
                gcResultadosDeBusqueda_Descarte.DataSource = listVM;
                gvResultadosDeBusqueda_Descarte.RefreshData();
            }
            catch (Exception Fail)
            {
            }
        }

        /// <summary>
        /// Reads the individual entry panel into a VMUnico_Descarte. The RP is trimmed, and an RP
        /// that is empty after trimming becomes null. A lookup id and its text are taken only when
        /// its EditValue is non-empty, and Peso is null when its editor has no value.
        /// </summary>
        private VMUnico_Descarte ObtenerVM_Descarte()
        {
            VMUnico_Descarte vmUnico = new VMUnico_Descarte();

            vmUnico.RP = String.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();
            // A date is used only when the editor has both a value and visible text. Otherwise
            // Fecha is set from a fixed literal parsed with DateTime.Parse under the current
            // culture.
            if (ucCargaDescarte.deFecha.EditValue != null && ucCargaDescarte.deFecha.Text != "")
                vmUnico.Fecha = ucCargaDescarte.deFecha.DateTime.Date;
            else
                vmUnico.Fecha = DateTime.Parse("01/01/1950");

            if (ucCargaDescarte.sleResponsable.EditValue != null && ucCargaDescarte.sleResponsable.EditValue.ToString() != "")
            {
                vmUnico.ResponsableId = int.Parse(ucCargaDescarte.sleResponsable.EditValue.ToString());
                vmUnico.Responsable = ucCargaDescarte.sleResponsable.Text;
            }
            if (ucCargaDescarte.sleTipo.EditValue != null && ucCargaDescarte.sleTipo.EditValue.ToString() != "")
            {
                vmUnico.TipoId = int.Parse(ucCargaDescarte.sleTipo.EditValue.ToString());
                vmUnico.Tipo = ucCargaDescarte.sleTipo.Text;
            }
            if (ucCargaDescarte.sleMotivo.EditValue != null && ucCargaDescarte.sleMotivo.EditValue.ToString() != "")
            {
                vmUnico.MotivoId = int.Parse(ucCargaDescarte.sleMotivo.EditValue.ToString());
                vmUnico.Motivo = ucCargaDescarte.sleMotivo.Text;
            }

            // As in the bulk path, Peso is parsed from the displayed text, so it follows the
            // current culture.
            vmUnico.Peso = ucCargaDescarte.sePeso.EditValue == null ? null : (double?)double.Parse(ucCargaDescarte.sePeso.Text);
            vmUnico.Obs = ucCargaDescarte.meNotas.Text;
            return vmUnico;
        }
        /// <summary>
        /// Copies a grid row into entidadPrincipal_Descarte before it is saved. It stamps today as
        /// FechaActualizacion and takes the establishment and user from RepositorioParametros. The
        /// animal is reloaded into bovino, and when no animal is found, entidadPrincipal_Descarte
        /// keeps its previous AnimalId. entidadPrincipal_Descarte must not be null.
        /// </summary>
        private void TransferirEntidadAGuardar_Descarte(VM_CargasDescarte vm)
        {
            entidadPrincipal_Descarte.Fecha = vm.Fecha;
            entidadPrincipal_Descarte.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Descarte.TipoDescarteId = vm.TipoId;
            entidadPrincipal_Descarte.MotivoDescarteId = vm.MotivoId;
            entidadPrincipal_Descarte.FechaActualizacion = System.DateTime.Now.Date;
            entidadPrincipal_Descarte.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Descarte.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Descarte.Observaciones = vm.Observaciones;
            entidadPrincipal_Descarte.OrigenEntradaEventoId = vm.OrigenCargaId;
            entidadPrincipal_Descarte.Peso = vm.Peso;
            entidadPrincipal_Descarte.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Descarte.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            using (CDatos.Model ctx = new CDatos.Model())
            {
                if (vm.AnimalId != null)
                {
                    // The animal is loaded together with its Lactancias and replaces the shared
                    // bovino. bovino becomes null when no animal has that id.
                    bovino = ctx.Animales.Include(x => x.Lactancias).Where(x => x.AnimalId == vm.AnimalId).FirstOrDefault();
                    if (bovino != null)
                    {
                        entidadPrincipal_Descarte.AnimalId = bovino.AnimalId;
                    }
                }
            }
            // LactanciaId is cleared after the lookup, whether or not lactations were loaded.
            entidadPrincipal_Descarte.LactanciaId = null;

        }
        /// <summary>
        /// Loads an existing row into entidadPrincipal_Descarte and sets the form's rp field, which
        /// CargarEntidadEnControles_Descarte then shows. The row's type, reason and responsible ids
        /// are also pushed to the individual panel's lookups.
        /// </summary>
        private void TransferirDatosDeEntidadAEntidadPrincipal_Descarte(VM_CargasDescarte vm)
        {
            rp = vm.RP;
            entidadPrincipal_Descarte.Fecha = vm.Fecha;
            entidadPrincipal_Descarte.Observaciones = vm.Observaciones;
            entidadPrincipal_Descarte.FechaActualizacion = System.DateTime.Now.Date;
            entidadPrincipal_Descarte.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Descarte.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Descarte.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Descarte.MotivoDescarteId = vm.MotivoId;
            entidadPrincipal_Descarte.TipoDescarteId = vm.TipoId;
            entidadPrincipal_Descarte.Peso = vm.Peso;
            entidadPrincipal_Descarte.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Descarte.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            // A row with no AnimalId, one not matched to an animal, leaves AnimalId at its default.
            entidadPrincipal_Descarte.AnimalId = vm.AnimalId.GetValueOrDefault();
            entidadPrincipal_Descarte.OrigenEntradaEventoId = vm.OrigenCargaId;

            // Only ids that are present are pushed. A null id leaves the lookup's previous
            // selection on screen.
            if (vm.TipoId != null)
                ucCargaDescarte.sleTipo.EditValue = vm.TipoId;
            if (vm.MotivoId != null)
                ucCargaDescarte.sleMotivo.EditValue = vm.MotivoId;
            if (vm.ResponsableId != null)
                ucCargaDescarte.sleResponsable.EditValue = vm.ResponsableId;


        }
        /// <summary>
        /// Fills a new pending row from the individual panel, marking it as manual origin and
        /// pending. AnimalId comes only from bovino. For example, when no animal was found for the
        /// typed RP, the row keeps the RP but its AnimalId is left at its initial value.
        /// </summary>
        private void TransferirDatosVM_Alta_Descarte(VM_CargasDescarte entidadPrincipal)
        {
            VMUnico_Descarte vm = ObtenerVM_Descarte();


            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.Fecha = vm.Fecha;
            entidadPrincipal.TipoId = vm.TipoId;
            entidadPrincipal.Tipo = vm.Tipo;
            entidadPrincipal.MotivoId = vm.MotivoId;
            entidadPrincipal.Motivo = vm.Motivo;
            entidadPrincipal.ResponsableId = vm.ResponsableId;
            entidadPrincipal.Responsable = vm.Responsable;
            entidadPrincipal.Peso = vm.Peso;
            entidadPrincipal.Observaciones = vm.Obs;
            entidadPrincipal.OrigenCargaId = (int)VM_CargasCambioLote.OrigenCarga.manual;
            entidadPrincipal.Estado = (int)RutinasCargas.EstadoCarga.Pendiente;

            if (this.bovino != null)
                entidadPrincipal.AnimalId = bovino.AnimalId;
        }
        /// <summary>
        /// Writes the individual panel's values into entidadPrincipal_Descarte. Unlike
        /// TransferirEntidadAGuardar_Descarte, it does not set the origin, the validation fields,
        /// FechaActualizacion or LactanciaId, and it takes EstablecimientoId from the view model
        /// rather than from RepositorioParametros.
        /// </summary>
        private void TransferirDatosDeVMAEntidad_Descarte()
        {
            VMUnico_Descarte vm = ObtenerVM_Descarte();

            entidadPrincipal_Descarte.Peso = vm.Peso;
            entidadPrincipal_Descarte.Fecha = vm.Fecha;
            entidadPrincipal_Descarte.EstablecimientoId = vm.EstablecimientoId;
            entidadPrincipal_Descarte.Observaciones = vm.Obs;

            entidadPrincipal_Descarte.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Descarte.MotivoDescarteId = vm.MotivoId;
            entidadPrincipal_Descarte.TipoDescarteId = vm.TipoId;
            entidadPrincipal_Descarte.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            // When bovino is null, AnimalId keeps whatever value entidadPrincipal_Descarte already
            // had.
            if (this.bovino != null)
                entidadPrincipal_Descarte.AnimalId = bovino.AnimalId;

        }
        #endregion
    }
}
