/*
 * Links an event to an optional EventoCambioLote record through CambioLoteId.
 */
using CDatos.DataModel;
using System.ComponentModel.DataAnnotations;

namespace CDatos.Interfaces
{
    public interface IEventoConLoteo
    {
        int? CambioLoteId { get; set; }
        EventoCambioLote CambioLote { get; set; }
    }
}
