/*
 * Holds one chart point: an integer argument paired with a double value.
 */
#region Using
#endregion

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    public class ChartVM
    {
        /// <summary>
        /// Stores both inputs unchecked; either property can be reassigned afterwards.
        /// </summary>
        public ChartVM(int argument, double value) {
            Argument = argument;
            Value = value;
        }

        public int Argument { get; set; }        
        public double Value { get; set; }
    }
}
