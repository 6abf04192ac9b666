/*
 * Declares the shape of an animal record: identifiers, birth and entry dates, up to four breeds
 * with percentages, parent links and classification lookups. Each lookup is a nullable id next to
 * its object, so any of them may be left unset.
 */
using CDatos.DataModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace CDatos.Interfaces
{
    public interface IAnimal
    {
        int? EstablecimientoId { get; set; }
        Establecimiento Establecimiento { get; set; }

        int? PropietarioId { get; set; }
        PropietarioExterno Propietario { get; set; }

        /// <summary>
        /// MaxLength caps string lengths for DataAnnotations validation; RP takes up to 30
        /// characters.
        /// </summary>
        [MaxLength(30)]
        string RP { get; set; }

        [Required]
        DateTime FechaNacimiento { get; set; }
        bool EsAproximada { get; set; }

        [MaxLength(50)]
        string Nombre { get; set; }

        [MaxLength(15)]
        string HBA { get; set; }

        [MaxLength(50)]
        string Apodo { get; set; }

        [MaxLength(30)]
        string IdentificadorElectronico { get; set; }

        [MaxLength(30)]
        string Tatuaje { get; set; }

        [MaxLength(30)]
        string CaravanaELLADEX { get; set; }

        [MaxLength(30)]
        string ADN { get; set; }

        int? TipoAnimalId { get; set; }
        TipoAnimal TipoAnimal { get; set; }

        DateTime FechaIngreso { get; set; }
        /// <summary>
        /// Breeds come in four slots, each a RazaNId/RazaN pair with a matching PorcentajeRazaN.
        /// Nothing here makes the percentages add up to any total.
        /// </summary>
        int? Raza1Id { get; set; }
        Raza Raza1 { get; set; }
        int? Raza2Id { get; set; }
        Raza Raza2 { get; set; }
        int? Raza3Id { get; set; }
        Raza Raza3 { get; set; }
        int? Raza4Id { get; set; }
        Raza Raza4 { get; set; }
        int? PorcentajeRaza1 { get; set; }
        int? PorcentajeRaza2 { get; set; }
        int? PorcentajeRaza3 { get; set; }
        int? PorcentajeRaza4 { get; set; }
        int? MadreId { get; set; }
        Animal Madre { get; set; }

        /// <summary>
        /// MadreX and PadreX hold up to 150 characters each, next to the MadreId/Madre and
        /// PadreId/Padre links to other Animal records.
        /// </summary>
        [MaxLength(150)]
        string MadreX { get; set; }
        int? PadreId { get; set; }
        Animal Padre { get; set; }

        [MaxLength(150)]
        string PadreX { get; set; }
        /// <summary>
        /// Unlike the other ids, EstadoAnimalId has no navigation property here.
        /// </summary>
        int? EstadoAnimalId { get; set; }
        DateTime FechaActualizacion { get; set; }

        [MaxLength(250)]
        string Observaciones { get; set; }
        string NumeroHerdBook { get; set; }
        int? OrigenBiologicoId { get; set; }
        OrigenBiologico OrigenBiologico { get; set; }
        int? CategoriaGanaderoId { get; set; }
        CategoriaGanadero CategoriaGanadero { get; set; }
        int? OrigenId { get; set; }
        Origen Origen { get; set; }
        string Trazabilidad { get; set; }
        double? Peso { get; set; }
        double? Talla { get; set; }
        int? Sexo { get; set; }
        string Tor_NumeroRegistro { get; set; }
    }
}
