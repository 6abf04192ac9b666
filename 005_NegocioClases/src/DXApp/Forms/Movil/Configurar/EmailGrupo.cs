/*
 * Record tying one email address to a group through GrupoId.
 */
using CDatos.DataModel;

namespace DXApp.Forms.Movil.Configurar
{
    public class EmailGrupo
    {
        public int EmailId { get; set; }

        public int GrupoId { get; set; }

        public string Email { get; set; }
    }
}
