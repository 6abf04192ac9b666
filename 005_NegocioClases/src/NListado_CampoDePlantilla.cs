/*
 * Reads and deletes the field rows of one saved layout, keyed by NombreDePlantillaId; each method
 * opens and disposes its own context from ConexionActual, so nothing is kept between calls.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Data.Entity;
using System.Linq;

namespace Negocio.Clases
{
    public class NListado_CampoDePlantilla
    {        
        public Listado_CampoDePlantilla[] BuscarCamposPlantilla(int NombreDePlantillaId)
        {
            Listado_CampoDePlantilla[] campos;
            using (var db = ConexionActual.CrearDbContext())
            {
                // With proxy creation off the rows are plain objects, so CampoDeVM is loaded
                // eagerly because nothing could load it once the context is disposed.
                db.Configuration.ProxyCreationEnabled = false;
                campos = db.Listado_CamposDePlantilla
                    .Include(i => i.CampoDeVM)
                    .Where(c => c.NombreDePlantillaId == NombreDePlantillaId)
                    .OrderBy(x => x.VisibleIndex).ToArray();
            }
            return campos;
        }

        public bool BorrarCamposPlantilla(int NombreDePlantillaId)
        {
            bool delete = true;
            using (var db = ConexionActual.CrearDbContext())
            {
                using (var tran = db.Database.BeginTransaction())
                { 
                    // A layout with no field rows still commits and returns true; any exception
                    // rolls back and yields false.
                    try
                    {

                        Listado_CampoDePlantilla[] campos = db.Listado_CamposDePlantilla
                            .Where(c => c.NombreDePlantillaId == NombreDePlantillaId)
                            .ToArray();
                        db.Listado_CamposDePlantilla.RemoveRange(campos);
                        db.SaveChanges();

                        tran.Commit();
                        delete = true;
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();
                        delete = false;
                    }

                }
            }
            return delete;
        }
    }
}
