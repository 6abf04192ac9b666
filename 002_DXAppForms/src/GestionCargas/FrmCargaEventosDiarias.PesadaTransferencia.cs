/*
 * Handles the weighing event load of the daily events form. It moves data between VM_CargasPesada
 * rows, the shared EventoPesada in entidadPrincipal_Pesada and the individual and mass input
 * controls. It also sets up the result and pending grids, validates input, matches rows to animals
 * of the current establishment, and removes rows from the loaded or pending lists. The bovino
 * field links the steps: BuscarAnimalConsulta or LlenarVM_Pesada set it, and the transfer methods
 * later copy its AnimalId. NuevaCarga_Pesada resets the shared state and creates a fresh
 * entidadPrincipal_Pesada before any transfer runs.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
	public partial class FrmCargaEventosDiarias : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		#region Pesada

		/// <summary>
		/// Transfiere los datos de un ViewModel a la entidad principal.
		/// </summary>
		/// <param name="vm">El ViewModel de origen con los datos a transferir.</param>
		private void TransferirDatosDeEntidadAEntidadPrincipal_Pesada(VM_CargasPesada vm)
		{
			// The RP goes to the form's rp field, because the EventoPesada entity does not carry
			// it.
			rp = vm.RP;
			entidadPrincipal_Pesada.Fecha = vm.Fecha;
			entidadPrincipal_Pesada.Observaciones = vm.Observaciones;
			// FechaActualizacion takes today's date with the time part dropped, not the event
			// date.
			entidadPrincipal_Pesada.FechaActualizacion = DateTime.Now.Date;
			entidadPrincipal_Pesada.CodigoValidacion = vm.CodigoValidacion;
			entidadPrincipal_Pesada.ErrorValidacion = vm.ErrorValidacion;
			entidadPrincipal_Pesada.ResponsableId = vm.ResponsableId;
			entidadPrincipal_Pesada.Peso = vm.Peso;
			// Establishment and user come from the current session in RepositorioParametros,
			// whatever the view model holds.
			entidadPrincipal_Pesada.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
			entidadPrincipal_Pesada.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
			// A view model with no AnimalId leaves AnimalId at its default, so rows that were not
			// matched to an animal can also reach this method.
			entidadPrincipal_Pesada.AnimalId = vm.AnimalId.GetValueOrDefault();
			// The view model's OrigenCargaId is stored in the entity's OrigenEntradaEventoId.
			entidadPrincipal_Pesada.OrigenEntradaEventoId = vm.OrigenCargaId;

			// A selector is updated only when its id is present, so a null id keeps the control's
			// current selection.
			if (vm.AccionId.HasValue) { ucCargaPesada.sleAccion.EditValue = vm.AccionId; }
			if (vm.RechazoId.HasValue) { ucCargaPesada.sleRechazo.EditValue = vm.RechazoId; }
			if (vm.LoteDestinoId.HasValue) { ucCargaPesada.sleLote.EditValue = vm.LoteDestinoId; }
			if (vm.ResponsableId.HasValue) { ucCargaPesada.sleResponsable.EditValue = vm.ResponsableId; }

		}
		/// <summary>
		/// Transfiere los datos de un ViewModel a una entidad principal.
		/// </summary>
		/// <param name="entidadPrincipal">La entidad principal que se actualizará con los datos.</param>
		private void TransferirDatosVM_Alta_Pesada(VM_CargasPesada entidadPrincipal)
		{
			// Values are read through ObtenerVM_Pesada and copied onto the row passed in, so the
			// caller's row is changed in place.
			var vm = ObtenerVM_Pesada();
			entidadPrincipal.RP = vm.RP;
			entidadPrincipal.Fecha = vm.Fecha;
			entidadPrincipal.LoteDestinoId = vm.LoteDestinoId;
			// The field names differ between the two models: LoteDestino fills LoteNuevo here, and
			// Obs fills Observaciones below.
			entidadPrincipal.LoteNuevo = vm.LoteDestino;
			entidadPrincipal.ResponsableId = vm.ResponsableId;
			entidadPrincipal.Responsable = vm.Responsable;
			entidadPrincipal.AccionId = vm.AccionId;
			entidadPrincipal.Accion = vm.Accion;
			entidadPrincipal.RechazoId = vm.RechazoId;
			entidadPrincipal.Rechazo = vm.Rechazo;
			entidadPrincipal.Peso = vm.Peso;
			entidadPrincipal.Observaciones = vm.Obs;
			// OrigenCargaId and Estado get the same fixed values on every row built by this
			// method.
			entidadPrincipal.OrigenCargaId = 1;
			entidadPrincipal.Estado = 0;
			// AnimalId is overwritten only when bovino holds a looked-up animal. Otherwise the row
			// keeps whatever AnimalId it already had.
			if (bovino != null) entidadPrincipal.AnimalId = bovino.AnimalId;
		}

		/// <summary>
		/// Refreshes the shared entidadPrincipal_Pesada from the input controls. Unlike
		/// TransferirDatosDeEntidadAEntidadPrincipal_Pesada, the establishment here comes from the
		/// view model, not from the current session.
		/// </summary>
		private void TransferirDatosDeVMAEntidad_Pesada()
		{
			var vm = ObtenerVM_Pesada();
			entidadPrincipal_Pesada.Peso = vm.Peso;
			entidadPrincipal_Pesada.Fecha = vm.Fecha;
			entidadPrincipal_Pesada.EstablecimientoId = vm.EstablecimientoId;
			entidadPrincipal_Pesada.Observaciones = vm.Obs;
			entidadPrincipal_Pesada.ResponsableId = vm.ResponsableId;
			entidadPrincipal_Pesada.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
			if (bovino != null) entidadPrincipal_Pesada.AnimalId = bovino.AnimalId;
		}

		/// <summary>
		/// Copies from the entity only the fields whose names appear in columnasACargar, matched
		/// exactly by Contains. For example, {"Fecha","Peso"} fills just those two properties and
		/// leaves RP and the other fields untouched.
		/// </summary>
		private void LlenarVM_Pesada(VM_CargasPesada vm, EventoPesada entidadOrigen, string[] columnasACargar)
		{
			// Any exception stops the copy at the field where it occurs and is discarded, so the
			// view model can be left partly filled.
			try
			{
				if (columnasACargar.Contains("Fecha")) vm.Fecha = entidadOrigen.Fecha;
				if (columnasACargar.Contains("AnimalId")) vm.AnimalId = entidadOrigen.AnimalId;
				if (columnasACargar.Contains("AnimalId")) vm.AnimalId = entidadOrigen.AnimalId;
				if (columnasACargar.Contains("Peso")) vm.Peso = entidadOrigen.Peso;

				// RP is not on EventoPesada, so it is read from the Animales table through a
				// short-lived context.
				if (columnasACargar.Contains("RP"))
				{
					string _rp = null;
					using (var cx = new Model())
					{
						// With an AnimalId of zero or less no query runs, and the shared bovino
						// keeps whatever animal it held before this call.
						if (entidadOrigen.AnimalId > 0) bovino = cx.Animales.Where(x => x.AnimalId == entidadOrigen.AnimalId).FirstOrDefault();
					}
					if (bovino != null) _rp = bovino.RP;

					vm.RP = _rp;
				}
				if (columnasACargar.Contains("Observaciones")) vm.Observaciones = entidadOrigen.Observaciones;
				// A null CodigoValidacion leaves the view model's value as it was.
				if (columnasACargar.Contains("CodigoValidacion") && entidadOrigen.CodigoValidacion.HasValue) vm.CodigoValidacion = entidadOrigen.CodigoValidacion.Value;
				if (columnasACargar.Contains("ErrorValidacion")) vm.ErrorValidacion = entidadOrigen.ErrorValidacion;
				if (columnasACargar.Contains("ResponsableId"))
				{
					// A ResponsableId of zero or less leaves the Responsable name unchanged.
					if (entidadOrigen.ResponsableId > 0)
					{
						Responsable responsable = RepositorioParametros.Responsables.FirstOrDefault(e => e.ResponsableId == entidadOrigen.ResponsableId);
						// Responsible names come from the cached list in RepositorioParametros. An
						// id missing from that list leaves the name empty.
						vm.Responsable = responsable?.Nombre;
					}
				}
				// EntidadOrigen is set only once, so later calls on the same view model keep the
				// first entity.
				if (vm.EntidadOrigen == null)
				{
					vm.EntidadOrigen = entidadOrigen;
				}
			}
			catch (Exception)
			{
			}


		}

		#endregion
		#region Grilla Pesada



		private void gvParcial_Pesada_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{

		}

		private void gvResultadosDeBusqueda_Pesada_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
		}

		private void gcResultadosDeBusqueda_Pesada_Click(object sender, EventArgs e)
		{
			if (gvResultadosDeBusqueda_Pesada.RowCount > 0)
			{
				object EntidadLleno = (VM_CargasPesada)gvResultadosDeBusqueda_Pesada.GetFocusedRow();

				if (EntidadLleno != null)
				{
					EntidadLleno = ((VM_CargasPesada)gvResultadosDeBusqueda_Pesada.GetFocusedRow()).EntidadOrigen;
				}

			}
			
		}

		/// <summary>
		/// Opens the focused row for consultation: its RP goes into teRP, BuscarAnimalConsulta
		/// resolves bovino from that text, and ConsultarRegistro receives the animal found.
		/// </summary>
		private void gcResultadosDeBusqueda_Pesada_DoubleClick(object sender, EventArgs e)
		{
			object EntidadLleno = null;
			// With no focused row, EntidadLleno stays null and nothing is opened.
			EntidadLleno = ((VM_CargasPesada)gvResultadosDeBusqueda_Pesada.GetFocusedRow())?.EntidadOrigen;

			if (EntidadLleno != null)
			{
				var entidad = (VM_CargasPesada)EntidadLleno;
				teRP.Text = entidad.RP;
				BuscarAnimalConsulta();
				ConsultarRegistro(bovino);
			}
		}

		/// <summary>
		/// Resolves bovino from the text in teRP. Establishment parameter Referencia 18 decides
		/// which argument of BuscarAnimalExistente receives the text: value 1 puts it first, value
		/// 3 second and value 2 third.
		/// </summary>
		private void BuscarAnimalConsulta()
		{
			string apodoCaravana = null;
			// Clears any earlier error on teRP before a new lookup.
			dxErrorProvider.SetError(teRP, "");
			apodoCaravana = teRP.Text;
			// Empty text, or a criterion other than 1, 2 or 3, leaves bovino as it was.
			if (!string.IsNullOrEmpty(apodoCaravana))
			{
				int CriterioIdentificacion = (int)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 18 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;
				if (CriterioIdentificacion == 1) bovino = Operatoria.BuscarAnimalExistente(apodoCaravana, "", "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
				else if (CriterioIdentificacion == 2) bovino = Operatoria.BuscarAnimalExistente("", "", apodoCaravana, RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);
				else if (CriterioIdentificacion == 3) bovino = Operatoria.BuscarAnimalExistente("", apodoCaravana, "", RepositorioParametros.EstablecimientoActual.EstablecimientoId, -1);

			}
		}

		private void gvResultadosDeBusqueda_Pesada_ColumnPositionChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Estadeo de columnas para la grilla resultado de Busquedas
		/// </summary>
		private void InicializarEstadoDeColumnas_Pesada()
		{
			// columnasCargadas records the field names that are visible before the hiding below,
			// so it reflects the grid's state at the moment of the call.
			columnasCargadas = new List<string>();
			string[] cols = gvResultadosDeBusqueda_Pesada.VisibleColumns.Select(c => c.FieldName).ToArray();
			foreach (var col in cols) { columnasCargadas.Add(col); }

			var gridColumns = gvResultadosDeBusqueda_Pesada.Columns.ToArray();
			foreach (var col in gridColumns)
			{
				// Matching here is by the column control's Name, not its FieldName. For example, a
				// column named colAnimalId is hidden by the "Id" suffix rule.
				if (col.Name == "colEstado") col.Visible = false;
				if (col.Name == "colCodigoValidacion") col.Visible = false;
				if (col.Name.EndsWith("Id")) col.Visible = false;
				if (col.Name.EndsWith("colValidacion")) col.Visible = false;
				if (col.Name.EndsWith("colEntidadOrigen")) col.Visible = false;
				if (col.Name.EndsWith("colEstado")) col.Visible = false;

			}


		}

		private void InicializarEstadoDeColumnasParcial_Pesada()
		{

			// This method and InicializarEstadoDeColumnas_Pesada both replace columnasCargadas, so
			// the list holds whichever grid was set up last.
			columnasCargadas = new List<string>();
			string[] cols = gvParcial_Pesada.VisibleColumns.Select(c => c.FieldName).ToArray();
			foreach (var col in cols) { columnasCargadas.Add(col); }

			var gridColumns = gvParcial_Pesada.Columns.ToArray();
			foreach (var col in gridColumns)
			{
				// In the pending grid only RP, Peso and Fecha stay visible, and every other column
				// is hidden.
				if (col.Name == "colRP") col.Visible = true;
				else if (col.Name == "colPeso") col.Visible = true;
				else if (col.Name == "colFecha") col.Visible = true;
				else col.Visible = false;
			}
		}

		/// <summary>
		/// Resets the form for a new weighing load: lists, controls, date limits, combos, grid
		/// columns, visible tab pages and the shared entity.
		/// </summary>
		private void NuevaCarga_Pesada()
		{
			InicializarListaDeEntidades();
			LimpiarControles_Pesada();
			ucCargaPesada.LimpiarControles();
			ucCargaPesadaMasivo.LimpiarControles();
			// idCarga -1 marks that no existing load is being edited.
			idCarga = -1;
			f = new FocoControles();
			// Each event date picker is capped at the moment of this call, so a form left open
			// does not accept times after that moment.
			ucCargaPesada.deFecha.Properties.MaxValue = DateTime.Now;
			ucCargaPesada.deFecha.Properties.MinValue = DateTime.MinValue;
			ucCargaPesadaMasivo.deFecha.Properties.MaxValue = DateTime.Now;
			ucCargaPesadaMasivo.deFecha.Properties.MinValue = DateTime.MinValue;
			deFechaCarga.Properties.MaxValue = DateTime.Now;
			deFechaCarga.EditValue = DateTime.Now;
			// Both event date editors start from the load date set just above.
			ucCargaPesada.deFecha.EditValue = deFechaCarga.EditValue;
			ucCargaPesadaMasivo.deFecha.EditValue = deFechaCarga.EditValue;
			entidadPrincipal_Pesada = null;
			EntidadOrigen_Pesada = null;
			CargarCombos();
			ConfigurarColumnasGrilla_Pesada();
			// All three pages are hidden first, and then only the page for the selected mode,
			// individual or mass, is shown and selected.
			tnpCargaIndividual.PageVisible = false; tnpCargaMasiva.PageVisible = false; tnpDetalle.PageVisible = false;
			if (rbIndividual.Checked)
			{
				tnpCargaIndividual.PageVisible = true;
				tabPane1.SelectedPage = tnpCargaIndividual;
			}
			else
			{
				tnpCargaMasiva.PageVisible = true;
				tabPane1.SelectedPage = tnpCargaMasiva;
			}

			EstablecerControlesEnSoloLectura_Pesada(false);
			lciAgregar.Visibility = LayoutVisibility.Always;
			lciCerrar.Visibility = LayoutVisibility.Always;
			// entidadPrincipal_Pesada is recreated here after being cleared above, so later
			// transfers always find an entity to write into.
			entidadPrincipal_Pesada = new EventoPesada();
			estaEditando = false;
			agregaRango = false;
			listaEntidades_Pesada.Clear();
			flpBotones.Visible = true;
			sbSiguiente.Visible = true;
			rbTodos.Text = "Todos";
			rbConAdvertencia.Text = "Con Advertencia";
			rbConError.Text = "Con Error";
			rgpSalir.Visible = false;
			// The pending grid's columns are configured before its list is cleared.
			InicializarEstadoDeColumnasParcial_Pesada();
			listaEntidadesParciales_Pesada.Clear();
			using (var cx = new Model())
			{
				// tipoCarga takes the id of the TiposCarga row whose ValorReferencia is 15.
				var tipo = cx.TiposCarga.Where(x => x.ValorReferencia == 15).FirstOrDefault();
				tipoCarga = tipo.TipoCargaId;
			}
			tabEvento.SelectedTabPage = carga_Pesada;
			carga_Pesada.Visibility = LayoutVisibility.Always;
			tabEventoMasivo.SelectedTabPage = carga_PesadaMasivo;
			carga_PesadaMasivo.Visibility = LayoutVisibility.Always;
			tabPendientes.SelectedTabPage = grillaParcial_Pesada;
			grillaParcial_Pesada.Visibility = LayoutVisibility.Always;
			tabDetalle.SelectedTabPage = grillaDetalle_Pesada;
			grillaDetalle_Pesada.Visibility = LayoutVisibility.Always;

			this.Text = "Carga de Pesadas";
		}

		/// <summary>
		/// Runs every check instead of stopping at the first failure, so all errors are marked
		/// together, and focus ends on the last failed control. Returns true only when no check
		/// failed.
		/// </summary>
		private bool ValidaInicial_Pesada()
		{
			bool resultado = true;
			dxErrorProvider.SetError(teRP, "");
			if (rbIndividual.Checked)
			{
				if (string.IsNullOrEmpty(teRP.Text.Trim()))
				{
					MessageBox.Show("Ingrese animal.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					teRP.Focus();
					resultado = false;
				}
				if (ucCargaPesada.deFecha.EditValue == null && ucCargaPesada.deFecha.Text == "")
				{
					dxErrorProvider.SetError(ucCargaPesada.deFecha, "Ingrese fecha de evento.");
					ucCargaPesada.deFecha.Focus();
					resultado = false;
				}
				if ((ucCargaPesada.sePeso.EditValue == null && ucCargaPesada.sePeso.Text == "") || ucCargaPesada.sePeso.Text == "")
				{
					dxErrorProvider.SetError(ucCargaPesada.sePeso, "Ingrese Peso.");
					ucCargaPesada.sePeso.Focus();
					resultado = false;
				}


			}
			// The load date is checked only when it has a value.
			if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
			{
				if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
				{
					dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
					deFechaCarga.Focus();
					resultado = false;
				}
			}
			// Whatever the result, this replaces entidadPrincipal_Pesada with a new entity and
			// hands it and the current bovino to the mass control.
			entidadPrincipal_Pesada = new EventoPesada();
			ucCargaPesadaMasivo.EntidadPrincipal = entidadPrincipal_Pesada;
			ucCargaPesadaMasivo.Bovino = bovino;
			if (rbMasiva.Checked)
			{
				if (ucCargaPesadaMasivo.deFecha.EditValue == null && ucCargaPesadaMasivo.deFecha.Text == "")
				{
					dxErrorProvider.SetError(ucCargaPesadaMasivo.deFecha, "Ingrese fecha de evento.");
					ucCargaPesadaMasivo.deFecha.Focus();
					resultado = false;
				}
				if ((ucCargaPesadaMasivo.sePeso.EditValue == null && ucCargaPesadaMasivo.sePeso.Text == "") || ucCargaPesadaMasivo.sePeso.Text == "0")
				{
					dxErrorProvider.SetError(ucCargaPesadaMasivo.sePeso, "Ingrese Peso.");
					ucCargaPesadaMasivo.sePeso.Focus();
					resultado = false;
				}
			}
			return resultado;


		}

		private void CargarInfoEnControles_Pesada()
		{
		}

		#endregion
		#region Validaciones
		/// <summary>
		/// Runs on a worker thread. One query loads the current establishment's animals whose RP,
		/// Trazabilidad or IdentificadorElectronico appears among the rows' RPs, together with
		/// their Pesadas and Descartes, and each row is then matched in memory.
		/// </summary>
		public async Task ValidaCargaPesadaAsync(
	List<VM_CargasPesada> listaAnimales)
		{
			await Task.Run(() =>
			{
				List<string> rpList = listaAnimales.Select(y => y.RP).ToList();
				using (var context = new Model())
				{
					var animales = context.Animales
						.Include(x => x.Pesadas)
						.Include(x => x.Descartes)
						.Where(x =>
							x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
							(rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico))
						)
						.ToList();


					foreach (var entidad in listaAnimales)
					{
						// The match checks RP first, then Trazabilidad, then the electronic id,
						// ignoring case. For example, a row "AB12" takes an animal with RP "ab12"
						// over another animal whose Trazabilidad is "AB12".
						var animal = animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
						?? animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))
						?? animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

						if (animal != null)
						{
							// Validation of a matched row is left to RutinasCargas, which receives
							// the row, the animal and the establishment.
							RutinasCargas.ValidaCarga_Pesada(entidad, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
						}
						else
						{
							// An unmatched row is marked with CodigoValidacion 1, the "Error"
							// label and the resource message for a missing animal.
							entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
							entidad.CodigoValidacion = 1;
							entidad.Validacion = "Error";
						}
					}
				}
			});
		}
		#endregion

		#region Acciones

		/// <summary>
		///  Borra una Pesada de la lista de carga
		/// </summary>
		/// <param name="entidad"> Representa el item seleccionado</param>
		private void Borrar_Pesada(Object entidad)
		{
			// The row is copied into a fresh entidadPrincipal_Pesada before the user confirms, so
			// this happens even if the user answers No.
			entidadPrincipal_Pesada = new EventoPesada();
			TransferirDatosDeEntidadAEntidadPrincipal_Pesada((VM_CargasPesada)entidad);

			var Eliminar = new VM_CargasPesada();
			Eliminar = (VM_CargasPesada)entidad;

			XtraMessageBox.SmartTextWrap = true;
			DialogResult dialogResult = XtraMessageBox.Show("Esta a punto de Eliminar el Pesada con fecha " + Eliminar.Fecha.ToString() + " para el Animal  " + Eliminar.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
			if (dialogResult == DialogResult.Yes)
			{
				int contador = 0;
				int index = 0;
				bool encontro = false;
				// Only the selected entry itself matches, even when several entries share its RP.
				// With no match, index stays 0 and nothing is removed because encontro is false.
				foreach (VM_CargasPesada entidadVM in listaEntidades_Pesada)
				{
					string rp = entidadVM.RP;
					// Rows are compared by reference, so the row passed in must come from
					// listaEntidades_Pesada itself.
					if (entidadVM == Eliminar)
					{
						index = contador;
						encontro = true;
					}
					contador++;

				}
				if (encontro) listaEntidades_Pesada.RemoveAt(index);
				listaEntidades_Pesada.ListChanged += OnListChanged;
				// listaEntidades_Pesada must really be a BindingList<VM_CargasPesada> or this cast
				// throws. ResetBindings then refreshes the bound grids after the removal.
				BindingList<VM_CargasPesada> listaBinding = (BindingList<VM_CargasPesada>)listaEntidades_Pesada;
				TransferirDatosDeVMAEntidad_Pesada();
				listaBinding.ResetBindings();
				LimpiarControles_Pesada();
			}
		}


		/// <summary>
		/// Works like Borrar_Pesada, but on the pending list, and the grid is rebound instead of
		/// calling ResetBindings.
		/// </summary>
		private void BorrarParcial_Pesada(Object entidad)
		{
			entidadPrincipal_Pesada = new EventoPesada();
			TransferirDatosDeEntidadAEntidadPrincipal_Pesada((VM_CargasPesada)entidad);

			var Eliminar = new VM_CargasPesada();
			Eliminar = (VM_CargasPesada)entidad;

			XtraMessageBox.SmartTextWrap = true;
			DialogResult dialogResult = XtraMessageBox.Show(
				"Esta a punto de quitar el Pesada con fecha " + Eliminar.Fecha.ToString() + " para el Animal  " + Eliminar.RP + "  de los pendientes a Incluir, Desea Continuar?",
				this.Text,
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Question,
				DevExpress.Utils.DefaultBoolean.True);

			if (dialogResult == DialogResult.Yes)
			{
				int contador = 0;
				int index = 0;
				bool encontro = false;
				// Same rule as the loaded list: only the selected pending entry itself is removed.
				foreach (var entidadVM in listaEntidadesParciales_Pesada)
				{
					string rp = entidadVM.RP;
					if (entidadVM == Eliminar)
					{
						index = contador;
						encontro = true;
					}
					contador++;
				}
				if (encontro) listaEntidadesParciales_Pesada.RemoveAt(index);

				TransferirDatosDeVMAEntidad_Pesada();
				LimpiarControles_Pesada();

				// Setting DataSource to null and then back to the list forces the grid to read the
				// list again after the removal.
				gridControlParcial_Pesada.DataSource = null;
				gridControlParcial_Pesada.DataSource = listaEntidadesParciales_Pesada;

				// Once no pending rows remain, the choice between individual and mass mode and the
				// import button become available again.
				if (listaEntidadesParciales_Pesada.Count() == 0)
				{
					rbIndividual.Enabled = true;
					rbMasiva.Enabled = true;
					bbiImportar.Enabled = true;
				}
			}
		}
		/// <summary>
		/// Hides columns by FieldName, unlike InicializarEstadoDeColumnas_Pesada, which works by
		/// control Name. Columns that match no rule keep their current visibility.
		/// </summary>
		private void ConfigurarColumnasGrilla_Pesada()
		{
			var gridColumns = gvResultadosDeBusqueda_Pesada.Columns.ToArray();
			foreach (var col in gridColumns)
			{
				if (col.FieldName == "EntidadOrigen") col.Visible = false;
				else if (col.FieldName == "CodigoValidacion") col.Visible = false;
				else if (col.FieldName == "Validacion") col.Visible = false;
				else if (col.FieldName.EndsWith("Id")) col.Visible = false;


			}
		}
		#endregion



	}
}
