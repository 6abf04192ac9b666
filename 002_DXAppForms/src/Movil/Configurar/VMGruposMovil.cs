using System.ComponentModel.DataAnnotations;
using CDatos.DataModel;

namespace DXApp.Forms.Movil.Configurar
{
    /// <summary>
    /// A row of the mobile groups grids; EntidadOrigen is the group it shows.
    /// </summary>
    public class VMGruposMovil
    {
        public int GrupoMovilId { get; set; }
        [Display(Name = "Nombre")]
        public string Nombre { get; set; }
        [Display(Name = "Código")]
        public int Codigo { get; set; }
        [Display(Name = "Email Verificador")]
        public string EmailVerificador { get; set; }
        public GrupoMovil EntidadOrigen { get; set; }
    }

    /// <summary>
    /// A row of a group's e-mail grid; EntidadOrigen is the e-mail it shows.
    /// </summary>
    public class VMEmailsGrupo
    {
        public int EmailId { get; set; }
        public int GrupoMovilId { get; set; }
        [Display(Name = "Email")]
        public string Email { get; set; }
        public EmailGrupo EntidadOrigen { get; set; }
    }
}
