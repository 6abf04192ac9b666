namespace DXApp.Forms.GestionAnimales
{
    /// <summary>
    /// Porción del gráfico de servicios de la ficha del toro: Argument es el resultado (efectivos,
    /// no efectivos, dudosos) y Value su cantidad; el gráfico los busca por esos nombres.
    /// </summary>
    public class ChartVMServicios
    {
        public ChartVMServicios(string argument, int value)
        {
            this.Argument = argument;
            this.Value = value;
        }

        public string Argument { get; set; }
        public int Value { get; set; }
    }
}
