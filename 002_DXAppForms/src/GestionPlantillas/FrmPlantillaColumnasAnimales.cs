using CDatos.DataModel;
using DevExpress.XtraGrid.Views.Grid;

namespace DXApp.Forms.GestionPlantillas
{
    /// <summary>
    /// The column layout dialog for animal selection grids, which carry no saved template.
    /// </summary>
    public class FrmPlantillaColumnasAnimales : Plantillas.FrmPlantillaColumnas
    {
        public FrmPlantillaColumnasAnimales(GridView gridView, Listado_NombreDeVM VME) : base(gridView, VME, null)
        {
        }
    }
}
