using CDatos.DataModel;
using System;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesParto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Animal the form works on.
        /// </summary>
        Animal bovino { get; set; }

        /// <summary>
        /// Compares only against Raza1Id; requires bovino to be set first, or this throws on null.
        /// </summary>
        bool cbe(Raza z) => z.RazaId == bovino.Raza1Id;

        public class VMServicio
        {
            public int ServicioId { get; set; }
            public DateTime Fecha { get; set; }
            public string Detalle { get; set; }
            public int Dias { get; set; }
        }
    }
}
