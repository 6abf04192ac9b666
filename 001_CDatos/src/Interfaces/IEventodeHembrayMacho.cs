/*
 * Ties an event to an Animal through a nullable AnimalId, so it may be left unset.
 */
using CDatos.DataModel;
using System.ComponentModel.DataAnnotations;

namespace CDatos.Interfaces
{
    public interface IEventodeHembrayMacho
    {
        int? AnimalId { get; set; }
        Animal Animal { get; set; }
    }
}
