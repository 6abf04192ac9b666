/*
 * Saves a batch of tacto rows from a grid, with the events each row implies, and loads an animal's
 * earlier services for a date. CargarServiciosDisponibles_Aborto fills the shared
 * serviciosDisponibles list with one animal's services from a look-back window before a given
 * date. GuardarCarga_TactoAsync finds or creates the Carga header, then saves everything inside
 * one database transaction, in stages: new service bulls and their lactations, service events,
 * dependent events (actions, rejections, weighings, lot changes, responsables, abortos), and
 * finally the tacto events with the keys of those dependents. Each stage is awaited before the
 * next because later stages read keys the database assigned in earlier ones. After commit it marks
 * the rows as inserted and refreshes shared caches in RepositorioParametros and the reproductive
 * state of the affected animals.
 */
using CDatos;
using CDatos.DataModel;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{

    public static partial class RutinasCargas
    {

        /// <summary>
        /// Replaces the shared static serviciosDisponibles list with the animal's services whose
        /// Fecha falls between maxDGAborto days before deFecha and the day before deFecha, newest
        /// first, with Toro loaded.
        /// </summary>
        public static void CargarServiciosDisponibles_Aborto(DateTime deFecha, Animal bovino)
        {
            // With a null animal the method does nothing, so serviciosDisponibles keeps whatever
            // an earlier call left in it.
            if (bovino != null)
            {
                serviciosDisponibles = new List<EventoServicio>();


                // The time of day is dropped so both bounds fall at midnight. For example, with
                // deFecha at 15:30 on the 10th and maxDGAborto of 60, the window runs from
                // midnight 60 days earlier to midnight on the 9th.
                DateTime d = deFecha.Date;
                DateTime sfechaServicioMenor = d.AddDays(-maxDGAborto);
                // The upper bound is midnight of the previous day, so a service on deFecha itself
                // is never returned.
                DateTime sfechaServicioMayor = d.AddDays(-1);
                using (var _db = ConexionActual.CrearDbContext())
                {
                    // The query runs and is copied into a list before the context is disposed.
                    // Toro is included eagerly so callers can read it after the using block
                    // closes.
                    serviciosDisponibles = [.. _db.Servicios.Include(t=>t.Toro).Where(x => x.AnimalId == bovino.AnimalId && x.Fecha >= sfechaServicioMenor && x.Fecha <=sfechaServicioMayor ).OrderByDescending(x=>x.Fecha) ];
                }
            }
        }

        /// <summary>
        /// Returns true only when every stage saves and the transaction commits, and false on any
        /// failure. On success it also writes back to the rows in listaEntidades_Tacto: ToroId and
        /// ServicioId are filled in during processing, and ErrorValidacion, Validacion and Estado
        /// are set after commit.
        /// </summary>
        public async static Task<bool> GuardarCarga_TactoAsync(int idCarga, 
                                                        DateTime FechaCarga, 
                                                        int tipoCarga, 
                                                        int EstablecimientoId, 
                                                        int ResponsableId, 
                                                        string OBS, 
                                                        System.ComponentModel.BindingList<VM_CargasTacto> listaEntidades_Tacto)
        {
            // Buscar si existe la carga
            idCarga = BuscarCarga(FechaCarga, tipoCarga, idCarga, EstablecimientoId);

            // Establecer cursor de espera
            Cursor.Current = Cursors.WaitCursor;
            // Never changed after this line, so a successful run always returns true.
            bool retorno = true;

            // The outer handler catches failures that happen before the transaction opens, such as
            // the establishment lookup, as well as anything the inner handler lets escape. It logs
            // only the top-level message.
            try
            {
                // Registrar inicio y establecimiento
                string estNombre = Negocio.Clases.RepositorioParametros.Establecimientos
                    .FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId).Nombre;

                // The establishment name is used only in this trace line. If no establishment has
                // the given id, reading Nombre throws and the outer catch returns false.
                Trace.TraceInformation($"Iniciando GuardarCargaTacto..." + DateTime.Now.ToString() + $" Usuario: {Negocio.Clases.RepositorioParametros.UsuarioActual.Login} Establecimiento {estNombre}");

                using (var model = ConexionActual.CrearDbContext())
                {
                    // Iniciar transacción
                    using (var transaction = model.Database.BeginTransaction())
                    {
                        // Everything saved from here until Commit belongs to the same transaction,
                        // so any exception undoes all stages together, including bulls and
                        // services already saved with SaveChangesAsync.
                        try
                        {
                            // Obtener o crear carga
                            bool isNewCarga = (idCarga <= 0);
                            // An idCarga of zero or less, after BuscarCarga, means no existing
                            // header. A new Carga is created; otherwise the existing one is loaded
                            // and passed the same header values.
                            Carga carga = isNewCarga
                                ? CrearCarga(model, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS)
                                : ObtenerCargaExistente(model, idCarga, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS);

                            // With no header nothing has been written yet, so the method rolls
                            // back and stops before touching any row.
                            if (carga == null)
                            {
                                transaction.Rollback();
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }

                            var tasks = new List<Task>();
                            // Only rows with Estado 0 and a CodigoValidacion other than 1 are
                            // saved. Because rows are set to Estado 1 after commit, calling the
                            // method again on the same list skips rows already inserted.
                            var TactosACargar = listaEntidades_Tacto.Where(x => x.CodigoValidacion != 1 && x.Estado == 0).ToList();

                            // ----------- Procesar Eventos -----------
                            int ind = 0;

                            // The new entities are collected in these lists and added to the
                            // context in batches, so each stage can be saved in one SaveChanges
                            // call. Later passes also search the lists by AnimalId and Fecha to
                            // find the keys the database assigned.
                            var nuevosTactos = new List<EventoTacto>();
                            var nuevosEventosAcciones = new List<EventoAccionASeguir>();
                            var nuevosEventosRechazos = new List<EventoAccionRechazo>();
                            var nuevosEventosLoteos = new List<EventoCambioLote>();
                            var nuevosEventosServicios = new List<EventoServicio>();

                            var nuevosEventosAbortos = new List<EventoAborto>();
                            var nuevosEventosPesadas = new List<EventoPesada>();
                            var animalesConTacto = new List<Animal>();
                            var nuevosResponsables = new List<Responsable>();

                            // Service bulls named only by text, with no ToroId, are created here
                            // so that the service events built later can reference a real
                            // AnimalId.
                            var nuevosTorosServicio = new List<Animal>();
                            var nuevasLactanciasToroServicio = new List<Lactancia>();

                            // TOROS _SERVICIO
                            foreach (var entidad in TactosACargar)
                            {
                                // Only rows whose Resultado starts with P, in either case, get a
                                // linked service.
                                if (entidad.Resultado.Substring(0, 1).ToUpper() == "P")
                                {
                                    // Toro de Servicio
                                    if (!string.IsNullOrWhiteSpace(entidad.Toro) && entidad.ToroId == null)
                                    {
                                        // Names are de-duplicated ignoring case. Three rows naming
                                        // the same bull in different capitalisation create one
                                        // Animal, not three.
                                        Animal toro = nuevosTorosServicio.FirstOrDefault(t => t.Apodo.Equals(entidad.Toro, 
                                            StringComparison.OrdinalIgnoreCase));
                                        if (toro == null)
                                        {
                                            Animal myToro = CrearToroServicio(entidad.Toro); 
                                            nuevosTorosServicio.Add(myToro);
                                        }
                                    }
                            
                                }
                            }
                            // Bulls are saved and awaited first, because the lactations below and
                            // the services' ToroId need the AnimalId the database assigns. With no
                            // new bulls, this save writes nothing.
                            model.Animales.AddRange(nuevosTorosServicio);
                            tasks.Add(model.SaveChangesAsync());
                            await Task.WhenAll(tasks);

                            // Each newly saved bull gets one Lactancia keyed by its now-assigned
                            // AnimalId and its FechaNacimiento.
                            foreach (Animal toro in nuevosTorosServicio)
                            {
                                Lactancia lToro = CrearLactancia(toro.AnimalId, toro.FechaNacimiento);
                                nuevasLactanciasToroServicio.Add(lToro);
                            }
                            model.Lactancias.AddRange(nuevasLactanciasToroServicio);

                            // This second pass creates one service event for each P row without a
                            // ServicioId. Before that, it copies the new bull's AnimalId into the
                            // row's ToroId when the row named a bull by text.
                            foreach (var entidad in TactosACargar)
                            {
                                if (entidad.Resultado.Substring(0, 1).ToUpper() == "P")
                                {
                                    if (entidad.ServicioId == null)
                                    {
                                        // Toro de Servicio
                                        if (!string.IsNullOrWhiteSpace(entidad.Toro) && entidad.ToroId == null)
                                        {
                                            // Matching again by name ignoring case returns the
                                            // single bull created in the first pass for that name.
                                            Animal toro = nuevosTorosServicio.Find(t => t.Apodo.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase));
                                            if (toro != null)
                                            {
                                                entidad.ToroId = toro.AnimalId;
                                            }
                                        }

                                        // Crear evento de servicio asociado al EventoTacto

                                        EventoServicio servicio = CrearServicioAsociado(entidad.AnimalId.Value, entidad.FechaServicio.Value, entidad.ResponsableId, entidad.ToroId, "Asociado a Tacto Preñez" + entidad.Fecha.ToString(), carga);
                                        // The service is built from FechaServicio.Value and
                                        // AnimalId.Value, so a P row without a ServicioId relies
                                        // on both having values.
                                        nuevosEventosServicios.Add(servicio);
                                    }
                                    
                                }
                            }
                           
                            // Services are saved and awaited before the tactos are built, so the
                            // ServicioId read in the third pass is already assigned.
                            model.Servicios.AddRange(nuevosEventosServicios);
                            // Guardar eventos servicios,toros y lactancias toros
                            model.Lactancias.AddRange(nuevasLactanciasToroServicio);
                            tasks.Add(model.SaveChangesAsync());
                            await Task.WhenAll(tasks);
                            
                            // This third pass builds one EventoTacto per row and attaches the
                            // row's optional related events. Dependent events are only collected
                            // here; they are saved after the loop.
                            foreach (var entidad in TactosACargar)
                            {
                                ind++;
                                // CrearTacto receives the context and the Carga, so every tacto is
                                // tied to the same header.
                                EventoTacto Tacto = CrearTacto(model, entidad, carga);  //Crea Eventotacto - Cargo Responsable en el evento
                                if (entidad.Resultado.Substring(0, 1).ToUpper() == "P")
                                {
                                    if (entidad.ServicioId == null)
                                    {
                                        // Buscar Servicio Creaado Asociado
                                        var servicioTacto = nuevosEventosServicios
                                        .FirstOrDefault(x => x.AnimalId == entidad.AnimalId && x.Fecha == entidad.FechaServicio);
                                        // The service is found by AnimalId and FechaServicio. If
                                        // two rows share both values, they link to the same,
                                        // first-created service.
                                        if (servicioTacto != null)
                                        {
                                            entidad.ServicioId = servicioTacto.ServicioId;

                                            // Cargar en la entidad, la referencia a los eventos
                                            Tacto.Servicio = servicioTacto;
                                        }
                                    }

                                }

                                // AccionId, RechazoId, LoteDestinoId and Peso are nullable. A
                                // lifted comparison with null is false, so an empty cell creates
                                // no event.
                                if (entidad.AccionId > 0)
                                {
                                    EventoAccionASeguir accion = CrearEventoAccionAsociado(entidad.AnimalId.Value, entidad.Fecha, entidad.AccionId.Value, "Asociado a Tacto " + entidad.Fecha.ToString(), carga);

                                    // Cargar en la entidad, la referencia a los eventos
                                    Tacto.AccionASeguir = accion;
                                    nuevosEventosAcciones.Add(accion);
                                }
                                // Each event gets its own AnimalId and Fecha, and the ID pass
                                // below uses that pair to find the event again.
                                if (entidad.Peso > 0 && entidad.Peso!=null)
                                {
                                    EventoPesada pesada = CrearEventoPesadaAsociado(entidad.AnimalId.Value, entidad.Fecha, entidad.Peso.Value, "Asociado a Tacto " + entidad.Fecha.ToString(), 0, carga);
                                    // Cargar en la entidad, la referencia a los eventos
                                    Tacto.Pesada = pesada;
                                    nuevosEventosPesadas.Add(pesada);
                                }

                                if (entidad.RechazoId > 0)
                                {
                                    EventoAccionRechazo rechazo = CrearEventoRechazoAsociado(entidad.AnimalId.Value, entidad.Fecha, entidad.RechazoId.Value, "Asociado a Tacto " + entidad.Fecha.ToString(), carga);
                                    // Cargar en la entidad, la referencia a los eventos
                                    Tacto.AccionRechazo = rechazo;
                                    nuevosEventosRechazos.Add(rechazo);
                                }

                                if (entidad.LoteDestinoId > 0)
                                {
                                    EventoCambioLote cambioLote = CrearEventoCambioLoteAsociado(entidad.AnimalId.Value, entidad.Fecha, entidad.LoteDestinoId.Value, "Asociado a Tacto " + entidad.Fecha.ToString(), carga);
                                    // Cargar en la entidad, la referencia a los eventos
                                    Tacto.CambioLote = cambioLote;
                                    nuevosEventosLoteos.Add(cambioLote);
                                }

                                // Crear nuevo Responsable si no existe 
                                if (!string.IsNullOrEmpty(entidad.Responsable) && entidad.ResponsableId == null)
                                {
                                    // Responsables typed as free text are de-duplicated ignoring
                                    // case. Only the row that creates one gets the
                                    // Tacto.Responsable reference here; later rows with the same
                                    // name are linked by id in the ID pass.
                                    Responsable responsable = nuevosResponsables
                                        .FirstOrDefault(x => string.Equals(x.Nombre, entidad.Responsable, StringComparison.OrdinalIgnoreCase));

                                    if (responsable == null)
                                    {
                                        responsable = CrearResponsable(entidad.Responsable);
                                        Tacto.Responsable = responsable;
                                        nuevosResponsables.Add(responsable);
                                    }
                                }

                                // The result goes into the shared static field bovino, so after
                                // this loop that field holds the animal of the last row processed.
                                bovino = BuscarAnimalId(Tacto.AnimalId.Value);
                                animalesConTacto.Add(bovino);


                                // Crear evento aborto
                                if (entidad.PerdidaPreñezServicioId != null)
                                {
                                    // The abortion's service date falls back to the tacto date
                                    // when the row has no FechaServicio.
                                    DateTime fechaS = Tacto.Fecha;
                                    if (entidad.FechaServicio is DateTime d)
                                        fechaS = d;
                                    // The row's ResponsableId and PerdidaPreñezServicioId are
                                    // passed through unchanged. The abortion is tied to the same
                                    // Carga as the other events.
                                    EventoAborto aborto = CrearEventoAbortoAsociado(entidad.AnimalId.Value, entidad.Fecha, entidad.ResponsableId, entidad.PerdidaPreñezServicioId, $"Carga Perdia Preñez asociado a Tacto {Tacto.Fecha.ToShortDateString()}", carga, fechaS);

                                    // Cargar en la entidad, la referencia a los eventos
                                    Tacto.PerdidaPreñez = aborto;
                                    nuevosEventosAbortos.Add(aborto);
                                }


                                // Agregar a la lista de eventos
                                nuevosTactos.Add(Tacto);
                            }
                   
                            // Responsables and the four event types are saved together so they
                            // have ids before the tactos reference them. Abortos follow in their
                            // own save before the IDs are assigned.
                            Trace.TraceInformation("Guardando entidades dependientes...");
                            // Guardar entidades dependientes

                            model.Responsables.AddRange(nuevosResponsables);
                            model.AccionesASeguir.AddRange(nuevosEventosAcciones);
                            model.AccionesRechazos.AddRange(nuevosEventosRechazos);
                            model.Pesadas.AddRange(nuevosEventosPesadas);
                            model.CambiosLote.AddRange(nuevosEventosLoteos);


                            tasks.Add(model.SaveChangesAsync());
                            await Task.WhenAll(tasks);

                            // The abortos are saved in a separate round trip after the other
                            // dependents, still inside the same transaction.
                            model.Abortos.AddRange(nuevosEventosAbortos);
                            tasks.Add(model.SaveChangesAsync());
                            await Task.WhenAll(tasks);

                            Trace.TraceInformation("Asignando IDs...");
                           // Asignar Ids a los tactos
                            foreach (var evento in nuevosTactos)
                            {
                                // Each tacto is matched back to its source row by AnimalId and
                                // Fecha. With two rows for the same animal on the same date, both
                                // tactos resolve to the first row.
                                VM_CargasTacto entidad = TactosACargar.FirstOrDefault(x => x.AnimalId == evento.AnimalId && x.Fecha == evento.Fecha);
                                if (entidad != null)
                                {
                                    // An AbortoId is assigned only for rows carrying this exact
                                    // warning text. The lookup only matches abortos dated one day
                                    // before the tacto, so an aborto saved with any other date is
                                    // not linked by id.
                                    if (entidad.ErrorValidacion == "Advertencia-Preñada, se va a cargar una pérdida de preñez")
                                    {
                                        EventoAborto aborto = nuevosEventosAbortos.Find(x => x.AnimalId == entidad.AnimalId && x.Fecha == evento.Fecha.AddDays(-1));

                                      if (aborto != null)
                                        {
                                            evento.AbortoId = aborto.AbortoId;
                                        }
                                    }

                                    // Weighings, actions, rejections and lot changes are found by
                                    // AnimalId and the tacto's Fecha, because each was created
                                    // with entidad.Fecha, the same value the tacto was matched on.
                                    if (entidad.Peso != null && entidad.Peso > 0)
                                    {
                                        EventoPesada pesada = nuevosEventosPesadas.FirstOrDefault(x => x.AnimalId == entidad.AnimalId && x.Fecha == evento.Fecha);
                                        if (pesada != null)
                                        {
                                            // Cargar en la entidad, la referencia a los eventos
                                            evento.PesadaId = pesada.PesadaId;

                                        }
                                    }
                                    if (entidad.AccionId > 0)
                                    {
                                        EventoAccionASeguir accion = nuevosEventosAcciones.Find(x => x.AnimalId == entidad.AnimalId && x.Fecha == evento.Fecha);
                                        if (accion != null)
                                        {
                                            evento.AccionASeguirId = accion.AccionASeguirId;
                                        }
                                    }
                                    if (entidad.RechazoId > 0)
                                    {
                                        EventoAccionRechazo rechazo = nuevosEventosRechazos.Find(x => x.AnimalId == entidad.AnimalId && x.Fecha == evento.Fecha);
                                        if (rechazo != null)
                                        {
                                            evento.AccionRechazoId = rechazo.AccionRechazoId;
                                        }
                                    }
                                    if (entidad.LoteDestinoId > 0)
                                    {
                                        EventoCambioLote loteo = nuevosEventosLoteos.Find(x => x.AnimalId == entidad.AnimalId && x.Fecha == evento.Fecha);
                                        if (loteo != null)
                                        {
                                            evento.CambioLoteId = loteo.CambioLoteId;
                                        }
                                    }
                                    // Here the responsable is found by name again, so tactos whose
                                    // row reused a responsable created by an earlier row still get
                                    // its ResponsableId.
                                    if (entidad.Responsable != null & entidad.ResponsableId == null)
                                    {
                                        Responsable responsable = nuevosResponsables.Find(x => x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));
                                        if (responsable != null)
                                        {
                                            evento.ResponsableId = responsable.ResponsableId;
                                        }
                                    }
                                }
                            }

                            

                            // The tactos are saved last, once every foreign key they carry has
                            // been assigned by earlier saves.
                            model.Tactos.AddRange(nuevosTactos);
                            tasks.Add(model.SaveChangesAsync());
                            await Task.WhenAll(tasks);

                            // Committing makes every stage permanent at once. Up to this point a
                            // failure rolls back the bulls, lactations, services and events as
                            // well.
                            transaction.Commit();

                            // Rows are marked only after commit. With Estado 1 they drop out of
                            // the filter at the start of this method on a later call.
                            foreach (var entidad in TactosACargar)
                            {
                                entidad.ErrorValidacion = "Insertado";
                                entidad.Estado = 1;
                                entidad.Validacion = "Insertado";
                            }
            
                            // Extraer Animales Unicos con Tactos
                            var animalesUnicos = new HashSet<Animal>(animalesConTacto);
                            // The cached responsables list is reloaded from the database so that
                            // names created in this batch now resolve to ids.
                            Negocio.Clases.RepositorioParametros.Responsables = model.Responsables.ToList();
                            animalesConTacto.Clear();
                            animalesConTacto.AddRange(animalesUnicos);

                            // The animal list is first de-duplicated through a HashSet using
                            // Animal's equality, so an animal with several tactos is passed once
                            // when the reproductive state is recalculated.
                            Negocio.Clases.Indicadores.ActualizarEstadoReproductivoBovino(animalesConTacto);

                            Trace.TraceInformation("GuardarCargaTacto completado con éxito.");
                            // The cached bull list is reloaded with this filter, so any animal
                            // saved in this call that matches the filter now appears in it.
                            Negocio.Clases.RepositorioParametros.ListaToros = model.Animales.Where(x => x.Sexo == 1 && x.TipoAnimalId == 10).ToList();
                            // Restaurar cursor
                            Cursor.Current = Cursors.Default;
                            return retorno;
                        }
                        catch (Exception ex)
                        {
                            // Restaurar cursor
                            Cursor.Current = Cursors.Default;

                            // Rolling back discards every save made since BeginTransaction. The
                            // ToroId and ServicioId values already written onto rows during
                            // processing are not reset.
                            transaction.Rollback();
                            // Only the chain of inner exception messages is logged, starting below
                            // the top-level exception; the top-level message itself is not traced
                            // on this path.
                            Exception innerEx = ex.InnerException;
                            while (innerEx != null)
                            {
                                Trace.TraceError($"Error en GuardarCargaTacto: {innerEx.Message}");
                                innerEx = innerEx.InnerException;
                            }
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This handler also covers exceptions thrown before the cursor is restored. In
                // that case Cursor.Current is not reset here.
                Trace.TraceError($"Error en GuardarCargaTacto: {ex.Message}");
                return false;
            }
        }


    }
}
