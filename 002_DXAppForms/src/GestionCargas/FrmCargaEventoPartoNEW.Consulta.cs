/*
 * Turns the calving events of one load into grid rows and opens an animal's record from the grid.
 * BuscarConsulta reads every calving of a Carga, together with its related records, from a new
 * database context. Each event with a loaded mother becomes one flat VM_CargasParto row carrying
 * up to five calves, and the rows are appended to the caller's bound list before the totals are
 * refreshed. The click handler sets the edit and delete buttons from the focused row's Estado. The
 * double-click handler passes the row's AnimalId to ConsultarRegistro, which opens its own
 * short-lived context to load the animal. BuscarConsulta writes the form fields diffechas and dias
 * as working storage while it builds each row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionAnimales;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoPartoNEW : TabForm
    {
        /// <summary>
        /// Focus changes in this grid run no code. Nothing here updates button state.
        /// </summary>
        private void gvParcial_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Focus changes in the results grid run no code. The edit and delete buttons are set only
        /// by gcResultadosDeBusqueda_Click, so moving the focus with the keyboard leaves them as
        /// they were.
        /// </summary>
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
            // Edit and delete are turned off only when the grid is empty. A focused row whose
            // Estado is not 0 leaves the buttons as they were.
            if (gvResultadosDeBusqueda.RowCount > 0)
            {
                // This is a direct cast. A null focused row, such as when no row has focus, stays
                // null and skips the block, while a row of any other type would throw here.
                VM_CargasParto rowData = (VM_CargasParto)gvResultadosDeBusqueda.GetFocusedRow();
                if (rowData != null)
                {
                    rowData = (VM_CargasParto)gvResultadosDeBusqueda.GetFocusedRow();
                    if (rowData.Estado == 0)
                    {
                        // Both buttons are switched together, so edit and delete are always either
                        // both enabled or both left alone.
                        sbEditar.Enabled = true;
                        sbEliminar.Enabled = true;
                    }
                }
            }
            else
            {
                // With no rows there is nothing to edit or delete, so both buttons are disabled
                // whatever state an earlier click left them in.
                sbEditar.Enabled = false;
                sbEliminar.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the record of the mother in the focused row, through ConsultarRegistro.
        /// </summary>
        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            object rowData = null;
            // The cast throws if the focused row is not a VM_CargasParto. When no row has focus
            // the value stays null and the handler does nothing.
            rowData = (VM_CargasParto)gvResultadosDeBusqueda.GetFocusedRow();
            if (rowData != null)
            {
                VM_CargasParto rowEditado = (VM_CargasParto)rowData;
                // Rows built by BuscarConsulta always have AnimalId; imported rows have none and
                // open nothing.
                if (rowEditado.AnimalId.HasValue) ConsultarRegistro(rowEditado.AnimalId.Value);
            }
        }
        /// <summary>
        /// Loads one animal and its indicators by id, then passes both to the animal record form.
        /// The context lives only for this call, and the form keeps the entities it was given.
        /// </summary>
        private void ConsultarRegistro(int idAni)
        {
            Animal bovino = null;
            // The wait cursor stays on while both queries and the form creation run.
            Cursor.Current = Cursors.WaitCursor;
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                // The lookup is by primary id only, with no establishment filter, so any animal
                // with this id is found.
                bovino = dbContext.Animales.FirstOrDefault(x => x.AnimalId == idAni);
                // The indicators may be missing. The record form then receives a null VMAnimal
                // together with the animal.
                var animal = dbContext.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == idAni);
                if (bovino != null)
                {
                    // Only one animal record form is kept. If one is already open it is brought
                    // forward as it is, without loading this animal into it.
                    var frm = MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
                    if (frm != null)
                    {
                        frm.BringToFront();
                    }
                    else
                    {
                        // VMAnimal and Bovino are assigned before Show. This way the form already
                        // has both values when it first loads.
                        FrmFichaAnimalEventos fp = new FrmFichaAnimalEventos();
                        fp.VMAnimal = animal;
                        fp.Bovino = bovino;
                        fp.Show();
                    }
                }
                else
                {
                    // Reached when no animal matches the id. The message is shown before the
                    // context is released.
                    XtraMessageBox.SmartTextWrap = true;
                    // The dialog is modal and has only an OK button. It uses this form's caption
                    // as its title.
                    DialogResult result = XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DefaultBoolean.True);
                }
            }
            // The wait cursor is reset only after the database work and the form opening have
            // finished.
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Appends to the caller's list without clearing it, so calling this twice adds the rows
        /// again. The list must really be a BindingList&lt;VM_CargasParto&gt;; any other type fails
        /// the cast and nothing is added. With a null carga nothing is queried, yet PonerTotales
        /// still runs.
        /// </summary>
        public void BuscarConsulta(IBindingList listaDeEntidadesGenerica, string[] columnasACargar, Carga carga)
        {
            // Rows are mapped into collection first and copied into the bound list only in the
            // final loop. If a query or mapping step throws, the catch runs before any row reaches
            // the grid, and the list keeps the rows it already had.
            try
            {
                // This is a staging list, filled from the query and then copied into the bound
                // list.
                List<VM_CargasParto> collection = new List<VM_CargasParto>();
                BindingList<VM_CargasParto> listaEntidadesTipada = (BindingList<VM_CargasParto>)listaDeEntidadesGenerica;

                if (carga != null)
                {
                    // A new context is opened for each call, so the rows show the data as it is
                    // stored at the moment of the search.
                    using (Model dbContext = ConexionActual.CrearDbContext())
                    {
                        // Every navigation the loop reads is loaded eagerly here. The context is
                        // disposed when the using block ends, and only the row data read inside it
                        // reaches the grid.
                        List<EventoParto> animalesCarga = dbContext.Partos.Include(x => x.Responsable)
                             .Include(x => x.TipoParto)
                             .Include(x => x.Servicio)
                             .Include(x => x.Animal)
                             .Include(x => x.AccionRechazo)
                             .Include(x => x.AccionRechazo.Rechazo)
                             .Include(x => x.AccionASeguir)
                             .Include(x => x.AccionASeguir.Accion)
                              .Where(x => x.CargaId == carga.CargaId).ToList();

                        // Each event yields at most one row, and the rows keep the order the query
                        // returned.
                        foreach (EventoParto animalCarga in animalesCarga)
                        {
                            // A row object is created for every event. When the mother is not
                            // loaded, the object is dropped without being added.
                            VM_CargasParto entidad = new VM_CargasParto();

                            // A calving with no loaded Animal produces no row at all. So every row
                            // built here has AnimalId set, which the double-click handler relies
                            // on.
                            if (animalCarga.Animal != null)
                            {
                                // AnimalId comes from the event's foreign key, so it matches the
                                // loaded mother.
                                entidad.AnimalId = animalCarga.AnimalId;

                                // The mother's label falls back in order: RP, then Trazabilidad,
                                // then IdentificadorElectronico. A null or empty value moves to
                                // the next one. If all three are missing, RP stays unset.
                                if (animalCarga.Animal.RP != null && animalCarga.Animal.RP != "")
                                    entidad.RP = animalCarga.Animal.RP;
                                else if (animalCarga.Animal.Trazabilidad != null && animalCarga.Animal.Trazabilidad != "")
                                    entidad.RP = animalCarga.Animal.Trazabilidad;
                                else if (animalCarga.Animal.IdentificadorElectronico != null && animalCarga.Animal.IdentificadorElectronico != "")
                                    entidad.RP = animalCarga.Animal.IdentificadorElectronico;

                                // TipoId and Tipo are set only when the calving type entity is
                                // loaded. Otherwise both keep their defaults.
                                if (animalCarga.TipoParto != null)
                                {
                                    entidad.TipoId = animalCarga.TipoPartoId;
                                    entidad.Tipo = animalCarga.TipoParto.Descripcion;

                                }
                                // When no service is linked, DG, FechaServicio, ToroId, Toro and
                                // Servicio keep their defaults. diffechas and dias are form
                                // fields, so they then keep the values from the previous row, and
                                // only rows with a service read them.
                                if (animalCarga.Servicio != null)
                                {
                                    entidad.ServicioId = animalCarga.ServicioId;

                                    // DG is the number of whole days from the service to the
                                    // calving. For example, a service on 1 March and a calving on
                                    // 5 December give 279.
                                    diffechas = animalCarga.Fecha - animalCarga.Servicio.Fecha;
                                    // TimeSpan.Days counts whole days and drops the hours. Four
                                    // days and 20 hours gives 4. A calving dated before its
                                    // service gives a negative number.
                                    dias = diffechas.Days;

                                    entidad.DG = dias;

                                    // The service date is copied with its time part, unlike the
                                    // short date text placed in Servicio below.
                                    entidad.FechaServicio = animalCarga.Servicio.Fecha;
                                    // ToroId is taken from the service. It is the key for the
                                    // separate bull query that follows.
                                    entidad.ToroId = animalCarga.Servicio.ToroId;

                                    // Starts as null. In C#, concatenating a null string adds
                                    // nothing, so the first identifier appended after a missing
                                    // Apodo begins with "/ ".
                                    string apodoToro = null;
                                    // A separate query for each row with a service, to fetch the
                                    // bull by ToroId. It runs inside the same context before it is
                                    // disposed.
                                    Animal repEntidad = dbContext.Animales.Where(x => x.AnimalId == entidad.ToroId).FirstOrDefault<Animal>();
                                    // When no animal matches ToroId, both Servicio and Toro are
                                    // left empty for this row. The service date still appears in
                                    // FechaServicio.
                                    if (repEntidad != null)
                                    {
                                        // Only the bull's nickname is used here; the full set of
                                        // identifiers goes into Toro below.
                                        entidad.Servicio = animalCarga.Servicio.Fecha.ToShortDateString() + " - " + repEntidad.Apodo;
                                        // Each identifier the bull has is appended with "/ "
                                        // before its label. Apodo "Negro" and RP "123" give
                                        // "Apodo: Negro/ RP: 123". If Apodo is null the text
                                        // starts with "/ ". With no bull found, Toro stays null.
                                        if (repEntidad.Apodo != null) apodoToro = "Apodo: " + repEntidad.Apodo;
                                        if (repEntidad.HBA != null) apodoToro = apodoToro + "/ HBA: " + repEntidad.HBA;
                                        if (repEntidad.RP != null) apodoToro = apodoToro + "/ RP: " + repEntidad.RP;
                                        if (repEntidad.Nombre != null) apodoToro = apodoToro + "/ Nombre: " + repEntidad.Nombre;
                                        if (repEntidad.Trazabilidad != null) apodoToro = apodoToro + "/ Trazab.: " + repEntidad.Trazabilidad;
                                        // The NumeroHerdBook value is shown under the label "NAAB:
                                        // " in this text.
                                        if (repEntidad.NumeroHerdBook != null) apodoToro = apodoToro + "/ NAAB: " + repEntidad.NumeroHerdBook;
                                        if (repEntidad.IdentificadorElectronico != null) apodoToro = apodoToro + "/ ID Elec.: " + repEntidad.IdentificadorElectronico;
                                    }
                                    // This runs even when no bull was found, so Toro is then set
                                    // to null.
                                    entidad.Toro = apodoToro;
                                }
                                // Action and rejection are filled only when both the link and its
                                // catalogue entry are loaded.
                                if (animalCarga.AccionASeguir != null && animalCarga.AccionASeguir.Accion != null)
                                {
                                    // The id comes from the linking record and the text from its
                                    // catalogue entry's Detalle.
                                    entidad.AccionId = animalCarga.AccionASeguir.AccionId;
                                    entidad.Accion = animalCarga.AccionASeguir.Accion.Detalle;
                                }

                                if (animalCarga.AccionRechazo != null && animalCarga.AccionRechazo.Rechazo != null)
                                {
                                    // Same pattern as the action: the id comes from the link and
                                    // the text comes from the rejection catalogue's Detalle.
                                    entidad.RechazoId = animalCarga.AccionRechazo.RechazoId;
                                    entidad.Rechazo = animalCarga.AccionRechazo.Rechazo.Detalle;
                                }

                                // Body condition is copied only when recorded; otherwise CC keeps
                                // its default.
                                if (animalCarga.CondicionCorporal.HasValue) entidad.CC = animalCarga.CondicionCorporal.Value;

                                // Observations, the stored validation message and the date are
                                // copied as saved. A message recorded at load time is therefore
                                // shown again in the grid.
                                entidad.Observaciones = animalCarga.Observaciones;
                                entidad.ErrorValidacion = animalCarga.ErrorValidacion;
                                // Fecha is the calving date, the same value used above to work out
                                // DG.
                                entidad.Fecha = animalCarga.Fecha;

                                if (animalCarga.Responsable != null)
                                {
                                    // ResponsableId is copied only together with the responsible
                                    // person's name. With no loaded Responsable, both stay unset.
                                    entidad.ResponsableId = animalCarga.ResponsableId;
                                    entidad.Responsable = animalCarga.Responsable.Nombre;
                                }

                                // Cria Primera

                                if (animalCarga.SexoCria1 == 2)
                                {
                                    // Sex codes for a calf are 2 for Hembra and 1 for Macho. Any
                                    // other value, including no calf, leaves both the text and the
                                    // id unset.
                                    entidad.SexoC1 = "Hembra";

                                    entidad.SexoC1Id = 2;
                                }
                                else if (animalCarga.SexoCria1 == 1)
                                {
                                    entidad.SexoC1 = "Macho";
                                    entidad.SexoC1Id = 1;
                                }

                                // Calf state codes: 2 is Muerto and 1 is Vivo. Any other value
                                // leaves the state empty. The same mapping repeats for calves 2 to
                                // 5.
                                if (animalCarga.EstadoCriaCria1 == 2)
                                {
                                    entidad.EstadoC1 = "Muerto";
                                    entidad.EstadoC1Id = 2;

                                }
                                else if (animalCarga.EstadoCriaCria1 == 1)
                                {
                                    entidad.EstadoC1 = "Vivo";
                                    entidad.EstadoC1Id = 1;
                                }

                                // The calf's identifiers are copied as stored, even when they are
                                // null or empty. No fallback between RP, traceability and
                                // electronic ID is applied to calves.
                                entidad.RPC1 = animalCarga.RPCria1;

                                entidad.TrazabilidadC1 = animalCarga.TrazabilidadCria1;
                                entidad.IdentificadorElectronicoC1 = animalCarga.IdentificadorElectronicoCria1;
                                // The weight is copied only when present, so a calf with no weight
                                // keeps PesoC1 as null.
                                if (animalCarga.PesoCria1.HasValue) entidad.PesoC1 = (double?)animalCarga.PesoCria1.Value;
                                // Scale and tape values are copied even when no weight was
                                // recorded.
                                entidad.BalanzaC1 = animalCarga.BalanzaCria1;
                                entidad.CintaC1 = animalCarga.CintaCria1;

                                if (animalCarga.TamanioCria1Id.HasValue)
                                {
                                    entidad.TamañoC1Id = animalCarga.TamanioCria1Id;
                                    // The id must exist in RepositorioParametros.TamanioCrias,
                                    // because .Descripcion is read straight from the match. The
                                    // same applies to Razas and Calostrados, and to every calf.
                                    entidad.TamañoC1 = RepositorioParametros.TamanioCrias.FirstOrDefault(x => x.TamanioCriaId == animalCarga.TamanioCria1Id).Descripcion;
                                }

                                // A breed id that is not in RepositorioParametros.Razas would
                                // throw at Descripcion. The catch would then abort the whole
                                // search.
                                if (animalCarga.RazaCria1Id.HasValue)
                                {
                                    entidad.RazaC1Id = animalCarga.RazaCria1Id;
                                    entidad.RazaC1 = RepositorioParametros.Razas.FirstOrDefault(x => x.RazaId == animalCarga.RazaCria1Id).Descripcion;
                                }

                                // Colostrum follows the same id-then-lookup pattern as size and
                                // breed.
                                if (animalCarga.CalostradoCria1Id.HasValue)
                                {
                                    entidad.CalostradoC1Id = animalCarga.CalostradoCria1Id;
                                    entidad.CalostradoC1 = RepositorioParametros.Calostrados.FirstOrDefault(x => x.CalostradoId == animalCarga.CalostradoCria1Id).Descripcion;
                                }


                                // The calf's notes become ObservacionesC1, which is separate from
                                // the mother's Observaciones.
                                entidad.ObservacionesC1 = animalCarga.NotasCria1;

                                // Cria Segunda

                                if (animalCarga.SexoCria2 == 2)
                                {
                                    // Calf 2 uses the same codes and catalogue lookups as calf 1,
                                    // and only the field suffix changes. Each calf is filled on
                                    // its own, so a later calf can have data while an earlier one
                                    // is empty.
                                    entidad.SexoC2 = "Hembra";

                                    entidad.SexoC2Id = 2;
                                }
                                else if (animalCarga.SexoCria2 == 1)
                                {
                                    entidad.SexoC2 = "Macho";
                                    entidad.SexoC2Id = 1;
                                }

                                if (animalCarga.EstadoCriaCria2 == 2)
                                {
                                    entidad.EstadoC2 = "Muerto";
                                    entidad.EstadoC2Id = 2;

                                }
                                else if (animalCarga.EstadoCriaCria2 == 1)
                                {
                                    entidad.EstadoC2 = "Vivo";
                                    entidad.EstadoC2Id = 1;
                                }

                                // Calf identifiers are copied without a null check, the same as
                                // for calf 1.
                                entidad.RPC2 = animalCarga.RPCria2;

                                entidad.TrazabilidadC2 = animalCarga.TrazabilidadCria2;
                                entidad.IdentificadorElectronicoC2 = animalCarga.IdentificadorElectronicoCria2;
                                if (animalCarga.PesoCria2.HasValue) entidad.PesoC2 = (double?)animalCarga.PesoCria2.Value;
                                entidad.BalanzaC2 = animalCarga.BalanzaCria2;
                                entidad.CintaC2 = animalCarga.CintaCria2;

                                // A size id for calf 2 that is missing from the catalogue throws,
                                // just as it does for calf 1.
                                if (animalCarga.TamanioCria2Id.HasValue)
                                {
                                    entidad.TamañoC2Id = animalCarga.TamanioCria2Id;
                                    entidad.TamañoC2 = RepositorioParametros.TamanioCrias.FirstOrDefault(x => x.TamanioCriaId == animalCarga.TamanioCria2Id).Descripcion;
                                }

                                if (animalCarga.RazaCria2Id.HasValue)
                                {
                                    entidad.RazaC2Id = animalCarga.RazaCria2Id;
                                    entidad.RazaC2 = RepositorioParametros.Razas.FirstOrDefault(x => x.RazaId == animalCarga.RazaCria2Id).Descripcion;
                                }

                                if (animalCarga.CalostradoCria2Id.HasValue)
                                {
                                    entidad.CalostradoC2Id = animalCarga.CalostradoCria2Id;
                                    entidad.CalostradoC2 = RepositorioParametros.Calostrados.FirstOrDefault(x => x.CalostradoId == animalCarga.CalostradoCria2Id).Descripcion;
                                }


                                entidad.ObservacionesC2 = animalCarga.NotasCria2;


                                // Cria Tercera

                                if (animalCarga.SexoCria3 == 2)
                                {
                                    // Calf 3 repeats the calf 1 mapping with the suffix C3.
                                    entidad.SexoC3 = "Hembra";

                                    entidad.SexoC3Id = 2;
                                }
                                else if (animalCarga.SexoCria3 == 1)
                                {
                                    entidad.SexoC3 = "Macho";
                                    entidad.SexoC3Id = 1;
                                }

                                if (animalCarga.EstadoCriaCria3 == 2)
                                {
                                    entidad.EstadoC3 = "Muerto";
                                    entidad.EstadoC3Id = 2;

                                }
                                else if (animalCarga.EstadoCriaCria3 == 1)
                                {
                                    entidad.EstadoC3 = "Vivo";
                                    entidad.EstadoC3Id = 1;
                                }

                                // Calf 3 identifiers, weight, scale and tape are copied on the
                                // same rules as calf 1.
                                entidad.RPC3 = animalCarga.RPCria3;

                                entidad.TrazabilidadC3 = animalCarga.TrazabilidadCria3;
                                entidad.IdentificadorElectronicoC3 = animalCarga.IdentificadorElectronicoCria3;
                                if (animalCarga.PesoCria3.HasValue) entidad.PesoC3 = (double?)animalCarga.PesoCria3.Value;
                                entidad.BalanzaC3 = animalCarga.BalanzaCria3;
                                entidad.CintaC3 = animalCarga.CintaCria3;

                                if (animalCarga.TamanioCria3Id.HasValue)
                                {
                                    entidad.TamañoC3Id = animalCarga.TamanioCria3Id;
                                    entidad.TamañoC3 = RepositorioParametros.TamanioCrias.FirstOrDefault(x => x.TamanioCriaId == animalCarga.TamanioCria3Id).Descripcion;
                                }

                                if (animalCarga.RazaCria3Id.HasValue)
                                {
                                    entidad.RazaC3Id = animalCarga.RazaCria3Id;
                                    entidad.RazaC3 = RepositorioParametros.Razas.FirstOrDefault(x => x.RazaId == animalCarga.RazaCria3Id).Descripcion;
                                }

                                if (animalCarga.CalostradoCria3Id.HasValue)
                                {
                                    entidad.CalostradoC3Id = animalCarga.CalostradoCria3Id;
                                    entidad.CalostradoC3 = RepositorioParametros.Calostrados.FirstOrDefault(x => x.CalostradoId == animalCarga.CalostradoCria3Id).Descripcion;
                                }


                                entidad.ObservacionesC3 = animalCarga.NotasCria3;

                                // Cria Cuarta

                                if (animalCarga.SexoCria4 == 2)
                                {
                                    // Calf 4 repeats the calf 1 mapping with the suffix C4.
                                    entidad.SexoC4 = "Hembra";

                                    entidad.SexoC4Id = 2;
                                }
                                else if (animalCarga.SexoCria4 == 1)
                                {
                                    entidad.SexoC4 = "Macho";
                                    entidad.SexoC4Id = 1;
                                }

                                if (animalCarga.EstadoCriaCria4 == 2)
                                {
                                    entidad.EstadoC4 = "Muerto";
                                    entidad.EstadoC4Id = 2;

                                }
                                else if (animalCarga.EstadoCriaCria4 == 1)
                                {
                                    entidad.EstadoC4 = "Vivo";
                                    entidad.EstadoC4Id = 1;
                                }

                                // Calf 4 identifiers, weight, scale and tape are copied on the
                                // same rules as calf 1.
                                entidad.RPC4 = animalCarga.RPCria4;

                                entidad.TrazabilidadC4 = animalCarga.TrazabilidadCria4;
                                entidad.IdentificadorElectronicoC4 = animalCarga.IdentificadorElectronicoCria4;
                                if (animalCarga.PesoCria4.HasValue) entidad.PesoC4 = (double?)animalCarga.PesoCria4.Value;
                                entidad.BalanzaC4 = animalCarga.BalanzaCria4;
                                entidad.CintaC4 = animalCarga.CintaCria4;

                                if (animalCarga.TamanioCria4Id.HasValue)
                                {
                                    entidad.TamañoC4Id = animalCarga.TamanioCria4Id;
                                    entidad.TamañoC4 = RepositorioParametros.TamanioCrias.FirstOrDefault(x => x.TamanioCriaId == animalCarga.TamanioCria4Id).Descripcion;
                                }

                                if (animalCarga.RazaCria4Id.HasValue)
                                {
                                    entidad.RazaC4Id = animalCarga.RazaCria4Id;
                                    entidad.RazaC4 = RepositorioParametros.Razas.FirstOrDefault(x => x.RazaId == animalCarga.RazaCria4Id).Descripcion;
                                }

                                if (animalCarga.CalostradoCria4Id.HasValue)
                                {
                                    entidad.CalostradoC4Id = animalCarga.CalostradoCria4Id;
                                    entidad.CalostradoC4 = RepositorioParametros.Calostrados.FirstOrDefault(x => x.CalostradoId == animalCarga.CalostradoCria4Id).Descripcion;
                                }


                                entidad.ObservacionesC4 = animalCarga.NotasCria4;

                                // Cria Quinta

                                if (animalCarga.SexoCria5 == 2)
                                {
                                    // Calf 5 repeats the calf 1 mapping with the suffix C5. It is
                                    // the last calf slot a row can hold.
                                    entidad.SexoC5 = "Hembra";

                                    entidad.SexoC5Id = 2;
                                }
                                else if (animalCarga.SexoCria5 == 1)
                                {
                                    entidad.SexoC5 = "Macho";
                                    entidad.SexoC5Id = 1;
                                }

                                if (animalCarga.EstadoCriaCria5 == 2)
                                {
                                    entidad.EstadoC5 = "Muerto";
                                    entidad.EstadoC5Id = 2;

                                }
                                else if (animalCarga.EstadoCriaCria5 == 1)
                                {
                                    entidad.EstadoC5 = "Vivo";
                                    entidad.EstadoC5Id = 1;
                                }

                                // Calf 5 identifiers, weight, scale and tape are copied on the
                                // same rules as calf 1.
                                entidad.RPC5 = animalCarga.RPCria5;

                                entidad.TrazabilidadC5 = animalCarga.TrazabilidadCria5;
                                entidad.IdentificadorElectronicoC5 = animalCarga.IdentificadorElectronicoCria5;
                                if (animalCarga.PesoCria5.HasValue) entidad.PesoC5 = (double?)animalCarga.PesoCria5.Value;
                                entidad.BalanzaC5 = animalCarga.BalanzaCria5;
                                entidad.CintaC5 = animalCarga.CintaCria5;

                                if (animalCarga.TamanioCria5Id.HasValue)
                                {
                                    entidad.TamañoC5Id = animalCarga.TamanioCria5Id;
                                    entidad.TamañoC5 = RepositorioParametros.TamanioCrias.FirstOrDefault(x => x.TamanioCriaId == animalCarga.TamanioCria5Id).Descripcion;
                                }

                                if (animalCarga.RazaCria5Id.HasValue)
                                {
                                    entidad.RazaC5Id = animalCarga.RazaCria5Id;
                                    entidad.RazaC5 = RepositorioParametros.Razas.FirstOrDefault(x => x.RazaId == animalCarga.RazaCria5Id).Descripcion;
                                }

                                if (animalCarga.CalostradoCria5Id.HasValue)
                                {
                                    entidad.CalostradoC5Id = animalCarga.CalostradoCria5Id;
                                    entidad.CalostradoC5 = RepositorioParametros.Calostrados.FirstOrDefault(x => x.CalostradoId == animalCarga.CalostradoCria5Id).Descripcion;
                                }


                                // The calf 5 notes are the last calf value filled. Next come the
                                // load order and the row state.
                                entidad.ObservacionesC5 = animalCarga.NotasCria5;



                                // Load order comes from OrdenCarga. Without it, Orden keeps its
                                // default.
                                if (animalCarga.OrdenCarga.HasValue) entidad.Orden = animalCarga.OrdenCarga.Value;

                                // Every row loaded from the database gets Estado 1. The click
                                // handler enables edit and delete only for rows whose Estado is 0.
                                entidad.Estado = 1;

                                // entidad is a new instance on each pass, so this check finds a
                                // duplicate only if VM_CargasParto defines its own equality.
                                if (collection.Contains(entidad) == false)
                                {
                                    // Rows are staged in query order. Orden is filled but nothing
                                    // here sorts by it.
                                    collection.Add(entidad);
                                }


                            }
                        }
                    }
                }
                // This loop runs after the context has been disposed, so only the data already
                // mapped is used here. When carga is null, collection is empty and the loop adds
                // nothing.
                foreach (VM_CargasParto entidad in collection)
                {
                    if (entidad.EntidadOrigen == null)
                    {
                        // A row with no EntidadOrigen points to itself, so it serves as its own
                        // reference copy.
                        entidad.EntidadOrigen = entidad;
                    }
                    // Each Add on the BindingList raises a ListChanged event, so a bound grid
                    // receives one notification per row.
                    listaEntidadesTipada.Add(entidad);
                }
                // Totals are recomputed after the rows are added, so they include what was already
                // in the list.
                PonerTotales();
            }
            catch (Exception ex)
            {
                // Only the top-level exception message is shown. When the failure happens before
                // the final loop, no new rows are added and the totals are not recomputed.
                MessageBox.Show("Ocurrió un error al cargar los datos:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
