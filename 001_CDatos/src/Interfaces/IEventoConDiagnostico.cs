/*
 * Adds an optional Diagnostico link to an event, as a nullable id and its object.
 */
using CDatos.DataModel;
using System.ComponentModel.DataAnnotations;

namespace CDatos.Interfaces
{
    public interface IEventoConDiagnostico
    {
        int? DiagnosticoId { get; set; }
        Diagnostico Diagnostico { get; set; }
    }
}
