/*
 * Validates one imported weighing row against the animal it names and the establishment given by
 * EstablecimientoId, and writes the outcome back into the row's ErrorValidacion, Validacion and
 * CodigoValidacion fields. Hard failures set code 1 and return false at once: a missing animal, a
 * bad weight, a bad date, or an existing weighing on that day. Failed lookups of responsible,
 * action, rejection or lot only downgrade the row to code 2, clear the matching id and let
 * checking go on. Lots are read through a database context opened for the call, while the other
 * lookups use the lists in RepositorioParametros.
 */
using CDatos;
using CDatos.DataModel;
using DXApp.Forms;
using DXApp.Forms.GestionLotes;
using Negocio.Clases;
using System;
using System.ComponentModel;
using System.Linq;
using Animal = CDatos.DataModel.Animal;

namespace DXApp.Forms.GestionCargas
{
    public static partial class RutinasCargas
    {
        #region Variables
        /// <summary>
        /// Resource managers for localized message texts; GetString returns the named string for
        /// the current UI culture.
        /// </summary>
        private static ComponentResourceManager resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
        private static ComponentResourceManager resxOwn = new ComponentResourceManager(typeof(ResxFiles.FrmCargaEventosResx));
        private static ComponentResourceManager resxOwnL = new ComponentResourceManager(typeof(Eventos.RexsFiles.FrmCRUDCambioLoteResx));
        private static ComponentResourceManager resxOwnE = new ComponentResourceManager(typeof(Eventos.RexsFiles.FrmCRUDCambioEstablecimientoResx));
        private static Animal bovino;
        #endregion

