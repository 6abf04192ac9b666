/*
 * Adds an optional EventoAccionRechazo link; it is internal, so only this assembly can use it.
 */
using CDatos.DataModel;
using System.ComponentModel.DataAnnotations;

namespace CDatos.Interfaces
{
    internal interface IEventoConRechazo
    {
        int? AccionRechazoId { get; set; }
        EventoAccionRechazo AccionRechazo { get; set; }
    }
}
