/*
 * Answers yes-or-no questions and finds earlier records for the events stored against one animal.
 * It also reports whether catalog rows, lots, farms or loads are still referenced, and checks
 * weights and CC values against configured limits. For most event kinds there are three checks: a
 * same-date clash, a later-event test and an earlier-event test. ValidaEventosAnteriores and
 * ValidaEventosPosteriores run the per-kind tests for one animal in a fixed order. Almost every
 * query opens and disposes its own context from ConexionActual, so the methods keep no shared
 * state and need no call order. BuscarLoteoAnterior and CargaVacia can instead run on a context
 * the caller supplies.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace Negocio.Clases
{
    /// <summary>
    /// Each query method catches every exception. When the exception has an inner exception, that
    /// inner message and its stack trace appear in two message boxes, one after the other; with no
    /// inner exception nothing is shown. The value returned on error differs between methods and is
    /// noted on each. A caller cannot tell that value from a real answer.
    /// </summary>
    public static class Validaciones
    {
        public static bool cancelo;

        #region Pesadas

        /// <summary>
        /// Returns true when the animal has no other weighing that clashes with fecha. It returns
        /// false on a clash or on any error. A null animal skips the query and returns true. When
        /// idPesada is zero or less, the call is treated as a new weighing, and any stored weighing
        /// at midnight of fecha's day clashes. When idPesada is positive, the call is treated as an
        /// edit: that row is left out, and stored weighings are matched against fecha exactly as
        /// passed, time included.
        /// </summary>
        public static bool ValidaColisiondeFechaEnPesada(Animal bovino, DateTime fecha, int idPesada)
        {
            try
            {
                bool resultado = true;
                // The context is created here and disposed at the end of the using block, so the
                // query cannot see changes still pending in some other context the caller holds.
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoPesada hayFechaHermana = null;

                    if (bovino != null)
                    {
                        if (idPesada <= 0)
                        {
                            // fecha.Date drops the time of day. Example: with fecha at 14:30 on
                            // day 5, a stored weighing at 00:00 on day 5 matches, but one stored
                            // at 09:00 on day 5 does not.
                            hayFechaHermana = db.Pesadas.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha.Date));
                        }
                        else
                        {
                            // Excluding idPesada keeps the weighing being edited from clashing
                            // with itself. Because the full fecha is compared, two weighings on
                            // the same day but at different times do not clash here.
                            hayFechaHermana = db.Pesadas.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha) && (e.PesadaId != idPesada));
                        }
                    }
                    // Any matching row is enough. Nothing about the found weighing is inspected
                    // beyond its existence.
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                // Only the inner exception is reported. An exception with no inner one falls
                // through to the return without any message.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                // Returning false on error gives the same answer as a real clash.
                return false;
            }

        }

        /// <summary>
        /// Returns false when peso is below the configured minimum. The limit is the entry whose
        /// Referencia equals Parametros.pesoMinimo. It is taken from the establishment parameters
        /// when that list is loaded, and from the general parameters otherwise. First throws when
        /// no entry has that Referencia. This method has no catch, so that exception reaches the
        /// caller.
        /// </summary>
        public static bool ValidarPesoMinimoEnPesada(double peso)
        {
            bool resultado = true;
            double valorMinimoPeso;
            // A non-null establishment list takes precedence over the general one, even if the
            // establishment list lacks the minimum-weight entry; in that case First throws rather
            // than falling back.
            if (RepositorioParametros.ParametrosEstablecimiento != null)
                valorMinimoPeso = (double)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)Parametros.pesoMinimo).Valor;
            else
                valorMinimoPeso = RepositorioParametros.ParametrosGenerales.First(p => p.Referencia == (int)Parametros.pesoMinimo).Valor;
            // The comparison is strict, so a weight equal to the minimum passes. With a minimum of
            // 30, peso 29.9 returns false and peso 30 returns true.
            if (peso < valorMinimoPeso)
                resultado = false;
            return resultado;
        }

        /// <summary>
        /// Mirror of the minimum check, keyed by Parametros.pesoMaximo and drawn from the same two
        /// parameter lists in the same order of precedence. A missing entry throws out of First
        /// with no catch.
        /// </summary>
        public static bool ValidarPesoMaximoEnPesada(double peso)
        {
            bool resultado = true;
            double valorMaximoPeso;
            if (RepositorioParametros.ParametrosEstablecimiento != null)
                valorMaximoPeso = (double)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)Parametros.pesoMaximo).Valor;
            else
                valorMaximoPeso = RepositorioParametros.ParametrosGenerales.First(p => p.Referencia == (int)Parametros.pesoMaximo).Valor;
            // A weight equal to the maximum passes. With a maximum of 900, peso 900 returns true
            // and 900.5 returns false.
            if (peso > valorMaximoPeso)
                resultado = false;
            return resultado;
        }

        /// <summary>
        /// Returns false when a weighing of the animal exists strictly after fecha. The weighing
        /// with Id is left out of the query. Passing -1 makes any later
        /// weighing fail.
        /// </summary>
        public static bool ValidaPesadasPosteriores(Animal bovino, DateTime fecha, int Id)
        {
            // On error this returns false, which a caller reads the same way as a later weighing
            // being found.
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoPesada hayFechaHermana = null;

                    // A null animal skips the query and leaves the result true.
                    if (bovino != null)
                    {
                        // The comparison is strictly greater. With fecha at 00:00 on day 10, a
                        // weighing at 00:00 on day 10 is not later, while one at 08:00 on day 10
                        // or on day 11 is later and returns false, unless its PesadaId equals Id.
                        hayFechaHermana = db.Pesadas.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha > fecha) && (e.PesadaId != Id));
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                // A failed query reports its inner exception, if any, and returns false.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when the animal has any weighing strictly before fecha. It returns true
        /// when there is none or the animal is null, and false on error. No id is taken, so every
        /// earlier weighing counts, including one a caller may be editing.
        /// </summary>
        public static bool ValidaPesadasAnteriores(Animal bovino, DateTime fecha)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoPesada hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // The comparison is strict: a weighing at exactly fecha is not earlier.
                        // With fecha on day 10, only weighings dated up to just before day 10 make
                        // the result false.
                        hayFechaHermana = db.Pesadas.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha < fecha));
                    }
                    if (hayFechaHermana != null)

                        resultado = false;
                }
                return resultado;

            }
            catch (Exception ex)
            {
                // An inner exception is shown before returning false; an outer exception alone is
                // silent.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        #endregion

        #region Loteos
        /// <summary>
        /// Clash check for lot changes, with the same split as the weighing check. A loteoId of
        /// zero or less compares stored dates with fecha.Date. A positive loteoId compares with the
        /// exact fecha and leaves that change out. The method returns true when there is no clash
        /// or the animal is null, and false on a clash or an error.
        /// </summary>
        public static bool ValidaColisiondeFechaEnLoteo(Animal bovino, DateTime fecha, int loteoId)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoCambioLote hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Zero and negative ids take the new-record path. Only a positive id
                        // excludes a row from the query.
                        if (loteoId <= 0)
                        {
                            hayFechaHermana = db.CambiosLote.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha.Date));
                        }
                        else
                        {
                            // The exact fecha is compared here, so a stored change at another time
                            // on the same day does not clash with an edit.
                            hayFechaHermana = db.CambiosLote.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha) && (e.CambioLoteId != loteoId));
                        }
                    }
                    // The found row is tested against loteoId once more. On the positive-id path
                    // the query has already excluded that id. On the other path a clashing row is
                    // rejected unless its CambioLoteId happens to equal loteoId.
                    if (hayFechaHermana != null)
                        if (hayFechaHermana.CambioLoteId != loteoId)
                            resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                // An error returns false after showing the inner exception, if there is one.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when a lot change exists strictly after fecha. The change with Id is
        /// left out of the query, and -1 makes any later change fail.
        /// </summary>
        public static bool ValidaLoteosPosteriores(Animal bovino, DateTime fecha, int Id)
        {
            // A null animal returns true. An error returns false.
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoCambioLote hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // The comparison is strict. With fecha on day 10 and a stored change on
                        // day 12 whose CambioLoteId is not Id, the result is false. A change on
                        // day 12 with CambioLoteId equal to Id is ignored.
                        hayFechaHermana = db.CambiosLote.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha > fecha) && (e.CambioLoteId != Id));
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                // A query failure shows the inner exception, if any, and returns false.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when the animal has any lot change strictly before fecha. It returns true
        /// when there is none or the animal is null, and false on error. No change is excluded by
        /// id.
        /// </summary>
        public static bool ValidaLoteosAnteriores(Animal bovino, DateTime fecha)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoCambioLote hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Example: with fecha on day 10, a stored change on day 9 returns false. A
                        // change at exactly fecha is not earlier and does not count.
                        hayFechaHermana = db.CambiosLote.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha < fecha));
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;

            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when the latest lot change before fecha already sends the animal to
        /// LoteDestinoId, unless that change is cambioLoteId itself. It returns true when there is
        /// no earlier change or the animal is null, and false on error. Example: the last earlier
        /// change, id 40, sent the animal to lot 7. Lot 7 with cambioLoteId 55 returns false; lot 7
        /// with cambioLoteId 40 returns true; lot 8 returns true.
        /// </summary>
        public static bool ValidaLoteDestino(Animal bovino, int LoteDestinoId, int cambioLoteId, DateTime fecha)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoCambioLote loteoAnterior = null;

                    if (bovino != null)
                    {
                        // Only changes strictly before fecha are considered, newest first. If two
                        // changes share the latest date, which one FirstOrDefault returns is not
                        // fixed by this ordering.
                        loteoAnterior = db.CambiosLote.Where(e => (e.AnimalId == bovino.AnimalId)
                         && (e.Fecha < fecha)).OrderByDescending(f => f.Fecha).FirstOrDefault();
                    }
                    if (loteoAnterior != null)
                        if (loteoAnterior.LoteDestinoId == LoteDestinoId && loteoAnterior.CambioLoteId != cambioLoteId)
                            resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                // An error returns false after showing the inner exception, if any.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }
        }

        /// <summary>
        /// Returns the latest lot change before fecha, or null when there is none, the animal is
        /// null, or the query fails. A caller inside a transaction passes its context (db), so the
        /// read does not wait on rows that transaction has changed.
        /// </summary>
        public static EventoCambioLote BuscarLoteoAnterior(Animal bovino, DateTime fecha, Model db = null)
        {
            try
            {

                // A using statement accepts a null resource. When db is passed, propio is null and
                // nothing is disposed, so the caller's context stays open. Otherwise the method
                // creates its own context and disposes it on exit.
                using (Model propio = db == null ? ConexionActual.CrearDbContext() : null)
                {
                    // From here on db is the context actually queried: the caller's if one was
                    // passed, otherwise the method's own.
                    db = db ?? propio;

                    EventoCambioLote loteoAnterior = null;

                    // A null animal skips the query and returns null, the same value returned when
                    // there is no earlier change.
                    if (bovino != null)
                    {
                        // Include loads LoteDestino together with the change, so the destination
                        // lot is already on the returned object. When the method used its own
                        // context, that context is disposed before the caller reads the object.
                        // Changes strictly before fecha are sorted newest first, and the first row
                        // is returned.
                        loteoAnterior = db.CambiosLote.Include(x=>x.LoteDestino).Where(e => (e.AnimalId == bovino.AnimalId)
                         && (e.Fecha < fecha)).OrderByDescending(f => f.Fecha).FirstOrDefault();
                    }
                    return loteoAnterior;
                }
            }
            catch (Exception ex)
            {
                // An error shows the inner exception, if any, and returns null, the same value as
                // finding nothing.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return null;
            }
        }

        /// <summary>
        /// Same lookup as the Animal overload, keyed by AnimalId and always on a context of its
        /// own. Any int is queried as given. An id with no change before fecha returns null, and so
        /// does an error.
        /// </summary>
        public static EventoCambioLote BuscarLoteoAnterior(int AnimalId, DateTime fecha)
        {
            try
            {

                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoCambioLote loteoAnterior = null;

                    // LoteDestino is loaded with the change before the context is disposed. The
                    // newest change strictly before fecha wins.
                    loteoAnterior = db.CambiosLote.Include(x=>x.LoteDestino).Where(e => (e.AnimalId == AnimalId)
                     && (e.Fecha < fecha)).OrderByDescending(f => f.Fecha).FirstOrDefault();
                        
                    return loteoAnterior;
                }
            }
            catch (Exception ex)
            {
                // On failure the inner exception, if any, is shown and null is returned.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return null;
            }
        }

        #endregion Loteos

        #region Movimientos

        /// <summary>
        /// Clash check for farm moves, with the same split as weighings and lot changes. A
        /// cambioEstablecimientoId of zero or less compares stored dates with midnight of fecha's
        /// day. A positive id compares with the exact fecha and leaves that move out. A null animal
        /// returns true; a clash or an error returns false.
        /// </summary>
        public static bool ValidaColisiondeFechaEnMovimiento(Animal bovino, DateTime fecha, int cambioEstablecimientoId)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoCambioEstablecimiento hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // A positive id means an existing move is being checked, so it must not
                        // clash with itself.
                        if (cambioEstablecimientoId <= 0)
                        {
                            // fecha.Date drops the time. Example: fecha at 16:00 on day 3 matches
                            // a move stored at 00:00 on day 3.
                            hayFechaHermana = db.CambiosEstablecimientos.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha.Date));
                        }
                        else
                        {
                            // The full fecha is compared here, including its time part, and the
                            // edited move is excluded.
                            hayFechaHermana = db.CambiosEstablecimientos.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha) && (e.CambioEstablecimientoId != cambioEstablecimientoId));
                        }
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                // Errors return false, the same answer as a clash.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when a farm move exists strictly after fecha, other than the one with
        /// Id. Passing -1 makes any later move fail.
        /// </summary>
        public static bool ValidaMovimientosPosteriores(Animal bovino, DateTime fecha, int Id)
        {
            // The result starts as true, so a null animal or no later move returns true.
            bool resultado = true;
            try
            {
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoCambioEstablecimiento hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // The comparison is strictly after fecha. A move whose
                        // CambioEstablecimientoId equals Id is never counted.
                        hayFechaHermana = db.CambiosEstablecimientos.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha > fecha) && (e.CambioEstablecimientoId != Id));
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                // Any exception returns false after the optional inner-exception messages.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when the animal has any farm move strictly before fecha, and true when
        /// there is none or the animal is null. No move is excluded by id, and an error returns
        /// false.
        /// </summary>
        public static bool ValidaMovimientosAnteriores(Animal bovino, DateTime fecha)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoCambioEstablecimiento hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // With fecha on day 10, a move on day 9 makes the result false; a move at
                        // exactly fecha does not.
                        hayFechaHermana = db.CambiosEstablecimientos.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha < fecha));
                    }
                    if (hayFechaHermana != null)

                        resultado = false;
                }
                return resultado;

            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when the animal's newest move of all already goes to
        /// establecimientoDestinoId and is not the move cambioEstablecimientoId. Unlike the
        /// lot-destination check, there is no date bound, so a move dated after the one being
        /// entered can be the one compared. A null animal or no moves returns true; an error
        /// returns false.
        /// </summary>
        public static bool ValidaEstablecimientoDestino(Animal bovino, int establecimientoDestinoId, int cambioEstablecimientoId)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoCambioEstablecimiento movimientoAnterior = null;

                    if (bovino != null)
                    {
                        // Every move of the animal is sorted newest first, and the first one is
                        // taken.
                        movimientoAnterior = db.CambiosEstablecimientos.Where(e => (e.AnimalId == bovino.AnimalId)).OrderByDescending(f => f.Fecha).FirstOrDefault();
                    }
                    // Example: the newest move, id 12, went to farm 3. Farm 3 with
                    // cambioEstablecimientoId 20 returns false; farm 3 with id 12 returns true;
                    // farm 4 returns true.
                    if (movimientoAnterior != null)
                        if (movimientoAnterior.EstablecimientoDestinoId == establecimientoDestinoId && movimientoAnterior.CambioEstablecimientoId != cambioEstablecimientoId)
                            resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }
        }

        /// <summary>
        /// Returns the newest farm move strictly before fecha, with EstablecimientoDestino loaded,
        /// or null. Null comes back when the animal is null, when no earlier move exists, or when
        /// the query fails. Each call uses its own context, disposed before the result is returned.
        /// </summary>
        public static EventoCambioEstablecimiento BuscarMovimientoAnterior(Animal bovino, DateTime fecha)
        {
            try
            {

                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoCambioEstablecimiento movimientoAnterior = null;

                    if (bovino != null)
                    {
                        // Include loads the destination farm with the move, so it is available
                        // after the context is disposed. Moves at or after fecha are not
                        // considered.
                        movimientoAnterior = db.CambiosEstablecimientos.Include(x=>x.EstablecimientoDestino).Where(e => (e.AnimalId == bovino.AnimalId)
                         && (e.Fecha < fecha)).OrderByDescending(f => f.Fecha).FirstOrDefault();
                    }
                    return movimientoAnterior;
                }
            }
            catch (Exception ex)
            {
                // A failure shows the inner exception, if any, and returns null, which looks the
                // same as having no earlier move.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return null;
            }
        }

        #endregion

        #region CC
        /// <summary>
        /// Returns false when cc is below the minimum configured under Parametros.valorMinimoCC.
        /// The minimum comes from the establishment parameters when that list is loaded, otherwise
        /// from the general parameters. A missing entry throws from First, and this method does not
        /// catch it.
        /// </summary>
        public static bool ValidarValorMinimoCC(double cc)
        {
            bool resultado = true;
            double valorMinimoCC;

            if (RepositorioParametros.ParametrosEstablecimiento != null)
                valorMinimoCC = (double)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)Parametros.valorMinimoCC).Valor;
            else
                valorMinimoCC = RepositorioParametros.ParametrosGenerales.First(p => p.Referencia == (int)Parametros.valorMinimoCC).Valor;
            // The comparison is strict. With a minimum of 1, cc 1 passes and cc 0.5 returns false.
            if (cc < valorMinimoCC)
                resultado = false;
            return resultado;
        }

        /// <summary>
        /// Upper bound for CC, keyed by Parametros.valorMaximoCC. It uses the same precedence of
        /// establishment over general parameters, and there is no catch for a missing entry.
        /// </summary>
        public static bool ValidarValorMaximoCC(double cc)
        {
            bool resultado = true;
            double valorMaximocC;
            if (RepositorioParametros.ParametrosEstablecimiento != null)
                valorMaximocC = (double)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == (int)Parametros.valorMaximoCC).Valor;
            else
                valorMaximocC = RepositorioParametros.ParametrosGenerales.First(p => p.Referencia == (int)Parametros.valorMaximoCC).Valor;
            // A value equal to the maximum passes. With a maximum of 5, cc 5 returns true and cc
            // 5.25 returns false.
            if (cc > valorMaximocC)
                resultado = false;
            return resultado;
        }
        #endregion

        #region Fecha
        /// <summary>
        /// Returns true only when none of the per-kind checks below finds an event strictly before
        /// fecha for this animal. It stops at the first check that fails. Each check opens its own
        /// context, so an animal with no earlier events costs one query per kind checked. The
        /// per-kind checks also return false on a database error, so an error stops the chain as
        /// well.
        /// </summary>
        public static bool ValidaEventosAnteriores(Animal bovino, DateTime fecha)
        {
            bool resultado = true;

            // Nine kinds are checked for every animal: actions, reject actions, health events,
            // supplements, prophylaxis, dewormings, CambiosRP, weanings and hoof events.
            if (!ValidaAccionesAnteriores(bovino, fecha))
                return false;
            if (!ValidaAccionesRechazoAnteriores(bovino, fecha))
                return false;
            if (!ValidaEVSAnteriores(bovino, fecha))
                return false;
            if (!ValidaSuplementosAnteriores(bovino, fecha))
                return false;
            if (!ValidaProfilaxisAnteriores(bovino, fecha))
                return false;
            if (!ValidaDesparacitadosAnteriores(bovino, fecha))
                return false;
            if (!ValidaCambiosRPAnteriores(bovino, fecha))
                return false;
            if (!ValidaDestetesAnteriores(bovino, fecha))
                return false;
            if (!ValidaPodalesAnteriores(bovino, fecha))
                return false;
            // When Sexo is 2, service, abortion, birth, pregnancy-check and udder events are also
            // checked. Any other value adds only the castration check.
            if (bovino.Sexo == 2)
            {
                if (!ValidaServiciosAnteriores(bovino, fecha))
                    return false;
                if (!ValidaAbortosAnteriores(bovino, fecha))
                    return false;
                if (!ValidaPartosAnteriores(bovino, fecha))
                    return false;
                if (!ValidaTactosAnteriores(bovino, fecha))
                    return false;
                if (!ValidaUbresAnteriores(bovino, fecha))
                    return false;
            }
            else
            {
                if (!ValidaCastracionesAnteriores(bovino, fecha))
                    return false;
            }
            // Reached only when every check passed; resultado is still true.
            return resultado;
        }

        /// <summary>
        /// Returns true when the animal has any recorded activity: an event of any listed kind, or
        /// another animal naming it as mother or father. A lone weighing or lot change flagged
        /// EsAlNacimiento == 1, and a lone move with no origin farm, do not count. The method
        /// returns false when there is none, when the animal is null or not found, and on error.
        /// </summary>
        public static bool TieneEventosAnimal(Animal bovino)
        {
            try
            {
                Animal animal = null;
                bool resultado = false;
                using (Model db = ConexionActual.CrearDbContext())
                {
                    if (bovino != null)
                    {
                        // One query loads the animal with each event collection it checks. Every
                        // later test reads these in-memory collections, except the two parent
                        // lookups at the end.
                        animal = db.Animales
                            .Include(c => c.CambiosEstablecimiento)
                            .Include(c => c.CambiosLote)
                            .Include(c => c.Partos)
                            .Include(c => c.Abortos)
                            .Include(c => c.Tactos)
                            .Include(c => c.Descartes)
                            .Include(c => c.EventosSanitarios)
                            .Include(c => c.Servicios)
                            .Include(c => c.Pesadas)
                            .Include(c => c.CambiosRP)
                            .Include(c => c.Destetes)
                            .Include(c => c.Ubres)
                            .Include(c => c.Podales)
                            .Include(c => c.Acciones)
                            .Include(c => c.Suplementos)
                            .Include(c => c.Desparacitados)
                            .Include(c => c.Profilaxis)
                            .Include(c => c.Castraciones)
                            .Where(x => x.AnimalId == bovino.AnimalId).FirstOrDefault();
                        // An AnimalId with no row in Animales leaves the result false.
                        if (animal != null)
                        {
                            // The checks return on the first non-empty collection, so their order
                            // changes only how far the method runs, not its answer.
                            if (animal.Acciones != null && animal.Acciones.Count() > 0)
                            {
                                return true;
                            }
                            // Rechazos is not in the Include list above. Whether it is loaded here
                            // depends on how the model is configured.
                            if (animal.Rechazos != null && animal.Rechazos.Count() > 0)
                            {
                                return true;
                            }
                            if (animal.Pesadas != null && animal.Pesadas.Count() > 0)
                            {
                                // A single weighing with EsAlNacimiento == 1 falls into the empty
                                // branch and is ignored. Example: one such weighing is ignored;
                                // two weighings, or one without the flag, return true.
                                if(animal.Pesadas.Count == 1 && animal.Pesadas.First().EsAlNacimiento == 1)
                                { }
                                else
                                {
                                    return true;
                                }
                                
                            }
                            if (animal.EventosSanitarios != null && animal.EventosSanitarios.Count() > 0)
                            {
                                return true;
                            }
                            if (animal.Suplementos != null && animal.Suplementos.Count() > 0)
                            {
                                return true;
                            }
                            if (animal.Profilaxis != null && animal.Profilaxis.Count() > 0)
                            {
                                return true;
                            }
                            if (animal.Desparacitados != null && animal.Desparacitados.Count() > 0)
                            {
                                return true;
                            }
                            if (animal.CambiosLote != null && animal.CambiosLote.Count() > 0)
                            {
                                // Same rule for lot changes: exactly one change flagged
                                // EsAlNacimiento == 1 is ignored, and anything more counts as
                                // activity.
                                if (animal.CambiosLote.Count == 1 && animal.CambiosLote.First().EsAlNacimiento == 1)
                                { }
                                else
                                {
                                    return true;
                                }
                                
                            }
                            // Every way of registering an animal stores its entry as a move with
                            // no origin farm; only that lone entry is ignored.
                            if (animal.CambiosEstablecimiento != null && animal.CambiosEstablecimiento.Count() > 0)
                            {
                                if (animal.CambiosEstablecimiento.Count == 1 && animal.CambiosEstablecimiento.First().EstablecimientoOrigenId == null)
                                { }
                                else
                                {
                                    return true;
                                }
                            }
                            if (animal.CambiosRP != null && animal.CambiosRP.Count() > 0)
                            {
                                return true;
                            }
                            if (animal.Servicios != null && animal.Servicios.Count() > 0)
                            {
                                return true;
                            }
                            if (animal.Abortos != null && animal.Abortos.Count() > 0)
                            {
                                return true;
                            }
                            if (animal.Partos != null && animal.Partos.Count() > 0)
                            {
                                return true;
                            }
                            if (animal.Tactos != null && animal.Tactos.Count() > 0)
                            {
                                return true;
                            }
                            // Descartes is tested with the List Count property rather than the
                            // LINQ Count(); the outcome is the same.
                            if (animal.Descartes != null && animal.Descartes.Count > 0)
                            {
                                return true;
                            }
                            if (animal.Destetes != null && animal.Destetes.Count() > 0)
                            {
                                return true;
                            }
                            if (animal.Ubres != null && animal.Ubres.Count() > 0)
                            {
                                return true;
                            }
                            if (animal.Podales != null && animal.Podales.Count() > 0)
                            {
                                return true;
                            }
                            if (animal.Castraciones != null && animal.Castraciones.Count() > 0)
                            {
                                return true;
                            }
                            Animal animalsucesorM = new Animal();
                            // Offspring count as activity: any animal whose MadreId is this
                            // animal's id returns true, even with no events at all.
                            animalsucesorM = db.Animales.Where(x => x.MadreId == animal.AnimalId).FirstOrDefault();
                            if (animalsucesorM != null)
                            {
                                return true;
                            }
                            Animal animalsucesorP = new Animal();
                            // Same test with PadreId, made only after the MadreId test found
                            // nothing.
                            animalsucesorP = db.Animales.Where(x => x.PadreId == animal.AnimalId).FirstOrDefault();
                            if(animalsucesorP != null)
                            {
                                return true;
                            }
                        }
                    }
                }
                // Reached when nothing was found, or when the animal was null or missing, so the
                // result is still false.
                return resultado;
            }
            catch (Exception ex)
            {
                // Errors return false, which reads as "no events".
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }
        /// <summary>
        /// Returns false only when fecha's calendar day is after today on the local clock; the time
        /// of day is ignored. Example: any time today returns true, and 00:01 tomorrow returns
        /// false.
        /// </summary>
        public static bool ValidarFecha(DateTime fecha)
        {
            bool resultado = true;
            // Both sides are truncated to the date, so a later hour on the current day is still
            // accepted.
            if (fecha.Date > DateTime.Now.Date)
                resultado = false;
            return resultado;

        }
        /// <summary>
        /// Returns false when fechaN falls on a later calendar day than fechaE. The same day passes
        /// whatever the times are. Example: fechaN on day 6 at 10:00 and fechaE on day 6 at 08:00
        /// returns true; fechaN on day 7 returns false.
        /// </summary>
        public static bool ValidarFechaNacimiento(DateTime fechaN, DateTime fechaE)
        {
            bool resultado = true;
            // Comparing .Date on both sides keeps times of day out of the result.
            if (fechaN.Date > fechaE.Date)
                resultado = false;
            return resultado;

        }
        #endregion

        #region Descartes

        /// <summary>
        /// Returns false when the animal already has a discard dated on or before fecha. When id is
        /// positive, that discard is left out. A discard dated after fecha does not block. Example:
        /// with a stored discard on day 8, fecha on day 8 or later returns false, and fecha on day
        /// 7 returns true. A null animal returns true; an error returns false.
        /// </summary>
        public static bool ValidarFechaEventoDescarte(Animal bovino, DateTime fecha, int id)
        {

            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoDescarte hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // A positive id means an existing discard is being re-dated, so it must
                        // not count against itself.
                        if (id > 0)
                        {
                            // The <= test includes a discard at exactly fecha, unlike the strict
                            // before-and-after checks elsewhere.
                            hayFechaHermana = db.Descartes.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId)
                        && (e.Fecha <= fecha) && (e.DescarteId != id));
                        }
                        else
                        {
                            // Zero or a negative id: every discard on or before fecha counts.
                            hayFechaHermana = db.Descartes.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId)
                        && (e.Fecha <= fecha));
                        }
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                // An error shows the inner exception, if any, and returns false.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        #endregion

        #region Acciones a Seguir

        /// <summary>
        /// Clash check for actions. One query serves both new and edited records: stored dates are
        /// always compared with midnight of fecha's day, and the id is tested after the row is
        /// found. It returns true when there is no clash, when the clash is accionASeguirId itself,
        /// or when the animal is null; it returns false otherwise and on error.
        /// </summary>
        public static bool ValidaColisiondeFechaEnAccionASeguir(Animal bovino, DateTime fecha, int accionASeguirId)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoAccionASeguir hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // fecha.Date is used even for edits, so a stored action at 00:00 on
                        // fecha's day matches and one at another hour does not.
                        hayFechaHermana = db.AccionesASeguir.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha.Date));
                    }
                    // Only the row FirstOrDefault returns is compared with accionASeguirId. If
                    // that row is the action being edited, the result stays true.
                    if (hayFechaHermana != null)
                        if (hayFechaHermana.AccionASeguirId != accionASeguirId)
                            resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when an action exists strictly after fecha, other than the one with
        /// Id. -1 makes any later action fail.
        /// </summary>
        public static bool ValidaAccionesPosteriores(Animal bovino, DateTime fecha, int Id)
        {
            // A null animal returns true. Any exception returns false after the optional messages.
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoAccionASeguir hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Strictly after fecha, skipping the action whose AccionASeguirId is Id.
                        // With fecha on day 4, an action on day 5 returns false.
                        hayFechaHermana = db.AccionesASeguir.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha > fecha) && (e.AccionASeguirId != Id));
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when the animal has any action strictly before fecha, and true when there
        /// is none or the animal is null. An error returns false. ValidaEventosAnteriores runs this
        /// check first.
        /// </summary>
        public static bool ValidaAccionesAnteriores(Animal bovino, DateTime fecha)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoAccionASeguir hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // An action at exactly fecha is not earlier. Nothing is excluded by id.
                        hayFechaHermana = db.AccionesASeguir.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha < fecha));
                    }
                    if (hayFechaHermana != null)

                        resultado = false;
                }
                return resultado;

            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }
        #endregion
        #region Descartes

        /// <summary>
        /// Clash check for discards, with the split used for weighings. A descarteId of zero or
        /// less compares stored dates with fecha.Date; a positive id compares with the exact fecha
        /// and leaves that discard out. A null animal returns true; a clash or an error returns
        /// false.
        /// </summary>
        public static bool ValidaColisiondeFechaEnDescarte(Animal bovino, DateTime fecha, int descarteId)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoDescarte hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Zero and negative ids take the new-discard path.
                        if (descarteId <= 0)
                        {
                            hayFechaHermana = db.Descartes.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha.Date));
                        }
                        else
                        {
                            // The edited discard is excluded, and the comparison includes the time
                            // of day.
                            hayFechaHermana = db.Descartes.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha) && (e.DescarteId != descarteId));
                        }
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false at the first per-kind check that finds an event strictly after fecha, and
        /// true when none does. Each check is called with -1 as the id to skip. Twelve kinds are
        /// checked for every animal. When Sexo is 2, five more are checked; for any other value,
        /// castrations are added. Exceptions raised here return false; the per-kind checks catch
        /// their own and also return false.
        /// </summary>
        public static bool ValidaEventosPosteriores(Animal bovino, DateTime fecha)
        {

            try
            {
                // Starts true; only a failed check changes the outcome, by returning early.
                bool resultado = true;

                // Farm moves and lot changes are checked first. The order changes only which query
                // runs before an early return, not the result.
                if (!ValidaMovimientosPosteriores(bovino, fecha, -1))
                    return false;
                if (!ValidaLoteosPosteriores(bovino, fecha, -1))
                    return false;
                if (!ValidaAccionesPosteriores(bovino, fecha, -1))
                    return false;
                if (!ValidaAccionesRechazoPosteriores(bovino, fecha, -1))
                    return false;
                if (!ValidaPesadasPosteriores(bovino, fecha, -1))
                    return false;
                if (!ValidaEVSPosteriores(bovino, fecha, -1))
                    return false;
                if (!ValidaSuplementosPosteriores(bovino, fecha, -1))
                    return false;
                if (!ValidaProfilaxisPosteriores(bovino, fecha, -1))
                    return false;
                if (!ValidaDesparacitadosPosteriores(bovino, fecha, -1))
                    return false;
                if (!ValidaCambiosRPPosteriores(bovino, fecha, -1))
                    return false;
                if (!ValidaDestetesPosteriores(bovino, fecha, -1))
                    return false;
                if (!ValidaPodalesPosteriores(bovino, fecha, -1))
                    return false;
                // When Sexo is 2: services, abortions, births, pregnancy checks and udder events.
                // Otherwise castrations only.
                if (bovino.Sexo == 2)
                {
                    if (!ValidaServiciosPosteriores(bovino, fecha, -1))
                        return false;
                    if (!ValidaAbortosPosteriores(bovino, fecha, -1))
                        return false;
                    if (!ValidaPartosPosteriores(bovino, fecha, -1))
                        return false;
                    if (!ValidaTactosPosteriores(bovino, fecha, -1))
                        return false;
                    if (!ValidaUbresPosteriores(bovino, fecha, -1))
                        return false;
                }
                else
                {
                    if (!ValidaCastracionesPosteriores(bovino, fecha, -1))
                        return false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                // Only exceptions thrown directly in this method reach here. Each per-kind check
                // returns false from its own catch.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }


        #endregion

        #region Evento Sanitario

        /// <summary>
        /// Clash check for health events, using one date-only query for new and edited records
        /// alike. It returns true when there is no clash, when the clash is the event id itself, or
        /// when the animal is null; it returns false otherwise and on error.
        /// </summary>
        public static bool ValidaColisiondeFechaEnEVS(Animal bovino, DateTime fecha, int id)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoEvSanitario hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Stored dates are compared with midnight of fecha's day. A stored event
                        // at another hour that day does not match.
                        hayFechaHermana = db.EvSanitarios.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha.Date));
                    }
                    // The found event is allowed through only when its EventoSanitarioId equals
                    // id. Only the first match is examined.
                    if (hayFechaHermana != null)
                        if (hayFechaHermana.EventoSanitarioId != id)
                            resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when a health event exists strictly after fecha, other than the one
        /// with Id.
        /// </summary>
        public static bool ValidaEVSPosteriores(Animal bovino, DateTime fecha, int Id)
        {
            // A null animal returns true; an error returns false.
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoEvSanitario hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Strictly after fecha, excluding EventoSanitarioId equal to Id. With
                        // fecha on day 2, an event on day 3 returns false.
                        hayFechaHermana = db.EvSanitarios.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha > fecha) && (e.EventoSanitarioId != Id));
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when the animal has any health event strictly before fecha, and true when
        /// there is none or the animal is null. An error returns false.
        /// </summary>
        public static bool ValidaEVSAnteriores(Animal bovino, DateTime fecha)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoEvSanitario hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // No id is excluded, so every earlier health event counts.
                        hayFechaHermana = db.EvSanitarios.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha < fecha));
                    }
                    if (hayFechaHermana != null)

                        resultado = false;
                }
                return resultado;

            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        #endregion

        #region Acciones a Rechazo

        /// <summary>
        /// Clash check for reject actions. A single date-only query is followed by an id
        /// comparison. It returns true with no clash, when the clash is accionRechazoId itself, or
        /// for a null animal; it returns false on a different clashing row or on error.
        /// </summary>
        public static bool ValidaColisiondeFechaEnAccionRechazo(Animal bovino, DateTime fecha, int accionRechazoId)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoAccionRechazo hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // fecha.Date is compared, so the time part of fecha never affects the
                        // match.
                        hayFechaHermana = db.AccionesRechazos.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha.Date));
                    }
                    // Only the first matching row is compared with accionRechazoId.
                    if (hayFechaHermana != null)
                        if (hayFechaHermana.AccionRechazoId != accionRechazoId)
                            resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when a reject action exists strictly after fecha, other than the one
        /// with Id.
        /// </summary>
        public static bool ValidaAccionesRechazoPosteriores(Animal bovino, DateTime fecha, int Id)
        {
            // A null animal returns true; an error returns false.
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoAccionRechazo hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Strictly later than fecha, skipping AccionRechazoId equal to Id.
                        hayFechaHermana = db.AccionesRechazos.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha > fecha) && (e.AccionRechazoId != Id));
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when the animal has any reject action strictly before fecha, and true when
        /// there is none or the animal is null. An error returns false.
        /// </summary>
        public static bool ValidaAccionesRechazoAnteriores(Animal bovino, DateTime fecha)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoAccionRechazo hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // A reject action at exactly fecha is not earlier; no id is excluded.
                        hayFechaHermana = db.AccionesRechazos.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha < fecha));
                    }
                    if (hayFechaHermana != null)

                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }
        }
        #endregion

        #region Profilaxis

        /// <summary>
        /// Clash check for prophylaxis events, using a date-only query and then an id test. It
        /// returns true with no clash, when the clash is id itself, or for a null animal; it
        /// returns false otherwise and on error.
        /// </summary>
        public static bool ValidaColisiondeFechaEnProfilaxis(Animal bovino, DateTime fecha, int id)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoProfilaxis hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Stored dates are compared with fecha.Date, so only events stored at
                        // midnight of that day match.
                        hayFechaHermana = db.Profilaxis.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha.Date));
                    }
                    if (hayFechaHermana != null)
                        if (hayFechaHermana.ProfilaxisId != id)
                            resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when a prophylaxis event exists strictly after fecha, other than the
        /// one with Id.
        /// </summary>
        public static bool ValidaProfilaxisPosteriores(Animal bovino, DateTime fecha, int Id)
        {
            // A null animal returns true; an error returns false.
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoProfilaxis hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Strictly after fecha. The row whose ProfilaxisId equals Id is skipped.
                        hayFechaHermana = db.Profilaxis.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha > fecha) && (e.ProfilaxisId != Id));
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when any prophylaxis event of the animal is strictly before fecha, and
        /// true when there is none or the animal is null. An error returns false.
        /// </summary>
        public static bool ValidaProfilaxisAnteriores(Animal bovino, DateTime fecha)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoProfilaxis hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Every earlier event counts, because no id is excluded.
                        hayFechaHermana = db.Profilaxis.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha < fecha));
                    }
                    if (hayFechaHermana != null)

                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }
        #endregion
        #region Desparacitados

        /// <summary>
        /// Clash check for dewormings, using the same date-only query and id test as the other
        /// single-query clash checks. It returns true with no clash, when the clash is id itself,
        /// or for a null animal; it returns false otherwise and on error.
        /// </summary>
        public static bool ValidaColisiondeFechaEnDesparacitado(Animal bovino, DateTime fecha, int id)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoDesparacitado hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // fecha.Date is used whether id is zero, negative or positive.
                        hayFechaHermana = db.Desparacitados.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha.Date));
                    }
                    if (hayFechaHermana != null)
                        if (hayFechaHermana.DesparacitadoId != id)
                            resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when a deworming exists strictly after fecha, other than the one with
        /// Id.
        /// </summary>
        public static bool ValidaDesparacitadosPosteriores(Animal bovino, DateTime fecha, int Id)
        {
            // A null animal returns true; an error returns false.
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoDesparacitado hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Strictly after fecha, excluding DesparacitadoId equal to Id. With fecha
                        // on day 1, a deworming on day 2 returns false.
                        hayFechaHermana = db.Desparacitados.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha > fecha) && (e.DesparacitadoId != Id));
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when the animal has any deworming strictly before fecha, and true when
        /// there is none or the animal is null. An error returns false.
        /// </summary>
        public static bool ValidaDesparacitadosAnteriores(Animal bovino, DateTime fecha)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoDesparacitado hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // A deworming at exactly fecha does not count; no id is excluded.
                        hayFechaHermana = db.Desparacitados.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha < fecha));
                    }
                    if (hayFechaHermana != null)

                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }
        #endregion
        #region Suplemento

        /// <summary>
        /// Clash check for supplements: a date-only query, then the found row is compared with id.
        /// It returns true with no clash, when the clash is id itself, or for a null animal; it
        /// returns false otherwise and on error.
        /// </summary>
        public static bool ValidaColisiondeFechaEnSuplemento(Animal bovino, DateTime fecha, int id)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoSuplemento hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Stored dates are compared with midnight of fecha's day.
                        hayFechaHermana = db.Suplementos.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha.Date));
                    }
                    if (hayFechaHermana != null)
                        if (hayFechaHermana.SuplementoId != id)
                            resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when a supplement exists strictly after fecha, other than the one with
        /// Id.
        /// </summary>
        public static bool ValidaSuplementosPosteriores(Animal bovino, DateTime fecha, int Id)
        {
            // A null animal returns true; an error returns false.
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoSuplemento hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Strictly after fecha, skipping SuplementoId equal to Id.
                        hayFechaHermana = db.Suplementos.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha > fecha) && (e.SuplementoId != Id));
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when any supplement of the animal is strictly before fecha, and true when
        /// there is none or the animal is null. An error returns false.
        /// </summary>
        public static bool ValidaSuplementosAnteriores(Animal bovino, DateTime fecha)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoSuplemento hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // No exclusion by id; a supplement at exactly fecha does not count.
                        hayFechaHermana = db.Suplementos.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha < fecha));
                    }
                    if (hayFechaHermana != null)

                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }
        #endregion

        #region Castración

        /// <summary>
        /// Clash check for castrations: a date-only query, then an id test on the first match. It
        /// returns true with no clash, when the clash is id itself, or for a null animal; it
        /// returns false otherwise and on error.
        /// </summary>
        public static bool ValidaColisiondeFechaEnCastracion(Animal bovino, DateTime fecha, int id)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoCastracion hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // fecha.Date is compared, so time of day in fecha is ignored.
                        hayFechaHermana = db.Castraciones.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha.Date));
                    }
                    if (hayFechaHermana != null)
                        if (hayFechaHermana.CastracionId != id)
                            resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when a castration exists strictly after fecha, other than the one with
        /// Id.
        /// </summary>
        public static bool ValidaCastracionesPosteriores(Animal bovino, DateTime fecha, int Id)
        {
            // A null animal returns true; an error returns false. ValidaEventosPosteriores runs
            // this check only when Sexo is not 2.
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoCastracion hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Strictly after fecha, excluding CastracionId equal to Id.
                        hayFechaHermana = db.Castraciones.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha > fecha) && (e.CastracionId != Id));
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when the animal has any castration strictly before fecha, and true when
        /// there is none or the animal is null. An error returns false. ValidaEventosAnteriores
        /// runs it only when Sexo is not 2.
        /// </summary>
        public static bool ValidaCastracionesAnteriores(Animal bovino, DateTime fecha)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoCastracion hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Every earlier castration counts; none is excluded by id.
                        hayFechaHermana = db.Castraciones.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha < fecha));
                    }
                    if (hayFechaHermana != null)

                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }
        #endregion
        #region Servicio

        /// <summary>
        /// Clash check for services: a date-only query, then the found row's ServicioId is compared
        /// with id. It returns true with no clash, when the clash is id itself, or for a null
        /// animal; it returns false otherwise and on error.
        /// </summary>
        public static bool ValidaColisiondeFechaEnServicio(Animal bovino, DateTime fecha, int id)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoServicio hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Stored dates are compared with fecha.Date.
                        hayFechaHermana = db.Servicios.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha.Date));
                    }
                    if (hayFechaHermana != null)
                        if (hayFechaHermana.ServicioId != id)
                            resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when a service exists strictly after fecha, other than the one with
        /// Id.
        /// </summary>
        public static bool ValidaServiciosPosteriores(Animal bovino, DateTime fecha, int Id)
        {
            // A null animal returns true; an error returns false. ValidaEventosPosteriores runs it
            // only when Sexo is 2.
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoServicio hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Strictly after fecha, excluding ServicioId equal to Id.
                        hayFechaHermana = db.Servicios.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha > fecha) && (e.ServicioId != Id));
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when any service of the animal is strictly before fecha, and true when
        /// there is none or the animal is null. An error returns false. ValidaEventosAnteriores
        /// runs it only when Sexo is 2.
        /// </summary>
        public static bool ValidaServiciosAnteriores(Animal bovino, DateTime fecha)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoServicio hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // No id exclusion; a service at exactly fecha does not count.
                        hayFechaHermana = db.Servicios.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha < fecha));
                    }
                    if (hayFechaHermana != null)

                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }
        #endregion
        #region Aborto

        /// <summary>
        /// Clash check for abortions: a date-only query, then an id test on the first match. It
        /// returns true with no clash, when the clash is id itself, or for a null animal; it
        /// returns false otherwise and on error.
        /// </summary>
        public static bool ValidaColisiondeFechaEnAborto(Animal bovino, DateTime fecha, int id)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoAborto hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Stored dates are compared with midnight of fecha's day.
                        hayFechaHermana = db.Abortos.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha.Date));
                    }
                    if (hayFechaHermana != null)
                        if (hayFechaHermana.AbortoId != id)
                            resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when an abortion exists strictly after fecha, other than the one with
        /// Id.
        /// </summary>
        public static bool ValidaAbortosPosteriores(Animal bovino, DateTime fecha, int Id)
        {
            // A null animal returns true; an error returns false.
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoAborto hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Strictly after fecha, excluding AbortoId equal to Id.
                        hayFechaHermana = db.Abortos.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha > fecha) && (e.AbortoId != Id));
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when any abortion of the animal is strictly before fecha, and true when
        /// there is none or the animal is null. An error returns false.
        /// </summary>
        public static bool ValidaAbortosAnteriores(Animal bovino, DateTime fecha)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoAborto hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Every earlier abortion counts; nothing is excluded by id.
                        hayFechaHermana = db.Abortos.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha < fecha));
                    }
                    if (hayFechaHermana != null)

                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }
        #endregion
        #region Tacto

        /// <summary>
        /// Clash check for pregnancy checks: a date-only query, then the found row's TactoId is
        /// compared with id. It returns true with no clash, when the clash is id itself, or for a
        /// null animal; it returns false otherwise and on error.
        /// </summary>
        public static bool ValidaColisiondeFechaEnTacto(Animal bovino, DateTime fecha, int id)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoTacto hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // fecha.Date is compared for new and edited records alike.
                        hayFechaHermana = db.Tactos.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha.Date));
                    }
                    if (hayFechaHermana != null)
                        if (hayFechaHermana.TactoId != id)
                            resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when a pregnancy check exists strictly after fecha, other than the
        /// one with Id.
        /// </summary>
        public static bool ValidaTactosPosteriores(Animal bovino, DateTime fecha, int Id)
        {
            // A null animal returns true; an error returns false.
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoTacto hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Strictly after fecha, excluding TactoId equal to Id.
                        hayFechaHermana = db.Tactos.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha > fecha) && (e.TactoId != Id));
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when any pregnancy check of the animal is strictly before fecha, and true
        /// when there is none or the animal is null. An error returns false.
        /// </summary>
        public static bool ValidaTactosAnteriores(Animal bovino, DateTime fecha)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoTacto hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // A check at exactly fecha does not count; no id is excluded.
                        hayFechaHermana = db.Tactos.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha < fecha));
                    }
                    if (hayFechaHermana != null)

                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }
        #endregion

        #region Parto

        /// <summary>
        /// Clash check for births: a date-only query, then the found row's PartoId is compared with
        /// id. It returns true with no clash, when the clash is id itself, or for a null animal; it
        /// returns false otherwise and on error.
        /// </summary>
        public static bool ValidaColisiondeFechaEnParto(Animal bovino, DateTime fecha, int id)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoParto hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Stored dates are compared with midnight of fecha's day.
                        hayFechaHermana = db.Partos.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha.Date));
                    }
                    if (hayFechaHermana != null)
                        if (hayFechaHermana.PartoId != id)
                            resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when a birth exists strictly after fecha, other than the one with Id.
        /// </summary>
        public static bool ValidaPartosPosteriores(Animal bovino, DateTime fecha, int Id)
        {
            // A null animal returns true; an error returns false.
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoParto hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Strictly after fecha, excluding PartoId equal to Id. With fecha on day
                        // 6, a birth on day 9 returns false.
                        hayFechaHermana = db.Partos.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha > fecha) && (e.PartoId != Id));
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when any birth of the animal is strictly before fecha, and true when there
        /// is none or the animal is null. An error returns false.
        /// </summary>
        public static bool ValidaPartosAnteriores(Animal bovino, DateTime fecha)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoParto hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Every earlier birth counts; no id is excluded.
                        hayFechaHermana = db.Partos.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha < fecha));
                    }
                    if (hayFechaHermana != null)

                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }
        #endregion



        #region LoteEnUso
        /// <summary>
        /// Returns true when lot id is still referenced, either as origin or destination of any lot
        /// change or as an animal's LoteActualId. An id of zero or less returns false without
        /// querying. An error returns true, so a failed check never reports the lot as free.
        /// </summary>
        public static bool LoteEnUso(int id)
        {
            try
            {
                bool resultado = false;
                using (Model db = ConexionActual.CrearDbContext())
                {
                    // The guard skips both queries for ids of zero or less.
                    if (id > 0)
                    {
                        // Matching rows are loaded into a list, and only its count is used.
                        List<EventoCambioLote> listaEventos = db.CambiosLote.Where(p => (p.LoteDestinoId == id || p.LoteOrigenId == id)).ToList();
                        if (listaEventos.Count > 0)
                            resultado = true;
                        else
                        {
                            // Animals are queried only when no lot change refers to the lot.
                            List<Animal> lAnimales = db.Animales.Where(a => (a.LoteActualId == id)).ToList();
                            if (lAnimales.Count > 0)
                                resultado = true;
                        }
                    }
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                // The inner exception, if any, is shown before returning true.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return true;
            }
        }


        #endregion
        #region AccionEnUso
        /// <summary>
        /// Returns true when any action row has AccionId equal to id. An id of zero or less returns
        /// false without querying. An error returns true, which reads as "in use".
        /// </summary>
        public static bool AccionEnUso(int id)
        {
            try
            {
                bool resultado = false;
                using (Model db = ConexionActual.CrearDbContext())
                {
                    // Non-positive ids skip the query.
                    if (id > 0)
                    {
                        List<EventoAccionASeguir> listaEventos = db.AccionesASeguir.Where(p => (p.AccionId == id)).ToList();
                        if (listaEventos.Count > 0)
                            resultado = true;
                    }
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                // On failure this answers "in use" after the optional messages.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return true;
            }
        }
        #endregion

        #region MotivoDescarteEnUso
        /// <summary>
        /// Returns true when any discard uses discard reason id as its MotivoDescarteId. An id of
        /// zero or less returns false; an error returns true.
        /// </summary>
        public static bool MotivoDescarteEnUso(int id)
        {
            try
            {
                bool resultado = false;
                using (Model db = ConexionActual.CrearDbContext())
                {
                    if (id > 0)
                    {
                        // The matching discards are loaded, and only their count decides the
                        // answer.
                        List<EventoDescarte> listaEventos = db.Descartes.Where(p => (p.MotivoDescarteId == id)).ToList();
                        if (listaEventos.Count > 0)
                            resultado = true;
                    }
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                // An error reports the reason as in use.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return true;
            }
        }
        #endregion

        #region RechazoEnUso
        /// <summary>
        /// Returns true when any reject action has RechazoId equal to id. An id of zero or less
        /// returns false; an error returns true.
        /// </summary>
        public static bool RechazoEnUso(int id)
        {
            try
            {
                bool resultado = false;
                using (Model db = ConexionActual.CrearDbContext())
                {
                    if (id > 0)
                    {
                        // The count of loaded rows decides the answer.
                        List<EventoAccionRechazo> listaEventos = db.AccionesRechazos.Where(p => (p.RechazoId == id)).ToList();
                        if (listaEventos.Count > 0)
                            resultado = true;
                    }
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                // An error answers "in use".
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return true;
            }
        }
        #endregion

        #region DiagnosticoEnUso
        /// <summary>
        /// Returns true when diagnosis id appears in a health event, pregnancy check, hoof event or
        /// udder event. The tables are queried in that order, and querying stops at the first hit.
        /// An id of zero or less returns false; an error returns true.
        /// </summary>
        public static bool DiagnosticoEnUso(int id)
        {
            try
            {
                bool resultado = false;
                using (Model db = ConexionActual.CrearDbContext())
                {
                    if (id > 0)
                    {
                        // Health events are tried first; a hit skips the other three queries.
                        List<EventoEvSanitario> listaEventos1 = db.EvSanitarios.Where(p => (p.DiagnosticoId == id)).ToList();
                        if (listaEventos1.Count() > 0)
                            resultado = true;
                        else
                        {
                            // Pregnancy checks are queried only when no health event uses the
                            // diagnosis.
                            List<EventoTacto> listaEventos2 = db.Tactos.Where(p => (p.DiagnosticoId == id)).ToList();
                            if (listaEventos2.Count() > 0)
                                resultado = true;
                            else
                            {
                                // Hoof events come third.
                                List<EventoPodal> listaEventos3 = db.Podales.Where(p => (p.DiagnosticoId == id)).ToList();
                                if (listaEventos3.Count() > 0)
                                    resultado = true;
                                else
                                {
                                    // Udder events are queried last, and only when the other three
                                    // found nothing.
                                    List<EventoUbre> listaEventos4 = db.Ubres.Where(p => (p.DiagnosticoId == id)).ToList();
                                    if (listaEventos4.Count() > 0)
                                        resultado = true;
                                }
                            }
                        }
                    }
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                // Any error returns true, keeping the diagnosis marked as in use.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return true;
            }
        }
        #endregion



        #region EstablecimientoEnUso
        /// <summary>
        /// Returns true when farm id is an animal's EstablecimientoId, or the origin or destination
        /// of any farm move. An id of zero or less returns false; an error returns true.
        /// </summary>
        public static bool EstablecimientoEnUso(int id)
        {
            try
            {
                bool resultado = false;
                using (Model db = ConexionActual.CrearDbContext())
                {
                    if (id > 0)
                    {
                        // Animals assigned to the farm are checked first.
                        List<Animal> listaEventos = db.Animales.Where(p => (p.EstablecimientoId == id || p.EstablecimientoId == id)).ToList();
                        if (listaEventos.Count > 0)
                            resultado = true;
                        else
                        {
                            // Moves are queried only when no animal points at the farm. A farm
                            // used only as origin or only as destination still counts.
                            List<EventoCambioEstablecimiento> lEventos = db.CambiosEstablecimientos.Where(a => (a.EstablecimientoDestinoId == id || a.EstablecimientoOrigenId == id)).ToList();
                            if (lEventos.Count > 0)
                                resultado = true;
                        }
                    }
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                // An error reports the farm as in use.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return true;
            }
        }
        #endregion

        #region MedicamentoEnUso
        /// <summary>
        /// Returns true when medicine id appears in any of eleven event tables, querying them one
        /// by one until the first hit. This method has no guard on id, so zero or negative ids are
        /// queried as they are. An error returns false, which reads as "not in use".
        /// </summary>
        public static bool MedicamentoEnUso(int id)
        {
            try
            {
                bool resultado = false;
                using (Model db = ConexionActual.CrearDbContext())
                {
                    // Order: abortions, services, pregnancy checks, health events, weanings,
                    // prophylaxis, dewormings, supplements, castrations, udder events, hoof
                    // events. Each later query runs only when all earlier ones found nothing.
                    List<EventoAborto> listaEventos1 = db.Abortos.Where(a => (a.MedicamentoId == id)).ToList();
                    if (listaEventos1.Count > 0)
                        resultado = true;
                    else
                    {
                        List<EventoServicio> listaEventos2 = db.Servicios.Where(a => (a.MedicamentoId == id)).ToList();
                        if (listaEventos2.Count > 0)
                            resultado = true;
                        else
                        {
                            List<EventoTacto> listaEventos3 = db.Tactos.Where(a => (a.MedicamentoId == id)).ToList();
                            if (listaEventos3.Count > 0)
                                resultado = true;
                            else
                            {
                                
                                List<EventoEvSanitario> listaEventos4 = db.EvSanitarios.Where(a => (a.MedicamentoId == id)).ToList();
                                if (listaEventos4.Count > 0)
                                    resultado = true;
                                else
                                {
                                    List<EventoDestete> listaEventos7 = db.Destetes.Where(a => (a.MedicamentoId == id)).ToList();
                                    if (listaEventos7.Count > 0)
                                        resultado = true;
                                    else
                                    {
                                        List<EventoProfilaxis> listaEventos8 = db.Profilaxis.Where(a => (a.MedicamentoId == id)).ToList();
                                        if (listaEventos8.Count > 0)
                                            resultado = true;
                                        else
                                        {
                                            List<EventoDesparacitado> listaEventos9 = db.Desparacitados.Where(a => (a.MedicamentoId == id)).ToList();
                                            if (listaEventos9.Count > 0)
                                                resultado = true;
                                            else
                                            {
                                                List<EventoSuplemento> listaEventos10 = db.Suplementos.Where(a => (a.MedicamentoId == id)).ToList();
                                                if (listaEventos10.Count > 0)
                                                    resultado = true;
                                                else
                                                {
                                                    List<EventoCastracion> listaEventos11 = db.Castraciones.Where(a => (a.MedicamentoId == id)).ToList();
                                                    if (listaEventos11.Count > 0)
                                                        resultado = true;
                                                    else
                                                    {
                                                        List<EventoUbre> listaEventos12 = db.Ubres.Where(a => (a.MedicamentoId == id)).ToList();
                                                        if (listaEventos12.Count > 0)
                                                            resultado = true;
                                                        else
                                                        {
                                                            List<EventoPodal> listaEventos13 = db.Podales.Where(a => (a.MedicamentoId == id)).ToList();
                                                            if (listaEventos13.Count > 0)
                                                                resultado = true;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                // Unlike the lot, action and diagnosis checks, an error here returns false.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }
        }
        #endregion

        #region PropietarioEnUso
        /// <summary>
        /// Returns true when any farm has PropietarioId equal to id. An id of zero or less returns
        /// false; an error also returns false.
        /// </summary>
        public static bool PropietarioEnUso(int id)
        {
            try
            {
                bool resultado = false;
                using (Model db = ConexionActual.CrearDbContext())
                {
                    if (id > 0)
                    {
                        // Only farms are consulted for this owner id.
                        List<Establecimiento> listaEventos = db.Establecimientos.Where(a => (a.PropietarioId == id)).ToList();
                        if (listaEventos.Count > 0)
                            resultado = true;
                    }
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                // An error returns false, the same answer as no reference.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }
        }
        #endregion

        #region PropietarioExternoEnUso
        /// <summary>
        /// Returns true when any animal has PropietarioId equal to id. An id of zero or less
        /// returns false; an error returns false.
        /// </summary>
        public static bool PropietarioExternoEnUso(int id)
        {
            try
            {
                bool resultado = false;
                using (Model db = ConexionActual.CrearDbContext())
                {
                    if (id > 0)
                    {
                        // Only the animals table is consulted.
                        List<Animal> listaEventos = db.Animales.Where(a => (a.PropietarioId == id)).ToList();
                        if (listaEventos.Count > 0)
                            resultado = true;
                    }
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                // On failure the result is false.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }
        }
        #endregion

        #region ResponsableEnUso
        /// <summary>
        /// Returns true when responsible person id appears in any of thirteen tables, stopping at
        /// the first hit. There is no guard on id. An error returns false.
        /// </summary>
        public static bool ResponsableEnUso(int id)
        {
            try
            {
                bool resultado = false;
                using (Model db = ConexionActual.CrearDbContext())
                {
                    // Order: abortions, services, pregnancy checks, health events, weanings,
                    // prophylaxis, dewormings, supplements, castrations, births, loads, udder
                    // events, hoof events. Each query runs only when every earlier one found
                    // nothing.
                    List<EventoAborto> listaEventos1 = db.Abortos.Where(a => (a.ResponsableId == id)).ToList();
                    if (listaEventos1.Count > 0)
                        resultado = true;
                    else
                    {
                        List<EventoServicio> listaEventos2 = db.Servicios.Where(a => (a.ResponsableId == id)).ToList();
                        if (listaEventos2.Count > 0)
                            resultado = true;
                        else
                        {
                            List<EventoTacto> listaEventos3 = db.Tactos.Where(a => (a.ResponsableId == id)).ToList();
                            if (listaEventos3.Count > 0)
                                resultado = true;
                            else
                            {

                                List<EventoEvSanitario> listaEventos4 = db.EvSanitarios.Where(a => (a.ResponsableId == id)).ToList();
                                if (listaEventos4.Count > 0)
                                    resultado = true;
                                else
                                {
                                    List<EventoDestete> listaEventos7 = db.Destetes.Where(a => (a.ResponsableId == id)).ToList();
                                    if (listaEventos7.Count > 0)
                                        resultado = true;
                                    else
                                    {
                                        List<EventoProfilaxis> listaEventos8 = db.Profilaxis.Where(a => (a.ResponsableId == id)).ToList();
                                        if (listaEventos8.Count > 0)
                                            resultado = true;
                                        else
                                        {
                                            List<EventoDesparacitado> listaEventos9 = db.Desparacitados.Where(a => (a.ResponsableId == id)).ToList();
                                            if (listaEventos9.Count > 0)
                                                resultado = true;
                                            else
                                            {
                                                List<EventoSuplemento> listaEventos10 = db.Suplementos.Where(a => (a.ResponsableId == id)).ToList();
                                                if (listaEventos10.Count > 0)
                                                    resultado = true;
                                                else
                                                {
                                                    List<EventoCastracion> listaEventos11 = db.Castraciones.Where(a => (a.ResponsableId == id)).ToList();
                                                    if (listaEventos11.Count > 0)
                                                        resultado = true;
                                                    else
                                                    {
                                                        List<EventoParto> listaEventos12 = db.Partos.Where(a => (a.ResponsableId == id)).ToList();
                                                        if (listaEventos12.Count > 0)
                                                            resultado = true;
                                                        else
                                                        {
                                                            // Loads (Cargas) are the only non-event table in
                                                            // this chain.
                                                            List<Carga> listaEventos13 = db.Cargas.Where(a => (a.ResponsableId == id)).ToList();
                                                            if (listaEventos13.Count > 0)
                                                                resultado = true;
                                                            else
                                                            {
                                                                List<EventoUbre> listaEventos14 = db.Ubres.Where(a => (a.ResponsableId == id)).ToList();
                                                                if (listaEventos14.Count > 0)
                                                                    resultado = true;
                                                                else
                                                                {
                                                                    List<EventoPodal> listaEventos15 = db.Podales.Where(a => (a.ResponsableId == id)).ToList();
                                                                    if (listaEventos15.Count > 0)
                                                                        resultado = true;
                                                                }

                                                            }

                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                // An error returns false, the same as finding no reference.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }
        }
        #endregion

        #region Podales

        /// <summary>
        /// Clash check for hoof events, with the split used for weighings. An id of zero or less
        /// compares stored dates with fecha.Date. A positive id compares with the exact fecha and
        /// leaves that event out. A null animal returns true; a clash or an error returns false.
        /// </summary>
        public static bool ValidaColisiondeFechaEnPata(Animal bovino, DateTime fecha, int id)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoPodal hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Only a positive id is treated as an existing hoof event.
                        if (id <= 0)
                        {
                            hayFechaHermana = db.Podales.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha.Date));
                        }
                        else
                        {
                            // The edited event is excluded, and the time of day must match
                            // exactly.
                            hayFechaHermana = db.Podales.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha) && (e.PodalId != id));
                        }
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }
        
        /// <summary>
        /// Returns false when the animal has any hoof event strictly before fecha, and true when
        /// there is none or the animal is null. An error returns false.
        /// </summary>
        public static bool ValidaPodalesAnteriores(Animal bovino, DateTime fecha)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoPodal hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // No id is excluded; an event at exactly fecha does not count.
                        hayFechaHermana = db.Podales.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha < fecha));
                    }
                    if (hayFechaHermana != null)

                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when a hoof event exists strictly after fecha, other than the one with
        /// Id.
        /// </summary>
        public static bool ValidaPodalesPosteriores(Animal bovino, DateTime fecha, int Id)
        {
            // A null animal returns true; an error returns false.
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoPodal hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Strictly after fecha, excluding PodalId equal to Id.
                        hayFechaHermana = db.Podales.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha > fecha) && (e.PodalId != Id));
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }
        #endregion
        #region Ubres

        /// <summary>
        /// Clash check for udder events. An id of zero or less is matched against midnight of
        /// fecha's day. A positive id is matched against the exact fecha with that event left out.
        /// A null animal returns true; a clash or an error returns false.
        /// </summary>
        public static bool ValidaColisiondeFechaEnUbre(Animal bovino, DateTime fecha, int id)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoUbre hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Zero and negative ids take the new-record path.
                        if (id <= 0)
                        {
                            hayFechaHermana = db.Ubres.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha.Date));
                        }
                        else
                        {
                            // The full fecha is compared, and UbreId equal to id is skipped.
                            hayFechaHermana = db.Ubres.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha) && (e.UbreId != id));
                        }
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when the animal has any udder event strictly before fecha, and true when
        /// there is none or the animal is null. An error returns false. ValidaEventosAnteriores
        /// runs it only when Sexo is 2.
        /// </summary>
        public static bool ValidaUbresAnteriores(Animal bovino, DateTime fecha)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoUbre hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Every earlier udder event counts.
                        hayFechaHermana = db.Ubres.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha < fecha));
                    }
                    if (hayFechaHermana != null)

                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when an udder event exists strictly after fecha, other than the one
        /// with Id.
        /// </summary>
        public static bool ValidaUbresPosteriores(Animal bovino, DateTime fecha, int Id)
        {
            // A null animal returns true; an error returns false.
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoUbre hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Strictly after fecha, excluding UbreId equal to Id.
                        hayFechaHermana = db.Ubres.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha > fecha) && (e.UbreId != Id));
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }
        #endregion

        #region Destetes

        /// <summary>
        /// Clash check for weanings. An id of zero or less compares stored dates with fecha.Date; a
        /// positive id compares with the exact fecha and leaves that weaning out. A null animal
        /// returns true; a clash or an error returns false.
        /// </summary>
        public static bool ValidaColisiondeFechaEnDestete(Animal bovino, DateTime fecha, int id)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoDestete hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Only a positive id excludes a row.
                        if (id <= 0)
                        {
                            hayFechaHermana = db.Destetes.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha.Date));
                        }
                        else
                        {
                            hayFechaHermana = db.Destetes.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha) && (e.DesteteId != id));
                        }
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when the animal has any weaning strictly before fecha, and true when there
        /// is none or the animal is null. An error returns false.
        /// </summary>
        public static bool ValidaDestetesAnteriores(Animal bovino, DateTime fecha)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoDestete hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // No exclusion by id; a weaning at exactly fecha does not count.
                        hayFechaHermana = db.Destetes.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha < fecha));
                    }
                    if (hayFechaHermana != null)

                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when a weaning exists strictly after fecha, other than the one with
        /// Id.
        /// </summary>
        public static bool ValidaDestetesPosteriores(Animal bovino, DateTime fecha, int Id)
        {
            // A null animal returns true; an error returns false.
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoDestete hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Strictly after fecha, excluding DesteteId equal to Id. With fecha on day
                        // 20, a weaning on day 21 returns false.
                        hayFechaHermana = db.Destetes.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha > fecha) && (e.DesteteId != Id));
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }
        #endregion

       

        #region CambiosRP
        /// <summary>
        /// Clash check for CambiosRP rows. An Id of zero or less compares stored dates with
        /// fecha.Date; a positive Id compares with the exact fecha and leaves that row out. A null
        /// animal returns true; a clash or an error returns false.
        /// </summary>
        public static bool ValidaColisiondeFechaEnCambioRP(Animal bovino, DateTime fecha, int Id)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoCambioRP hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Zero or negative Id is treated as a new row.
                        if (Id <= 0)
                        {
                            hayFechaHermana = db.CambiosRP.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha.Date));
                        }
                        else
                        {
                            // The edited row is excluded, and the full fecha, time included, must
                            // match.
                            hayFechaHermana = db.CambiosRP.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha == fecha) && (e.CambioRPId != Id));
                        }
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when a tag change exists strictly after fecha, other than the one with
        /// Id.
        /// </summary>
        public static bool ValidaCambiosRPPosteriores(Animal bovino, DateTime fecha, int Id)
        {
            // A null animal returns true; an error returns false.
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoCambioRP hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Strictly after fecha, excluding CambioRPId equal to Id.
                        hayFechaHermana = db.CambiosRP.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha > fecha) && (e.CambioRPId != Id));
                    }
                    if (hayFechaHermana != null)
                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }

        /// <summary>
        /// Returns false when the animal has any CambiosRP row strictly before fecha, and true when
        /// there is none or the animal is null. An error returns false.
        /// </summary>
        public static bool ValidaCambiosRPAnteriores(Animal bovino, DateTime fecha)
        {
            try
            {
                bool resultado = true;
                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoCambioRP hayFechaHermana = null;

                    if (bovino != null)
                    {
                        // Every earlier row counts; none is excluded by id.
                        hayFechaHermana = db.CambiosRP.FirstOrDefault(e => (e.AnimalId == bovino.AnimalId) && (e.Fecha < fecha));
                    }
                    if (hayFechaHermana != null)

                        resultado = false;
                }
                return resultado;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }

        }
        /// <summary>
        /// Busca CambioRP de un animal anteriormente a una fecha dada
        /// </summary>
        public static EventoCambioRP BuscarCambioRPAnterior(Animal bovino, DateTime fecha)
        {
            // Returns the newest CambiosRP row strictly before fecha, or null when there is none,
            // when the animal is null, or on error. No navigation property is included, and the
            // context is disposed before the result is returned.
            try
            {

                using (Model db = ConexionActual.CrearDbContext())
                {

                    EventoCambioRP loteoAnterior = null;

                    if (bovino != null)
                    {
                        // Rows strictly before fecha are sorted newest first, and the first one is
                        // returned.
                        loteoAnterior = db.CambiosRP.Where(e => (e.AnimalId == bovino.AnimalId)
                         && (e.Fecha < fecha)).OrderByDescending(f => f.Fecha).FirstOrDefault();
                    }
                    return loteoAnterior;
                }
            }
            catch (Exception ex)
            {
                // A failure shows the inner exception, if any, and returns null.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return null;
            }
        }

        #endregion
        #region CargaVacia
        /// <summary>
        /// Returns true when nothing references the load: no event of any listed type and no
        /// animal. Checks stop at the first reference found. An id of zero or less skips every
        /// query and returns true. An error returns false, so a failed check never reports the load
        /// as empty. Given contexto, the checks run on it, inside its open transaction, so they see
        /// the deletions that the caller has saved there and not yet committed.
        /// </summary>
        public static bool CargaVacia(int id, Model contexto = null)
        {
            try
            {
                // A using statement accepts null: with contexto supplied, propio is null and
                // nothing is disposed, so the caller's context and its transaction stay open.
                // Without contexto, the method's own context is disposed on exit.
                using (Model propio = contexto == null ? ConexionActual.CrearDbContext() : null)
                {
                    // db is the context every query below runs on: the caller's when given,
                    // otherwise the method's own.
                    Model db = contexto ?? propio;
                    // Non-positive ids skip every query and fall through to return true.
                    if (id > 0)
                    {
                        List<EventoPesada> listaEventos1 = new List<EventoPesada>();
                        // Each table in turn is loaded by CargaId, and the first non-empty result
                        // returns false. Later tables are not queried after a hit.
                        listaEventos1 = db.Pesadas.Where(x => x.CargaId == id).ToList();
                        if (listaEventos1.Count() > 0)
                        {
                            return false;
                        }
                        List<EventoEvSanitario> listaEventos2 = new List<EventoEvSanitario>();
                        listaEventos2 = db.EvSanitarios.Where(x => x.CargaId == id).ToList();
                        if (listaEventos2.Count() > 0)
                        {
                            return false;
                        }
                        List<EventoSuplemento> listaEventos3 = new List<EventoSuplemento>();
                        listaEventos3 = db.Suplementos.Where(x => x.CargaId == id).ToList();
                        if (listaEventos3.Count() > 0)
                        {
                            return false;
                        }
                        List<EventoProfilaxis> listaEventos4 = new List<EventoProfilaxis>();
                        listaEventos4 = db.Profilaxis.Where(x => x.CargaId == id).ToList();
                        if (listaEventos4.Count() > 0)
                        {
                            return false;
                        }
                        List<EventoDesparacitado> listaEventos5 = new List<EventoDesparacitado>();
                        listaEventos5 = db.Desparacitados.Where(x => x.CargaId == id).ToList();
                        if (listaEventos5.Count() > 0)
                        {
                            return false;
                        }
                        List<EventoCambioLote> listaEventos6 = new List<EventoCambioLote>();
                        listaEventos6 = db.CambiosLote.Where(x => x.CargaId == id).ToList();
                        if (listaEventos6.Count() > 0)
                        {
                            return false;
                        }
                        List<EventoCambioEstablecimiento> listaEventos7 = new List<EventoCambioEstablecimiento>();
                        listaEventos7 = db.CambiosEstablecimientos.Where(x => x.CargaId == id).ToList();
                        if (listaEventos7.Count() > 0)
                        {
                            return false;
                        }
                        List<EventoCambioRP> listaEventos8 = new List<EventoCambioRP>();
                        listaEventos8 = db.CambiosRP.Where(x => x.CargaId == id).ToList();
                        if (listaEventos8.Count() > 0)
                        {
                            return false;
                        }
                        List<EventoServicio> listaEventos9 = new List<EventoServicio>();
                        listaEventos9 = db.Servicios.Where(x => x.CargaId == id).ToList();
                        if (listaEventos9.Count() > 0)
                        {
                            return false;
                        }

                        List<EventoAborto> listaEventos10 = new List<EventoAborto>();
                        listaEventos10 = db.Abortos.Where(x => x.CargaId == id).ToList();
                        if (listaEventos10.Count() > 0)
                        {
                            return false;
                        }
                        List<EventoParto> listaEventos11 = new List<EventoParto>();
                        listaEventos11 = db.Partos.Where(x => x.CargaId == id).ToList();
                        if (listaEventos11.Count() > 0)
                        {
                            return false;
                        }
                        List<EventoTacto> listaEventos12 = new List<EventoTacto>();
                        listaEventos12 = db.Tactos.Where(x => x.CargaId == id).ToList();
                        if (listaEventos12.Count() > 0)
                        {
                            return false;
                        }
                        List<EventoDescarte> listaEventos13 = new List<EventoDescarte>();
                        listaEventos13 = db.Descartes.Where(x => x.CargaId == id).ToList();
                        if (listaEventos13.Count() > 0)
                        {
                            return false;
                        }
                        List<EventoDestete> listaEventos14 = new List<EventoDestete>();
                        listaEventos14 = db.Destetes.Where(x => x.CargaId == id).ToList();
                        if (listaEventos14.Count() > 0)
                        {
                            return false;
                        }
                        List<EventoPodal> listaEventos17 = new List<EventoPodal>();
                        listaEventos17 = db.Podales.Where(x => x.CargaId == id).ToList();
                        if (listaEventos17.Count() > 0)
                        {
                            return false;
                        }
                        List<EventoUbre> listaEventos18 = new List<EventoUbre>();
                        listaEventos18 = db.Ubres.Where(x => x.CargaId == id).ToList();
                        if (listaEventos18.Count() > 0)
                        {
                            return false;
                        }
                        List<EventoCastracion> listaEventos19 = new List<EventoCastracion>();
                        listaEventos19 = db.Castraciones.Where(x => x.CargaId == id).ToList();
                        if (listaEventos19.Count() > 0)
                        {
                            return false;
                        }
                        Animal animalSucesor = new Animal();
                        // Animals are checked by CargaId as well. A single animal is enough, so
                        // FirstOrDefault is used here instead of loading a list.
                        animalSucesor = db.Animales.Where(x => x.CargaId == id).FirstOrDefault();
                        if(animalSucesor != null)
                        {
                            return false;
                        }
                        List<EventoAccionASeguir> listaEventos21 = new List<EventoAccionASeguir>();
                        listaEventos21 = db.AccionesASeguir.Where(x => x.CargaId == id).ToList();
                        if (listaEventos21.Count() > 0)
                        {
                            return false;
                        }
                        List<EventoAccionRechazo> listaEventos22 = new List<EventoAccionRechazo>();
                        listaEventos22 = db.AccionesRechazos.Where(x => x.CargaId == id).ToList();
                        if (listaEventos22.Count() > 0)
                        {
                            return false;
                        }
                    }
                    // Reached when no table has a row for this load, or when id was zero or less.
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The inner exception, if any, is shown. Returning false keeps an error from being
                // read as an empty load.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }
                return false;
            }
        }
        #endregion
    }
}
