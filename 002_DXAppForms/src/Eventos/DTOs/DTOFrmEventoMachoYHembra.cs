namespace DXApp.Forms.Eventos.DTOs
{
    /// <summary>
    /// Parámetros que reciben los formularios de eventos en PrepararFormulario: el animal sobre el que se carga el evento.
    /// </summary>
    public class DTOFrmEventoMachoYHembra
    {
        public int? AnimalId { get; set; }
    }
}
