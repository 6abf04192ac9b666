/*
 * Recomputes stored bovine data from each animal's event history: reproductive state from
 * palpations, births and abortions; establishment and RP from movement and RP-change events;
 * lactation closing dates; and current lot plus lot-change origins. Each method reloads rows by
 * the ids of the items it is given, derives the new values in memory, and persists them only
 * through parameterized UPDATE statements run inside a database transaction, never through
 * SaveChanges. The methods share no state and need no call order. Errors are shown in message
 * boxes and caught at the outer level, so no caller ever receives an exception.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Data.Entity.Validation;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;

namespace Negocio.Clases
{
    public static partial class Indicadores
    {
        /// <summary>
        /// Sets EstadoReproductivoId to 2 or 1 for each listed animal that has an open lactation,
        /// meaning one with a null FechaCierre. Animals without one, or not found by AnimalId, are
        /// left untouched. All reads run first, one query per input animal, and then every update
        /// runs in a single transaction, so either all computed states are written or none are.
        /// </summary>
        public static void ActualizarEstadoReproductivoBovino(List<Animal> bovinos)
        {
            try
            {
                Animal animal = null;
                List<Animal> listaConEstado = new List<Animal>();

                // One context serves both the per-animal reads and the later transaction.
                using (var context = ConexionActual.CrearDbContext())
                {
                    foreach (var ani in bovinos)
                    {

                        // The Includes load the four event collections eagerly with the animal.
                        // FirstOrDefault yields null for an id with no row, and the next check
                        // skips it. A repeated input id returns the same tracked entity again, so
                        // that animal is added and updated twice with the same value.
                        animal = context.Animales.Include(x => x.Tactos).Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Lactancias).Where(x => x.AnimalId == ani.AnimalId).FirstOrDefault();
                        if (animal != null)
                        {
                            // LastOrDefault takes the last open lactation in the collection's load
                            // order, not by date; only whether one exists matters here.
                            Lactancia UltimaLactanciaSinCerrar = animal.Lactancias.LastOrDefault(x=>x.FechaCierre ==null);
                            EventoTacto Ultimotacto = null;
                            EventoAborto Ultimoaborto = null;
                            EventoParto UltimoParto = null;
                            if (UltimaLactanciaSinCerrar != null) 
                            {
                                //BUSCO EL ULTIMO TACTO , ULTIMO ABORTO, ULTIMO PARTO
                                if (animal.Tactos.Count > 0) Ultimotacto = animal.Tactos.OrderByDescending(x => x.Fecha).FirstOrDefault();
                                if (animal.Abortos.Count > 0) Ultimoaborto = animal.Abortos.OrderByDescending(x => x.Fecha).FirstOrDefault();
                                if (animal.Partos.Count > 0) UltimoParto = animal.Partos.OrderByDescending(x => x.Fecha).FirstOrDefault();

                                //SI ES EN LACTACION Y EL ULTIMO TACTO FUE POSITIVO QUIERE DECIR QUE ESTA PREÑADA
                                int estado= 1;
                                // Estado starts at 1, and with no palpation at all it stays 1.
                                if (Ultimotacto != null) 
                                {
                                    // Only a latest palpation with Resultado 2 gives 2, and a
                                    // latest abortion or birth dated the same day or later returns
                                    // it to 1. Example: positive palpation on day 10 and a birth
                                    // on day 20 gives 1; a birth on day 5 gives 2; a birth on day
                                    // 10 also gives 1 because the test is >=.
                                    if (Ultimotacto.Resultado == 2)
                                    {
                                        estado = 2;
                                        //PERO SI EL TACTO FUE POSITIVO Y EL PARTO O ABORTO FUE POSTERIOR A ESE TACTO QUIERE DECIR QUE ESTA VACIA

                                        if (Ultimoaborto != null) 
                                        {
                                            if (Ultimoaborto.Fecha >= Ultimotacto.Fecha) 
                                            {
                                                estado = 1;
                                            }

                                        }
                                        if (UltimoParto != null) 
                                        {
                                            if (UltimoParto.Fecha >= Ultimotacto.Fecha) 
                                            {
                                                estado = 1;
                                            }

                                        }


                                    }
                                    else 
                                    {
                                        estado = 1;
                                    }
                                }
                                                           


                                // The value is set on the tracked entity only to carry it to the
                                // UPDATE below; SaveChanges is never called, so the SQL statements
                                // are what persist it.
                                animal.EstadoReproductivoId = estado;
                                listaConEstado.Add(animal);

                            }
                        }
                    }
                    string sql = "";
                    // The transaction opens after all reads, so it covers only the UPDATE
                    // statements. The ?? to DBNull never applies here, because estado is always
                    // set.
                    using (var transaction=context.Database.BeginTransaction())
                    {
                        try 
                        {
                            foreach (Animal actu in listaConEstado) 
                            {
                                sql = "UPDATE Br_Animales SET EstadoReproductivoId = @NuevoValor1 WHERE AnimalId = @EntityId";
                                SqlParameter[] parametros = new SqlParameter[]
                                 {
                                    new SqlParameter("NuevoValor1", actu.EstadoReproductivoId ?? (object)DBNull.Value), // Nuevo valor del campo
                                    new SqlParameter("EntityId", actu.AnimalId) // ID de la entidad a actualizar
                                  };
                                context.Database.ExecuteSqlCommand(sql, parametros);

                            }
                            transaction.Commit();
                        }
                        catch (Exception ex) 
                        {
                            // Rolls back every state already written in this batch, shows the
                            // inner exception if there is one, and rethrows, so the outer catch
                            // reports the error a second time.
                            transaction.Rollback();
                            if (ex.InnerException != null)
                            {
                                MessageBox.Show(ex.InnerException.Message);
                                MessageBox.Show(ex.InnerException.StackTrace);
                            }
                            throw;
                        }

                    }
               }
            }
            catch (Exception ex)
            {
                // The method ends normally after this catch, and callers see only message boxes. A
                // failure before the transaction opens, such as a null item in bovinos, leaves the
                // database unchanged.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }

            }
        }


        /// <summary>
        /// Copies each animal's latest movement destination into EstablecimientoId and its latest
        /// RP change into RP. Every animal found is written back. One with no movement keeps the
        /// EstablecimientoId it was loaded with, while one with no RP change has RP cleared to
        /// null.
        /// </summary>
        public static void ActualizarMovimientosBovino(List<Animal> bovinos)
        {
            try
            {
                Animal animal = null;
                List<Animal> listaConMovimiento = new List<Animal>();
                string sql = "";

                // This first context serves only the reads and is disposed before any write. The
                // later loop reads only scalar properties of the collected animals.
                using (var context = ConexionActual.CrearDbContext())
                {
                    foreach (var ani in bovinos)
                    {

                        animal = context.Animales.Include(x => x.CambiosEstablecimiento).Include(x => x.CambiosRP).Where(x => x.AnimalId == ani.AnimalId).FirstOrDefault();
                        if (animal != null)
                        {
                            // Latest event by Fecha in each history. FirstOrDefault gives null on
                            // an empty history, and the two checks below handle that case.
                            EventoCambioEstablecimiento UltimoMov = animal.CambiosEstablecimiento.OrderByDescending(x => x.Fecha).FirstOrDefault();
                            EventoCambioRP UltimoCambioRP = animal.CambiosRP.OrderByDescending(x => x.Fecha).FirstOrDefault();

                            if (UltimoMov != null) animal.EstablecimientoId = UltimoMov.EstablecimientoDestinoId;
                            if (UltimoCambioRP != null) animal.RP = UltimoCambioRP.RPActual;
                            else animal.RP = null;
                            listaConMovimiento.Add(animal);
                        }
                    }
                }
                sql = "";
                // A second, fresh context carries the transaction, so all updates commit together
                // or roll back together.
                using (var context = ConexionActual.CrearDbContext())
                {
                    using (var transaction = context.Database.BeginTransaction())
                    {
                        try
                        {
                            foreach (Animal actu in listaConMovimiento)
                            {
                                sql = "UPDATE Br_Animales SET EstablecimientoId = @NuevoValor1,RP=@NuevoValor2 WHERE AnimalId = @EntityId";
                                SqlParameter[] parametros = new SqlParameter[]
                                 {
                                    new SqlParameter("NuevoValor1", actu.EstablecimientoId ?? (object)DBNull.Value), 
                                    new SqlParameter("NuevoValor2", actu.RP??(object)DBNull.Value),
                                    new SqlParameter("EntityId", actu.AnimalId) // ID de la entidad a actualizar
                                  };
                                context.Database.ExecuteSqlCommand(sql, parametros);

                            }
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Undoes all establishment and RP updates in this batch, shows the
                            // inner exception if there is one, and rethrows to the outer catch.
                            transaction.Rollback();
                            if (ex.InnerException != null)
                            {
                                MessageBox.Show(ex.InnerException.Message);
                                MessageBox.Show(ex.InnerException.StackTrace);
                            }
                            throw;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }

            } }

        /// <summary>
        /// For each listed lactation, closes the same animal's previous lactation (the one with the
        /// latest FechaInicio strictly before it) on the day before the listed one starts. Example:
        /// a lactation starting on day 100 closes its predecessor on day 99. A listed lactation
        /// with no earlier one changes nothing.
        /// </summary>
        public static void ActualizarLactanciasParto(List<Lactancia> lista)
        {
            try
            {
                List<Lactancia> listaLactancias = new List<Lactancia>();
                List<Lactancia> listaConActualizacion = new List<Lactancia>();


                using (var contexto = ConexionActual.CrearDbContext())
                {
                    // With proxy creation off, the loaded Lactancia objects are plain entities, so
                    // no navigation property loads lazily when accessed.
                    contexto.Configuration.ProxyCreationEnabled = false;
                    using (var transaction = contexto.Database.BeginTransaction())
                    {
                        try
                        {
                            List<int> listaIds = lista.Select(a => a.LactanciaId).ToList();
                            // One query loads all listed ids; repeated ids collapse to one row,
                            // and ids with no row are dropped without notice.
                            listaLactancias = contexto.Lactancias.Where(a => listaIds.Contains(a.LactanciaId)).ToList();

                            foreach (var lac in listaLactancias)
                            {
                                if (lac != null)
                                {
                                    // The strict < excludes the listed lactation itself and any
                                    // other lactation starting on the same day. This runs one
                                    // query per listed lactation.
                                    var le = contexto.Lactancias.Where(x => x.AnimalId == lac.AnimalId && x.FechaInicio < lac.FechaInicio).OrderByDescending(x => x.FechaInicio).FirstOrDefault();
                                    if (le != null)
                                    {
                                        DateTime inicioLactancia = (DateTime)lac.FechaInicio;
                                        // AddDays(-1) gives the previous calendar day at the same
                                        // time of day. The tracked entity is changed only to carry
                                        // the value into the UPDATE.
                                        le.FechaCierre = inicioLactancia.AddDays(-1);
                                        listaConActualizacion.Add(le);
                                    }

                                }
                            }
                            // Updates run only after every predecessor has been found and before
                            // the commit, so a failure in any one of them discards all.
                            foreach (Lactancia l in listaConActualizacion)
                            {
                                var sql = "";
                                sql = "UPDATE Br_Lactancias SET FechaCierre = @NuevoValor1 WHERE LactaciaId = @EntityId";
                                SqlParameter[] parametros = new SqlParameter[]
                                 {
                                    new SqlParameter("NuevoValor1", l.FechaCierre ?? (object)DBNull.Value), // Nuevo valor del campo
                                    new SqlParameter("EntityId", l.LactanciaId) // ID de la entidad a actualizar
                                  };
                                contexto.Database.ExecuteSqlCommand(sql, parametros);

                            }

                            transaction.Commit();

                        }
                        catch (Exception)
                        {
                            // Any failure rolls back every closing date in this batch, and the
                            // outer catch shows it.
                            transaction.Rollback();
                            throw;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
            }


        }
        /// <summary>
        /// Reopens the last lactation of each listed animal by writing NULL to its FechaCierre, all
        /// in one transaction. Listed animals not found by AnimalId are skipped.
        /// </summary>
        public static void AbrirUltimaLactanciaAnimal(List<Animal> lista)
        {
            try
            {
                List<Animal> listaAnimals= new List<Animal>();
                List<Lactancia> listaConActualizacion = new List<Lactancia>();


                using (var contexto = ConexionActual.CrearDbContext())
                {
                    contexto.Configuration.ProxyCreationEnabled = false;
                    using (var transaction = contexto.Database.BeginTransaction())
                    {
                        try
                        {
                            List<int> listaIds = lista.Select(a => a.AnimalId).ToList();
                            // The Include loads each animal's lactations in the same query; listed
                            // ids with no row are dropped, and repeated ids collapse.
                            listaAnimals = contexto.Animales.Include(x=>x.Lactancias).Where(a => listaIds.Contains(a.AnimalId)).ToList();

                            foreach (var animal in listaAnimals)
                            {
                                if (animal != null)
                                {
                                   
                                        // An animal with no lactations has none to reopen.
                                        Lactancia le = animal.Lactancias.LastOrDefault();
                                        // le is the last lactation in the collection's load order;
                                        // nothing here sorts it by date.
                                        if (le != null)
                                        {
                                            le.FechaCierre = null;
                                            listaConActualizacion.Add(le);
                                        }

                                }
                            }
                            string sql = "";
                            foreach (Lactancia l in listaConActualizacion)
                            {
                                // FechaCierre was just set to null, so the ?? always sends DBNull
                                // and the statement writes NULL.
                                sql = "UPDATE Br_Lactancias SET FechaCierre = @NuevoValor1 WHERE LactaciaId = @EntityId";
                                SqlParameter[] parametros = new SqlParameter[]
                                 {
                                    new SqlParameter("NuevoValor1", l.FechaCierre ?? (object)DBNull.Value), // Nuevo valor del campo
                                    new SqlParameter("EntityId", l.LactanciaId) // ID de la entidad a actualizar
                                  };
                                contexto.Database.ExecuteSqlCommand(sql, parametros);

                            }

                            transaction.Commit();

                        }
                        catch (Exception)
                        {
                            // Failures roll back, and the outer catch shows them.
                            transaction.Rollback();
                            throw;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
            }


        }

        /// <summary>
        /// Rebuilds each listed animal's lot history. Each change's origin is set from the previous
        /// change's destination, and LoteActualId becomes the destination of the latest change, or
        /// NULL when the animal has no lot changes. All statements for all animals share one
        /// transaction.
        /// </summary>
        public static void ActualizarLoteosAnimal(List<Animal> lista)
        {
            try
            {
                List<Animal> listaBovinos = new List<Animal>();
                List<EventoCambioLote> listaLotes = new List<EventoCambioLote>();
                string sql = "";

                using (var contexto = ConexionActual.CrearDbContext())
                {
                    using (var transaction = contexto.Database.BeginTransaction())
                    {
                        try
                        {
                            // Applies to the animals loaded just below, so they come back as plain
                            // entities without lazy loading.
                            contexto.Configuration.ProxyCreationEnabled = false;
                            List<int> listaIds = lista.Select(a => a.AnimalId).ToList();
                            listaBovinos = contexto.Animales.Where(a => listaIds.Contains(a.AnimalId)).ToList();



                            foreach (var iBovinoI in listaBovinos)
                            {
                                if (iBovinoI != null)
                                {
                                    // Change events are read in ascending Fecha order, one query
                                    // per animal, and the chaining loop searches this in-memory
                                    // list.
                                    var cambiosLote = contexto.CambiosLote.Where(x => x.AnimalId == iBovinoI.AnimalId).OrderBy(x => x.Fecha).ToList();

                                    // With no change events, the current lot is cleared to NULL.
                                    if (cambiosLote.Count == 0)
                                    {
                                        sql = "UPDATE Br_Animales SET LoteActualId =  @NuevoValor1 WHERE AnimalId = @EntityId";
                                        SqlParameter[] parametros = new SqlParameter[]
                                         {
                                                     new SqlParameter("NuevoValor1", (object)DBNull.Value), 
                                                     new SqlParameter("EntityId", iBovinoI.AnimalId) 
                                         };
                                        contexto.Database.ExecuteSqlCommand(sql, parametros);
                                    }
                                    else
                                    {
                                        //aca lo que hago es ver si tiene mas cambios de lote, osea si se movio varias veces
                                        foreach (EventoCambioLote lote in cambiosLote)
                                        {

                                            // The LoteOrigenId of the first change with a
                                            // strictly later Fecha is set to this change's
                                            // LoteDestinoId. For changes dated 1, 5 and 9 with
                                            // destinations A, B and C, the origins become
                                            // unchanged, A and B. Changes sharing a Fecha skip
                                            // each other, and the earliest change is never rewritten.
                                            EventoCambioLote eventoSiguiente = cambiosLote.FirstOrDefault(x => x.Fecha > lote.Fecha);
                                            if (eventoSiguiente != null)
                                            {
                                                // The in-memory origin is changed too, but later
                                                // passes read only Fecha and LoteDestinoId, so the
                                                // rewrite does not feed into the next link.
                                                eventoSiguiente.LoteOrigenId = lote.LoteDestinoId;
                                                sql = "UPDATE Br_CambioLotes SET LoteOrigenId = @NuevoValor1 WHERE CambioLoteId = @EntityId";
                                                SqlParameter[] parametros = new SqlParameter[]
                                                    {
                                                        new SqlParameter("NuevoValor1", eventoSiguiente.LoteOrigenId??(object)DBNull.Value),
                                                        new SqlParameter("EntityId", eventoSiguiente.CambioLoteId)
                                                    };
                                                contexto.Database.ExecuteSqlCommand(sql, parametros);

                                            }
                                            // The latest change is found again and LoteActualId
                                            // rewritten on every pass of the loop, always with the
                                            // same value, so an animal with three changes gets
                                            // three identical updates. ultimoMov is never null
                                            // here, because the list is non-empty.
                                            EventoCambioLote ultimoMov = cambiosLote.OrderByDescending(x => x.Fecha).FirstOrDefault();
                                            if (ultimoMov != null)
                                            {
                                                sql = "UPDATE Br_Animales SET LoteActualId = @NuevoValor1 WHERE AnimalId = @EntityId";
                                                SqlParameter[] parametrosLote = new SqlParameter[]
                                                    {
                                                             new SqlParameter("NuevoValor1", ultimoMov.LoteDestinoId?? (object)DBNull.Value),
                                                             new SqlParameter("EntityId", iBovinoI.AnimalId)
                                                    };
                                                contexto.Database.ExecuteSqlCommand(sql, parametrosLote);

                                            }
                                        }
                                    }
                                }
                            }
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // This catch makes no explicit Rollback call. Disposing the
                            // uncommitted transaction at the end of its using block undoes every
                            // lot update. It shows the inner exception and rethrows, and the outer
                            // catch reports the error again.
                            if (ex.InnerException != null)
                            {
                                MessageBox.Show(ex.InnerException.Message);
                                MessageBox.Show(ex.InnerException.StackTrace);
                            }
                            throw;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reports the error and returns normally, so callers cannot tell whether the lots
                // were updated.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);

                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
            }

        }








    }
}
