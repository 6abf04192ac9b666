using System;
using CDatos.DataModel;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    /// <summary>
    /// Fila del listado de pesadas: los datos del animal y de la pesada, con la pesada anterior, como
    /// los devuelve CargarVMPesadas, que muestran la grilla y el tablero de pesadas.
    /// </summary>
    public class VM_ListadoPesadas
    {
        public int PesadaId { get; set; }
        public int AnimalId { get; set; }
        public string RP { get; set; }
        public string Trazabilidad { get; set; }
        public string IdentificadorElectronico { get; set; }
        public string TipoAnimal { get; set; }
        public string Sexo { get; set; }
        public DateTime FechaNacimiento { get; set; }
        public string Madre { get; set; }
        public string Padre { get; set; }
        public string Lote { get; set; }
        public DateTime Fecha { get; set; }
        public double Peso { get; set; }
        public DateTime? FechaPAnterior { get; set; }
        public double? PesoPAnterior { get; set; }
        public int? DiasPA { get; set; }
        public double? Ganancia { get; set; }
        public double? PesoAlNacer { get; set; }
        public double? GananciaNacimiento { get; set; }
        public double? PesoDestete { get; set; }
        public DateTime? FechaDestete { get; set; }
        public int? DPartoDestete { get; set; }
        public double? GDPartoDestete { get; set; }
        public double? GananciaDestete { get; set; }
        public double? PesoAjustado205 { get; set; }

        /// <summary>
        /// La pesada de la que se armó la fila.
        /// </summary>
        public EventoPesada EntidadOrigen { get; set; }
    }
}
