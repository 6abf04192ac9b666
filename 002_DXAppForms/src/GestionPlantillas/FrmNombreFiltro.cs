using System;
using DevExpress.XtraEditors;

namespace DXApp.Forms.GestionFiltros
{
    /// <summary>
    /// Asks for the name a filter is saved under. The caller prefills teNombre and reads
    /// Respuesta after the dialog closes with OK; closing it any other way answers Cancel.
    /// </summary>
    public partial class FrmNombreFiltro : XtraForm
    {
        public static string Respuesta;

        public FrmNombreFiltro()
        {
            InitializeComponent();
        }

        private void FrmNombreFiltro_Load(object sender, EventArgs e)
        {
            Respuesta = teNombre.Text;
        }

        private void sbAceptar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(teNombre.Text))
            {
                XtraMessageBox.Show("Debe ingresar un nombre para el filtro.", "Guardar filtro");
                return;
            }
            Respuesta = teNombre.Text.Trim();
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
