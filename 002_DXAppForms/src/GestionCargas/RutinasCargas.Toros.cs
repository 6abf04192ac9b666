/*
 * Validates and saves a batch of bull rows loaded from a grid. ValidaAnimalToro checks one
 * VM_CargasToro: it rejects values already in the database, resolves breed, mother, father and
 * external owner to ids, and records the outcome in ErrorValidacion, CodigoValidacion and
 * Validacion. GuardarCargaToroAsync then inserts, in one transaction, every row that did not get
 * code 1 and is not yet marked inserted, along with its owners and birth-time events. After commit
 * it marks the rows inserted and refreshes the cached owner and bull lists, which the next
 * validation reads.
 */
#region ---- Metodos
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using DXApp.Forms.GestionAnimalesToros;
#endregion

namespace DXApp.Forms.GestionCargas
{
    public static partial class RutinasCargas
    {
        /// <summary>
        /// Returns false as soon as one check fails, leaving that check's message on the row;
        /// otherwise it returns true. CodigoValidacion is 0 when every check passes, 1 for a
        /// blocking error and 2 for a non-blocking warning. Rows that end with code 1 are skipped
        /// by GuardarCargaToroAsync.
        /// </summary>
        public static bool ValidaAnimalToro(VM_CargasToro entidad)
        {
            var ret = true;
            string Star = null;
            string End = null;

            //--- Inicializo 
            entidad.ErrorValidacion = "Ok";
            // The row is reset first, so a row validated again after being edited does not keep an
            // error from an earlier run.
            entidad.CodigoValidacion = 0;
            entidad.Validacion = "Ok";
            ret = true;

            // Each identifier is checked for collisions only when it has text. The checks run in a
            // fixed order: trazabilidad, electronic id, HBA, apodo, herdbook. Only the first
            // collision found is reported.
            if (entidad.Trazabilidad != null && entidad.Trazabilidad != "")
            {
                if (NAnimal.ColisionTrazabilidad(entidad.Trazabilidad, -1))
                {
                    entidad.ErrorValidacion = "Ya existe una animal con la caravana de trazabilidad en la base";
                    entidad.CodigoValidacion = 1;
                    entidad.Validacion = "Error";
                    return false;
                }
            }

            if (entidad.IdentificadorElectronico != null && entidad.IdentificadorElectronico != "")
            {
                if (NAnimal.ColisionIdentificadorElectronico(entidad.IdentificadorElectronico, -1))
                {
                    entidad.CodigoValidacion = 1;
                    entidad.Validacion = "Error";
                    entidad.ErrorValidacion = "Ya existe un animal con el identificador electronico en la base";
                    return false;
                }
            }

            if (entidad.HBA != null && entidad.HBA != "")
            {
                if (NAnimal.ColisionHBA(entidad.HBA, -1))
                {
                    entidad.ErrorValidacion = "Ya existe una animal con el HBA en la base";
                    entidad.CodigoValidacion = 1;
                    entidad.Validacion = "Error";
                    return false;
                }
            }

            if (entidad.Apodo != null && entidad.Apodo != "")
            {
                // This collision check is called with two -1 arguments, while the other identifier
                // checks pass one.
                if (NAnimal.ColisionApodo(entidad.Apodo, -1, -1))
                {
                    entidad.ErrorValidacion = "Ya existe una animal con el Apodo en la base";
                    entidad.CodigoValidacion = 1;
                    entidad.Validacion = "Error";
                    return false;
                }
            }

            if (entidad.Herrbook != null && entidad.Herrbook != "")
            {
                if (NAnimal.ColisionHerbBook(entidad.Herrbook, -1))
                {
                    entidad.CodigoValidacion = 1;
                    entidad.Validacion = "Error";
                    entidad.ErrorValidacion = "Ya existe un animal con el Número Herbook en la base";
                    return false;
                }
            }

            Raza Raza = new Raza();

            // The breed lookup runs only when the row has breed text but no breed id yet, so an id
            // that is already set is never overwritten.
            if ((entidad.Raza1 != "") && (entidad.Raza1 != null) && (entidad.Raza1Id == null))
            {
                // largo caps both fragments at five characters. For "Hereford Polled" (15
                // characters), Star is "Heref" and End is "olled". For "Jer" (3 characters), both
                // are "Jer".
                var largo = Math.Min(5, entidad.Raza1.Length);
                Star = entidad.Raza1.Substring(0, largo);
                End = entidad.Raza1.Substring(entidad.Raza1.Length - largo, largo);

                Raza = null;
               
                    // A breed matches on its full description ignoring case, or when it shares the
                    // first or last largo characters with the text. FirstOrDefault returns the
                    // first match in the cached list order, so a loose prefix or suffix match can
                    // win over a later exact match.
                    Raza = RepositorioParametros.Razas
    .FirstOrDefault(e => e.Descripcion.Equals(entidad.Raza1, StringComparison.OrdinalIgnoreCase) ||
                 e.Descripcion.ToLower().StartsWith(Star.ToLower()) ||
                 e.Descripcion.ToLower().EndsWith(End.ToLower()));

                    // An unmatched breed sets code 1, so the save step skips this row.
                    if (Raza == null)
                {
                    entidad.ErrorValidacion = "Raza1 no Encontrada";
                    entidad.CodigoValidacion = 1;
                    return false;
                }

                entidad.Raza1Id = Raza.RazaId;
            }

            // The date checks run in a fixed order: birth date against today, then admission
            // against birth, then admission against today. The first failure decides the message.
            if (!Validaciones.ValidarFecha(entidad.FechaNacimiento))
            {
                entidad.ErrorValidacion = "La fecha de nacimiento no puede ser superior a hoy.";
                entidad.CodigoValidacion = 1;
                entidad.Validacion = "Error";
                return false;

            }
            if (!Validaciones.ValidarFechaNacimiento(entidad.FechaNacimiento, entidad.FechaIngreso))
            {
                entidad.ErrorValidacion = "La fecha de ingreso no puede ser anterior al nacimiento.";
                entidad.CodigoValidacion = 1;
                entidad.Validacion = "Error";
                return false;
            }
            if (!Validaciones.ValidarFecha(entidad.FechaIngreso))
            {
                entidad.ErrorValidacion = "La fecha de ingreso no puede ser superior a hoy.";
                entidad.CodigoValidacion = 1;
                entidad.Validacion = "Error";
                return false;
            }
            // The mother is looked up only when text is given and no id is set yet. The query goes
            // to the database, not to a cache, and matches RP, electronic id or trazabilidad
            // ignoring case. If nothing matches, MadreId stays null and no error is raised.
            if (entidad.Madre != null && entidad.MadreId == null)
            {
                using (CDatos.Model dbContext = ConexionActual.CrearDbContext())
                {
                    Animal MadreObj = dbContext.Animales.FirstOrDefault(animal => (animal.RP != null && animal.RP.Equals(entidad.Madre, System.StringComparison.OrdinalIgnoreCase)) ||
                            (animal.IdentificadorElectronico != null && animal.IdentificadorElectronico.Equals(entidad.Madre, System.StringComparison.OrdinalIgnoreCase)) ||
                            (animal.Trazabilidad != null && animal.Trazabilidad.Equals(entidad.Madre, System.StringComparison.OrdinalIgnoreCase)));

                    if (MadreObj != null)
                    {
                        entidad.MadreId = MadreObj.AnimalId;
                    }
                }
            };

            // The father is searched in the cached RepositorioParametros.ListaToros across seven
            // identifying fields. That cache is rebuilt only after a successful save, so bulls
            // saved in this same batch cannot be found until then. If no bull matches, PadreId
            // stays null and no error is raised.
            if (entidad.Padre != null && entidad.PadreId == null)
            {
                var animalPadre = RepositorioParametros.ListaToros.FirstOrDefault(animal =>
                    (animal.Apodo != null && animal.Apodo.Equals(entidad.Padre, StringComparison.OrdinalIgnoreCase)) ||
                    (animal.RP != null && animal.RP.Equals(entidad.Padre, StringComparison.OrdinalIgnoreCase)) ||
                    (animal.Nombre != null && animal.Nombre.Equals(entidad.Padre, StringComparison.OrdinalIgnoreCase)) ||
                    (animal.IdentificadorElectronico != null && animal.IdentificadorElectronico.Equals(entidad.Padre, StringComparison.OrdinalIgnoreCase)) ||
                    (animal.HBA != null && animal.HBA.Equals(entidad.Padre, StringComparison.OrdinalIgnoreCase)) ||
                    (animal.NumeroHerdBook != null && animal.NumeroHerdBook.Equals(entidad.Padre, StringComparison.OrdinalIgnoreCase)) ||
                    (animal.Trazabilidad != null && animal.Trazabilidad.Equals(entidad.Padre, StringComparison.OrdinalIgnoreCase))
                );

                if (animalPadre != null)
                    entidad.PadreId = animalPadre.AnimalId;
            }
            // An unknown owner name gives only a warning (code 2) and the method still returns
            // true. The row therefore stays eligible for saving, where the owner is created.
            if (!string.IsNullOrEmpty(entidad.Propietario) && !entidad.CapitalizacionId.HasValue)
            {

                var propietario = RepositorioParametros.PropietariosExternos
                                                        .FirstOrDefault(x => x.Nombre.Equals(entidad.Propietario, StringComparison.OrdinalIgnoreCase));
                if (propietario == null)
                {
                    entidad.ErrorValidacion = "Advertencia-Propietario Externo No Encontrado, Se dará de Alta";
                    entidad.CodigoValidacion = 2;
                    entidad.CapitalizacionId = null;
                    entidad.Validacion = "Advertencia";
                }
                else
                {
                    entidad.CapitalizacionId = propietario.PropietarioExternoId;
                }
            }
            // ret is never changed after it is set, so every path that reaches this line returns
            // true, including the warning path.
            return ret;
        }

