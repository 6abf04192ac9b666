/*
 * Loads an animal's earlier service events before a palpation date, and saves a batch of imported
 * service rows inside one database transaction. GuardarCarga_ServicioAsync resolves or creates the
 * Carga. It then creates any bulls, responsables, action events and rejection events the rows
 * need, and saves them first so their keys can be read. Next it copies those keys onto the rows
 * and builds the EventoServicio entities, which a second save writes before the commit. After the
 * commit it marks the rows inserted and reloads the cached responsables and bulls in
 * RepositorioParametros. CargarServiciosDisponibles_Tacto writes its result into the shared
 * serviciosDisponibles field.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using Negocio.Clases;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public static partial class RutinasCargas
    {
        /// <summary>
        /// Replaces serviciosDisponibles with the animal's services dated from fechaUEvReproductivo
        /// up to the day before the palpation, newest first, with each Toro loaded. A null bovino
        /// leaves the field as it was.
        /// </summary>
        public static void CargarServiciosDisponibles_Tacto(DateTime deFecha, Animal bovino)
        {
            if (bovino != null)
            {
                serviciosDisponibles = new List<EventoServicio>();

                DateTime fechaTacto = deFecha.Date;
                DateTime fechaMinimoPreniez = fechaTacto.AddDays(-maxDGPreniez);

                // Upper bound is midnight of the previous day: deFecha 10 March 15:30 gives
                // fechaTacto 10 March 00:00 and a limit of 9 March 00:00, so services on the
                // palpation day itself are excluded.
                DateTime sfechaServicioMayor = fechaTacto.AddDays(-(1));

                using (var bd = ConexionActual.CrearDbContext())
                {
                    // Include loads Toro in the same query, so the navigation is already filled
                    // when the context is disposed at the end of the using block.
                    serviciosDisponibles = bd.Servicios
                        .Include(t => t.Toro)
                        .Where(x => x.AnimalId == bovino.AnimalId && x.Fecha >= fechaUEvReproductivo && x.Fecha <= sfechaServicioMayor)
                        .OrderByDescending(x => x.Fecha).ToList();
                }
            }
        }

        /// <summary>
        /// Returns true only after the transaction commits. Every failure caught here returns false
        /// rather than throwing. Rows that are saved have their ToroId and ResponsableId filled and
        /// their status fields changed in the caller's list.
        /// </summary>
        public static async Task<bool> GuardarCarga_ServicioAsync(int idCarga, DateTime FechaCarga, int tipoCarga, int EstablecimientoId, int ResponsableId, string OBS, BindingList<VM_CargasServicio> listaEntidades_Servicio)
        {
            // idCarga is replaced by what BuscarCarga returns for this date, type and
            // establishment. A result of zero or less makes the code below create a new Carga.
            idCarga = BuscarCarga(FechaCarga, tipoCarga, idCarga, EstablecimientoId);
            // The wait cursor is reset to Default on the success path and in the inner catch.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // If no establishment has this id, FirstOrDefault yields null, reading Nombre
                // throws, and the outer catch returns false before any database work starts.
                string estNombre = RepositorioParametros.Establecimientos.FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId).Nombre;
                using (var bd = ConexionActual.CrearDbContext())
                {
                    // Both SaveChangesAsync calls run inside this transaction, so the dependent
                    // entities saved first are undone if anything later fails.
                    using (var transaction = bd.Database.BeginTransaction())
                    {
                        try
                        {
                            Trace.TraceInformation("Iniciando GuardarCargaServicio..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento " + estNombre);

                            // Crear o cargar la carga principal
                            bool isNewCarga = idCarga <= 0;
                            Carga carga = isNewCarga
                                ? CrearCarga(bd, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS)
                                : ObtenerCargaExistente(bd, idCarga, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS);

                            // No usable Carga means nothing is written: the transaction is rolled
                            // back and false is returned.
                            if (carga == null)
                            {
                                // Revertir la transacción si ocurre un error
                                transaction.Rollback();
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false;
                            }

                            // Rows flagged with CodigoValidacion 1, or whose Estado is not 0, are
                            // skipped. Rows set to Estado 1 by an earlier successful save are
                            // therefore not inserted again.
                            var serviciosACargar = listaEntidades_Servicio
           .Where(x => x.CodigoValidacion != 1 && x.Estado == 0) // Solo los registros sin error
           .ToList();

                            var tasks = new List<Task>();
                            List<EventoServicio> nuevosServicios = new List<EventoServicio>();
                            List<EventoAccionASeguir> nuevosEventosAcciones = new List<EventoAccionASeguir>();
                            List<EventoAccionRechazo> nuevosEventosRechazos = new List<EventoAccionRechazo>();
                            List<Responsable> nuevosResponsables = new List<Responsable>();
                            List<Animal> nuevosTorosServicio = new List<Animal>();
                            List<Lactancia> nuevasLactanciasToroServicio = new List<Lactancia>();

                            foreach (var entidad in serviciosACargar)
                            {
                                // A bull is created only for a name without an id. Names are
                                // compared ignoring case, so rows naming "Toro A" and "toro a"
                                // share one new Animal.
                                if (!string.IsNullOrWhiteSpace(entidad.Toro) && !entidad.ToroId.HasValue)
                                {
                                    // Verifica si el Toro aún no existe en memoria
                                    var toro = nuevosTorosServicio.FirstOrDefault(x =>
                                    x.Apodo.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase)
                                    );
                                    if (toro == null)
                                    {
                                        var myToro = CrearToroServicio(entidad.Toro);

                                        nuevosTorosServicio.Add(myToro);
                                    }
                                }

                                //Carga de Nuevos Responsables
                                if (!string.IsNullOrWhiteSpace(entidad.Responsable) && !entidad.ResponsableId.HasValue)
                                {
                                    // Verifica si el responsable aún no existe en memoria
                                    var responsable = nuevosResponsables.FirstOrDefault(x => x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));
                                    // Same de-duplication for responsables: one new Responsable
                                    // per distinct name, ignoring case.
                                    if (responsable == null)
                                    {
                                        responsable = CrearResponsable(entidad.Responsable);

                                        nuevosResponsables.Add(responsable);
                                    }
                                }
                                //Carga de EventoAccionAsociado
                                if (entidad.AccionId > 0)
                                {
                                    // If a row with an action has no AnimalId, Value throws and
                                    // the inner catch rolls everything back.
                                    int animalId = entidad.AnimalId.Value;
                                    DateTime fecha = entidad.Fecha;
                                    int accionId = entidad.AccionId.Value;
                                    // The event gets the row's animal and date. The same pair is
                                    // used later to find it again and link it to the service.
                                    var accion = CrearEventoAccionAsociado(animalId, fecha, accionId, "Asociado a Servicio " + entidad.Fecha.ToString(), carga);
                                    nuevosEventosAcciones.Add(accion);
                                }
                                // Rejections follow the same path as actions, with RechazoId
                                // passed as the action id.
                                if (entidad.RechazoId > 0)
                                {
                                    int animalId = entidad.AnimalId.Value;
                                    DateTime fecha = entidad.Fecha;
                                    int accionId = entidad.RechazoId.Value;
                                    var rechazo = CrearEventoRechazoAsociado(animalId, fecha, accionId, "Asociado a Servicio " + entidad.Fecha.ToString(), carga);
                                    nuevosEventosRechazos.Add(rechazo);
                                }
                            }

                            // Guardar entidades dependientes primero
                            bd.Animales.AddRange(nuevosTorosServicio);
                            bd.Responsables.AddRange(nuevosResponsables);
                            bd.AccionesASeguir.AddRange(nuevosEventosAcciones);
                            bd.AccionesRechazos.AddRange(nuevosEventosRechazos);

                            // Ejecutar guardado de entidades dependientes
                            tasks.Add(bd.SaveChangesAsync());

                            // Esperar a que se completen las tareas de guardado de entidades dependientes
                            await Task.WhenAll(tasks);

                            foreach (var toro in nuevosTorosServicio)
                            {
                                // A lactation needs the bull's AnimalId, which is why it is built
                                // only after the first save. It is written by the second save.
                                Lactancia lToro = CrearLactancia(toro.AnimalId, toro.FechaNacimiento);
                                nuevasLactanciasToroServicio.Add(lToro);
                            }
                            bd.Lactancias.AddRange(nuevasLactanciasToroServicio);
                            foreach (var entidad in serviciosACargar)
                            {
                                if (!string.IsNullOrWhiteSpace(entidad.Toro) && !entidad.ToroId.HasValue)
                                {
                                    // Busca el Toro recién creado
                                    var toro = nuevosTorosServicio.Find(x =>
                                    x.Apodo.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase)
                                    );
                                    // Each row naming a new bull is pointed at the Animal created
                                    // for that name, so CrearServicio receives a filled ToroId.
                                    if (toro != null)
                                    {
                                        entidad.ToroId = toro.AnimalId;
                                    }
                                }

                                //Carga de Nuevos Responsables
                                if (!string.IsNullOrWhiteSpace(entidad.Responsable) && !entidad.ResponsableId.HasValue)
                                {
                                    // Busca el responsable recién creado
                                    var responsable = nuevosResponsables.Find(x => x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));
                                    if (responsable != null)
                                    {
                                        entidad.ResponsableId = responsable.ResponsableId;
                                    }
                                }
                                // CrearServicio gets the context, the row with its ids filled in,
                                // and the Carga. The services are kept in a list and added to the
                                // context together further down.
                                EventoServicio servicio = CrearServicio(bd, entidad, carga);
                                nuevosServicios.Add(servicio);
                            }
                            Trace.TraceInformation("Guardando entidades dependientes...");
                            Trace.TraceInformation("Asignando IDs...");
                            // Asignar AccionASeguirId y AccionRechazoId a los nuevos servicios
                            foreach (var servicio in nuevosServicios)
                            {
                                // Rows are matched to services by animal and date. If two rows
                                // share both, the first row is used for each of those services.
                                var entidad = serviciosACargar.FirstOrDefault(x => x.AnimalId == servicio.AnimalId && x.Fecha == servicio.Fecha);

                                if (entidad != null)
                                {
                                    if (entidad.AccionId > 0)
                                    {
                                        // The action is found by the same animal and date given to
                                        // CrearEventoAccionAsociado. When several share that pair,
                                        // the first one created is linked.
                                        var accion = nuevosEventosAcciones.Find(x => x.AnimalId == entidad.AnimalId && x.Fecha == servicio.Fecha);
                                        if (accion != null)
                                        {
                                            servicio.AccionASeguirId = accion.AccionASeguirId;
                                        }
                                    }
                                    if (entidad.RechazoId > 0)
                                    {
                                        var rechazo = nuevosEventosRechazos.Find(x => x.AnimalId == entidad.AnimalId && x.Fecha == servicio.Fecha);
                                        if (rechazo != null)
                                        {
                                            servicio.AccionRechazoId = rechazo.AccionRechazoId;
                                        }
                                    }
                                }
                            }

                            Trace.TraceInformation("Guardando entidades...");
                            bd.Servicios.AddRange(nuevosServicios);
                            // The second save writes the lactations and the services, still inside
                            // the transaction.
                            await bd.SaveChangesAsync();

                            // Confirmar la transacción
                            transaction.Commit();

                            // The rows are marked inserted only once the batch is committed.
                            foreach (var entidad in serviciosACargar)
                            {
                                // Estado 1 keeps these rows out of the filter above if the same
                                // list is saved again.
                                entidad.ErrorValidacion = "Insertado";
                                entidad.Estado = 1;
                                entidad.Validacion = "Insertado";
                            }

                            //refrescar los toros y responsables
                            RepositorioParametros.Responsables = bd.Responsables.ToList();

                            Trace.TraceInformation("GuardarCargaServicio completado con éxito.");

                            // The bull cache is rebuilt from animals with Sexo 1 and TipoAnimalId
                            // 10, which takes in any bulls just created.
                            RepositorioParametros.ListaToros = bd.Animales.Where(x => x.Sexo == 1 && x.TipoAnimalId == 10).ToList(); //10 Toros

                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception ex)
                        {
                            // Rolls back both saves. Only the chain of inner exceptions is logged,
                            // so an exception without an InnerException leaves no error trace.
                            transaction.Rollback();

                            Cursor.Current = Cursors.Default;
                            Exception innerException = ex.InnerException;
                            while (innerException != null)
                            {
                                Trace.TraceError("Error en GuardarCargaServicio: " + innerException.Message);
                                innerException = innerException.InnerException;
                            }

                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the inner try, such as the missing establishment, a
                // failure creating the context or starting the transaction, or an exception thrown
                // from the inner catch itself.
                Trace.TraceError("Error en GuardarCargaServicio: " + ex.Message);
                return false;
            }
        }
    }
}
