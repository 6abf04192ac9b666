/*
 * Sets up and reacts to the pesadas grid and the form around it. The footer shows a record count
 * under the first visible column and an average under five numeric columns. Each rounded average
 * is also copied into a form field when its footer value is finished. Weighing events and animal
 * indicators are copied into view-model rows, limited to the requested columns. The grid handlers
 * colour rows by animal type, show dates as day/month/year and flag layout changes. Closing or
 * leaving the form asks whether to save a changed column layout first.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.BandedGrid;
using CDatos.DataModel;

namespace DXApp.Forms.Reportes.ListadosPredefinidos {
	public partial class FrmListadoPesadas : DevExpress.XtraBars.TabForm {

		/// <summary>
		/// Does nothing unless the grid has at least one visible column, because the record count
		/// is attached to the first one. Any summaries those columns already had are cleared before
		/// the new ones are added, so each column ends up with only the summary added here.
		/// </summary>
		private void PonerTotalesP() {
			if (gvPesadas.VisibleColumns.Count > 0) {
				// The count goes under whichever column is visible first at call time, not under a
				// fixed column, and the footer alignment handler below uses the same column.
				DevExpress.XtraGrid.Columns.GridColumn firstColumn = gvPesadas.VisibleColumns[0];
				DevExpress.XtraGrid.GridColumnSummaryItem siRegistrosFilaAuto = new DevExpress.XtraGrid.GridColumnSummaryItem();
				((BandedGridView)this.gvPesadas).Columns[firstColumn.AbsoluteIndex].Summary.Clear();
				siRegistrosFilaAuto.SummaryType = DevExpress.Data.SummaryItemType.Count;
				siRegistrosFilaAuto.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
				((BandedGridView)this.gvPesadas).Columns[firstColumn.AbsoluteIndex].Summary.Add(siRegistrosFilaAuto);
				// Reads the count straight after the summary item is added and stores it in
				// RegistrosEncontrados. It is then turned back into an integer for total by going
				// through its text form: a count of 42 becomes "42" and then 42.
				RegistrosEncontrados = Convert.ToDecimal(((BandedGridView)this.gvPesadas).Columns[firstColumn.AbsoluteIndex].SummaryItem.SummaryValue);
				total = int.Parse(RegistrosEncontrados.ToString());

				// These counters are captured by the closure below and live on between summary
				// passes. The Start step resets them, so each recalculation begins again from
				// zero.
				int gdn = 0;
				decimal sumgdn = 0;
				((BandedGridView)this.gvPesadas).Columns.ColumnByName("colGDN").Summary.Clear();
				DevExpress.XtraGrid.GridColumnSummaryItem siGDNacimientoAvg = new DevExpress.XtraGrid.GridColumnSummaryItem() {
					SummaryType = DevExpress.Data.SummaryItemType.Custom,
					DisplayFormat = "Prom.: {0:n1}"
				};
				// CustomSummaryCalculate is shared by all custom summary items in the view, so
				// this handler also runs while other items are calculated. It always accumulates
				// colGDN, but it writes e.TotalValue only when the item being finished is
				// siGDNacimientoAvg.
				gvPesadas.CustomSummaryCalculate += (sender, e) => {
					if (e.SummaryProcess == CustomSummaryProcess.Start) {
						e.TotalValue = 0;
						gdn = 0;
						sumgdn = 0;
					} else if (e.SummaryProcess == CustomSummaryProcess.Calculate) {
						object gdnValue = gvPesadas.GetRowCellValue(e.RowHandle, ((BandedGridView)this.gvPesadas).Columns.ColumnByName("colGDN"));
						// Empty cells (null or DBNull) and text that does not parse as a decimal
						// are skipped. They are left out of both the sum and the count, so they do
						// not pull the average down. The parse uses the current culture.
						if (gdnValue != null && gdnValue != (System.Object)System.DBNull.Value) {
							if (decimal.TryParse(gdnValue.ToString(), out decimal peso)) {
								gdn++;
								sumgdn += peso;
							}
						}
					} else if (e.SummaryProcess == CustomSummaryProcess.Finalize) {
						// The average is written only for the footer total and only when at least
						// one value was counted. With no valid values the footer shows 0, which
						// also avoids dividing by zero. The same value is kept in promGDN, rounded
						// to one decimal.
						if (e.IsTotalSummary && e.Item == siGDNacimientoAvg && gdn > 0) {
							e.TotalValue = sumgdn / gdn;
							var promgdn = sumgdn / gdn;
							promGDN = Math.Round((double)promgdn, 1);
						} else if (e.Item == siGDNacimientoAvg) {
							e.TotalValue = 0;
						}
					}
				};
				((BandedGridView)this.gvPesadas).Columns.ColumnByName("colGDN").Summary.Add(siGDNacimientoAvg);


				int gdn1 = 0;
				decimal sumgdn1 = 0;
				((BandedGridView)this.gvPesadas).Columns.ColumnByName("colPeso").Summary.Clear();
				DevExpress.XtraGrid.GridColumnSummaryItem siPAvg = new DevExpress.XtraGrid.GridColumnSummaryItem() {
					SummaryType = DevExpress.Data.SummaryItemType.Custom,
					DisplayFormat = "Prom.: {0:n1}"
				};
				// Works the same way as the colGDN handler, but for colPeso, with its result kept
				// in promPeso. For example, cells of 200, 250 and an empty cell give a count of 2
				// and a sum of 450. The footer then shows "Prom.: 225.0" and promPeso becomes
				// 225.0.
				gvPesadas.CustomSummaryCalculate += (sender, e) => {
					if (e.SummaryProcess == CustomSummaryProcess.Start) {
						e.TotalValue = 0;
						gdn1 = 0;
						sumgdn1 = 0;
					} else if (e.SummaryProcess == CustomSummaryProcess.Calculate) {
						object pesoValue = gvPesadas.GetRowCellValue(e.RowHandle, ((BandedGridView)this.gvPesadas).Columns.ColumnByName("colPeso"));
						if (pesoValue != null && pesoValue != (System.Object)System.DBNull.Value) {
							if (decimal.TryParse(pesoValue.ToString(), out decimal peso)) {
								gdn1++;
								sumgdn1 += peso;
							}
						}
					} else if (e.SummaryProcess == CustomSummaryProcess.Finalize) {
						if (e.IsTotalSummary && e.Item == siPAvg && gdn1 > 0) {
							e.TotalValue = sumgdn1 / gdn1;
							var prompeso = sumgdn1 / gdn1;
							promPeso = Math.Round((double)prompeso, 1);
						} else if (e.Item == siPAvg) {
							e.TotalValue = 0;
						}
					}
				};
				((BandedGridView)this.gvPesadas).Columns.ColumnByName("colPeso").Summary.Add(siPAvg);

				int gdn2 = 0;
				decimal sumgdn2 = 0;
				((BandedGridView)this.gvPesadas).Columns.ColumnByName("colPesoAnterior").Summary.Clear();
				DevExpress.XtraGrid.GridColumnSummaryItem siPAAvg = new DevExpress.XtraGrid.GridColumnSummaryItem() {
					SummaryType = DevExpress.Data.SummaryItemType.Custom,
					DisplayFormat = "Prom.: {0:n1}"
				};
				// Same averaging pattern for colPesoAnterior, with its result stored in promPeso2.
				gvPesadas.CustomSummaryCalculate += (sender, e) => {
					if (e.SummaryProcess == CustomSummaryProcess.Start) {
						e.TotalValue = 0;
						gdn2 = 0;
						sumgdn2 = 0;
					} else if (e.SummaryProcess == CustomSummaryProcess.Calculate) {
						object pesoAnteriorValue = gvPesadas.GetRowCellValue(e.RowHandle, ((BandedGridView)this.gvPesadas).Columns.ColumnByName("colPesoAnterior"));
						if (pesoAnteriorValue != null && pesoAnteriorValue != (System.Object)System.DBNull.Value) {
							if (decimal.TryParse(pesoAnteriorValue.ToString(), out decimal peso)) {
								gdn2++;
								sumgdn2 += peso;
							}
						}
					} else if (e.SummaryProcess == CustomSummaryProcess.Finalize) {
						if (e.IsTotalSummary && e.Item == siPAAvg && gdn2 > 0) {
							e.TotalValue = sumgdn2 / gdn2;
							var promPesoAnterior = sumgdn2 / gdn2;
							promPeso2 = Math.Round((double)promPesoAnterior, 1);
						} else if (e.Item == siPAAvg) {
							e.TotalValue = 0;
						}
					}
				};
				((BandedGridView)this.gvPesadas).Columns.ColumnByName("colPesoAnterior").Summary.Add(siPAAvg);

				int gdn3 = 0;
				decimal sumgdn3 = 0;
				((BandedGridView)this.gvPesadas).Columns.ColumnByName("colGD").Summary.Clear();
				DevExpress.XtraGrid.GridColumnSummaryItem siGDacimientoAvg = new DevExpress.XtraGrid.GridColumnSummaryItem() {
					SummaryType = DevExpress.Data.SummaryItemType.Custom,
					DisplayFormat = "Prom.: {0:n1}"
				};
				// Same averaging pattern for colGD, with its result stored in promGD.
				gvPesadas.CustomSummaryCalculate += (sender, e) => {
					if (e.SummaryProcess == CustomSummaryProcess.Start) {
						e.TotalValue = 0;
						gdn3 = 0;
						sumgdn3 = 0;
					} else if (e.SummaryProcess == CustomSummaryProcess.Calculate) {
						object gdValue = gvPesadas.GetRowCellValue(e.RowHandle, ((BandedGridView)this.gvPesadas).Columns.ColumnByName("colGD"));
						if (gdValue != null && gdValue != (System.Object)System.DBNull.Value) {
							if (decimal.TryParse(gdValue.ToString(), out decimal peso)) {
								gdn3++;
								sumgdn3 += peso;
							}
						}
					} else if (e.SummaryProcess == CustomSummaryProcess.Finalize) {
						if (e.IsTotalSummary && e.Item == siGDacimientoAvg && gdn3 > 0) {
							e.TotalValue = sumgdn3 / gdn3;
							var promgd = sumgdn3 / gdn3;
							promGD = Math.Round((double)promgd, 1);
						} else if (e.Item == siGDacimientoAvg) {
							e.TotalValue = 0;
						}
					}
				};
				((BandedGridView)this.gvPesadas).Columns.ColumnByName("colGD").Summary.Add(siGDacimientoAvg);

				int gdn4 = 0;
				decimal sumgdn4 = 0;
				((BandedGridView)this.gvPesadas).Columns.ColumnByName("colDias").Summary.Clear();
				DevExpress.XtraGrid.GridColumnSummaryItem siDiasAvg = new DevExpress.XtraGrid.GridColumnSummaryItem() {
					SummaryType = DevExpress.Data.SummaryItemType.Custom,
					DisplayFormat = "Prom.: {0:n1}"
				};
				// Same averaging pattern for colDias, with its result stored in promDias.
				gvPesadas.CustomSummaryCalculate += (sender, e) => {
					if (e.SummaryProcess == CustomSummaryProcess.Start) {
						e.TotalValue = 0;
						gdn4 = 0;
						sumgdn4 = 0;
					} else if (e.SummaryProcess == CustomSummaryProcess.Calculate) {
						object diasValue = gvPesadas.GetRowCellValue(e.RowHandle, ((BandedGridView)this.gvPesadas).Columns.ColumnByName("colDias"));
						if (diasValue != null && diasValue != (System.Object)System.DBNull.Value) {
							if (decimal.TryParse(diasValue.ToString(), out decimal peso)) {
								gdn4++;
								sumgdn4 += peso;
							}
						}
					} else if (e.SummaryProcess == CustomSummaryProcess.Finalize) {
						if (e.IsTotalSummary && e.Item == siDiasAvg && gdn4 > 0) {
							e.TotalValue = sumgdn4 / gdn4;
							var promdADestete = sumgdn4 / gdn4;
							promDias = Math.Round((double)promdADestete, 1);
						} else if (e.Item == siDiasAvg) {
							e.TotalValue = 0;
						}
					}
				};
				((BandedGridView)this.gvPesadas).Columns.ColumnByName("colDias").Summary.Add(siDiasAvg);
				// Left-aligns the footer cell of the count column, to match the left alignment set
				// in its display format. The other footer cells keep their default alignment.
				gvPesadas.CustomDrawFooterCell += (sender, e) => {
					if (e.Column == ((BandedGridView)this.gvPesadas).Columns[firstColumn.AbsoluteIndex]) {
						e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
						e.Appearance.Options.UseTextOptions = true;
					}
				};
				// Turning the footer on is what makes all the summaries above visible.
				gvPesadas.OptionsView.ShowFooter = true;
			}
		}

		private void Actualizar(IBindingList listaDeEntidadesGenerica, string columnaACarga) {
		}

		/// <summary>
		/// Carga los datos en el objeto proporcionado
		/// </summary>
		/// <param name="vm">El objeto VM_ListadoPesadas a cargar</param>
		/// <param name="entidadOrigen">La entidad de origen con la información</param>
		/// <param name="columnasACargar">Las columnas a cargar</param>
		private void LlenarVMAsyncOLD(VM_ListadoPesadas vm, EventoPesada entidadOrigen, string[] columnasACargar) {
			// An exception such as a null Peso or a DPartoDestete that is not a whole number stops
			// all the remaining copies. It also skips the EntidadOrigen assignment, and the error
			// is only written to the console.
			try {
				if (entidadOrigen != null) {
					IndicadoresAnimal iaLocal = indicadores.FirstOrDefault(i => i.AnimalId == entidadOrigen.AnimalId);
					if (entidadOrigen != null && iaLocal != null && entidadOrigen.Animal != null) {
						// Llenar el VM con los datos relevantes, si las columnas están incluidas en columnasACargar
						if (columnasACargar.Contains("AnimalId")) {
							vm.AnimalId = entidadOrigen.AnimalId.Value;
						}
						if (columnasACargar.Contains("RP")) {
							if (columnasACargar.Contains("RP")) {
								string rpAMostrar;
								// Primero asignar el Rp en caso de estar cargado.
								if (entidadOrigen.Animal.RP != null && entidadOrigen.Animal.RP != "") {
									rpAMostrar = entidadOrigen.Animal.RP;
								} else if (entidadOrigen.Animal.Trazabilidad != null && entidadOrigen.Animal.Trazabilidad != "") {
									rpAMostrar = entidadOrigen.Animal.Trazabilidad;
								} else if (entidadOrigen.Animal.IdentificadorElectronico != null && entidadOrigen.Animal.IdentificadorElectronico != "") {
									rpAMostrar = entidadOrigen.Animal.IdentificadorElectronico;
								} else {
									rpAMostrar = "";
								}
								vm.RP = rpAMostrar;
							}
						}
						if (columnasACargar.Contains("Trazabilidad")) {
							vm.Trazabilidad = iaLocal.Trazabilidad;
						}
						if (columnasACargar.Contains("TipoAnimal")) {
							vm.TipoAnimal = iaLocal.TipoAnimal;
						}
						if (columnasACargar.Contains("IdentificadorElectronico")) {
							vm.IdentificadorElectronico = iaLocal.IDElectronico;
						}
						if (columnasACargar.Contains("Sexo")) {
							vm.Sexo = iaLocal.Sexo;
						}
						if (columnasACargar.Contains("FechaNacimiento")) {
							vm.FechaNacimiento = entidadOrigen.Animal.FechaNacimiento;
						}
						if (columnasACargar.Contains("Madre")) {
							if (entidadOrigen.Animal.Madre != null) {
								// The ?? operator skips only nulls, so an empty Nombre is used as
								// is rather than falling through to RP. MadreX is used only when
								// there is no linked Madre entity.
								vm.Madre = entidadOrigen.Animal.Madre.Nombre
						  ?? entidadOrigen.Animal.Madre.RP
						  ?? entidadOrigen.Animal.Madre.IdentificadorElectronico
						  ?? entidadOrigen.Animal.Madre.Trazabilidad;
							} else {
								if (entidadOrigen.Animal.MadreX != null)
									vm.Madre = entidadOrigen.Animal.MadreX;
							}
						}
						if (columnasACargar.Contains("Padre")) {
							if (entidadOrigen.Animal.Padre != null) {
								// Same approach for the sire: the first non-null of Nombre, HBA,
								// NumeroHerdBook and Apodo. PadreX is used only when no linked
								// Padre exists.
								vm.Padre = entidadOrigen.Animal.Padre.Nombre
						  ?? entidadOrigen.Animal.Padre.HBA
						  ?? entidadOrigen.Animal.Padre.NumeroHerdBook
						  ?? entidadOrigen.Animal.Padre.Apodo;
							} else {
								if (entidadOrigen.Animal.PadreX != null) vm.Padre = entidadOrigen.Animal.PadreX;
							}
						}
						if (columnasACargar.Contains("PesoAlNacer")) {
							if (iaLocal.PesoNacimiento != null)
								vm.PesoAlNacer = Convert.ToDouble(iaLocal.PesoNacimiento, System.Globalization.CultureInfo.InvariantCulture);
						}
						if (columnasACargar.Contains("GananciaNacimiento")) {
							// The literal "0.00" is treated as "no value" and leaves the field
							// unset. Other zero spellings such as "0" are still parsed and shown
							// as 0.
							if (iaLocal.GDNacimiento != null && iaLocal.GDNacimiento != "0.00") {
								vm.GananciaNacimiento = Convert.ToDouble(iaLocal.GDNacimiento, System.Globalization.CultureInfo.InvariantCulture);
							}
						}
						if (columnasACargar.Contains("PesoDestete")) {
							// Here the zero marker is the literal "0", unlike the "0.00" check
							// used for GDNacimiento.
							if (iaLocal.PesoDestete != null && iaLocal.PesoDestete != "0")
								vm.PesoDestete = Convert.ToDouble(iaLocal.PesoDestete, System.Globalization.CultureInfo.InvariantCulture);
						}
						if (columnasACargar.Contains("DPartoDestete")) {
							if (iaLocal.DPartoDestete != null)
								vm.DPartoDestete = int.Parse(iaLocal.DPartoDestete);
						}
						if (columnasACargar.Contains("GDPartoDestete")) {
							if (iaLocal.GDPartoDestete != null && iaLocal.GDPartoDestete != "0") {
								vm.GDPartoDestete = Convert.ToDouble(iaLocal.GDPartoDestete, System.Globalization.CultureInfo.InvariantCulture);
							}
						}
						if (columnasACargar.Contains("Fecha")) {
							vm.Fecha = entidadOrigen.Fecha;
						}
						if (columnasACargar.Contains("Peso")) {
							vm.Peso = entidadOrigen.Peso.Value;
						}
						if (columnasACargar.Contains("PesoAjustado205")) {
							if (iaLocal.PesoAjustado205 != null)
								vm.PesoAjustado205 = Convert.ToDouble(iaLocal.PesoAjustado205, System.Globalization.CultureInfo.InvariantCulture);
						}
						if (columnasACargar.Contains("FechaDestete")) {
							vm.FechaDestete = iaLocal.FechaDestete;
						}
						if (columnasACargar.Contains("GananciaDestete")) {
							if (iaLocal.GDDestete != null) vm.GananciaDestete = Convert.ToDouble(iaLocal.GDDestete, System.Globalization.CultureInfo.InvariantCulture);
						}
					}
				}
				// siempre asignar a EntidadOrigen si aun no ha sido asignado
				if (vm.EntidadOrigen == null) {
					// EntidadOrigen is assigned only once, so a view model that already has an
					// origin entity keeps it.
					vm.EntidadOrigen = entidadOrigen;
				}
			} catch (Exception pp) {
				Console.WriteLine("Error: " + pp.Message);
			}
		}

		private void gvResultadosDeBusqueda_ColumnFilterChanged(object sender, EventArgs e) {
			// Any change to the column filter refreshes the user control through
			// ActualizarUserControl.
			ActualizarUserControl();
		}

		private void gvResultadosDeBusqueda_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e) {
			DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			// Only data rows are coloured, since group and other special rows have negative
			// handles. Colouring applies only when the visual style parameter equals 3.
			if (e.RowHandle >= 0) {
				if (Negocio.Clases.RepositorioParametros.stiloVisual == 3) {
					// The animal type is read from the cell's display text. An empty cell means no
					// colouring, and text that is not an integer makes int.Parse throw.
					string tipoAnimalIdString = view.GetRowCellDisplayText(e.RowHandle, view.Columns["TipoAnimalId"]);
					if (tipoAnimalIdString != "") {
						int tipoAnimalId = int.Parse(tipoAnimalIdString);
						// A new database context is opened and queried every time a row's style is
						// requested, so this runs once per drawn row.
						using (var dbContext = CDatos.ConexionActual.CrearDbContext()) {
							var configuracion = dbContext.ConfiguracionColoresGenericos
								.FirstOrDefault(x => x.StiloVisualId == 1 && x.TipoId == tipoAnimalId);
							if (configuracion != null) {
								// ColorAsignadoBackColor must be in a form
								// ColorTranslator.FromHtml accepts, such as a hex colour or a
								// known colour name. HighPriority lets this back colour win over
								// the grid's other row appearances.
								Color backgroundColor = System.Drawing.ColorTranslator.FromHtml(configuracion.ColorAsignadoBackColor);
								e.Appearance.BackColor = backgroundColor;
								e.HighPriority = true;
							}
						}
					}
				}
			}
		}

		private void FrmListadoPesadas_FormClosing(object sender, FormClosingEventArgs e) {
			bool sePuedeGuardar = true;
			// No prompt appears when the column layout is unchanged. Answering No closes without
			// saving, and Cancel keeps the form open.
			if (HayCambiosEnConfiguracionDeColumnas()) {
				XtraMessageBox.SmartTextWrap = true;
				DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (dr == DialogResult.Yes) {
					if (!GuardarConfiguracionDeColumnas()) {
						XtraMessageBox.SmartTextWrap = true;
						XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
						// A failed save cancels the close, so the form stays open.
						sePuedeGuardar = false;
						e.Cancel = true;
					}
					if (sePuedeGuardar) {
						// After a successful save the search state is set to hidden before the
						// form is disposed.
						CambiarEstado(EstadoBusqueda.Oculto);
						this.Dispose();
					}
				} else if (dr == DialogResult.Cancel) {
					e.Cancel = true;
				}
			}
		}
		private void sbActualizar__ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e) {
		}

		private void barButtonItem1_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e) {
			// A width of 0 means the side panel is hidden, so the click toggles between 0 and 378
			// pixels. The caption always names the action the next click will perform.
			if (tlpContenido.ColumnStyles[1].Width == 0) {
				bbiOcultarPanel.Caption = "Ocultar Panel Lateral";
				tlpContenido.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
				tlpContenido.ColumnStyles[1].Width = 378;
			} else {
				bbiOcultarPanel.Caption = "Mostrar Panel Lateral";
				tlpContenido.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
				tlpContenido.ColumnStyles[1].Width = 0;
			}
		}

		private void gvResultadosDeBusqueda_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e) {
			// Any resize marks the column template as modified.
			CambioPlantilla = true;
		}

		private void gvResultadosDeBusqueda_ColumnChanged(object sender, EventArgs e) {
			// Any column change also marks the column template as modified.
			CambioPlantilla = true;
		}

		/// <summary>
		/// Same save prompt as on closing, but here the form is disposed directly instead of being
		/// closed. If the save fails, the form stays open. Answering No disposes it without saving,
		/// and Cancel returns without doing anything.
		/// </summary>
		private void bbiNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e) {
			bool sePuedeGuardar = true;
			if (HayCambiosEnConfiguracionDeColumnas()) {
				XtraMessageBox.SmartTextWrap = true;
				DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (dr == DialogResult.Yes) {
					if (!GuardarConfiguracionDeColumnas()) {
						XtraMessageBox.SmartTextWrap = true;
						XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
						sePuedeGuardar = false;
					}
				} else if (dr == DialogResult.Cancel) {
					return;
				}
			}
			if (sePuedeGuardar) {
				this.Dispose();
			}
		}

		private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
			// Every DateTime cell is shown as day/month/year, whatever the culture. Values of any
			// other type keep their default text.
			if (e.Value is DateTime dt) {
				e.DisplayText = dt.ToString("dd/MM/yyyy");
			}
		}
	}
}
