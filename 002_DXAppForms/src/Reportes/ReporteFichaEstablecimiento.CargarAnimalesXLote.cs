/*
 * Builds the animals-by-lot section of an establishment report. It reads the establishment's
 * active lots and its animals with state 1, and creates one VMLoteo per lot holding a title, a
 * stock count and an average weight rounded to one decimal. That list is bound to a binding
 * source. One row is also appended to the xrTEventos table for each lot, with cells styled from
 * two XRControlStyle objects. Dispose releases the designer components.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraPrinting;
using Negocio.Clases;
using DevExpress.XtraReports.UI;
using DevExpress.Drawing.Printing;
namespace DXApp.Forms.Reportes
{
    /// <summary>
    /// Reporte de ficha de establecimiento (Animales por lote). Incluye el peso promedio del lote.
    /// </summary>
    public partial class ReporteFichaEstablecimiento : DevExpress.XtraReports.UI.XtraReport
    {
        private void CargarAnimalesXLote()
        {
            List<VMLoteo> objs = new List<VMLoteo>();
            double PesoGralPromedio = 0;
            string PesoPromedioStr = "0";
            int stockTotal = 0;
            // Both queries are materialized with ToList inside the using, so the per-lot loop
            // works on in-memory lists after a single load of animals.
            using (Model ctx = ConexionActual.CrearDbContext())
            {
                var lotes = ctx.Lotes.Where(x => x.EstablecimientoId == this.establecimiento.EstablecimientoId && x.Activo == true).ToList();
                // Animals are fetched once for the whole establishment and then filtered per lot
                // in memory, instead of querying the database again for each lot.
                var animales = ctx.Animales.Where(x => x.EstablecimientoId == this.establecimiento.EstablecimientoId && x.EstadoAnimalId == 1).ToList();
                foreach (var lote in lotes)
                {
                    int stockLote = 0;
                    var objAux = new VMLoteo();
                    // The title joins the lot number and description, for example lot 3 with
                    // description North gives "3 / North".
                    objAux.Titulo = lote.Numero.ToString() + " / " + lote.Descripcion;
                    stockLote = animales.Where(ci => ci.LoteActualId == lote.LoteId).Count();
                    objAux.Stock = stockLote;
                    stockTotal += stockLote;
                    // Peso promedio del lote
                    PesoGralPromedio = Indicadores.CalcularPesoPromedioLote(animales.Where(x => x.LoteActualId == lote.LoteId).ToList());
                    // Rounds to one decimal by formatting and then parsing again: 312.46 becomes
                    // "312.5" and then 312.5. Both steps use the current culture, so the decimal
                    // separator survives the round trip.
                    PesoPromedioStr = string.Format("{0:0.0}", PesoGralPromedio);
                    objAux.PesoPromedio = double.Parse(PesoPromedioStr);
                    objs.Add(objAux);
                }
                // This is a separate database query that counts active animals of the
                // establishment whose LoteActualId is null.
                xrSinLote.Text = ctx.Animales.Where(x => x.EstablecimientoId == this.establecimiento.EstablecimientoId && x.EstadoAnimalId == 1 && x.LoteActualId == null).Count().ToString();
            }
            var listaOrdenada = objs.OrderByDescending(x => x.Titulo);
            bindingSourceAnimalesPorLote.DataSource = objs;
            // Estilos
            XRControlStyle celTitulo = new XRControlStyle
            {
                Font = new DevExpress.Drawing.DXFont("Roboto", 10),
                Borders = DevExpress.XtraPrinting.BorderSide.All,
                BorderColor = System.Drawing.Color.Black,
                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft
            };
            // Value cells use a smaller font and right alignment, which keeps the numbers aligned
            // in their columns.
            XRControlStyle celValor = new XRControlStyle
            {
                Font = new DevExpress.Drawing.DXFont("Roboto", 9),
                Borders = DevExpress.XtraPrinting.BorderSide.All,
                BorderColor = System.Drawing.Color.Black,
                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight
            };
            // Rows follow the order of objs, which is the order in which the lots were returned by
            // the query.
            foreach (var item in objs)
            {
                XRTableRow tableRow = new XRTableRow();
                XRTableCell celdaTitulo = new XRTableCell();
                celdaTitulo.Text = item.Titulo;
                // Each property is copied from the style object onto the cell one by one; the
                // style objects themselves are never attached to the cells.
                celdaTitulo.Font = celTitulo.Font;
                celdaTitulo.Borders = celTitulo.Borders;
                celdaTitulo.BorderColor = celTitulo.BorderColor;
                celdaTitulo.TextAlignment = celTitulo.TextAlignment;
                tableRow.Cells.Add(celdaTitulo);
                XRTableCell celdaValor = new XRTableCell();
                celdaValor.Text = item.Stock.ToString();
                celdaValor.Font = celValor.Font;
                celdaValor.Borders = celValor.Borders;
                celdaValor.BorderColor = celValor.BorderColor;
                celdaValor.TextAlignment = celValor.TextAlignment;
                tableRow.Cells.Add(celdaValor);
                XRTableCell celdaPromedioKg = new XRTableCell();
                // The default double formatting drops a trailing zero, so an average of 300.0 is
                // shown as "300".
                celdaPromedioKg.Text = item.PesoPromedio.ToString();
                celdaPromedioKg.Font = celValor.Font;
                celdaPromedioKg.Borders = celValor.Borders;
                celdaPromedioKg.BorderColor = celValor.BorderColor;
                celdaPromedioKg.TextAlignment = celValor.TextAlignment;
                tableRow.Cells.Add(celdaPromedioKg);
                this.xrTEventos.Rows.Add(tableRow);
                this.xrSinLote.Text = stockTotal.ToString();
            }
        }
        private void xrPictureBox11_BeforePrint(object sender, CancelEventArgs e)
        {

        }
        /// <summary>
        /// Components are disposed only when disposing is true, and the base class is always called
        /// afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
