using System;

namespace DXApp.Forms.GestionFiltros.Interfaces
{
    /// <summary>
    /// Lo que los paneles de filtros usan de cada filtro sin conocer su entidad: guardar y
    /// restablecer su estado, y avisar cuando cambia.
    /// </summary>
    public interface INonGenericFiltroFrmBusqueda
    {
        event EventHandler StateChanged;

        byte[] GetState();

        void SetState(byte[] state);
    }
}
