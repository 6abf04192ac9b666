namespace CDatos.Interfaces
{
    /// <summary>
    /// Implemented by events whose result can leave the female empty (not pregnant).
    /// </summary>
    public interface IEventoVacia
    {
    }
}
