/*
 * Lists the populations an animal belongs to, one description per row in a read-only grid. Setting
 * Bovino reloads the rows from a new database context, and null binds an empty list.
 */
using CDatos;
using CDatos.DataModel;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace DXApp.Forms.UserControl
{
    /// <summary>
    /// Poblaciones a las que pertenece el animal.
    /// </summary>
    public partial class UCPoblacionesAnimal : DevExpress.XtraEditors.XtraUserControl
    {
        private Animal bovino;

        public UCPoblacionesAnimal()
        {
            InitializeComponent();
            gridControl.DataSource = new List<VM>();
        }

        public Animal Bovino
        {
            get { return bovino; }
            set
            {
                bovino = value;
                CargarDatosEnLaGrilla();
            }
        }

        private void CargarDatosEnLaGrilla()
        {
            var data = new List<VM>();
            if (bovino != null)
            {
                using (Model context = ConexionActual.CrearDbContext())
                {
                    // There is no OrderBy, so this code does not set the row order. Each
                    // membership record gives one row. Include loads the population in the same
                    // query, and ToList runs before the ?. projection.
                    data.AddRange(context.AnimalesPoblacion.Include(e => e.Poblacion)
                        .Where(e => e.AnimalId == bovino.AnimalId).ToList()
                        .Select(e => new VM { Poblacion = e.Poblacion?.Descripcion }));
                }
            }
            gridControl.DataSource = data;
        }

        public class VM
        {
            public string Poblacion { get; set; }
        }
    }
}
