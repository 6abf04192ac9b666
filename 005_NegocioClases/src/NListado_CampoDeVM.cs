/*
 * Looks up the field definitions of a VM by VM id, by field id or by field name, with each call
 * using its own short-lived context.
 */
using CDatos;
using CDatos.DataModel;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Negocio.Clases
{
    public class NListado_CampoDeVM
    {        
        public Listado_CampoDeVM[] ListarCamposVM(int id)
        {
            Listado_CampoDeVM[] camposVM;
            using (var db = ConexionActual.CrearDbContext())
            {
                camposVM = null;
                // An id of zero or below skips the query and returns null, not an empty array; a
                // positive id with no matching fields gives an empty array.
                if (id > 0)
                {
                    camposVM = db.Listado_CamposDeVM
                        .Include(s => s.NombreDeVM)
                        .Where(c => c.NombreDeVM.VMId == id)
                        .OrderBy(x => x.NombreDelCampo).ToArray();
                }
            }
            return camposVM;
        }
        public List<Listado_CampoDeVM> ListarCamposVMLista(int id)
        {
            List<Listado_CampoDeVM> camposVM;
            using (var db = ConexionActual.CrearDbContext())
            {
                camposVM = null;
                // Same query as ListarCamposVM but returned as a List, again null for ids of zero
                // or below.
                if (id > 0)
                {
                    camposVM = db.Listado_CamposDeVM
                        .Include(s => s.NombreDeVM)
                        .Where(c => c.NombreDeVM.VMId == id)
                        .OrderBy(x => x.NombreDelCampo).ToList();
                }
            }
            return camposVM;
        }
        public Listado_CampoDeVM BuscarCampoVM(int CampoVMId)
        {
            Listado_CampoDeVM campoVM;
            using (var db = ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false;
                // Returns null when no field has this id.
                campoVM = db.Listado_CamposDeVM.Where(cvm => cvm.CamposVMId == CampoVMId).FirstOrDefault();

            }
            return campoVM;
        }
        public Listado_CampoDeVM BuscarCampoVMxNombe(string nombre, int VMId)
        {
            Listado_CampoDeVM campoVM;
            using (var db = ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false;
                // Names are matched only within the given VM, so the same name under another VMId
                // is not found; with several matches the first one returned by the database is
                // taken.
                campoVM = db.Listado_CamposDeVM.Where(cvm => cvm.NombreDelCampo == nombre && cvm.VMId==VMId).FirstOrDefault();

            }
            return campoVM;
        }
    }
}
