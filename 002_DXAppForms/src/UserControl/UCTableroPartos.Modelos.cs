/*
 * Declares three plain data holders nested in the partial UCTableroPartos control: an
 * argument/value pair, a per-type row of animal and parto counts, and a monthly projected summary
 * row. They only store values that callers set and read.
 */
using System;

namespace DXApp.Forms.UserControl
{
    public partial class UCTableroPartos : DevExpress.XtraEditors.XtraUserControl
    {
        public class ChartVM
        {
            /// <summary>
            /// Both properties are set here and stay publicly settable afterwards.
            /// </summary>
            public ChartVM(String argument, int value)
            {
                this.Argument = argument;
                this.Value = value;
            }

            public string Argument { get; set; }
            public int Value { get; set; }
        }

        public class ListaAnimales
        {
            public string Tipo { get; set; }
            public int Animales { get; set; }
            public int Partos { get; set; }
        }
        public class VMResumenProyectado
        {
            public int Mes { get; set; }
            public int Anio { get; set; }
            /// <summary>
            /// Nullable, so a summary row can exist without an animal type id.
            /// </summary>
            public int? TipoAnimalId { get; set; }
            public string TipoAnimal { get; set; }
            public int Totales { get; set; }
            public int CantNormales { get; set; }
            public int CantAsistido { get; set; }
            public int CantCesarea { get; set; }
            public int CantSinInfo { get; set; }
            public int PromDG { get; set; }
            public int VQ { get; set; }
            public int V1 { get; set; }
            public int V2 { get; set; }
            /// <summary>
            /// Nothing here keeps this DateTime in step with Mes and Anio; each is set
            /// independently.
            /// </summary>
            public DateTime mesAnio { get; set; }
        }
    }
}
