/*
 * Weight summary for one AnimalId, with every weight and gain figure stored as a string, so values
 * arrive already formatted and need parsing before any arithmetic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace CDatos.DataModel
{
    public class VMPesada
    {
        public int AnimalId { get; set; }
        public string PesoNacimiento { get; set; }
        public string PesoDestete { get; set; }
        public string DPartoDestete { get; set; }
        public string GDPartoDestete { get; set; }
        public string PesoEngorde { get; set; }
        public string GDDestete { get; set; }
        public string GDNacimiento { get; set; }
        public string PesoAjustado205 { get; set; }
    }
}
