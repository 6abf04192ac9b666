/*
 * Event handlers for the female-animal record form. Lookup editors are cleared by the Delete key
 * or a button tagged "DELETE". "MAS" buttons open a modal create form for an owner or a lot and
 * then rebind that editor from the database. Switching navigation pages builds the page's user
 * controls, or for the main page reloads the animal and its CUT label. Most handlers read or
 * replace the shared entidadPrincipal, and the owner and lot handlers also write
 * listaPropietariosExternos, listaLotes and RepositorioParametros.
 */
#region

using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors.DXErrorProvider;
using DXApp.Forms.UserControl;
using DXApp.Helpers;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.Drawing.Text;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DXApp.Razas;

#endregion

namespace DXApp.Forms.GestionAnimales
{
	public partial class FrmCRUDHembra : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		#region Constructor

		#endregion
		#region Inicializacion

		private void swLUE_RazaN3_EditValueChanged(object sender, EventArgs e)
		{
			// Runs GestorDeEstadosDeRaza on every value change of the third breed editor,
			// including when a DELETE button or the Delete key sets it to null.
			GestorDeEstadosDeRaza();
		}

		/// <summary>
		/// Builds the sixteenths offered by the proportion editors, one entry per Id from 1 to 16
		/// with a matching description; for example Id 4 gets "es-AR:4 / 16".
		/// </summary>
		List<VM_ProporciónDeRaza> InicializarProporcionesDeRaza()
		{
			List<VM_ProporciónDeRaza> lista= new List<VM_ProporciónDeRaza>();

			// Inclusive bounds give exactly 16 entries, with no zero entry.
			for(int i = 1; i <= 16; i++)
			{
				VM_ProporciónDeRaza proporciónDeRaza = new VM_ProporciónDeRaza();
				proporciónDeRaza.Id = i;
				proporciónDeRaza.Descripción = $"es-AR:{i} / 16";
				lista.Add(proporciónDeRaza);
			}

			return lista;
		}

		#endregion

		#region Eventos

