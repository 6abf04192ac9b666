/*
 * Adds a second optional Diagnostico link, separate from the one in IEventoConDiagnostico.
 */
using CDatos.DataModel;
using System.ComponentModel.DataAnnotations;

namespace CDatos.Interfaces
{
    public interface IEventoConSegundoDiagnostico
    {
        int? SegundoDiagnosticoId { get; set; }
        Diagnostico SegundoDiagnostico { get; set; }
    }
}
