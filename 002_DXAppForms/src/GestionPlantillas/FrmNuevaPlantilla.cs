using System;
using DevExpress.XtraEditors;
using CDatos.DataModel;
using Negocio.Clases;

namespace DXApp.Forms.GestionPlantillas
{
    /// <summary>
    /// Creates a template for a list screen's VM, with every field of the VM as a column; the
    /// columns are then arranged with FrmPlantillaColumnas. Respuesta holds the saved template,
    /// or null when nothing was saved.
    /// </summary>
    public partial class FrmNuevaPlantilla : XtraForm
    {
        public static Listado_NombreDePlantilla Respuesta;

        private readonly Listado_NombreDeVM VMEntidad;

        public FrmNuevaPlantilla(Listado_NombreDeVM VME)
        {
            InitializeComponent();
            Respuesta = null;
            VMEntidad = VME;
        }

        public void ObtenerTituloDelFormulario()
        {
            Text = "Nueva Plantilla de " + VMEntidad.EntidadAsociada;
        }

        private void sbAceptar_Click(object sender, EventArgs e)
        {
            string nombre = teNombre.Text.Trim();
            if (nombre == string.Empty)
            {
                XtraMessageBox.Show("Debe ingresar un nombre para la plantilla.", Text);
                return;
            }
            NListado_NombreDePlantilla nListado_NombreDePlantilla = new NListado_NombreDePlantilla();
            if (nListado_NombreDePlantilla.BuscarPlantillaVM(VMEntidad.VMId, nombre) != null)
            {
                XtraMessageBox.Show("Ya existe una plantilla con ese nombre.", Text);
                return;
            }
            Listado_NombreDePlantilla plantilla = new Listado_NombreDePlantilla
            {
                VMId = VMEntidad.VMId,
                NombreDePlantilla = nombre,
                EntidadAsociada = VMEntidad.EntidadAsociada
            };
            // The list screens search through the template's filter, so it gets the "Generico"
            // one that each start gives a template without a filter.
            int filtroId = new DXApp.TareasDeIncio.CrearPlantillasdeVM().CrearFiltroParaPlantilla("Generico", VMEntidad.VMId);
            if (filtroId > 0) plantilla.FiltroId = filtroId;
            Listado_CampoDeVM[] campos = new NListado_CampoDeVM().ListarCamposVM(VMEntidad.VMId);
            Respuesta = nListado_NombreDePlantilla.GuardarPlantilla(plantilla, campos);
            if (Respuesta == null)
                XtraMessageBox.Show("No se pudo guardar la plantilla.", Text);
            Close();
        }

        private void sbCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
