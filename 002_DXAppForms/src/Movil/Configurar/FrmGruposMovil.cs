using System;
using System.Linq;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Movil;

namespace DXApp.Forms.Movil.Configurar
{
    /// <summary>
    /// Picks one of the mobile groups (kept in RutinasMovil.gruposMovil, managed in
    /// FrmGrupoMovil) to link to an establishment. Respuesta is the group chosen, or null.
    /// </summary>
    public partial class FrmGruposMovil : XtraForm
    {
        public static GrupoMovil Respuesta;

        public FrmGruposMovil()
        {
            InitializeComponent();
            Respuesta = null;
            gcGrupos.DataSource = RutinasMovil.gruposMovil
                .Select(g => new VMGruposMovil { GrupoMovilId = g.GrupoId, Nombre = g.Nombre, Codigo = g.Codigo, EmailVerificador = g.emailPrincipal, EntidadOrigen = g })
                .ToList();
        }

        private void sbAceptar_Click(object sender, EventArgs e)
        {
            Respuesta = (gvGrupos.GetFocusedRow() as VMGruposMovil)?.EntidadOrigen;
            Close();
        }

        private void sbCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
