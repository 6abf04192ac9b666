/*
 * Loads, stages and moves service-event rows (Servicio records tied to a Carga) between the
 * database, a pending grid, the main results grid and the entity about to be saved.
 * BuscarConsulta_Servicio turns the stored services of a Carga into view models marked Estado 1.
 * User input read by ObtenerVM_Servicio is copied into a view model and queued in the pending
 * list. AgregarPendientesAPrincipal_Servicio then copies those rows with Estado 0, validates them
 * with ValidaCargaServicioAsync and appends them to the main list. The Transferir methods copy
 * view-model or control values onto the shared field entidadPrincipal_Servicio, and some read or
 * set the shared fields bovino and rp, so bovino must be loaded before the methods that read it
 * run.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DXApp.Forms.Eventos.UC;
using FluentFTP;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{

    public partial class FrmCargaEventosServicios : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Buscar en base de datos los registros de Servicios (tabla Carga) ya ingresados
        /// </summary>
        /// /// <param name="listaDeEntidadesGenerica"></param>
        /// <param name="columnasACargar"></param>
        /// <param name="carga"></param>
        public void BuscarConsulta_Servicio(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            // Any exception inside the query or the list filling ends the method without
            // rethrowing. Rows already added to listVM stay, and PonerTotales_Servicio is not
            // reached.
            try
            {
                List<VM_CargasServicio> listEntidades = new List<VM_CargasServicio>();
                // The cast requires the caller to pass a BindingList<VM_CargasServicio>. Any other
                // IBindingList throws InvalidCastException, which the catch below absorbs, so
                // nothing is loaded.
                BindingList<VM_CargasServicio> listVM = (BindingList<VM_CargasServicio>)listaDeEntidadesGenerica;
                // With a null carga no query runs, listEntidades stays empty and only the totals
                // are refreshed.
                if (carga != null)
                {
                    using (Model _context = new Model())
                    {
                        // Eager-loads every navigation the view model reads, including the Accion
                        // and Rechazo nested under their link entities. The loop below can then
                        // read descriptions straight from the loaded graph.
                        var cargaServicios = _context.Servicios
                            .Include(x => x.Responsable)
                            .Include(x => x.Animal)
                            .Include(x => x.Medicamento)
                            .Include(x => x.AtributoServicio)
                            .Include(x => x.Toro)
                            .Include(x => x.TipoServicio)
                            .Include(x => x.AccionASeguir)
                            .Include(x => x.AccionASeguir.Accion)
                            .Include(x => x.AccionRechazo)
                            .Include(x => x.AccionRechazo.Rechazo)
                            .Where(x => x.CargaId == carga.CargaId)
                            .ToList();

                        // Only services whose Animal was loaded produce a row; services with a
                        // null Animal are skipped entirely.
                        foreach (var item in cargaServicios)
                        {
                            VM_CargasServicio vm = new VM_CargasServicio();
                            if (item.Animal != null)
                            {
                                vm.AnimalId = item.AnimalId;
                                // The RP shown falls back in order: the animal's RP, then
                                // Trazabilidad, then IdentificadorElectronico, taking the first
                                // that is neither null nor empty. For example, RP "" and
                                // Trazabilidad "AR123" gives vm.RP "AR123". If all three are
                                // empty, vm.RP stays unset.
                                if (item.Animal.RP != null && item.Animal.RP != "")
                                    vm.RP = item.Animal.RP;
                                else
                                    if (item.Animal.Trazabilidad != null && item.Animal.Trazabilidad != "")
                                        vm.RP = item.Animal.Trazabilidad;
                                else
                                       if (item.Animal.IdentificadorElectronico != null && item.Animal.IdentificadorElectronico != "")
                                    vm.RP = item.Animal.IdentificadorElectronico;

                                // Each lookup copies the foreign key and its display text
                                // together, and only when the navigation loaded, so an unresolved
                                // reference leaves both the id and the text empty.
                                if (item.Medicamento != null)
                                {
                                    vm.MedicamentoId = item.MedicamentoId;
                                    vm.Medicamento = item.Medicamento.Descripcion;
                                }
                                if (item.TipoServicio != null)
                                {
                                    vm.TipoId = item.TipoServicioId;
                                    vm.Tipo = item.TipoServicio.Descripcion;
                                }
                                if (item.AtributoServicio != null)
                                {
                                    vm.AtributoId = item.AtributoId;
                                    vm.Atributo = item.AtributoServicio.Descripcion;
                                }
                                // Accion and Rechazo ids are read from the link entities
                                // AccionASeguir and AccionRechazo. The pair is copied only when
                                // the nested entity is present too.
                                if (item.AccionASeguir != null && item.AccionASeguir.Accion != null)
                                {
                                    vm.AccionId = item.AccionASeguir.AccionId;
                                    vm.Accion = item.AccionASeguir.Accion.Detalle;
                                }
                                if (item.AccionRechazo != null && item.AccionRechazo.Rechazo != null)
                                {
                                    vm.RechazoId = item.AccionRechazo.RechazoId;
                                    vm.Rechazo = item.AccionRechazo.Rechazo.Detalle;
                                }
                                if (item.Toro != null)
                                {
                                    vm.ToroId = item.ToroId;
                                    // Builds one descriptive string from whichever bull
                                    // identifiers are non-null, each with a label, joined by "/ ".
                                    // Because comp starts as null and concatenating null adds
                                    // nothing, a bull with no Apodo, HBA "X" and RP "7" gives "/
                                    // HBA: X/ RP: 7", starting with the separator. A bull with no
                                    // identifiers leaves vm.Toro null.
                                    string comp = null;
                                    if (item.Toro.Apodo != null) comp = "Apodo: " + item.Toro.Apodo;
                                    if (item.Toro.HBA != null) comp = comp + "/ HBA: " + item.Toro.HBA;
                                    if (item.Toro.RP != null) comp = comp + "/ RP: " + item.Toro.RP;
                                    if (item.Toro.Nombre != null) comp = comp + "/ Nombre: " + item.Toro.Nombre;
                                    if (item.Toro.Trazabilidad != null) comp = comp + "/ Trazab.: " + item.Toro.Trazabilidad;
                                    if (item.Toro.NumeroHerdBook != null) comp = comp + "/ NAAB: " + item.Toro.NumeroHerdBook;
                                    if (item.Toro.IdentificadorElectronico != null) comp = comp + "/ ID Elec.: " + item.Toro.IdentificadorElectronico;
                                    vm.Toro = comp;
                                }
                                vm.Observaciones = item.Observaciones;
                                vm.Fecha = item.Fecha;
                                if (item.Responsable != null)
                                {
                                    vm.ResponsableId = item.ResponsableId;
                                    vm.Responsable = item.Responsable.Nombre;
                                }
                                // Estado 1 marks rows read from the database, as opposed to the
                                // Estado 0 given to rows built from user input further down.
                                vm.Estado = 1;
                                // Contains relies on VM_CargasServicio's equality to keep a row
                                // from being added twice within this load.
                                if (!listEntidades.Contains(vm))
                                    listEntidades.Add(vm);
                            }
                        }
                    }
                }

                // Each row gets EntidadOrigen pointing to itself when it has none before it is
                // appended to the bound list. Code that later reads EntidadOrigen from a grid row
                // then finds a view model.
                foreach (var filaSleccionada in listEntidades)
                {
                    if (filaSleccionada.EntidadOrigen == null)
                    {
                        filaSleccionada.EntidadOrigen = filaSleccionada;
                    }
                    listVM.Add(filaSleccionada);
                }
                // Recomputes the totals after listVM changes; this runs even when carga was null.
                PonerTotales_Servicio();
            }
            catch (Exception ex)
            {
                return;
            }

        }


        /// <summary>
        /// Agrega el animal a la grilla temporal (pendientes)
        /// </summary>
        private void CargarEnPendientes_Servicio()
        {
            // Thin wrapper: all the work happens in AgregarAnimalAPendiente_Servicio.
            AgregarAnimalAPendiente_Servicio();
        }

        /// <summary>
        /// Incluye en la tabla de resultados los Animales que estan en la grilla de pendientes, si ya estaba cargado en la principal lo cambia de color y si estaba con error lo incluye de todos modos
        /// </summary>
        private async void IncluirAnimalesPendientes_Servicio()
        {
            // BeginUpdate and detaching FocusedRowChanged keep the grid from repainting and from
            // firing the focus handler while rows are added. Both are restored after the await.
            // The handler is then called once by hand with null arguments so the form reflects the
            // final focused row.
            gcResultadosDeBusqueda_Servicio.BeginUpdate();
            this.gvResultadosDeBusqueda_Servicio.FocusedRowChanged -= gvResultadosDeBusqueda_Servicio_FocusedRowChanged;
            string[] columnasACargar = gvResultadosDeBusqueda_Servicio.VisibleColumns.Select(c => c.FieldName).ToArray();
            // In a WinForms async void method the await resumes on the UI thread, where the grid
            // calls after it must run.
            await AgregarPendientesAPrincipal_Servicio(listaEntidades_Servicio);
            InicializarEstadoDeColumnas_Servicio();
            this.gvResultadosDeBusqueda_Servicio.FocusedRowChanged += gvResultadosDeBusqueda_Servicio_FocusedRowChanged;
            gcResultadosDeBusqueda_Servicio.EndUpdate();
            gvResultadosDeBusqueda_Servicio_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// Uses the same update bracket and handler detach/reattach as
        /// IncluirAnimalesPendientes_Servicio. It delegates to
        /// AgregarSeleccionadosAPrincipal_Servicio and passes along the visible column field names.
        /// </summary>
        private async void IncluirAnimalesSeleccionados_Servicio()
        {
            gcResultadosDeBusqueda_Servicio.BeginUpdate();
            this.gvResultadosDeBusqueda_Servicio.FocusedRowChanged -= gvResultadosDeBusqueda_Servicio_FocusedRowChanged;
            string[] columnasACargar = gvResultadosDeBusqueda_Servicio.VisibleColumns.Select(c => c.FieldName).ToArray();
            await AgregarSeleccionadosAPrincipal_Servicio(listaEntidades_Servicio, columnasACargar);
            InicializarEstadoDeColumnas_Servicio();
            this.gvResultadosDeBusqueda_Servicio.FocusedRowChanged += gvResultadosDeBusqueda_Servicio_FocusedRowChanged;
            gcResultadosDeBusqueda_Servicio.EndUpdate();
            gvResultadosDeBusqueda_Servicio_FocusedRowChanged(this, null);
        }

        private void AgregarAnimalAPendiente_Servicio()
        {
            try
            {
                // Only individual mode builds a new row from the input controls. In every other
                // mode the method only fills missing EntidadOrigen values and rebinds the pending
                // grid.
                if (rbIndividual.Checked)
                {
                    VM_CargasServicio entidadDestete = new VM_CargasServicio();
                    TransferirDatosVM_Alta_Servicio(entidadDestete);
                    // A new row goes to the top of the pending list only if the list does not
                    // already contain it by equality and BuscarEnListaParcial_Servicio reports no
                    // match. That lookup receives the raw teRP.Text, while the stored RP is the
                    // trimmed text, or null when blank.
                    if (!listaEntidadesParciales_Servicio.Contains(entidadDestete))//si la entidad no esta en pendientes
                        if (!BuscarEnListaParcial_Servicio(teRP.Text, entidadDestete.Fecha))
                            listaEntidadesParciales_Servicio.Insert(0, entidadDestete);
                }

                foreach (var item in listaEntidadesParciales_Servicio)
                {
                    if (item.EntidadOrigen == null)
                    {
                        item.EntidadOrigen = item;
                    }
                }
                // Setting DataSource to null first forces the grid to rebind to the same list
                // instance, so inserted rows appear.
                gridControlParcial_Servicio.DataSource = null;
                gridControlParcial_Servicio.DataSource = listaEntidadesParciales_Servicio;
            }
            catch
            {
                // On any error the pending list and grid stay as they were when the failure
                // happened.
                return;
            }
        }


        /// <summary>
        /// Se pasan los datos de la grilla de pendientes a la grilla principal (entidades sin guardar)
        /// Si estaba cargado y tenia corrección se le agrega esa corrección a la entidad.
        /// Si no estaba cargado y tenia correccion, la corrección va a ser nula y la entidad va a ser nueva y despues el guardar lo guarda con los datos de la correccion
        /// Si estaba cargado y no tenia correccion, se actualiza de a poco la entidad, en realidad solo se padre el estado a pendiente
        /// Si no estaba cargado y no tenia correccion, se actualiza de a poco la entidad, en realidad solo se padre el estado a pendiente
        /// </summary>
        /// <param name="listaDeEntidadesGenerica"></param>
        private async Task AgregarPendientesAPrincipal_Servicio(IBindingList listaDeEntidadesGenerica)
        {
            try
            {
                List<VM_CargasServicio> listEntidades = new List<VM_CargasServicio>();
                BindingList<VM_CargasServicio> listVM = (BindingList<VM_CargasServicio>)listaDeEntidadesGenerica;
                // Reads every data row the pending view exposes and copies its EntidadOrigen field
                // by field into a fresh view model. Later changes to the new rows therefore do not
                // alter the pending ones.
                for (int i = 0; i < this.gvParcial_Servicio.DataRowCount; i++)
                {
                    var fila = ((VM_CargasServicio)gvParcial_Servicio.GetRow(i)).EntidadOrigen;
                    if (fila != null)
                    {
                        VM_CargasServicio entidad = new VM_CargasServicio();
                        var filaSeleccionada = (VM_CargasServicio)fila;

                        entidad.AnimalId = filaSeleccionada.AnimalId;
                        entidad.AnimalId = filaSeleccionada.AnimalId;
                        entidad.RP = filaSeleccionada.RP;
                        entidad.ResponsableId = filaSeleccionada.ResponsableId;
                        entidad.Responsable = filaSeleccionada.Responsable;
                        entidad.TipoId = filaSeleccionada.TipoId;
                        entidad.Tipo = filaSeleccionada.Tipo;
                        entidad.AccionId = filaSeleccionada.AccionId;
                        entidad.Accion = filaSeleccionada.Accion;
                        entidad.MedicamentoId = filaSeleccionada.MedicamentoId;
                        entidad.Medicamento = filaSeleccionada.Medicamento;
                        entidad.RechazoId = filaSeleccionada.RechazoId;
                        entidad.Rechazo = filaSeleccionada.Rechazo;
                        entidad.AtributoId = filaSeleccionada.AtributoId;
                        entidad.Atributo = filaSeleccionada.Atributo;
                        entidad.Fecha = filaSeleccionada.Fecha;
                        entidad.ToroId = filaSeleccionada.ToroId;
                        entidad.Toro = filaSeleccionada.Toro;
                        entidad.Observaciones = filaSeleccionada.Observaciones;
                        // OrigenCargaId 1 and Estado 0 are the same values
                        // TransferirDatosVM_Alta_Servicio assigns, and they set these rows apart
                        // from the Estado 1 rows loaded from the database.
                        entidad.OrigenCargaId = 1;
                        entidad.Estado = 0;
                        // Skips rows already collected in this pass and rows for which
                        // BuscarEnLista_Servicio reports a match on RP and date. Moving the same
                        // pending row again therefore adds nothing new.
                        if (!listEntidades.Contains(entidad) && !BuscarEnLista_Servicio(entidad.RP, entidad.Fecha))
                            listEntidades.Add(entidad);
                    }
                }
                // Shows the wait cursor while ValidaCargaServicioAsync checks the whole collected
                // batch.
                Cursor.Current = Cursors.WaitCursor;

                // Validation runs before any row is appended. If it throws, the catch returns and
                // the main list is left unchanged.
                await ValidaCargaServicioAsync(listEntidades);

                foreach (var item in listEntidades)
                {
                    if (item.EntidadOrigen == null)
                    {
                        item.EntidadOrigen = item;
                    }
                    listVM.Add(item);
                }
                // Nulling and resetting DataSource forces a rebind to listVM, and RefreshData
                // redraws the view with the appended rows.
                gcResultadosDeBusqueda_Servicio.RefreshDataSource();
                gcResultadosDeBusqueda_Servicio.DataSource = null;
                gcResultadosDeBusqueda_Servicio.DataSource = listVM;
                gvResultadosDeBusqueda_Servicio.RefreshData();
            }
            catch (Exception ex)
            {
                return;
            }
        }


        /// <summary>
        /// Obtiene los datos de los campos de control completados o seleccionados por el usuario y los pasa a un ViewModel
        /// </summary>
        /// <returns>Retorna un ViewModel (vista sin entidad)</returns>
        private VMUnico_Servicio ObtenerVM_Servicio()
        {
            VMUnico_Servicio vm = new VMUnico_Servicio();
            // RP is the trimmed text, or null when the box is empty or holds only whitespace.
            vm.RP = string.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();
            // An empty date editor yields a fixed date parsed from a literal using the current
            // culture, so Fecha always holds an explicit value.
            if (ucCargaServicio.deFecha.EditValue != null && ucCargaServicio.deFecha.Text != "" ) vm.Fecha = ucCargaServicio.deFecha.DateTime.Date;
            else vm.Fecha = DateTime.Parse("01/01/1950");
            // Each lookup editor contributes its id and display text only when its EditValue is
            // non-empty. int.Parse throws if EditValue is not an integer string, and this method
            // has no catch.
            if (ucCargaServicio.sleResponsable.EditValue != null && ucCargaServicio.sleResponsable.EditValue.ToString() != "")
            {
                vm.ResponsableId = int.Parse(ucCargaServicio.sleResponsable.EditValue.ToString());
                vm.Responsable = ucCargaServicio.sleResponsable.Text;
            }
            if (ucCargaServicio.sleTipo.EditValue != null && ucCargaServicio.sleTipo.EditValue.ToString() != "")
            {
                vm.TipoId = int.Parse(ucCargaServicio.sleTipo.EditValue.ToString());
                vm.Tipo = ucCargaServicio.sleTipo.Text;
            }
            if (ucCargaServicio.sleAtributo.EditValue != null && ucCargaServicio.sleAtributo.EditValue.ToString() != "")
            {
                vm.AtributoId = int.Parse(ucCargaServicio.sleAtributo.EditValue.ToString());
                vm.Atributo = ucCargaServicio.sleAtributo.Text;
            }
            if (ucCargaServicio.sleToro.EditValue != null && ucCargaServicio.sleToro.EditValue.ToString() != "")
            {
                vm.ToroId = int.Parse(ucCargaServicio.sleToro.EditValue.ToString());
                vm.Toro = ucCargaServicio.sleToro.Text;
            }
            if (ucCargaServicio.sleMedicamento.EditValue != null && ucCargaServicio.sleMedicamento.EditValue.ToString() != "")
            {
                vm.MedicamentoId = int.Parse((ucCargaServicio.sleMedicamento.EditValue.ToString()));
                vm.Medicamento = ucCargaServicio.sleMedicamento.Text;
            }
            if (ucCargaServicio.sleAccion.EditValue != null && ucCargaServicio.sleAccion.EditValue.ToString() != "")
            {
                vm.AccionId = int.Parse((ucCargaServicio.sleAccion.EditValue.ToString()));
                vm.Accion = ucCargaServicio.sleAccion.Text;
            }
            if (ucCargaServicio.sleRechazo.EditValue != null && ucCargaServicio.sleRechazo.EditValue.ToString() != "")
            {
                vm.RechazoId = int.Parse((ucCargaServicio.sleRechazo.EditValue.ToString()));
                vm.Rechazo = ucCargaServicio.sleRechazo.Text;
            }
            
            // Notes are copied as typed, including an empty string.
            vm.Obs = ucCargaServicio.meNotas.Text;

            return vm;
        }


        /// <summary>
        /// Se pasan los datos el ViewModel a la entidad (se va a guardar)
        /// </summary>
        /// <param name="vm"></param>
        private void TransferirEntidadAGuardar_Servicio(VM_CargasServicio vm)
        {
            // Copies vm onto the shared entidadPrincipal_Servicio. It can also insert a bull
            // Animal into the database, so calling it has lasting effects even if the service
            // itself is never saved.
            entidadPrincipal_Servicio.Fecha = vm.Fecha;
            entidadPrincipal_Servicio.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Servicio.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Servicio.TipoServicioId = vm.TipoId;
            entidadPrincipal_Servicio.AtributoId = vm.AtributoId;
            Animal toro = new Animal();
            // When only bull text is known, that text is tried in each of the seven parameter
            // positions of Operatoria.BuscarToroExistente, one at a time with the rest empty. The
            // search stops at the first non-null result.
            if (vm.ToroId == null)
                if (vm.Toro != null)
                {
                    toro = Operatoria.BuscarToroExistente(vm.Toro, "", "", "", "", "", "");
                    if (toro == null) toro = Operatoria.BuscarToroExistente("", vm.Toro, "", "", "", "", "");
                    if (toro == null) toro = Operatoria.BuscarToroExistente("", "", vm.Toro, "", "", "", "");
                    if (toro == null) toro = Operatoria.BuscarToroExistente("", "", "", vm.Toro, "", "", "");
                    if (toro == null) toro = Operatoria.BuscarToroExistente("", "", "", "", vm.Toro, "", "");
                    if (toro == null) toro = Operatoria.BuscarToroExistente("", "", "", "", "", vm.Toro, "");
                    if (toro == null) toro = Operatoria.BuscarToroExistente("", "", "", "", "", "", vm.Toro);
                    // No match in any position creates a new Animal with the text as Apodo and
                    // fixed status, type and sex values. It is saved first so its generated
                    // AnimalId can be read into vm.ToroId and into the Lactancia, which is then
                    // saved in a second call.
                    if (toro == null)
                    {
                        Animal a = new Animal();
                        using (Model _context = new Model())
                        {
                            a.EstadoAnimalId = 1;
                            a.TipoAnimalId = 10;
                            a.TipoAnimalCRIARId = 10;
                            a.Sexo = 1;
                            a.Apodo = vm.Toro;
                            a.FechaActualizacion = DateTime.Now;
                            // FechaIngreso equals FechaNacimiento, which is the same literal date
                            // used as the empty-date default in ObtenerVM_Servicio.
                            a.FechaNacimiento = DateTime.Parse("01/01/1950");
                            a.FechaIngreso = a.FechaNacimiento;
                            _context.Animales.Add(a);
                            _context.SaveChanges();
                            vm.ToroId = a.AnimalId;
                            Lactancia l = new Lactancia();
                            l.AnimalId = a.AnimalId;
                            l.FechaInicio = a.FechaNacimiento;
                            _context.Lactancias.Add(l);
                            _context.SaveChanges();
                        }
                    }
                    else vm.ToroId = toro.AnimalId;
                }
            // ToroId stays null when vm had neither a ToroId nor bull text.
            entidadPrincipal_Servicio.ToroId = vm.ToroId;
            entidadPrincipal_Servicio.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Servicio.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Servicio.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Servicio.Observaciones = vm.Observaciones;
            entidadPrincipal_Servicio.OrigenEntradaEventoId = vm.OrigenCargaId;
            // Establishment and user are taken from RepositorioParametros, so both must be set
            // before this method runs.
            entidadPrincipal_Servicio.EstablecimientoId = Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId; 
            entidadPrincipal_Servicio.UsuarioId = Negocio.Clases.RepositorioParametros.UsuarioActual.UsuarioId; 


            using (Model _context = new Model())
            {
                // When vm.AnimalId is null, bovino keeps its previous value; when the id is not
                // found, bovino becomes null. In both cases the entity's AnimalId is left as it
                // was. The shared bovino is read later by TransferirDatosVM_Alta_Servicio and
                // TransferirDatosDeVMAEntidad_Servicio.
                if (vm.AnimalId != null)
                {
                    bovino = _context.Animales.Include(x => x.Lactancias).Where(x => x.AnimalId == (int)vm.AnimalId).FirstOrDefault();
                    if (bovino != null)
                    {
                        entidadPrincipal_Servicio.AnimalId = bovino.AnimalId;
                    }
                }
            }
            // LactanciaId is always cleared here, even though bovino was loaded with its
            // Lactancias.
            entidadPrincipal_Servicio.LactanciaId = null;
        }


        /// <summary>
        /// Se pasan los datos el ViewModel a la entidad en caso de haberla (va a actualizar datos de la tabla principal)
        /// </summary>
        /// <param name="vm"></param>
        private void TransferirDatosDeEntidadAEntidadPrincipal_Servicio(VM_CargasServicio vm)
        {
            // Besides filling the entity, this stores the RP in the shared rp field and pushes the
            // ids back into the lookup editors on ucCargaServicio.
            rp = vm.RP;
            entidadPrincipal_Servicio.Fecha = vm.Fecha;
            entidadPrincipal_Servicio.Observaciones = vm.Observaciones;
            entidadPrincipal_Servicio.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Servicio.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Servicio.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Servicio.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Servicio.AtributoId = vm.AtributoId;
            entidadPrincipal_Servicio.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Servicio.TipoServicioId = vm.TipoId;
            entidadPrincipal_Servicio.ToroId = vm.ToroId;
            entidadPrincipal_Servicio.EstablecimientoId = Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Servicio.UsuarioId = Negocio.Clases.RepositorioParametros.UsuarioActual.UsuarioId; 
            // vm.AnimalId must be set: casting a null nullable int throws
            // InvalidOperationException.
            entidadPrincipal_Servicio.AnimalId = (int)vm.AnimalId;
            entidadPrincipal_Servicio.OrigenEntradaEventoId = vm.OrigenCargaId;
            // Editors are overwritten only for non-null ids, so a null id leaves whatever value
            // the editor already held.
            if (vm.AccionId != null) ucCargaServicio.sleAccion.EditValue = vm.AccionId;
            if (vm.RechazoId != null) ucCargaServicio.sleRechazo.EditValue = vm.RechazoId;
            if (vm.MedicamentoId != null) ucCargaServicio.sleMedicamento.EditValue = vm.MedicamentoId;
            if (vm.ToroId != null) ucCargaServicio.sleToro.EditValue = vm.ToroId;
            if (vm.ResponsableId != null) ucCargaServicio.sleResponsable.EditValue = vm.ResponsableId;
            if (vm.TipoId != null) ucCargaServicio.sleTipo.EditValue = vm.TipoId;
            if (vm.AtributoId != null) ucCargaServicio.sleAtributo.EditValue = vm.AtributoId;
        }

              
        /// <summary>
        /// Fills the given row from the controls via ObtenerVM_Servicio, mapping Obs to
        /// Observaciones. AnimalId comes from the shared bovino, that is, the last animal loaded;
        /// nothing here ties it to the typed RP.
        /// </summary>
        private void TransferirDatosVM_Alta_Servicio(VM_CargasServicio entidadPrincipal)
        {
            VMUnico_Servicio vm = ObtenerVM_Servicio();
            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.Fecha = vm.Fecha;
            entidadPrincipal.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal.Medicamento = vm.Medicamento;
            entidadPrincipal.ResponsableId = vm.ResponsableId;
            entidadPrincipal.Responsable = vm.Responsable;
            entidadPrincipal.AtributoId = vm.AtributoId;
            entidadPrincipal.Atributo = vm.Atributo;
            entidadPrincipal.TipoId = vm.TipoId;
            entidadPrincipal.Tipo = vm.Tipo;
            entidadPrincipal.AccionId = vm.AccionId;
            entidadPrincipal.Accion = vm.Accion;
            entidadPrincipal.RechazoId = vm.RechazoId;
            entidadPrincipal.Rechazo = vm.Rechazo;
            entidadPrincipal.ToroId = vm.ToroId;
            entidadPrincipal.Toro = vm.Toro;
            entidadPrincipal.Observaciones = vm.Obs;
            entidadPrincipal.OrigenCargaId = 1;
            entidadPrincipal.Estado = 0;
            if (bovino != null) entidadPrincipal.AnimalId = bovino.AnimalId;
        }


        /// <summary>
        /// Copies the controls straight onto the entity and resolves no bull from text, so ToroId
        /// is null unless a bull was picked in the editor. AnimalId changes only when bovino is
        /// loaded.
        /// </summary>
        private void TransferirDatosDeVMAEntidad_Servicio()
        {
            VMUnico_Servicio vm = ObtenerVM_Servicio();
            entidadPrincipal_Servicio.Fecha = vm.Fecha;
            entidadPrincipal_Servicio.EstablecimientoId = Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Servicio.Observaciones = vm.Obs;
            entidadPrincipal_Servicio.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Servicio.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Servicio.TipoServicioId = vm.TipoId;
            entidadPrincipal_Servicio.AtributoId = vm.AtributoId;
            entidadPrincipal_Servicio.ToroId = vm.ToroId;
            // Assumes a current user is set.
            entidadPrincipal_Servicio.UsuarioId = Negocio.Clases.RepositorioParametros.UsuarioActual.UsuarioId;
            if (bovino != null) entidadPrincipal_Servicio.AnimalId = bovino.AnimalId;
        }


    }


}
