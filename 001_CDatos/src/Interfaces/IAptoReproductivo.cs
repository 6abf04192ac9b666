namespace CDatos.Interfaces
{
    /// <summary>
    /// Implemented by events that decide whether the animal is fit for reproduction.
    /// </summary>
    public interface IAptoReproductivo
    {
    }
}
