using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    /// <summary>
    /// esta clase contiene los diagnosticos principales que se pueden realizar a los animales del establecimiento de acuerdo a los tipos de diagnosticos que trabaja el establecimiento, esta informacion se actualizar desde el servidor o via web y se actualiza periodicamente en la aplicacion 
    /// </summary>
    [Table("Br_Diagnosticos", Schema = "dbo")]
    public class Diagnostico
    {
        /// <summary>
        /// The constructor seeds the collection so a new diagnosis can take groups before it is
        /// saved; without it, adding to GruposDiagnosticos on an unsaved instance would throw a
        /// null reference.
        /// </summary>
        public Diagnostico()
        {
            this.GruposDiagnosticos = new HashSet<DiagnosticoGrupo>();
        }

        /// <summary>
        /// The key already makes the column unique, so the extra unique index only adds a second
        /// index over the same values.
        /// </summary>
        [Key, Index(IsUnique = true)]
        public int DiagnosticoId { get; set; }

        /// <summary>
        /// descripcion del diagnostico
        /// </summary>
        [Required, MaxLength(100)]
        public string Descripcion { get; set; }

        /// <summary>
        /// Tipo de Diagnostico
        /// </summary>   
        [ForeignKey("TipoDiagnostico")]
        public int TipoDiagnosticoId { get; set; }
        /// <summary>
        /// Being virtual lets Entity Framework lazily load the related type when proxies are
        /// enabled; TipoDiagnosticoId is a non-nullable int, so every diagnosis must point to a
        /// type.
        /// </summary>
        public virtual TipoDiagnostico TipoDiagnostico { get; set; }

        /// <summary>
        /// sí esta activo o no
        /// </summary>
        public bool Activo { get; set; }

        /// <summary>
        /// indica si el diagnostico es de origen peripartal o no. Un diagnostico es peripartal cuando puede ocurrir dentro de las 4 semanas previas al parto, durante el mismo o hasta las 12 semanas posteriores al mismo.
        /// </summary>
        public bool Peripartal { get; set; }

        /// <summary>
        /// subtipo de diagnostico 
        /// </summary>
        [ForeignKey("SubTipoDiagnostico")]
        public int? SubTipoDiagnosticoId { get; set; }
        /// <summary>
        /// The subtype is optional because its id is nullable; a null here means the diagnosis has
        /// no subtype.
        /// </summary>
        public virtual SubTipoDiagnostico SubTipoDiagnostico { get; set; }

        public virtual ICollection<DiagnosticoGrupo> GruposDiagnosticos { get; set; }

        /// <summary>
        /// The abbreviation may be null and is capped at 15 characters by the column length.
        /// </summary>
        [MaxLength(15)]
        public string Abreviatura { get; set; }

        /// <summary>
        /// indica el numero de acuerdo a como el usuario desea mantener el orden en el que se muestran los diagnosticos independientemente del orden que pueda tener en la base de datos
        /// </summary>
        public int? NroOrdenMovil { get; set; }

        /// <summary>
        /// Codigo is nullable and carries no uniqueness rule, so two diagnoses can share the same
        /// value or have none.
        /// </summary>
        public int? Codigo { get; set; }
    }
}
