namespace Negocio.Clases
{
    public static partial class Indicadores
    {
    }
}
