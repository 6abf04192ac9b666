/*
 * Sets up the editors of the bulk animal registration form: it fills the lot picker, loads one
 * stored animal into the editors, clears them for a full or an individual entry, and toggles
 * whether they can be edited. CargarEntidadEnControles reads the shared entidadPrincipal field,
 * and both clearing methods set it back to null. Both clearing methods end by calling
 * EstablecerControlesEnSoloLectura(false). EjecutarBusquedaConsulta rebuilds the results grid for
 * a load and switches the form to the detail page in a locked state.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Negocio.Clases;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace DXApp.Forms.GestionAnimales
{
	public partial class FrmAltaMasivaAnimales : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		private void CargarLotes()
		{
			// Columns are added again on every call, so clearing them first keeps repeated loads
			// from showing duplicate columns.
			sleLotes.Properties.View.Columns.Clear();

			using (var conexion = new CDatos.Model())
			{
				// Only active lots of the current establishment are listed; TipoLote is
				// eager-loaded so the nested column can still be read after the context is
				// disposed at the end of the using block.
				listaLotes = conexion.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
				var varBindingSource = new System.Windows.Forms.BindingSource() { DataSource = listaLotes };
				sleLotes.Properties.DataSource = varBindingSource;
				sleLotes.Properties.DisplayMember = "Descripcion";
				// The picker's EditValue is the lot's LoteId, which is the value
				// CargarEntidadEnControles assigns from LoteActualId.
				sleLotes.Properties.ValueMember = "LoteId";
				sleLotes.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
				sleLotes.Properties.View.Columns.AddVisible("Descripcion").Caption = "Lote";
				sleLotes.Properties.View.Columns.AddVisible("TipoLote.Descripcion").Caption = "Tipo";
			}
		}
		
		private void deFechaCarga_EditValueChanged(object sender, EventArgs e)
		{
			dxErrorProvider.SetError(deFecha, "");
			var dateEdit = sender as DateEdit;

			if (dateEdit != null && dateEdit.EditValue is DateTime)
			{
				var fecha = (DateTime)dateEdit.EditValue;

				// A two-character entry is rewritten as day/month, and a five-character day/month
				// entry is expanded to the full day/month/year, both taken from the value the
				// editor already parsed.
				if (dateEdit.Text.Length == 2)
					dateEdit.Text = fecha.ToString("dd/MM");
				else if (dateEdit.Text.Length == 5)
					dateEdit.Text = fecha.ToString("dd/MM/yyyy");
			}
		}
		private void deNacimiento_EditValueChanged(object sender, EventArgs e)
		{
			dxErrorProvider.SetError(deNacimiento, "");
			var dateEdit = sender as DateEdit;
			if (dateEdit != null && dateEdit.EditValue is DateTime)
			{
				var fecha = (DateTime)dateEdit.EditValue;

				// Same completion as the load-date handler: two characters become dd/MM and five
				// become dd/MM/yyyy.
				if (dateEdit.Text.Length == 2)
					dateEdit.Text = fecha.ToString("dd/MM");
				else if (dateEdit.Text.Length == 5)
					dateEdit.Text = fecha.ToString("dd/MM/yyyy");
			}
		}
		private void CargarEntidadEnControles()
		{
			teRP.Text = string.IsNullOrEmpty(entidadPrincipal.RP) ? string.Empty : entidadPrincipal.RP;
			teTrazabilidad.Text = string.IsNullOrEmpty(entidadPrincipal.Trazabilidad) ? string.Empty : entidadPrincipal.Trazabilidad;
			teIdentificadorElectronico.Text = string.IsNullOrEmpty(entidadPrincipal.IdentificadorElectronico) ? string.Empty : entidadPrincipal.IdentificadorElectronico;
			// When Sexo matches neither value, both checkboxes keep whatever state they already
			// had.
			if (entidadPrincipal.Sexo == (int)CN.tipoSexo.macho)
				cheMacho.Checked = true;
			else if (entidadPrincipal.Sexo == (int)CN.tipoSexo.hembra)
				cheHembra.Checked = true;
			
			if(entidadPrincipal.Peso != null)
				sePeso.EditValue = entidadPrincipal.Peso;
			else
				sePeso.EditValue = null;

			if(entidadPrincipal.NroPartosHistoricos != null)
				sePartos.EditValue = entidadPrincipal.NroPartosHistoricos;
			else
				sePartos.EditValue = null;

			if (entidadPrincipal.FechaNacimiento != null || entidadPrincipal.FechaNacimiento != DateTime.MinValue)
			{
				// The nullable date goes through its string form and is parsed again; a result of
				// DateTime.MinValue leaves the editor empty instead of showing year 1.
				var nacimiento = entidadPrincipal.FechaNacimiento.ToString();
				var fechaNacimiento = DateTime.Parse(nacimiento);
				if (fechaNacimiento.ToString("dd/MM/yyyy") == "01/01/0001")
					deNacimiento.EditValue = null;
				else
					deNacimiento.DateTime = fechaNacimiento;
			}
			else
				deNacimiento.EditValue = null;

			if (entidadPrincipal.FechaIngreso != null || entidadPrincipal.FechaIngreso != DateTime.MinValue)
			{
				var ingreso = entidadPrincipal.FechaIngreso.ToString();
				var fechaIngreso = DateTime.Parse(ingreso);
				if (fechaIngreso.ToString("dd/MM/yyyy") == "01/01/0001")
					deIngreso.EditValue = null;
				else
					deIngreso.DateTime = fechaIngreso;
			}
			else
				deIngreso.EditValue = null;


			// Equal entry and birth dates mean the animal entered at birth: the entry checkbox is
			// ticked and the entry-date row is hidden and cleared.
			if (entidadPrincipal.FechaIngreso == entidadPrincipal.FechaNacimiento)
			{
				cheIngreso.Checked = true;
				lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				deIngreso.EditValue = null;
				deIngreso.Text = "";
			}
			else
			{
				cheIngreso.Checked = false;
				lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}

			if (entidadPrincipal.OrigenBiologicoId != null)
				sleOrigenBiologico.EditValue = entidadPrincipal.OrigenBiologicoId.Value;
			else
				sleOrigenBiologico.EditValue = null;

			if (entidadPrincipal.OrigenId != null)
				sleOrigen.EditValue = entidadPrincipal.OrigenId.Value;
			else
				sleOrigen.EditValue = "";

			if (sleOrigen.EditValue != null)
			{
				if (sleOrigen.EditValue != null && sleOrigen.EditValue.ToString() != "")
				{
					// Only an origin value of 3 shows the capitalization row; any other value
					// hides the row and clears its picker.
					if (int.Parse(sleOrigen.EditValue.ToString()) == 3)
						lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					else
					{
						lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
						sleCapitalizacion.EditValue = null;
						sleCapitalizacion.Text = "";
					}
				}
			}

			if (entidadPrincipal.LoteActualId != null)
				sleLotes.EditValue = entidadPrincipal.LoteActualId.Value;
			else
				sleLotes.EditValue = "";

			// PropietarioId is loaded into the capitalization picker after the visibility step, so
			// it is set even when that row was just hidden and cleared.
			if (entidadPrincipal.PropietarioId != null)
				sleCapitalizacion.EditValue = entidadPrincipal.PropietarioId.Value;
			else
				sleCapitalizacion.EditValue = "";

			// The breed change handlers are detached so that assigning the stored breeds and
			// percentages does not run them. They are reattached afterwards, and
			// GestorDeEstadosDeRaza is then called once.
			swLUE_RazaN1.EditValueChanged -= swLUE_RazaN1_EditValueChanged;
			swLUE_RazaN2.EditValueChanged -= swLUE_RazaN2_EditValueChanged;
			swLUE_RazaN3.EditValueChanged -= swLUE_RazaN3_EditValueChanged;

			if (entidadPrincipal.Raza1Id > 0)
			{
				swLUE_RazaN1.EditValue = entidadPrincipal.Raza1Id;
				// A percentage is loaded only when its breed id is positive and the percentage
				// itself is positive.
				if (entidadPrincipal.PorcentajeRaza1 > 0)
					swLUE_ProporciónRaza1.EditValue = entidadPrincipal.PorcentajeRaza1;
			}

			if (entidadPrincipal.Raza2Id > 0)
			{
				swLUE_RazaN2.EditValue = entidadPrincipal.Raza2Id;
				if (entidadPrincipal.PorcentajeRaza2 > 0)
					swLUE_ProporciónRaza2.EditValue = entidadPrincipal.PorcentajeRaza2;
			}

			if (entidadPrincipal.Raza3Id > 0)
			{
				swLUE_RazaN3.EditValue = entidadPrincipal.Raza3Id;
				if (entidadPrincipal.PorcentajeRaza3 > 0)
					swLUE_ProporciónRaza3.EditValue = entidadPrincipal.PorcentajeRaza3;
			}
			swLUE_RazaN1.EditValueChanged += swLUE_RazaN1_EditValueChanged;
			swLUE_RazaN2.EditValueChanged += swLUE_RazaN2_EditValueChanged;
			swLUE_RazaN3.EditValueChanged += swLUE_RazaN3_EditValueChanged;

			GestorDeEstadosDeRaza();
		}
		/// <summary>
		/// Resets every editor, including the range fields and the capitalization row, and discards
		/// entidadPrincipal so that a new entry starts empty and editable.
		/// </summary>
		private void LimpiarControles()
		{
			teRPInicial.Text = "";
			teRP.Text = "";
			teLetra.Text = "";
			seCantidad.EditValue = null;
			seIncremento.EditValue = null;
			teTrazabilidad.Text = "";
			sePartos.EditValue = null;
			teIdentificadorElectronico.Text = "";
			swLUE_RazaN1.EditValue = null;
			swLUE_RazaN1.Text = "";
			swLUE_RazaN2.EditValue = null;
			swLUE_RazaN2.Text = "";
			swLUE_RazaN3.EditValue = null;
			swLUE_RazaN3.Text = "";
			swLUE_ProporciónRaza1.Text = "";
			swLUE_ProporciónRaza1.EditValue = null;
			swLUE_ProporciónRaza2.Text = "";
			swLUE_ProporciónRaza2.EditValue = null;
			swLUE_ProporciónRaza3.Text = "";
			swLUE_ProporciónRaza3.EditValue = null;
			deNacimiento.Text = "";
			deNacimiento.EditValue = null;
			cheMacho.Checked = false;
			cheHembra.Checked = false;
			sleLotes.EditValue = null;
			sleLotes.Text = "";
			entidadPrincipal = null;
			deIngreso.EditValue = null;
			deIngreso.Text = "";
			sePeso.EditValue = null;
			sleOrigen.EditValue = null;
			sleOrigen.Text = "";
			lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			sleCapitalizacion.EditValue = null;
			sleCapitalizacion.Text = "";
			sleOrigenBiologico.EditValue = null;
			sleOrigenBiologico.Text = "";
			sleLotes.EditValue = null;
			sleLotes.Text = "";
			EstablecerControlesEnSoloLectura(false);
			
		}
		/// <summary>
		/// Clears the range fields every time, but clears the other editors only while they are
		/// enabled, so values in disabled editors carry over to the next individual entry.
		/// </summary>
		private void LimpiarControlesCargaIndividual()
		{
			teRPInicial.Text = "";
			teLetra.Text = "";
			seCantidad.EditValue = null;
			seIncremento.EditValue = null;

			if (teRP.Enabled == true)
				teRP.Text = "";

			if (teTrazabilidad.Enabled == true)
				teTrazabilidad.Text = "";

			if (sePartos.Enabled == true)
				sePartos.EditValue = null;

			if (teIdentificadorElectronico.Enabled == true)
				teIdentificadorElectronico.Text = "";

			// Whether all three breed editors and their percentages are cleared depends only on
			// whether the first breed editor is enabled.
			if (swLUE_RazaN1.Enabled == true)
			{
				swLUE_RazaN1.EditValue = null;
				swLUE_RazaN1.Text = "";
				swLUE_RazaN2.EditValue = null;
				swLUE_RazaN2.Text = "";
				swLUE_RazaN3.EditValue = null;
				swLUE_RazaN3.Text = "";
				swLUE_ProporciónRaza1.Text = "";
				swLUE_ProporciónRaza1.EditValue = null;
				swLUE_ProporciónRaza2.Text = "";
				swLUE_ProporciónRaza2.EditValue = null;
				swLUE_ProporciónRaza3.Text = "";
				swLUE_ProporciónRaza3.EditValue = null;
			}
			if (deNacimiento.Enabled == true)
			{
				deNacimiento.Text = "";
				deNacimiento.EditValue = null;
			}
			if (sleLotes.Enabled == true)
			{
				sleLotes.EditValue = null;
				sleLotes.Text = "";
			}
			entidadPrincipal = null;
			if (deIngreso.Enabled == true)
			{
				deIngreso.EditValue = null;
				deIngreso.Text = "";
			}
			if (sePeso.Enabled == true)
				sePeso.EditValue = null;
			if (sleOrigen.Enabled == true)
			{
				sleOrigen.EditValue = null;
				sleOrigen.Text = "";
				lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				sleCapitalizacion.EditValue = null;
				sleCapitalizacion.Text = "";
			}
			if (sleOrigenBiologico.Enabled == true)
			{
				sleOrigenBiologico.EditValue = null;
				sleOrigenBiologico.Text = "";
			}

			if (sleLotes.Enabled == true)
			{
				sleLotes.EditValue = null;
				sleLotes.Text = "";
			}

			// EstablecerControlesEnSoloLectura(false) moves focus to teLetra, so focus is set to
			// teRP afterwards; swapping these two calls would leave the cursor on the letter
			// field.
			EstablecerControlesEnSoloLectura(false);

			teRP.Focus();

		}
		/// <summary>
		/// Sets ReadOnly on the listed editors; the second and third breed editors, their
		/// percentages, trazabilidad, the electronic identifier and the sex checkboxes are not
		/// among them. When editing is enabled, focus goes to teLetra.
		/// </summary>
		private void EstablecerControlesEnSoloLectura(bool value)
		{
			try
			{
				teRPInicial.ReadOnly = value;
				teRP.ReadOnly = value;
				seIncremento.ReadOnly = value;
				seCantidad.ReadOnly = value;
				teLetra.ReadOnly = value;
				sePeso.ReadOnly = value;
				deNacimiento.ReadOnly = value;
				swLUE_RazaN1.ReadOnly = value;
				swLUE_ProporciónRaza1.ReadOnly = value;
				sleCapitalizacion.ReadOnly = value;
				sePartos.ReadOnly = value;
				sleOrigen.ReadOnly = value;
				sleOrigenBiologico.ReadOnly = value;
				cheIngreso.ReadOnly = value;
				deIngreso.ReadOnly = value;
				sleLotes.ReadOnly = value;
				meNotas.ReadOnly = value;

				if (teLetra.ReadOnly == false)
					teLetra.Focus();
			}
			catch (Exception)
			{
			}


		}
		/// <summary>
		/// Fills the results grid for the given load and puts the form into the detail view with
		/// the mode, import, date and save controls disabled; a null carga keeps the previous
		/// CargaId.
		/// </summary>
		public void EjecutarBusquedaConsulta(CDatos.DataModel.Carga carga)
		{
			if (carga != null)
				CargaId = carga.CargaId;//lo uso para volver
			// The grid is suspended and FocusedRowChanged is detached while rows and columns are
			// rebuilt, so the handler does not run for each intermediate focus change.
			gcResultadosDeBusqueda.BeginUpdate();
			gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
			// The field names of the columns that are already visible are passed to BuscarConsulta
			// along with the entity list and the load.
			string[] validarColumnasCreadas = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

			BuscarConsulta(listaEntidades, validarColumnasCreadas, carga);
			PonerTotales();
			InicializarEstadoDeColumnas();
			gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
			gcResultadosDeBusqueda.EndUpdate();
			// The handler is run once by hand with null event args so that the controls tied to
			// the focused row reflect the rebuilt grid.
			gvResultadosDeBusqueda_FocusedRowChanged(this, null);

			tnpDetalle.PageVisible = true;
			tnpGeneral.PageVisible = false;
			tabPane1.SelectedPage = tnpDetalle;

			rbTodos.Enabled = false;
			rbConError.Enabled = false;
			estaEditando = true;
			agregaRango = false;
			sbAnterior.Visible = false;
			sbGuardar.Enabled = false;
			rgpSalir.Visible = true;
			rbIndividual.Visible = false;
			rbRango.Visible = false;
			bbiImportar.Enabled = false;
			deFecha.Enabled = false;
		}
	}
}
