using System;

namespace DXApp.Forms.GestionAnimales
{
    /// <summary>
    /// Punto del gráfico de pesadas de la ficha del toro: la fecha, el peso y el peso en texto (KG o
    /// QQ) que arma la ficha.
    /// </summary>
    public class VMPesajes
    {
        public DateTime Fecha { get; set; }
        public double Peso { get; set; }
        public string txtPeso { get; set; }
    }
}
