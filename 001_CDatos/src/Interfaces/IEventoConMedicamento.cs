/*
 * Adds an optional Medicamento link to an event through MedicamentoId.
 */
using CDatos.DataModel;
using System.ComponentModel.DataAnnotations;

namespace CDatos.Interfaces
{
    public interface IEventoConMedicamento
    {
        int? MedicamentoId { get; set; }
        Medicamento Medicamento { get; set; }
    }
}
