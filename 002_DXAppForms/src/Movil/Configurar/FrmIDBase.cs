/*
 * Reads and writes IDMovil on the first ParametrosInternos row, accepting only a positive integer,
 * and on save also copies the number into RutinasMovil.BDMovil.
 */
using System;
using System.Linq;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Movil;

namespace DXApp.Forms.Movil.Configurar
{
    /// <summary>
    /// Sets the number that identifies this database on the devices (ParametrosInternos.IDMovil),
    /// which every file sent to them carries as iddb.
    /// </summary>
    public partial class FrmIDBase : XtraForm
    {
        public FrmIDBase()
        {
            InitializeComponent();
        }

        private void FrmIDBase_Load(object sender, EventArgs e)
        {
            using (var db = ConexionActual.CrearDbContext())
            {
                // First throws when the table has no row, so the form needs ParametrosInternos to
                // hold one.
                teIDBase.Text = db.ParametrosInternos.First().IDMovil;
            }
        }

        private void sbGuardar_Click(object sender, EventArgs e)
        {
            // Only a positive int after trimming passes; "0", "-3" or "abc" keep the form open.
            if (!int.TryParse(teIDBase.Text.Trim(), out int idMovil) || idMovil <= 0)
            {
                XtraMessageBox.Show("El ID Base debe ser un número mayor que cero.", Text);
                return;
            }
            using (var db = ConexionActual.CrearDbContext())
            {
                ParametrosInternos parametrosInternos = db.ParametrosInternos.First();
                parametrosInternos.IDMovil = idMovil.ToString();
                db.SaveChanges();
            }
            // D7 pads to seven digits: 42 gives "0000042", while the stored IDMovil stays "42".
            RutinasMovil.BDMovil = string.Format("{0:D7}", idMovil);
            Close();
        }

        private void sbCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
