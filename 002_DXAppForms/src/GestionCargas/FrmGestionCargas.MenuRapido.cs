/*
 * Backs the quick-load menu and grid of the load-management tab form. Each menu button click only
 * forwards to a matching method that starts a new record of that kind. The grid handlers show
 * dates without their time, move focus to the first row after sorting, flag column resizes as
 * template changes and rebuild the filter caption. The exit button offers to save the column
 * layout before it disposes the form. Pin buttons in the accordion anchor modules in the main
 * form, and each time this form is activated it syncs pin visibility with the main form's anchored
 * set by walking the nested accordion elements recursively.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DXApp.Forms.GestionCargas
{
    /// <summary>
    /// Formulario base para módulos de carga que incluyen menú de cargas rápidas,
    /// control de plantillas de columnas, exportación y filtros de texto.
    /// </summary>
    public partial class FrmGestionCargas : DevExpress.XtraBars.TabForm
    {
        //NUEVOS MENUS

        #region Cargar

        private void bbiCambioEstablecimiento_Click(object sender, System.EventArgs e)
        {
            // Every Click handler in this region only forwards to its matching Nuevo/Nueva method,
            // so the pairing of button and method is the whole logic here.
            NuevoCambioEstablecimiento();
        }

        private void bbiCambioLote_Click(object sender, System.EventArgs e)
        {
            NuevoCambioLote();
        }

        private void bbiCastraciones_Click(object sender, System.EventArgs e)
        {
            NuevaCastracion();
        }

        private void bbiClinicas_Click(object sender, System.EventArgs e)
        {
            NuevaClinica();
        }

        private void bbiDescartes_Click(object sender, System.EventArgs e)
        {
            NuevoDescarte();
        }

        private void bbiDesparacitados_Click(object sender, System.EventArgs e)
        {
            NuevoDesparacitado();
        }

        private void bbiDestetes_Click(object sender, System.EventArgs e)
        {
            NuevoDestete();
        }

        private void bbiPartos_Click(object sender, System.EventArgs e)
        {
            NuevoParto();
        }

        private void bbiPata_Click(object sender, System.EventArgs e)
        {
            NuevaPodal();
        }

        private void bbiPesadas_Click(object sender, System.EventArgs e)
        {
            NuevaPesada();
        }

        private void bbiServicios_Click(object sender, System.EventArgs e)
        {
            NuevoServicio();
        }

        private void bbiSuplementos_Click(object sender, System.EventArgs e)
        {
            NuevoSuplemento();
        }

        private void bbiTactos_Click(object sender, System.EventArgs e)
        {
            NuevoTacto();
        }

        private void bbiUbre_Click(object sender, System.EventArgs e)
        {
            NuevaUbre();
        }
        private void bbiCambioCaravana_Click(object sender, System.EventArgs e)
        {
            NuevoCambioCaravana();
        }

        private void bbiAbortos_Click(object sender, System.EventArgs e)
        {
            NuevoAborto();
        }

        private void bbiProfilaxis_Click(object sender, System.EventArgs e)
        {
            NuevaProfilaxis();
        }

        #endregion

        private void barButtonItem1_ElementClick(object sender, NavElementEventArgs e)
        {

        }

        private void accMenuRapido_ElementClick(object sender, ElementClickEventArgs e)
        {
        }
        private void bbiIdentificadores_Click(object sender, System.EventArgs e)
        {
            NuevaIdentificadores();
        }
        #region Gestion de plantillas
        private void gvResultadosDeBusqueda_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {
            // Any resize of a column records that the layout now differs from the stored template.
            CambioPlantilla = true;
        }

        private void gvResultadosDeBusqueda_ColumnChanged(object sender, EventArgs e)
        {
        }
        #endregion


        #region Botones principales

        private void bbiExportarExcel_ElementClick(object sender, NavElementEventArgs e)
        {
            // Exports the grid control as it is shown, with the title label's current text as the
            // heading; the PDF handler below works the same way.
            Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda, lcTitulo.Text);
        }

        private void bbiExportarPDF_ElementClick(object sender, NavElementEventArgs e)
        {
            Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda, lcTitulo.Text);
        }

        private void bbiSalirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            // Closing is allowed by default and only a failed save clears this flag, so both a
            // "No" answer and an unchanged layout fall through to Dispose.
            bool permitirCerrar = true;

            if (HayCambiosEnConfiguracionDeColumnas())
            {
                // Set before each Show so that long localized messages wrap.
                XtraMessageBox.SmartTextWrap = true;

                // The text comes from the resource manager resxOwnD: Yes saves, No discards, and
                // Cancel aborts the exit.
                DialogResult resultado = XtraMessageBox.Show(
                    resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"),
                    this.Text,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question
                );

                if (resultado == DialogResult.Yes)
                {
                    // When saving returns false, the error is shown and the form stays open, so
                    // the user can try again or cancel.
                    if (!GuardarConfiguracionDeColumnas())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(
                            resxOwnD.GetString("ErrorAlIntentarGuardar"),
                            this.Text,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                        );
                        permitirCerrar = false;
                    }
                }
                else if (resultado == DialogResult.Cancel)
                {
                    // Returns before Dispose, which leaves the form open and the unsaved layout in
                    // place.
                    return;
                }
            }

            if (permitirCerrar)
            {
                // Disposing the form runs the Dispose(bool) override at the end of this class with
                // disposing set to true.
                Dispose();
            }
        }

        private void gvResultadosDeBusqueda_CustomColumnDisplayText(object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only DateTime values are reformatted, with the time part dropped and a two-digit day
            // and month; in this format the slash becomes the current culture's date separator.
            if (e.Value is DateTime fecha)
            {
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }

        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // After a sort, focus goes to the top row; an empty grid is skipped because it has no
            // row 0 to focus.
            if (view.RowCount > 0)
                view.FocusedRowHandle = 0;
        }

        private void bbiActualizar_ElementClick(object sender, NavElementEventArgs e)
        {
            // Refresh runs the search again.
            EjecutarBusqueda();
        }

        #endregion

        #region Anclar modulos

        /// <summary>
        /// Se ejecuta al hacer clic en el botón PushPin de cualquier ítem del menú rápido.
        /// Recupera el identificador del módulo desde el Tag y llama a la lógica de anclado en FrmMain.
        /// </summary>
        private void accMenuRapido_ContextButtonClick(object sender, ContextItemClickEventArgs e)
        {
            // The Tag holds the module identifier; a null Tag gives null and the click is ignored.
            string moduloID = e.Item.Tag?.ToString();

            // Acts only when CPrimario.MainForm is an FrmMain; otherwise nothing is anchored and
            // the pin stays visible.
            if (!string.IsNullOrEmpty(moduloID) && CPrimario.MainForm is FrmMain mainForm)
            {
                // Anchors the module and hides its pin in the main form, then hides the clicked
                // pin here so this item stops offering it.
                mainForm.AnclarModulo(moduloID);
                mainForm.OcultarBotonPin(moduloID);
                e.Item.Visibility = ContextItemVisibility.Hidden;
            }
        }

        /// <summary>
        /// Oculta los botones de pin para todos los módulos que ya están anclados
        /// y los muestra para los que no lo están.
        /// </summary>
        private void ActualizarVisibilidadPinesDesdeAnclados()
        {
            FrmMain main = CPrimario.MainForm;
            // With no main form, the pins are left as they are.
            if (main == null) return;

            // Goes through elements at every depth, so pins on nested items are synced too.
            foreach (var element in GetAllAccordionElements(accMenuRapido.Elements))
            {
                foreach (ContextButton btn in element.ContextButtons)
                {
                    string modID = btn.Tag?.ToString();
                    // Buttons without a Tag are not module pins and are skipped.
                    if (string.IsNullOrEmpty(modID)) continue;

                    btn.Visibility = main.EstaAnclado(modID)
                        ? ContextItemVisibility.Hidden   // Ya anclado → ocultar
                        : ContextItemVisibility.Visible; // No anclado → mostrar
                }
            }
        }

        /// <summary>
        /// Devuelve todos los elementos del menú rápido (incluidos los anidados) como IEnumerable.
        /// </summary>
        private IEnumerable<AccordionControlElement> GetAllAccordionElements(IEnumerable<AccordionControlElement> elementos)
        {
            foreach (var elem in elementos)
            {
                // Pre-order walk: a parent comes before its children, so group A holding A1 and
                // A2, followed by group B, yields A, A1, A2, B.
                yield return elem;
                foreach (var subelem in GetAllAccordionElements(elem.Elements))
                    yield return subelem;
            }
        }

        #endregion
        /// <summary>
        /// Método que hace de Refresh
        /// </summary>
        private void FrmGestionCargas_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, so pins anchored or released elsewhere while this form was
            // inactive are set right when it regains focus.
            ActualizarVisibilidadPinesDesdeAnclados();
        }

        #region Filtrado de columnas con textos
        private void gvResultadosDeBusqueda_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Stores the Spanish description of the grid's active column filters.
            filtroAplicado = Negocio.Clases.LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);
            // The caption joins the search text and the filter text, both upper-cased; for
            // example, the search "vaca" with no filter text gives "Búsqueda: VACA / Filtros: ".
            lcFiltros.Text = "Búsqueda: " + meFiltros.Text.ToUpper() + " / Filtros: " + filtroAplicado.ToUpper();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base class is
            // called in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
