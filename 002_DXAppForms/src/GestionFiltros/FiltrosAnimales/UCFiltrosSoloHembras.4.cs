using CDatos.DataModel;
using CDatos.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DXApp.Forms.GestionFiltros.Interfaces;
using DXApp.Helpers;
using DXApp.Validaciones;
using Negocio;
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
	public partial class UCFiltrosSoloHembras : DevExpress.XtraEditors.XtraUserControl, IFiltroBusqueda<Animal>, INonGenericFiltroFrmBusqueda
	{
		/// <summary>
		/// Runs on every change of the event selector: it rebuilds which criteria are visible and
		/// always restarts the pending query, including when the selection is cleared.
		/// </summary>
		private void sleEvento_EditValueChanged(object sender, EventArgs e)
		{
			// Hide every criterion first so only the ones matching the new event stay visible;
			// without this, fields from the previous event would remain shown.
			lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			lciAtributoServicio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			lciPeso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			lciPeso1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			lciMedicamento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			lciDiagnostico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// An empty or null selection leaves valor at 0, which matches no branch, so every
			// criterion stays hidden.
			int valor = 0;
			if (sleEvento.EditValue != null && sleEvento.EditValue.ToString() != "")
			{
				valor = Int32.Parse(sleEvento.EditValue.ToString());
			}
			if (valor == 5 || valor == 6 ||
			   valor == 7 || valor == 9 ||
			   valor == 11 || valor == 12 ||
			   valor == 13 || valor == 16 ||
			   valor == 17 || valor == 18)
			{
				//Medicamentos
				if (valor == 5)
					listMedicamentos = listaMedicamentos.Where(t => t.Activo && t.GruposMedicamentos.Any(x => x.ValorReferencia == 3)).OrderBy(x => x.Descripcion).ToList();
				else if (valor == 6)
					listMedicamentos = listaMedicamentos.Where(t => t.Activo && t.GruposMedicamentos.Any(x => x.ValorReferencia == 4)).OrderBy(x => x.Descripcion).ToList();
				else if (valor == 7)
					listMedicamentos = listaMedicamentos.Where(t => t.Activo && t.GruposMedicamentos.Any(x => x.ValorReferencia == 2)).OrderBy(x => x.Descripcion).ToList();
				else if (valor == 14)
					listMedicamentos = listaMedicamentos.Where(t => t.Activo && t.GruposMedicamentos.Any(x => x.ValorReferencia == 5)).OrderBy(x => x.Descripcion).ToList();
				else if (valor == 18)
					listMedicamentos = listaMedicamentos.Where(t => t.Activo && t.GruposMedicamentos.Any(x => x.ValorReferencia == 7)).OrderBy(x => x.Descripcion).ToList();
				else if (valor == 16)
					listMedicamentos = listaMedicamentos.Where(t => t.Activo && t.GruposMedicamentos.Any(x => x.ValorReferencia == 6)).OrderBy(x => x.Descripcion).ToList();
				else if (valor == 11 || valor == 12 || valor == 13)
					listMedicamentos = listaMedicamentos.Where(t => t.Activo && t.GruposMedicamentos.Any(x => x.ValorReferencia == 8)).OrderBy(x => x.Descripcion).ToList();
				else
					listMedicamentos = listaMedicamentos.Where(t => t.Activo && t.GruposMedicamentos.Any(x => x.ValorReferencia == 1)).OrderBy(x => x.Descripcion).ToList();

				// A new BindingSource on each change replaces the editor's previous list, so the
				// lookup shows only medicines from the group just chosen.
				BindingSource bindingSource = new BindingSource
				{
					DataSource = listMedicamentos
				};
				sleMedicamento.Properties.DataSource = bindingSource;
				lciMedicamento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			// Event 8 shows both weight fields together.
			if (valor == 8)
			{
				lciPeso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				lciPeso1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			//Diagnosticos
			if (valor == 9 || valor == 11 ||
			   valor == 16 || valor == 18)
			{
				// Events 9 and 16 both filter diagnoses by group reference 4. Only active
				// diagnoses are kept, and unlike medicines they are not sorted.
				if (valor == 9)
					listDiagnosticos = listaDiagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 4) && p.Activo).ToList();
				else if (valor == 11)
					listDiagnosticos = listaDiagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 1) && p.Activo).ToList();
				else if (valor == 16)
					listDiagnosticos = listaDiagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 4) && p.Activo).ToList();
				else if (valor == 18)
					listDiagnosticos = listaDiagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 2) && p.Activo).ToList();

				BindingSource bindingSource = new BindingSource
				{
					DataSource = listDiagnosticos
				};
				sleDiagnostico.Properties.DataSource = bindingSource;
				lciDiagnostico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}
			//Servicio
			if (valor == 12)
			{
				// Event 12 also falls in the medicine group above, so bull and service fields
				// appear alongside the medicine lookup.
				lciToro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				lciAtributoServicio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			}

			// Stop the timer and cancel the earlier token before creating a new one; otherwise a
			// slower earlier query could finish after this one and overwrite its results.
			temporizadorConsulta.Stop();
			tokenCancelacion?.Cancel();  // Cancela cualquier consulta anterior
			tokenCancelacion = new CancellationTokenSource();
			// The call is not awaited, so the handler returns at once and the query continues
			// under the new token.
			EjecutarConsultaParcialAsync(tokenCancelacion.Token);  // Pasa el token de cancelación
		}
	}
}
