namespace DXApp.Interfaces
{
    /// <summary>
    /// A piece of work the main window runs when it starts or changes database.
    /// </summary>
    public interface ITareaDeInicio
    {
        void Ejecutar();
    }
}
