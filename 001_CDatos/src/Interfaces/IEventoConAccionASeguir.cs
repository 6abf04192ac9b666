/*
 * Adds an optional EventoAccionASeguir link, held as a nullable id plus its object.
 */
using CDatos.DataModel;
using System.ComponentModel.DataAnnotations;

namespace CDatos.Interfaces
{
    internal interface IEventoConAccionASeguir
    {
        int? AccionASeguirId { get; set; }
        EventoAccionASeguir AccionASeguir { get; set; }     
    }
}
