/*
 * Reads and rewrites the rows that link a VM to its selected template
 * (Listado_PlantillaSeleccionada), along with that template's field rows. Every method opens its
 * own context through ConexionActual.CrearDbContext and disposes it before returning, so calls
 * share no tracked state. The lookups turn proxies off and eager-load NombreDePlantilla so their
 * results stay usable after disposal. ActualizarPlantillaSeleccionada swaps fields and selection
 * inside one transaction, while AsignarPlantillaSeleccionada chains
 * EliminarPlantillaSeleccionadaEntidad and Insertar, each in its own context.
 */
using CDatos;
using CDatos.DataModel;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace Negocio.Clases
{
    public class NListado_PlantillaSeleccionada
    {
        /// <summary>
        /// Returns the first selection whose NombreDeVMId equals VM, or null when there is none;
        /// with no ordering, which row comes first among several is not fixed.
        /// </summary>
        public Listado_PlantillaSeleccionada BuscarPlantillaSeleccionada(int VM)
        {
            using (CDatos.Model ctx = ConexionActual.CrearDbContext())
            {

                // With proxies off and NombreDePlantilla included, the returned entity carries its
                // template name without the context, which is disposed when the using block ends.
                ctx.Configuration.ProxyCreationEnabled = false;
                return ctx.Listado_PlantillasSeleccionada.Include(i => i.NombreDePlantilla).FirstOrDefault(p => p.NombreDeVMId == VM);
            }
        }

        //Negocio de plantillas

        //Busca una plantilla seleccionada con sus campos
        public Listado_PlantillaSeleccionada BuscarPlantillaSeleccionadaDB(int NombreDePlantillaId, int VMId)
        {
            using (CDatos.Model ctx = ConexionActual.CrearDbContext())
            {

                ctx.Configuration.ProxyCreationEnabled = false;
                // Both ids must match; null when the pair has no selection.
                return ctx.Listado_PlantillasSeleccionada.Include(i => i.NombreDePlantilla).FirstOrDefault(p => p.NombreDePlantillaId == NombreDePlantillaId && p.NombreDeVMId == VMId);
            }
        }

        //Actualiza toda la relacion de la vm, su plantilla y los campos que contiene
        public bool ActualizarPlantillaSeleccionada(Listado_NombreDePlantilla plantilla, List<Listado_CampoDePlantilla> camposDePlantillaAGuardar, Listado_PlantillaSeleccionada plantillaAGuardar)
        {
            using (CDatos.Model ctx = ConexionActual.CrearDbContext())
            {
                // The three SaveChanges calls below share this transaction, so the deletes and the
                // inserts commit or roll back together.
                using (var transaction = ctx.Database.BeginTransaction())

                {
                    try
                    {
                        //Borrar los campos
                        List<Listado_CampoDePlantilla> camposDePlantillaDB = ctx.Listado_CamposDePlantilla.Where(i => i.NombreDePlantillaId == plantilla.NombreDePlantillaId).ToList();
                        // Every existing field of plantilla's template is removed; the
                        // replacements come only from camposDePlantillaAGuardar.
                        ctx.Listado_CamposDePlantilla.RemoveRange(camposDePlantillaDB);
                        ctx.SaveChanges();

                        //Borrar la plantillaSeleccionada

                        Listado_PlantillaSeleccionada plantillaDB = ctx.Listado_PlantillasSeleccionada.FirstOrDefault(i => i.NombreDePlantillaId == plantilla.NombreDePlantillaId);
                        // Only the first selection using this template id is removed, whatever VM
                        // it belongs to; finding none is not an error.
                        if (plantillaDB != null)
                        {
                            ctx.Listado_PlantillasSeleccionada.Remove(plantillaDB);
                            ctx.SaveChanges();
                        }

                        //Guardar los campos y la plantilla seleccionada nuevos
                        ctx.Listado_CamposDePlantilla.AddRange(camposDePlantillaAGuardar);

                        ctx.Listado_PlantillasSeleccionada.Add(plantillaAGuardar);
                        ctx.SaveChanges();
                        transaction.Commit();
                        return true; // Éxito en la transacción
                    }
                    catch
                    {
                        // Manejar excepciones y hacer un rollback en caso de error
                        transaction.Rollback();
                        // The exception is not rethrown; the caller sees only false, after the
                        // rollback has undone the earlier deletes.
                        return false; // Error en la transacción
                    }
                }
            }


        }


        //Elimina una plantillaSeleccionada diponiendo de su entidad 
        public bool EliminarPlantillaSeleccionadaEntidad(string entidad)
        {
            bool eliminado = true;
            List<Listado_PlantillaSeleccionada> plantillasDelEntidad;
            using (CDatos.Model ctx = ConexionActual.CrearDbContext())
            {
                try
                {
                    // Removes every selection whose EntidadAsociada equals entidad. Zero matches
                    // remove nothing and still return true; only an exception during the query or
                    // the save gives false.
                    plantillasDelEntidad = ctx.Listado_PlantillasSeleccionada.Where(i => i.EntidadAsociada == entidad).ToList();

                    if (plantillasDelEntidad != null)
                    {
                        ctx.Listado_PlantillasSeleccionada.RemoveRange(plantillasDelEntidad);
                        ctx.SaveChanges();
                        eliminado = true;
                    }

                }
                catch
                {
                    eliminado = false;
                }
            }
            return eliminado;
        }

        /// <summary>
        /// Adds and saves immediately; exceptions reach the caller.
        /// </summary>
        public void Insertar(Listado_PlantillaSeleccionada plantilla)
        {
            using (CDatos.Model ctx = ConexionActual.CrearDbContext())
            {
                ctx.Listado_PlantillasSeleccionada.Add(plantilla);
                ctx.SaveChanges();
            }
        }



        //Reemplaza la plantilla seleccionada de la entidad por la nueva
        public void AsignarPlantillaSeleccionada(Listado_NombreDePlantilla nuevaPlantillaSeleccionada, Listado_NombreDeVM VMEntidad)
        {
            // Deletion and insertion run in separate contexts with no shared transaction, so a
            // failing Insertar leaves the old selection already deleted.
            NListado_PlantillaSeleccionada nPlantilla = new NListado_PlantillaSeleccionada();

            nPlantilla.EliminarPlantillaSeleccionadaEntidad(VMEntidad.EntidadAsociada);

            Listado_PlantillaSeleccionada plantillaSeleccionada = new Listado_PlantillaSeleccionada();
            plantillaSeleccionada.NombreDePlantillaId = nuevaPlantillaSeleccionada.NombreDePlantillaId;
            // The VM id comes from the new template's VMId; VMEntidad supplies only
            // EntidadAsociada.
            plantillaSeleccionada.NombreDeVMId = nuevaPlantillaSeleccionada.VMId;
            plantillaSeleccionada.EntidadAsociada = VMEntidad.EntidadAsociada;
            nPlantilla.Insertar(plantillaSeleccionada);

        }



    }



}
