/*
 * Shows the rejection actions recorded for one animal in a read-only grid, newest first. Setting
 * Bovino stores the animal and reloads right away: a new context is opened, the animal's actions
 * are fetched with Rechazo loaded, and they are turned into VM rows bound to the grid.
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
    /// Acciones de rechazo del animal, de la más reciente a la más antigua.
    /// </summary>
    public partial class UCAccionesRechazo : DevExpress.XtraEditors.XtraUserControl
    {
        private Animal bovino;

        public UCAccionesRechazo()
        {
            InitializeComponent();
            // Binding an empty VM list here gives the grid its columns before any animal is set.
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
            // A null animal binds an empty list, which clears the grid.
            if (bovino != null)
            {
                using (Model context = ConexionActual.CrearDbContext())
                {
                    // ToList runs the query first, so the ?. projection runs in memory; an action
                    // without Rechazo shows an empty value.
                    data.AddRange(context.AccionesRechazos.Include(e => e.Rechazo)
                        .Where(e => e.AnimalId == bovino.AnimalId).OrderByDescending(e => e.Fecha).ToList()
                        .Select(e => new VM { Fecha = e.Fecha, Rechazo = e.Rechazo?.Detalle, FechaRealizacion = e.FechaRealizacion, Observaciones = e.Observaciones }));
                }
            }
            gridControl.DataSource = data;
        }

        /// <summary>
        /// The public properties of VM become the grid's columns.
        /// </summary>
        public class VM
        {
            public DateTime Fecha { get; set; }
            public string Rechazo { get; set; }
            public DateTime? FechaRealizacion { get; set; }
            public string Observaciones { get; set; }
        }
    }
}
