/*
 * Adds an optional MetodoExamenGenital link to an event, as a nullable id and its object.
 */
using CDatos.DataModel;
using System.ComponentModel.DataAnnotations;

namespace CDatos.Interfaces
{
    public interface IEventoconMetodoExamenGenital
    {
        int? MetodoExamenGenitalId { get; set; }
        MetodoExamenGenital MetodoExamenGenital { get; set; }
    }
}
