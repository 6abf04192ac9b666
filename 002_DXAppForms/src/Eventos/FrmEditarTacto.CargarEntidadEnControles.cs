/*
 * Loads a tacto record into this form's editors, builds the list of services the record can be
 * tied to, and reloads lookup lists after the user creates a catalog item in a child dialog.
 * CargarEntidadEnControles copies the view model into the editors and then calls
 * CargarServiciosDisponibles. That method resolves the animal through BuscarAnimal when bovino is
 * still null, then fills sleServicio from the database. The Mas* methods open a create dialog
 * modally, refill the shared RepositorioParametros cache and the form's own list, and rebind the
 * lookup. The KeyUp and ButtonClick handlers clear a lookup on Delete or open those dialogs.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using static Negocio.Clases.Operatoria;


namespace DXApp.Forms.Eventos
{
	public partial class FrmEditarTacto : DevExpress.XtraBars.TabForm
	{
		public void CargarEntidadEnControles(DXApp.Forms.GestionCargas.VM_CargasTacto vm)
		{
			// Both fields are set to the incoming view model before any editor is touched.
			vmOriginal = vm;
			respuesta = vmOriginal;
			// An id counts as unset when it is null or not positive, and the editor is then
			// cleared instead of keeping a previous selection.
			if (vm.ResponsableId > 0 && vm.ResponsableId != null) sleResponsable.EditValue = vm.ResponsableId; else sleResponsable.EditValue = null;

			// When DG is null the spin editor keeps its current value. CargarServiciosDisponibles
			// reads seDG to preselect a service, so DG must be set before that call.
			if (vm.DG != null) seDG.Value = (decimal)vm.DG.Value;
			meNotas.Text = vm.Observaciones;
			if (vm.AccionId > 0 && vm.AccionId != null) sleAccion.EditValue = vm.AccionId; else sleAccion.EditValue = null;

			if (vm.MedicamentoId > 0 && vm.MedicamentoId != null)
			{
				sleMedicamento.EditValue = vm.MedicamentoId;
			}
			else
				sleMedicamento.EditValue = null;

			if (vm.LoteDestinoId > 0 && vm.LoteDestinoId != null) sleLote.EditValue = vm.LoteDestinoId; else sleLote.EditValue = null;
			if (vm.DiagnosticoId > 0 && vm.DiagnosticoId != null)
			{
				sleDiagnosticos.EditValue = vm.DiagnosticoId;
			}
			else
				sleDiagnosticos.EditValue = null;

			if (vm.RechazoId > 0 && vm.RechazoId != null) sleRechazo.EditValue = vm.RechazoId; else sleRechazo.EditValue = null;

			// The date has to be in place before CargarServiciosDisponibles, which uses it as the
			// upper bound of the service window and as the base for each service's day count.
			deFecha.EditValue = vm.Fecha;

			// The service list is rebuilt here and may already preselect the service whose day
			// count matches DG.
			CargarServiciosDisponibles();
			if (vm.ServicioId > 0 && vm.ServicioId != null)
			{
				using (var model = ConexionActual.CrearDbContext())
				{
					// Reads the Parametros row with Referencia 9 for the current establishment.
					// First throws when no such row exists.
					maxDG = (int)model.Parametros.First(p => p.Referencia == 9 && p.EstablecimientoId == EstablecimientoId).Valor;
				}
				using (var model = ConexionActual.CrearDbContext())
				{
					// A stored service that is found overrides whatever CargarServiciosDisponibles
					// preselected. If it is not found, that preselection stays.
					var s = model.Servicios.Where(x => x.ServicioId == vm.ServicioId).FirstOrDefault();
					if (s != null)
					{
						CalcularDG(s.Fecha);
						sleServicio.EditValue = s.ServicioId;
					}

				}
			}
			else
				sleServicio.EditValue = null;

			// Each of these optional values is written only when present, so a null leaves the
			// editor's earlier contents.
			if (vm.CC != null) seCondicionCorporal.EditValue = vm.CC;
			if (vm.Diente != null) cboDiente.Text = vm.Diente;
			if (vm.ScoreUbre != null) cboUbre.Text = vm.ScoreUbre;
			if (vm.ScorePeson != null) cboPeson.Text = vm.ScorePeson;
			if (vm.Peso != null) sePeso.EditValue = vm.Peso;
		}

		private void CargarServiciosDisponibles()
		{

			// The animal is resolved lazily from Identificacion on the first call.
			if (bovino == null)
			{
				BuscarAnimal(Identificacion);
			}

			// If no animal is found, the service list and its editor are left untouched.
			if (bovino != null)
			{
				var cicloAnterior = 0;
				// The service window starts at the birth date unless a calving before the check
				// date replaces it.
				DateTime? sfecha = bovino.FechaNacimiento;
				var preniada = new CDatos.DataModel.EventoTacto();

				// The result and the returned date are not used below. The call is still made against the
				// current check date.
				DateTime fechaUEvReproductivo = DateTime.MinValue;
				preniada = Negocio.Clases.Operatoria.EstaPreniada(bovino, deFecha.DateTime.Date, ref fechaUEvReproductivo);


				// The selection is cleared before the list is rebuilt, so it never points into the
				// old data source.
				sleServicio.EditValue = null;
				sleServicio.Text = "";
				serviciosDisponibles = new List<VMServicio>();
				using (var model = ConexionActual.CrearDbContext())
				{
					// Only calvings strictly before the check date count, and the latest of them
					// is taken.
					var parto = model.Partos.Where(x => x.Fecha < deFecha.DateTime && x.AnimalId == bovino.AnimalId)
							.OrderByDescending(x => x.Fecha).FirstOrDefault();
					if (parto != null)
					{
						sfecha = parto.Fecha;

					}
					// Services from the window start up to the check date, both ends inclusive,
					// newest first. Toro is included because its Apodo is read after the context
					// is disposed.
					listaServicios = model.Servicios
							.Include(t => t.Toro)
						.Where(x => x.AnimalId == bovino.AnimalId && x.Fecha >= sfecha && x.Fecha <= deFecha.DateTime)
						.OrderByDescending(x => x.Fecha).ToList();
				}
				foreach (var serv in listaServicios)
				{
					var s = new VMServicio();
					s.ServicioId = serv.ServicioId;
					string detalle = null;
					detalle = serv.Fecha.ToShortDateString() + " - " + serv.Toro.Apodo;
					s.Detalle = detalle;
					// Dias is the whole days between the check date and the service. For example,
					// a check on the 20th and a service on the 1st, both at midnight, gives 19.
					diffechas = deFecha.DateTime - serv.Fecha;
					dias = diffechas.Days;
					s.Dias = dias;
					s.Fecha = serv.Fecha;
					serviciosDisponibles.Add(s);
				}
				var bs = new BindingSource { DataSource = serviciosDisponibles };
				sleServicio.Properties.DataSource = bs;
				// Picks the newest service whose day count equals DG. For example, DG 45 selects a
				// service 45 days before the check. With no match, nothing is selected.
				var v = serviciosDisponibles.FirstOrDefault(x => x.Dias == seDG.Value);
				if (v != null) sleServicio.EditValue = v.ServicioId;
			}
		}

		private void BuscarAnimal(string rp)
		{
			// An empty identifier does nothing, and bovino stays null.
			if (!string.IsNullOrEmpty(rp))
			{
				// The same text is tried as the first, then the second, then the third identifier
				// argument, and the first animal found wins.
				bovino = Negocio.Clases.Operatoria.BuscarAnimalExistenteSinDependencias(rp, "", "", EstablecimientoId)
					?? Negocio.Clases.Operatoria.BuscarAnimalExistenteSinDependencias("", rp, "", EstablecimientoId)
					?? Negocio.Clases.Operatoria.BuscarAnimalExistenteSinDependencias("", "", rp, EstablecimientoId);
				if (bovino != null)
				{
					// A non-female animal only gets an error on the date editor. bovino stays set,
					// so the caller still builds its service list.
					if (bovino.Sexo != (int)TipoSexoAnimal.Hembra)
					{
						dxErrorProvider.SetError(deFecha, "Animal Macho, no se admite para el evento");
						deFecha.SelectAll();
						deFecha.Focus();

					}
				}
				else
				{
					dxErrorProvider.SetError(deFecha, resxOwn.GetString("AnimalInexistente"));
					deFecha.SelectAll();
					deFecha.Focus();
				}
			}
		}
		#region Navegacion Box con F10
		/// <summary>
		/// The list is reloaded after the dialog closes, whatever the dialog's result.
		/// </summary>
		private void MasDiagnostico()
		{
			var frmDiag = new DXApp.Forms.GestionDiagnosticos.FrmCRUDDiagnostico();
			Diagnostico diag = null;

			frmDiag.PrepararFormulario(DXApp.Forms.GestionDiagnosticos.FrmCRUDDiagnostico.Verbo.Crear, ref diag, 1);
			frmDiag.ShowDialog();

			using (var model = ConexionActual.CrearDbContext())
			{
				// With proxies off there is no lazy loading, so the Includes are what make
				// GruposDiagnosticos available to the filter below.
				model.Configuration.ProxyCreationEnabled = false;
				Negocio.Clases.RepositorioParametros.Diagnosticos = model.Diagnosticos
					.Include(d => d.TipoDiagnostico)   // Incluye el TipoDiagnostico asociado
					.Include(d => d.SubTipoDiagnostico)   // Incluye el SubTipoDiagnostico asociado
					.Include(d => d.GruposDiagnosticos)
					.Where(d => d.Activo == true)
					.ToList();
				// Keeps active diagnostics that belong to a group with ValorReferencia 1.
				listaDiagnosticos = Negocio.Clases.RepositorioParametros.Diagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 1) && p.Activo == true).ToList();
				var bs = new BindingSource { DataSource = listaDiagnosticos };
				sleDiagnosticos.Properties.DataSource = bs;
			}
		}
		private void MasResponsable()
		{
			var frmResponsable = new DXApp.Forms.GestionResponsables.FrmCRUDResponsable();
			Responsable resp = null;

			frmResponsable.PrepararFormulario(DXApp.Forms.GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref resp);
			frmResponsable.ShowDialog();
			using (var model = ConexionActual.CrearDbContext())
			{
				model.Configuration.ProxyCreationEnabled = false;
				Negocio.Clases.RepositorioParametros.Responsables = model.Responsables
														.Where(x => x.Activo == true)
														.ToList();
			}
			listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.ToList();
			var bs = new BindingSource { DataSource = listaResponsables };
			sleResponsable.Properties.DataSource = bs;
			// If the dialog filled resp through the ref argument, the new responsible person is
			// selected at once.
			if (resp != null)
			{
				sleResponsable.EditValue = resp.ResponsableId;
				sleResponsable.Text = resp.Nombre;
			}
		}
		private void MasToro()
		{
			var frmAnimal = new DXApp.Forms.GestionAnimalesToros.FrmFichaToroNEW();
			Animal animal = null;
			frmAnimal.PrepararFormulario(DXApp.Forms.GestionAnimalesToros.FrmFichaToroNEW.Verbo.Crear, ref animal);
			frmAnimal.ShowDialog();
			using (var model = ConexionActual.CrearDbContext())
			{
				model.Configuration.ProxyCreationEnabled = false;
				var toro_new = model.Animales
				.Where(x => x.EstadoAnimalId == 1 && x.TipoAnimalId == 10 && x.Sexo == (int)TipoSexoAnimal.Macho).ToList();
				// listaToros is cleared and refilled in place, not replaced.
				listaToros.Clear();
				foreach (Animal ani in toro_new)
				{
					VMToro v = new VMToro();
					v.ToroId = ani.AnimalId;
					// Descripcion is built from the non-null identifiers joined with "/ ". With a
					// null Apodo and an RP of 123, the result is "/ RP: 123".
					if (ani.Apodo != null)
						v.Descripcion = "Apodo: " + ani.Apodo;
					if (ani.NumeroHerdBook != null)
						v.Descripcion = v.Descripcion + "/ NAAB: " + ani.NumeroHerdBook;
					if (ani.HBA != null)
						v.Descripcion = v.Descripcion + "/ HBA: " + ani.HBA;
					if (ani.RP != null)
						v.Descripcion = v.Descripcion + "/ RP: " + ani.RP;
					if (ani.Nombre != null)
						v.Descripcion = v.Descripcion + "/ Nombre: " + ani.Nombre ;
					if (ani.Trazabilidad != null)
						v.Descripcion = v.Descripcion + "/ Trazab.: " + ani.Trazabilidad;
					if (ani.IdentificadorElectronico != null)
						v.Descripcion = v.Descripcion + "/ ID Elec.: " + ani.IdentificadorElectronico;
					listaToros.Add(v);
				}
			}

			var bs = new BindingSource { DataSource = listaToros };
			sleToro.Properties.DataSource = bs;
			if (animal != null)
			{
				sleToro.EditValue = animal.AnimalId;
				sleToro.Text = animal.Apodo;
			}
		}
		private void MasMedicamento()
		{
			var frmMedicamento = new DXApp.Forms.GestionMedicamentos.FrmCRUDMedicamento();
			Medicamento med = null;

			frmMedicamento.PrepararFormulario(DXApp.Forms.GestionMedicamentos.FrmCRUDMedicamento.Verbo.Crear, ref med, 1);
			frmMedicamento.ShowDialog();

			using (var model = ConexionActual.CrearDbContext())
			{
				// Only active medications in a group with ValorReferencia 8 are kept, sorted by
				// description. The newly created item is not selected.
				Negocio.Clases.RepositorioParametros.Medicamentos = model.Medicamentos
				   .Include(t => t.TipoMedicamento)
				   .Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 8))
				   .OrderBy(x => x.Descripcion).ToList();
				listaMedicamento = Negocio.Clases.RepositorioParametros.Medicamentos.ToList();
				var bs = new BindingSource { DataSource = listaMedicamento };
				sleMedicamento.Properties.DataSource = bs;
			}
		}
		private void MasAccion()
		{
			var frmAccion = new DXApp.Forms.GestionAcciones.FrmCRUDAccion();
			Accion acc = null;

			frmAccion.PrepararFormulario(DXApp.Forms.GestionAcciones.FrmCRUDAccion.Verbo.Crear, ref acc);
			frmAccion.ShowDialog();

			using (var model = ConexionActual.CrearDbContext())
			{
				Negocio.Clases.RepositorioParametros.Acciones = model.Acciones
				 .Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
				// The shared cache keeps every active action, but the form list keeps only those
				// applicable to females.
				listaAccion = Negocio.Clases.RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true).ToList();
				var bs = new BindingSource { DataSource = listaAccion };
				sleAccion.Properties.DataSource = bs;
			}
		}
		private void MasRechazo()
		{
			var frmRechazo = new DXApp.Forms.GestionAcciones.FrmCRUDRechazo();
			Rechazo rec = null;

			frmRechazo.PrepararFormulario(DXApp.Forms.GestionAcciones.FrmCRUDRechazo.Verbo.Crear, ref rec);
			frmRechazo.ShowDialog();

			using (var model = ConexionActual.CrearDbContext())
			{
				Negocio.Clases.RepositorioParametros.Rechazos = model.Rechazos
				   .Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
				// As with actions, the cache holds all active rejections and the lookup shows only
				// those applicable to females.
				listaRechazos = Negocio.Clases.RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true).ToList();
				var bs = new BindingSource { DataSource = listaRechazos };
				sleRechazo.Properties.DataSource = bs;
			}
		}
		private void MasLote()
		{
			// A lot can only be created under a current establishment.
			if (Negocio.Clases.RepositorioParametros.EstablecimientoActual != null)
			{
				var frmLote = new DXApp.Forms.GestionLotes.FrmCRUDLote(Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
				CDatos.DataModel.Lote lote = null;

				frmLote.PrepararFormulario(DXApp.Forms.GestionLotes.FrmCRUDLote.Verbo.Crear, ref lote);
				frmLote.ShowDialog();

				using (var model = ConexionActual.CrearDbContext())
				{
					// Only active lots of the current establishment are listed.
					listaLotes = model.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
				}
				var bs = new BindingSource { DataSource = listaLotes };
				sleLote.Properties.DataSource = bs;
			}
			else
			{
				XtraMessageBox.SmartTextWrap = true;
				DialogResult dialogResult = XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
				// Choosing an establishment here does not reload the lot list. The user has to
				// press the button again.
				if (dialogResult == DialogResult.Yes)
				{
					var frmEstbAct = new FrmElegirEstablecimiento();
					frmEstbAct.ShowDialog();
				}
			}
		}
		#endregion

		#region EventosControles
		/// <summary>
		/// Delete closes the popup and clears the selection. The cast assumes the sender is a
		/// SearchLookUpEdit.
		/// </summary>
		private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
		{
			var edit = sender as SearchLookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				edit.ClosePopup();
				edit.EditValue = null;
			}
		}
		private void sleTipo_KeyUp(object sender, KeyEventArgs e)
		{
		}
		private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
		{
			var edit = sender as SearchLookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				edit.ClosePopup();
				edit.EditValue = null;
			}
		}
		#endregion

		private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
		{
			var edit = sender as SearchLookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				edit.ClosePopup();
				edit.EditValue = null;
			}
		}

		private void sleAccion_KeyUp(object sender, KeyEventArgs e)
		{
			var edit = sender as SearchLookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				edit.ClosePopup();
				edit.EditValue = null;
			}
		}
		private void sleLote_KeyUp(object sender, KeyEventArgs e)
		{
			var edit = sender as SearchLookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				edit.ClosePopup();
				edit.EditValue = null;
			}
		}

		private void sleToro_KeyUp(object sender, KeyEventArgs e)
		{
			var edit = sender as SearchLookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				edit.ClosePopup();
				edit.EditValue = null;
			}
		}

		private void sleServicio_KeyUp(object sender, KeyEventArgs e)
		{
			var edit = sender as SearchLookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				edit.ClosePopup();
				edit.EditValue = null;
			}
		}

		private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
		{
			var edit = sender as SearchLookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				edit.ClosePopup();
				edit.EditValue = null;
			}
		}

		/// <summary>
		/// Only the button whose Tag is "MAS" acts. A null Tag converts to an empty string and is
		/// ignored.
		/// </summary>
		private void sleLote_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			SearchLookUpEdit winedit = (SearchLookUpEdit)sender;
			string resultingString = Convert.ToString(e.Button.Tag);
			if (resultingString == "MAS")
			{
				MasLote();
			}
		}

		/// <summary>
		/// Same tag check as the lot button, opening the rejection dialog instead.
		/// </summary>
		private void sleRechazo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			SearchLookUpEdit winedit = (SearchLookUpEdit)sender;
			string resultingString = Convert.ToString(e.Button.Tag);
			if (resultingString == "MAS")
			{
				MasRechazo();
			}

		}
	}
}
