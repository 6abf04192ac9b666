/*
 * Holds two property-only classes nested inside the form, VMToro and VMServicio, which only carry
 * values and add no logic, defaults or validation of their own.
 */
using System;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaUbre : DevExpress.XtraBars.TabForm
    {
        public class VMToro
        {
            public int ToroId { get; set; }
            public string Descripcion { get; set; }
        }

        public class VMServicio
        {
            public int ServicioId { get; set; }
            public DateTime Fecha { get; set; }
            public string Detalle { get; set; }
            public int Dias { get; set; }
        }
    }
}
