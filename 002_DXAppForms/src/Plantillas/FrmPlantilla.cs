/*
 * Lets the user pick or delete one saved template for a list screen's VM. The constructor loads
 * that VM's templates into the grid, sorted by name, and focuses the row whose id matches the
 * current template. The caller then sets the mode with ConfigurarTituloDeFormulario and shows the
 * form. The chosen template comes back through the static Respuesta, not through DialogResult.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using Negocio.Clases;

namespace DXApp.Forms.Plantillas
{
    /// <summary>
    /// Lists the templates of a list screen's VM. Aceptar leaves the focused template in Respuesta;
    /// opened to delete, it removes the focused template instead and Respuesta stays null. Closing
    /// without Aceptar leaves Respuesta null.
    /// </summary>
    public partial class FrmPlantilla : XtraForm
    {
        /// <summary>
        /// Static, so it outlives the form instance and is shared by every FrmPlantilla; callers
        /// read it after the form has closed.
        /// </summary>
        public static Listado_NombreDePlantilla Respuesta;

        private readonly Listado_NombreDeVM VMEntidad;
        private bool paraEliminar;

        public FrmPlantilla(Listado_NombreDePlantilla plantillaActual, Listado_NombreDeVM VME)
        {
            InitializeComponent();
            // Cleared on every construction so that an answer left by an earlier dialog is never
            // taken as this one's.
            Respuesta = null;
            VMEntidad = VME;
            // Must come after VMEntidad is assigned, because loading reads VMEntidad.VMId.
            CargarPlantillas();
            if (plantillaActual != null)
            {
                // Walks the data row handles 0 to DataRowCount-1 and compares ids; if nothing
                // matches, the grid keeps its default focus.
                int fila = gridViewPlantillas.DataRowCount;
                for (int i = 0; i < fila; i++)
                {
                    if (((Listado_NombreDePlantilla)gridViewPlantillas.GetRow(i)).NombreDePlantillaId == plantillaActual.NombreDePlantillaId)
                        gridViewPlantillas.FocusedRowHandle = i;
                }
            }
        }

        /// <summary>
        /// Call this before showing the form. Until it is called, paraEliminar is false and the
        /// form runs in select mode.
        /// </summary>
        public void ConfigurarTituloDeFormulario(bool ParaEliminar)
        {
            paraEliminar = ParaEliminar;
            Text = ParaEliminar ? "Eliminar Plantilla" : "Seleccionar Plantilla";
            sbAceptar.Text = ParaEliminar ? "Eliminar" : "Aceptar";
        }

        private void CargarPlantillas()
        {
            NListado_NombreDePlantilla nListado_NombreDePlantilla = new NListado_NombreDePlantilla();
            gcPlantillas.DataSource = nListado_NombreDePlantilla.BuscarPlantillasVMId(VMEntidad.VMId).OrderBy(x => x.NombreDePlantilla).ToList();
        }

        private void sbAceptar_Click(object sender, EventArgs e)
        {
            // With no focused row, for example when the list is empty, the click does nothing and
            // the form stays open.
            Listado_NombreDePlantilla plantilla = gridViewPlantillas.GetFocusedRow() as Listado_NombreDePlantilla;
            if (plantilla == null)
                return;
            if (paraEliminar)
            {
                if (XtraMessageBox.Show("¿Desea eliminar la plantilla " + plantilla.NombreDePlantilla + "?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                NListado_NombreDePlantilla nListado_NombreDePlantilla = new NListado_NombreDePlantilla();
                // A failed delete only shows a message; the form still closes below.
                if (!nListado_NombreDePlantilla.BorrarPlantilla(plantilla))
                    XtraMessageBox.Show("No se pudo eliminar la plantilla.", Text);
            }
            else
            {
                Respuesta = plantilla;
            }
            Close();
        }

        private void sbCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
