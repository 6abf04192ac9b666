/*
 * Entity for a group keyed by GrupoId, with a code, a main email, an optional last generation time
 * and its email collection.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;

namespace CDatos.DataModel
{
    public class GrupoMovil
    {
        public int GrupoId { get; set; }

        public string Nombre { get; set; }

        public int Codigo { get; set; }

        public string emailPrincipal { get; set; }

        public DateTime? UltimaGeneracion { get; set; }

        /// <summary>
        /// Virtual, so Entity Framework can load it lazily.
        /// </summary>
        public virtual ICollection<DXApp.Forms.Movil.Configurar.EmailGrupo> emails { get; set; }
    }
}
