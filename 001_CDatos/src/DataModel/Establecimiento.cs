using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    /// <summary>
    /// esta clase contiene informacin de los establecimientos que pueden editar low pariciones y controles, cuando se piensa en un establecimiento es un punto fisico en el sistema.
    /// </summary>
    [Table("Br_Establecimientos", Schema = "dbo")]
    public class Establecimiento
    {
        /// <summary>
        /// All three animal collections start empty so counts and additions work on a new farm
        /// before anything is loaded from the database.
        /// </summary>
        public Establecimiento()
        {
            this.Hembras = new HashSet<Animal>();
            this.Machos = new HashSet<Animal>();
            this.Toros = new HashSet<Animal>();
        }

        /// <summary>
        /// The key already guarantees uniqueness; the extra unique index repeats it.
        /// </summary>
        [Key, Index(IsUnique = true)]
        public int EstablecimientoId { get; set; }

        /// <summary>
        /// nombre del establecimiento
        /// </summary>
        [MaxLength(50), Required]
        public string Nombre { get; set; }

        /// <summary>
        /// indica el relacion con la tabla de diccionario/entidad Propietario, que fue quien registo el establecimiento
        /// </summary>
        [ForeignKey("Propietario")]
        public int? PropietarioId { get; set; }
        /// <summary>
        /// PropietarioId is nullable, so a farm can be saved without an owner.
        /// </summary>
        public virtual Propietario Propietario { get; set; }

        /// <summary>
        /// numero usado para identificar el establecimiento, este numero debe concordar con un numero de establecimiento existente en ELLADEX
        /// </summary>
        [Required, MaxLength(20)]
        public string Numero { get; set; }

        /// <summary>
        /// referencia a la imagen del logo, coneccion con el para a ver si esta en la en la carpeta nos fijamos e nel campo del logo si el campo de los milisegundos coinlicen si es asi lo cargamos sino lo generamos del array de bytes guardado en el 
        /// campo Imagen para esta tabla
        /// </summary>
        [ForeignKey("ImagenLogo")]
        public int? ImagenLogoId { get; set; }
        /// <summary>
        /// The logo and both brand images point to the same ImagenEstablecimiento table through
        /// separate foreign keys; each one is set independently and may be null.
        /// </summary>
        public virtual ImagenEstablecimiento ImagenLogo { get; set; }

        /// <summary>
        /// referencia a la ciudad a la que pertenece el establecimiento
        /// </summary>
        [ForeignKey("Ciudad")]
        public int? CiudadId { get; set; }
        /// <summary>
        /// The city is optional; the province is kept in its own column rather than derived from
        /// the city, so the two can disagree.
        /// </summary>
        public virtual Ciudad Ciudad { get; set; }

        /// <summary>
        /// direccion del establecimiento
        /// </summary>
        [MaxLength(50)]
        public string Direccion { get; set; }

        /// <summary>
        /// numero de telefono
        /// </summary>
        [MaxLength(25)]
        public string Telefono { get; set; }

        /// <summary>
        /// codigo postal para la ubicacion del campo
        /// </summary>
        [MaxLength(25)]
        public string CP { get; set; }

        /// <summary>
        /// mail de referencia a consultar respecto al establecimiento
        /// </summary>
        [MaxLength(50)]
        public string Email { get; set; }

        /// <summary>
        /// referencia a la oficina de ELLADEX a la que pertenece el establecimiento
        /// </summary>
        [ForeignKey("OficinaElladex")]
        public int? OficinaElladexId { get; set; }
        /// <summary>
        /// The ELLADEX office is optional even though Numero is required.
        /// </summary>
        public virtual OficinaElladex OficinaElladex { get; set; }

        /// <summary>
        /// fecha donde se produce la ultima vez que se actualizaron los datos del establecimiento sea por modificacion local o por importacion de algun dato
        /// </summary>
        public DateTime FechaUltimaActualizacion { get; set; }

        /// <summary>
        /// observaciones sobre el establecimiento
        /// </summary>
        [MaxLength(250)]
        public string Notas { get; set; }

        /// <summary>
        /// sí se encuentra activo o no
        /// </summary>
        public bool Activo { get; set; }

        /// <summary>
        /// sí es Guachera o no, el llenar este dato nos permite identificar que este establecimiento es usado para recibir Brucelosis.
        /// </summary>
        public bool EsGuachera { get; set; }

        /// <summary>
        /// fecha y hora de la ultima exportacion de datos locales realizada
        /// </summary>
        public DateTime? UltimaExportacion { get; set; }

        /// <summary>
        /// cantidad de hectareas propias disponibles en el establecimiento
        /// </summary>
        public double haPropias { get; set; }

        /// <summary>
        /// cantidad de hectareas alquiladas disponibles en el establecimiento
        /// </summary>
        public double haAlquiladas { get; set; }

        /// <summary>
        /// pagina web.
        /// </summary>
        [MaxLength(100)]
        public String Web { get; set; }

        /// <summary>
        /// número de CUIT del establecimiento.
        /// </summary>
        [MaxLength(20)]
        public String CUIT { get; set; }
        /// <summary>
        /// número de CUIG del establecimiento.
        /// </summary>
        [MaxLength(20)]
        public String CUIG { get; set; }
        /// <summary>
        /// número de RENSPA del establecimiento.
        /// </summary>
        [MaxLength(20)]
        public String RENSPA { get; set; }
        /// <summary>
        /// Referencia a la tabla ImagenEstablecimiento de tipo marca y en la posicion del establecimiento(ver si tiene marca cargada sin en la pocition del establecimiento) si corresponde tomarla de ahi.
        /// </summary>	
        [ForeignKey("ImagenMarca")]
        public int? ImagenMarcaId { get; set; }
        /// <summary>
        /// Brand image tied to this farm's own position; see ImagenMarcaO for the fallback image.
        /// </summary>
        public virtual ImagenEstablecimiento ImagenMarca { get; set; }

        /// <summary>
        /// Referencia a la tabla ImagenEstablecimiento de tipo marca y en la posicion 0 (si en la posicion de establecimiento no tiene cargado algo) si corresponde tomarla de ahi.
        /// </summary>	
        [ForeignKey("ImagenMarcaO")]
        public int? ImagenMarcaOId { get; set; }
        /// <summary>
        /// Fallback brand image, used when the farm has no brand loaded in its own position.
        /// </summary>
        public virtual ImagenEstablecimiento ImagenMarcaO { get; set; }

        /// <summary>
        /// deprecado
        /// </summary>
        [MaxLength(25)]
        public String Fax { get; set; }

        /// <summary>
        /// ProvinciaId has no ForeignKey attribute, so Entity Framework pairs it with Provincia by
        /// naming convention alone.
        /// </summary>
        public int? ProvinciaId { get; set; }
        public virtual Provincia Provincia { get; set; }
        /// <summary>
        /// Guarda la fecha y hora de la ultima vez que se genero un archivo XML movil para este establecimiento.
        /// </summary>
        public DateTime? UltimaGeneracionMovil { get; set; }
        /// <summary>
        /// Codigo asignado por el _Administrador_ para identificar un establecimiento en el Caravaneador Movil.
        /// </summary>
        public int? IdMovil { get; set; }
        /// <summary>
        /// The head counts are stored totals, not computed from the animal collections, so they
        /// must be refreshed whenever animals change state or they drift from the real herd.
        /// </summary>
        public int CantidadHembrasActivas { get; set; }
        public int CantidadMachosActivos { get; set; }
        public int CantidadTorosReproductoresActivos { get; set; }
        public int CantidadTernerasActivas { get; set; }
        public int CantidadVaquillonasActivas { get; set; }
        public int CantidadVacas1PartoActivas { get; set; }
        public int CantidadVacasM1PartoActivas { get; set; }
        /// <summary>
        /// Non-nullable ints default to zero, so a farm that was never counted reads as having no
        /// animals of that category.
        /// </summary>
        public int CantidadPerdonadasActivas { get; set; }
        public int CantidadTernerosActivos { get; set; }
        public int CantidadNovillosActivos { get; set; }
        public int CantidadMEJActivos { get; set; }
        public int CantidadTorosActivos { get; set; }
        public int CantidadVaciasActivas { get; set; }
        public int CantidadPreniadasActivas { get; set; }

        /// <summary>
        /// Contacts are not initialized in the constructor, so this stays null until loaded or
        /// assigned.
        /// </summary>
        public virtual ICollection<ContactoEstablecimiento> Contactos { get; set; }

        /// <summary>
        /// Hembras, Machos and Toros all hold Animal; Entity Framework needs a distinct foreign key
        /// on Animal for each of these navigations or it cannot tell them apart.
        /// </summary>
        public virtual ICollection<Animal> Hembras { get; set; }

        public virtual ICollection<Animal> Machos { get; set; }

        public virtual ICollection<Animal> Toros { get; set; }
    }
}
