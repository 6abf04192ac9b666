/*
 * Filters the search to female animals and keeps a running count of matches. GetQuery reads the
 * editors, narrows an Animal query step by step and records a text description in
 * filtrosAplicados, which ObtenerFiltro hands back. Editor changes restart temporizadorConsulta,
 * and choosing an event restarts the count at once. Both paths cancel the shared tokenCancelacion
 * and call EjecutarConsultaParcialAsync, which runs GetQuery on the current establishment and
 * counts the rows. GetState and SetState save and reload the editor values held in stateModel, and
 * the level selector decides which groups of criteria GetQuery reads.
 */
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DXApp.Forms.GestionFiltros.Interfaces;
using DXApp.Helpers;
using CDatos;
using DevExpress.XtraEditors.Controls;
using Negocio.Clases;
using System.Collections.Generic;
using System.Threading.Tasks;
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
			// Int32.Parse throws if the text is not an integer, so the selector's values must be
			// integer keys.
			if (sleEvento.EditValue != null && sleEvento.EditValue.ToString() != "")
			{
				valor = Int32.Parse(sleEvento.EditValue.ToString());
			}
			// Every event in this list shows the medicine lookup, filled from its own group
			// reference. For example, value 12 has no branch of its own, falls to the 11/12/13
			// branch and uses group reference 8, while value 17 reaches the final else and uses
			// group reference 1.
			if (valor == 5 || valor == 6 ||
			   valor == 7 || valor == 9 ||
			   valor == 11 || valor == 12 ||
			   valor == 13 || valor == 14 || valor == 16 ||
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
				// The lookup becomes visible only after its new data source is set.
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

				// Events 9, 11, 16 and 18 are also in the medicine list above, so every event that
				// shows diagnoses shows the medicine lookup as well.
				BindingSource bindingSource = new BindingSource
				{
					DataSource = listDiagnosticos
				};
				sleDiagnostico.Properties.DataSource = bindingSource;
				// Any other event value leaves the diagnosis field hidden from the reset at the
				// top.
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
	
		#region IFiltroBusqueda<Animal>
		/// <summary>
		/// Returns the same list that GetQuery clears and refills, so it holds the description from
		/// the most recent GetQuery call. That call may be the one made for the background count.
		/// </summary>
		public List<string> ObtenerFiltro()
		{
			return filtrosAplicados;
		}

		/// <summary>
		/// Este panel no informa lote, evento, fechas ni estado por separado: van en GetQuery.
		/// </summary>
		public int? ObtenerLote()
		{
			return null;
		}

		public List<int> ObtenerEvento()
		{
			return null;
		}

		/// <summary>
		/// The return type is not nullable, so the lack of a date is reported as DateTime.MinValue
		/// for both ends of the range.
		/// </summary>
		public DateTime ObtenerFechaDesde()
		{
			return DateTime.MinValue;
		}

		public DateTime ObtenerFechaHasta()
		{
			return DateTime.MinValue;
		}

		public int? ObtenerEstado()
		{
			return null;
		}

		/// <summary>
		/// Solo hembras. Aplica estado, tipos (che1 a che5 son los tipos 1 a 5), lote, población,
		/// condición NN y estado reproductivo siempre; nacimiento, padres y orígenes en el nivel
		/// Intermedio; los dos eventos y "sin evento" en el Avanzado.
		/// </summary>
		public IQueryable<Animal> GetQuery(IQueryable<Animal> query)
		{
			// Clearing first, and adding once at the end, leaves exactly one description per call.
			filtrosAplicados.Clear();
			// Each criterion that applies appends a segment joined with " / ", for example "Sexo:
			// Hembras / Estado: Activo".
			string estadoAux = "Sexo: Hembras";
			query = query.Where(p => p.Sexo == (int)enumSexoAnimal.Hembra);
			// When both or neither radio buttons are checked, no state condition is added.
			if (rbActivos.Checked && !rbInactivos.Checked)
			{
				query = query.Where(p => p.EstadoAnimalId == 1);
				estadoAux += " / Estado: Activo";
			}
			if (rbInactivos.Checked && !rbActivos.Checked)
			{
				query = query.Where(p => p.EstadoAnimalId == 2);
				estadoAux += " / Estado: Descartado";
			}

			CheckEdit[] tipos = { che1, che2, che3, che4, che5 };
			// Position i in the array is type id i. For example, with che2 and che4 checked,
			// idsTipos is [2, 4].
			List<int> idsTipos = Enumerable.Range(1, tipos.Length).Where(i => tipos[i - 1].Checked).ToList();
			if (idsTipos.Count > 0)
			{
				estadoAux += " / Tipos de Animal: " + string.Join(" - ", idsTipos.Select(i => tipos[i - 1].Text));
				// The captured list is read when the query runs, so it must not change before
				// then.
				query = query.Where(p => idsTipos.Contains((int)p.TipoAnimalId));
			}

			// Only keys above zero filter. Any selection that Clave maps to zero or less leaves
			// this criterion out and adds no text.
			int idLote = FiltroDeEventos.Clave(sleLotes.EditValue);
			if (idLote > 0)
			{
				estadoAux += " / " + lciLote.Text + " " + sleLotes.Text;
				query = query.Where(p => p.LoteActualId == idLote);
			}
			int idPoblacion = FiltroDeEventos.Clave(slePoblacion.EditValue);
			if (idPoblacion > 0)
			{
				estadoAux += " / " + lciPoblacion.Text + " " + slePoblacion.Text;
				// An animal matches if any one of its populations has the chosen id.
				query = query.Where(p => p.Poblaciones.Any(s => s.PoblacionId == idPoblacion));
			}
			int idCondicionNN = FiltroDeEventos.Clave(sleCondicionNN.EditValue);
			if (idCondicionNN > 0)
			{
				estadoAux += " / " + lciCondicionNN.Text + " " + sleCondicionNN.Text;
				query = query.Where(p => p.CondicionNNId == idCondicionNN);
			}
			int idEstadoReproductivo = FiltroDeEventos.Clave(sleEstadoReproductivo.EditValue);
			if (idEstadoReproductivo > 0)
			{
				estadoAux += " / " + lciEstadoReproductivo.Text + " " + sleEstadoReproductivo.Text;
				query = query.Where(p => p.EstadoReproductivoId == idEstadoReproductivo);
				// Vacía: último tacto hasta la fecha de referencia; Preñada: fecha probable de parto en el rango.
				if (idEstadoReproductivo == 1 && deVaciaFecha.EditValue != null)
				{
					// Adding one day and comparing with < keeps the whole reference day. For
					// example, a date of 10 March becomes < 11 March 00:00 and includes any time
					// on 10 March.
					DateTime referencia = deVaciaFecha.DateTime.Date.AddDays(1);
					estadoAux += " " + lciVaciaAl.Text + " " + deVaciaFecha.Text;
					query = query.Where(p => p.UTacto < referencia);
				}
				if (idEstadoReproductivo == 2 && deAParirDesde.EditValue != null)
				{
					DateTime desde = deAParirDesde.DateTime.Date;
					estadoAux += " / " + lciAParirDesde.Text + " " + deAParirDesde.Text;
					// The start uses midnight of the chosen day, so the range starts inclusive.
					query = query.Where(p => p.FechaPP >= desde);
				}
				if (idEstadoReproductivo == 2 && deAParirHasta.EditValue != null)
				{
					// Same one-day shift as above, so the end day is included.
					DateTime hasta = deAParirHasta.DateTime.Date.AddDays(1);
					estadoAux += " " + lciAParirHasta.Text + " " + deAParirHasta.Text;
					query = query.Where(p => p.FechaPP < hasta);
				}
			}

			// These criteria apply only while the intermediate group is visible. Values left in
			// hidden editors stay there but are ignored. sleFiltro_EditValueChanged sets this
			// visibility.
			if (lcgIntermedio.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
			{
				if (deNacidoDesde.EditValue != null)
				{
					DateTime desde = deNacidoDesde.DateTime.Date;
					estadoAux += " / Nacidas Desde: " + deNacidoDesde.Text;
					query = query.Where(p => p.FechaNacimiento >= desde);
				}
				if (deNacidoHasta.EditValue != null)
				{
					DateTime hasta = deNacidoHasta.DateTime.Date.AddDays(1);
					estadoAux += " / Nacidas Hasta: " + deNacidoHasta.Text;
					query = query.Where(p => p.FechaNacimiento < hasta);
				}
				int idMadre = FiltroDeEventos.Clave(sleMadre.EditValue);
				if (idMadre > 0)
				{
					estadoAux += " / " + lciMadre.Text + " " + sleMadre.Text;
					query = query.Where(p => p.MadreId == idMadre);
				}
				int idPadre = FiltroDeEventos.Clave(slePadre.EditValue);
				if (idPadre > 0)
				{
					estadoAux += " / " + lciPadre.Text + " " + slePadre.Text;
					query = query.Where(p => p.PadreId == idPadre);
				}
				int idOrigen = FiltroDeEventos.Clave(sleOrigen.EditValue);
				if (idOrigen > 0)
				{
					estadoAux += " / " + lciOrigen.Text + " " + sleOrigen.Text;
					query = query.Where(p => p.OrigenId == idOrigen);
				}
				int idOrigenBiologico = FiltroDeEventos.Clave(sleOrigenBiologico.EditValue);
				if (idOrigenBiologico > 0)
				{
					estadoAux += " / " + lciOrigenBiologico.Text + " " + sleOrigenBiologico.Text;
					query = query.Where(p => p.OrigenBiologicoId == idOrigenBiologico);
				}
			}

			// The false argument asks Aplicar for animals with the event. The medicine, diagnosis,
			// bull, attribute and weight values are passed whether or not
			// sleEvento_EditValueChanged showed those fields.
			if (lcgEventos.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
			{
				int idEvento = FiltroDeEventos.Clave(sleEvento.EditValue);
				if (idEvento > 0)
				{
					estadoAux += " / Con Evento: " + sleEvento.Text;
					query = FiltroDeEventos.Aplicar(query, idEvento, false, deEventoDesde.EditValue as DateTime?, deEventoHasta.EditValue as DateTime?,
						FiltroDeEventos.Clave(sleMedicamento.EditValue), FiltroDeEventos.Clave(sleDiagnostico.EditValue), FiltroDeEventos.Clave(sleToro.EditValue),
						FiltroDeEventos.Clave(sleAtributo.EditValue), (double)sePesoDesde.Value, (double)sePesoHasta.Value);
				}
			}
			// The second event block is applied to the query already narrowed by the first one.
			if (lcgEventos2.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
			{
				int idEvento2 = FiltroDeEventos.Clave(sleEvento2.EditValue);
				if (idEvento2 > 0)
				{
					estadoAux += " / Con Evento 2: " + sleEvento2.Text;
					query = FiltroDeEventos.Aplicar(query, idEvento2, false, deEvento2Desde.EditValue as DateTime?, deEvento2Hasta.EditValue as DateTime?,
						FiltroDeEventos.Clave(sleMedicamento2.EditValue), FiltroDeEventos.Clave(sleDiagnostico2.EditValue), FiltroDeEventos.Clave(sleToro2.EditValue),
						FiltroDeEventos.Clave(sleAtributo2.EditValue), (double)sePeso2Desde.Value, (double)sePeso2Hasta.Value);
				}
			}
			// Needs both the visible group and the checked box. The true argument asks Aplicar for
			// animals without the event.
			if (lcgSinEvento.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && cheSinEvento.Checked)
			{
				int idSinEvento = FiltroDeEventos.Clave(sleSinEvento.EditValue);
				if (idSinEvento > 0)
				{
					estadoAux += " / Sin Evento: " + sleSinEvento.Text;
					query = FiltroDeEventos.Aplicar(query, idSinEvento, true, deSinEventoDesde.EditValue as DateTime?, deSinEventoHasta.EditValue as DateTime?);
				}
			}

			// The description is added even when no optional criterion applied, so it always
			// contains at least the sex segment.
			filtrosAplicados.Add(estadoAux);
			return query;
		}
		#endregion

		#region INonGenericFiltroFrmBusqueda
		public byte[] GetState()
		{
			// Only stateModel is serialized, so the saved data carries its DataMember values and
			// nothing read straight from the editors.
			return SerializationHelpers.GetState(typeof(StateModel), stateModel);
		}

		/// <summary>
		/// Copia cada valor guardado sobre el stateModel existente, al que están enlazados los editores.
		/// </summary>
		public void SetState(byte[] state)
		{
			// The loaded values are copied into the existing stateModel instead of replacing it,
			// so editors bound to it stay bound. Its setters raise PropertyChanged only for values
			// that differ, which refreshes those editors.
			var deserializado = (StateModel)SerializationHelpers.SetState(typeof(StateModel), state);
			// Only properties marked DataMember are copied, matching what GetState writes.
			foreach (var propiedad in typeof(StateModel).GetProperties().Where(p => p.IsDefined(typeof(System.Runtime.Serialization.DataMemberAttribute), false)))
				propiedad.SetValue(stateModel, propiedad.GetValue(deserializado));
		}
		#endregion

		#region Eventos de los editores
		/// <summary>
		/// Nivel del panel (1 Inicial, 2 Intermedio, 3 Avanzado): cada nivel muestra sus grupos.
		/// </summary>
		private void sleFiltro_EditValueChanged(object sender, EventArgs e)
		{
			// For example, level 2 shows the intermediate group and hides the three event groups.
			// Level 1, or a missing key, hides all four.
			int nivel = FiltroDeEventos.Clave(sleFiltro.EditValue);
			var intermedio = nivel >= 2 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			var avanzado = nivel >= 3 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			lcgIntermedio.Visibility = intermedio;
			lcgEventos.Visibility = avanzado;
			lcgEventos2.Visibility = avanzado;
			lcgSinEvento.Visibility = avanzado;
		}

		/// <summary>
		/// Vacía muestra la fecha de referencia; Preñada, el rango de fechas a parir.
		/// </summary>
		private void sleEstadoReproductivo_EditValueChanged(object sender, EventArgs e)
		{
			// State 1 shows the reference date and state 2 shows the calving range. Any other
			// value hides all three, which matches the keys GetQuery checks before reading these
			// dates.
			int estado = FiltroDeEventos.Clave(sleEstadoReproductivo.EditValue);
			lciVaciaAl.Visibility = estado == 1 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			lciAParirDesde.Visibility = estado == 2 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			// Copying the Desde visibility keeps the two range fields shown or hidden together.
			lciAParirHasta.Visibility = lciAParirDesde.Visibility;
		}

		private void sleEvento2_EditValueChanged(object sender, EventArgs e)
		{
			// Clearing the second event also clears its dates. Unlike the first event's handler,
			// this changes no visibility and does not restart the count.
			if (sleEvento2.EditValue == null)
			{
				deEvento2Desde.EditValue = null;
				deEvento2Hasta.EditValue = null;
			}
		}

		/// <summary>
		/// Los editores de fecha usan DateTime(0) como fecha vacía: se guarda como null.
		/// </summary>
		private void FechaVacia(DateEdit fecha)
		{
			// Setting EditValue to null raises this handler again, and the null check ends that
			// second pass.
			if (fecha.EditValue != null && fecha.DateTime == CTrabajo.FECHA_NULA)
				fecha.EditValue = null;
		}

		/// <summary>
		/// Each date editor sends its changes through FechaVacia.
		/// </summary>
		private void deNacidoDesde_EditValueChanged(object sender, EventArgs e) { FechaVacia(deNacidoDesde); }
		private void deNacidoHasta_EditValueChanged(object sender, EventArgs e) { FechaVacia(deNacidoHasta); }
		private void deEventoDesde_EditValueChanged(object sender, EventArgs e) { FechaVacia(deEventoDesde); }
		private void deEventoHasta_EditValueChanged(object sender, EventArgs e) { FechaVacia(deEventoHasta); }
		private void deEvento2Desde_EditValueChanged(object sender, EventArgs e) { FechaVacia(deEvento2Desde); }
		private void deEvento2Hasta_EditValueChanged(object sender, EventArgs e) { FechaVacia(deEvento2Hasta); }
		private void deSinEventoDesde_EditValueChanged(object sender, EventArgs e) { FechaVacia(deSinEventoDesde); }
		private void deSinEventoHasta_EditValueChanged(object sender, EventArgs e) { FechaVacia(deSinEventoHasta); }
		private void deAParirDesde_EditValueChanged(object sender, EventArgs e) { FechaVacia(deAParirDesde); }
		private void deAParirHasta_EditValueChanged(object sender, EventArgs e) { FechaVacia(deAParirHasta); }
		private void deVaciaFecha_EditValueChanged(object sender, EventArgs e) { FechaVacia(deVaciaFecha); }

		/// <summary>
		/// Supr cierra la lista y quita el valor del editor, que deja de filtrar.
		/// </summary>
		private void QuitarConSupr(object sender, KeyEventArgs e)
		{
			// Only PopupBaseEdit editors are cleared. For any other sender the key is just
			// swallowed.
			if (e.KeyCode == Keys.Delete && sender is PopupBaseEdit editor)
			{
				editor.ClosePopup();
				editor.EditValue = null;
			}
			// Marks every key as handled, not just Delete.
			e.Handled = true;
		}

		/// <summary>
		/// These KeyUp handlers all share QuitarConSupr.
		/// </summary>
		private void sleTipoAnimal_KeyUp(object sender, KeyEventArgs e) { QuitarConSupr(sender, e); }
		private void sleLote_KeyUp(object sender, KeyEventArgs e) { QuitarConSupr(sender, e); }
		private void sleMadre_KeyUp(object sender, KeyEventArgs e) { QuitarConSupr(sender, e); }
		private void slePadre_KeyUp(object sender, KeyEventArgs e) { QuitarConSupr(sender, e); }
		private void sleOrigen_KeyUp(object sender, KeyEventArgs e) { QuitarConSupr(sender, e); }
		private void sleOrigenBiologico_KeyUp(object sender, KeyEventArgs e) { QuitarConSupr(sender, e); }
		private void sleEstadoReproductivo_KeyUp(object sender, KeyEventArgs e) { QuitarConSupr(sender, e); }
		private void sleCondicionNN_KeyUp(object sender, KeyEventArgs e) { QuitarConSupr(sender, e); }
		private void teNacimientoDesde_KeyUp(object sender, KeyEventArgs e) { QuitarConSupr(sender, e); }
		private void teNacimientoHasta_KeyUp(object sender, KeyEventArgs e) { QuitarConSupr(sender, e); }
		private void deServidaDesde_KeyUp(object sender, KeyEventArgs e) { QuitarConSupr(sender, e); }
		private void deServidaHasta_KeyUp(object sender, KeyEventArgs e) { QuitarConSupr(sender, e); }

		/// <summary>
		/// El botón con Tag "DELETE" quita el valor del editor y de los que dependen de él.
		/// </summary>
		private void QuitarConBoton(ButtonPressedEventArgs e, BaseEdit editor, params BaseEdit[] relacionados)
		{
			// Convert.ToString turns a null Tag into an empty string, so buttons without a tag
			// return here and do nothing.
			if (Convert.ToString(e.Button.Tag) != "DELETE")
				return;
			// relacionados may be empty, and then only the editor itself is cleared.
			editor.EditValue = null;
			foreach (var relacionado in relacionados)
				relacionado.EditValue = null;
		}

		private void sleMadre_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { QuitarConBoton(e, sleMadre); }
		private void slePadre_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { QuitarConBoton(e, slePadre); }
		private void sleOrigen_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { QuitarConBoton(e, sleOrigen); }
		private void sleOrigenBiologico_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { QuitarConBoton(e, sleOrigenBiologico); }
		private void sleEstadoReproductivo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { QuitarConBoton(e, sleEstadoReproductivo); }
		private void sleLotes_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { QuitarConBoton(e, sleLotes); }
		private void sleCondicionNN_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { QuitarConBoton(e, sleCondicionNN); }
		/// <summary>
		/// Clearing an event selector also clears its date range, so stale dates do not stay with
		/// the next event chosen.
		/// </summary>
		private void sleEvento_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { QuitarConBoton(e, sleEvento, deEventoDesde, deEventoHasta); }
		private void sleEvento2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { QuitarConBoton(e, sleEvento2, deEvento2Desde, deEvento2Hasta); }
		private void sleSinEvento_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { QuitarConBoton(e, sleSinEvento, deSinEventoDesde, deSinEventoHasta); }
		private void sleDiagnostico_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { QuitarConBoton(e, sleDiagnostico); }
		private void sleDiagnostico2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { QuitarConBoton(e, sleDiagnostico2); }
		private void sleMedicamento_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { QuitarConBoton(e, sleMedicamento); }
		private void sleMedicamento2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { QuitarConBoton(e, sleMedicamento2); }
		private void sleToro_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { QuitarConBoton(e, sleToro); }
		private void sleToro2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { QuitarConBoton(e, sleToro2); }
		private void sleAtributo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { QuitarConBoton(e, sleAtributo); }
		private void sleAtributo2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e) { QuitarConBoton(e, sleAtributo2); }
		#endregion

		#region Busqueda parcial
		/// <summary>
		/// Cada cambio reinicia el temporizador: el total se cuenta cuando el usuario deja de editar.
		/// </summary>
		private void ControlCambioValor(object sender, EventArgs e)
		{
			// Stop followed by Start restarts the interval. For example, three edits 200 ms apart
			// produce one tick, one interval after the last edit.
			temporizadorConsulta.Stop();
			temporizadorConsulta.Start();
		}

		private void TemporizadorConsulta_Tick(object sender, EventArgs e)
		{
			// Returns if the timer field is null.
			if (temporizadorConsulta == null)
				return;
			// Stopping here makes the timer fire once per burst of edits.
			temporizadorConsulta.Stop();
			// Any count still running is cancelled before a new token is created, so only the
			// latest count can update the label.
			tokenCancelacion?.Cancel();
			tokenCancelacion = new CancellationTokenSource();
			EjecutarConsultaParcialAsync(tokenCancelacion.Token);
		}

		/// <summary>
		/// Cuenta las hembras del establecimiento actual que cumplen los filtros y lo muestra en labelControl1.
		/// </summary>
		private async void EjecutarConsultaParcialAsync(CancellationToken token)
		{
			// Only OperationCanceledException is caught here. Because the method is async void,
			// other exceptions are not returned to the caller.
			try
			{
				// The await happens inside the using block, so the context stays open until the
				// count finishes.
				using (var context = ConexionActual.CrearDbContext())
				{
					// Proxies and tracking are turned off because only a count is read.
					context.Configuration.ProxyCreationEnabled = false;
					// GetQuery reads the editors, so it runs here on the calling thread. Only the
					// Count below is moved to a pool thread.
					var query = GetQuery(context.Animales.Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).AsNoTracking());
					// The token passed to Task.Run only prevents a task that has not started yet.
					// A Count already running is not interrupted.
					int resultado = await Task.Run(() => query.Count(), token);
					// The token is checked again after the await, so a count that was replaced
					// while it ran does not write its result.
					token.ThrowIfCancellationRequested();
					// The await resumes on the captured context, so when the method is called from
					// a UI event the label is updated on the UI thread.
					labelControl1.Text = String.Format("Total: {0}", resultado);
				}
			}
			catch (OperationCanceledException)
			{
			}
		}
		#endregion
	}
}
