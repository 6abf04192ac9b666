/*
 * Ties an event to an Animal through a non-nullable AnimalId, which defaults to 0.
 */
using CDatos.DataModel;
using System.ComponentModel.DataAnnotations;

namespace CDatos.Interfaces
{
    public interface IEventodeHembra
    {
        int AnimalId { get; set; }
        Animal Animal { get; set; }
    }
}
