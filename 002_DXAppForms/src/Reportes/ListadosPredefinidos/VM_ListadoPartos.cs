using System;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    /// <summary>
    /// Fila del listado de partos en un período, con las columnas de CargarVMListadoPartos: el parto,
    /// la madre y, por cría, su sexo (SCria), peso (PCria) y estado (ECria).
    /// </summary>
    public class VM_ListadoPartos
    {
        public int PartoId { get; set; }
        public int AnimalId { get; set; }
        public string RP { get; set; }
        public DateTime Fecha { get; set; }
        public string TipoAnimal { get; set; }
        public int? TipoAnimalId { get; set; }
        public int? TipoPartoId { get; set; }
        public string TParto { get; set; }
        public string SCria1 { get; set; }
        public double? PCria1 { get; set; }
        public string ECria1 { get; set; }
        public string SCria2 { get; set; }
        public double? PCria2 { get; set; }
        public string ECria2 { get; set; }
        public string SCria3 { get; set; }
        public double? PCria3 { get; set; }
        public string ECria3 { get; set; }
        public int? DG { get; set; }
    }
}
