namespace Negocio
{
    /// <summary>
    /// Referencia de los parámetros (ParametroGeneral y Parametro del establecimiento) que leen
    /// las validaciones; los valores son los de SeedContainer.
    /// </summary>
    public static class Parametros
    {
        public const int pesoMinimo = 4;
        public const int pesoMaximo = 5;
        public const int valorMinimoCC = 6;
        public const int valorMaximoCC = 7;
    }
}