        /// <summary>
        /// Inserts the batch, committing everything or nothing. Returns true only after the commit
        /// and cache refresh succeed. Any exception inside the transaction rolls back and returns
        /// false, and the rows keep Estado 0 so they can be saved again.
        /// </summary>
        public static async Task<bool> GuardarCargaToroAsync(
                int idCarga,
                DateTime FechaCarga,
                int tipoCarga,
                int EstablecimientoId,
                int ResponsableId,
                string OBS,
                BindingList<VM_CargasToro> listaEntidades)
        {
            try
            {
                // If no establishment has this id, reading Nombre throws, and the outer catch
                // turns that into false before any database work starts.
                var estNombre = RepositorioParametros.Establecimientos
                    .FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId).Nombre;

                // BuscarCarga may replace the id that was passed in. A result of zero or less
                // leads to a new carga being created below.
                idCarga = BuscarCarga(FechaCarga, tipoCarga, idCarga, EstablecimientoId);

                Cursor.Current = Cursors.WaitCursor;

                Trace.TraceInformation($"Iniciando GuardarCargaToros..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                
                using (var dbContext = CDatos.ConexionActual.CrearDbContext())
                {
                    using (var transaction = dbContext.Database.BeginTransaction())
                    {
                        try
                        {
                            bool isNewCarga = idCarga <= 0;
                            var carga = isNewCarga
                                ? CrearCarga(dbContext, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS)
                                : ObtenerCargaExistente(dbContext, idCarga, tipoCarga, FechaCarga, EstablecimientoId, ResponsableId, OBS);

                            // A missing carga rolls back the still-empty transaction, so nothing
                            // from this call is persisted.
                            if (carga == null)
                            {
                                transaction.Rollback(); // Rollback antes de terminar
                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return false; // Retorno después del rollback
                            }

                            // Warning rows (code 2) are included here, and rows already saved
                            // (Estado 1) are left out. Calling again after a partial UI retry
                            // therefore does not insert duplicates.
                            var animalesACargar = listaEntidades
                                .Where(x => x.CodigoValidacion != 1 && x.Estado == 0).ToList(); // Filtro directo

                            var tasks = new List<Task>();

                            var nuevosAnimales = new List<Animal>();
                            var nuevosEventosCarga = new List<EventoAnimalesCarga>();
                            var nuevasLactancias = new List<Lactancia>();
                            var nuevosEventosCambioEstablecimiento = new List<EventoCambioEstablecimiento>();
                            var nuevosEventosPesada = new List<EventoPesada>();
                            var nuevosEventosCambioLote = new List<EventoCambioLote>();
                            var nuevosPropietarios = new List<PropietarioExterno>();
                            // 🔹 Pre-cargar todos los propietarios antes del Bulk Insert
                            foreach (var entidad in animalesACargar)
                            {
                                if (!string.IsNullOrWhiteSpace(entidad.Capitalizacion) && !entidad.CapitalizacionId.HasValue)
                                {
                                    var propietario = nuevosPropietarios.FirstOrDefault(x => x.Nombre.Equals(entidad.Capitalizacion, StringComparison.OrdinalIgnoreCase));

                                    if (propietario == null)
                                    {
                                        propietario = CrearPropietario(entidad.Capitalizacion);
                                        nuevosPropietarios.Add(propietario);
                                    }


                                }
                            }
                            dbContext.PropietariosExternos.AddRange(nuevosPropietarios);
                            // Saving the owners before the animals is what lets the next loop read
                            // each new PropietarioExternoId and assign it to the rows.
                            await dbContext.SaveChangesAsync();

                            // 🔹 Crear los animales ahora con los propietarios correctos


                            foreach (var entidad in animalesACargar)
                            {
                                // This matches each row to its new owner with the same
                                // case-insensitive name rule, so rows with the same owner get the
                                // same id.
                                if (!string.IsNullOrWhiteSpace(entidad.Capitalizacion) && !entidad.CapitalizacionId.HasValue)
                                {
                                    var propietario = nuevosPropietarios.FirstOrDefault(x => x.Nombre.Equals(entidad.Capitalizacion, StringComparison.OrdinalIgnoreCase));
                                    if (propietario != null)
                                    {
                                        entidad.CapitalizacionId = propietario.PropietarioExternoId;
                                    }
                                }
                                
                                // Rows are marked as inserted only after the commit below
                                // succeeds.
                                var animal = CrearToro(entidad, carga);
                                nuevosAnimales.Add(animal);
                            }
                            dbContext.Animales.AddRange(nuevosAnimales);
                            // tasks holds only this one save. Waiting on it ensures each new
                            // Animal has its AnimalId before the events below reference it.
                            tasks.Add(dbContext.SaveChangesAsync());

                            await Task.WhenAll(tasks);

                            // **Crear eventos y agregarlos a listas para BulkInsert**

                            foreach (var animal in nuevosAnimales)
                            {
                                var eventoCarga = CrearEventoAnimalesCarga(animal, carga);
                                nuevosEventosCarga.Add(eventoCarga);

                                var lactancia = CrearLactancia(animal.AnimalId, animal.FechaNacimiento);
                                nuevasLactancias.Add(lactancia);

                                var cambioEstablecimiento = CrearEventoCambioEstablecimientoAsociado(animal.AnimalId, animal.FechaNacimiento, "Alta de Animal", carga);
                                nuevosEventosCambioEstablecimiento.Add(cambioEstablecimiento);
                                if (animal.Peso > 0)
                                {
                                    var eventoPesada = CrearEventoPesadaAsociado(animal.AnimalId, animal.FechaNacimiento, (double)animal.Peso, "Pesada Nacimiento", 1, carga);
                                    nuevosEventosPesada.Add(eventoPesada);
                                }
                            }

                            // Rows with a lot are matched back to their created animal by RP,
                            // trazabilidad, electronic id and birth date. Two rows that agree on
                            // all four resolve to the same first animal. A row with no match gets
                            // no lot event.
                            foreach (var animal in animalesACargar.Where(x => x.LoteId > 0 ))
                            {
                                var myAni = nuevosAnimales.FirstOrDefault(x => x.RP == animal.RP &&
                                                                            x.Trazabilidad == animal.Trazabilidad &&
                                                                            x.IdentificadorElectronico == animal.IdentificadorElectronico &&
                                                                            x.FechaNacimiento.Date == animal.FechaNacimiento.Date);

                                if (myAni != null)
                                {
                                    // LoteActualId.Value throws if the created animal has no lot.
                                    // The catch below then rolls back the whole batch.
                                    var cambioLote = CrearEventoCambioLoteAsociado(myAni.AnimalId, myAni.FechaNacimiento, myAni.LoteActualId.Value, "Lote Nacimiento", carga);
                                    nuevosEventosCambioLote.Add(cambioLote);
                                }
                            }
                            dbContext.AnimalesCarga.AddRange(nuevosEventosCarga);
                            dbContext.Lactancias.AddRange(nuevasLactancias);
                            dbContext.CambiosEstablecimientos.AddRange(nuevosEventosCambioEstablecimiento);
                            dbContext.Pesadas.AddRange(nuevosEventosPesada);
                            dbContext.CambiosLote.AddRange(nuevosEventosCambioLote);



                            // All event lists are saved in a single SaveChanges. The commit
                            // follows it, so either the animals and their events are all kept or
                            // none are.
                            await dbContext.SaveChangesAsync();

                            transaction.Commit();

                            // Rows are marked only after the commit, so a failed save leaves them
                            // at Estado 0 to be retried.
                            foreach (var entidad in animalesACargar)
                            {
                                entidad.ErrorValidacion = "Insertado";
                                entidad.Validacion = "Insertado";
                                entidad.Estado = 1;
                            }


                            // Reloading both caches lets the next ValidaAnimalToro find the owners
                            // and bulls created by this save.
                            RepositorioParametros.PropietariosExternos = dbContext.PropietariosExternos.ToList();
                            RepositorioParametros.ListaToros = dbContext.Animales
    .Where(x => x.TipoAnimalId == 10  && x.Sexo == 1)
    .OrderBy(x => x.Apodo)
    .ToList();


                            Cursor.Current = Cursors.WaitCursor;

                            CPrimario.MainForm.RecargarListaAnimales();
                            Trace.TraceInformation($"GuardarCargaAnimales completado con éxito.");
                            return true;
                        }
                        catch (Exception e)
                        {
                            // The inner exception chain is traced from outermost to innermost,
                            // then the top-level message. The method returns false without
                            // rethrowing.
                            transaction.Rollback();
                            var innerEx = e.InnerException;
                            for (; innerEx != null; innerEx = innerEx.InnerException)
                            {
                                Trace.TraceError("Error en GuardarCargarAnimales: " + innerEx.Message);
                            }
                            Trace.TraceError("Error en GuardarCargaAnimales " + e.Message);
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // This catch sees failures outside the transaction, such as the establishment
                // lookup, BuscarCarga or creating the context. It restores the cursor and traces
                // only the inner exceptions.
                Cursor.Current = Cursors.Default;

                var innerEx = e.InnerException;

                for (; innerEx != null; innerEx = innerEx.InnerException)
                {
                    Trace.TraceError("Error en GuardarCargarAnimales: " + innerEx.Message);
                }

                return false;

            }
        }
    }
}
