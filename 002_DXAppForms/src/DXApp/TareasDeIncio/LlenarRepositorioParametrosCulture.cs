using CDatos;
using DXApp.Interfaces;
using Negocio.Clases;
using System.Data.Entity;
using System.Linq;

namespace DXApp.TareasDeIncio
{
    /// <summary>
    /// Loads the internal parameters with both cultures and the cultures on offer, and applies the
    /// palette the user chose, or the default one.
    /// </summary>
    class LlenarRepositorioParametrosCulture : ITareaDeInicio
    {
        public void Ejecutar()
        {
            using (var db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.CultureDisponibles = db.CultureDisponibles.ToList();
                RepositorioParametros.ParametrosInternos = db.ParametrosInternos
                    .Include(p => p.CulturePorDefecto)
                    .Include(p => p.CultureSeleccionadoPorElUsuario)
                    .First();
            }

            RepositorioParametros.CargarVariablesConPaletaSeleccionada(
                RepositorioParametros.ParametrosInternos.PaletaSeleccionadaPorElUsuario ?? RepositorioParametros.ParametrosInternos.PaletaPorDefecto);
        }
    }
}
