using System;
using System.Collections.Generic;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using Negocio.Clases;

namespace DXApp.Forms.Eventos
{
    /// <summary>
    /// Asks for the action that replaces the one of a pending action to follow. The list holds
    /// the active actions for a female (BovinoHembra) or a male (BovinoMacho), or every active
    /// action when neither is set. The caller reads the chosen AccionId from Respuesta; 0 means
    /// nothing was chosen.
    /// </summary>
    public partial class FrmMotivoAcciones : XtraForm
    {
        public static int Respuesta;

        public Animal BovinoHembra { get; set; }
        public Animal BovinoMacho { get; set; }

        List<Accion> listaAccion = new List<Accion>();

        public FrmMotivoAcciones()
        {
            InitializeComponent();
        }

        private void FrmMotivoAcciones_Load(object sender, EventArgs e)
        {
            Respuesta = 0;
            int aplica = BovinoHembra != null ? 2 : (BovinoMacho != null ? 1 : 0);
            LlenarRepositorios.BuscarAccion(aplica, ref sleAccion, listaAccion);
        }

        private void sbAceptar_Click(object sender, EventArgs e)
        {
            if (sleAccion.EditValue == null || sleAccion.EditValue.ToString() == "")
            {
                XtraMessageBox.Show("Debe seleccionar una acción.", Text);
                return;
            }
            Respuesta = Convert.ToInt32(sleAccion.EditValue);
            Close();
        }

        private void sbCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
