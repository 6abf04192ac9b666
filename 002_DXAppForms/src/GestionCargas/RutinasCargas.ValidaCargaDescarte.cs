/*
 * Checks one imported discard row against the animal it refers to and writes the outcome back onto
 * that row. The row's ErrorValidacion, CodigoValidacion and Validacion fields carry the result:
 * code 0 means Ok, code 1 means Error and makes the method return false, and code 2 means
 * Advertencia (a warning), where the row still passes. Along the way the method fills in the
 * AnimalId, TipoId, ResponsableId and MotivoId looked up from the parameter repositories. Fatal
 * checks run first and each one returns at once, so only the first error found is reported.
 */
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System;
using System.Linq;

namespace DXApp.Forms.GestionCargas
{
    public static partial class RutinasCargas
    {
        /// <summary>
        /// Returns false only on a fatal error, after code 1 has been written onto the row; in
        /// every other case it returns true.
        /// </summary>
        public static Boolean ValidaCarga_Descarte(VM_CargasDescarte entidad, Animal bovino)
        {
            Boolean result = true;
            // A row whose Estado is not 0, or that is already marked with error code 1, is left
            // untouched and still returns true. This way an earlier error is not cleared by
            // running the method again.
            if ((entidad.Estado == 0) && ((entidad.CodigoValidacion != 1)))
            {
                // The row is reset to Ok before the checks run, so a warning left by an earlier
                // run does not carry over unless it happens again.
                entidad.ErrorValidacion = "Ok";
                entidad.CodigoValidacion = 0;
                entidad.Validacion = "Ok";
                result = true;
                using (var db = ConexionActual.CrearDbContext())
                {
                    // A missing animal is fatal and is reported with the localized resource
                    // message, not a literal string.
                    if (bovino == null)
                    {
                        entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        return false;
                    }

                    // Carga ID
                    entidad.AnimalId = bovino.AnimalId;
                    
                    TipoDescarte tipodescarte = null;
                    if (!string.IsNullOrEmpty(entidad.Tipo))
                    {
                        // Matching ignores case and skips entries with an empty Descripcion, and
                        // the first match wins. For example, "venta" matches a type stored as
                        // "Venta".
                        tipodescarte = RepositorioParametros.TiposDescarte.FirstOrDefault(x => !string.IsNullOrEmpty(x.Descripcion) && x.Descripcion.Equals(entidad.Tipo, StringComparison.OrdinalIgnoreCase));
                        if (tipodescarte == null)
                        {
                            entidad.ErrorValidacion = "Debe ingresar Tipo de descarte";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return false;
                        }
                        else
                        {
                            entidad.TipoId = tipodescarte.TipoDescarteId;
                        }
                    }
                    else
                    {
                        // An empty Tipo gives the same message as a Tipo that is not found, so a
                        // type is required.
                        entidad.ErrorValidacion = "Debe ingresar Tipo de descarte";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        return false;
                    }

                    // The event date is checked against today first and then against the animal's
                    // birth date, before any check that depends on the animal's history.
                    if (!Validaciones.ValidarFecha(entidad.Fecha))
                    {
                        entidad.ErrorValidacion = "La fecha del evento no puede ser superior a hoy.";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        return false;
                    }

                    if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, entidad.Fecha))
                    {
                        entidad.ErrorValidacion = "La fecha del evento no puede ser anterior al nacimieto.";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        return false;
                    }

                    // Valida que no este descartado
                    if (bovino.EstadoAnimalId == 2 && bovino.Descartes.Count > 0)
                    {
                        entidad.ErrorValidacion = "El animal ya se encuentra descartado.";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        return false;
                    }

                    // The discard is rejected if the animal already has events after this date, as
                    // judged by ValidaEventosPosteriores.
                    if (!Validaciones.ValidaEventosPosteriores(bovino, entidad.Fecha))
                    {
                        entidad.ErrorValidacion = "Hay Eventos Posteriores al Descarte.";
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        return false;
                    }

                    Responsable theResponsable = null;
                    if (!string.IsNullOrEmpty(entidad.Responsable))
                    {
                        // An unknown responsible person is not fatal: ResponsableId is cleared and
                        // code 2 is set, while the result stays true. A blank Responsable skips
                        // the lookup and leaves ResponsableId as it was.
                        theResponsable = RepositorioParametros.Responsables.FirstOrDefault(x => !string.IsNullOrEmpty(x.Nombre) && x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));
                        if (theResponsable == null)
                        {
                            entidad.ErrorValidacion = "Advertencia-Responsable No Encontrado, se dara de alta";
                            entidad.CodigoValidacion = 2;
                            entidad.ResponsableId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.ResponsableId = theResponsable.ResponsableId;
                        }
                    }

                    MotivoDescarte elmotivo = null;
                    if (!string.IsNullOrEmpty(entidad.Motivo))
                    {
                        elmotivo = RepositorioParametros.MotivoDescarte.FirstOrDefault(x => !string.IsNullOrEmpty(x.Descripcion) && x.Descripcion.Equals(entidad.Motivo, StringComparison.OrdinalIgnoreCase));
                        if (elmotivo == null)
                        {
                            // Each warning overwrites the message of any earlier one. If both the
                            // responsible person and the reason are unknown, only this reason
                            // message remains on the row.
                            entidad.ErrorValidacion = "Advertencia-Motivo Descarte No Encontrado, se dara de alta.";
                            entidad.CodigoValidacion = 2;
                            entidad.MotivoId = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            entidad.MotivoId = elmotivo.MotivoDescarteId;
                        }
                    }

            


                    // Weight is only checked when it is greater than zero, so a null or 0 weight
                    // skips the checks. The checks run in order: minimum, then maximum, then a
                    // weighing already on the same date. The first one that fails sets Peso to
                    // null, so the row can still load without a weight.
                    if ((entidad.Peso != null) && (entidad.Peso > 0))
                    {
                        if (!Validaciones.ValidarPesoMinimoEnPesada((double)entidad.Peso))
                        {
                            entidad.ErrorValidacion = "Advertencia-Peso El Valor del Peso Mínimo incorrecto";
                            entidad.CodigoValidacion = 2;
                            entidad.Peso = null;
                            entidad.Validacion = "Advertencia";
                        }
                        else
                        {
                            if (!Validaciones.ValidarPesoMaximoEnPesada((double)entidad.Peso))
                            {
                                entidad.ErrorValidacion = "Advertencia-Peso El Valor del Peso Máximo incorrecto";
                                entidad.CodigoValidacion = 2;
                                entidad.Peso = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else
                            {
                                if (bovino != null)
                                {
                                    if (!Validaciones.ValidaColisiondeFechaEnPesada(bovino, entidad.Fecha, -1))
                                    {
                                        entidad.ErrorValidacion = "Advertencia-Peso Ya existe una pesada en la fecha";
                                        entidad.CodigoValidacion = 2;
                                        entidad.Peso = null;
                                        entidad.Validacion = "Advertencia";
                                    }
                                }
                            }
                        }
                    }             



                }

            }

            // Each fatal path has already returned false, so the result reaching this line is
            // always true.
            return result;
        }
    }
}
