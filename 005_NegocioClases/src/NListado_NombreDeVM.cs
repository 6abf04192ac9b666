/*
 * Finds a VM by its exact name through a short-lived context and returns a plain entity, or null
 * when no VM has that name.
 */
using CDatos;
using CDatos.DataModel;
using System.Data.Entity;
using System.Linq;

namespace Negocio.Clases
{
    public class NListado_NombreDeVM
    {
        public Listado_NombreDeVM NombreVM(string nombreVM)
        {
            Listado_NombreDeVM vmNombre;
            using (var db = ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false;
                vmNombre = db.Listado_NombresDeVM.FirstOrDefault(n => n.NombreDeVM == nombreVM);
            }
            return vmNombre;
        }
    }
}
