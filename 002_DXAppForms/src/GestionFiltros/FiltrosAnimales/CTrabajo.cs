using System;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    /// <summary>
    /// Constantes de trabajo de los filtros: la fecha que los editores de fecha muestran como vacía.
    /// </summary>
    internal static class CTrabajo
    {
        internal static readonly DateTime FECHA_NULA = new DateTime(0);
    }
}
