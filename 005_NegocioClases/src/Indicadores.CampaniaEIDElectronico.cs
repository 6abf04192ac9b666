/*
 * Recomputes a campaign's reproductive indicators from its animals' services, exams, births and
 * abortions, and marks or unmarks a list of animals by prefixing their electronic tag with "D" and
 * changing their status. The campaign update reads and writes inside one transaction on a new
 * context, classifies each in-range service through NServicio.CalcularEstado, and stores every
 * count on the campaign row at once. The tag update loads the listed animals, writes each status
 * with its own SQL UPDATE and then saves the tag changes. Both methods report errors in message
 * boxes and do not pass them to the caller.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;

namespace Negocio.Clases
{
    public static partial class Indicadores
    {
        /// <summary>
        /// Only camp.CampaniaId is read from the argument; the campaign is reloaded from the
        /// database and the argument object itself is not changed. If no campaign has that id,
        /// nothing is written.
        /// </summary>
        public static void ActualizarIndicadoresCampania(Campania camp)
        {
            try
            {
                int CantPreniadas;
                double PorcentajePreniez = 0;
                int CantVacias = 0;
                int CantVserviada = 0;
                int CantVacias_sinServ = 0;
                int CantAnimales = 0;
                int CantServicios_efectivos = 0;
                int CantServicios_no_efectivos = 0;
                int CantServicios = 0;
                int CantServicios_enAborto = 0;
                int CantServiciosDudosos = 0;
                int CantServiciosDudososNoEvaluado = 0;
                int MaximoServicios_X_Animal = 0;
                int MinimoServicios_X_Animal = 0;
                double PromedioServicios_X_Animal = 0;
                double PorcentajeVacias = 0;
                List<EventoServicio> ListaServiciosRango = new List<EventoServicio>();
                List<CampaniaAnimal> lista_totales_Ca__ = new List<CampaniaAnimal>();

                using (var Contexto = ConexionActual.CrearDbContext())
                {
                    // The context and transaction live for this one call; leaving the block
                    // without Commit, as when the campaign is missing, discards the transaction.
                    using (var trans = Contexto.Database.BeginTransaction())

                    {
                        try
                        {
                            // With proxy creation off, entities come back as plain objects without
                            // lazy loading, so every collection read in the loop below must be
                            // loaded by the Include calls.
                            Contexto.Configuration.ProxyCreationEnabled = false;
               
                       
                            Campania camp_update = Contexto.Campanias.FirstOrDefault(x => x.CampaniaId == camp.CampaniaId);
                            if (camp_update != null)
                            {
                                // Loads every animal enrolled in the campaign together with its
                                // services, births, abortions and exams in one query; the loop
                                // then works on these in memory.
                                lista_totales_Ca__ = Contexto.CampaniaAnimales.Include("Animal.Servicios").Include(x => x.Animal.Servicios).Include(x => x.Animal.Partos).Include(x => x.Animal.Abortos).Include(x => x.Animal.Tactos).Where(x => x.CampaniaId == camp_update.CampaniaId).ToList();
                                List<Animal> lista_preñadas_todos__ = new List<Animal>();
                                foreach (var ItemCample in lista_totales_Ca__)
                                {
                                    // A service counts for the campaign only if dated from the
                                    // animal's entry date up to the campaign end date, both
                                    // inclusive; services before entry or after the end are
                                    // ignored in every count below.
                                    List<EventoServicio> serviciosEnRango = ItemCample.Animal.Servicios.Where
                                       (servicio => servicio.Fecha >= ItemCample.FechaIngreso && servicio.Fecha <= camp_update.FechaFin).ToList();

                                    if (serviciosEnRango.Any())
                                    {
                                        // An animal counts as pregnant when any in-range service
                                        // is linked to an exam with Resultado 2, a birth or an
                                        // abortion; one match is enough, so each animal is added
                                        // at most once however many services match.
                                        bool TieneTactoAptoAsociado = ItemCample.Animal.Tactos.Any(tacto => tacto.Resultado == 2 &&
                                               serviciosEnRango.Any(servicio => servicio.ServicioId == tacto.ServicioId));

                                        bool TienePartoAsociado = ItemCample.Animal.Partos.Any(parto => serviciosEnRango.Any(servicio => servicio.ServicioId == parto.ServicioId));

                                        bool TieneAbortoAsociado = ItemCample.Animal.Abortos.Any(aborto => serviciosEnRango.Any(servicio => servicio.ServicioId == aborto.ServicioId));

                                        if (TieneTactoAptoAsociado || TienePartoAsociado || TieneAbortoAsociado)
                                        {
                                            lista_preñadas_todos__.Add(ItemCample.Animal);
                                        }


                                    }

                                    // Animals with no in-range service are counted here as empty
                                    // without service; they can never be counted as pregnant,
                                    // since the pregnancy check needs a service.
                                    if (serviciosEnRango.Count()==0) CantVacias_sinServ = CantVacias_sinServ+1;
                                    ListaServiciosRango.AddRange(serviciosEnRango);
                                }

                                CantPreniadas = lista_preñadas_todos__.Count();
                                CantServicios = ListaServiciosRango.Count();


                                //SE RECORRE LA LISTA DE SERVICIOS, Y SE CUENTAN LOS DE CADA TIPO, EN PARTOS Y ABORTOS EFECTIVOS
                                if (ListaServiciosRango != null)
                            {
                                    foreach (var ser in ListaServiciosRango)
                                    {
                                        // Each service's state comes from NServicio.CalcularEstado
                                        // by id and is compared by its text; a state matching none
                                        // of the branches is counted nowhere, so the four service
                                        // counters need not add up to CantServicios.
                                        var estado = NServicio.CalcularEstado(ser.ServicioId);

                                        if (estado.ToString() == "Efectivo")
                                        {
                                            // An effective service that has an abortion row is
                                            // counted as in abortion instead of effective; this
                                            // runs one database query per effective service.
                                            var aborto = Contexto.Abortos.FirstOrDefault(x => x.ServicioId == ser.ServicioId);

                                            if (aborto!=null)
                                            {
                                                CantServicios_enAborto = CantServicios_enAborto + 1;
                                            }
                                            else
                                            CantServicios_efectivos = CantServicios_efectivos + 1;
                                        }

                                        else if (estado.ToString() == "NoEfectivo")
                                            CantServicios_no_efectivos = CantServicios_no_efectivos + 1;

                                        else if (estado.ToString() == EstadosDeEventoServicio.DudosoPendienteDeEvaluación.ToString())
                                        {
                                            CantServiciosDudososNoEvaluado = CantServiciosDudososNoEvaluado + 1;
                                        }

                                        else if (estado.ToString() == EstadosDeEventoServicio.DudosoReciente.ToString() || estado.ToString() == EstadosDeEventoServicio.DudosoRetenido.ToString())
                                        {
                                            CantServiciosDudosos = CantServiciosDudosos + 1;
                                        }

                                    }
                                }

                                CantAnimales = lista_totales_Ca__.Count();

                                CantServicios = ListaServiciosRango.Count();
                                CantPreniadas = lista_preñadas_todos__.Count();

                                // With no enrolled animals the empty counts and both percentages
                                // stay zero, so no division by zero occurs.
                                if (CantAnimales > 0)
                                {
                                    CantVacias = CantAnimales - CantPreniadas;
                                    // Served empties are the empty animals that had at least one
                                    // in-range service: 10 animals, 6 pregnant and 1 without
                                    // service give 4 empty and 3 served.
                                    CantVserviada = CantVacias - CantVacias_sinServ;
                                    // The product and division are integer, so the percentage is
                                    // truncated before being stored as double: 7 pregnant of 9
                                    // animals gives 700 / 9 = 77, and PorcentajeVacias is then 23.
                                    PorcentajePreniez = (CantPreniadas * 100) / (CantAnimales);
                                    PorcentajeVacias = 100 - PorcentajePreniez;
                                }

                                // Services are grouped by animal, so animals without in-range
                                // services take no part; with counts 3 and 1 and a third animal
                                // with none, max is 3, min 1 and average 2. DefaultIfEmpty(0)
                                // makes all three 0 when no service is in range, instead of
                                // throwing on an empty sequence.
                                MaximoServicios_X_Animal = ListaServiciosRango.GroupBy(s => s.AnimalId).Select(g => g.Count()).DefaultIfEmpty(0).Max();
                                MinimoServicios_X_Animal = ListaServiciosRango.GroupBy(s => s.AnimalId).Select(g => g.Count()).DefaultIfEmpty(0).Min();
                                PromedioServicios_X_Animal = (ListaServiciosRango.GroupBy(s => s.AnimalId).Select(g => g.Count())).DefaultIfEmpty(0).Average();


                                camp_update.CantAninales = CantAnimales;
                                camp_update.CantServicios = CantServicios;
                                camp_update.CantServiciosEfectivos = CantServicios_efectivos;
                                camp_update.CantServiciosEnAborto = CantServicios_enAborto;
                                camp_update.CantServiciosNoEfectivos = CantServicios_no_efectivos;
                                camp_update.CantServiciosDudosos = CantServiciosDudosos;
                                camp_update.CantServiciosDudososNoEveluado = CantServiciosDudososNoEvaluado;
                                camp_update.CantVacias = CantVacias;
                                camp_update.CantVServida = CantVserviada;
                                camp_update.CantVSinServicio = CantVacias_sinServ;
                                camp_update.MaxServicios = MaximoServicios_X_Animal;
                                camp_update.MinServicios = MinimoServicios_X_Animal;
                                camp_update.PromServicios = PromedioServicios_X_Animal;
                                camp_update.CantPreniadas = CantPreniadas;
                                camp_update.PorcentajePreniez = PorcentajePreniez;
                                camp_update.PorcentajeVacia = PorcentajeVacias;


                                // Marking the whole entry as Modified makes SaveChanges write
                                // every column of the campaign row, not only the indicator fields.
                                Contexto.Campanias.Attach(camp_update);
                                Contexto.Entry(camp_update).State = EntityState.Modified;

                                Contexto.SaveChanges();
                                // Commit runs only after SaveChanges succeeds; any failure before
                                // it reaches the catch and is rolled back.
                                trans.Commit();
                            }
                        }
                        catch (Exception ex)
                        {
                            // After rollback only the inner exception is shown, then the exception
                            // is rethrown to the outer catch below.
                            trans.Rollback();
                            if (ex.InnerException != null)
                            {
                                System.Windows.Forms.MessageBox.Show(ex.InnerException.Message);
                                System.Windows.Forms.MessageBox.Show(ex.InnerException.StackTrace);
                            }
                            throw;
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                // The outer catch ends the method without rethrowing, so callers never learn of a
                // failure; an exception without an inner exception is not shown at all, and one
                // rethrown from above is shown a second time.
                if (ex.InnerException != null)
                {
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.Message);
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.StackTrace);
                }
            }
        }


        /// <summary>
        /// Marks the given animals when borra is 0 and unmarks them for any other value. Only the
        /// AnimalId of each list item is used; the rows are reloaded, ids not found in the database
        /// are skipped, and duplicate ids yield a single row.
        /// </summary>
        public static void ActualizarIDElectronico(List<Animal> lista, int borra)
        {
            try
            {

                List<Animal> listaAnimales_ = new List<Animal>();
                List<Animal> listaAnimales_bordar = new List<Animal>();

                using (var Contexto = ConexionActual.CrearDbContext())
                {
     #region busca animales en la base para bordar

                       Contexto.Configuration.ProxyCreationEnabled = false;


                       var listaIds = lista.Select(a => a.AnimalId).ToList();

                       listaAnimales_ = Contexto.Animales.Where(a => listaIds.Contains(a.AnimalId)).ToList();

     #endregion
               
                    string Comando1 = "";
                    foreach (var animal in listaAnimales_)
                    {

                        if (animal!=null)
                        { 

                            if (borra == 0)
                        {
                            // Marking adds the "D" prefix only to a non-empty tag that lacks it,
                            // so running it twice does not double the prefix: "123" becomes "D123"
                            // and stays so; a null or empty tag is left as is while the status
                            // still changes.
                            if (animal.IdentificadorElectronico != null && animal.IdentificadorElectronico != "" && animal.IdentificadorElectronico.Substring(0, 1) != "D")
                                {
                                animal.IdentificadorElectronico = "D" + animal.IdentificadorElectronico;
                                }

                            animal.EstadoAnimalId = 2;
                        }

                        else
                        {
                            // Unmarking strips a single leading "D": "D123" becomes "123" if that
                            // tag is free, while a null or empty tag is left as is.
                            if (animal.IdentificadorElectronico != null && animal.IdentificadorElectronico != "" && animal.IdentificadorElectronico.Substring(0, 1) == "D")
                            {
                                string idElectronico_ = animal.IdentificadorElectronico.Substring(1);
                                    // The prefix is removed only when no animal holds the
                                    // stripped tag; otherwise the tag keeps its "D".
                                    if (!NAnimal.ColisionIdentificadorElectronico(idElectronico_, -1))
                                    {
                                        animal.IdentificadorElectronico = idElectronico_;
                                    }
                                }

                            animal.EstadoAnimalId = 1;
                        }

                        // The status is written with a direct parameterized UPDATE per animal,
                        // outside SaveChanges; a null status is sent as DBNull. The tag is
                        // written by SaveChanges after the loop.
                        Comando1 = "UPDATE Br_Animales SET EstadoAnimalId = @NuevoValor1 WHERE AnimalId = @EntityId";
                        SqlParameter[] parametros1 = new SqlParameter[]
                        {
                            new SqlParameter("NuevoValor1", animal.EstadoAnimalId ?? (object)DBNull.Value),
                            new SqlParameter("EntityId", animal.AnimalId)
                        };
                                
                        Contexto.Database.ExecuteSqlCommand(Comando1, parametros1);
                    }
                    }
                    // The status UPDATEs above run immediately, each on its own and not inside a
                    // shared transaction, so if this save fails, statuses already written stay
                    // while the tag changes are lost.
                    Contexto.SaveChanges();
                }




            }
            catch (Exception ex)
            {
                // Errors are shown in message boxes and swallowed; unlike the campaign method, an
                // exception without an inner exception still shows its own message.
                if (ex.InnerException != null)
                {
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.Message);
                    System.Windows.Forms.MessageBox.Show(ex.InnerException.StackTrace);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
        }
    }
}
