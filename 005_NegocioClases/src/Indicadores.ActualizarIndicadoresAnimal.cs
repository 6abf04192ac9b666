/*
 * Recomputes the stored classification of a batch of animals from their event history and writes
 * it back to the database. Each animal is reloaded by id in a first context, and its disposal,
 * birth, pregnancy check, abortion, castration and lot-change events are read along with parameter
 * values from RepositorioParametros. From these the code derives TipoAnimalId, TipoAnimalCRIARId,
 * EstadoReproductivoId, CondicionNNId, EstadoAnimalId and LoteActualId. The updated animals are
 * then written by a second context, one parameterized UPDATE per animal inside a single
 * transaction. Failures are reported through MessageBox and are not passed on to the caller.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Negocio.Clases
{
    public static partial class Indicadores
    {
        /// <summary>
        /// Only the AnimalId values of the input list are used, and the passed objects are never
        /// modified. Ids with no matching row are skipped, and repeated ids load the row only once.
        /// An empty list loads nothing and commits an empty transaction.
        /// </summary>
        public static void ActualizarIndicadoresAnimal(List<Animal> lista)
        {
            try
            {
                var animalesActualizados = new List<Animal>();
                List<Animal> lAnima = new List<Animal>();
                string query;
                // This context does all the reads, plus the one save of a computed probable birth
                // date; the bulk update uses a separate context further down.
                using (var ctx = ConexionActual.CrearDbContext())
                {
                    // With proxies off the entities cannot lazy-load, so every navigation read
                    // later (Servicio on tactos, Descartes on calves) is loaded explicitly with
                    // Include.
                    ctx.Configuration.ProxyCreationEnabled = false;

                    // Obtener los IDs de la lista
                    var listaIds = lista.Select(a => a.AnimalId).ToList();

                    // Filtrar usando Contains sobre la lista de IDs
                    animalesActualizados = ctx.Animales
                        .Where(a => listaIds.Contains(a.AnimalId))
                        .ToList();

                    // Each animal issues its own set of event queries, so the number of round
                    // trips grows with the size of the batch.
                    foreach (var animal in animalesActualizados)
                    {
                        #region Animal
                        {


                            var iBovinoI = animal as Animal;

                            if (iBovinoI != null)
                            {
                                EventoDescarte descarte = null;
                                // This is the earliest disposal by date. Its presence marks the
                                // animal as disposed of, and its date replaces the current date
                                // when age is measured.
                                descarte = ctx.Descartes.Where(x => x.AnimalId == iBovinoI.AnimalId).OrderBy(x => x.Fecha).FirstOrDefault();
                                // This list and the event lists below are sorted by ascending
                                // date, so LastOrDefault later returns the most recent event.
                                var partos = ctx.Partos.Where(x => x.AnimalId == iBovinoI.AnimalId).OrderBy(x => x.Fecha).ToList();
                                // Servicio must be included because the probable birth date is
                                // computed from the service date, and proxies are off.
                                List<EventoTacto> tactos = ctx.Tactos.Include(x => x.Servicio).Where(x => x.AnimalId == iBovinoI.AnimalId).OrderBy(x => x.Fecha).ToList();
                                List<EventoAborto> abortos = ctx.Abortos.Where(x => x.AnimalId == iBovinoI.AnimalId).OrderBy(x => x.Fecha).ToList();
                                List<EventoCambioLote> cambiosLote = ctx.CambiosLote.Where(x => x.AnimalId == iBovinoI.AnimalId).OrderBy(x => x.Fecha).ToList();

                                //Aplicar los criterios del tipo de animal primero en EIIDb y luego en CRIAr
                                var fechaActual = DateTime.Now;

                                var timeSpanAnimales = new TimeSpan();
                                var dias = 0;
                                var mesesHistoricos = 0;


                                // Only Sexo 2 is treated as female; every other value, including
                                // unexpected ones, goes to the male branch.
                                if (iBovinoI.Sexo == 2) // es hembra
                                {
                                    // This is the default female type, kept only when no recorded
                                    // or historic birth raises it and the age thresholds are not
                                    // met.
                                    iBovinoI.TipoAnimalId = 4;
                                    iBovinoI.TipoAnimalCRIARId = 4; //Criar





                                    if (partos.Count > 0)
                                    {
                                        // One recorded birth gives type 2, unless
                                        // NroPartosHistoricos adds at least one more. Example: 1
                                        // birth and 0 historic gives 2, while 1 birth and 1
                                        // historic gives 1.
                                        if (partos.Count == 1)
                                        {
                                            iBovinoI.TipoAnimalId = 2;
                                            iBovinoI.TipoAnimalCRIARId = 2;
                                            if (iBovinoI.NroPartosHistoricos >= 1)
                                            {
                                                iBovinoI.TipoAnimalId = 1;
                                                iBovinoI.TipoAnimalCRIARId = 1;
                                            }
                                        }
                                        else
                                        {
                                            // Two or more recorded births always give type 1,
                                            // whatever the historic count.
                                            iBovinoI.TipoAnimalId = 1;
                                            iBovinoI.TipoAnimalCRIARId = 1;
                                        }

                                        var ultimoParto = partos.LastOrDefault();

                                        // Months are approximated as whole days divided by 30.
                                        // Example: 400 days since the last birth gives 13 months.
                                        timeSpanAnimales = fechaActual - ultimoParto.Fecha;
                                        dias = timeSpanAnimales.Days;
                                        mesesHistoricos = dias / 30;

                                        // If the months are strictly greater than CRIAR parameter
                                        // 3, only the CRIAR type falls back to 4, while
                                        // TipoAnimalId keeps the value set above. First throws if
                                        // the parameter is missing, which ends the whole batch in
                                        // the outer catch before any update is written.
                                        if (mesesHistoricos > RepositorioParametros.ParametrosCRIAR.First(p => p.ParametroCRIARId == 3).Valor)
                                            iBovinoI.TipoAnimalCRIARId = 4; //Criar;
                                    }
                                    else
                                    {
                                        // With no recorded births, the historic count alone
                                        // decides between 2 and 1; zero falls through to the age
                                        // checks.
                                        if (iBovinoI.NroPartosHistoricos == 1)
                                        {
                                            iBovinoI.TipoAnimalId = 2;
                                            iBovinoI.TipoAnimalCRIARId = 2;
                                        }
                                        else if (iBovinoI.NroPartosHistoricos > 1)
                                        {
                                            iBovinoI.TipoAnimalId = 1;
                                            iBovinoI.TipoAnimalCRIARId = 1;
                                        }
                                        else
                                        {
                                            if (descarte != null)
                                                fechaActual = descarte.Fecha;
                                            // The age is the number of whole days from birth to
                                            // now, or to the disposal date when there is one.
                                            timeSpanAnimales = fechaActual - iBovinoI.FechaNacimiento;
                                            dias = timeSpanAnimales.Days;
 

                                            // The parameter value is truncated to int and compared
                                            // directly with the age in days. Example: a value of
                                            // 730 and an age of 800 days give type 3.
                                            var mesesCatCOM = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 11).Valor;
                                            if (dias >= mesesCatCOM)
                                                iBovinoI.TipoAnimalId = 3; //vacona
                                            // The CRIAR threshold is compared without truncation
                                            // and independently of the check above, so the two
                                            // types can differ for the same age.
                                            if (dias >= RepositorioParametros.ParametrosCRIAR.First(p => p.ParametroCRIARId == 2).Valor)
                                                iBovinoI.TipoAnimalCRIARId = 3;
                                        }
                                    }

                                }
                                else
                                {

                                    // Any castration event counts, whatever its date.
                                    EventoCastracion eventoCastracionBtt = ctx.Castraciones.Where(x => x.AnimalId == iBovinoI.AnimalId).FirstOrDefault();

                                    // Animals already of type 10 are skipped here, so both of
                                    // their type fields are written back unchanged.
                                    if (iBovinoI != null && iBovinoI.TipoAnimalId != 10) //si el animal no es toro BB
                                    {
                                        //si todavia es macho castrado o no
                                        iBovinoI.TipoAnimalId = 9; //macho
                                        // Both fields default to 9. Age thresholds below may raise
                                        // them, and a castration makes them 7.
                                        iBovinoI.TipoAnimalCRIARId = 9; //macho

                                        if (eventoCastracionBtt != null)
                                        {
                                            // Castration is final: the age checks in the else
                                            // branch are not applied.
                                            iBovinoI.TipoAnimalId = 7; //castrado
                                            iBovinoI.TipoAnimalCRIARId = 7; //castrado
                                        }
                                        else
                                        {
                                            if (descarte != null)
                                                fechaActual = descarte.Fecha;
                                            timeSpanAnimales = fechaActual - iBovinoI.FechaNacimiento;
                                            dias = timeSpanAnimales.Days;
                                            // An age from parameter 12 (inclusive) up to parameter
                                            // 14 (exclusive) gives type 8. Reaching parameter 14
                                            // gives type 6, and an age below parameter 12 leaves
                                            // type 9.
                                            if (dias >= (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 12).Valor &&
                                                dias < (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 14).Valor)
                                                iBovinoI.TipoAnimalId = 8; //ganado joven
                                            else
                                            {
                                                if (iBovinoI.TipoAnimalId != 5 && dias >= (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 14).Valor)
                                                    iBovinoI.TipoAnimalId = 6; //ganado mayor
                                            }

                                            // The CRIAR type follows the same banding with CRIAR
                                            // parameters 5 and 6. Below parameter 5 it stays 9.
                                            if (dias >= RepositorioParametros.ParametrosCRIAR.First(p => p.ParametroCRIARId == 5).Valor && dias < RepositorioParametros.ParametrosCRIAR.First(p => p.ParametroCRIARId == 6).Valor)
                                                iBovinoI.TipoAnimalCRIARId = 8;
                                            else if (dias >= RepositorioParametros.ParametrosCRIAR.First(p => p.ParametroCRIARId == 6).Valor)
                                                iBovinoI.TipoAnimalCRIARId = 6;
                                        }
                                    }
                                }
                                #endregion

                                #region Estado Reproductivo
                                //Estado Reproductivo
                                if (iBovinoI.Sexo == 2)
                                {
                                    // The latest pregnancy check, abortion and birth are compared
                                    // by date to decide between open (1) and pregnant (2).
                                    EventoTacto ultimoTacto = null;
                                    EventoAborto ultimoAborto = null;
                                    EventoParto ultimoParto = null;

                                    if (tactos.Count > 0)
                                        ultimoTacto = tactos.LastOrDefault();

                                    if (abortos.Count > 0)
                                        ultimoAborto = abortos.LastOrDefault();

                                    if (partos.Count > 0)
                                        ultimoParto = partos.LastOrDefault();


                                    //TIPO REPRODUCTIVO 1 VACIA

                                    var estadoReproductivoId = 1;

                                    // The latest check must have Resultado 2 to give state 2. A
                                    // later abortion or birth dated on or after that check resets
                                    // it to 1. Example: a positive check in March followed by a
                                    // birth in December gives 1.
                                    if (ultimoTacto != null && ultimoTacto.Resultado == 2)
                                    {
                                        estadoReproductivoId = 2;
                                        if (ultimoTacto.Servicio != null && !ultimoTacto.FechaProbableParto.HasValue)
                                        {
                                            // A missing probable birth date is filled as the
                                            // service date plus the number of days in general
                                            // parameter 1.
                                            ultimoTacto.FechaProbableParto = ultimoTacto.Servicio.Fecha.AddDays(RepositorioParametros.ParametrosGenerales.First(p => p.Referencia == 1).Valor);
                                            ctx.Tactos.Attach(ultimoTacto);
                                            ctx.Entry(ultimoTacto).State = System.Data.Entity.EntityState.Modified;
                                            // This save is committed at once and separately from
                                            // the bulk update, so it persists even if the later
                                            // transaction rolls back. It also persists anything
                                            // else this context tracks as changed at that point.
                                            ctx.SaveChanges();
                                        }
                                        if (ultimoAborto != null)
                                        {
                                            // The comparison is inclusive, so an abortion on the
                                            // same date as the check still counts as ending the
                                            // pregnancy.
                                            if (ultimoAborto.Fecha >= ultimoTacto.Fecha)
                                            {
                                                estadoReproductivoId = 1;
                                            }

                                        }
                                        if (ultimoParto != null)
                                        {
                                            if (ultimoParto.Fecha >= ultimoTacto.Fecha)
                                            {
                                                estadoReproductivoId = 1;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // No check at all, or a latest check without Resultado 2,
                                        // means open.
                                        estadoReproductivoId = 1;
                                    }


                                    // Only females get a recomputed reproductive state; for other
                                    // animals the value loaded from the database is written back
                                    // as it was.
                                    iBovinoI.EstadoReproductivoId = estadoReproductivoId;

                                }
                                #endregion

                                #region Estado Cria-Destete

                                // Both flags start true and are recomputed for each animal.
                                // respuesta ends true only when no calf state equals 1 and at
                                // least one state is set. respuesta2 ends true only when at least
                                // one calf was found and every calf found has a disposal.
                                var respuesta = true;
                                var respuesta2 = true;

                                Animal aparto = null;
                                Animal aparto2 = null;
                                Animal aparto3 = null;
                                Animal aparto4 = null;
                                Animal aparto5 = null;


                                if (iBovinoI.Sexo == 2) //Hembra
                                {

                                    // Only the most recent birth decides the calf condition;
                                    // earlier births are ignored.
                                    var uParto = partos.LastOrDefault();

                                    if (uParto == null)
                                        iBovinoI.CondicionNNId = 1; //Sin estado porque no tiene hijos asociados
                                    else
                                    {
                                        iBovinoI.CondicionNNId = 1;

                                        // Any linked calf id moves the condition to 2, and the
                                        // checks below may override it.
                                        if ((uParto.Cria1Id != null) || (uParto.Cria2Id != null) || (uParto.Cria3Id != null) || (uParto.Cria4Id != null) || (uParto.Cria5Id != null))
                                        {
                                            iBovinoI.CondicionNNId = 2; ////en monte
                                        }

                                        // A null Destetado counts as not weaned. A weaned birth
                                        // gives condition 1 and skips all calf checks.
                                        if (uParto.Destetado.GetValueOrDefault())
                                            iBovinoI.CondicionNNId = 1;
                                        else
                                        {

                                            if (uParto.EstadoCriaCria1 != null && uParto.EstadoCriaCria1 == 1)
                                                respuesta = false;

                                            if (uParto.EstadoCriaCria2 != null && uParto.EstadoCriaCria2 == 1)
                                                respuesta = false;

                                            if (uParto.EstadoCriaCria3 != null && uParto.EstadoCriaCria3 == 1)
                                                respuesta = false;

                                            if (uParto.EstadoCriaCria4 != null && uParto.EstadoCriaCria4 == 1)
                                                respuesta = false;

                                            if (uParto.EstadoCriaCria5 != null && uParto.EstadoCriaCria5 == 1)
                                                respuesta = false;

                                            if (uParto.EstadoCriaCria1 == null && uParto.EstadoCriaCria2 == null && uParto.EstadoCriaCria3 == null && uParto.EstadoCriaCria4 == null && uParto.EstadoCriaCria5 == null)
                                                respuesta = false;

                                            // Example: EstadoCriaCria1 is 2 and the others are
                                            // null, so respuesta stays true and the condition
                                            // becomes 3. If any state is 1, the condition stays at
                                            // 2 (or 1).
                                            if (respuesta)
                                                iBovinoI.CondicionNNId = 3; //Al pie 

                                            // A null calf id fails the comparison, so no query is
                                            // made for it. Descartes is included because proxies
                                            // are off and the count below needs it.
                                            if (uParto.Cria1Id > 0)
                                                aparto = ctx.Animales.Include(x => x.Descartes).Where(x => x.AnimalId == uParto.Cria1Id).FirstOrDefault();
                                            if (uParto.Cria2Id > 0)
                                                aparto2 = ctx.Animales.Include(x => x.Descartes).Where(x => x.AnimalId == uParto.Cria2Id).FirstOrDefault();
                                            if (uParto.Cria3Id > 0)
                                                aparto3 = ctx.Animales.Include(x => x.Descartes).Where(x => x.AnimalId == uParto.Cria3Id).FirstOrDefault();
                                            if (uParto.Cria4Id > 0)
                                                aparto4 = ctx.Animales.Include(x => x.Descartes).Where(x => x.AnimalId == uParto.Cria4Id).FirstOrDefault();
                                            if (uParto.Cria5Id > 0)
                                                aparto5 = ctx.Animales.Include(x => x.Descartes).Where(x => x.AnimalId == uParto.Cria5Id).FirstOrDefault();

                                            if (aparto != null)
                                            {
                                                // A calf with no disposal records means at least one
                                                // calf is still present, so the all-disposed
                                                // override cannot apply.
                                                if (aparto.Descartes.Count == 0)
                                                    respuesta2 = false;
                                            }

                                            if (aparto2 != null)
                                            {
                                                if (aparto2.Descartes.Count == 0)
                                                    respuesta2 = false;
                                            }
                                            if (aparto3 != null)
                                            {
                                                if (aparto3.Descartes.Count == 0)
                                                    respuesta2 = false;
                                            }
                                            if (aparto4 != null)
                                            {
                                                if (aparto4.Descartes.Count == 0)
                                                    respuesta2 = false;
                                            }
                                            if (aparto5 != null)
                                            {
                                                if (aparto5.Descartes.Count == 0)
                                                    respuesta2 = false;
                                            }

                                            // If none of the calf ids resolves to an animal, the
                                            // all-disposed override is not applied.
                                            if (aparto == null && aparto2 == null && aparto3 == null && aparto4 == null && aparto5 == null)
                                                respuesta2 = false;

                                            // This runs last and so takes precedence over
                                            // conditions 2 and 3 set above.
                                            if (respuesta2)
                                                iBovinoI.CondicionNNId = 1; //Sin estado porque todas las crias estan descartadas
                                        }
                                    }
                                }
                                #endregion

                                #region Estado Animal
                                //Estado Animal
                                //2 fue bajado
                                var estadoId = 1; //1 es estado vivo
                                // Any disposal record, whatever its date, marks the animal as
                                // state 2; otherwise it is state 1.
                                if (descarte != null)
                                {
                                    estadoId = 2;
                                }
                                iBovinoI.EstadoAnimalId = estadoId;
                                #endregion

                                #region Lote asignado al animal
                                //Lote Activo
                                EventoCambioLote ultimoCambioLote = null;

                                if (cambiosLote.Count > 0)
                                    ultimoCambioLote = cambiosLote.LastOrDefault();

                                // The destination of the most recent lot change becomes the
                                // current lot. With no lot changes the field is set to null, which
                                // clears any earlier value.
                                if (ultimoCambioLote != null)
                                    iBovinoI.LoteActualId = ultimoCambioLote.LoteDestinoId;
                                else
                                    iBovinoI.LoteActualId = null;
                                #endregion

                                // Only animals collected here are written by the update below.
                                lAnima.Add(iBovinoI);
                            }
                        }
                    }

                }

                query = "";
                // The update runs in a fresh context with raw SQL, so only the six listed columns
                // change and other columns of Br_Animales are left as stored.
                using (var context7 = ConexionActual.CrearDbContext())
                {
                    using (var transaction = context7.Database.BeginTransaction())
                    {
                        try
                        {
                            foreach (var a in lAnima)
                            {
                                query = "UPDATE Br_Animales SET TipoAnimalId = @NuevoValor1, TipoAnimalCRIARId = @NuevoValor2, EstadoAnimalId = @NuevoValor3, EstadoReproductivoId = @NuevoValor4 , CondicionNNId = @NuevoValor5, LoteActualId = @NuevoValor6  WHERE AnimalId = @EntityId";

                                // Null values are sent as DBNull so that the database receives SQL
                                // NULL.
                                SqlParameter[] spArray =
                                                   {
                                                        new SqlParameter("NuevoValor1", a.TipoAnimalId ?? (object)DBNull.Value),
                                                        new SqlParameter("NuevoValor2", a.TipoAnimalCRIARId ?? (object)DBNull.Value),
                                                        new SqlParameter("NuevoValor3", a.EstadoAnimalId ?? (object)DBNull.Value),
                                                        new SqlParameter("NuevoValor4", a.EstadoReproductivoId ?? (object)DBNull.Value),
                                                        new SqlParameter("NuevoValor5", a.CondicionNNId ?? (object)DBNull.Value),
                                                        new SqlParameter("NuevoValor6", a.LoteActualId ?? (object)DBNull.Value),
                                                        new SqlParameter("EntityId", a.AnimalId)
                                                    };

                                // The command runs inside the transaction opened on this context's
                                // Database, so it is committed or rolled back together with the
                                // other updates.
                                context7.Database.ExecuteSqlCommand(query, spArray);
                            }

                            // The commit happens only after every update succeeds; any single
                            // failure rolls back all of them.
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Only the inner exception is shown here. An exception with no inner
                            // exception is displayed by the outer handler.
                            transaction.Rollback();

                            if (ex.InnerException != null)
                            {
                                MessageBox.Show(ex.InnerException.Message);
                                MessageBox.Show(ex.InnerException.StackTrace);
                            }

                            // The rethrow reaches the outer handler, which shows the inner
                            // exception's message and trace a second time.
                            throw;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure ends here, including a missing parameter or an error during the
                // reads, and the method returns normally. The caller cannot tell whether the
                // indicators were updated.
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
