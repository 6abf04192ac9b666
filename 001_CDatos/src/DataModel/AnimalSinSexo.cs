namespace CDatos.DataModel
{
    using CDatos;
    using CDatos.DataModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;

    /// <summary>
    /// Standard attribute of an animal inside a Farm
    /// </summary>
    [Table("Br_AnimalSinSexo", Schema = "dbo")]
    public class AnimalSinSexo : Interfaces.IAnimal, Interfaces.IImagen
    {
        /// <summary>
        /// Initialising both collections means events can be added to a new animal without a null
        /// check before EF loads it.
        /// </summary>
        public AnimalSinSexo()
        {
            this.CambiosEstablecimiento = new HashSet<EventoCambioEstablecimiento>();
            this.CambiosLote = new HashSet<EventoCambioLote>();
        }

        #region Events

        public virtual ICollection<EventoCambioEstablecimiento> CambiosEstablecimiento { get; set; }
        public virtual ICollection<EventoCambioLote> CambiosLote { get; set; }

        #endregion
        #region Identity

        /// <summary>
        /// Identifier columns are capped at 30 characters. RP and IdentificadorElectronico are
        /// indexed without uniqueness, so duplicates are allowed.
        /// </summary>
        [MaxLength(30)]
        [Index]
        public string RP { get; set; }

        /// <summary>
        /// DateTime cannot be null, so Required adds little beyond the non-null column. Unset
        /// values default to DateTime.MinValue.
        /// </summary>
        [Required]
        [Index]
        public DateTime FechaNacimiento { get; set; }

        [MaxLength(30)]
        [Index]
        public string IdentificadorElectronico { get; set; }

        [MaxLength(30)]
        public string Trazabilidad { get; set; }
        #endregion

        #region Relations
        /// <summary>
        /// Relación con el Establecimiento que ingresó al animal por primera vez
        /// </summary>
        [ForeignKey("Establecimiento")]
        public int? EstablecimientoId { get; set; }
        public virtual Establecimiento Establecimiento { get; set; }

        /// <summary>
        /// Relación con la madre biológica (si se la tiene registrada)
        /// </summary>
        [ForeignKey("Madre")]
        public int? MadreId { get; set; }
        public virtual Animal Madre { get; set; }
        /// <summary>
        /// Texto que dice quién fue la madre biológica cuando no hemos regitrado
        /// en la base al animal que corresponde
        /// </summary>
        [MaxLength(150)]
        public string MadreX { get; set; }

        /// <summary>
        /// Relación con el padre biológico (si se lo tiene registrado)
        /// </summary>
        [ForeignKey("Padre")]
        public int? PadreId { get; set; }
        public virtual Animal Padre { get; set; }
        /// <summary>
        /// Texto que dice quién fue el padre biológico cuando no hemos regitrado
        /// en la base al animal que corresponde
        /// </summary>
        [MaxLength(150)]
        public string PadreX { get; set; }

        /// <summary>
        /// Relación con el estado del animal
        /// </summary>
        [ForeignKey("EstadoAnimal")]
        public int? EstadoAnimalId { get; set; }
        public virtual EstadoAnimal EstadoAnimal { get; set; }

        /// <summary>
        /// Relación con otro establecimiento propietario de este animal (que nos lo ha alquilado)
        /// </summary>
        [ForeignKey("Propietario")]
        public int? PropietarioId { get; set; }
        public virtual PropietarioExterno Propietario { get; set; }

        /// <summary>
        /// Relación con el tipo de animal (quizás las crías hambras son terneras)
        /// </summary>
        public int? TipoAnimalId { get; set; }
        public virtual TipoAnimal TipoAnimal { get; set; }

        #endregion

        /// <summary>
        /// Sex is a nullable int with no enum. Null is allowed, which fits an animal of unknown
        /// sex.
        /// </summary>
        public int? Sexo { get; set; }

        /// <summary>
        /// Marks whether FechaNacimiento is an estimate rather than an exact date.
        /// </summary>
        public bool EsAproximada { get; set; }

        /// <summary>
        /// Nombre, HBA and Apodo are indexed for lookups. None of these indexes is unique.
        /// </summary>
        [MaxLength(50)]
        [Index]
        public string Nombre { get; set; }

        [MaxLength(15)]
        [Index]
        public string HBA { get; set; }

        [MaxLength(50)]
        [Index]
        public string Apodo { get; set; }

        [MaxLength(30)]
        public string ADN { get; set; }

        public DateTime FechaIngreso { get; set; }

        /// <summary>
        /// Primera/Segunda/Tercera/Cuarta raza, para calcular la composición racial 
        /// del animal
        /// </summary>
        [ForeignKey("Raza1")]
        public int? Raza1Id { get; set; }
        public virtual Raza Raza1 { get; set; }

        [ForeignKey("Raza2")]
        public int? Raza2Id { get; set; }
        public virtual Raza Raza2 { get; set; }

        [ForeignKey("Raza3")]
        public int? Raza3Id { get; set; }
        public virtual Raza Raza3 { get; set; }

        [ForeignKey("Raza4")]
        public int? Raza4Id { get; set; }
        public virtual Raza Raza4 { get; set; }

        public int? PorcentajeRaza1 { get; set; }
        public int? PorcentajeRaza2 { get; set; }
        public int? PorcentajeRaza3 { get; set; }
        public int? PorcentajeRaza4 { get; set; }


        /// <summary>
        /// Non-nullable, so it must be set on every save or it stores DateTime.MinValue.
        /// </summary>
        public DateTime FechaActualizacion { get; set; }

        [MaxLength(250)]
        public string Observaciones { get; set; }

        public string NumeroHerdBook { get; set; }

        /// <summary>
        /// Natural/Artificial/Transplante embrionario
        /// </summary>
        [ForeignKey("OrigenBiologico")]
        public int? OrigenBiologicoId { get; set; }
        public virtual OrigenBiologico OrigenBiologico { get; set; }

        /// <summary>
        /// A/B
        /// </summary>
        [ForeignKey("CategoriaGanadero")]
        public int? CategoriaGanaderoId { get; set; }
        public virtual CategoriaGanadero CategoriaGanadero { get; set; }

        [ForeignKey("Origen")]
        public int? OrigenId { get; set; }
        public virtual Origen Origen { get; set; }

        public string Tatuaje { get; set; }

        /// <summary>Caravana del ELLADEX</summary>
        [MaxLength(30)]
        [Index]
        public string CaravanaELLADEX { get; set; }

        public double? Peso { get; set; }
        public double? Talla { get; set; }

        /// <summary>
        /// Get the EventoDescarte and descart the animal
        /// </summary>
        [ForeignKey("Descarte")]
        public int? DescarteId { get; set; }
        public virtual EventoDescarte Descarte { get; set; }

        /// <summary>
        /// Imágen del animal...
        /// </summary>
        [ForeignKey("Imagen")]
        public int? ImagenId { get; set; }
        public virtual Imagen Imagen { get; set; }

        public string Tor_NumeroRegistro { get; set; }


        /// <summary>
        /// The key is declared after the other properties. The unique index is added in addition to
        /// the primary key.
        /// </summary>
        [Key]
        [Index(IsUnique = true)]
        public int AnimalSinSexoId { get; set; }
    }
}
