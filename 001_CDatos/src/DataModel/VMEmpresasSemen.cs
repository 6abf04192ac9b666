/*
 * Plain class holding ESe_ID, an abbreviation, a name and an optional state, with no Table or Key
 * attributes.
 */
using CDatos.DataModel;

namespace CDatos.DataModel
{
    public class VMEmpresasSemen
    {
        public int ESe_ID { get; set;}
        public string ESe_Abreviatura { get; set; }
        public string ESe_Nombre { get; set; }
        public int? ESe_Estado { get; set; }

    }
}