        /// <summary>
        /// Returns false only for code-1 errors, and a row with warnings still returns true.
        /// Callers must read CodigoValidacion to tell Ok (0) from warning (2).
        /// </summary>
        public static bool ValidaCarga_Pesada(VM_CargasPesada entidad, Animal bovino, int EstablecimientoId)
        {
            bool res = true;
            // Rows with a nonzero Estado, or already marked with code 1, are skipped and return
            // true with their fields untouched. Any other row is first reset to Ok, so a warning
            // left from an earlier pass is cleared before the checks run again.
            if (entidad.Estado == 0 && entidad.CodigoValidacion != 1)
            {
                entidad.ErrorValidacion = "Ok";
                entidad.CodigoValidacion = 0;
                entidad.Validacion = "Ok";
                res = true;

                using (var db = ConexionActual.CrearDbContext())
                {
                    // The animal is resolved by the caller, so null here means the row named no
                    // known animal.
                    if (bovino == null)
                    {
                        entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        return false;
                    }

                    // The id is copied before any later check can fail, so even a rejected row
                    // carries its animal id.
                    entidad.AnimalId = bovino.AnimalId;

                    // A null or non-positive weight falls to the "Ingrese Peso" branch. For
                    // example, Peso = 0 is reported as a missing weight, not as below the minimum.
                    if (entidad.Peso != null && entidad.Peso > 0)
                    {
                        if (!Validaciones.ValidarPesoMinimoEnPesada((double)entidad.Peso))
                        {
                            entidad.ErrorValidacion = "Valor del peso mínimo incorrecto";
                            entidad.Validacion = "Error";
                            entidad.CodigoValidacion = 1;
                            return false;
                        }

                        if (!Validaciones.ValidarPesoMaximoEnPesada((double)entidad.Peso))
                        {
                            entidad.ErrorValidacion = "El Valor del Peso Máximo incorrecto";
                            entidad.Validacion = "Error";
                            entidad.CodigoValidacion = 1;
                            return false;
                        }
                    }
                    else
                    {
                        entidad.ErrorValidacion = "Ingrese Peso";
                        entidad.Validacion = "Error";
                        entidad.CodigoValidacion = 1;
                        return false;
                    }
                    // The date checks run in a fixed order: the event date is checked against
                    // today first, then against the birth date.
                    if (!Validaciones.ValidarFecha(entidad.Fecha))
                    {
                        entidad.ErrorValidacion = "La fecha del evento no puede ser superior a hoy.";
                        entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return res = false;
                    }
                    if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, entidad.Fecha))
                    {
                        entidad.ErrorValidacion = "La fecha del evento no puede ser anterior al nacimieto.";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        return res = false;
                    }
                    // Only the first element of Descartes is compared, and only when
                    // EstadoAnimalId is 2. The comparison is strict, so a weighing dated the same
                    // instant as the descarte passes.
                    if (bovino.EstadoAnimalId == 2
                                         && bovino.Descartes.Count() > 0)
                    {
                        EventoDescarte desacarte = bovino.Descartes.First();
                        if (desacarte.Fecha < entidad.Fecha)
                        {
                            entidad.ErrorValidacion = "La fecha del evento no puede ser posterior al descarte.";
                            entidad.CodigoValidacion = 1;

                            entidad.Validacion = "Error";
                            return res = false;
                        }
                    }

                    // Dates are compared by calendar day only. An existing weighing at 10:00 and a
                    // new one at 18:00 on the same day still collide.
                    if (bovino.Pesadas.Count() > 0)
                    {
                        var pesada = bovino.Pesadas.FirstOrDefault(x => x.Fecha.Date == entidad.Fecha.Date);
                        if (pesada != null)
                        {
                            entidad.ErrorValidacion = "Hay Pesada en la fecha indicada.";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return res = false;
                        }
                    }

                    // Matching is case-insensitive against the cached list, and entries with an
                    // empty Nombre are ignored. An empty Responsable skips the lookup and leaves
                    // ResponsableId as it arrived.
                    if (!string.IsNullOrEmpty(entidad.Responsable))
                    {
                        var responsable = RepositorioParametros.Responsables
                                  .FirstOrDefault(x => !string.IsNullOrEmpty(x.Nombre)
                                  && x.Nombre.Equals(entidad.Responsable,
                                    StringComparison.OrdinalIgnoreCase));
                        if (responsable == null)
                        {
                            // Warnings do not return, so a later warning overwrites this message
                            // and only the last warning's text survives on the row.
                            entidad.ErrorValidacion = "Advertencia-Responsable No Encontrado, se dara de alta";
                            entidad.CodigoValidacion = 2;
                            entidad.ResponsableId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.ResponsableId = responsable.ResponsableId;
                        }
                    }
                    // "0" is treated the same as an empty value, and the lookup is skipped.
                    // AccionId then keeps whatever value the row already had.
                    if (!string.IsNullOrEmpty(entidad.Accion) && entidad.Accion != "0")
                    {
                        var Accion = RepositorioParametros.Acciones
                                 .FirstOrDefault(x => !string.IsNullOrEmpty(x.Detalle)
                                 && x.Detalle.Equals(entidad.Accion,
                                   StringComparison.OrdinalIgnoreCase));
                        if (Accion == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Accion No Encontrada";
                            entidad.CodigoValidacion = 2;
                            entidad.AccionId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.AccionId = Accion.AccionId;
                        }
                    }
                    // This uses the same rules as the action lookup: a case-insensitive match on
                    // Detalle, and "0" or empty skips the lookup.
                    if (!string.IsNullOrEmpty(entidad.Rechazo) && entidad.Rechazo != "0")
                    {
                        var RO = RepositorioParametros.Rechazos
                            .FirstOrDefault(x => !string.IsNullOrEmpty(x.Detalle)
                        && x.Detalle.Equals(entidad.Rechazo, StringComparison.OrdinalIgnoreCase));
                        if (RO == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Rechazo No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.RechazoId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.RechazoId = RO.RechazoId;
                        }
                    }
                    // Lots are searched only within EstablecimientoId, so a lot with the same
                    // number in another establishment is not matched.
                    if (!string.IsNullOrEmpty(entidad.LoteNuevo) && entidad.LoteNuevo != "0")
                    {
                        int numeroLote;
                        Lote lote = null;
                        // Text that parses as an integer is matched against Numero, and any other
                        // text against Descripcion. For example, "12" finds lot number 12, while
                        // "Recría" is matched by name.
                        if (int.TryParse(entidad.LoteNuevo, out numeroLote))
                        {
                            lote = db.Lotes.FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId && x.Numero == numeroLote);
                        }
                        else
                        {
                            lote = db.Lotes.FirstOrDefault(x => x.EstablecimientoId == EstablecimientoId && x.Descripcion
                            .Equals(entidad.LoteNuevo, StringComparison.OrdinalIgnoreCase));
                        }
                        if (lote == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Lote No Encontrado";
                            entidad.CodigoValidacion = 2;
                            entidad.LoteDestinoId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.LoteDestinoId = lote.LoteId;
                        }
                    }

