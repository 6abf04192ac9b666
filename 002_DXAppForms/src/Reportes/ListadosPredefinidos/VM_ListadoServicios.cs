using System;
using System.ComponentModel.DataAnnotations;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    /// <summary>
    /// Fila del listado de servicios en un período, con las columnas de CargarVMListadoServicios
    /// que muestran la grilla y el tablero de servicios.
    /// </summary>
    public class VM_ListadoServicios
    {
        public int ServicioId { get; set; }
        public int AnimalId { get; set; }
        public string RP { get; set; }
        [Display(Name = nameof(Fecha), ResourceType = typeof(FrmListadoServiciosResx), AutoGenerateField = true)]
        public DateTime Fecha { get; set; }
        [Display(Name = nameof(TipoAnimal), ResourceType = typeof(FrmListadoServiciosResx), AutoGenerateField = true)]
        public string TipoAnimal { get; set; }
        public int? TipoAnimalId { get; set; }
        public string TipoS { get; set; }
        public string Toro { get; set; }
        [Display(Name = nameof(Lote), ResourceType = typeof(FrmListadoServiciosResx), AutoGenerateField = true)]
        public string Lote { get; set; }
        public int? NroServicio { get; set; }
        public string EstadoServicio { get; set; }
        public string DestinoServicio { get; set; }
    }
}
