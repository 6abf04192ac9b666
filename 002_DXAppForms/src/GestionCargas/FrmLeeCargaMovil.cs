/*
 * Declares the controls and state of a DevExpress TabForm partial class whose layout holds one
 * grid per event type (Aborto, Tacto, Servicio and the rest) plus a summary grid. Most event types
 * also get a bindable entity list and a typed imported list. The constructor sets up the form, and
 * its order matters. Plain fields get their starting values first, then InitializeComponent runs.
 * After that it prepares the entity lists, the resource managers, the load date editor, per-type
 * column state and the responsible lookup. It ends by selecting the summary page and then
 * disabling and hiding every page of the tabbed group TCG, so the form opens with no tab showing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraWaitForm;
using DevExpress.XtraReports;
using DevExpress.Utils;
using System.Collections.Concurrent;
using DXApp.Forms.UserControl;
using Microsoft.Win32;
using Newtonsoft.Json;
using Negocio.Clases;
using System.Data.Entity;
using DevExpress.XtraSplashScreen;
using CriarUpdater;
using System.Security.Policy;
using System.Media;
using System.Security.Cryptography;
using System.ComponentModel;
using System.Windows.Forms;
using DXApp.Movil;
using DevExpress.XtraBars.Navigation;
using FluentFTP;
using static DXApp.Movil.FileProcessor;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using static DevExpress.XtraEditors.Mask.MaskSettings;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Xml.Serialization;

namespace DXApp.Forms.GestionCargas
{
	public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
	{
		/// <summary>
		/// Both resource managers are built in the constructor, each from its own resx type, and
		/// are kept for the life of the form.
		/// </summary>
		private System.ComponentModel.ComponentResourceManager resxOwn;
		private System.ComponentModel.ComponentResourceManager resxOwnD;
		/// <summary>
		/// Neither this node nor columnasCargadas has an initializer or is set in the constructor,
		/// so both start as null.
		/// </summary>
		private System.Windows.Forms.TreeNode NodoActivo;
		private System.Collections.Generic.List<string> columnasCargadas;

		private System.Windows.Forms.ImageList imageList1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
		private DevExpress.XtraBars.TabFormControl tabFormControl1;
		private DevExpress.XtraBars.TabFormPage tabFormPage1;
		private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TreeView treeView1;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private System.Windows.Forms.ListView listView1;
		/// <summary>
		/// Each event type follows the same control pattern: a GridControl named
		/// gcResultadosDeBusqueda_X, its main GridView gvResultadosDeBusqueda_X, usually one
		/// GridColumn, a CardView and a second GridView. Renaming a type means renaming the whole
		/// set.
		/// </summary>
		protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Altas;
		private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Altas;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
		private DevExpress.XtraGrid.Views.Card.CardView cardView18;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
		private DXApp.Forms.UserControl.GrillaEventoParteDiarioDetalle grillaEventoParteDiarioDetalle;
		protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Descarte;
		private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Descarte;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Views.Card.CardView cardView7;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
		protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Destete;
		private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Destete;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
		private DevExpress.XtraGrid.Views.Card.CardView cardView17;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView23;
		protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Castracion;
		private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Castracion;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
		private DevExpress.XtraGrid.Views.Card.CardView cardView16;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView20;
		protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Suplemento;
		private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Suplemento;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
		private DevExpress.XtraGrid.Views.Card.CardView cardView15;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView18;
		protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Desparacitado;
		private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Desparacitado;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
		private DevExpress.XtraGrid.Views.Card.CardView cardView14;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView14;
		protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Profilaxis;
		private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Profilaxis;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private DevExpress.XtraGrid.Views.Card.CardView cardView13;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
		/// <summary>
		/// The summary grid is the only one with six column fields. Like the Altas grid, it has no
		/// listaEntidades or listaImportada pair and no InicializarEstadoDeColumnas call in the
		/// constructor.
		/// </summary>
		protected DevExpress.XtraGrid.GridControl gcResultadoDeBusqueda_Resumen;
		private DevExpress.XtraGrid.Views.Grid.GridView gvResultadoDeBusqueda_Resumen;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
		private DevExpress.XtraGrid.Views.Card.CardView cardView12;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
		protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Pesada;
		private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Pesada;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraGrid.Views.Card.CardView cardView11;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView17;
		protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_CambioLote;
		private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_CambioLote;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraGrid.Views.Card.CardView cardView9;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView15;
		protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Ubre;
		private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Ubre;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Views.Card.CardView cardView8;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView13;
		protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Identificadores;
		private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Identificadores;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Views.Card.CardView cardView5;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
		protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Parto;
		private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Parto;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Views.Card.CardView cardView3;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
		protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Podal;
		private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Podal;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Views.Card.CardView cardView1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Servicio;
		private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Servicio;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Views.Card.CardView cardView2;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
		/// <summary>
		/// Unlike the other event grids, Aborto declares no GridColumn field next to its views.
		/// </summary>
		protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Aborto;
		private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Aborto;
		private DevExpress.XtraGrid.Views.Card.CardView cardView10;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
		protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Tacto;
		private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Tacto;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Views.Card.CardView cardView6;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
		protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_Clinica;
		private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_Clinica;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Views.Card.CardView cardView4;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		/// <summary>
		/// TCG is the tabbed group whose pages hold the per-type grids. The constructor selects
		/// grillaResumen on it and then hides and disables every one of its pages.
		/// </summary>
		private DevExpress.XtraLayout.TabbedControlGroup TCG;
		private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Tactos;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlGroup grillaResumen;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
		private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Aborto;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
		private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Servicio;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_IDElectronico;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Descarte;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Parto;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Clinica;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Podal;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Ubre;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_CL;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Pesada;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Profilaxis;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Desparacitados;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Suplementos;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Castracion;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
		private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Destetes;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
		private DevExpress.XtraLayout.LayoutControlGroup lcgDetalleCarga;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
		private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_Altas;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
		private DevExpress.XtraLayout.LayoutControl layoutControl3;
		/// <summary>
		/// This lookup is public and is passed by ref to LlenarRepositorios.BuscarResponsable in
		/// the constructor, together with listaResponsables.
		/// </summary>
		public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView21;
		public DevExpress.XtraEditors.TextEdit meNotas;
		/// <summary>
		/// The constructor sets both the value and the maximum of this editor to DateTime.Now. The
		/// maximum is captured once, at construction time, so it stays at the moment the form was
		/// built and does not move forward while the form stays open.
		/// </summary>
		private DevExpress.XtraEditors.DateEdit deFechaCarga;
		private DevExpress.XtraEditors.TextEdit teFecha;
		private DevExpress.XtraEditors.TextEdit teEstablecimiento;
		private DevExpress.XtraEditors.TextEdit teTipoCarga;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
		private DevExpress.XtraLayout.LayoutControlItem lciNotas;
		private DevExpress.XtraLayout.LayoutControlItem lciFechaCarga;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private System.Windows.Forms.FlowLayoutPanel fplOPT;
		private System.Windows.Forms.RadioButton rbTodos;
		private System.Windows.Forms.RadioButton rbCorrectos;
		private System.Windows.Forms.RadioButton rbConAdvertencia;
		private System.Windows.Forms.RadioButton rbConError;
		private System.Windows.Forms.RadioButton rbServicioNoEncontrado;
		private DevExpress.XtraEditors.CheckEdit chkReemplazarID;
		private DevExpress.XtraEditors.CheckEdit chkReemplazarTrazabilidad;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private DevExpress.XtraEditors.SimpleButton sbBuscarEnInternet;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private System.Windows.Forms.FlowLayoutPanel flpBotones;
		private DevExpress.XtraEditors.SimpleButton sbGuardar;
		private DevExpress.XtraEditors.SimpleButton sbEliminar;
		private DevExpress.XtraEditors.SimpleButton sbEditar;
		private DevExpress.XtraEditors.CheckEdit chkDarAltaLotes;
		private DevExpress.XtraEditors.CheckEdit chkAltaServiciosNoEncontrados;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.ListView file1;
		private System.Windows.Forms.ListView file2;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView16;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView19;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView22;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView24;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView25;
		private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
		private DevExpress.XtraBars.Navigation.NavButton bbiBorrarCarga;
		private DevExpress.XtraBars.Navigation.NavButton bbiImprimir;
		private DevExpress.XtraBars.Navigation.NavButton bbiPanelLateral;
		private DevExpress.XtraBars.Navigation.NavButton navButton2;
		private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
		private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
		private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
		private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
		private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
		private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;

		/// <summary>
		/// The current load entity is public and settable, and it is not assigned in the
		/// constructor, so it is null until a caller or later code sets it.
		/// </summary>
		public CDatos.DataModel.Carga carga { get; set; }

		private List<VMResumen> lista { get; set; }
		private List<VM_Errores> listaErrores { get; set; }
		private string archivoSeleccionado { get; set; }
		private List<Responsable> listaResponsables { get; set; }
		/// <summary>
		/// This establishment id is public and has no initializer, so it stays 0 until it is
		/// assigned from outside or by later code.
		/// </summary>
		public int EstablecimientoId { get; set; }
		private CDatos.DataModel.Animal bovino { get; set; }
		private string RP { get; set; }
		private string pathArchivo { get; set; }
		private string SArchivoCarga { get; set; }

		/// <summary>
		/// None of these properties has an initializer, and the constructor leaves them alone.
		/// Strings therefore start as null, ints as 0, and DateTime values as DateTime.MinValue
		/// until something assigns them.
		/// </summary>
		private string archivoActualCarga { get; set; }
		private DateTime sFecha { get; set; }
		private int idEst { get; set; }
		private string idGrupo { get; set; }
		private int idTipo { get; set; }
		private string sPath { get; set; }
		private string sNombre { get; set; }
		private int sTipoCarga { get; set; }

		/// <summary>
		/// Like sFecha, FechaArchivo starts at DateTime.MinValue because nothing in the constructor
		/// sets it.
		/// </summary>
		private DateTime FechaArchivo { get; set; }



		/// <summary>
		/// Each event type has a pair of lists: a protected IBindingList named listaEntidades_X and
		/// a private typed list named listaImportada_X of VM_CargasX. There are sixteen pairs, and
		/// each matches one InicializarEstadoDeColumnas_X call in the constructor.
		/// </summary>
		protected IBindingList listaEntidades_Aborto { get; set; }
		private List<VM_CargasAborto> listaImportada_Aborto { get; set; }




		protected IBindingList listaEntidades_Tacto { get; set; }
		private List<VM_CargasTacto> listaImportada_Tacto { get; set; }



		protected IBindingList listaEntidades_Servicio { get; set; }
		private List<VM_CargasServicio> listaImportada_Servicio { get; set; }



		protected IBindingList listaEntidades_Descarte { get; set; }
		private List<VM_CargasDescarte> listaImportada_Descarte { get; set; }


		protected IBindingList listaEntidades_Parto { get; set; }
		private List<VM_CargasParto> listaImportada_Parto { get; set; }


		protected IBindingList listaEntidades_Clinica { get; set; }
		private List<VM_CargasClinica> listaImportada_Clinica { get; set; }


		protected IBindingList listaEntidades_Profilaxis { get; set; }
		private List<VM_CargasProfilaxis> listaImportada_Profilaxis { get; set; }


		protected IBindingList listaEntidades_Suplemento { get; set; }
		private List<VM_CargasSuplemento> listaImportada_Suplemento { get; set; }


		protected IBindingList listaEntidades_Desparacitado { get; set; }
		private List<VM_CargasDesparacitado> listaImportada_Desparacitado { get; set; }


		protected IBindingList listaEntidades_Destete { get; set; }
		private List<VM_CargasDestete> listaImportada_Destete { get; set; }


		protected IBindingList listaEntidades_Castracion { get; set; }
		private List<VM_CargasCastracion> listaImportada_Castracion { get; set; }


		protected IBindingList listaEntidades_Podal { get; set; }
		private List<VM_CargasPodal> listaImportada_Podal { get; set; }


		protected IBindingList listaEntidades_Ubre { get; set; }
		private List<VM_CargasUbre> listaImportada_Ubre { get; set; }


		protected IBindingList listaEntidades_Pesada { get; set; }
		private List<VM_CargasPesada> listaImportada_Pesada { get; set; }


		protected IBindingList listaEntidades_CambioLote { get; set; }
		private List<VM_CargasCambioLote> listaImportada_CambioLote { get; set; }



		protected IBindingList listaEntidades_Identificadores { get; set; }
		private List<VM_CargasIdentificador> listaImportada_Identificadores { get; set; }


		/// <summary>
		/// A new event type needs its controls, its list pair and its column-state call added in
		/// step with the existing sixteen.
		/// </summary>
		public FrmLeeCargaMovil()
		{
			// These backing fields are declared below the constructor but are assigned before
			// InitializeComponent runs. Their values are therefore already in place during
			// component setup. estado starts at 0, idCarga at -1 and tipoCarga at 20.
			estado = 0;
			// One FtpUploader is created per form instance and is held in ftpUploader for the
			// form's lifetime.
			ftpUploader = new FtpUploader();
			// The three file lists start empty rather than null, so code can add to them or count
			// them straight after construction.
			listaArchivos = new List<FileProcessor.VM_Archivos>();
			listaArchivosAltas = new List<FileProcessor.VM_Archivos>();
			archivoAltas = new List<VM_ArchivoAltas>();
			idCarga = -1;
			tipoCarga = 20;
			guardo = false;
			// components is set to null right before InitializeComponent, following the usual
			// WinForms designer pattern.
			components = null;

			// This call must come before any line below that dereferences a control field, such as
			// deFechaCarga or TCG. Those fields are used right after it.
			InitializeComponent();

			InicializarListaDeEntidades();
			resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.GestionCargas.ResxFiles.FrmCargaEventosResx));
			resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
			// The maximum is set before the value. With both taken from DateTime.Now moments
			// apart, the value can never be later than the cap at the time the cap was set.
			deFechaCarga.Properties.MaxValue = System.DateTime.Now;
			deFechaCarga.DateTime = System.DateTime.Now;
			// UseMaskAsDisplayFormat makes the text shown when the editor is not focused follow
			// the same mask as during editing. DateTimeAdvancingCaret moves the caret to the next
			// date part once the current part is complete.
			deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
			deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

			// There is one column-state call per event type, sixteen in all, matching the sixteen
			// list pairs. The Altas and Resumen grids get no call here.
			InicializarEstadoDeColumnas_Aborto();
			InicializarEstadoDeColumnas_Tacto();
			InicializarEstadoDeColumnas_Servicio();
			InicializarEstadoDeColumnas_CambioLote();
			InicializarEstadoDeColumnas_Castracion();
			InicializarEstadoDeColumnas_Clinica();
			InicializarEstadoDeColumnas_Descarte();
			InicializarEstadoDeColumnas_Desparacitado();
			InicializarEstadoDeColumnas_Identificadores();
			InicializarEstadoDeColumnas_Destete();
			InicializarEstadoDeColumnas_Parto();
			InicializarEstadoDeColumnas_Pesada();
			InicializarEstadoDeColumnas_Podal();
			InicializarEstadoDeColumnas_Profilaxis();
			InicializarEstadoDeColumnas_Suplemento();
			InicializarEstadoDeColumnas_Ubre();

			// The editor is passed by ref, so BuscarResponsable can work on the caller's
			// sleResponsable field itself.
			Negocio.Clases.LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);

			// Selecting the summary page happens before the loop, and the loop then also disables
			// and hides that page if it belongs to TCG. Showing any page later means setting both
			// Enabled and Visibility back.
			TCG.SelectedTabPage = grillaResumen;

			// The loop walks every page by index from 0 to Count minus 1. With three pages, for
			// example, indexes 0, 1 and 2 each end with Enabled set to false and Visibility set to
			// Never.
			for (int a = 0; a < TCG.TabPages.Count; a++)
			{
				TCG.TabPages[a].Enabled = false;
				TCG.TabPages[a].Visibility = LayoutVisibility.Never;

			}

		}

		/// <summary>
		/// estado backs the public Estado property and is set to 0 in the constructor before
		/// InitializeComponent.
		/// </summary>
		private int estado;
		private FtpUploader ftpUploader;
		private List<FileProcessor.VM_Archivos> listaArchivos;
		/// <summary>
		/// listaArchivosAltas holds the same element type as listaArchivos but is a separate list,
		/// so filling one does not change the other.
		/// </summary>
		private List<FileProcessor.VM_Archivos> listaArchivosAltas;
		private List<VM_ArchivoAltas> archivoAltas;
		/// <summary>
		/// idCarga starts at -1 in the constructor, and tipoCarga starts at 20.
		/// </summary>
		private int idCarga;
		private int tipoCarga;
		/// <summary>
		/// guardo is set to false in the constructor and is not changed in the constructor body.
		/// </summary>
		private bool guardo;

		/// <summary>
		/// Estado is a plain pass-through to estado, with no validation or change notification. Any
		/// int can be written from outside.
		/// </summary>
		public int Estado
		{
			get { return estado; }
			set { estado = value; }
		}
	}
}
