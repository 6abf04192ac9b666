/*
 * Lists diagnosis records in a DevExpress grid whose visible columns, order, widths, colours and
 * fonts come from a saved column template linked to a search filter. PrepararFormulario loads the
 * templates of the "Diagnostico" view model, applies one or opens the template picker, and keeps
 * its filter in filtroListado. EjecutarBusqueda runs that filter through the filter panel, wraps
 * each Diagnostico in a VM_Diagnosticos filled only for the visible columns, and rebinds the grid.
 * CambiarEstado decides which toolbar buttons and whether the grid are enabled. Column changes set
 * CambioPlantilla, which the save button and both close paths check before writing the layout
 * back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionFiltros;
using DXApp.Forms.GestionFiltros.FiltrosAcciones;
using DXApp.Forms.GestionFiltros.FiltrosDiagnostico;
using DXApp.Forms.GestionPlantillas;
using DXApp.Forms.Plantillas;
using Negocio.Clases;

namespace DXApp.Forms.GestionDiagnosticos
{
	public partial class FrmGestionDiagnosticos : DevExpress.XtraBars.TabForm
	{
		/// <summary>
		/// Resource manager for this form's own strings, such as the two title texts.
		/// </summary>
		private System.ComponentModel.ComponentResourceManager resxOwn;
		/// <summary>
		/// Resource manager for the shared dialog messages shown in message boxes.
		/// </summary>
		private System.ComponentModel.ComponentResourceManager resxOwnD;
		/// <summary>
		/// Grid data source. InicializarListaDeEntidades creates it as a
		/// BindingList&lt;VM_Diagnosticos&gt;, and Buscar and Actualizar cast it back to that type,
		/// so it must keep that element type.
		/// </summary>
		protected IBindingList listaEntidades { get; set; }
		/// <summary>
		/// View-model record looked up by the name "Diagnostico"; its VMId keys every template and
		/// template-field lookup.
		/// </summary>
		private Listado_NombreDeVM VMEntidad;
		/// <summary>
		/// Dirty flag for the column layout. Width, position and column-dialog changes set it; only
		/// a successful save or the end of PrepararFormulario clears it.
		/// </summary>
		private bool CambioPlantilla = false;
		/// <summary>
		/// Passed by ref to the create dialog and set to null before each creation.
		/// </summary>
		public Diagnostico EntidadOrigen;
		/// <summary>
		/// Filter of the current template. Buscar reloads it by FiltroId, so a search with no
		/// filter set throws inside Buscar and ends in SinResultados.
		/// </summary>
		private FiltroDeBusqueda filtroListado { get; set; }
		/// <summary>
		/// Fields of the applied template, filled by AplicarConfiguracionAColumnas.
		/// </summary>
		private Listado_CampoDePlantilla[] camposDePlantilla { get; set; }
		/// <summary>
		/// Template currently applied. Null disables saving and makes the save button offer the
		/// template picker instead.
		/// </summary>
		private Listado_NombreDePlantilla nombreDePlantillaSeleccionada { get; set; }
		/// <summary>
		/// Field names already loaded into the view models. A column moved into view that is
		/// missing from this list is filled on demand by the position-change handler.
		/// </summary>
		private List<string> columnasCargadas { get; set; }
		/// <summary>
		/// Readable text of the grid's column filter from ObtenerFiltroEnEspanol, used to build the
		/// lcFiltros caption.
		/// </summary>
		private string filtroAplicado = null;
		/// <summary>
		/// Last state given to CambiarEstado, except in the constructor, which sets it directly.
		/// </summary>
		private EstadoBusqueda estadoActualDelFormulario { get; set; }
		private Type tipoDeDatoDelVM { get; set; }
		protected Type TipoDeDatoDelVM
		{
			// Write-only setter; nothing in this class reads the stored type back.
			set => tipoDeDatoDelVM = value;
		}
		private TipoDeBusqueda tipoDeBusquedaActual { get; set; }
		/// <summary>
		/// Mode chosen in PrepararFormulario; ConfigurarTituloDeFormulario reads it to pick the
		/// title.
		/// </summary>
		public TipoDeBusqueda TipoDeBusquedaActual { get => tipoDeBusquedaActual; }
		/// <summary>
		/// States of the search screen. CambiarEstado maps each one to a cursor and to which
		/// buttons and whether the grid are enabled.
		/// </summary>
		public enum EstadoBusqueda
		{
			Oculto = 0,
			Inicial = 1,
			Buscando = 2,
			SinResultados = 3,
			ConResultados = 4,
			ItemSeleccionado = 5
		}
		/// <summary>
		/// ParaABMC shows the create, edit and view buttons; ParaSeleccion hides all three.
		/// </summary>
		public enum TipoDeBusqueda
		{
			ParaABMC = 0,
			ParaSeleccion = 1
		}
		public FrmGestionDiagnosticos()
		{
			InitializeComponent();
			resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.GestionDiagnosticos.ResxFiles.FrmGDiagnosticosResx));
			resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));

			TipoDeDatoDelVM = null;
			filtroListado = null;
			nombreDePlantillaSeleccionada = null;

			// Enables only the new button and disables the grid before any template is loaded, as
			// after an empty search.
			CambiarEstado(FrmGestionDiagnosticos.EstadoBusqueda.SinResultados);
			// Column configuration stays disabled until a template with a filter is applied.
			bbiConfiguracionDeColumnas.Enabled = false;
			// Assigned directly rather than through CambiarEstado, so the form is not hidden; only
			// the recorded state becomes Oculto.
			estadoActualDelFormulario = FrmGestionDiagnosticos.EstadoBusqueda.Oculto;
		}
		/// <summary>
		/// Adds a count summary shown as "Total: N" to the footer of the first visible column,
		/// widens that column to 200 and left-aligns its footer. Does nothing when no column is
		/// visible.
		/// </summary>
		private void PonerTotales()
		{
			if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
			{
				GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];
				GridColumnSummaryItem item = new GridColumnSummaryItem();
				// Clearing first keeps repeated searches from stacking summaries on the same
				// column.
				gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
				gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;
				item.SummaryType = DevExpress.Data.SummaryItemType.Count;
				item.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
				gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(item);
				// Each call attaches another handler. Each handler realigns only the footer cell
				// of the column that was first when it was attached.
				gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
				{
					if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
					{
						e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
						e.Appearance.Options.UseTextOptions = true;
					}
				};
				gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
			}
		}
		/// <summary>
		/// Loads one more field into every view model already in the list, reading from each one's
		/// stored EntidadOrigen. Called when a column not loaded at search time becomes visible. An
		/// exception ends the loop without notice.
		/// </summary>
		private void Actualizar(IBindingList listaDeEntidadesGenerica, string columnaACarga)
		{
			try
			{
				BindingList<VM_Diagnosticos> listaGenerica = (BindingList<VM_Diagnosticos>)listaDeEntidadesGenerica;
				foreach (VM_Diagnosticos vm in listaGenerica)
				{
					LlenarVM(vm, (Diagnostico)vm.EntidadOrigen, new string[] { columnaACarga });
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Copies into vm only the fields whose property names appear in columnasACargar, so a
		/// search reads only what the visible columns show. For example, {"Codigo","Activo"} sets
		/// just those two, plus EntidadOrigen when it is still null.
		/// </summary>
		private void LlenarVM(VM_Diagnosticos vm, Diagnostico entidadOrigen, string[] columnasACargar)
		{
			try
			{
				if (columnasACargar.Contains(nameof(VM_Diagnosticos.DiagnosticoId)))
				{
					vm.DiagnosticoId = entidadOrigen.DiagnosticoId;
				}
				if (columnasACargar.Contains(nameof(VM_Diagnosticos.Abreviatura)))
				{
					vm.Abreviatura = entidadOrigen.Abreviatura;
				}
				if (columnasACargar.Contains(nameof(VM_Diagnosticos.Codigo)))
				{
					vm.Codigo = entidadOrigen.Codigo;
				}
				if (columnasACargar.Contains(nameof(VM_Diagnosticos.Descripcion)))
				{
					vm.Descripcion = entidadOrigen.Descripcion;
				}
				if (columnasACargar.Contains(Name = nameof(VM_Diagnosticos.TipoDiagnostico)))
				{
					// The type description comes from the cached RepositorioParametros list by id;
					// an id of zero or less leaves the property as it was.
					if (entidadOrigen.TipoDiagnosticoId > 0)
					{
						vm.TipoDiagnostico = Negocio.Clases.RepositorioParametros.TiposDiagnostico.FirstOrDefault(x => x.TipoDiagnosticoId == entidadOrigen.TipoDiagnosticoId).Descripcion;
					}
				}
				if (columnasACargar.Contains(Name = nameof(VM_Diagnosticos.SubTipoDiagnostico)))
				{
					// The subtype description is also read from a cached parameter list; ids this
					// condition rejects leave the property unchanged.
					if (entidadOrigen.SubTipoDiagnosticoId > 0 && entidadOrigen.SubTipoDiagnosticoId != 45)
					{
						vm.SubTipoDiagnostico = Negocio.Clases.RepositorioParametros.SubtiposDiagnosticos.FirstOrDefault(x => x.SubTipoDiagnosticoId == entidadOrigen.SubTipoDiagnosticoId).Descripcion;
					}
				}
				// Groups need a database round trip. The entity is attached to a fresh context and
				// reloaded with its GruposDiagnosticos, then each group's description is looked up
				// and appended.
				if (columnasACargar.Contains(Name = nameof(VM_Diagnosticos.GrupoDiagnostico)))
				{
					using (Model ctx = ConexionActual.CrearDbContext())
					{
						ctx.Diagnosticos.Attach(entidadOrigen);
						Diagnostico diagnosticoFind = ctx.Diagnosticos.Include(e => e.GruposDiagnosticos).First(e => e.DiagnosticoId == entidadOrigen.DiagnosticoId);
						foreach (var item in diagnosticoFind.GruposDiagnosticos)
						{
							GrupoDiagnostico descripcionGrupo = ctx.GruposDiagnosticos.Where(x => x.GrupoDiagnosticoId == item.GrupoDiagnosticoId).FirstOrDefault();
							if (descripcionGrupo != null)
							{
								// The first description is added with no separator and later ones
								// after " / ", so two groups A and B give "A / B".
								if (vm.GrupoDiagnostico == "" || vm.GrupoDiagnostico == null)
									vm.GrupoDiagnostico = vm.GrupoDiagnostico + descripcionGrupo.Descripcion;
								else
									vm.GrupoDiagnostico = vm.GrupoDiagnostico + " / " + descripcionGrupo.Descripcion;
							}

						}
					}
				}
				if (columnasACargar.Contains(nameof(VM_Diagnosticos.Activo)))
				{
					vm.Activo = entidadOrigen.Activo;
				}
				// Stores the entity only once, so later on-demand loads through Actualizar and the
				// CRUD handlers can reach the Diagnostico behind a row.
				if (vm.EntidadOrigen == null)
				{
					vm.EntidadOrigen = entidadOrigen;
				}
			}
			catch (Exception ex)
			{
			}
		}
		/// <summary>
		/// Sets up the form for a mode. It loads all templates of the "Diagnostico" view model with
		/// their filters, sets buttons, title and an empty grid, then applies the template if there
		/// is exactly one and opens the picker otherwise. Exceptions are caught and the form stays
		/// as far as it got.
		/// </summary>
		public void PrepararFormulario(TipoDeBusqueda tipoDeBusqueda)
		{
			try
			{
				List<Listado_NombreDePlantilla> todasLasPlantillas = null;

				NListado_NombreDeVM NVM = new NListado_NombreDeVM();
				// Must run before any template query, since every later lookup filters on
				// VMEntidad.VMId.
				VMEntidad = NVM.NombreVM("Diagnostico");

				using (Model ctx = ConexionActual.CrearDbContext())
				{
					todasLasPlantillas = ctx.Listado_NombresDePlantilla
						.Include(x => x.Filtro)
						.Where(x => x.VMId == VMEntidad.VMId)
						.ToList();
				}
				CambiarTipoDeBusqueda(tipoDeBusqueda);
				CambiarEstado(FrmGestionDiagnosticos.EstadoBusqueda.Inicial);
				ConfigurarTituloDeFormulario();
				// The list is recreated before the template is applied, so the grid columns are
				// rebuilt from a fresh VM_Diagnosticos binding that the template can lay out.
				InicializarListaDeEntidades();
				if (todasLasPlantillas.Count() == 1)
				{
					Listado_NombreDePlantilla plantillaSeleccionada = todasLasPlantillas.First();
					if (plantillaSeleccionada != null)
					{
						AplicarConfiguracionAColumnas(plantillaSeleccionada);

						NListado_PlantillaSeleccionada NPS = new NListado_PlantillaSeleccionada();
						// Stores this template as the selected one for the view model, which
						// CargarPlantillaSeleccionada reads back.
						NPS.AsignarPlantillaSeleccionada(plantillaSeleccionada, VMEntidad);

						// Without a filter no query can be built, so the filter panel is left
						// unset and column configuration stays disabled.
						if (plantillaSeleccionada.FiltroId != null)
						{
							filtroListado = plantillaSeleccionada.Filtro;
							bbiConfiguracionDeColumnas.Enabled = true;
							nombreDePlantillaSeleccionada = plantillaSeleccionada;
							panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Diagnostico);
							TipoDeDatoDelVM = typeof(VM_Diagnosticos);
							panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosDiagnostico";
							panelFiltrosDeBusqueda.Filtro = filtroListado;
						}
					}
				}
				else
					this.SeleccionarPlantillaDeBusqueda(false);

				// Clears the dirty flag so the layout changes made during setup are not reported
				// as unsaved.
				CambioPlantilla = false;
			}
			catch (Exception ex)
			{
			}
		}
		/// <summary>
		/// Creates and saves a filter with the given name, bound to the Diagnostico entity and the
		/// UCFiltrosDiagnostico control by type name and assembly-qualified name. Then sets
		/// filtroListado to the filter with the highest FiltroId.
		/// </summary>
		private void CrearFiltroParaPlantilla(string nombre)
		{
			List<FiltroDeBusqueda> filtros = new List<FiltroDeBusqueda>();
			List<FiltroDeBusqueda> filtrosFind;
			using (Model ctx = ConexionActual.CrearDbContext())
			{
				filtrosFind = ctx.FiltrosDeBusqueda
					.Where(x => x.Nombre == "Inicial" && x.ClassNameEntidadDeDatos == nameof(Diagnostico)).ToList();
			}
			List<Tuple<Type, Type>> tiposDisponibles = new List<Tuple<Type, Type>>();
			tiposDisponibles.Add(new Tuple<Type, Type>(typeof(Diagnostico), typeof(DXApp.Forms.GestionFiltros.FiltrosDiagnostico.UCFiltrosDiagnostico)));

			// Turns each (entity type, filter control type) pair into the three strings a
			// FiltroDeBusqueda stores. Only the first pair is used.
			Tuple<string, string, string>[] dataFiltros = tiposDisponibles.Select(item => new Tuple<string, string, string>(item.Item1.Name, item.Item2.Name, item.Item2.AssemblyQualifiedName)).ToArray();
			Tuple<string, string, string> firstFiltro = dataFiltros.First();
			FiltroDeBusqueda filtroParaPlantilla = new FiltroDeBusqueda()
			{
				Nombre = nombre,
				ClassNameEntidadDeDatos = firstFiltro.Item1,
				ClassNameFiltro = firstFiltro.Item2,
				AssemblyQualifiedNameFiltro = firstFiltro.Item3
			};
			filtros.Add(filtroParaPlantilla);

			using (Model ctx = ConexionActual.CrearDbContext())
			{
				ctx.FiltrosDeBusqueda.AddRange(filtros);
				ctx.SaveChanges();
				// Treats the filter with the highest FiltroId as the one just saved.
				filtroListado = ctx.FiltrosDeBusqueda.OrderByDescending(x => x.FiltroId).FirstOrDefault();
			}
		}
		/// <summary>
		/// Removes all grid columns and binds a new empty BindingList&lt;VM_Diagnosticos&gt;, so
		/// the view can create its columns again from the view-model properties.
		/// </summary>
		private void InicializarListaDeEntidades()
		{
			gvResultadosDeBusqueda.Columns.Clear();
			listaEntidades = new BindingList<VM_Diagnosticos>();
			gcResultadosDeBusqueda.DataSource = listaEntidades;
		}
		protected void CambiarTipoDeBusqueda(TipoDeBusqueda tipoDeBusqueda)
		{
			// Stores the mode before the switch, so the title set later in PrepararFormulario
			// matches the buttons shown here.
			tipoDeBusquedaActual = tipoDeBusqueda;
			switch (tipoDeBusqueda)
			{
				case FrmGestionDiagnosticos.TipoDeBusqueda.ParaABMC:
					bbiNuevo.Visible = true;
					bbiModificar.Visible = true;
					bbiConsultar.Visible = true;
					break;
				case FrmGestionDiagnosticos.TipoDeBusqueda.ParaSeleccion:
					bbiNuevo.Visible = false;
					bbiModificar.Visible = false;
					bbiConsultar.Visible = false;
					break;
			}
		}
		/// <summary>
		/// The one place that maps a state to controls. Edit and view are enabled only in
		/// ItemSeleccionado, the grid only in ConResultados and ItemSeleccionado, and Oculto hides
		/// the form.
		/// </summary>
		public void CambiarEstado(EstadoBusqueda nuevoEstado)
		{
			estadoActualDelFormulario = nuevoEstado;
			switch (nuevoEstado)
			{
				case FrmGestionDiagnosticos.EstadoBusqueda.Oculto:
					this.Hide();
					break;
				case FrmGestionDiagnosticos.EstadoBusqueda.Inicial:
					Cursor.Current = Cursors.Default;
					bbiNuevo.Enabled = true;
					bbiModificar.Enabled = false;
					bbiConsultar.Enabled = false;
					gcResultadosDeBusqueda.Enabled = false;
					break;
				case FrmGestionDiagnosticos.EstadoBusqueda.Buscando:
					Cursor.Current = Cursors.WaitCursor;
					bbiNuevo.Enabled = false;
					bbiModificar.Enabled = false;
					bbiConsultar.Enabled = false;
					gcResultadosDeBusqueda.Enabled = false;
					break;
				case FrmGestionDiagnosticos.EstadoBusqueda.SinResultados:
					Cursor.Current = Cursors.Default;
					bbiNuevo.Enabled = true;
					bbiModificar.Enabled = false;
					bbiConsultar.Enabled = false;
					gcResultadosDeBusqueda.Enabled = false;

					break;
				case FrmGestionDiagnosticos.EstadoBusqueda.ConResultados:
					Cursor.Current = Cursors.Default;
					bbiNuevo.Enabled = true;
					bbiModificar.Enabled = false;
					bbiConsultar.Enabled = false;
					gcResultadosDeBusqueda.Enabled = true;
					break;
				case FrmGestionDiagnosticos.EstadoBusqueda.ItemSeleccionado:
					Cursor.Current = Cursors.Default;
					bbiNuevo.Enabled = true;
					bbiModificar.Enabled = true;
					bbiConsultar.Enabled = true;
					gcResultadosDeBusqueda.Enabled = true;
					break;
			}
		}
		/// <summary>
		/// Reads the title from resource key TituloEnABMC or TituloEnSeleccion and shows it in both
		/// the window caption and lcTitulo.
		/// </summary>
		private void ConfigurarTituloDeFormulario()
		{
			string titulo = string.Empty;
			switch (this.TipoDeBusquedaActual)
			{
				case FrmGestionDiagnosticos.TipoDeBusqueda.ParaABMC:
					titulo = this.resxOwn.GetString("TituloEnABMC");
					break;
				case FrmGestionDiagnosticos.TipoDeBusqueda.ParaSeleccion:
					titulo = this.resxOwn.GetString("TituloEnSeleccion");
					break;
			}
			this.Text = titulo;
			this.lcTitulo.Text = titulo;
		}
		/// <summary>
		/// Applies the template stored as selected for the view model. If none is stored, applies
		/// the view model's first template and stores it as selected. A null array leaves the
		/// columns unchanged.
		/// </summary>
		private void CargarPlantillaSeleccionada()
		{
			NListado_PlantillaSeleccionada NPS = new NListado_PlantillaSeleccionada();
			Listado_PlantillaSeleccionada plantillaSeleccionada = NPS.BuscarPlantillaSeleccionada(VMEntidad.VMId);
			if (plantillaSeleccionada == null)
			{
				Listado_NombreDePlantilla[] todasLasPlantillas = null;

				NListado_NombreDePlantilla NP = new NListado_NombreDePlantilla();
				todasLasPlantillas = NP.BuscarPlantillasVMId(VMEntidad.VMId);
				if (todasLasPlantillas != null)
				{
					Listado_NombreDePlantilla plantillaAMostrar = todasLasPlantillas[0];
					if (plantillaAMostrar != null)
					{
						AplicarConfiguracionAColumnas(plantillaAMostrar);

						NListado_PlantillaSeleccionada NPSel = new NListado_PlantillaSeleccionada();
						NPSel.AsignarPlantillaSeleccionada(plantillaAMostrar, VMEntidad);
					}
				}
			}
			else
			{
				Listado_NombreDePlantilla plantillaAMostrar = plantillaSeleccionada.NombreDePlantilla;
				AplicarConfiguracionAColumnas(plantillaAMostrar);
			}
		}
		/// <summary>
		/// Opens the template picker modally and reads its static Respuesta. With no template
		/// before, the grid is reset to the choice and searched. With a different template, the
		/// grid is reset and the filter dialog opens. If nothing is returned while a template was
		/// set, template, filter and configuration are cleared. Picking the same template changes
		/// nothing.
		/// </summary>
		private void SeleccionarPlantillaDeBusqueda(bool ParaEliminar)
		{
			// Starts from SinResultados, so edit and view stay disabled while the picker is open.
			this.CambiarEstado(FrmGestionDiagnosticos.EstadoBusqueda.SinResultados);
			Plantillas.FrmPlantilla frm = new Plantillas.FrmPlantilla(nombreDePlantillaSeleccionada, VMEntidad);
			frm.ConfigurarTituloDeFormulario(ParaEliminar);
			frm.ShowDialog();
			// Respuesta is a static field of FrmPlantilla, read after ShowDialog returns.
			Listado_NombreDePlantilla myPlantilla = Plantillas.FrmPlantilla.Respuesta;

			// Also reached when the picker returns null and no template was set. Then
			// AplicarConfiguracionAColumnas(null) hides every column and no search runs.
			if (nombreDePlantillaSeleccionada == null)
			{
				InicializarListaDeEntidades();
				AplicarConfiguracionAColumnas(myPlantilla);
				if (myPlantilla?.FiltroId != null)
				{
					filtroListado = myPlantilla.Filtro;
					TipoDeDatoDelVM = typeof(DXApp.Forms.GestionAcciones.VM_Acciones);
					bbiConfiguracionDeColumnas.Enabled = true;
					nombreDePlantillaSeleccionada = myPlantilla;
					this.EjecutarBusqueda();
				}
			}
			else if (nombreDePlantillaSeleccionada != null && myPlantilla != null && myPlantilla.NombreDePlantillaId != nombreDePlantillaSeleccionada.NombreDePlantillaId)
			{
				InicializarListaDeEntidades();
				AplicarConfiguracionAColumnas(myPlantilla);
				if (myPlantilla.FiltroId != null)
				{
					filtroListado = myPlantilla.Filtro;
					TipoDeDatoDelVM = typeof(DXApp.Forms.GestionAcciones.VM_Acciones);
					bbiConfiguracionDeColumnas.Enabled = true;
					nombreDePlantillaSeleccionada = myPlantilla;
					// With a changed template, results load only if the filter dialog returns a
					// list.
					this.AplicarFiltro();
				}
			}
			else if (myPlantilla == null)
			{
				TipoDeDatoDelVM = null;
				nombreDePlantillaSeleccionada = null;
				filtroListado = null;
				this.CambiarEstado(FrmGestionDiagnosticos.EstadoBusqueda.SinResultados);
				// Always true here because the template was set to null just above.
				if (nombreDePlantillaSeleccionada == null)
					bbiConfiguracionDeColumnas.Enabled = false;
			}
		}
		/// <summary>
		/// Stores the template and lays out the grid from its fields. Columns named by a field
		/// become visible and the rest are hidden, then each field's width, position, and header
		/// and cell colours and fonts are applied. A null template hides every column.
		/// </summary>
		private void AplicarConfiguracionAColumnas(Listado_NombreDePlantilla plantillaSeleccionada)
		{
			nombreDePlantillaSeleccionada = plantillaSeleccionada;
			// Snapshot in the current on-screen order, taken before visibility changes move the
			// columns.
			var columnasOrdenadas = gvResultadosDeBusqueda.Columns.OrderBy(x => x.VisibleIndex).ToArray();

			if (this.nombreDePlantillaSeleccionada == null)
			{
				this.gcResultadosDeBusqueda.BeginUpdate();
				foreach (GridColumn column in columnasOrdenadas)
				{
					column.Visible = false;
				}
				this.gcResultadosDeBusqueda.EndUpdate();
			}
			else
			{
				NListado_CampoDePlantilla NCP = new NListado_CampoDePlantilla();
				camposDePlantilla = NCP.BuscarCamposPlantilla(this.nombreDePlantillaSeleccionada.NombreDePlantillaId);
				foreach (GridColumn column in columnasOrdenadas)
				{
					// Matches on FieldName; a template field with no grid column is skipped by the
					// next loop.
					Listado_CampoDePlantilla campoDePlantilla = camposDePlantilla.FirstOrDefault(c => c.NombreDeCampo == column.FieldName);
					column.Visible = campoDePlantilla != null ? true : false;
				}
				this.gcResultadosDeBusqueda.BeginUpdate();
				foreach (Listado_CampoDePlantilla campo in camposDePlantilla)
				{
					if (this.gvResultadosDeBusqueda.Columns.ColumnByFieldName(campo.NombreDeCampo) != null)
					{
						int columnWidth = this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].Width;
						// A stored width replaces the column's current width; without one the
						// current width is kept.
						if (campo.ColumnWidth.HasValue)
						{
							columnWidth = (int)campo.ColumnWidth.Value;
						}
						this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].Width = columnWidth;

						// Template positions decide the on-screen order, applied field by field in
						// the order the template returns them.
						this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].VisibleIndex = campo.VisibleIndex;

						//*********************************************************
						// --- HEADER
						//*********************************************************
						if (campo.HeaderBackColor.HasValue)
						{
							// Colours are stored as ARGB integers from Color.ToArgb and rebuilt
							// with their alpha, so a translucent colour stays translucent.
							Color myColor = Color.FromArgb(campo.HeaderBackColor.Value);
							this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.BackColor = Color.FromArgb(myColor.A, myColor.R, myColor.G, myColor.B);

						}
						if (campo.HeaderForeColor.HasValue)
						{
							Color myColor = Color.FromArgb(campo.HeaderForeColor.Value);
							this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.ForeColor = Color.FromArgb(myColor.A, myColor.R, myColor.G, myColor.B);

						}
						// A new font is built only when a size or a style flag is stored. Flags
						// combine, so bold plus underline gives Bold|Underline, and a missing size
						// keeps the current point size.
						if (campo.HeaderFontSize.HasValue || campo.HeaderFontBold || campo.HeaderFontItalic || campo.HeaderFontUnderline)
						{
							Font fnt = this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.GetFont();
							float size;
							if (campo.HeaderFontSize.HasValue)
							{
								size = (float)campo.HeaderFontSize.Value;
							}
							else
							{
								size = fnt.SizeInPoints;
							}
							FontStyle myStyle = FontStyle.Regular;
							if (campo.HeaderFontBold)
							{
								myStyle = myStyle | FontStyle.Bold;
							}
							if (campo.HeaderFontItalic)
							{
								myStyle = myStyle | FontStyle.Italic;
							}
							if (campo.HeaderFontUnderline)
							{
								myStyle = myStyle | FontStyle.Underline;
							}
							fnt = new Font(fnt.FontFamily, size, myStyle, GraphicsUnit.Point, 0);
							this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceHeader.Font = fnt;
						}

						//*********************************************************
						// --- CELL
						//*********************************************************
						if (campo.CellBackColor.HasValue)
						{
							Color myColor = Color.FromArgb(campo.CellBackColor.Value);
							this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.BackColor = Color.FromArgb(myColor.A, myColor.R, myColor.G, myColor.B);

						}
						if (campo.CellBackColor2.HasValue)
						{
							Color myColor = Color.FromArgb(campo.CellBackColor2.Value);
							this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.BackColor2 = Color.FromArgb(myColor.A, myColor.R, myColor.G, myColor.B);
						}
						if (campo.CellForeColor.HasValue)
						{
							Color myColor = Color.FromArgb(campo.CellForeColor.Value);
							this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.ForeColor = Color.FromArgb(myColor.A, myColor.R, myColor.G, myColor.B);

						}
						// Same rules as the header font, applied to the cell appearance.
						if (campo.CellFontSize.HasValue || campo.CellFontBold || campo.CellFontItalic || campo.CellFontUnderline)
						{
							Font fnt = this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.GetFont();
							float size;
							if (campo.CellFontSize.HasValue)
							{
								size = (float)campo.CellFontSize.Value;
							}
							else
							{
								size = fnt.SizeInPoints;
							}
							FontStyle myStyle = FontStyle.Regular;
							if (campo.CellFontBold)
							{
								myStyle = myStyle | FontStyle.Bold;
							}
							if (campo.CellFontItalic)
							{
								myStyle = myStyle | FontStyle.Italic;
							}
							if (campo.CellFontUnderline)
							{
								myStyle = myStyle | FontStyle.Underline;
							}
							fnt = new Font(fnt.FontFamily, size, myStyle, GraphicsUnit.Point, 0);
							this.gvResultadosDeBusqueda.Columns[campo.NombreDeCampo].AppearanceCell.Font = fnt;
						}
					}

				}
				this.gcResultadosDeBusqueda.EndUpdate();
			}
			this.gcResultadosDeBusqueda.EndUpdate();
			// Resets the title label to the ABMC title whatever the current mode.
			this.lcTitulo.Text = resxOwn.GetString("TituloEnABMC");
		}
		/// <summary>
		/// Writes the grid's visible columns back as the template's fields. Each visible column
		/// that exists as a view-model field becomes a record with width, position, colours and
		/// fonts. The template's old fields are deleted and the new ones added in one transaction.
		/// Returns false with no template or on failure; success clears the dirty flag.
		/// </summary>
		private bool GuardarConfiguracionDeColumnas()
		{
			bool res = true;
			if (nombreDePlantillaSeleccionada == null) return false;

			List<Listado_CampoDePlantilla> camposDePlantillaNuevos = new List<Listado_CampoDePlantilla>();
			// Positions are numbered from 1 in on-screen order and count only saved columns. Three
			// saved columns get 1, 2 and 3 even if an unmatched visible column lies between them.
			int visibleIndex = 1;
			GridColumn[] columnasOrdenadas = gvResultadosDeBusqueda.Columns.Where(g => g.Visible).OrderBy(x => x.VisibleIndex).ToArray();
			foreach (var column in columnasOrdenadas)
			{
				NListado_CampoDeVM NCV = new NListado_CampoDeVM();
				// Columns with no matching view-model field are left out of the template.
				Listado_CampoDeVM CampoVM = NCV.BuscarCampoVMxNombe(column.FieldName, VMEntidad.VMId);
				if (CampoVM != null)
				{
					Listado_CampoDePlantilla CampoP = new Listado_CampoDePlantilla();
					CampoP.ColumnWidth = column.Width;
					CampoP.VMId = VMEntidad.VMId;
					CampoP.CampoDeVMId = CampoVM.CamposVMId;
					CampoP.NombreDePlantillaId = nombreDePlantillaSeleccionada.NombreDePlantillaId;
					CampoP.VisibleIndex = visibleIndex;
					CampoP.NombreDeCampo = column.FieldName;
					CampoP.NombreDeCampoId = CampoVM.CamposVMId;
					// Empty colours are stored as null, so AplicarConfiguracionAColumnas leaves
					// the default colour in place on reload.
					if (column.AppearanceHeader.BackColor.IsEmpty)
					{
						CampoP.HeaderBackColor = null;
					}
					else
					{
						CampoP.HeaderBackColor = column.AppearanceHeader.BackColor.ToArgb();
					}
					if (column.AppearanceHeader.ForeColor.IsEmpty)
					{
						CampoP.HeaderForeColor = null;
					}
					else
					{
						CampoP.HeaderForeColor = column.AppearanceHeader.ForeColor.ToArgb();
					}
					// Font size and style flags are always stored, so on reload every saved field
					// gets its font rebuilt.
					CampoP.HeaderFontSize = column.AppearanceHeader.Font.Size;
					CampoP.HeaderFontBold = column.AppearanceHeader.Font.Bold;
					CampoP.HeaderFontItalic = column.AppearanceHeader.Font.Italic;
					CampoP.HeaderFontUnderline = column.AppearanceHeader.Font.Underline;
					if (column.AppearanceCell.BackColor.IsEmpty)
					{
						CampoP.CellBackColor = null;
					}
					else
					{
						CampoP.CellBackColor = column.AppearanceCell.BackColor.ToArgb();
					}
					if (column.AppearanceCell.BackColor2.IsEmpty)
					{
						CampoP.CellBackColor2 = null;
					}
					else
					{
						CampoP.CellBackColor2 = column.AppearanceCell.BackColor2.ToArgb();
					}
					if (column.AppearanceCell.ForeColor.IsEmpty)
					{
						CampoP.CellForeColor = null;
					}
					else
					{
						CampoP.CellForeColor = column.AppearanceCell.ForeColor.ToArgb();
					}
					CampoP.CellFontSize = column.AppearanceCell.Font.Size;
					CampoP.CellFontBold = column.AppearanceCell.Font.Bold;
					CampoP.CellFontItalic = column.AppearanceCell.Font.Italic;
					CampoP.CellFontUnderline = column.AppearanceCell.Font.Underline;

					camposDePlantillaNuevos.Add(CampoP);
					visibleIndex++;
				}
			}
			try
			{
				using (Model ctx = ConexionActual.CrearDbContext())
				{
					using (var dbTransaction = ctx.Database.BeginTransaction())
					{
						try
						{
							// Delete and insert are saved in two steps but committed together. On
							// an exception the rollback keeps the template's old fields.
							var delete = ctx.Listado_CamposDePlantilla.Where(i => i.NombreDePlantillaId == nombreDePlantillaSeleccionada.NombreDePlantillaId).ToList();
							ctx.Listado_CamposDePlantilla.RemoveRange(delete);
							ctx.SaveChanges();

							ctx.Listado_CamposDePlantilla.AddRange(camposDePlantillaNuevos);
							ctx.SaveChanges();
							dbTransaction.Commit();
							this.CambioPlantilla = false;
							return true;
						}
						catch
						{
							dbTransaction.Rollback();
							return false;
						}
					}
				}
			}
			catch (Exception e)
			{
				res = false;
			}
			return res;
		}
		/// <summary>
		/// Reports only the dirty flag; it does not compare the grid with the stored template.
		/// </summary>
		private bool HayCambiosEnConfiguracionDeColumnas()
		{
			return this.CambioPlantilla;
		}
		/// <summary>
		/// Picks a template through the picker and then searches with whatever filter is current.
		/// </summary>
		private void bbiSeleccionarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
		{
			this.SeleccionarPlantillaDeBusqueda(false);
			this.EjecutarBusqueda();
		}
		private void bbiEliminarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
		{
			this.SeleccionarPlantillaDeBusqueda(true);
		}
		/// <summary>
		/// Saves only with a template selected and the dirty flag set, reporting success or
		/// failure. With no template it offers the picker instead.
		/// </summary>
		private void bbiGuardarCambiosEnPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
		{
			if (this.nombreDePlantillaSeleccionada != null)
			{
				if (this.HayCambiosEnConfiguracionDeColumnas())
				{
					if (!this.GuardarConfiguracionDeColumnas())
					{
						DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
						DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
					}
					else
					{
						DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
						DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("InformacionSeGuardaronLosCambiosEnLaPlantilla"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DevExpress.Utils.DefaultBoolean.True);
					}
				}
				else
				{
					DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
					DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("InformacionNoHayCambiosQueGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DevExpress.Utils.DefaultBoolean.True);
				}
			}
			else
			{
				DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
				DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaSeleccionarUnaPlantilla"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
				if (dr == DialogResult.Yes)
				{
					this.SeleccionarPlantillaDeBusqueda(false);
				}
			}
		}
		/// <summary>
		/// Opens the column-template dialog on the live grid view, so its changes apply to this
		/// grid directly. First the last visible column loses its summary and is widened to 200.
		/// The layout is marked changed whatever the dialog did.
		/// </summary>
		private void bbiConfiguracionDeColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
		{
			GridColumn myC = gvResultadosDeBusqueda.VisibleColumns[(gvResultadosDeBusqueda.VisibleColumns.Count) - 1];
			gvResultadosDeBusqueda.Columns[myC.AbsoluteIndex].Summary.Clear();
			gvResultadosDeBusqueda.Columns[myC.AbsoluteIndex].Width = 200;
			FrmPlantillaColumnas frm = new FrmPlantillaColumnas(this.gvResultadosDeBusqueda, VMEntidad, this.nombreDePlantillaSeleccionada);
			frm.ConfigurarTituloDelFormulario();
			frm.ShowDialog();
			this.CambioPlantilla = true;
			var todasLasPlantillas = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
			string[] columnasPlantilla = todasLasPlantillas;
		}
		/// <summary>
		/// Creates a template through FrmNuevaPlantilla. If the user takes it, column state is
		/// reset, the template is applied and stored as selected, its filter is loaded by FiltroId,
		/// and a search runs.
		/// </summary>
		private void bbiNuevaPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
		{
			DXApp.Forms.GestionPlantillas.FrmNuevaPlantilla frm = new DXApp.Forms.GestionPlantillas.FrmNuevaPlantilla(VMEntidad);
			frm.ObtenerTituloDelFormulario();
			frm.ShowDialog();
			Listado_NombreDePlantilla nuevaPlantillaSeleccionada = DXApp.Forms.GestionPlantillas.FrmNuevaPlantilla.Respuesta;

			if (nuevaPlantillaSeleccionada != null)
			{
				DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
				DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaSeleccionarLaPlantillaCreada"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
				if (dr == DialogResult.Yes)
				{
					this.InicializarEstadoDeColumnas();
					this.AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);

					NListado_PlantillaSeleccionada NPS = new NListado_PlantillaSeleccionada();
					NPS.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, VMEntidad);
					using (Model ctx = ConexionActual.CrearDbContext())
					{
						this.filtroListado = ctx.FiltrosDeBusqueda.Where(x => x.FiltroId == nuevaPlantillaSeleccionada.FiltroId).FirstOrDefault();
					}

					TipoDeDatoDelVM = typeof(VM_Diagnosticos);
					bbiConfiguracionDeColumnas.Enabled = true;
					nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;
					this.EjecutarBusqueda();
				}
			}
		}
		/// <summary>
		/// On close with unsaved layout changes asks Yes, No or Cancel. Yes saves and keeps the
		/// form open if the save fails; Cancel keeps it open; No closes without saving.
		/// </summary>
		private void FrmGDiagnosticos_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			bool todoOK = true;
			if (this.HayCambiosEnConfiguracionDeColumnas())
			{
				DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
				DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
				if (dr == System.Windows.Forms.DialogResult.Yes)
				{
					if (!this.GuardarConfiguracionDeColumnas())
					{
						DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
						DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
						todoOK = false;
						e.Cancel = true;
					}
					if (todoOK)
					{
						// After a successful save the form is hidden and disposed from inside the
						// closing handler.
						this.CambiarEstado(FrmGestionDiagnosticos.EstadoBusqueda.Oculto);
						this.Dispose();
					}
				}
				else if (dr == System.Windows.Forms.DialogResult.Cancel)
				{
					e.Cancel = true;
				}
			}
		}
		/// <summary>
		/// Brings an open FrmCRUDDiagnostico MDI child to the front if there is one. Otherwise
		/// opens the create dialog modally with a null entity and reruns the search, so the new
		/// record appears in the grid.
		/// </summary>
		private void NuevoRegistro()
		{
			Form frm = MdiChildren.FirstOrDefault(x => x is FrmCRUDDiagnostico);
			if (frm != null)
			{
				frm.BringToFront();
			}
			else
			{
				var cliente = new FrmCRUDDiagnostico();
				EntidadOrigen = null;
				cliente.PrepararFormulario(FrmCRUDDiagnostico.Verbo.Crear, ref EntidadOrigen, 0, null);
				cliente.ShowDialog();
				// Set before the search; EjecutarBusqueda then resets the state through the
				// focused-row handler.
				this.CambiarEstado(FrmGestionDiagnosticos.EstadoBusqueda.ConResultados);
				var todasLasColumnas = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
				string[] columnasAPedir = todasLasColumnas;
				EjecutarBusqueda();
			}
		}
		/// <summary>
		/// Like NuevoRegistro but opens the dialog in view mode for the given entity, then reruns
		/// the search.
		/// </summary>
		private void ConsultarRegistro(Diagnostico entidad)
		{
			Form frm = MdiChildren.FirstOrDefault(x => x is FrmCRUDDiagnostico);
			if (frm != null)
			{
				frm.BringToFront();
			}
			else
			{
				var cliente = new FrmCRUDDiagnostico();
				cliente.PrepararFormulario(FrmCRUDDiagnostico.Verbo.Consultar, ref entidad, 0, null);
				cliente.ShowDialog();
				var todasLasColumnas = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
				string[] columnasAPedir = todasLasColumnas;
				EjecutarBusqueda();
			}
		}
		/// <summary>
		/// Opens the dialog in edit mode for the given entity, then reruns the search so the grid
		/// shows the saved values.
		/// </summary>
		private void ModificarRegistro(Diagnostico entidad)
		{
			Form frm = MdiChildren.FirstOrDefault(x => x is FrmCRUDDiagnostico);
			if (frm != null)
			{
				frm.BringToFront();
			}
			else
			{
				var cliente = new FrmCRUDDiagnostico();
				cliente.PrepararFormulario(FrmCRUDDiagnostico.Verbo.Modificar, ref entidad, 0, null);
				cliente.ShowDialog();
				var todasLasColumnas = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
				string[] columnasAPedir = todasLasColumnas;
				EjecutarBusqueda();
			}
		}
		/// <summary>
		/// Opens the view dialog for the Diagnostico behind the focused row; a null EntidadOrigen
		/// does nothing.
		/// </summary>
		private void bbiConsultar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
		{
			var entidad = ((VM_Diagnosticos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
			if (entidad != null)
			{
				ConsultarRegistro((Diagnostico)entidad);
			}
		}
		/// <summary>
		/// Disposes the form at once, with no check for unsaved layout changes.
		/// </summary>
		private void barButtonItem4_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
		{
			this.Dispose();
		}

		private void bbiNuevo_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
		{
			NuevoRegistro();
		}
		private void bbiEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
		{
		}
		/// <summary>
		/// Opens the edit dialog for the Diagnostico behind the focused row.
		/// </summary>
		private void bbiModificar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
		{
			var entidad = ((VM_Diagnosticos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
			if (entidad != null)
			{
				ModificarRegistro((Diagnostico)entidad);
			}
		}

		/// <summary>
		/// Keeps the state in step with the focus. A focused row gives ItemSeleccionado; with no
		/// focused row the state depends on whether the list has items. Also called directly with
		/// null arguments after each reload.
		/// </summary>
		private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			if (gvResultadosDeBusqueda.GetFocusedRow() != null)
			{
				CambiarEstado(FrmGestionDiagnosticos.EstadoBusqueda.ItemSeleccionado);
			}
			else
			{
				if (listaEntidades.Count > 0)
				{
					CambiarEstado(FrmGestionDiagnosticos.EstadoBusqueda.ConResultados);
				}
				else
				{
					this.CambiarEstado(FrmGestionDiagnosticos.EstadoBusqueda.SinResultados);
				}
			}
		}
		/// <summary>
		/// A click on a non-empty grid with a focused row switches to ItemSeleccionado.
		/// </summary>
		private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
		{
			if (gvResultadosDeBusqueda.RowCount > 0)
			{
				object entidad = (VM_Diagnosticos)gvResultadosDeBusqueda.GetFocusedRow();
				if (entidad != null)
				{
					entidad = ((VM_Diagnosticos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
					CambiarEstado(FrmGestionDiagnosticos.EstadoBusqueda.ItemSeleccionado);
				}
			}
		}
		/// <summary>
		/// Double-click opens the view dialog for the focused row of whichever view is the main
		/// one. Any other view type leaves entidad null, and nothing opens.
		/// </summary>
		private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
		{
			object entidad = null;
			if (gcResultadosDeBusqueda.MainView is DevExpress.XtraGrid.Views.Grid.GridView)
			{
				entidad = ((VM_Diagnosticos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
			}
			else if (gcResultadosDeBusqueda.MainView is DevExpress.XtraGrid.Views.Card.CardView)
			{
				entidad = ((VM_Diagnosticos)cvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
			}
			if (entidad != null)
			{
				ConsultarRegistro((Diagnostico)entidad);
			}
		}
		private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
		{
			// This local hides the field of the same name; it holds the grid's column filter in
			// readable form for the printout.
			string filtroAplicado = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);

			Impresion.MostrarVisorPersonalizadoGrid(this.gcResultadosDeBusqueda, this.lcTitulo.Text, this.meFiltros.Text, filtroAplicado, "", true);
		}
		/// <summary>
		/// Acts only when sender is a GridColumn. A column not yet loaded is filled into every view
		/// model and added to columnasCargadas, and the state is refreshed. Any such call marks the
		/// layout as changed.
		/// </summary>
		private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
		{
			GridColumn column = sender as GridColumn;
			if (column != null)
			{
				var columnFieldName = column.FieldName;
				if (this.columnasCargadas != null && !this.columnasCargadas.Exists(c => c == columnFieldName))
				{
					this.CambiarEstado(FrmGestionDiagnosticos.EstadoBusqueda.Buscando);
					this.gcResultadosDeBusqueda.BeginUpdate();
					// The focus handler is detached during the fill, so focus changes from updated
					// rows do not switch the state. It is then run once by hand.
					this.gvResultadosDeBusqueda.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
					Actualizar(listaEntidades, columnFieldName);
					this.columnasCargadas.Add(columnFieldName);
					this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
					this.gcResultadosDeBusqueda.EndUpdate();
					this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);
				}
				this.CambioPlantilla = true;
			}
		}

		/// <summary>
		/// Resets columnasCargadas to the currently visible field names, which must match the
		/// fields just loaded. Then makes only Activo editable and hides colEntidadOrigen and
		/// columns whose name ends in "Id".
		/// </summary>
		private void InicializarEstadoDeColumnas()
		{
			this.columnasCargadas = new List<string>();
			var todasLasColumnas = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
			string[] columnasAPedir = todasLasColumnas;

			foreach (var myCampo in columnasAPedir)
			{
				this.columnasCargadas.Add(myCampo);
			}

			GridColumn[] columnasOrdenadas = this.gvResultadosDeBusqueda.Columns.ToArray();
			this.gvResultadosDeBusqueda.OptionsBehavior.Editable = true;
			// Activo is the only editable column; its edits are written to the database by the
			// CellValueChanging handler.
			this.gvResultadosDeBusqueda.Columns["Activo"].OptionsColumn.AllowEdit = true;
			foreach (GridColumn column in this.gvResultadosDeBusqueda.Columns)
			{
				if (column.FieldName != "Activo")
				{
					column.OptionsColumn.AllowEdit = false;
				}
			}
			foreach (GridColumn column in columnasOrdenadas)
			{
				if (column.Name == "colEntidadOrigen")
					column.Visible = false;
				// Tests column.Name, the control name, not FieldName; a name such as
				// colDiagnosticoId ends in "Id" and is hidden.
				if (column.Name.EndsWith("Id"))
					column.Visible = false;
				if (column.Name.EndsWith(" Id"))
					column.Visible = false;
			}
		}

		private void sbOcultar_Click(object sender, EventArgs e)
		{
			// Collapses the layout's second row, which holds the title and filter memo, to zero
			// height.
			this.tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
			this.tlpContenido.RowStyles[1].Height = 0;
		}

		private void sbMostrar_Click(object sender, EventArgs e)
		{
			this.tlpContenido.RowStyles[1].SizeType = SizeType.Absolute;
			// Restores the second row to 261 pixels, the sum 30 + 31 + 200.
			this.tlpContenido.RowStyles[1].Height = 30+31+200;
		}

		private void ribbonStatusBar1_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Brings an open import MDI child to the front if there is one. Otherwise opens the import
		/// dialog modally and reruns the search, so imported records show up.
		/// </summary>
		private void bbiImportar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
		{
			Form frm = MdiChildren.FirstOrDefault(x => x is FrmImportarDiagnosticos);
			if (frm != null)
			{
				frm.BringToFront();
			}
			else
			{
				FrmImportarDiagnosticos cliente =new FrmImportarDiagnosticos();
				cliente.ShowDialog();
				var todasLasColumnas = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
				string[] columnasAPedir = todasLasColumnas;
				EjecutarBusqueda();
			}
		}

        private void bbiExportarPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
			// Exports the selected template by id, so a template must be selected first.
			ExportarPlantillas.ExportarPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);
		}

        private void bbiImportarPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
			// Imports a template for the "Diagnostico" view model.
			ImportadorPlantillas.ImportarPlantilla("Diagnostico");
		}

        private void bbiFiltrar_ElementClick(object sender, NavElementEventArgs e)
        {
			AplicarFiltro();
		}
		/// <summary>
		/// Opens the filter dialog with the current filter. When it returns a non-null
		/// RespuestaPlantillaDiagnostico, the grid is rebuilt from that list, loading only the
		/// visible columns, and state and totals are updated. Captions are refreshed only if a
		/// filter is set.
		/// </summary>
		private void AplicarFiltro()
		{
			Form frm = MdiChildren.FirstOrDefault(x => x is FrmFiltrosPlantillas);
			if (frm != null)
			{
				frm.BringToFront();
			}
			else
			{
				FrmFiltrosPlantillas cliente = new FrmFiltrosPlantillas();
				cliente.panelFiltrosDeBusqueda.TipoDeEntidad = typeof(Diagnostico);
				FrmFiltrosPlantillas.TipoDeEntidad = typeof(Diagnostico);
				TipoDeDatoDelVM = typeof(VM_Diagnosticos);

				cliente.panelFiltrosDeBusqueda.UCFiltro = "UCFiltrosDiagnostico";
				cliente.panelFiltrosDeBusqueda.Filtro = filtroListado;
				cliente.ShowDialog();
				if (FrmFiltrosPlantillas.RespuestaPlantillaDiagnostico != null)
				{
					// Without a filter the labels are left as they are.
					if (filtroListado != null)
					using (Model ctx = ConexionActual.CrearDbContext())
					{
						// Proxy creation is off so the reloaded filter is a plain object, which
						// the filter panel keeps after the context is disposed.
						ctx.Configuration.ProxyCreationEnabled = false;
						filtroListado = ctx.FiltrosDeBusqueda.Where(x => x.FiltroId == filtroListado.FiltroId).FirstOrDefault();
						this.panelFiltrosDeBusqueda.Filtro = filtroListado;

						IQueryable<Diagnostico> query = ctx.Diagnosticos.OrderBy(x => x.Descripcion).AsNoTracking();

						query = this.panelFiltrosDeBusqueda.GetQuery(query);

						this.meFiltros.Text = this.panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();
						filtroAplicado = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
						// Caption joins the first applied filter and the grid column filter, both
						// in upper case, as "Búsqueda: X / Filtros: Y".
						this.lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();

					}
					var todasLasColumnas = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
					string[] columnasAPedir = todasLasColumnas;
					CambiarEstado(FrmGestionDiagnosticos.EstadoBusqueda.Buscando);
					this.gcResultadosDeBusqueda.BeginUpdate();
					// Detached so clearing and refilling the list does not switch the state row by
					// row.
					this.gvResultadosDeBusqueda.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
					this.listaEntidades.Clear();
					// Rows come from the dialog's static result list, not from a new query here.
					List<Diagnostico> respuesta = FrmFiltrosPlantillas.RespuestaPlantillaDiagnostico;
					foreach (var item in respuesta)
					{
						VM_Diagnosticos vm = new VM_Diagnosticos();
						this.LlenarVM(vm, item, columnasAPedir);
						this.listaEntidades.Add(vm);
					}
					this.gcResultadosDeBusqueda.DataSource = this.listaEntidades;
					this.InicializarEstadoDeColumnas();
					this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
					this.gcResultadosDeBusqueda.EndUpdate();
					gvResultadosDeBusqueda_FocusedRowChanged(this, null);
					// Set after the focus handler has run, so an empty result ends in
					// SinResultados and a non-empty one in ConResultados.
					if (listaEntidades.Count > 0)
						CambiarEstado(FrmGestionDiagnosticos.EstadoBusqueda.ConResultados);
					else
						this.CambiarEstado(FrmGestionDiagnosticos.EstadoBusqueda.SinResultados);

					PonerTotales();
				}
			}
		}

        private void FrmGestionDiagnosticos_Load(object sender, EventArgs e)
        {
			// The first search runs on Load. PrepararFormulario must set filtroListado before
			// this; without it Buscar ends in SinResultados.
			EjecutarBusqueda();
		}
		/// <summary>
		/// The order matters. Enter Buscando, suspend grid drawing, detach the focus handler, and
		/// refill the list with only the visible fields. Then rebuild column state before
		/// reattaching the handler, and let one manual handler call set the final state before
		/// totals are added.
		/// </summary>
		private void EjecutarBusqueda()
		{
			CambiarEstado(FrmGestionDiagnosticos.EstadoBusqueda.Buscando);
			this.gcResultadosDeBusqueda.BeginUpdate();
			this.gvResultadosDeBusqueda.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
			this.listaEntidades.Clear();
			// Only fields of the visible columns are loaded; the rest are filled later through
			// ColumnPositionChanged.
			var todasLasColumnas = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
			string[] columnasAPedir = todasLasColumnas;
			this.Buscar(this.listaEntidades, columnasAPedir);
			this.InicializarEstadoDeColumnas();
			this.gvResultadosDeBusqueda.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_FocusedRowChanged);
			this.gcResultadosDeBusqueda.EndUpdate();
			this.gvResultadosDeBusqueda_FocusedRowChanged(this, null);
			this.PonerTotales();
		}
		/// <summary>
		/// Reloads the filter by FiltroId without proxies and lets the filter panel narrow a
		/// no-tracking query sorted by Descripcion. Then materialises the results, updates captions
		/// and wraps each Diagnostico in a VM_Diagnosticos. An exception sets SinResultados and
		/// leaves the list as far as it was filled.
		/// </summary>
		private void Buscar(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
		{
			try
			{
				BindingList<VM_Diagnosticos> listaGenerica = (BindingList<VM_Diagnosticos>)listaDeEntidadesGenerica;
				List<Diagnostico> resultados;
				using (Model ctx = ConexionActual.CrearDbContext())
				{
					ctx.Configuration.ProxyCreationEnabled = false;
					filtroListado = ctx.FiltrosDeBusqueda.Where(x => x.FiltroId == filtroListado.FiltroId).FirstOrDefault();
					this.panelFiltrosDeBusqueda.Filtro = filtroListado;

					IQueryable<Diagnostico> query = ctx.Diagnosticos.OrderBy(x => x.Descripcion).AsNoTracking();

					query = this.panelFiltrosDeBusqueda.GetQuery(query);
					// Results are read before the context is disposed; the wrapping loop below
					// runs outside it.
					resultados = query.ToList();


					this.meFiltros.Text = this.panelFiltrosDeBusqueda.FiltrosAplicados.First().ToString();

					filtroAplicado = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
					this.lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
				}
				foreach (Diagnostico item in resultados)
				{
					VM_Diagnosticos vm = new VM_Diagnosticos();
					LlenarVM(vm, item, columnasACargar);
					listaGenerica.Add(vm);
				}
			}
			catch (Exception ex)
			{
				this.CambiarEstado(FrmGestionDiagnosticos.EstadoBusqueda.SinResultados);
			}
		}

        /// <summary>
        /// Any column width change marks the layout as unsaved.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
			this.CambioPlantilla = true;
		}

        private void gvResultadosDeBusqueda_ColumnChanged(object sender, EventArgs e)
        {
		}

        private void bbiExportarExcel_ElementClick(object sender, NavElementEventArgs e)
        {
			Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(this.gcResultadosDeBusqueda, lcTitulo.Text);
		}

        private void bbiExportarPDF_ElementClick(object sender, NavElementEventArgs e)
        {
			Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(this.gcResultadosDeBusqueda,lcTitulo.Text);
		}

        /// <summary>
        /// Exit button with the same prompt as closing. Cancel returns, and a failed save keeps the
        /// form open. Otherwise the form is disposed, including after No.
        /// </summary>
        private void bbiSalirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
			bool todoOK = true;
			if (this.HayCambiosEnConfiguracionDeColumnas())
			{
				DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
				DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
				if (dr == System.Windows.Forms.DialogResult.Yes)
				{
					if (!this.GuardarConfiguracionDeColumnas())
					{
						DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
						DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
						todoOK = false;
					}
				}
				else if (dr == System.Windows.Forms.DialogResult.Cancel)
				{
					return;
				}
			}
			if (todoOK)
			{
				this.Dispose();
			}
		}

        /// <summary>
        /// Writes each Activo toggle straight to the database. The diagnosis is loaded by id in a
        /// new context, its Activo is set from the new cell value, the entry is marked modified and
        /// saved. Other columns are ignored.
        /// </summary>
        private void gvResultadosDeBusqueda_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
			if (e.Column.FieldName== nameof(VM_Diagnosticos.Activo))
			{
				object entidad = (VM_Diagnosticos)gvResultadosDeBusqueda.GetFocusedRow();
				if (entidad != null)
				{
					entidad = ((VM_Diagnosticos)gvResultadosDeBusqueda.GetFocusedRow()).EntidadOrigen;
					var myE = (Diagnostico)entidad;
					using (Model ctx = ConexionActual.CrearDbContext())
					{
						Diagnostico d1 = ctx.Diagnosticos.FirstOrDefault(x => x.DiagnosticoId == myE.DiagnosticoId);
						if (d1 != null)
						{
							d1.Activo = Convert.ToBoolean(e.Value);
							ctx.Diagnosticos.Attach(d1);
							ctx.Entry(d1).State = System.Data.Entity.EntityState.Modified;
							ctx.SaveChanges();
						}
					}
				}
			}
		}


        /// <summary>
        /// After sorting, focuses the first row, which raises FocusedRowChanged and moves the state
        /// to ItemSeleccionado.
        /// </summary>
        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
			var view = sender as GridView;
			if (view.RowCount > 0)
			{
				view.FocusedRowHandle = 0;
			}
		}

        private void bbiActualizar_ElementClick(object sender, NavElementEventArgs e)
        {
			// Reruns the search with the current filter and visible columns.
			EjecutarBusqueda();
		}

        /// <summary>
        /// Rebuilds the caption when the grid's auto-filter row or column filter changes, keeping
        /// the memo part from the last search.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnFilterChanged(object sender, EventArgs e)
        {
			filtroAplicado = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
			this.lcFiltros.Text = "Búsqueda: " + this.meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();

		}
	}
}