                    // This block runs only if the lookup above, or the incoming row, left a
                    // positive LoteDestinoId. A failed lookup has already nulled it, so no
                    // collision check runs for an unresolved lot.
                    if (entidad.LoteDestinoId != null && entidad.LoteDestinoId > 0)
                    {
                        if (bovino != null)
                        {
                            // The three lot rules are chained with else-if, so only the first rule
                            // that fails is reported. Each failure drops the lot assignment but
                            // keeps the weighing valid.
                            if (!Validaciones.ValidaColisiondeFechaEnLoteo(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = $"Advertencia-Loteo " + resxOwnL.GetString("ColisionFecha");
                                entidad.CodigoValidacion = 2;
                                entidad.LoteDestinoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if (!Validaciones.ValidaLoteosPosteriores(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = $"Advertencia-Loteo " + resxOwnL.GetString("LoteosPosteriores");
                                entidad.CodigoValidacion = 2;
                                entidad.LoteDestinoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if (!Validaciones.ValidaLoteDestino(bovino, entidad.LoteDestinoId.Value, -1, entidad.Fecha))
                            {
                                entidad.ErrorValidacion = $"Advertencia-Loteo " + resxOwnL.GetString("AnimalEnLoteDestino");
                                entidad.CodigoValidacion = 2;
                                entidad.LoteDestinoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                        }
                    }
                    // This block runs only if the action lookup left a positive AccionId. The
                    // date-collision check runs first, and then the check against later actions,
                    // which runs only if the first one passed.
                    if (entidad.AccionId != null && entidad.AccionId > 0)
                    {

                        if (bovino != null)
                        {
                            if (!Validaciones.ValidaColisiondeFechaEnAccionASeguir(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = $"Advertencia-Acción " + resxOwnD.GetString("EventoEnFecha");
                                entidad.CodigoValidacion = 2;
                                entidad.AccionId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if (!Validaciones.ValidaAccionesPosteriores(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = $"Advertencia-Acción " + resxOwnD.GetString("AccionASeguirPosterior");
                                entidad.CodigoValidacion = 2;
                                entidad.AccionId = null;
                                entidad.Validacion = "Advertencia";
                            }
                        }
                    }

                    // This applies the same two-step check to rejections. A failure clears
                    // RechazoId and leaves the row as a warning, not an error.
                    if (entidad.RechazoId != null && entidad.RechazoId > 0)
                    {

                        if (bovino != null)
                        {

                            if (!Validaciones.ValidaColisiondeFechaEnAccionRechazo(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = $"Advertencia-Rechazo " + resxOwnD.GetString("EventoEnFecha");
                                entidad.CodigoValidacion = 2;
                                entidad.RechazoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if (!Validaciones.ValidaAccionesRechazoPosteriores(bovino, entidad.Fecha, -1))
                            {
                                entidad.ErrorValidacion = $"Advertencia-Rechazo " + resxOwnD.GetString("RechazoPosterior");
                                entidad.CodigoValidacion = 2;
                                entidad.RechazoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                        }
                    }
                }
            }

            // Every error path returns early, so reaching this line yields true. This is true both
            // for skipped rows and for rows that only collected warnings.
            return res;
        }
    }
}
