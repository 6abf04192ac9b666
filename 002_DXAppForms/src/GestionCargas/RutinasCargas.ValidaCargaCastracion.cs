/*
 * Validates one manually loaded castration row against the animal it refers to, writing the result
 * back onto the row instead of throwing. CodigoValidacion, ErrorValidacion and Validacion hold the
 * outcome: code 0 is "Ok", 1 is "Error" and 2 is "Advertencia". Hard errors return false at once.
 * Warnings keep the result true, clear the offending id or value, and let later checks continue.
 * Responsables and Medicamentos are looked up by text in RepositorioParametros.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Negocio.Clases;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public static partial class RutinasCargas
    {
        // --- Cargas Manuales --- //

        #region Validacion_Castracion
        public static bool ValidaCarga_Castracion(VM_CargasCastracion entidad, Animal bovino)
        {
            bool resultado = true;
            // Only pending rows not already marked with code 1 are checked. Any other row returns
            // true with its fields left as they were.
            if (entidad.Estado == (int)EstadoCarga.Pendiente && entidad.CodigoValidacion != 1)
            {
                // Resets the row to the "Ok" state, so messages from an earlier validation run
                // don't survive a rerun.
                entidad.ErrorValidacion = "Ok";
                entidad.CodigoValidacion = 0;
                entidad.Validacion = "Ok";
                resultado = true;


                // The created context isn't used by name inside the block. It is disposed when the
                // block ends, including on each early return.
                using (ConexionActual.CrearDbContext())
                {
                    // Si no Existe el Animal, no tiene objeto validar el resto
                    if (bovino == null)
                    {
                        entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                        entidad.CodigoValidacion = 1;
                        entidad.Validacion = "Error";
                        // This path sets resultado rather than returning, so it reaches the final
                        // return with false.
                        resultado = false;
                    }
                    else
                    {
                        // AnimalId is set before the date and sex checks, so rows rejected below
                        // still carry the animal's id.
                        entidad.AnimalId = bovino.AnimalId;

                        if (!Validaciones.ValidarFecha(entidad.Fecha))
                        {
                            entidad.ErrorValidacion = "La fecha del evento no puede ser superior a hoy.";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return false;
                        }

                        // Castracion es solo Macho.
                        if (bovino.Sexo != 1)
                        {
                            entidad.ErrorValidacion = "Castracion se Aplica solo a Machos. Sexo Incorrecto.";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return false;
                        }

                        // Fecha de Evento tiene que ser superior a la fecha de Nacimiento.
                        if (!Validaciones.ValidarFechaNacimiento(bovino.FechaNacimiento, entidad.Fecha))
                        {
                            entidad.ErrorValidacion = "La fecha del evento no puede ser anterior al nacimieto.";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return false;
                        }

                        // Fecha de Evento no puede ser posterior a la fecha de Descarte.
                        if (bovino.EstadoAnimalId == 2 && bovino.Descartes.Count() > 0)
                        {
                            var Evento = bovino.Descartes.First();
                            if (Evento.Fecha < entidad.Fecha)
                            {
                                entidad.ErrorValidacion = "La fecha del evento no puede ser posterior al descarte.";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                                return false;
                            }
                        }


                        // No Puede Tener Castraciones.
                        if (bovino.Castraciones != null && bovino.Castraciones.Count > 0)
                        {
                            entidad.ErrorValidacion = "Ya tiene un evento Castración.";
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                            return false;
                        }

                        if (!string.IsNullOrEmpty(entidad.Responsable))
                        {
                            Responsable responsable;
                            // Names are matched case-insensitively, and entries with an empty
                            // Nombre are skipped. For example, "perez" matches "Perez". If several
                            // names match, the first one in the repository wins.
                            responsable = RepositorioParametros.Responsables.FirstOrDefault(x => !string.IsNullOrEmpty(x.Nombre) && x.Nombre.Equals(entidad.Responsable, StringComparison.OrdinalIgnoreCase));
                            if (responsable == null)
                            {
                                // This is a warning, not an error. The row stays valid with
                                // ResponsableId null, and a later warning in this method
                                // overwrites this message.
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

                        if (!string.IsNullOrEmpty(entidad.Medicamento))
                        {
                            Medicamento medicamento;
                            // Uses the same lookup as Responsable, but against Descripcion. When
                            // both lookups fail, only the medicamento message remains, because it
                            // is written last.
                            medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(x => !string.IsNullOrEmpty(x.Descripcion) && x.Descripcion.Equals(entidad.Medicamento, StringComparison.OrdinalIgnoreCase));
                            if (medicamento == null)
                            {
                                entidad.ErrorValidacion = "Advertencia-Medicamento No Encontrado";
                                entidad.CodigoValidacion = 2;
                                entidad.MedicamentoId = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else
                            {
                                entidad.MedicamentoId = medicamento.MedicamentoId;
                            }
                        }

                        // A null, zero or negative CC skips range checking and is kept as is.
                        if (entidad.CC != null && entidad.CC > 0)
                            if (!Validaciones.ValidarValorMinimoCC((double)entidad.CC))
                            {
                                entidad.ErrorValidacion = "Advertencia-CC " + resxOwnD.GetString("ValidarMinimoCC");
                                entidad.CodigoValidacion = 2;
                                // An out-of-range CC is dropped to null rather than rejecting the
                                // row.
                                entidad.CC = null;
                                entidad.Validacion = "Advertencia";
                            }
                            else if (!Validaciones.ValidarValorMaximoCC((double)entidad.CC))
                            {
                                entidad.ErrorValidacion = "Advertencia-CC " + resxOwnD.GetString("ValidarMaximoCC");
                                entidad.CodigoValidacion = 2;
                                entidad.CC = null;
                                entidad.Validacion = "Advertencia";
                            }
                    }
                }
            }



            // Returns true for Ok or warning outcomes and for skipped rows. It returns false only
            // when the animal is missing.
            return resultado;
        }
        #endregion
    }
}
