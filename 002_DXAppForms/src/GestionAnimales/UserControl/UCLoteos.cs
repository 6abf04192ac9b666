/*
 * Lists an animal's lot changes in a read-only grid, newest first. Setting Bovino queries a new
 * database context, which is disposed after the load, and a null animal binds an empty list. Each
 * VM row carries the date, the origin and destination lot descriptions, and the notes.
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
    /// Cambios de lote del animal, del más reciente al más antiguo.
    /// </summary>
    public partial class UCLoteos : DevExpress.XtraEditors.XtraUserControl
    {
        private Animal bovino;

        public UCLoteos()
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
                // Queries again on each assignment, even when the animal is unchanged.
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
                    // ToList materializes the query before the projection, since the ?. null
                    // checks can't go in an expression tree. A change that is missing a lot shows
                    // a null description.
                    data.AddRange(context.CambiosLote.Include(e => e.LoteOrigen).Include(e => e.LoteDestino)
                        .Where(e => e.AnimalId == bovino.AnimalId).OrderByDescending(e => e.Fecha).ToList()
                        .Select(e => new VM { Fecha = e.Fecha, Origen = e.LoteOrigen?.Descripcion, Destino = e.LoteDestino?.Descripcion, Observaciones = e.Observaciones }));
                }
            }
            gridControl.DataSource = data;
        }

        public class VM
        {
            public DateTime Fecha { get; set; }
            public string Origen { get; set; }
            public string Destino { get; set; }
            public string Observaciones { get; set; }
        }
    }
}