		/// <summary>
		/// Opens the create-owner form unless one is already an MDI child, in which case it only
		/// brings that form to the front and skips the reload below.
		/// </summary>
		void MasPropietario()
		{
			var frm = this.MdiChildren.FirstOrDefault(x => x is DXApp.Forms.GestionPropietariosExternos.FrmCRUDPropietarioExterno);

			if (frm != null) frm.BringToFront();
			else
			{
				DXApp.Forms.GestionPropietariosExternos.FrmCRUDPropietarioExterno frmPE = new DXApp.Forms.GestionPropietariosExternos.FrmCRUDPropietarioExterno();

				PropietarioExterno propietario = null;
				frmPE.PrepararFormulario(Forms.GestionPropietariosExternos.FrmCRUDPropietarioExterno.Verbo.Crear, ref propietario);
				// ShowDialog blocks, so the reload below runs only after the dialog closes,
				// whether or not an owner was saved.
				frmPE.ShowDialog();
				using (Model conn = new Model())
				{
					// With proxies off, EF returns plain entities, which stay usable as grid data
					// after the context is disposed at the end of the using block.
					conn.Configuration.ProxyCreationEnabled = false;
					// ToList runs the query while the context is still open and keeps only owners
					// whose Activo is true, replacing the shared cached list.
					RepositorioParametros.PropietariosExternos = (conn.PropietariosExternos.Where(x => x.Activo == true).ToList());

				}

				// ToList gives the form its own list object, separate from the one held in
				// RepositorioParametros.
				listaPropietariosExternos = RepositorioParametros.PropietariosExternos.ToList();

				// A new BindingSource replaces the editor's data source so the refreshed list,
				// including any owner just created, appears in sleCapitalizacion.
				BindingSource b1 = new BindingSource { DataSource = listaPropietariosExternos };
				sleCapitalizacion.Properties.DataSource = b1;

			}

		}
		/// <summary>
		/// Creating a lot needs a current establishment, because the lot form and the reload both
		/// filter by its EstablecimientoId.
		/// </summary>
		void MasLote()
		{
			if (RepositorioParametros.EstablecimientoActual != null)
			{

				var frm = new DXApp.Forms.GestionLotes.FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);

				Lote lote = null;
				frm.PrepararFormulario(Forms.GestionLotes.FrmCRUDLote.Verbo.Crear, ref lote);
				frm.ShowDialog();
				using (Model conn = new Model())
				{
					// Include loads TipoLote eagerly, since the context is disposed before the
					// grid reads the lots; only active lots of the current establishment are kept.
					listaLotes = conn.Lotes.Include(t => t.TipoLote)
						   .Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
				}

				BindingSource b2 = new BindingSource { DataSource = listaLotes };
				sleLotes.Properties.DataSource = b2;
			}
			else
			{
				DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
				// Answering Yes only opens the establishment chooser; the lot form is not opened
				// afterwards, so the user must press the button again.
				DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (result == DialogResult.Yes)
				{
					FrmElegirEstablecimiento eE = new FrmElegirEstablecimiento();
					eE.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Delete closes any open popup and sets EditValue to null, emptying the editor; other keys
		/// leave it unchanged. The handlers below repeat this for each lookup editor.
		/// </summary>
		void sleOrigenBiologico_KeyUp(object sender, KeyEventArgs e)
		{
			var lkp = sender as LookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				lkp.ClosePopup();
				lkp.EditValue = null;
			}
		}

		/// <summary>
		/// Same Delete-to-clear behaviour for the first breed editor; its proportion editor is not
		/// cleared by this key.
		/// </summary>
		void swLUE_RazaN1_KeyUp(object sender, KeyEventArgs e)
		{
			var lkp = sender as LookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				lkp.ClosePopup();
				lkp.EditValue = null;
			}
		}

