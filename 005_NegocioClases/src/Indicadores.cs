/*
 * Computes herd indicators: the mean latest weight of a group of animals, and per-establishment
 * totals of animals with EstadoAnimalId 1, broken down by sex, type and reproductive state, which
 * are written back to the Establecimientos rows. The totals method opens its own context, reads
 * establishments without tracking, counts each one's animals in memory, then attaches and saves
 * that establishment, with one save per establishment. Errors there are shown in message boxes
 * rather than thrown.
 */
using CDatos;
using CDatos.DataModel;
using CDatos.Migrations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;

namespace Negocio.Clases
{
    public static partial class Indicadores
    {
        /// <summary>
        /// Averages each animal's most recent weighing by Fecha; for example, latest weights of
        /// 300, none and 360 give 330. Returns 0 when the list is empty or no latest weighing has a
        /// weight.
        /// </summary>
        public static Double CalcularPesoPromedioLote(List<Animal> lista)
        {
            Double Resultado = 0;
            if (lista.Any())
            {
                List<Double> Pesos = new List<Double>();
                foreach (Animal aniaml in lista)
                {
                    var pesaje = aniaml.Pesadas
                         .OrderByDescending(p => p.Fecha)
                         .FirstOrDefault();

                    if (pesaje != null && pesaje.Peso.HasValue)
                    {
                        // Peso is nullable; an animal whose latest weighing has no weight is
                        // left out of the mean.
                        Pesos.Add((Double)pesaje.Peso.Value);
                    }
                }
                // Guards Average, which throws on an empty sequence.
                if (Pesos.Any())
                {
                    Resultado = Pesos.Average();
                }
            }
            return Resultado;
        }
        /// <summary>
        /// Recounts totals for the establishment with id estId, or for every establishment when
        /// estId is 0 or negative. Returns how many establishments were loaded, or 0 after an
        /// error.
        /// </summary>
        public static int ActualizarTotalesAnimalesEstablecimiento(int estId)
        {
            try
            {
                int hTer = 0, hVaq = 0, hV1P = 0, hVm1P = 0, hPer = 0;
                int vacias = 0, preniadas = 0;
                int mTer = 0, mNov = 0, mEJ = 0, mtoroU = 0;
                int Resultado = 0;
                var lstEst = new List<Establecimiento>();

                using (CDatos.Model db = ConexionActual.CrearDbContext())
                {
                    // AsNoTracking leaves these instances detached, so each one can be attached
                    // and marked Modified further down.
                    if (estId > 0) lstEst = db.Establecimientos.AsNoTracking().Where(c => c.EstablecimientoId == estId).ToList();

                    else lstEst = db.Establecimientos.AsNoTracking().ToList();
                    Resultado = lstEst.Count;

                    foreach (var establecimiento in lstEst)
                    {
                        mEJ = 0;
                        hVm1P = 0;
                        hV1P = 0;
                        hTer = 0;
                        hVaq = 0;
                        hPer = 0;
                        vacias = 0;
                        preniadas = 0;
                        mtoroU = 0;
                        mTer = 0;
                        mNov = 0;
                        // Every count below reads only the animals with EstadoAnimalId 1 in this
                        // list.
                        var lstAnimales = db.Animales
                .Where(ci => ci.EstablecimientoId == establecimiento.EstablecimientoId && ci.EstadoAnimalId == 1)
                .ToList();
                        // Called with the same in-memory list before any counting, so the counts
                        // read the animals as they are after this call.
                        ActualizarIndicadoresAnimal(lstAnimales);

                        establecimiento.CantidadHembrasActivas = lstAnimales.Where(x => x.Sexo == 2).Count();
                        // Males with TipoAnimalId 10 are counted only as breeding bulls on the
                        // next line, so the two male totals never overlap.
                        establecimiento.CantidadMachosActivos = lstAnimales.Where(x => x.Sexo == 1 && x.TipoAnimalId !=10).Count();
                        establecimiento.CantidadTorosReproductoresActivos = lstAnimales.Where(x => x.Sexo == 1 && x.TipoAnimalId ==10).Count();
                        hTer = lstAnimales.Where(ci => ci.TipoAnimalId == 4 && ci.Sexo == 2).Count();
                        hVaq = lstAnimales.Where(ci => ci.TipoAnimalId == 3 && ci.Sexo == 2).Count();
                        hV1P = lstAnimales.Where(ci => ci.TipoAnimalId == 2 && ci.Sexo == 2).Count();
                        hVm1P = lstAnimales.Where(ci => ci.TipoAnimalId == 1 && ci.Sexo == 2).Count();
                        hPer = lstAnimales.Where(ci => ci.TipoAnimalId == 5 && ci.Sexo == 2).Count();
                        establecimiento.CantidadTernerasActivas = hTer;
                        establecimiento.CantidadVaquillonasActivas = hVaq;
                        establecimiento.CantidadVacas1PartoActivas = hV1P;
                        establecimiento.CantidadVacasM1PartoActivas = hVm1P;
                        establecimiento.CantidadPerdonadasActivas = hPer;

                        // Empty females exclude TipoAnimalId 4, while pregnant animals on the next
                        // line are counted by EstadoReproductivoId alone, with no sex or type
                        // filter.
                        vacias = lstAnimales.Where(ci => ci.EstadoReproductivoId == 1 && ci.Sexo == 2 && ci.TipoAnimalId != 4 ).Count();
                        preniadas = lstAnimales.Where(ci => ci.EstadoReproductivoId == 2).Count();

                        establecimiento.CantidadVaciasActivas = vacias;
                        establecimiento.CantidadPreniadasActivas = preniadas;

                        mTer = lstAnimales.Where(ci => ci.TipoAnimalId == 9 && ci.Sexo == 1).Count();
                        mNov = lstAnimales.Where(ci => ci.TipoAnimalId == 7 && ci.Sexo == 1).Count();

                        mEJ = lstAnimales.Where(ci => ci.TipoAnimalId == 8 && ci.Sexo == 1).Count();

                        mtoroU = lstAnimales.Where(ci => ci.TipoAnimalId == 6 && ci.Sexo == 1).Count();

                        establecimiento.CantidadTernerosActivos = mTer;
                        establecimiento.CantidadNovillosActivos = mNov;
                        establecimiento.CantidadMEJActivos = mEJ;
                        establecimiento.CantidadTorosActivos = mtoroU;

                        // Attach the entity to the context
                        db.Establecimientos.Attach(establecimiento);

                        // Mark the entity as modified
                        db.Entry(establecimiento).State = System.Data.Entity.EntityState.Modified;

                        // Save changes to the database
                        db.SaveChanges();
                    } // fin establecimiento

                    // For example, estId 0 with four establishments returns 4.
                    return Resultado;
                }


            }
            catch (Exception ex)
            {
                // Only the inner exception is shown, so one without an inner exception returns 0
                // silently. Establishments saved before the failure keep their new totals, since
                // each has its own SaveChanges.
                if (ex.InnerException != null) {
                    MessageBox.Show(ex.InnerException.Message);
                    MessageBox.Show(ex.InnerException.StackTrace);
                }

                return 0;
            }
        }
    }

    }
