namespace CDatos.Interfaces
{
    /// <summary>
    /// Implemented by events that record a genital exam of the female.
    /// </summary>
    public interface IEventoExamenGenital
    {
    }
}
