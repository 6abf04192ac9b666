/*
 * Handles the toolbar and grid actions of the event listing form: saving, creating, exporting and
 * importing column templates, opening an animal record from the results, printing, switching
 * between grid and card layouts, writing the results grid to files, and building footer totals.
 * The template handlers share the form's nombreDePlantillaSeleccionada, CambioPlantilla,
 * columnasCargadas and filtroListado fields with the rest of the partial class. When a new
 * template is accepted, InicializarEstadoDeColumnas runs before the template is applied, so
 * columnasCargadas holds the columns that were visible beforehand. File export goes through
 * ExportTo, which asks for a path with GetFileName, writes with ExportToCore according to the
 * extension, offers to open the file, and reports failures through ShowExportErrorMessage.
 */
using CDatos;
using CDatos.DataModel;
using Conexion;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionFiltros;
using DXApp.Forms.Plantillas;
using DXApp.Properties;
using DXApp.Forms.GestionPlantillas;
using DXApp.Forms.Reportes.ListadosPredefinidos;
using Negocio.Clases;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    public partial class FrmEventosEnUnPeriodo : DevExpress.XtraBars.TabForm
    {
           private void bbiGuardarCambiosEnPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            // Saving needs a selected template. Without one, the user is asked whether to choose
            // one, and SeleccionarPlantillaDeBusqueda(false) runs only when the answer is Yes.
            if (nombreDePlantillaSeleccionada != null)
            {
                // GuardarConfiguracionDeColumnas reports its outcome as a bool: true shows the
                // information text and false shows the error text, both read from resxOwnD.
                if (GuardarConfiguracionDeColumnas())
                {
                    // SmartTextWrap is a static XtraMessageBox setting, so it also stays in effect
                    // for later message boxes shown anywhere in the application.
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("InformacionSeGuardaronLosCambiosEnLaPlantilla"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult r;
                r = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarUnaPlantilla"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (r == DialogResult.Yes)
                {
                    SeleccionarPlantillaDeBusqueda(false);
                }
            }
        }

        private void bbiConfiguracionDeColumnas_ElementClick(object sender, NavElementEventArgs e)
        {
            // Before the column dialog opens, the footer summary of the last visible column is
            // removed and its width is fixed at 200. The column is then reached through Columns by
            // AbsoluteIndex, which is its position among all columns rather than among the visible
            // ones.
            GridColumn sumaCol = gvResultadosDeBusqueda.VisibleColumns[gvResultadosDeBusqueda.VisibleColumns.Count - 1];
            gvResultadosDeBusqueda.Columns[sumaCol.AbsoluteIndex].Summary.Clear();
            gvResultadosDeBusqueda.Columns[sumaCol.AbsoluteIndex].Width = 200;

            // The dialog receives the live grid view, VMEntidad and the current template, which
            // may be null. ShowDialog blocks until the dialog closes, and CambioPlantilla is set
            // afterwards however the dialog was closed.
            FrmPlantillaColumnas ColumnasVisibles = new FrmPlantillaColumnas(gvResultadosDeBusqueda, VMEntidad, nombreDePlantillaSeleccionada);
            ColumnasVisibles.ConfigurarTituloDelFormulario();
            ColumnasVisibles.ShowDialog();
            CambioPlantilla = true;

            string[] origCols = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            // BeginUpdate and EndUpdate bracket the handler changes so the grid repaints once, at
            // EndUpdate.
            gcResultadosDeBusqueda.BeginUpdate();
            gvResultadosDeBusqueda.FocusedRowChanged -= this.gvResultadosDeBusqueda_FocusedRowChanged; //desactivamos evento FocusedRowChanged momentáneamente
            gvResultadosDeBusqueda.FocusedRowChanged += this.gvResultadosDeBusqueda_FocusedRowChanged; //volvemos a activar evento
            gcResultadosDeBusqueda.EndUpdate();
        }


        private void bbiNuevaPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {

            // The creation dialog is modal. The new template is read afterwards from the static
            // FrmNuevaPlantilla.Respuesta, and a null value means nothing further happens.
            FrmNuevaPlantilla NuevaPlantilla = new FrmNuevaPlantilla(VMEntidad);
            NuevaPlantilla.ObtenerTituloDelFormulario();
            NuevaPlantilla.ShowDialog();
            Listado_NombreDePlantilla nuevaPlantillaSeleccionada;

            nuevaPlantillaSeleccionada = FrmNuevaPlantilla.Respuesta;
            if (nuevaPlantillaSeleccionada != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarLaPlantillaCreada"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (r == DialogResult.Yes)
                {
                    // On Yes, the steps run in order: record the currently visible columns, apply
                    // the new template's column layout, store it as the selected template for
                    // VMEntidad, load its filter, configure the filter panel, and run the search.
                    InicializarEstadoDeColumnas();
                    AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);
                    NListado_PlantillaSeleccionada plantillaSeleccionada = new NListado_PlantillaSeleccionada();
                    plantillaSeleccionada.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, VMEntidad);
                    using (var dbContext = ConexionActual.CrearDbContext())
                    {
                        // The filter is looked up by the template's FiltroId in a context that is
                        // disposed at once. FirstOrDefault leaves filtroListado null when no row
                        // matches, and that null is then handed to the filter panel.
                        filtroListado = dbContext.FiltrosDeBusqueda.Where(x => x.FiltroId == nuevaPlantillaSeleccionada.FiltroId).FirstOrDefault();
                    }
                    TipoDeDatoDelVM = typeof(VM_Animal);
                    // Column configuration is enabled once a template has become the selected one.
                    bbiConfiguracionDeColumnas.Enabled = true;
                    this.nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;
                    // The filter panel receives its entity type, the name of the filter control
                    // and the loaded filter before EjecutarBusqueda is called.
                    panelFiltrosBusqueda.TipoDeEntidad = typeof(VMEventoAnimal);
                    TipoDeDatoDelVM = typeof(VM_ListadoEventos);
                    panelFiltrosBusqueda.UCFiltro = "UCFiltroListadoEventos";
                    panelFiltrosBusqueda.Filtro = filtroListado;
                    EjecutarBusqueda();
                }
            }
        }

        private void bbiExportarPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            // Nothing is exported when no template is selected.
            if (nombreDePlantillaSeleccionada == null) return;
            // The selected template is exported by its NombreDePlantillaId.
            var nombre = nombreDePlantillaSeleccionada.NombreDePlantillaId;
            ExportarPlantillas.ExportarPlantilla(nombre);
        }

        private void bbiImportarPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            // Import always uses the fixed entity name "EventoAnimal", whatever template is
            // currently selected.
            var nombre = "EventoAnimal";
            ImportadorPlantillas.ImportarPlantilla(nombre);
        }
        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
        }

        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            // GetFocusedRow returns an object, which is cast to the listing row type. A null
            // result, for example when no row has focus, opens nothing.
            VM_ListadoEventos registroSeleccionado = (VM_ListadoEventos)this.gvResultadosDeBusqueda.GetFocusedRow();
            if (registroSeleccionado != null)
            {
                ConsultarRegistro(registroSeleccionado.AnimalId);
            }
        }


        /// <summary>
        /// Abre el formulario de consulta según la selección.
        /// </summary>
        /// <param name="IdAni"></param>
        private void ConsultarRegistro(int IdAni)
        {
            // The animal is loaded with Descartes and LoteActual included and with AsNoTracking.
            // Because the context is disposed right after the query, only the included navigations
            // are loaded when the record form receives the entity.
            Animal animal = null;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                animal = dbContext.Animales.Include(e => e.Descartes).Include(x => x.LoteActual).AsNoTracking().Where(x => x.AnimalId == IdAni).FirstOrDefault();
            }

            // When no animal has that id, no form opens, but the cursor is still restored and the
            // grid re-enabled below.
            if (animal != null)
            {
                // The record form is built for the current establishment, prepared in Consultar
                // mode, owned by the main form and shown modeless, so this form remains usable
                // while it is open.
                FrmFichaAnimalNEW FF = new FrmFichaAnimalNEW(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                FF.PrepararFormulario(FrmFichaAnimalNEW.Verbo.Consultar, ref animal);
                FF.Owner = CPrimario.MainForm;
                FF.Show();
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            gcResultadosDeBusqueda.Enabled = true;
        }

        private void bbiVistaPreviaDeImpresión_ElementClick(object sender, NavElementEventArgs e)
        {
            // IsPrintingAvailable is false when the printing library cannot be loaded. In that
            // case a plain message is shown and no preview opens.
            if (!gcResultadosDeBusqueda.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }
            gcResultadosDeBusqueda.ShowRibbonPrintPreview();
        }



        private void bbiImprimir_ElementClick(object sender, NavElementEventArgs e)
        {
            // filtroAplicado is refreshed from the grid's current filter on every print, so the
            // printout shows the filter in effect at that moment.
            filtroAplicado = LlenarRepositorios.ObtenerFiltroEnEspanol(gvResultadosDeBusqueda);

            // NombrePropietario stays null when the establishment has no owner. String
            // concatenation treats null as empty, so an establishment named "X" without an owner
            // prints as "X ()".
            string NombrePropietario = null;

            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                NombrePropietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;

            // The printout depends on the selected tab's Name. "xtpListado" prints the results
            // grid, "xtpResumen" prints gridControl1 with images and the Total and Cant values,
            // and any other tab prints nothing.
            if (xtcListado.SelectedTabPage.Name == "xtpListado")
            {
              Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda, lcTitulo.Text, meFiltros.Text, filtroAplicado, RepositorioParametros.EstablecimientoActual.Nombre + " (" + NombrePropietario + ")", true);
            }
            else if (xtcListado.SelectedTabPage.Name == "xtpResumen")
            {
               Impresion.MostrarVisorPersonalizadoGridConImagenes(gridControl1, lcTitulo.Text, meFiltros.Text, filtroAplicado, RepositorioParametros.EstablecimientoActual.Nombre + " (" + NombrePropietario + ")", Total, Cant, true);
            }
        }

        private void bbiCardView_ElementClick(object sender, NavElementEventArgs e)
        {
            // Switching to cards copies each grid column's VisibleIndex and Visible to the card
            // column with the same FieldName. Every FieldName in the grid view must also exist
            // among the card view's columns, because the indexer lookup is not checked.
            gcResultadosDeBusqueda.MainView = cvResultadosDeBusqueda;

            foreach (GridColumn col in gvResultadosDeBusqueda.Columns)
            {
                cvResultadosDeBusqueda.Columns[col.FieldName].VisibleIndex = col.VisibleIndex;
                cvResultadosDeBusqueda.Columns[col.FieldName].Visible = col.Visible;
            }
        }
        private void bbiGridView_ElementClick(object sender, NavElementEventArgs e)
        {
            // Switching back only changes MainView and copies no layout from the card view.
            gcResultadosDeBusqueda.MainView = gvResultadosDeBusqueda;
        }



        private void ShowExportErrorMessage(Exception e)
        {
            // The caption comes from the ExportCaption resource in ResxFiles.Dialogos, and the
            // message body is the exception's own message.
            System.ComponentModel.ComponentResourceManager resource = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.Dialogos));
            DevExpress.XtraEditors.XtraMessageBox.Show(e.Message, resource.GetString("ExportCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        private void bbiExporttoPDF_ElementClick(object sender, NavElementEventArgs e)
        {
            ExportToPDF();
        }

        private void bbiExporttoHTML_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportToHTML();
        }
        private void bbiExporttoDOCX_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportToDOCX();
        }
        private void bbiExporttoXLS_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportToXLS();
        }
        private void bbiExporttoRTF_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportToRTF();
        }
        private void bbiExporttoXLSX_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportToXLSX();
        }
        private void bbiExporttoText_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportToText();
        }
        private void bbiExporttoMHT_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportToMHT();
        }
        private void bbiExporttoCSV_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportToCSV();
        }
        /// <summary>
        /// ext is an extension without the dot, and filter is a SaveFileDialog filter string. An
        /// empty file name means the dialog was cancelled, so nothing is written. Any exception
        /// while writing or opening the file is shown through ShowExportErrorMessage.
        /// </summary>
        void ExportTo(string ext, string filter)
        {
            // For ext "pdf", GetFileName receives "*.pdf" as its default-extension argument.
            string filename = GetFileName(string.Format("*.{0}", ext), filter);
            if (!string.IsNullOrEmpty(filename))
            {
                try
                {
                    ExportToCore(filename, ext);
                    OpenExportedFile(filename);
                }
                catch (Exception e)
                {
                    ShowExportErrorMessage(e);
                }
            }
        }
        void ExportToCore(string filename, string ext)
        {
            // The wait cursor is shown while writing, and the previous cursor is put back at the
            // end.
            if (gcResultadosDeBusqueda == null) return;
            Cursor prevCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // Each comparison is exact and case-sensitive, so at most one export runs. An
            // extension such as "PDF" or "png" matches none of them and writes no file.
            if (ext == "rtf")
                gcResultadosDeBusqueda.ExportToRtf(filename);
            if (ext == "csv")
                gcResultadosDeBusqueda.ExportToCsv(filename);
            if (ext == "docx")
                gcResultadosDeBusqueda.ExportToDocx(filename);
            if (ext == "pdf")
                gcResultadosDeBusqueda.ExportToPdf(filename);
            if (ext == "mht")
                gcResultadosDeBusqueda.ExportToMht(filename);
            if (ext == "html")
                gcResultadosDeBusqueda.ExportToHtml(filename);
            if (ext == "txt")
                gcResultadosDeBusqueda.ExportToText(filename);
            if (ext == "xls")
                ExportToXlsInternal(filename);
            if (ext == "xlsx")
                ExportToXlsxInternal(filename);
            Cursor.Current = prevCursor;
        }
        
        void ExportToXlsxInternal(string filename)
        {
            // AsFormula writes unbound expression columns as spreadsheet formulas instead of their
            // computed values. The XLS variant below uses the same setting.
            DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
            options.UnboundExpressionExportMode = DevExpress.Export.UnboundExpressionExportMode.AsFormula;
            gcResultadosDeBusqueda.ExportToXlsx(filename, options);
        }
        void ExportToXlsInternal(string filename)
        {
            DevExpress.XtraPrinting.XlsExportOptionsEx options = new DevExpress.XtraPrinting.XlsExportOptionsEx();
            options.UnboundExpressionExportMode = DevExpress.Export.UnboundExpressionExportMode.AsFormula;
            gcResultadosDeBusqueda.ExportToXls(filename, options);
        }
        void ExportToPDF()
        {
        }
        void ExportToHTML()
        {
        }
        void ExportToMHT()
        {
        }
        void ExportToXLS()
        {
        }
        void ExportToXLSX()
        {
        }
        void ExportToRTF()
        {
        }
        void ExportToDOCX()
        {
        }
        void ExportToText()
        {
        }
        void ExportToCSV()
        {
        }
        string GetFileName(string extension, string filter)
        {
            // The dialog is disposed by the using block. Its suggested file name is
            // Application.ProductName. The chosen path is returned only on OK; otherwise
            // string.Empty is returned, which ExportTo treats as a cancel.
            using (System.Windows.Forms.SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = filter;
                sfd.FileName = System.Windows.Forms.Application.ProductName;
                sfd.DefaultExt = extension;
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    return sfd.FileName;
            }
            return string.Empty;
        }


        void OpenExportedFile(string fileName)
        {
            System.ComponentModel.ComponentResourceManager resource = new System.ComponentModel.ComponentResourceManager(typeof(ResxFiles.Dialogos));
            // Only on Yes is the exported path started as a process, which lets the shell open it
            // with the associated application. If the start fails, the empty catch shows no
            // message.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(resource.GetString("OpenFileQuestion"), resource.GetString("ExportCaption"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Process process = new Process();
                try
                {
                    process.StartInfo.FileName = fileName;
                    process.Start();
                }
                catch
                {
                }
            }
        }
        /*Código relacionado a los totales de columnas del grid*/
        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
            // Moving a column counts as a template change, in the same way as editing columns
            // through the dialog.
            CambioPlantilla = true;
        }
        /// <summary>
        /// Inicializa el estado de la lista de columnas cargadas
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            /*Cargar la lista con los campos del grid*/
            columnasCargadas = new List<string>();
            /*Primero obtenemos las columnas visibles del grid, antes de aplicar la plantilla*/
            string[] x = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            /*Guardamos esos nombres de columnas en una lista para saber cuáles están cargadas*/
            foreach (string item in x)
            {
                // columnasCargadas is replaced, not appended to, and holds the visible FieldNames
                // in their current visible order.
                columnasCargadas.Add(item);

            }
            // The "RP" column must exist. Custom sort mode makes the grid sort it through its
            // CustomColumnSort event instead of by raw value.
            gvResultadosDeBusqueda.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        }
        private void FrmEventosEnUnPeriodo_Load(object sender, EventArgs e)
        {
            // Only columns 1 to 8 of gridView3 get an image in Tag. The header handler below
            // custom-draws just those columns, so columns 0 and 9 keep the default header.
            gridView3.Columns[1].Tag = Properties.Resources.CRIAR_Ternera;
            gridView3.Columns[2].Tag = Properties.Resources.CRIAR_VQ;
            gridView3.Columns[3].Tag = Properties.Resources.CRIAR_Vaca1;
            gridView3.Columns[4].Tag = Properties.Resources.CRIAR_Vaca2;
            gridView3.Columns[5].Tag = Properties.Resources.CRIAR_Ternero;
            gridView3.Columns[6].Tag = Properties.Resources.CRIAR_Novillo;
            gridView3.Columns[7].Tag = Properties.Resources.CRIAR_MEJ;
            gridView3.Columns[8].Tag = Properties.Resources.CRIAR_Toro;

            gridView3.CustomDrawColumnHeader += (s, ex) =>
            {
                // Setting Handled to true suppresses the default header painting, so the
                // background, border, image and caption are all drawn here.
                if (ex.Column?.Tag is Image img)
                {
                    ex.Handled = true;

                    // 1. Fondo gris pálido
                    using (var bg = new SolidBrush(ex.Appearance.BackColor))
                        ex.Graphics.FillRectangle(bg, ex.Bounds);

                    // 2. Dibujo sólo del borde (sin relleno) en gris suave
                    using (var pen = new Pen(Color.LightGray))
                        ex.Graphics.DrawRectangle(pen, ex.Bounds);

                    // 3. Imagen + texto
                    int imgSize = 50;
                    // The image is 50 px, centred horizontally and placed 4 px below the header
                    // top. For a header at X=10 with width 120, imgX = 10 + (120 - 50) / 2 = 45.
                    int imgX = ex.Bounds.X + (ex.Bounds.Width - imgSize) / 2;
                    int imgY = ex.Bounds.Y + 4; // pegado al borde superior
                    var imgRect = new Rectangle(imgX, imgY, imgSize, imgSize);
                    ex.Graphics.DrawImage(img, imgRect);

                    // Caption debajo de la imagen
                    var caption = ex.Info.Caption;
                    // The caption area starts 2 px below the image and ends 2 px above the header
                    // bottom, so its height is the header height minus 58. A header 58 px tall or
                    // shorter leaves no room for the caption.
                    var textRect = new Rectangle(
                        ex.Bounds.X,
                        imgRect.Bottom + 2,
                        ex.Bounds.Width,
                        ex.Bounds.Bottom - imgRect.Bottom - 4
                    );

                    // WordBreak wraps long captions onto several lines, and EndEllipsis cuts off
                    // what still does not fit, ending it with an ellipsis.
                    TextRenderer.DrawText(
                        ex.Graphics,
                        caption,
                        ex.Appearance.Font,
                        textRect,
                        ex.Appearance.ForeColor,
                        TextFormatFlags.Default
                        | TextFormatFlags.WordBreak
                        | TextFormatFlags.HorizontalCenter
                        | TextFormatFlags.EndEllipsis
                    );
                }
            };
        }

        /// <summary>
        /// Totals on gridView3 use fixed absolute positions: a row count on column 0 and a sum on
        /// column 9. Only the presence of visible columns is checked before both indices are used.
        /// </summary>
        private void PonerTotalesEventos()
        {
            /*Agregamos totales a las columnas*/
            if (gridView3.VisibleColumns.Count > 0)
            {
                /*Obtenemos la primer columna del grid*/
                GridColumn firstColumn = gridView3.VisibleColumns[0];

                /*Pasamos la suma a un string*/
                GridColumnSummaryItem SumaStr = new GridColumnSummaryItem();
                /*Borramos los totales que pudiera tener la columna - esto es porque cuando cambiamos a otros listados
                que heredan el formulario base, los totales persisten en los mismos campos del grid*/
                gridView3.Columns[0].Summary.Clear();
                gridView3.Columns[0].Width = 200;
                // Count counts the rows shown in the footer and does not depend on column 0's
                // values. Sum, set further down, adds up the values of column 9.
                SumaStr.SummaryType = DevExpress.Data.SummaryItemType.Count;
                /*Configuramos el texto que aparece en el pie de la grilla, donde irá la cantidad*/
                SumaStr.DisplayFormat = "<p style='text-align:left'>Cant. Eventos: {0}</p>";
                /*Agregamos el texto a la primer columna, solo a esa, para que tenga solo un total en toda la grilla*/
                gridView3.Columns[0].Summary.Add(SumaStr);

                /*Pasamos la suma a un string*/
                GridColumnSummaryItem TotalStr = new GridColumnSummaryItem();
                /*Borramos los totales que pudiera tener la columna - esto es porque cuando cambiamos a otros listados
                que heredan el formulario base, los totales persisten en los mismos campos del grid*/
                gridView3.Columns[9].Summary.Clear();
                gridView3.Columns[9].Width = 200;
                TotalStr.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                /*Configuramos el texto que aparece en el pie de la grilla, donde irá la suma*/
                TotalStr.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                /*Agregamos el texto a la última columna*/
                gridView3.Columns[9].Summary.Add(TotalStr);

                // A new footer handler is attached every time this method runs. It aligns column 0
                // to the left and centres column 9.
                gridView3.CustomDrawFooterCell += (sender, e) =>
                {
                    // Alinear izquierda los totales de la primer columna
                    if (e.Column == gridView3.Columns[0])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                    // Centrar los totales de la ultima columna
                    if (e.Column == gridView3.Columns[9])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                /*Mostrar el pie con los totales*/
                gridView3.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// The results grid gets a single row count, placed on whichever column is first visible
        /// when the method runs and addressed through that column's AbsoluteIndex.
        /// </summary>
        private void PonerTotales()
        {
            /*Agregamos totales a las columnas*/
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                /*Obtenemos la primer columna del grid*/
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];

                /*Pasamos la suma a un string*/
                GridColumnSummaryItem TotalStr = new GridColumnSummaryItem();
                /*Borramos los totales que pudiera tener la columna - esto es porque cuando cambiamos a otros listados
                que heredan el formulario base, los totales persisten en los mismos campos del grid*/
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200;
                TotalStr.SummaryType = DevExpress.Data.SummaryItemType.Count;
                /*Configuramos el texto que aparece en el pie de la grilla, donde irá la cantidad*/
                TotalStr.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                /*Agregamos el texto a la primer columna, solo a esa, para que tenga solo un total en toda la grilla*/
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(TotalStr);


                // The handler captures firstColumn, so the left alignment stays tied to that
                // column even if columns are reordered later.
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    /*Alineamos a izquierda el total de la primer columna*/
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                /*Mostrar el pie con los totales*/
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }
        private void Actualizar(IBindingList listaDeEntidadesGenerica, string[] columnasACargar)
        {
            try
            {
                // The incoming list is cast to BindingList<VM_ListadoTactos>. Any exception,
                // including a failed cast when the list holds another type, is caught, and the RP
                // sort order is then left unchanged.
                BindingList<VM_ListadoTactos> listaDeEntidades = (BindingList<VM_ListadoTactos>)listaDeEntidadesGenerica;

                foreach (var item in listaDeEntidades)
                {
                }

                /*Ordenar en forma ascendente de forma predeterminada para el grid*/
                gvResultadosDeBusqueda.Columns["RP"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            }

            catch (Exception)
            {
            }
          
           
        }
}
}
