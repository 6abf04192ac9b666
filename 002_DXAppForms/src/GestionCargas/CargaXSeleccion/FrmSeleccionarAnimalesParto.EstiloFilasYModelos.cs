/*
 * Display helpers for the birth-selection grid: a breed-match predicate, a row styler that flags
 * nonexistent animals by their RP text, and a small service row model.
 */
using CDatos.DataModel;
using System;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesParto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// True when the breed's id equals the first breed id of the current bovino.
        /// </summary>
        bool EsRazaDelAnimal(Raza z) => z.RazaId == bovino.Raza1Id;

        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Negative handles are not data rows (group rows, for example), so they keep the
            // default styling.
            if (e.RowHandle < 0) return;

            // Las filas de animales inexistentes se marcan, como en los demás formularios de selección.
            string rpValue = View.GetRowCellDisplayText(e.RowHandle, View.Columns["RP"]);
            if (rpValue.EndsWith("(Animal Inexistente)"))
            {
                e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                e.Appearance.ForeColor = System.Drawing.Color.Red;
                // Lets these colors override other appearances, such as selection.
                e.HighPriority = true;
            }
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
