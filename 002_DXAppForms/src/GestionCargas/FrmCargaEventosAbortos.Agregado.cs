/*
 * Handles abortion-event rows for a livestock load: mass entry from selected animals, a per-animal
 * pending list, and read-only viewing of events already saved to a load. Rows for the current load
 * live in listaEntidades_Aborto, shown by gcResultadosDeBusqueda_Aborto; rows being prepared one
 * animal at a time live in listaEntidadesParciales_Aborto, shown by gridControlParcial_Aborto. The
 * methods that fill the main grid share one pattern: call BeginUpdate, detach FocusedRowChanged,
 * append rows, reattach the handler, call EndUpdate, then run the handler once by hand. The form
 * fields diffechas and dias are written by both the reading and the control-filling code, so
 * either may leave values the other sees.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DXApp.Forms.Eventos.UC;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using Negocio.Clases;
using DevExpress.XtraGrid;

namespace DXApp.Forms.GestionCargas
{ 

    public partial class FrmCargaEventosAbortos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region AGREGAR SELECCIONADOS

        /// <summary>
        /// Builds one pending row for each animal selected in gridView1, copying the shared values
        /// from the ucCargaAbortoMasivo editors into every row. Rows are collected first and
        /// appended to the bound list only after validation, so any exception in the loop means no
        /// row is added. The catch discards the exception without a message. columnasACargar is not
        /// read.
        /// </summary>
        private async Task AgregarSeleccionadosAPrincipal_Aborto(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {


                var listEntidades = new List<VM_CargasAborto>();
                var listVM = (BindingList<VM_CargasAborto>) listaDeEntidadesGenerica;

                string rp = null;
                // Row indexes run from 0 to DataRowCount - 1, so IsRowSelected is checked for
                // every data row, including rows that are not visible on screen.
                for (var i = 0; i < gridView1.DataRowCount; i++)
                {
                    if (gridView1.IsRowSelected(i))
                    {
                        // Each grid row must be a GestionAnimales.VM_Animal whose EntidadOrigen is
                        // an Animal; a row with no source entity is skipped.
                        var fila = ((GestionAnimales.VM_Animal) gridView1.GetRow(i)).EntidadOrigen;
                        if (fila != null)
                        {
                            var entidad = new VM_CargasAborto();

                            var filaSeleccionada = (Animal) fila;

                            entidad.AnimalId = filaSeleccionada.AnimalId;
                            rp = filaSeleccionada.RP;
                            entidad.RP = rp;

                            // Each lookup editor follows the same rule: an empty Text leaves both
                            // the name and the id unset, and otherwise EditValue is parsed as an
                            // int. A non-empty Text with a null or non-numeric EditValue throws,
                            // and the whole batch is dropped by the catch.
                            if (ucCargaAbortoMasivo.sleTipo.Text != "")
                            {
                                entidad.Tipo=ucCargaAbortoMasivo.sleTipo.Text;
                                entidad.TipoId = int.Parse(ucCargaAbortoMasivo.sleTipo.EditValue.ToString());
                            }

                            if (ucCargaAbortoMasivo.sleServicio.Text != "")
                            {
                                entidad.Servicio=ucCargaAbortoMasivo.sleServicio.Text;
                                entidad.ServicioId = int.Parse(ucCargaAbortoMasivo.sleServicio.EditValue.ToString());
                            }


                            if (ucCargaAbortoMasivo.sleToro.Text != "")
                            {
                                entidad.Toro=ucCargaAbortoMasivo.sleToro.Text;
                                entidad.ToroId = int.Parse(ucCargaAbortoMasivo.sleToro.EditValue.ToString());
                            }

                            if (ucCargaAbortoMasivo.sleResponsable.Text != "")
                            {
                                entidad.Responsable=ucCargaAbortoMasivo.sleResponsable.Text;
                                entidad.ResponsableId = int.Parse(ucCargaAbortoMasivo.sleResponsable.EditValue.ToString());
                            }

                            if (ucCargaAbortoMasivo.sleMedicamento.Text != "")
                            {
                                entidad.Medicamento=ucCargaAbortoMasivo.sleMedicamento.Text;
                                entidad.MedicamentoId = int.Parse(ucCargaAbortoMasivo.sleMedicamento.EditValue.ToString());
                            }

                            if (ucCargaAbortoMasivo.sleLote.Text != "")
                            {
                                entidad.LoteNuevo=ucCargaAbortoMasivo.sleLote.Text;
                                entidad.LoteDestinoId = int.Parse(ucCargaAbortoMasivo.sleLote.EditValue.ToString());
                            }

                            if (ucCargaAbortoMasivo.sleAccion.Text != "")
                            {
                                entidad.Accion=ucCargaAbortoMasivo.sleAccion.Text;
                                entidad.AccionId = int.Parse(ucCargaAbortoMasivo.sleAccion.EditValue.ToString());
                            }

                            if (ucCargaAbortoMasivo.sleRechazo.Text != "")
                            {
                                entidad.Rechazo=ucCargaAbortoMasivo.sleRechazo.Text;
                                entidad.RechazoId = int.Parse(ucCargaAbortoMasivo.sleRechazo.EditValue.ToString());
                            }


                            if (ucCargaAbortoMasivo.sleServicio.Text != "")
                            {
                                entidad.Servicio= ucCargaAbortoMasivo.sleServicio.Text;
                                entidad.ServicioId = int.Parse(ucCargaAbortoMasivo.sleServicio.EditValue.ToString());
                            }

                            // Condition score is parsed from the displayed text, so the text must
                            // parse as a double under the current culture.
                            if (ucCargaAbortoMasivo.seCondicionCorporal.EditValue != null)
                                entidad.CC =
                                    double.Parse(ucCargaAbortoMasivo.seCondicionCorporal.Text);

                            entidad.Fecha = ucCargaAbortoMasivo.deFecha.DateTime.Date;
                            // DG is days of gestation and is counted back from the event date:
                            // with DG = 90, FechaServicio becomes Fecha minus 90 days. If DG is
                            // empty, FechaServicio stays unset.
                            if (ucCargaAbortoMasivo.seDG.EditValue !=null)
                            {
                                entidad.DG = int.Parse(ucCargaAbortoMasivo.seDG.Text);
                                entidad.FechaServicio = entidad.Fecha.AddDays(-(int)entidad.DG);
                            }

                            entidad.Observaciones = ucCargaAbortoMasivo.meNotas.Text;

                            // New rows start as Pendiente with a manual origin. Rows read back
                            // from the database are set to Insertado instead.
                            entidad.Estado = (int)RutinasCargas.EstadoCarga.Pendiente;

                            entidad.OrigenCargaId = (int)VM_CargasCambioLote.OrigenCarga.manual;
                            
                            // A row is skipped if it is already in this batch or if
                            // BuscarEnLista_Aborto finds the same RP and date, so selecting the
                            // same animal twice for one date adds only one row.
                            if (!listEntidades.Contains(entidad))
                                if (!
                                    BuscarEnLista_Aborto(entidad.RP, entidad.Fecha))
                                    listEntidades.Add(entidad);
                        }
                    }
                }


                
                // Validation runs on the whole batch before any row reaches the bound list, so
                // validation results are stored before the grid shows the rows.
                await ValidaCargaAbortoAsync(listEntidades);
                foreach (VM_CargasAborto entidadOrigen in listEntidades)
                {
                    // A row with no source entity is linked to itself, so code that reads
                    // EntidadOrigen from a grid row gets a non-null object.
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }

                    listVM.Add(entidadOrigen);
                }
                
                gcResultadosDeBusqueda_Aborto.RefreshDataSource();

                // Clearing DataSource and then setting it again makes the grid bind afresh to the
                // same list instance.
                gcResultadosDeBusqueda_Aborto.DataSource = null;
                gcResultadosDeBusqueda_Aborto.DataSource = listVM;

                gvResultadosDeBusqueda_Aborto.RefreshData();
            }
            catch (Exception)
            {
                
            }
        }
        #endregion

        /// <summary>
        /// Public entry point that the owning screen calls to switch this form into abortion-load
        /// mode.
        /// </summary>
        public void PrepararParaCargaAborto()
        {
            ConfiguraCargaAborto();
        }

        /// <summary>
        /// Sets up the form for abortion loads. It locks the event type, finds or creates the load
        /// id for a new load, loads the female-only search filter, and disables single-animal entry
        /// until an animal is chosen.
        /// </summary>
        private void ConfiguraCargaAborto()
        {
            lcTitulo.Visible = false;
            lcTitulo.Text = "Aborto";
            // If no event type has this reference value, sleEvento keeps its current value and
            // stays editable.
            var tipo = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 12).FirstOrDefault(); //Aborto
            if (tipo != null)
            {
                sleEvento.EditValue = tipo.Id;
                sleEvento.ReadOnly = true;
            }

            // Only for a new load (EsAlta) is idCarga looked up again from the load date, load
            // type and current establishment. The current idCarga is passed in as well.
            if (EsAlta)
                idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime, tipoCarga, idCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            // filtro becomes null if no stored filter matches both class names. The context is
            // disposed right after the query, so only the loaded object is kept.
            using (var db = new Model())
            {
                this.filtro = db.FiltrosDeBusqueda.Where(x => x.ClassNameEntidadDeDatos == "AnimalHembra" && x.ClassNameFiltro == "UCFiltrosSoloHembras").FirstOrDefault();
            }
            
            ucCargaAborto.Enabled = false;
            sbAgregar.Enabled = false;
        }
        /// <summary>
        /// Copies entidadPrincipal_Aborto into the single-entry editors. The rp field must already
        /// hold the animal's identifier, and bovino must be non-null once BuscarAnimal returns, or
        /// the AnimalId line throws.
        /// </summary>
        private void CargarEntidadEnControles_Aborto()
        {
            teRP.Text = (string.IsNullOrEmpty(rp) ? string.Empty : rp);

            BuscarAnimal();

            entidadPrincipal_Aborto.AnimalId = bovino.AnimalId;
            ucCargaAborto.deFecha.EditValue = entidadPrincipal_Aborto.Fecha;
            
            if (entidadPrincipal_Aborto.TipoAbortoId.HasValue)
                ucCargaAborto.sleTipo.EditValue = entidadPrincipal_Aborto.TipoAbortoId.Value;

            // Days of gestation shown in seDG are the event date minus the service date, in whole
            // days: an event 120 days after its service shows 120. diffechas is updated only when
            // the service is found; otherwise dias takes whatever diffechas already held.
            if (entidadPrincipal_Aborto.ServicioId.HasValue)
            {
                ucCargaAborto.sleServicio.EditValue = entidadPrincipal_Aborto.ServicioId.Value;
                using (var db = new Model())
                {
                    var servicio = db.Servicios.Include(x=>x.Toro).Where(x=>x.ServicioId==entidadPrincipal_Aborto.ServicioId).FirstOrDefault();
                    if (servicio != null)
                        diffechas = entidadPrincipal_Aborto.Fecha - servicio.Fecha;
                    dias = diffechas.Days;
                    ucCargaAborto.seDG.EditValue = dias;
                    ucCargaAborto.sleToro.EditValue = servicio.ToroId;
                }
            }

            if (entidadPrincipal_Aborto.MedicamentoId.HasValue)
                ucCargaAborto.sleMedicamento.EditValue = entidadPrincipal_Aborto.MedicamentoId.Value;

            if (entidadPrincipal_Aborto.ResponsableId.HasValue)
                ucCargaAborto.sleResponsable.EditValue = entidadPrincipal_Aborto.ResponsableId.Value;

            // The destination lot is read through the CambioLote navigation, so that navigation
            // must be available whenever CambioLoteId has a value.
            if (entidadPrincipal_Aborto.CambioLoteId.HasValue)
                ucCargaAborto.sleLote.EditValue = entidadPrincipal_Aborto.CambioLote.LoteDestinoId.Value;

            if (entidadPrincipal_Aborto.AccionASeguir != null)
                if (entidadPrincipal_Aborto.AccionASeguir.Accion != null)
                    ucCargaAborto.sleAccion.EditValue = entidadPrincipal_Aborto.AccionASeguir.Accion.AccionId;

            if (entidadPrincipal_Aborto.AccionRechazo != null)
                if (entidadPrincipal_Aborto.AccionRechazo.Rechazo != null)
                    ucCargaAborto.sleRechazo.EditValue = entidadPrincipal_Aborto.AccionRechazo.Rechazo.RechazoId;

            // CondicionCorporal and Observaciones are always assigned, so null values clear
            // whatever those editors held before.
            ucCargaAborto.seCondicionCorporal.EditValue = entidadPrincipal_Aborto.CondicionCorporal;
            ucCargaAborto.meNotas.Text = entidadPrincipal_Aborto.Observaciones;
        }
        /// <summary>
        /// Resets both abortion editors and drops the current event and animal, then unlocks the
        /// header controls. After this call, CargarEntidadEnControles_Aborto needs bovino to be set
        /// again.
        /// </summary>
        private void LimpiarControles_Aborto()
        {
            ucCargaAborto.LimpiarControles();
            ucCargaAbortoMasivo.LimpiarControles();
            this.entidadPrincipal_Aborto = null;
            bovino = null;
            EstablecerControlesEnSoloLectura_Aborto(false);
        }

        /// <summary>
        /// Locks or unlocks the load header fields and the mass-entry editors together.
        /// ucCargaAborto is not changed here. Exceptions are discarded.
        /// </summary>
        private void EstablecerControlesEnSoloLectura_Aborto(bool value)
        {
            try
            {
                teRP.ReadOnly = value;
                deFechaCarga.ReadOnly = value;
                meNotas.ReadOnly = value;
                sleResponsable.ReadOnly = value;
                ucCargaAbortoMasivo.EstablecerControlesEnSoloLectura(value);

                ucCargaAbortoMasivo.EstablecerControlesEnSoloLectura(value);

            }
            catch (Exception)
            {
             
            }
        }

        /// <summary>
        /// Opens an existing load in the detail tab. A null load leaves idCarga unchanged, adds no
        /// rows, and leaves the header as it was, but the view is still switched to the locked
        /// detail layout.
        /// </summary>
        public void EjecutarBusquedaConsulta_Aborto(CDatos.DataModel.Carga carga)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (carga != null)
                idCarga = carga.CargaId;

            // The focus handler is detached while rows are appended, so it does not run for each
            // focus change during loading. It is then run once at the end with null arguments, so
            // the handler must accept a null EventArgs.
            gcResultadosDeBusqueda_Aborto.BeginUpdate();

            gvResultadosDeBusqueda_Aborto.FocusedRowChanged -= gvResultadosDeBusqueda_Aborto_FocusedRowChanged;

            var cols = gvResultadosDeBusqueda_Aborto.VisibleColumns.Select(c => c.FieldName).ToArray();
            BuscarConsulta_Aborto(listaEntidades_Aborto, cols, carga);


            gvResultadosDeBusqueda_Aborto.FocusedRowChanged += gvResultadosDeBusqueda_Aborto_FocusedRowChanged;
            gcResultadosDeBusqueda_Aborto.EndUpdate();

            gvResultadosDeBusqueda_Aborto_FocusedRowChanged(this, null);

            // Everything is locked first, then load information is filled in. The
            // responsible-person and notes fields are unlocked again at the end of this method, so
            // only those header fields stay editable while viewing.
            EstablecerControlesEnSoloLectura_Aborto(true);

            CargarInfoCarga(carga);

            tnpDetalle.PageVisible = true;
            tnpCargaIndividual.PageVisible = false;

            this.tabPane1.SelectedPage = tnpDetalle;
            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            estaEditando = true;
            agregaRango = false;
            sbAnterior.Visible = false;
            sbGuardar.Enabled = false;
            rgpSalir.Visible = true;
            OcultarfilaBotones(true);
            sleResponsable.ReadOnly = false;
            bbiImportar.Enabled = false;
            meNotas.ReadOnly = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Copies the load header into the form. A null load changes nothing, and a load with no
        /// responsible person keeps the previous selection.
        /// </summary>
        private void CargarInfoCarga(CDatos.DataModel.Carga carga)
        {
            if (carga != null)
            {
                deFechaCarga.EditValue = carga.Fecha;
                if (carga.ResponsableId.HasValue)
                    sleResponsable.EditValue = carga.ResponsableId.Value;
                meNotas.Text = carga.Observaciones;
            }
        }

        /// <summary>
        /// Reads every abortion event of the given load with its related data into view-model rows.
        /// A null load leaves the list as it was and only updates the totals. An error is shown.
        /// </summary>
        public void BuscarConsulta_Aborto(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, CDatos.DataModel.Carga carga)
        {
            try
            {
                List<VM_CargasAborto> listEntidades = new List<VM_CargasAborto>();

                BindingList<VM_CargasAborto> listVM = (BindingList<VM_CargasAborto>)listaDeEntidadesGenerica;

                if (carga != null)
                {
                    using (CDatos.Model db = new CDatos.Model())
                    {
                        // Eager-loads every navigation the mapping below reads, including the
                        // nested Toro, LoteDestino, Rechazo and Accion, in the same query that
                        // filters by CargaId.
                        List<EventoAborto> listaEntidades = db.Abortos.
                            Include(x => x.Responsable).
                            Include(x => x.Medicamento).
                            Include(x => x.TipoAborto).
                            Include(x => x.Servicio).
                            Include(x => x.Servicio.Toro).
                            Include(x => x.Animal).
                            Include(x => x.CambioLote).
                            Include(x => x.CambioLote.LoteDestino).
                            Include(x => x.AccionRechazo).
                            Include(x => x.AccionRechazo.Rechazo).
                            Include(x => x.AccionASeguir).
                            Include(x => x.AccionASeguir.Accion).
                            Where(x => x.CargaId == carga.CargaId).ToList();

                        foreach (EventoAborto evento in listaEntidades)
                        {
                            VM_CargasAborto entidad = new VM_CargasAborto();
                            // Events whose Animal is not loaded add no row at all.
                            if (evento.Animal != null)
                            {
                                // The identifier shown falls back from RP to Trazabilidad to
                                // IdentificadorElectronico, taking the first that is non-empty. If
                                // all three are empty, RP stays unset.
                                if (evento.Animal.RP != null && evento.Animal.RP != "")
                                    entidad.RP = evento.Animal.RP;
                                else if (evento.Animal.Trazabilidad != null && evento.Animal.Trazabilidad != "")
                                    entidad.RP = evento.Animal.Trazabilidad;
                                else if (evento.Animal.IdentificadorElectronico != null && evento.Animal.IdentificadorElectronico != "")
                                    entidad.RP = evento.Animal.IdentificadorElectronico;

                                if (evento.Medicamento != null)
                                {
                                    entidad.MedicamentoId = evento.MedicamentoId;
                                    entidad.Medicamento = evento.Medicamento.Descripcion;

                                }

                                if (evento.TipoAborto != null)
                                {
                                    entidad.TipoId = evento.TipoAbortoId;
                                    entidad.Tipo = evento.TipoAborto.Descripcion;
                                    
                                }

                                if (evento.Servicio != null)
                                {
                                    entidad.ServicioId = evento.ServicioId;
                                    // These lines write the shared diffechas and dias fields. DG
                                    // is the event date minus the service date in days, and
                                    // FechaServicio is copied from the service itself rather than
                                    // computed back from DG.
                                    diffechas = evento.Fecha-evento.Servicio.Fecha;
                                    dias = diffechas.Days;
                                    entidad.DG = dias;
                                    entidad.FechaServicio = evento.Servicio.Fecha;
                                    entidad.Servicio = evento.Servicio.Fecha.ToShortDateString()+" - "+evento.Servicio.Toro.Apodo;
                                    entidad.ToroId = evento.Servicio.ToroId;
                                    // Only the bull's non-null attributes are joined. Apodo
                                    // "Lucero" with RP "12" gives "Apodo: Lucero/ RP: 12". With
                                    // Apodo null and HBA "H5", the text starts with the separator,
                                    // "/ HBA: H5", because adding a string to null yields the
                                    // string.
                                    string toroDescripcion = null;
                                    if (evento.Servicio.Toro.Apodo != null)
                                        toroDescripcion = "Apodo: " + evento.Servicio.Toro.Apodo;
                                    if (evento.Servicio.Toro.HBA != null)
                                        toroDescripcion = toroDescripcion + "/ HBA: " + evento.Servicio.Toro.HBA;
                                    if (evento.Servicio.Toro.RP != null)
                                        toroDescripcion = toroDescripcion + "/ RP: " + evento.Servicio.Toro.RP;
                                    if (evento.Servicio.Toro.Nombre != null)
                                        toroDescripcion = toroDescripcion + "/ Nombre: " + evento.Servicio.Toro.Nombre;
                                    if (evento.Servicio.Toro.Trazabilidad != null)
                                        toroDescripcion = toroDescripcion + "/ Trazab.: " + evento.Servicio.Toro.Trazabilidad;
                                    if (evento.Servicio.Toro.NumeroHerdBook != null)
                                        toroDescripcion = toroDescripcion + "/ NAAB: " + evento.Servicio.Toro.NumeroHerdBook;
                                    if (evento.Servicio.Toro.IdentificadorElectronico != null)
                                        toroDescripcion = toroDescripcion + "/ ID Elec.: " + evento.Servicio.Toro.IdentificadorElectronico;
                                    entidad.Toro = toroDescripcion;
                                }

                                // A lot change without a loaded destination lot leaves both lot
                                // fields unset.
                                if (evento.CambioLote != null)
                                {
                                    if (evento.CambioLote.LoteDestino != null)
                                    {
                                        entidad.LoteDestinoId = evento.CambioLote.LoteDestinoId;
                                        entidad.LoteNuevo = evento.CambioLote.LoteDestino.Descripcion;
                                    }
                                }

                                if (evento.AccionASeguir != null)
                                {
                                    if (evento.AccionASeguir.Accion != null)
                                    {
                                        entidad.AccionId = evento.AccionASeguir.AccionId;
                                        entidad.Accion = evento.AccionASeguir.Accion.Detalle;
                                    }
                                }

                                if (evento.AccionRechazo != null)
                                {
                                    if (evento.AccionRechazo.Rechazo != null)
                                    {
                                        entidad.RechazoId = evento.AccionRechazo.RechazoId;
                                        entidad.Rechazo = evento.AccionRechazo.Rechazo.Detalle;
                                    }
                                }

                                if (evento.CondicionCorporal.HasValue)
                                    entidad.CC = (double)evento.CondicionCorporal.Value;
                                entidad.Observaciones = evento.Observaciones;
                                entidad.Fecha = evento.Fecha;

                                if (evento.Responsable != null)
                                {
                                    entidad.ResponsableId = evento.ResponsableId;
                                    entidad.Responsable = evento.Responsable.Nombre;
                                }

                                // Rows read from the database are marked Insertado, unlike rows
                                // added in this session, which get the loading state.
                                entidad.Estado = (int)RutinasCargas.EstadoCarga.Insertado;

                                // Contains uses the equality of VM_CargasAborto. Rows are not
                                // checked against BuscarEnLista_Aborto here.
                                if (!listEntidades.Contains(entidad))
                                    listEntidades.Add(entidad);
                            }
                        }
                    }
                }

                // The bound list is not cleared, so calling this method twice for the same load
                // appends its rows twice.
                foreach (VM_CargasAborto entidadOrigen in listEntidades)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }

                    listVM.Add(entidadOrigen);
                }

                // Totals are recomputed even when no load was given.
                PonerTotales_Aborto();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error al cargar los datos:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Thin wrapper that adds the current single-entry animal to the pending list.
        /// </summary>
        private void CargarEnPendientes_Aborto()
        {
            AgregarAnimalAPendiente_Aborto();
        }

        /// <summary>
        /// Moves the pending rows into the main list, using the same suspend, append and resume
        /// pattern as EjecutarBusquedaConsulta_Aborto. The column array is computed but not passed
        /// on.
        /// </summary>
        private void IncluirAnimalesPendientes_Aborto()
        {
            gcResultadosDeBusqueda_Aborto.BeginUpdate();

            gvResultadosDeBusqueda_Aborto.FocusedRowChanged -= gvResultadosDeBusqueda_Aborto_FocusedRowChanged;

            var cols = gvResultadosDeBusqueda_Aborto.VisibleColumns.Select(c => c.FieldName).ToArray();

            AgregarPendientesAPrincipal_Aborto(listaEntidades_Aborto);

            gvResultadosDeBusqueda_Aborto.FocusedRowChanged += gvResultadosDeBusqueda_Aborto_FocusedRowChanged;
            gcResultadosDeBusqueda_Aborto.EndUpdate();

            gvResultadosDeBusqueda_Aborto_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// Appends the animals selected in gridView1 to the main list, with the same surrounding
        /// update pattern.
        /// </summary>
        private void IncluirAnimalesSeleccionados_Aborto()
        {
            gcResultadosDeBusqueda_Aborto.BeginUpdate();

            gvResultadosDeBusqueda_Aborto.FocusedRowChanged -= gvResultadosDeBusqueda_Aborto_FocusedRowChanged;

            var cols = gvResultadosDeBusqueda_Aborto.VisibleColumns.Select(c => c.FieldName).ToArray();

            // The returned task is not awaited. Work after the first real asynchronous wait inside
            // AgregarSeleccionadosAPrincipal_Aborto can therefore run after EndUpdate and the
            // focus handler call below.
            AgregarSeleccionadosAPrincipal_Aborto(listaEntidades_Aborto, cols);

            gvResultadosDeBusqueda_Aborto.FocusedRowChanged += gvResultadosDeBusqueda_Aborto_FocusedRowChanged;
            gcResultadosDeBusqueda_Aborto.EndUpdate();

            gvResultadosDeBusqueda_Aborto_FocusedRowChanged(this, null);
        }

        /// <summary>
        /// Adds the single-entry animal to the pending list and rebinds the pending grid.
        /// Exceptions are discarded.
        /// </summary>
        private void AgregarAnimalAPendiente_Aborto()
        {
            try
            {
                // Only in individual mode is a new row built from the editors. In any other mode
                // this method only self-links existing rows and rebinds.
                if (rbIndividual.Checked)
                {
                    VM_CargasAborto entidad = new VM_CargasAborto();
                    TransferirDatosVM_Alta_Aborto(entidad);
                    // The row is inserted at index 0, so the newest pending animal appears first.
                    // It is skipped if the list already contains it or if
                    // BuscarEnListaParcial_Aborto finds the typed RP with the same date.
                    if (!listaEntidadesParciales_Aborto.Contains(entidad))
                        if (!
                            BuscarEnListaParcial_Aborto(teRP.Text, entidad.Fecha))
                            listaEntidadesParciales_Aborto.Insert(0, entidad);
                }

                foreach (VM_CargasAborto entidadOrigen in listaEntidadesParciales_Aborto)
                {
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                }

                // Setting DataSource to null and then back to the same list makes the pending grid
                // show the inserted row.
                gridControlParcial_Aborto.DataSource = null;
                gridControlParcial_Aborto.DataSource = listaEntidadesParciales_Aborto;
                
            }
            catch (Exception)
            {
                
            }
        }


    }

}
