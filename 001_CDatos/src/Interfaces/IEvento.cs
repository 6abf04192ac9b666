/*
 * Declares the fields shared by animal events: the Animal, the event Fecha, optional Carga,
 * Establecimiento, Responsable, Usuario and Lactancia links, plus Peso, Talla and Observaciones.
 */
using CDatos.DataModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace CDatos.Interfaces
{
    public interface IEvento
    {
        /// <summary>
        /// AnimalId is a nullable int yet marked Required, so a null value fails validation.
        /// </summary>
        [Required]
        int? AnimalId { get; set; }
        Animal Animal { get; set; }

        DateTime Fecha { get; set; }

        int? CargaId { get; set; }
        Carga Carga { get; set; }

        int? NroSecuencia { get; set; }

        int? EstablecimientoId { get; set; }
        Establecimiento Establecimiento { get; set; }

        int? ResponsableId { get; set; }
        Responsable Responsable { get; set; }

        [MaxLength(250)]
        string Observaciones { get; set; }

        int? UsuarioId { get; set; }
        Usuario Usuario { get; set; }

        DateTime FechaActualizacion { get; set; }

        double? Peso { get; set; }

        double? Talla { get; set; }
        int? LactanciaId { get; set; }
        Lactancia Lactancia { get; set; }
        int? OrigenEntradaEventoId { get; set; }
        OrigenEntradaEvento OrigenEntradaEvento { get; set; }
    }
}
