/*
 * Declares flat view models whose properties carry display labels. VMEventoAnimal is mapped to the
 * dbo table Br_VMEventosAnimal and holds one animal event per row, mostly as ready-to-show
 * strings, with the animal's data both at the time of the event and as it stands now. VMMadre and
 * VMToro pair an integer id with a text, and VMToroWEB holds a bull's registry and pedigree fields
 * with DisplayName labels. None of the classes contains logic; values are filled in elsewhere and
 * read back as they are.
 */
using CDatos.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace CDatos.DataModel
{
    /// <summary>
    /// The Table attribute fixes the table name and schema, so the class can be renamed without
    /// moving data. Renaming any property still renames its column.
    /// </summary>
    [Table("Br_VMEventosAnimal", Schema = "dbo")]
    public class VMEventoAnimal
    {
        #region EVENTO
        /// <summary>
        /// Description attributes change nothing in the mapping; they only attach a text that
        /// reflection can read, e.g. Fecha reports "Fecha".
        /// </summary>
        [Description("Fecha")]
        public DateTime Fecha { get; set; }
        [Description("Evento")]
        public string Evento { get; set; }

        #endregion

        #region ANIMAL

        /// <summary>
        /// RP, IdentificadorElectronico and Trazabilidad keep the same 30-character limits as on
        /// AnimalHembra, so copied values fit. Only RP and IdentificadorElectronico are indexed,
        /// and neither uniquely.
        /// </summary>
        [MaxLength(30)]
        [Index]
        [Description("caravana")]
        public string RP { get; set; }
        [MaxLength(30)]
        [Index]
        [Description("Identificador electrónico")]
        public string IdentificadorElectronico { get; set; }
        [MaxLength(30)]
        [Description("Trazabilidad")]
        public string Trazabilidad { get; set; }
        /// <summary>
        /// This is text rather than the EstadoAnimalId key used on AnimalHembra, so a row keeps a
        /// label and cannot be joined back by id.
        /// </summary>
        [Description("Estado del animal (activo / descartado")]
        public string EstadoAnimal { get; set; }

        #endregion

        #region PROPIOS DEL EVENTO
       
        [Description("Medicamento")]
        public string Medicamento { get; set; }
        [Description("Diagnóstico")]
        public string Diagnostico { get; set; }
        /// <summary>
        /// Like Peso, this is nullable, so an event without a measurement stores null rather than
        /// 0.
        /// </summary>
        [Description("Condición corporal al evento")]
        public double? CC { get; set; }
        [Description("Responsable")]
        public string Responsable { get; set; }
        [Description("Acción a seguir")]
        public string Accion { get; set; }
        [Description("CUT/Rechazo")]
        public string CUT { get; set; }
        [Description("Peso")]
        public double? Peso { get; set; }
        [Description("Nuevo lote")]
        public string NuevoLote { get; set; }
        #endregion

        [Description("Score ubre")]
        public string ScoreUbre { get; set; }
        [Description("Score peson")]
        public string ScorePeson { get; set; }
        [Description("Notas")]
        public string Notas { get; set; }

        #region ANIMAL
        [Description("Sexo")]
        public string Sexo { get; set; }
        [Description("Tipo animal actual")]
        public string TipoAnimal { get; set; }
        /// <summary>
        /// Values ending in Evento record the state when the event happened, while Lote,
        /// EstadoReproductivo and EstadoReproductivoC hold the current state. The two can differ,
        /// e.g. an animal moved after the event shows different LoteEvento and Lote.
        /// </summary>
        [Description("Lote al evento")]
        public string LoteEvento { get; set; }
        [Description("Estado reproductivo al evento")]
        public string EstadoReproductivoEvento { get; set; }
        [Description("Estado reproductivo complementario al evento")]
        public string EstadoReproductivoCEvento { get; set; }
        [Description("Condición NN al evento")]
        public string CondicionNNEvento { get; set; }
        [Description("Estado reproductivo actual")]
        public string EstadoReproductivo { get; set; }
        [Description("Estado reproductivo complementario actual")]
        public string EstadoReproductivoC { get; set; }
        #endregion

        [Description("Lote actual")]
        public string Lote { get; set; }
        [Description("Toro servicio")]
        public string Toro { get; set; }
        [Description("Tipo Descarte")]
        public string TipoDescarte { get; set; }

        /// <summary>
        /// This is the only key of the row, which EF needs to track entities; a property named Id
        /// would be picked by convention even without [Key].
        /// </summary>
        [Key]
        [Index(IsUnique = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// VMMadre and VMToro carry only an id and a description, with no mapping attributes.
    /// </summary>
    public class VMMadre
    {

        
        public int MadreId { get; set; }
        public string Descripcion { get; set; }
    }

    public class VMToro
    {
        public int ToroId { get; set; }
        public string Descripcion { get; set; }
    }

    public class VMToroWEB
    {
        [DisplayName("Nombre")]
        public string Tor_Nombre { get; set; }
        /// <summary>
        /// The blank line does not detach this attribute; it still labels Tor_NumeroIdentificacion.
        /// </summary>
        [DisplayName("Identificador")]

        public string Tor_NumeroIdentificacion { get; set; }
        [DisplayName("Caravana")]
        public string Tor_RP { get; set; }
        [DisplayName("HBA")]
        public string Tor_HBA { get; set; }
        [DisplayName("Apodo")]
        public string Tor_Apodo { get; set; }
        [DisplayName("Apodo Padre")]
        public string Tor_ApodoPadre { get; set; }
        [DisplayName("Registro Internacional")]
        public string Tor_NumeroRegistro { get; set; }
        /// <summary>
        /// ESe_ID, Tor_IdToroSW and guardado have no DisplayName, so anything reading labels from
        /// DisplayName finds none for them.
        /// </summary>
        public int? ESe_ID { get; set; }
        [DisplayName("Comercializa")]
        public string Comercializa { get; set; }
        [DisplayName("NAAB")]
        public string Tor_NAABPrimario { get; set; }
        [DisplayName("Código Raza")]
        public string Tor_CodigoRaza { get; set; }
        /// <summary>
        /// Unlike AnimalHembra.FechaNacimiento, this birth date is nullable, so a bull without a
        /// known date keeps null.
        /// </summary>
        [DisplayName("F. Nacimiento")]
        public DateTime? Tor_FechaNacimiento { get; set; }
        [DisplayName("Nombre Madre")]
        public string Tor_NombreMadre { get; set; }
        [DisplayName("Nombre Padre")]
        public string Tor_NombrePadre { get; set; }
        [DisplayName("Registro Abuela Materna")]
        public string Tor_NumeroRegistroAbuelaMaterna { get; set; }
        [DisplayName("Registro Abuelo Materno")]
        public string Tor_NumeroRegistroAbueloMaterno { get; set; }
        [DisplayName("Registro Madre")]
        public string Tor_NumeroRegistroMadre { get; set; }
        [DisplayName("Registro Padre")]
        public string Tor_NumeroRegistroPadre { get; set; }
        [DisplayName("Identificación Madre")]
        public string Tor_NumeroIdentificacionMadre { get; set; }
        [DisplayName("Identificación Padre")]
        public string Tor_NumeroIdentificacionPadre { get; set; }
        [DisplayName("Nombre Abuela Materna")]
        public string Tor_NombreAbuelaMaterna { get; set; }
        [DisplayName("Nombre Abuelo Materno")]
        public string Tor_NombreAbueloMaterno { get; set; }
        [DisplayName("Identificación Abuela Materna")]
        public string Tor_NumeroIdentificacionAbuelaMaterna { get; set; }
        [DisplayName("Identificación Abuelo Materno")]
        public string Tor_NumeroIdentificacionAbueloMaterno { get; set; }
        [DisplayName("Apodo Abuelo Materno")]
        public string Tor_ApodoAbueloMaterno { get; set; }
        public int Tor_IdToroSW { get; set; }

        /// <summary>
        /// On a new instance guardado starts false and Tor_IdToroSW starts at 0, and nothing in
        /// this class changes either.
        /// </summary>
        public bool guardado { get; set; }
    }
}
