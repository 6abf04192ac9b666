/*
 * Checks one imported abortion row for a given animal and establishment, and fills in the row's
 * IDs, validation code and message. Only rows with Estado 0 whose CodigoValidacion is not 1 are
 * examined; any other row returns true without changes. Hard errors set CodigoValidacion 1 and
 * Validacion "Error" and return false at once. Soft problems set code 2 and "Advertencia" and the
 * checks go on. The method reads and writes several non-local fields that keep their values after
 * the call, including maxDGAborto, serviciosDisponibles, dias and diffechas.
 */
using System;
using System.Linq;
using CDatos.DataModel;
using CDatos;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Negocio.Clases;
using System.Data.Entity.Core;
using Newtonsoft.Json;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using static Negocio.Clases.Operatoria;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using CriarUpdater;
using DevExpress.XtraEditors.Repository;
using System.Security.AccessControl;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Messaging;
using static DevExpress.Data.Filtering.CriteriaOperator;
using System.Diagnostics.Eventing.Reader;
using static System.Net.WebRequestMethods;
using System.Runtime.ExceptionServices;
using System.Security.Policy;
using System.ComponentModel.Design;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Reflection.Emit;
using System.Security.Principal;
using System.Drawing.Text;
using static System.Resources.ResXFileRef;

namespace DXApp.Forms.GestionCargas
{
    public static partial class RutinasCargas
    {
        /// <summary>
        /// Returns false only on a hard error. A true result can still carry warnings, so callers
        /// must read CodigoValidacion and Validacion on the row as well.
        /// </summary>
        public static bool ValidaCarga_AbortoOLD(VM_CargasAborto entidad, Animal bovino, int EstablecimientoId)
        {
            bool isValid = true;
            // Holds the minimum age in days at the time of service. It is later compared with the
            // day count from birth to the proposed service date.
            int edadMinimaServicoPorBaja = 0;
            // This context only reads the two per-establishment parameters and is disposed before
            // validation starts; a second context is opened further down.
            using (Model instanciaModelo = ConexionActual.CrearDbContext())
            {
                // maxDGAborto is a non-local field, so the value read here stays available to
                // later code. First throws if the establishment has no row for either parameter.
                maxDGAborto = instanciaModelo.Parametros.First(p => p.Referencia == Parametro.MaximoDGParaRegistrarAbortos && p.EstablecimientoId == EstablecimientoId).Valor;
                edadMinimaServicoPorBaja = instanciaModelo.Parametros.First(p => p.Referencia == Parametro.EdadMinimaServicoPorBaja && p.EstablecimientoId == EstablecimientoId).Valor;
            }

            int DGCalculado = -1;
            // The list is emptied before the entry check, so even a row that is skipped leaves
            // serviciosDisponibles empty.
            serviciosDisponibles.Clear();
            // A row already marked as an error (code 1) is not revalidated. For it and for rows
            // with another Estado, the method returns true with the row unchanged.
            if (entidad.Estado == 0 && entidad.CodigoValidacion != 1) // estado=0 quiere decir que esta nueva y por validar
            {
                rp = entidad.RP;
                if (entidad.DG > 0)
                {
                    // The service date is derived from the DG. For example, a DG of 90 sets
                    // FechaServicio 90 days before Fecha.
                    DGCalculado = (int)entidad.DG;
                    entidad.FechaServicio = entidad.Fecha.AddDays(-DGCalculado);
                }
                else
                {
                    // -1 never passes the DG range check below, so a row without a positive DG and
                    // without a ServicioId always fails there.
                    DGCalculado = -1;
                }

                // The row's status is reset to Ok before checking. Each later warning overwrites
                // ErrorValidacion, so only the last message found remains on the row.
                entidad.ErrorValidacion = "Ok";
                entidad.CodigoValidacion = 0;
                entidad.Validacion = "Ok";
                isValid = true;

                using (Model instanciaModelo = ConexionActual.CrearDbContext())
                {

                    // A null animal is rejected before any of its members are read. Every later
                    // check can therefore use bovino safely.
                    if (bovino == null)
                    {
                        entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        return false;
                    }
                    // AnimalId is set before the date checks, so a row that fails them still
                    // carries the resolved animal.
                    entidad.AnimalId = bovino.AnimalId;
                    if (!Validaciones.ValidarFecha(entidad.Fecha))
                    {
                        entidad.ErrorValidacion = "La fecha del evento no puede ser superior a hoy.";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        return false;
                    }
                    if (bovino != null)
                    {
                        // The event date is compared with the animal's birth date, and a failure
                        // is a hard error.
                        if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, entidad.Fecha))
                        {
                            entidad.ErrorValidacion = "La fecha del evento no puede ser anterior al nacimieto.";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return false;
                        }

                        // The check applies only when the animal is in the Descarte state and has
                        // at least one discard record. Only the first record is compared, and an
                        // event on the discard date itself is allowed.
                        if (bovino.EstadoAnimalId == (int)EstadoAnimal.Descarte && bovino.Descartes.Count() > 0)
                        {
                            EventoDescarte fdescarte = bovino.Descartes.First();
                            if (fdescarte.Fecha < entidad.Fecha)
                            {
                                entidad.ErrorValidacion = "La fecha del evento no puede ser posterior al descarte.";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                                return false;
                            }
                        }
                        // Duplicate detection uses exact DateTime equality, so an existing
                        // abortion with a different time of day on the same date is not caught
                        // here.
                        if (bovino.Abortos.Count > 0)
                        {
                            EventoAborto eUA = bovino.Abortos.FirstOrDefault(x => x.Fecha == entidad.Fecha);
                            if (eUA != null)
                            {
                                entidad.ErrorValidacion = "Hay Aborto en la fecha indicada.";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                                isValid = false;
                                return isValid;
                            }
                        }
                    }

                    // The service, DG and bull resolution below runs only when the sheet does not
                    // supply a ServicioId. A row that brings one skips all of it, including the
                    // bull checks.
                    if (entidad.ServicioId == null) // puede que la fecha de servicio este cargada, pero no sea el servicio del animal.
                    {
                        // This is the valid range for the DG. For example, with maxDGAborto at
                        // 240, a DG of 250 fails, a DG of 0 (stored as -1) fails, and a DG of 1
                        // through 240 passes.
                        if (DGCalculado > maxDGAborto || DGCalculado <= 0)
                        {
                            entidad.ErrorValidacion = $"DG no validos para un Aborto, el valor puede ser entre 1 y {maxDGAborto}";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return false;
                        }

                        {
                            // deificinos fechas de referencia
                            DateTime fechaServicioPropuesto = entidad.FechaServicio;
                            // fechaServicioPropuesto keeps the DG-derived service date. The
                            // service lookups below may change entidad.FechaServicio, but the
                            // minimum-age check still uses this saved date.
                            DateTime fechaAborto = entidad.Fecha;

                            EventoAborto abortoposterior = null;
                            EventoParto partoPosterior = null;
                            if (bovino.Abortos.Count > 0)
                            {
                                // Each search takes the latest event that falls after the proposed
                                // service date and on or before the abortion date. A birth or
                                // abortion in that span means the pregnancy could not have reached
                                // this abortion.
                                abortoposterior = bovino.Abortos.OrderByDescending(x => x.Fecha).FirstOrDefault(x => x.Fecha > fechaServicioPropuesto && x.Fecha <= entidad.Fecha.Date);
                            }
                            if (bovino.Partos.Count > 0)
                            {
                                // Any birth in the span is a hard error, whatever its type.
                                partoPosterior = bovino.Partos.OrderByDescending(x => x.Fecha).FirstOrDefault(x => x.Fecha > fechaServicioPropuesto && x.Fecha <= entidad.Fecha.Date);
                            }
                            if (partoPosterior != null)
                            {
                                entidad.ErrorValidacion = $"DG no validos para un Aborto, existe un parto con fecha {partoPosterior.Fecha.ToShortDateString()} entre el servicio y el Aborto";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                                return false;
                            }
                            // A previous abortion in the span blocks the row unless its
                            // TipoAbortoId equals TipoAborto.Abortos; a null type also blocks.
                            if ((abortoposterior != null) && (abortoposterior.TipoAbortoId == null || abortoposterior.TipoAbortoId != (int)TipoAborto.Abortos))
                            {
                                entidad.ErrorValidacion = $"DG no validos para un Aborto, existe una aborto con fecha {abortoposterior.Fecha.ToShortDateString()} entre el servicio y el Aborto";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                                return false;
                            }
                            EventoTacto et = new EventoTacto();
                            // EstaPreniada also writes fechaUEvReproductivo through ref. A
                            // non-null palpation means the animal is pregnant on the abortion
                            // date, and preniada is set from that.
                            et = Operatoria.EstaPreniada(bovino, entidad.Fecha.Date, ref fechaUEvReproductivo);
                            if (et != null)
                                preniada = true;
                            else
                                preniada = false;

                            // serviciosDisponibles was cleared above. Every lookup below reads it
                            // only after this call with the abortion date and the animal, so the
                            // call must stay before them.
                            CargarServiciosDisponibles_Aborto(entidad.Fecha, bovino);

                            // The row takes the service behind a pregnancy palpation only if that
                            // service is in serviciosDisponibles and falls within the allowed DG.
                            if (et?.ServicioId != null) // a fecha indicada esta preñada,
                            {
                                // busco el servicio de la preniez, si es un servicio previo al advertido entonces corrige el servicio
                                servicioIDPreniezPrevia = (int)(et.ServicioId);
                                if (serviciosDisponibles != null && serviciosDisponibles.Count > 0)
                                {
                                    EventoServicio evs = serviciosDisponibles.FirstOrDefault(x => x.ServicioId == servicioIDPreniezPrevia);
                                    if (evs != null)
                                    {
                                        diffechas = entidad.Fecha - evs.Fecha;
                                        dias = diffechas.Days;
                                        // Example: an abortion 120 days after the service is
                                        // accepted when maxDGAborto is 240. A service on or after
                                        // the abortion date (0 days or fewer), or one older than
                                        // the maximum, leaves the row unchanged. The row's DG is
                                        // not updated on this path.
                                        if (dias > 0 && dias <= maxDGAborto)
                                        {
                                            entidad.ServicioId = evs.ServicioId;
                                            entidad.FechaServicio = evs.Fecha;
                                            diffechas = entidad.Fecha - evs.Fecha;
                                            // The bull's display name is the first non-null of
                                            // Apodo, HBA, NumeroHerdBook, Nombre and RP.
                                            entidad.Toro = evs.Toro.Apodo ?? evs.Toro.HBA ?? evs.Toro.NumeroHerdBook ?? evs.Toro.Nombre ?? evs.Toro.RP;
                                            entidad.ToroId = evs.ToroId;
                                            // The label uses only Apodo, so when Apodo is null it
                                            // shows just the date.
                                            entidad.Servicio = $"{evs.Fecha.ToShortDateString()} - {evs.Toro.Apodo}";
                                        }
                                        else
                                        {
                                            // Deja el servici ingresado desde la planilla
                                        }

                                    }
                                }
                            }

                            // aca intenta obtener algun servicio por DG y si no lo encuentra a 15 dias antes o despues en el historico de servicios
                            // si no encuentra nada toma el ultimo servicio que esta en el historico
                            // la planilla vino con los servicion en 0
                            if (entidad.ServicioId == null && (serviciosDisponibles != null && serviciosDisponibles.Count() > 0))
                            {
                                // These fallbacks run only when no service has been set yet and
                                // the list of available services is not empty.
                                EventoServicio evs = null;
                                if (entidad.DG != null)
                                {
                                    // This is the same date that was stored in FechaServicio from
                                    // the DG earlier.
                                    DateTime sfechaDG = entidad.Fecha.AddDays(-(int)entidad.DG);
                                    DateTime sfechaServicioMenorDG = sfechaDG.AddDays(-15);
                                    DateTime sfechaServicioMayorDG = sfechaDG.AddDays(15);

                                    // The first attempt is a service on exactly the DG-derived
                                    // date, using DateTime equality.
                                    evs = serviciosDisponibles.Where(x => x.Fecha == sfechaDG).FirstOrDefault();
                                    if (evs != null)
                                    {
                                        entidad.ServicioId = evs.ServicioId;
                                        entidad.FechaServicio = evs.Fecha;
                                        diffechas = entidad.Fecha - evs.Fecha;
                                        dias = diffechas.Days;
                                        // DG is recomputed from the matched service date, so it
                                        // always agrees with the service that was adopted.
                                        entidad.DG = dias;
                                    }
                                    else
                                    {
                                        // The second attempt uses a window of 15 days on each
                                        // side. Example: with a DG of 90, the window runs from 105
                                        // to 75 days before the abortion. It takes the first match
                                        // in list order, which is not necessarily the closest one.
                                        evs = serviciosDisponibles.Where(x => x.Fecha >= sfechaServicioMenorDG && x.Fecha <= sfechaServicioMayorDG).FirstOrDefault();
                                        if (evs != null)
                                        {
                                            entidad.ServicioId = evs.ServicioId;
                                            entidad.FechaServicio = evs.Fecha;
                                            diffechas = entidad.Fecha - evs.Fecha;
                                            dias = diffechas.Days;
                                            entidad.DG = dias;
                                        }
                                        else // no encontre servicio por DG, busca el ultimo servicio previo a la fecha ingresada dentro de los DG máximos
                                        {
                                            // The non-local list itself is replaced with a copy
                                            // sorted newest first, so any later reader of
                                            // serviciosDisponibles sees this order.
                                            serviciosDisponibles = serviciosDisponibles.OrderByDescending(x => x.Fecha).ToList();
                                            evs = serviciosDisponibles.FirstOrDefault();
                                            if (evs != null)
                                            {
                                                diffechas = entidad.Fecha - evs.Fecha;
                                                dias = diffechas.Days;
                                                // Only an upper limit is checked here. The most
                                                // recent service is adopted if it is no more than
                                                // maxDGAborto days before the abortion.
                                                if (dias <= maxDGAborto)
                                                {
                                                    entidad.ServicioId = serviciosDisponibles.First().ServicioId;
                                                    entidad.FechaServicio = serviciosDisponibles.First().Fecha;
                                                    // The message is built before DG is overwritten, so
                                                    // it shows the DG from the sheet. CodigoValidacion
                                                    // stays 0 on this path and only Validacion changes
                                                    // to a warning.
                                                    entidad.ErrorValidacion = "OK Se encontro un servicio que no coincide con los DG ingresados (" + entidad.DG.ToString() + ") ";
                                                    entidad.DG = dias;
                                                    // CambioDG marks that the DG now comes from the
                                                    // service that was found instead of the sheet.
                                                    entidad.CambioDG = 1;
                                                    entidad.Validacion = "Advertencia";
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            if (entidad.ServicioId == null)
                            {
                                // The animal's age in days is measured at the proposed service
                                // date, not at the abortion date.
                                diffechas = fechaServicioPropuesto - bovino.FechaNacimiento;
                                dias = diffechas.Days;
                                if (dias < edadMinimaServicoPorBaja)
                                {
                                    entidad.ErrorValidacion = "El animal no tiene la edad minima para recibir un servicio";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                    return false;
                                }
                                // This is a warning (code 2). The row stays valid with no
                                // ServicioId, and the message says a service will be created on
                                // the proposed date.
                                entidad.ErrorValidacion = "Advertencia-Servicio No Encontrado, se cargara uno en la fecha indicada con toro indicado";
                                entidad.CodigoValidacion = 2;
                                entidad.ServicioId = null;
                                entidad.Validacion = "Advertencia";
                            }
                        }

                        // Toro may come from the sheet or from the palpation path above, which
                        // also sets ToroId.
                        if (entidad.Toro != null)
                        {
                            if (entidad.ToroId == null)
                            {
                                // The name is matched without regard to case against seven
                                // identifiers in the cached bull list. The first bull in list
                                // order that matches any of them is used.
                                Animal toroEncontrado = RepositorioParametros.ListaToros.FirstOrDefault(animal =>
                               (animal.Apodo != null && animal.Apodo.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase)) ||
                               (animal.RP != null && animal.RP.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase)) ||
                               (animal.Nombre != null && animal.Nombre.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase)) ||
                               (animal.IdentificadorElectronico != null && animal.IdentificadorElectronico.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase)) ||
                               (animal.HBA != null && animal.HBA.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase)) ||
                               (animal.NumeroHerdBook != null && animal.NumeroHerdBook.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase)) ||
                               (animal.Trazabilidad != null && animal.Trazabilidad.Equals(entidad.Toro, StringComparison.OrdinalIgnoreCase)));
                                // An unknown bull is a warning, not an error, and ToroId stays
                                // null.
                                if (toroEncontrado == null)
                                {
                                    entidad.ErrorValidacion = "Advertencia-Toro No Encontrado, Se dará de alta";
                                    entidad.CodigoValidacion = 2;
                                    entidad.Validacion = "Advertencia";
                                }
                                else
                                    entidad.ToroId = toroEncontrado.AnimalId;
                            }
                            else
                            {
                                int toroId = (int)entidad.ToroId;
                                // A given ToroId is checked against the Animales table. An ID that
                                // is not found is replaced by the unregistered-bull placeholder
                                // and no message is set.
                                Animal tor = instanciaModelo.Animales.Where(x => x.AnimalId == toroId).FirstOrDefault();
                                if (tor != null)
                                    entidad.ToroId = tor.AnimalId;
                                else
                                    entidad.ToroId = RepositorioParametros.ToroNoRegistrado.AnimalId;
                            }

                        }
                        else
                        {
                            // A row without a bull gets the placeholder bull and a code 2 warning.
                            entidad.ErrorValidacion = "Advertencia-Toro No Cargado, Se usará no Registrado";
                            entidad.CodigoValidacion = 2;
                            entidad.ToroId = RepositorioParametros.ToroNoRegistrado.AnimalId;
                            entidad.Validacion = "Advertencia";
                        }
                    }

                    //GROUPBOXLIMPIEZA
                    if (!string.IsNullOrEmpty(entidad.Responsable))
                    {
                        // The lookup is case-insensitive against the cached responsible list. When
                        // no match is found, ResponsableId is cleared and the row gets a warning
                        // that the responsible person will be created.
                        Responsable miresp = RepositorioParametros.Responsables.FirstOrDefault(x => !string.IsNullOrEmpty(x.Nombre) && x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));
                        if (miresp == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Responsable No Encontrado, se dara de alta";
                            entidad.CodigoValidacion = 2;
                            entidad.ResponsableId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.ResponsableId = miresp.ResponsableId;
                        }
                    }
                    if (!string.IsNullOrEmpty(entidad.Medicamento))
                    {
                        // The medication is matched on Descripcion without regard to case; a miss
                        // clears MedicamentoId with a warning.
                        Medicamento medi = RepositorioParametros.Medicamentos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Descripcion) && x.Descripcion.Equals(entidad.Medicamento, StringComparison.OrdinalIgnoreCase));
                        if (medi == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Medicamento No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.MedicamentoId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.MedicamentoId = medi.MedicamentoId;
                        }
                    }

                    //GROUPBOXACCIONESASEGUIR
                    if (!string.IsNullOrEmpty(entidad.Accion) && entidad.Accion != "0")
                    {
                        // An action of "0" is treated like an empty one and skipped. Otherwise it
                        // is matched on Detalle without regard to case.
                        Accion ccc = RepositorioParametros.Acciones.FirstOrDefault(x => !string.IsNullOrEmpty(x.Detalle) && x.Detalle.Equals(entidad.Accion, StringComparison.OrdinalIgnoreCase));
                        if (ccc == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Accion No Encontrada";
                            entidad.CodigoValidacion = 2;
                            entidad.AccionId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.AccionId = ccc.AccionId;
                        }
                    }
                    if (!string.IsNullOrEmpty(entidad.Rechazo) && entidad.Rechazo != "0")
                    {
                        // A rejection follows the same rule: "0" is skipped, and a miss clears
                        // RechazoId with a warning.
                        Rechazo ddd = RepositorioParametros.Rechazos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Detalle) && x.Detalle.Equals(entidad.Rechazo, StringComparison.OrdinalIgnoreCase));
                        if (ddd == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Rechazo No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.RechazoId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.RechazoId = ddd.RechazoId;
                        }
                    }

                    //GROUPBOXLOTE
                    if (!string.IsNullOrEmpty(entidad.LoteNuevo) && entidad.LoteNuevo != "0")
                    {
                        Lote lot = null;
                        // A purely numeric lot text is matched on the lot Numero, and any other
                        // text on Descripcion. Both searches are limited to the given
                        // establishment.
                        if (int.TryParse(entidad.LoteNuevo, out int numeroLote))
                            lot = instanciaModelo.Lotes.FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId && x.Numero == numeroLote);
                        else
                            lot = instanciaModelo.Lotes.FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId && x.Descripcion.Equals(entidad.LoteNuevo, StringComparison.OrdinalIgnoreCase));
                        if (lot == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Lote No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.LoteDestinoId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.LoteDestinoId = lot.LoteId;
                        }
                    }

                    if (!string.IsNullOrEmpty(entidad.Tipo))
                    {
                        // An unknown abortion type does not fail the row; it falls back to
                        // TipoAborto.Campo.
                        TipoAborto tpa = RepositorioParametros.TiposAborto.FirstOrDefault(x => !string.IsNullOrEmpty(x.Descripcion) && x.Descripcion.Equals(entidad.Tipo, StringComparison.OrdinalIgnoreCase));
                        if (tpa == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Tipo de Aborto No Encontrado, se cargara tipo Campo";
                            entidad.CodigoValidacion = 2; // lo cambiaba a error (1) pero cambiamo a advertencia para que lo correjan mo tengan que cargar todo desde cero
                            entidad.TipoId = (int)TipoAborto.Campo;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.TipoId = tpa.TipoAbortoId;
                        }
                    }
                    // These checks run after the lot lookup and apply only to a lot that was
                    // found. The first failing check clears LoteDestinoId and sets its own
                    // message.
                    if (entidad.LoteDestinoId != null && entidad.LoteDestinoId > 0)
                    {
                        if (bovino != null)
                        {
                            if (!Validaciones.ValidaColisiondeFechaEnLoteo(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = $"Advertencia-Loteo {resxOwnL.GetString("ColisionFecha")}";
                                entidad.CodigoValidacion = 2;
                                entidad.LoteDestinoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if (!Validaciones.ValidaLoteosPosteriores(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = $"Advertencia-Loteo {resxOwnL.GetString("LoteosPosteriores")}";
                                entidad.CodigoValidacion = 2;
                                entidad.LoteDestinoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if (!Validaciones.ValidaLoteDestino(bovino, (int)entidad.LoteDestinoId, -1, entidad.Fecha))
                            {
                                entidad.ErrorValidacion = $"Advertencia-Loteo {resxOwnL.GetString("AnimalEnLoteDestino")}";
                                entidad.CodigoValidacion = 2;
                                entidad.LoteDestinoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                        }

                    }
                    // An action that was resolved is checked for a date collision first and then
                    // for later actions. Either failure drops AccionId with a warning.
                    if (entidad.AccionId != null && entidad.AccionId > 0)
                    {
                        if (bovino != null)
                        {
                            if (!Validaciones.ValidaColisiondeFechaEnAccionASeguir(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = $"Advertencia-Acción {resxOwnD.GetString("EventoEnFecha")}"; ;
                                entidad.CodigoValidacion = 2;
                                entidad.AccionId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if (!Validaciones.ValidaAccionesPosteriores(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = $"Advertencia-Acción {resxOwnD.GetString("AccionASeguirPosterior")}";
                                entidad.CodigoValidacion = 2;
                                entidad.AccionId = null;
                                entidad.Validacion = "Advertencia";
                            }
                        }
                    }

                    // A rejection that was resolved gets the same two checks. Either failure drops
                    // RechazoId.
                    if (entidad.RechazoId != null && entidad.RechazoId > 0)
                    {
                        if (bovino != null)
                        {
                            if (!Validaciones.ValidaColisiondeFechaEnAccionRechazo(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = $"Advertencia-Rechazo {resxOwnD.GetString("EventoEnFecha")}";
                                entidad.CodigoValidacion = 2;
                                entidad.RechazoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if (!Validaciones.ValidaAccionesRechazoPosteriores(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = $"Advertencia-Rechazo {resxOwnD.GetString("RechazoPosterior")}";
                                entidad.CodigoValidacion = 2;
                                entidad.RechazoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                        }
                    }
                    // CC checks apply only to a positive value. Falling below the minimum or above
                    // the maximum clears CC with a warning.
                    if (entidad.CC > 0)
                    {
                        if (!Validaciones.ValidarValorMinimoCC((double)entidad.CC))
                        {
                            entidad.ErrorValidacion = $"Advertencia-CC {resxOwnD.GetString("ValidarMinimoCC")}";
                            entidad.CodigoValidacion = 2;
                            entidad.CC = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else if (!Validaciones.ValidarValorMaximoCC((double)entidad.CC))
                        {
                            entidad.ErrorValidacion = $"Advertencia-CC {resxOwnD.GetString("ValidarMaximoCC")}";
                            entidad.CodigoValidacion = 2;
                            entidad.CC = null;
                            entidad.Validacion = "Advertencia";
                        }
                    }
                }
            }
            // This line is reached only when no hard error occurred, so it returns true. Any
            // warnings are recorded on the row, not in the return value.
            return isValid;
        }

    }
}
