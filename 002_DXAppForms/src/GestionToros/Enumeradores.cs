namespace Datos.Enumeradores
{
    /// <summary>
    /// Valores de Animal.Sexo.
    /// </summary>
    public enum Sexo { Macho = 1, Hembra = 2 }

    /// <summary>
    /// Valores de Animal.TipoAnimalId.
    /// </summary>
    public enum TiposAnimal { Toro = 6 }
}
