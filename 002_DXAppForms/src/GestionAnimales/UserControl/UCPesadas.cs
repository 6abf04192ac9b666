/*
 * Lists an animal's weigh-ins in a read-only grid, newest first. Setting Bovino reloads the rows
 * from a new database context, and null binds an empty list.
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
    /// Pesadas del animal, de la más reciente a la más antigua.
    /// </summary>
    public partial class UCPesadas : DevExpress.XtraEditors.XtraUserControl
    {
        private Animal bovino;

        public UCPesadas()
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
                // Each set runs a fresh query, even for the same animal.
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
                    // No navigation properties are read, so no Include is needed. The query runs
                    // at ToList, and the VM projection is done in memory.
                    data.AddRange(context.Pesadas.Where(e => e.AnimalId == bovino.AnimalId).OrderByDescending(e => e.Fecha).ToList()
                        .Select(e => new VM { Fecha = e.Fecha, Peso = e.Peso, Observaciones = e.Observaciones }));
                }
            }
            // Replaces any rows from the previous animal.
            gridControl.DataSource = data;
        }

        public class VM
        {
            public DateTime Fecha { get; set; }
            public double? Peso { get; set; }
            public string Observaciones { get; set; }
        }
    }
}
