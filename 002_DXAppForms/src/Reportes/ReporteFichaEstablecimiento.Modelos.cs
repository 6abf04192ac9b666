/*
 * Holds data shapes nested in the report class: three identical classes pairing a string argument
 * with an integer value, and one class with a title, a stock count and a double average weight.
 * None contains logic.
 */
using DevExpress.XtraReports.UI;

namespace DXApp.Forms.Reportes
{
    public partial class ReporteFichaEstablecimiento : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// With no parameterless constructor, both values must be supplied when an instance is
        /// created.
        /// </summary>
        public class ChartVMHembra
        {
            public ChartVMHembra(string argument, int value)
            {
                this.Argument = argument;
                this.Value = value;

            }
            public string Argument { get; set; }
            public int Value { get; set; }
        }

        public class ChartVMER
        {
            public ChartVMER(string argument, int value)
            {
                this.Argument = argument;
                this.Value = value;

            }

            public string Argument { get; set; }
            public int Value { get; set; }
        }

        public class ChartVMMachos
        {
            public ChartVMMachos(string argument, int value)
            {
                this.Argument = argument;
                this.Value = value;

            }
            public string Argument { get; set; }
            public int Value { get; set; }
        }

        /// <summary>
        /// Has only the implicit parameterless constructor, so instances are filled through
        /// property setters.
        /// </summary>
        public class VMLoteo
        {
            public string Titulo { get; set; }
            public int Stock { get; set; }
            public double PesoPromedio { get; set; }
        }

    }
}
