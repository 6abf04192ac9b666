/*
 * Pairs an int IdAnimalMacho with an Animal navigation property; internal to this assembly.
 */
using CDatos.DataModel;
using System.ComponentModel.DataAnnotations;

namespace CDatos.Interfaces
{
    internal interface IEventodeMacho
    {
        int IdAnimalMacho { get; set; }
        Animal Animal { get; set; }
    }
}
