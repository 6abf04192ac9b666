/*
 * Holds one animal event as flat values: identifiers, date, event details, and the animal's state
 * both at the event and now. It has no Table attribute and no key property. Each property carries
 * a Description attribute with a readable label, which can be read through reflection or
 * TypeDescriptor. Most fields are strings. CC and Peso are the only numbers.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace CDatos.DataModel
{
    public class EventoAnimal
    {
        /// <summary>
        /// Its Description says it can hold any of three kinds of identifier. Trazabilidad and
        /// IdentificadorElectronico also have fields of their own.
        /// </summary>
        [Description("Identificacion (Caravana / Trazabilidad / ID Electrónico")]
        public string RP { get; set; }
        [Description("Trazabilidad")]
        public string Trazabilidad { get; set; }
        [Description("ID Electrónico")]
        public string IdentificadorElectronico { get; set; }
        /// <summary>
        /// Fecha is the only Required field. Being a non-nullable DateTime, it always holds a
        /// value, which is DateTime.MinValue when unset.
        /// </summary>
        [Required]
        [Description("Fecha del evento")]
        public DateTime Fecha { get; set; }
        [Description("Evento")]
        public string Evento { get; set; }
        [Description("Diagnostico")]
        public string Diagnostico { get; set; }
        [Description("Medicamento")]
        public string Medicamento { get; set; }
        [Description("Condición corporal")]
        public double? CC { get; set; }
        [Description("Responsable")]
        public string Responsable { get; set; }
        [Description("Accion")]
        public string Accion { get; set; }
        [Description("CUT")]
        public string CUT { get; set; }
        [Description("Peso")]
        public double? Peso { get; set; }
        [Description("Nuevo lote")]
        public string NuevoLote { get; set; }
        [Description("Score de ubre")]
        public string ScoreUbre { get; set; }
        [Description("Score de peson")]
        public string ScorePeson { get; set; }
        [Description("Notas")]
        public string Notas { get; set; }
        [Description("Sexo")]
        public string Sexo { get; set; }
        /// <summary>
        /// The fields ending in Evento keep the animal's type, lot and states as they were when the
        /// event happened.
        /// </summary>
        [Description("Tipo animal al evento")]
        public string TipoAnimalEvento { get; set; }
        [Description("Lote al evento")]
        public string LoteEvento { get; set; }
        [Description("Estado reproductivo complementario al evento")]
        public string EReproductivoCEvento { get; set; }
        [Description("Estado reporductivo al evento")]
        public string EReproductivoEvento { get; set; }
        [Description("Condicion NN al evento")]
        public string CondicionNNEvento { get; set; }
        /// <summary>
        /// These last fields keep the lot and reproductive states as they are now, next to the
        /// at-event values above.
        /// </summary>
        [Description("Lote actual")]
        public string LoteActual { get; set; }
        [Description("Estado reproductivo complementario actual")]
        public string EReproductivoC { get; set; }
        [Description("Estado reporductivo  actual")]
        public string EReproductivo { get; set; }

    }

}
