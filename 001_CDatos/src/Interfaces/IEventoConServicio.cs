/*
 * Links an event to an optional EventoServicio record through ServicioId.
 */
using CDatos.DataModel;
using System.ComponentModel.DataAnnotations;

namespace CDatos.Interfaces
{
    public interface IEventoConServicio
    {
        int? ServicioId { get; set; }
        EventoServicio Servicio { get; set; }
    }
}
