/*
 * Adds an optional CondicionCorporal value to an event, stored as a nullable double.
 */
using CDatos.DataModel;
using System.ComponentModel.DataAnnotations;

namespace CDatos.Interfaces
{
    public interface IEventoConCondicionCorporal
    {
        double? CondicionCorporal { get; set; }
    }
}
