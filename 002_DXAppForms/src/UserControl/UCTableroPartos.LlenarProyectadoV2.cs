/*
 * Summarises births per calendar month from ListaPartos, leaving out records whose TipoAnimalId is
 * 3, by counting each birth type and averaging DG per month. It then discards the cards in
 * flpContenidoV2 and adds one UCTarjetaControl per month in date order, each holding that month's
 * records from listaPartos. The sorted summaries are also stored in listaPV2.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;


namespace DXApp.Forms.UserControl
{
    public partial class UCTableroPartos : XtraUserControl
    {
        #region Metodos



        private void LlenarProyectadoV2()
        {
            var resumenPorMes = new List<VMResumenProyectado>();

            // ListaPartos must not be empty, or Min throws. The range is taken before the filter,
            // so it also spans type 3 records.
            var fechaMinima = ListaPartos.Min(s => s.Fecha);
            var fechaMaxima = ListaPartos.Max(s => s.Fecha);

            var agrupados = ListaPartos.Where(x => x.TipoAnimalId != 3)
                .GroupBy(v => new { Mes = v.Fecha.Month, Año = v.Fecha.Year });

            foreach (var grupo in agrupados)
            {
                int mes = grupo.Key.Mes;
                int anio = grupo.Key.Año;
                int totales = grupo.Count();
                int cantNormales = grupo.Count(s => s.TParto == "Normal");
                int cantAsistido = grupo.Count(s => s.TParto == "Asistido");
                int cantSinInfo = grupo.Count(s => s.TParto == null || s.TParto == " ");
                // Caesarean, light assistance and malpresentation share one count, and other
                // values fall in no category, so the categories need not add up to Totales.
                int cantCesarea = grupo.Count(s => s.TParto == "Cesarea" || s.TParto == "Leve Asistencia"|| s.TParto== "Mala Presentacion");
                // Each group has at least one record, so the division by totales below never
                // divides by zero.
                var promDG = grupo.Sum(s => s.DG);
                string fechaString = "01/" + mes + "/" + anio;
                // Relies on a culture that reads the day first: month 3 of 2023 gives "01/3/2023",
                // which is 1 March 2023.
                DateTime fecha = DateTime.Parse(fechaString);
                resumenPorMes.Add(new VMResumenProyectado()
                {
                    Totales = totales,
                    CantNormales = cantNormales,
                    CantAsistido = cantAsistido,
                    CantSinInfo = cantSinInfo,
                    CantCesarea = cantCesarea,
                    PromDG = int.Parse((promDG / totales).ToString()),
                    Mes = mes,
                    Anio = anio,
                    mesAnio = fecha
                });
            }


            // The controls are copied to a list first because disposing a control removes it from
            // the collection being looped over.
            foreach (Control anterior in flpContenidoV2.Controls.Cast<Control>().ToList())
                anterior.Dispose();
            flpContenidoV2.Controls.Clear();

            listaPV2 = resumenPorMes.OrderBy(x => x.mesAnio).ToList();
            tituloV2.Text = "DISTRIBUCION MENSUAL DE LOS NACIMIENTOS... (" + fechaMinima.ToString("dd/MM/yyyy") + " - " + fechaMaxima.ToString("dd/MM/yyyy") + ") ";

            foreach (var datos in resumenPorMes.OrderBy(x => x.mesAnio))
            {
                var tarjeta = new UCTarjetaControl();
                tarjeta.ActualizarDatos(string.Format("{0:00}/{1}", datos.Mes, datos.Anio), datos.Totales, datos.PromDG,datos.CantNormales,datos.CantAsistido,datos.CantCesarea,datos.CantSinInfo);
                // Uses the same month, year and type filter as the grouping, so the card's records
                // match its counts.
                var lista = listaPartos.Where(v => v.Fecha.Month == datos.Mes && v.Fecha.Year == datos.Anio && v.TipoAnimalId!=3).ToList();
                tarjeta.ListaT = lista;
                flpContenidoV2.Controls.Add(tarjeta);
            }


        }


        #endregion Metodos


    }
}
