using System;
using System.Collections.Generic;
using System.Linq;

namespace DXApp.Forms.GestionFiltros.Interfaces
{
    /// <summary>
    /// Filtro de búsqueda sobre una entidad: aplica sus criterios a la consulta y da lo que
    /// el panel muestra y pasa al formulario.
    /// </summary>
    public interface IFiltroBusqueda<T>
    {
        IQueryable<T> GetQuery(IQueryable<T> query);

        List<string> ObtenerFiltro();

        int? ObtenerLote();

        List<int> ObtenerEvento();

        DateTime ObtenerFechaDesde();

        DateTime ObtenerFechaHasta();

        int? ObtenerEstado();
    }
}
