/*
 * Adds an optional Campania link to an event; only this assembly can use it.
 */
using CDatos.DataModel;
using System.ComponentModel.DataAnnotations;

namespace CDatos.Interfaces
{
    internal interface IEventoConCampania
    {
        int? CampaniaId { get; set; }
        Campania Campania { get; set; }
    }
}
