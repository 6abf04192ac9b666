/*
 * Loads one establishment's parameters into a grid, lets the user edit them and writes back only
 * their Valor column. PrepararFormulario must run before saving, since it fills the list that the
 * grid edits and that saving walks; each step opens its own short-lived context.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DXApp
{
    /// <summary>
    /// Edits the values of the parameters of one establishment. Saving reloads the parameters of
    /// the establishment being worked on.
    /// </summary>
    public partial class FrmParametros : XtraForm
    {
        private List<Parametro> parametros;

        public FrmParametros()
        {
            InitializeComponent();
        }

        public void PrepararFormulario(ref Establecimiento entidad)
        {
            int establecimientoId = entidad.EstablecimientoId;
            Text = "Parámetros: " + entidad.Nombre;
            using (var db = ConexionActual.CrearDbContext())
            {
                // The list is built before the context is disposed, so the grid edits detached
                // entities.
                parametros = db.Parametros.Where(x => x.EstablecimientoId == establecimientoId).OrderBy(x => x.Descripcion).ToList();
            }
            gcParametros.DataSource = parametros;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            using (var db = ConexionActual.CrearDbContext())
            {
                foreach (Parametro parametro in parametros)
                {
                    db.Parametros.Attach(parametro);
                    // Marking only Valor as modified limits the update to that column.
                    db.Entry(parametro).Property(x => x.Valor).IsModified = true;
                }
                db.SaveChanges();
            }
            // This runs only after SaveChanges succeeds; an exception there leaves the form open.
            RepositorioParametros.CargarParametrosEstablecimientoActual();
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
