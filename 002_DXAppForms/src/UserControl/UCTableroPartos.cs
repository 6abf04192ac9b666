/*
 * Fills a births dashboard that has a general tab and two further tabs (V1 and V2) with charts,
 * totals and a strip of monthly cards. Assigning a non-empty Lista starts the whole refresh: it
 * clears the charts, then fills each tab's summary and monthly strip in turn. The monthly strips
 * are built from ListaPartos, so ListaPartos must be assigned before Lista. Each strip groups
 * births by calendar month, counts the birth types, averages DG, keeps the sorted summaries in a
 * field and adds one UCTarjetaControl card per month.
 */
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using DXApp.Forms.Reportes.ListadosPredefinidos;
using Negocio;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace DXApp.Forms.UserControl
{
	public partial class UCTableroPartos : DevExpress.XtraEditors.XtraUserControl
	{
		private XtraTabControl xcTipoAnimal;
		private XtraTabPage xtpGeneral;
		private LabelControl lcTotaslServicios;
		private LabelControl labelControl1;
		private TableLayoutPanel tableLayoutPanel4;
		private ChartControl graficoTipoParto;
		private ChartControl graficoEstado;
		private LabelControl labelControl4;
		private LabelControl labelControl3;
		private TableLayoutPanel tableLayoutPanel5;
		private ChartControl graficoDistribucionMachos;
		private ChartControl graficoDistribucionHembras;
		private LabelControl labelControl6;
		private LabelControl labelControl5;
		private XtraTabPage xtpVaca1Parto;
		private TableLayoutPanel tableLayoutPanel2;
		private TableLayoutPanel tableLayoutPanel9;
		private ChartControl graficoEstadoV1;
		private ChartControl graficoTipoPartoV1;
		private LabelControl labelControl8;
		private LabelControl labelControl9;
		private TableLayoutPanel tableLayoutPanel10;
		private LabelControl labelControl16;
		private TableLayoutPanel tableLayoutPanel11;
		private PictureEdit pictureEdit1;
		private LabelControl labelControl17;
		private LabelControl labelControl18;
		private LabelControl lcTotaslPartosV1;
		private LabelControl lcTotalAnimalesV1;
		private XtraTabPage xtpVaca2Parto;
		private TableLayoutPanel tableLayoutPanel12;
		private TableLayoutPanel tableLayoutPanel13;
		private ChartControl graficoEstadoV2;
		private ChartControl graficoSexoV2;
		private LabelControl labelControl21;
		private LabelControl labelControl22;
		private TableLayoutPanel tableLayoutPanel14;
		private ChartControl graficoDistribucionHembrasV2;
		private LabelControl labelControl24;
		private TableLayoutPanel tableLayoutPanel15;
		private PictureEdit pictureEdit2;
		private LabelControl labelControl25;
		private LabelControl labelControl26;
		private LabelControl lcTotaslPartosV2;
		private LabelControl lcTotalAnimalesV2;
		private LabelControl labelControl15;
		private ChartControl graficoSexo;
		private ChartControl graficoDistribucionHembrasV1;
		private ChartControl graficoSexoV1;
		private LabelControl labelControl2;
		private ChartControl graficoDistribucionMachosV1;
		private LabelControl labelControl10;
		private ChartControl graficoTipoPartoV2;
		private LabelControl labelControl11;
		private ChartControl graficoDistribucionMachosV2;
		private LabelControl labelControl12;
		private TableLayoutPanel tableLayoutPanel1;
		private LabelControl labelControl30;
		private LabelControl lcA2;
		private LabelControl lcA1;
		private LabelControl labelControl23;
		private LabelControl lcP1;
		private LabelControl lcP2;
		private PictureEdit pictureEdit4;
		private PictureEdit pictureEdit5;
		private LabelControl labelControl13;
		private LabelControl labelControl7;
		private LabelControl lcTotalAnimales;
		private FlowLayoutPanel flpContenido;
		private LabelControl lcTitulo;
		private FlowLayoutPanel flpContenidoV1;
		private FlowLayoutPanel flpContenidoV2;
		private LabelControl tituloV2;
		private LabelControl tituloV1;
		public TableLayoutPanel tlpTodo;
		public LabelControl lcFiltro;

		/// <summary>
		/// Setting this is the only refresh trigger shown; a null or empty value is stored but
		/// leaves the charts and cards as they were. Each Llenar step reads ListaPartos, so a null
		/// ListaPartos throws, and so does an empty one, because Min and Max then have no elements.
		/// </summary>
		public List<FrmListadoPartosEnUnPeriodo.VMResumen> Lista
		{
			get { return lista; }
			set
			{
				lista = value;
				if (lista != null && lista.Count() > 0)
				{
					LimpiarGraficos();
					PoneInfoGeneral();
					LlenarProyectadoGeneral();
					PoneInfoV1();
					LlenarProyectadoV1();
					PoneInfoV2();
					LlenarProyectadoV2();
				}
			}

		}

		/// <summary>
		/// Plain storage with no refresh, unlike Lista, so assigning it alone changes nothing on
		/// screen.
		/// </summary>
		public List<VM_ListadoPartos> ListaPartos
		{
			get { return listaPartos; }
			set { listaPartos = value; }
		}

		public List<EventoParto> ListaT
		{
			get { return listaT; }
			set { listaT = value; }
		}

		private void LlenarProyectadoGeneral()
		{
			List<VMResumenProyectado> resultados = new List<VMResumenProyectado>();

			// The date range covers every birth and is used only in the strip title.
			DateTime desde = ListaPartos.Min(s => s.Fecha);
			DateTime hasta = ListaPartos.Max(s => s.Fecha);
			// Grouping by both month and year keeps March 2023 and March 2024 as separate cards.
			var grupos = ListaPartos
											 .GroupBy(v => new { v.Fecha.Month, v.Fecha.Year });

			foreach (var grupo in grupos)
			{
				int mes = grupo.Key.Month;
				int anio = grupo.Key.Year;
				int totales = grupo.Count();
				// Values other than those listed fall into no category but still count in totales.
				// For example, 2 Normal, 1 Asistido and 1 null gives totales 4, CantNormales 2,
				// CantAsistido 1, CantSinInfo 1, CantCesarea 0.
				int CantNormales = grupo.Count(s => s.TParto == "Normal");
				int CantAsistido = grupo.Count(s => s.TParto == "Asistido");
				int CantSinInfo = grupo.Count(s => s.TParto == null || s.TParto == " ");
				// The cesarean count also takes in Leve Asistencia and Mala Presentacion.
				int CantCesarea = grupo.Count(s => s.TParto == "Cesarea" ||
												s.TParto == "Leve Asistencia" ||
												s.TParto == "Mala Presentacion");
				// Builds the first day of the month only as a sort key. Groups come out in order
				// of first appearance, and the sort by mesAnio makes the cards chronological.
				string fechaCompleta = "01" + "/" + mes.ToString() + "/" + anio.ToString();
				DateTime mesAnio = DateTime.Parse(fechaCompleta);
				// If the DG values in a group of 4 sum to 1100, PromDG is 1100 / 4 = 275. totales
				// is at least 1, because every group has at least one birth.
				var tt = grupo.Sum(s => s.DG);

				resultados.Add(new VMResumenProyectado
				{
					Totales = totales,
					CantNormales = CantNormales,
					CantAsistido = CantAsistido,
					CantSinInfo = CantSinInfo,
					CantCesarea = CantCesarea,
					PromDG = int.Parse((tt / totales).ToString()),
					Mes = mes,
					Anio = anio,
					mesAnio = mesAnio,
				});

			}
			// Kept as a field in month order, apart from the cards built below.
			listaPG = resultados.OrderBy(x => x.mesAnio).ToList();

			// Iterates over a copy because disposing a child control removes it from its parent's
			// Controls collection. Disposing before Clear also releases the old cards instead of
			// just detaching them.
			foreach (Control anterior in flpContenido.Controls.Cast<Control>().ToList())
				anterior.Dispose();
			flpContenido.Controls.Clear();

			lcTitulo.Text = $"DISTRIBUCION MENSUAL DE LOS NACIMIENTOS... " +
						 $"({desde.ToString("dd/MM/yyyy")} - {hasta.ToString("dd/MM/yyyy")}) ";
			// Each card's label is the month padded to two digits, so month 3 of 2024 shows as
			// 03/2024.
			foreach (var datos in resultados.OrderBy(x => x.mesAnio))
			{
				UCTarjetaControl cm = new UCTarjetaControl();
				cm.ActualizarDatos($"{datos.Mes:00}/{datos.Anio}", datos.Totales, datos.PromDG, datos.CantNormales, datos.CantAsistido, datos.CantCesarea, datos.CantSinInfo);

				// Each card gets only the births of its own month and year, which matches the
				// counts passed to ActualizarDatos.
				var ListaAux = listaPartos.Where(v => v.Fecha.Month == datos.Mes && v.Fecha.Year == datos.Anio).ToList();
				cm.ListaT = ListaAux;

				// Agregar al contenedor
				flpContenido.Controls.Add(cm);
			}

		}

		private void LlenarProyectadoV1()
		{
			List<VMResumenProyectado> resultados = new List<VMResumenProyectado>();

			// As in the general strip, the range spans all births, not only those of type 3.
			DateTime desde = ListaPartos.Min(s => s.Fecha);
			DateTime hasta = ListaPartos.Max(s => s.Fecha);
			// GetValueOrDefault turns a null TipoAnimalId into 0, so births with no type are left
			// out of this tab.
			var grupos = ListaPartos.Where(x => x.TipoAnimalId.GetValueOrDefault() == 3)
											 .GroupBy(v => new { v.Fecha.Month, v.Fecha.Year });

			foreach (var grupo in grupos)
			{
				int mes = grupo.Key.Month;
				int anio = grupo.Key.Year;
				int totales = grupo.Count();
				int CantNormales = grupo.Count(s => s.TParto == "Normal");
				int CantAsistido = grupo.Count(s => s.TParto == "Asistido");
				int CantSinInfo = grupo.Count(s => s.TParto == null || s.TParto == " ");
				int CantCesarea = grupo.Count(s => s.TParto == "Cesarea" ||
												s.TParto == "Leve Asistencia" ||
												s.TParto == "Mala Presentacion");
				var tt = grupo.Sum(s => s.DG);
				string fechaCompleta = "01" + "/" + mes.ToString() + "/" + anio.ToString();
				DateTime mesAnio = DateTime.Parse(fechaCompleta);

				resultados.Add(new VMResumenProyectado
				{
					Totales = totales,
					CantNormales = CantNormales,
					CantAsistido = CantAsistido,
					CantSinInfo = CantSinInfo,
					CantCesarea = CantCesarea,
					PromDG = int.Parse((tt / totales).ToString()),
					Mes = mes,
					Anio = anio,
					mesAnio = mesAnio,
				});

			}
			// The V1 summaries are stored separately from listaPG, so both tabs keep their own
			// month list.
			listaPV1 = resultados.OrderBy(x => x.mesAnio).ToList();

			foreach (Control anterior in flpContenidoV1.Controls.Cast<Control>().ToList())
				anterior.Dispose();
			flpContenidoV1.Controls.Clear();

			tituloV1.Text = $"DISTRIBUCION MENSUAL DE LOS NACIMIENTOS... " +
						 $"({desde.ToString("dd/MM/yyyy")} - {hasta.ToString("dd/MM/yyyy")}) ";
			foreach (var datos in resultados.OrderBy(x => x.mesAnio))
			{
				UCTarjetaControl cm = new UCTarjetaControl();
				cm.ActualizarDatos($"{datos.Mes:00}/{datos.Anio}", datos.Totales, datos.PromDG, datos.CantNormales, datos.CantAsistido, datos.CantCesarea, datos.CantSinInfo);

				// Repeats the type-3 filter so the card's birth list matches the filtered counts
				// it displays.
				var ListaAux = listaPartos.Where(v => v.Fecha.Month == datos.Mes && v.Fecha.Year == datos.Anio && v.TipoAnimalId.GetValueOrDefault() == 3).ToList();
				cm.ListaT = ListaAux;

				// Agregar al contenedor
				flpContenidoV1.Controls.Add(cm);
			}

		}
	}
}
