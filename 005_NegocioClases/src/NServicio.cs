/*
 * Classifies a service event from the records linked to it. CalcularEstado loads the service with
 * its Prenieces, Abortos and Partos. If it has none, it checks for a later service and for
 * positive Tactos, and otherwise falls back to the service's age in days, measured against two
 * establishment parameters. CalcularDestinoServicioE loads the same links plus the animal and its
 * Descartes and picks a text label by a fixed precedence. Every query opens and disposes its own
 * context, so entities are used after their context is closed.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Data.Entity;
using System.Linq;


namespace Negocio.Clases
{
    public static class NServicio
    {
        /// <summary>
        /// Any linked Prenieces, Abortos or Partos record gives Efectivo at once. Otherwise a later
        /// service or a positive Tacto after the service leads to NoEfectivo, and if neither
        /// exists, the age in days selects one of the three Dudoso states.
        /// </summary>
        public static EstadosDeEventoServicio CalcularEstado(int eventoServicioId)
        {
            // These defaults apply only when no parameters are loaded; when they are, First throws
            // unless entries with Referencia 3 and 2 both exist.
            decimal rangoTactoReciente = 21;
            decimal rangoTactoRetenido = 40;

            if (RepositorioParametros.ParametrosEstablecimiento != null)
            {
                rangoTactoReciente = RepositorioParametros.ParametrosEstablecimiento
                                                            .Where(p => p.Referencia == 3)
                                                            .First().Valor;


                rangoTactoRetenido = RepositorioParametros.ParametrosEstablecimiento
                                                            .Where(p => p.Referencia == 2)
                                                            .First().Valor;
            }

            EventoServicio eventoServicio = null;
            using (Model B = ConexionActual.CrearDbContext())
            {
                // With proxies off, the collections must be loaded eagerly through Include before
                // the context is disposed; First throws if no service has this id.
                B.Configuration.ProxyCreationEnabled = false;
                
                eventoServicio = B.Servicios.Include(s => s.Prenieces).Include(s => s.Abortos).Include(s => s.Partos)
                    .First(s => s.ServicioId == eventoServicioId);
            }

            var retorno = EstadosDeEventoServicio.NoEfectivo;

            //verifico los eventos asociados a server
            if (eventoServicio.Prenieces.Count > 0 || eventoServicio.Abortos.Count > 0 || eventoServicio.Partos.Count > 0)
            {
                retorno = EstadosDeEventoServicio.Efectivo;
                return retorno;
            } else //no tiene eventos asociados y hago test de dudosos
            {
                EventoServicio proximoServicio;
                using (Model B = ConexionActual.CrearDbContext())
                {
                    B.Configuration.ProxyCreationEnabled = false;

                    // Takes the earliest service of the same animal dated strictly after this one;
                    // a service on the same date does not count.
                    proximoServicio = B.Servicios.AsNoTracking().Where(s => s.AnimalId == eventoServicio.AnimalId && s.Fecha > eventoServicio.Fecha)
                                                       .OrderBy(s => s.Fecha).FirstOrDefault();
                }
                //si hay un proximo servicio y en el medio hay tacto positivo entonces esta etiquetado como no efectivo
                if (proximoServicio != null)
                {
                    bool TieneTactos;
                    int cantidadTactos;
                    using (Model B = ConexionActual.CrearDbContext())
                    {
                        B.Configuration.ProxyCreationEnabled = false;

                        cantidadTactos = B.Tactos
                            .Where(x => x.Resultado == 1)// tacto positivo
                            .AsNoTracking()
                            .Where(eg => eg.AnimalId == eventoServicio.AnimalId && eg.Fecha > eventoServicio.Fecha && eg.Fecha < proximoServicio.Fecha).Count();
                        TieneTactos = (cantidadTactos > 0) ? true : false;
                    }
                    if (TieneTactos == true)
                    {
                        retorno = EstadosDeEventoServicio.NoEfectivo;
                        return retorno;
                    }
                    // When a later service exists, the result is NoEfectivo whether or not a
                    // positive Tacto lies between the two services.
                    return retorno;
                }
                else
                {
                    bool TieneTactos;
                    int cantidadTactos;
                    using (Model B = ConexionActual.CrearDbContext())
                    {
                        B.Configuration.ProxyCreationEnabled = false;

                        // With no later service, any positive Tacto dated after the service makes
                        // it NoEfectivo, with no upper date bound.
                        cantidadTactos = B.Tactos
                            .Where(x => x.Resultado == 1)// tacto positivo
                            .AsNoTracking()
                            .Where(eg => eg.AnimalId == eventoServicio.AnimalId && eg.Fecha > eventoServicio.Fecha).Count();
                        TieneTactos = (cantidadTactos > 0) ? true : false;
                    }
                    if (TieneTactos == true)
                    {
                        retorno = EstadosDeEventoServicio.NoEfectivo;
                        return retorno;
                    }
                    else
                    {
                        // The service day counts as day 1, and Days drops partial days. With the
                        // defaults 21 and 40: 19 days ago gives 20, DudosoReciente; 30 days ago
                        // gives 31, DudosoRetenido; 39 days ago gives 40,
                        // DudosoPendienteDeEvaluación.
                        if ((decimal)((DateTime.Now - eventoServicio.Fecha).Days + 1) < rangoTactoReciente)
                        {
                            retorno = EstadosDeEventoServicio.DudosoReciente;
                            return retorno;
                        }
                        else
                            if ((decimal)((DateTime.Now - eventoServicio.Fecha).Days + 1) >= rangoTactoReciente && (decimal)((DateTime.Now - eventoServicio.Fecha).Days + 1) < rangoTactoRetenido)
                        {
                            retorno = EstadosDeEventoServicio.DudosoRetenido;
                            return retorno;
                        }
                        else
                            if ((decimal)((DateTime.Now - eventoServicio.Fecha).Days + 1) >= rangoTactoRetenido)
                        {
                            retorno = EstadosDeEventoServicio.DudosoPendienteDeEvaluación;
                            return retorno;
                        }
                    }
                }
            }
            return retorno;
        }



        /// <summary>
        /// The precedence is Abortos first ("Perdida"), then Partos ("Parto"), then Prenieces
        /// ("Gestando", possibly replaced by "Descarte"). With none of these, the initial value is
        /// returned unchanged.
        /// </summary>
        public static string CalcularDestinoServicioE(int eventoServicioId, int? DG)
        {
            string destinoServicio = "";
            TimeSpan a;
            Int32 b = 0;


            EventoServicio eventoServicio = null;
            using (Model B = ConexionActual.CrearDbContext())
            {
                B.Configuration.ProxyCreationEnabled = false;
                eventoServicio = B.Servicios.Include(x => x.Animal)
                    .Include(x => x.Animal.Descartes)
                    .Include(s => s.Prenieces).Include(s => s.Abortos).Include(s => s.Partos)
                    .First(s => s.ServicioId == eventoServicioId);
            }

            if (eventoServicio.Abortos.Count > 0)
            {
                destinoServicio = "Perdida";
            }
            else if (eventoServicio.Partos.Count > 0)
            {
                destinoServicio = "Parto";
            }
            else if (eventoServicio.Prenieces.Count > 0)
            {
                destinoServicio = "Gestando";
            
                a = DateTime.Now - eventoServicio.Fecha;

                b = a.Days;

                DG = b;

                if (eventoServicio.Animal != null)
                {
                    // The label becomes "Descarte" only for an animal with EstadoAnimalId 2 that
                    // has at least one discard. The day span then runs from the service date to
                    // that discard's date instead of to now.
                    if(eventoServicio.Animal.EstadoAnimalId == 2)
                    {
                        if (eventoServicio.Animal.Descartes.Count() > 0)
                        {
                            EventoDescarte ultimoDescarte;
                            // Takes the first discard in the loaded collection; the query applies
                            // no ordering to Descartes.
                            ultimoDescarte = eventoServicio.Animal.Descartes.FirstOrDefault();

                            if (ultimoDescarte != null)
                            {
                                a = ultimoDescarte.Fecha - eventoServicio.Fecha;

                                b = a.Days;

                                DG = b;

                                destinoServicio = "Descarte";
                            }
                        }
                    }
                }
            }
            return destinoServicio;
        }
    }

}
