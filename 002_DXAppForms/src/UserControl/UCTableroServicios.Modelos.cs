/*
 * Defines two plain data classes nested in UCTableroServicios: one pairs a text label with an
 * integer, the other pairs a type name with animal and service counts.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DXApp.Forms.Reportes.ListadosPredefinidos;
using Negocio;
using System.Windows.Forms;

namespace DXApp.Forms.UserControl
{
    public partial class UCTableroServicios : DevExpress.XtraEditors.XtraUserControl
    {
        public  class ChartVM
        {
            /// <summary>
            /// Sets both properties at once; both stay settable afterwards.
            /// </summary>
            public ChartVM(string argument, int value)
            {
                Argument = argument;
                Value = value;
            }

            public string Argument { get; set; }
            public int Value { get; set; }
        }

        public class ListaAnimales
        {
            /// <summary>
            /// Properties start unset, so callers fill them after construction.
            /// </summary>
            public ListaAnimales() { }
            public string Tipo { get; set; }
            public int Animales { get; set; }
            public int Servicios { get; set; }
        }
    }
}
