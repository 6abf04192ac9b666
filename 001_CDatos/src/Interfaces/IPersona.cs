/*
 * Declares contact data for person records: Nombre, Direccion, CiudadId/Ciudad and
 * ProvinciaId/Provincia links, CP, Telefono, Fax, Email, Notas, an optional numeric Codigo and an
 * Activo flag. It is internal, so only types in this assembly can implement it.
 */
using CDatos.DataModel;
using System.ComponentModel.DataAnnotations;

namespace CDatos.Interfaces
{
    internal interface IPersona
    {
        string Nombre { get; set; }

        string Direccion { get; set; }
        int? CiudadId { get; set; }
        Ciudad Ciudad { get; set; }
        string Telefono { get; set; }
        string Fax { get; set; }
        string Email { get; set; }
        string Notas { get; set; }
        int? Codigo { get; set; }
        bool Activo { get; set; }
        int? ProvinciaId { get; set; }
        Provincia Provincia { get; set; }
        string CP { get; set; }
    }
}