		void swLUE_RazaN2_KeyUp(object sender, KeyEventArgs e)
		{
			var lkp = sender as LookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				lkp.ClosePopup();
				lkp.EditValue = null;
			}
		}

		/// <summary>
		/// Same pattern, cast to SearchLookUpEdit because this editor searches a grid of owners.
		/// </summary>
		void sleCapitalizacion_KeyUp(object sender, KeyEventArgs e)
		{
			var lkp = sender as SearchLookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				lkp.ClosePopup();
				lkp.EditValue = null;
			}
		}

		void sleEstadoReproductivo_KeyUp(object sender, KeyEventArgs e)
		{
			var lkp = sender as LookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				lkp.ClosePopup();
				lkp.EditValue = null;
			}
		}

		void swLUE_RazaN3_KeyUp(object sender, KeyEventArgs e)
		{
			var lkp = sender as LookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				lkp.ClosePopup();
				lkp.EditValue = null;
			}
		}

		void swLUE_ProporciónRaza1_KeyUp(object sender, KeyEventArgs e)
		{
			var lkp = sender as LookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				lkp.ClosePopup();
				lkp.EditValue = null;
			}
		}

		void swLUE_ProporciónRaza2_KeyUp(object sender, KeyEventArgs e)
		{
			var lkp = sender as LookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				lkp.ClosePopup();
				lkp.EditValue = null;
			}
		}

		void swLUE_ProporciónRaza3_KeyUp(object sender, KeyEventArgs e)
		{
			var lkp = sender as LookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				lkp.ClosePopup();
				lkp.EditValue = null;
			}
		}

		void sleOrigen_KeyUp(object sender, KeyEventArgs e)
		{
			var lkp = sender as LookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				lkp.ClosePopup();
				lkp.EditValue = null;
			}
		}

		void sleLotes_KeyUp(object sender, KeyEventArgs e)
		{
			var lkp = sender as SearchLookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				lkp.ClosePopup();
				lkp.EditValue = null;
			}
		}

		/// <summary>
		/// Empty, so the Delete key does not clear the animal-type editor, unlike the other editors
		/// in this region.
		/// </summary>
		void sleTipoAnimal_KeyUp(object sender, KeyEventArgs e)
		{
		}

		void sleMadre_KeyUp(object sender, KeyEventArgs e)
		{
			var lkp = sender as SearchLookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				lkp.ClosePopup();
				lkp.EditValue = null;
			}

			// Marks every key-up in the mother editor as handled, not only Delete.
			e.Handled = true;
		}

		void slePadre_KeyUp(object sender, KeyEventArgs e)
		{
			var lkp = sender as SearchLookUpEdit;
			if (e.KeyCode == Keys.Delete)
			{
				lkp.ClosePopup();
				lkp.EditValue = null;
			}

			// As with the mother editor, every key-up here is marked handled.
			e.Handled = true;
		}

		/// <summary>
		/// All four panels are cleared first, so the Count == 0 checks below always pass for them;
		/// each visit builds new user controls bound to the current entidadPrincipal.
		/// </summary>
		void navigationPane1_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			tlpMovimientos.Controls.Clear();
			tlpAcciones.Controls.Clear();
			tlpEventos.Controls.Clear();
			tlpPesadas.Controls.Clear();

			// Pages are matched by caption text, so a renamed caption falls through to the final
			// else branch and is treated as the main page.
			if (this.navigationPane1.SelectedPage.Caption == "Movimientos")
			{
				if (tlpMovimientos.Controls.Count == 0)
				{
					UserControl.UCCambiosEstablecimiento ucCPE = new UCCambiosEstablecimiento();
					ucCPE.Bovino = this.entidadPrincipal;

					UserControl.UCLoteos ucLoteos = new UCLoteos();
					ucLoteos.Bovino = this.entidadPrincipal;

					UserControl.UCCambioRP ucCambioRP = new UCCambioRP();
					ucCambioRP.Bovino = this.entidadPrincipal;

					tlpMovimientos.Controls.Add(ucLoteos); ucLoteos.Dock = DockStyle.Fill;
					tlpMovimientos.Controls.Add(ucCambioRP); ucCambioRP.Dock = DockStyle.Fill; ;
					tlpMovimientos.Controls.Add(ucCPE); ucCPE.Dock = DockStyle.Fill;
					// The establishment-change control is added last and spans both columns of the
					// panel.
					tlpMovimientos.SetColumnSpan(ucCPE, 2);
				}
			}
			else if (this.navigationPane1.SelectedPage.Caption == "Eventos")
			{
				if (tlpEventos.Controls.Count == 0)
				{
					UserControl.GrillaEventoDetalle ucEventoDetalle = new UserControl.GrillaEventoDetalle();
					ucEventoDetalle.Bovino = this.entidadPrincipal;

					tlpEventos.Controls.Add(ucEventoDetalle);
					ucEventoDetalle.Dock = DockStyle.Fill;
				}
			}
			else if (this.navigationPane1.SelectedPage.Caption == "Poblaciones/Acciones/Cut")
			{
				if (tlpAcciones.Controls.Count == 0)
				{
					UCAccionesASeguir ucAccionesASeguir = new UCAccionesASeguir();
					ucAccionesASeguir.Bovino = this.entidadPrincipal;

					UCAccionesRechazo ucAccionesRechazo = new UCAccionesRechazo();
					ucAccionesRechazo.Bovino = this.entidadPrincipal;

					UCPoblacionesAnimal ucPoblacionesAnimal = new UserControl.UCPoblacionesAnimal();
					ucPoblacionesAnimal.Bovino = this.entidadPrincipal;
					ucPoblacionesAnimal.Enabled = true;
					tlpAcciones.Controls.Add(ucPoblacionesAnimal); ucPoblacionesAnimal.Dock = DockStyle.Fill;

					ucAccionesASeguir.Enabled = true;
					tlpAcciones.Controls.Add(ucAccionesASeguir); ucAccionesASeguir.Dock = DockStyle.Fill;
					ucAccionesRechazo.Enabled = true;
					tlpAcciones.Controls.Add(ucAccionesRechazo); ucAccionesRechazo.Dock = DockStyle.Fill;
				}
			}
			else if (this.navigationPane1.SelectedPage.Caption == "Pesadas")
			{
				if (tlpPesadas.Controls.Count == 0)
				{
					UserControl.UCPesadas ucPesadas = new UserControl.UCPesadas();
					ucPesadas.Bovino = this.entidadPrincipal;

					tlpPesadas.Controls.Add(ucPesadas);
					ucPesadas.Dock = DockStyle.Fill;
				}
			}

			else if (this.navigationPane1.SelectedPage.Caption == "Descendencia")
			{
				// tableLayoutPanel4 is not cleared above, so the offspring control is built only
				// on the first visit and keeps the Bovino it received then.
				if (tableLayoutPanel4.Controls.Count == 0)
				{
					UserControl.UCDescendencia ucDescendencia = new UserControl.UCDescendencia();
					ucDescendencia.Bovino = this.entidadPrincipal;

					tableLayoutPanel4.Controls.Add(ucDescendencia);
					ucDescendencia.Dock = DockStyle.Fill;
				}
			}


			else
			{
				// The technical sheet is emptied and then given the animal again, so it shows the
				// current record rather than stale values.
				ucFichaTecnicaHembra.Hembra = null;
				ucFichaTecnicaHembra.Limpiar();
				ucFichaTecnicaHembra.Hembra = this.entidadPrincipal;

				// This instance is replaced by the query result below; only that result is used.
				CDatos.DataModel.EventoAccionRechazo at = new EventoAccionRechazo();

				using (CDatos.Model conn = new CDatos.Model())
				{
					//Busca el CUT

					at = conn.AccionesRechazos.Include(p => p.Rechazo).Where(p => p.AnimalId == entidadPrincipal.AnimalId).OrderByDescending(t => t.Fecha).FirstOrDefault();
					// at holds the most recent rechazo action for this animal by Fecha, with
					// Rechazo loaded so its Detalle can be shown; when there is none the CUT label
					// is hidden and reset.
					if (at != null)
					{
						slCUT.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						slCUT.Text = "CUT: " + at.Fecha.ToShortDateString() + " / Motivo: " + at.Rechazo.Detalle;
					}
					else
					{
						slCUT.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
						slCUT.Text = "CUT: ";
					}


					// Replaces the form's entidadPrincipal with a fresh copy that has CambiosLote
					// and Descartes loaded; CalcularEdad reads Descartes, and later pages and
					// printing use this copy.
					entidadPrincipal = conn.Animales.Include(d => d.CambiosLote)
						.Include(d=>d.Descartes)
						.FirstOrDefault(b => b.AnimalId == entidadPrincipal.AnimalId);

					teRP.Text = entidadPrincipal.RP;
					// The window title follows the RP just reloaded, so it reflects any RP change
					// made on another page.
					this.Text = "Ficha Hembra " + entidadPrincipal.RP;
				}

			}

			// Restores the cursor set to WaitCursor at the start, after whichever page was
			// handled.
			this.Cursor = DefaultCursor;
		}


		/// <summary>
		/// The age runs from FechaNacimiento to now, unless EstadoAnimalId is 2 and there is at
		/// least one discard; then it ends at that discard's date.
		/// </summary>
		private void CalcularEdad()
		{
			DateTime FechaTraspaso = DateTime.Now;
			slEdad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			if (entidadPrincipal.EstadoAnimalId== 2 && entidadPrincipal.Descartes.Count>0)
			{
				// Takes the first discard in the order the loaded collection returns them;
				// Descartes must already be loaded, as the main-page reload does.
				EventoDescarte eventoDescarte = entidadPrincipal.Descartes.First();
				FechaTraspaso = eventoDescarte.Fecha;
			}
			// The label is shown again right after being hidden, so after this method it is always
			// visible.
			slEdad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			slEdad.Text = AtributosHelpers.ObtenerEdad(entidadPrincipal.FechaNacimiento,FechaTraspaso);
		}

		#endregion

		#region Eventos ButtonClick


		/// <summary>
		/// Dispatches on the button Tag: "MAS" creates an owner and "DELETE" empties the editor.
		/// Convert.ToString turns a null Tag into an empty string, which matches neither.
		/// </summary>
		private void sleCapitalizacion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			DevExpress.XtraEditors.SearchLookUpEdit sle = (DevExpress.XtraEditors.SearchLookUpEdit)sender;

			string tag = Convert.ToString(e.Button.Tag);

			if (tag == "MAS")
			{
				MasPropietario();
			}
			if (tag == "DELETE")
			{
				// EditValue and Text are both cleared, leaving no leftover search text in the box.
				sleCapitalizacion.EditValue = null;
				sleCapitalizacion.Text = null;
			}
		}

		private void sleLote_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			DevExpress.XtraEditors.SearchLookUpEdit sle = (DevExpress.XtraEditors.SearchLookUpEdit)sender;

			string tag = Convert.ToString(e.Button.Tag);

			if (tag == "MAS")
			{
				MasLote();
			}
			if (tag == "DELETE")
			{
				sleLotes.EditValue = null;
				sleLotes.Text = null;
			}
		}

		/// <summary>
		/// Clearing a breed also clears its proportion; the proportion handlers below clear the
		/// breed too, so each pair is always emptied together.
		/// </summary>
		private void swLUE_RazaN2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			DevExpress.XtraEditors.LookUpEdit lue = (DevExpress.XtraEditors.LookUpEdit)sender;

			string tag = Convert.ToString(e.Button.Tag);

			// Buttons whose tag is not "DELETE" do nothing here.
			if (!tag.Equals("DELETE")) return;

			swLUE_RazaN2.EditValue = null;
			swLUE_RazaN2.Text = null;

			swLUE_ProporciónRaza2.EditValue = null;
			swLUE_ProporciónRaza2.Text = null;
		}

		private void swLUE_RazaN3_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			DevExpress.XtraEditors.LookUpEdit lue = (DevExpress.XtraEditors.LookUpEdit)sender;

			string tag = Convert.ToString(e.Button.Tag);

			if (!tag.Equals("DELETE")) return;

			swLUE_RazaN3.EditValue = null;
			swLUE_RazaN3.Text = null;

			swLUE_ProporciónRaza3.EditValue = null;
			swLUE_ProporciónRaza3.Text = null;
		}

		/// <summary>
		/// Clearing the first proportion also clears the first breed, the reverse of the RazaN1
		/// handler below.
		/// </summary>
		private void swLUE_ProporciónRaza1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			DevExpress.XtraEditors.LookUpEdit lue = (DevExpress.XtraEditors.LookUpEdit)sender;

			string tag = Convert.ToString(e.Button.Tag);

			if (!tag.Equals("DELETE")) return;

			swLUE_RazaN1.EditValue = null;
			swLUE_RazaN1.Text = null;

			swLUE_ProporciónRaza1.EditValue = null;
			swLUE_ProporciónRaza1.Text = null;
		}

		private void swLUE_ProporciónRaza2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			DevExpress.XtraEditors.LookUpEdit lue = (DevExpress.XtraEditors.LookUpEdit)sender;

			string tag = Convert.ToString(e.Button.Tag);

			if (!tag.Equals("DELETE")) return;

			swLUE_RazaN2.EditValue = null;
			swLUE_RazaN2.Text = null;

			swLUE_ProporciónRaza2.EditValue = null;
			swLUE_ProporciónRaza2.Text = null;
		}

		private void swLUE_ProporciónRaza3_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			DevExpress.XtraEditors.LookUpEdit lue = (DevExpress.XtraEditors.LookUpEdit)sender;

			string tag = Convert.ToString(e.Button.Tag);

			if (!tag.Equals("DELETE")) return;

			swLUE_RazaN3.EditValue = null;
			swLUE_RazaN3.Text = null;

			swLUE_ProporciónRaza3.EditValue = null;
			swLUE_ProporciónRaza3.Text = null;
		}

		/// <summary>
		/// Only the origin editor itself is cleared; it has no paired editor.
		/// </summary>
		private void sleOrigen_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			DevExpress.XtraEditors.LookUpEdit lue = (DevExpress.XtraEditors.LookUpEdit)sender;

			string tag = Convert.ToString(e.Button.Tag);

			if (!tag.Equals("DELETE")) return;

			sleOrigen.EditValue = null;
			sleOrigen.Text = null;

		}

		private void sleOrigenBiologico_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			DevExpress.XtraEditors.LookUpEdit lue = (DevExpress.XtraEditors.LookUpEdit)sender;

			string tag = Convert.ToString(e.Button.Tag);

			if (!tag.Equals("DELETE")) return;

			sleOrigenBiologico.EditValue = null;
			sleOrigenBiologico.Text = null;

		}

		private void swLUE_RazaN1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			DevExpress.XtraEditors.LookUpEdit lue = (DevExpress.XtraEditors.LookUpEdit)sender;

			string tag = Convert.ToString(e.Button.Tag);

			if (!tag.Equals("DELETE")) return;

			swLUE_RazaN1.EditValue = null;
			swLUE_RazaN1.Text = null;

			swLUE_ProporciónRaza1.EditValue = null;
			swLUE_ProporciónRaza1.Text = null;

		}

		/// <summary>
		/// Parent editors accept only "DELETE"; no button here opens a create form.
		/// </summary>
		private void sleMadre_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			DevExpress.XtraEditors.SearchLookUpEdit sle = (DevExpress.XtraEditors.SearchLookUpEdit)sender;

			string tag = Convert.ToString(e.Button.Tag);

			if (!tag.Equals("DELETE")) return;

			sleMadre.EditValue = null;
			sleMadre.Text = null;

		}

		private void slePadre_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			DevExpress.XtraEditors.SearchLookUpEdit sle = (DevExpress.XtraEditors.SearchLookUpEdit)sender;

			string tag = Convert.ToString(e.Button.Tag);

			if (!tag.Equals("DELETE")) return;

			slePadre.EditValue = null;
			slePadre.Text = null;

		}

		void sleTipoAnimal_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			DevExpress.XtraEditors.LookUpEdit sle = (DevExpress.XtraEditors.LookUpEdit)sender;

			string tag = Convert.ToString(e.Button.Tag);

			if (!tag.Equals("DELETE")) return;

			sleTipoAnimal.EditValue = null;
			sleTipoAnimal.Text = null;
		}

		void sleEstadoReproductivo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			DevExpress.XtraEditors.LookUpEdit sle = (DevExpress.XtraEditors.LookUpEdit)sender;

			string tag = Convert.ToString(e.Button.Tag);

			if (!tag.Equals("DELETE")) return;

			sleEstadoReproductivo.EditValue = null;
			sleEstadoReproductivo.Text = null;
		}

		/// <summary>
		/// Builds the female animal report from the current entidadPrincipal, which is the copy
		/// reloaded when the main page was last shown, and opens a modal preview.
		/// </summary>
		void bbiImprimir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ReporteFichaAnimalHembra reporteFicha = new ReporteFichaAnimalHembra();
			reporteFicha.Bovino = this.entidadPrincipal;
			DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(reporteFicha, false);
			printTool.ShowPreviewDialog();
		}
		#endregion


	}
}
