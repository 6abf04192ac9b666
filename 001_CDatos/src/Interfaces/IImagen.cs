/*
 * Adds an optional Imagen link through a nullable ImagenId; internal to this assembly.
 */
using CDatos.DataModel;
using System.ComponentModel.DataAnnotations;

namespace CDatos.Interfaces
{
    internal interface IImagen
    {
        int? ImagenId { get; set; }
        Imagen Imagen { get; set; }
    }
}
