using CDatos;
using DXApp.Interfaces;
using Negocio.Clases;
using System.Data.Entity;
using System.Linq;

namespace DXApp.TareasDeIncio
{
    /// <summary>
    /// Loads the active establishments, with their owner, into RepositorioParametros, and makes
    /// sure each one has its row for every general parameter.
    /// </summary>
    class CargarParametrosEstablecimientos : ITareaDeInicio
    {
        public void Ejecutar()
        {
            using (var db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Establecimientos = db.Establecimientos.Include(p => p.Propietario).Where(x => x.Activo == true).OrderBy(x => x.Nombre).ToList();
            }

            foreach (var establecimiento in RepositorioParametros.Establecimientos)
            {
                RepositorioParametros.CrearParametrosEstablecimiento(establecimiento.EstablecimientoId);
            }
        }
    }
}
