namespace DXApp.Razas
{
    /// <summary>
    /// Row model for a breed-proportion option.
    /// </summary>
    public class VM_ProporciónDeRaza
    {
        /// Identificador numérico único
        public int Id { get; set; }
        /// Nombre descriptivo
        public string Descripción { get; set; }

    }
}
