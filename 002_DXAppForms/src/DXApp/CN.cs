namespace DXApp
{
    /// <summary>
    /// Codes the main window compares with stored values: the animal search criterion of the
    /// establishment parameter "Criterio Busqueda Animal", Animal.Sexo, and the StiloVisuales rows
    /// the grids can be painted with.
    /// </summary>
    public static class CN
    {
        public enum tipoCritBusqueda
        {
            caravana = 0,
            idElectronico = 1,
            trazabilidad = 2,
            todos = 3
        }

        public enum tipoSexo
        {
            macho = 1,
            hembra = 2
        }

        public enum StiloVisual
        {
            TemaPintoreteoVerde = 1,
            TemaPintoreteoOscuro = 4,
            Default = 5
        }
    }
}
