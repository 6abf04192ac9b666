/*
 * Saves the grid's column layout into the selected template and drives template selection,
 * creation, deletion, export and import. It also prints the active tab, switches between grid and
 * card views, exports the grid to files and opens an animal's record on double click. The selected
 * template and the CambioPlantilla flag are shared across these handlers: moving a column or
 * opening the column dialog sets the flag, and only a committed save clears it. Each file export
 * runs a format method that picks a resource filter, then ExportTo, which asks for a path, writes
 * the file through ExportToCore and offers to open it.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionPlantillas;
using DXApp.Forms.GestionFiltros;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using CDatos;
using CDatos.DataModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Data.Entity;
using Negocio.Clases;
using DXApp.Forms.UserControl;
using DXApp.Forms.GestionAnimales;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    public partial class FrmListadoPesadas : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Rebuilds every saved column row of the selected template from the grid's visible
        /// columns. With no nombreDePlantillaSeleccionada nothing is saved and false is returned.
        /// It returns false if the database work fails, and the old rows are left in place.
        /// </summary>
        private bool GuardarConfiguracionDeColumnas()
        {
            // Only the outer catch sets this to false. The inner try/catch returns its own result
            // directly, so this value is reached only when opening the context or starting the
            // transaction throws.
            bool resultado = true;
            if (nombreDePlantillaSeleccionada == null) return false;

            // Inicializa la lista que se utilizará para guardar la configuración de las columnas
            List<Listado_CampoDePlantilla> listado_camposGuardar = new List<Listado_CampoDePlantilla>();

            // Sequence numbers start at 1 and grow only for saved columns. With visible columns A,
            // B, C where B has no matching VM field, A is stored as 1 and C as 2.
            int indexSecuencia = 1;  // Reinicia el contador de la columna VisibleIndex

            // Ordena las columnas visibles
            GridColumn[] columnasVisibles = gvResultadosDeBusqueda.Columns
        .Where(g => g.Visible)
        .OrderBy(x => x.VisibleIndex)
        .ToArray();

            // Sorting by VisibleIndex makes the stored sequence follow the on-screen left-to-right
            // order, not the column collection order.
            foreach (GridColumn columna in columnasVisibles)
            {
                NListado_CampoDeVM nListado_CampoDeVM = new NListado_CampoDeVM();
                // The lookup is by field name within the current VM, so a grid column matches a VM
                // field only when their names are equal.
                Listado_CampoDeVM campoDeVM = nListado_CampoDeVM.BuscarCampoVMxNombe(columna.FieldName, VMEntidad.VMId);

                // Columns with no matching VM field are skipped. They are not saved and do not use
                // up a sequence number.
                if (campoDeVM != null)
                {
                    Listado_CampoDePlantilla campoPlantilla = new Listado_CampoDePlantilla();
                    campoPlantilla.ColumnWidth = columna.Width;
                    campoPlantilla.VMId = VMEntidad.VMId;
                    // CampoDeVMId and NombreDeCampoId both receive the same CamposVMId.
                    campoPlantilla.CampoDeVMId = campoDeVM.CamposVMId;
                    campoPlantilla.NombreDePlantillaId = nombreDePlantillaSeleccionada.NombreDePlantillaId;
                    campoPlantilla.VisibleIndex = indexSecuencia;
                    campoPlantilla.NombreDeCampo = columna.FieldName;
                    campoPlantilla.NombreDeCampoId = campoDeVM.CamposVMId;
                    // An empty color is stored as null rather than as an ARGB integer, so "not
                    // set" stays distinct from a real color when the template is applied again.
                    campoPlantilla.HeaderBackColor = columna.AppearanceHeader.BackColor.IsEmpty ? (Nullable<int>)null : columna.AppearanceHeader.BackColor.ToArgb();
                    campoPlantilla.HeaderForeColor = columna.AppearanceHeader.ForeColor.IsEmpty ? (Nullable<int>)null : columna.AppearanceHeader.ForeColor.ToArgb();
                    // The font size and bold, italic and underline flags are copied from the
                    // appearance's current font, for headers here and for cells below.
                    campoPlantilla.HeaderFontSize = columna.AppearanceHeader.Font.Size;
                    campoPlantilla.HeaderFontBold = columna.AppearanceHeader.Font.Bold;
                    campoPlantilla.HeaderFontItalic = columna.AppearanceHeader.Font.Italic;
                    campoPlantilla.HeaderFontUnderline = columna.AppearanceHeader.Font.Underline;
                    campoPlantilla.CellBackColor = columna.AppearanceCell.BackColor.IsEmpty ? (Nullable<int>)null : columna.AppearanceCell.BackColor.ToArgb();
                    campoPlantilla.CellBackColor2 = columna.AppearanceCell.BackColor2.IsEmpty ? (Nullable<int>)null : columna.AppearanceCell.BackColor2.ToArgb();
                    campoPlantilla.CellForeColor = columna.AppearanceCell.ForeColor.IsEmpty ? (Nullable<int>)null : columna.AppearanceCell.ForeColor.ToArgb();
                    campoPlantilla.CellFontSize = columna.AppearanceCell.Font.Size;
                    campoPlantilla.CellFontBold = columna.AppearanceCell.Font.Bold;
                    campoPlantilla.CellFontItalic = columna.AppearanceCell.Font.Italic;
                    campoPlantilla.CellFontUnderline = columna.AppearanceCell.Font.Underline;
                    listado_camposGuardar.Add(campoPlantilla);
                    indexSecuencia++;  // Incrementa el contador de secuencia
                }
            }

            // The inner catch rolls back failures in the queries or saves. The outer catch covers
            // failures before the transaction exists.
            try
            {
                using (var dbContext = ConexionActual.CrearDbContext())
                {
                    using (var transaction = dbContext.Database.BeginTransaction())
                    {
                        try
                        {

                            // Obtiene las configuraciones de plantilla existentes para la plantilla seleccionada
                            List<Listado_CampoDePlantilla> listado_camposExistentes = dbContext.Listado_CamposDePlantilla
                                .Where(i => i.NombreDePlantillaId == nombreDePlantillaSeleccionada.NombreDePlantillaId)
                                .ToList();

                            // Elimina las configuraciones existentes
                            dbContext.Listado_CamposDePlantilla.RemoveRange(listado_camposExistentes);
                            // The delete and the insert run in one transaction. If the insert
                            // fails, the rollback also undoes the delete, so the template keeps
                            // its previous rows.
                            dbContext.SaveChanges();

                            // Añade la nueva configuración
                            dbContext.Listado_CamposDePlantilla.AddRange(listado_camposGuardar);
                            dbContext.SaveChanges();

                            // The pending-changes flag is cleared only after the commit, so a
                            // failed save still leaves the changes marked as unsaved.
                            transaction.Commit();
                            CambioPlantilla = false;
                            return true;
                        }
                        catch
                        {
                            transaction.Rollback();
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                resultado = false;
            }

            return resultado; // Retorna el estado del guardado
        }
        /// <summary>
        /// Reports the pending-changes flag. Column moves and the column dialog set it, and a
        /// successful GuardarConfiguracionDeColumnas clears it.
        /// </summary>
        private bool HayCambiosEnConfiguracionDeColumnas()
        {
            return CambioPlantilla;
        }

        private void bbiSeleccionarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Uses the same template routine as deletion, called with false.
            SeleccionarPlantillaDeBusqueda(false);
        }

        private void bbiEliminarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Uses the same template routine as selection. The argument true is the only
            // difference.
            SeleccionarPlantillaDeBusqueda(true);
        }

        /// <summary>
        /// With a selected template, the columns are saved and the outcome is shown. Without one,
        /// the user is offered the template picker. Choosing Yes only opens the picker and does not
        /// save afterwards.
        /// </summary>
        private void bbiGuardarCambiosEnPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (nombreDePlantillaSeleccionada != null)
            {
                bool resultado = GuardarConfiguracionDeColumnas();
                if (resultado == false)
                {
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("InformacionSeGuardaronLosCambiosEnLaPlantilla"), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarUnaPlantilla"), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    SeleccionarPlantillaDeBusqueda(false);
                }
            }
        }

        /// <summary>
        /// Before the column dialog opens, the last visible column loses its summary and is given a
        /// width of 200. The dialog receives the grid view itself, the VM and the selected
        /// template.
        /// </summary>
        private void bbiConfiguracionDeColumnas_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Obtener la última columna visible
            GridColumn ultimaColumnaVisible = gvResultadosDeBusqueda.VisibleColumns[gvResultadosDeBusqueda.VisibleColumns.Count - 1];

            // Eliminar la suma de esa columna
            gvResultadosDeBusqueda.Columns[ultimaColumnaVisible.AbsoluteIndex].Summary.Clear();

            // Restablecer el ancho de la columna a un valor pequeño
            gvResultadosDeBusqueda.Columns[ultimaColumnaVisible.AbsoluteIndex].Width = 200;  // Reemplazar temporalmente por 200
            DXApp.Forms.Plantillas.FrmPlantillaColumnas frmGP = new DXApp.Forms.Plantillas.FrmPlantillaColumnas(gvResultadosDeBusqueda, VMEntidad, nombreDePlantillaSeleccionada);
            frmGP.ConfigurarTituloDelFormulario();
            frmGP.ShowDialog();
            // Set after the dialog closes whatever the user did there, so any visit to the dialog
            // counts as a pending change.
            CambioPlantilla = true;
        }

        private void bbiNuevaPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            DXApp.Forms.GestionPlantillas.FrmNuevaPlantilla frmNuevaPlantilla = new DXApp.Forms.GestionPlantillas.FrmNuevaPlantilla(VMEntidad);
            frmNuevaPlantilla.ObtenerTituloDelFormulario();
            frmNuevaPlantilla.ShowDialog();

            // The created template is read from a static property once the dialog closes. Null
            // means nothing was created, and the handler then does nothing more.
            Listado_NombreDePlantilla nuevaPlantillaSeleccionada = FrmNuevaPlantilla.Respuesta;
            if (nuevaPlantillaSeleccionada != null)
            {
                // Pregunta al usuario si desea seleccionar la plantilla creada
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarLaPlantillaCreada"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    // Inicializa los valores de las columnas existentes
                    InicializarEstadoDeColumnas();

                    // Proceder con la selección normal
                    AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);

                    // Order matters here: the current visible columns are recorded, the template's
                    // layout is applied, the selection is stored for this VM, and then the
                    // template's filter is loaded.
                    NListado_PlantillaSeleccionada nListado_PlantillaSeleccionada = new NListado_PlantillaSeleccionada();
                    nListado_PlantillaSeleccionada.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, VMEntidad);

                    using (var dbContext = ConexionActual.CrearDbContext())
                    {
                        // The filter is matched by the template's FiltroId. If none exists,
                        // FirstOrDefault yields null, and that null is passed on to the filter
                        // panel below.
                        filtroListado = dbContext.FiltrosDeBusqueda
                            .Where(x => x.FiltroId == nuevaPlantillaSeleccionada.FiltroId)
                            .FirstOrDefault();
                    }

                    this.TipoDeDatoDelVM = typeof(VM_Animal);
                    bbiConfiguracionDeColumnas.Enabled = true;
                    // From here on the new template is the selected one, so later saves and
                    // exports target it.
                    nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;

                    // The filter panel is set to filter weighing events through the named filter
                    // control, starting from the template's filter.
                    panelFiltrosBusqueda.TipoDeEntidad = typeof(EventoPesada); // Establecer el tipo de entidad
                    TipoDeDatoDelVM = typeof(VM_ListadoPesadas); // Establecer el VM correcto
                    panelFiltrosBusqueda.UCFiltro = "UCFiltroPesadasListado"; // Nombre del UserControl
                    panelFiltrosBusqueda.Filtro = filtroListado;
                }
            }
        }


        private void bbiExportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // With no selected template the button does nothing and shows no message.
            if (nombreDePlantillaSeleccionada != null)
                ExportarPlantillas.ExportarPlantilla(nombreDePlantillaSeleccionada.NombreDePlantillaId);
        }

        private void bbiImportarPlantilla_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Import is scoped by the entity name "EventoPesada".
            ImportadorPlantillas.ImportarPlantilla("EventoPesada");
        }

        private void gvResultadosDeBusqueda_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void gcResultadosDeBusqueda_Click(object sender, EventArgs e)
        {
        }

        private void gcResultadosDeBusqueda_DoubleClick(object sender, EventArgs e)
        {
            // The focused row is cast to VM_ListadoPesadas. Its AnimalId selects the record to
            // open.
            var focusedRow = gvResultadosDeBusqueda.GetFocusedRow();
            if (focusedRow != null)
            {
                VM_ListadoPesadas listado = (VM_ListadoPesadas)focusedRow;
                ConsultarRegistro(listado.AnimalId);
            }
        }
        private void ConsultarRegistro(int idAni)
        {
            // The animal is loaded with its current lot and discards, without change tracking, and
            // the context is disposed before the form opens. If no animal matches, null is passed
            // to the form by reference.
            Animal entidadActual = null;
            Cursor.Current = Cursors.WaitCursor;
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                entidadActual = dbContext.Animales
                    .Include(x => x.LoteActual)
                    .Include(e => e.Descartes)
                    .AsNoTracking()
                    .FirstOrDefault(x => x.AnimalId == idAni);
            }
            // The record form is owned by the main form and shown modeless, so this listing stays
            // usable. The wait cursor is restored once Show returns.
            FrmFichaAnimalNEW ventanaAni = new FrmFichaAnimalNEW(RepositorioParametros.EstablecimientoActual.EstablecimientoId);

            ventanaAni.PrepararFormulario(FrmFichaAnimalNEW.Verbo.Consultar, ref entidadActual);

            ventanaAni.Owner = CPrimario.MainForm;
            ventanaAni.Show();
            Cursor.Current = Cursors.Default;
            gcResultadosDeBusqueda.Enabled = true;

        }

        private void bbiVistaPreviaDeImpresión_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // IsPrintingAvailable is false when the printing library cannot be loaded. In that
            // case the user gets a message and no preview opens.
            if (!gcResultadosDeBusqueda.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }
            gcResultadosDeBusqueda.ShowRibbonPrintPreview();
        }

        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // With no owner, propietario stays null, and the string concatenation turns it into
            // empty text. The header then reads as the establishment name followed by " ()".
            string propietario = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                propietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;


            // The selected tab name picks the output: the grid itself, a summary report built from
            // the computed averages, or the chart. Any other tab prints nothing.
            if (xtcListado.SelectedTabPage.Name == "xtpListado")
            {
                Impresion.MostrarVisorPersonalizadoGrid(gcResultadosDeBusqueda,
                    lcTitulo.Text,
                    meFiltros.Text,
                    filtroAplicado,
                    RepositorioParametros.EstablecimientoActual.Nombre + " (" + propietario + ")",
                    true);
            }
            else if (xtcListado.SelectedTabPage.Name == "xtpResumen")
            {

                TableroPesadas tp = new TableroPesadas();
                // Totals and averages are passed as strings from ToString, so they use the current
                // culture's number format.
                tp.LlenarReporteConDatos(listaEntidades_P
                    , total.ToString()
                    , promPeso.ToString()
                    , promPeso2.ToString()
                    , promGD.ToString()
                    , promDias.ToString()
                    , promGDN.ToString()
                    , meFiltros.Text, RepositorioParametros.EstablecimientoActual.Nombre + " (" + propietario + ")", filtroAplicado);

                Impresion.MostrarVisorPersonalizado(tp, "Pesadas");

            }
            else if (xtcListado.SelectedTabPage.Name == "xtpTotales")
            {
                ucGraficoPesadas.Imprimir();
            }
        }

        private void bbiCardView_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Columns are matched by FieldName, so the card view copies the grid's column order
            // and visibility. Each grid column needs a card column with the same field name.
            gcResultadosDeBusqueda.MainView = cvResultadosDeBusqueda;

            foreach (GridColumn gridCol in gvResultadosDeBusqueda.Columns)
            {
                cvResultadosDeBusqueda.Columns[gridCol.FieldName].VisibleIndex = gridCol.VisibleIndex;
                cvResultadosDeBusqueda.Columns[gridCol.FieldName].Visible = gridCol.Visible;
            }
        }

        private void bbiGridView_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Switching back only swaps the main view. Changes made in the card view are not
            // copied to the grid.
            gcResultadosDeBusqueda.MainView = gvResultadosDeBusqueda;
        }


        private void ShowExportErrorMessage(Exception e)
        {
            ComponentResourceManager resx = new ComponentResourceManager(typeof(ResxFiles.Dialogos));
            XtraMessageBox.Show(e.Message, resx.GetString("ExportCaption"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }


        private void bbiExporttoPDF_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ExportToPDF();
        }

        private void bbiExporttoHTML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToHTML();
        }

        private void bbiExporttoDOCX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToDOCX();
        }

        private void bbiExporttoXLS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToXLS();
        }

        private void bbiExporttoRTF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToRTF();
        }

        private void bbiExporttoXLSX_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToXLSX();
        }

        private void bbiExporttoText_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToText();
        }

        private void bbiExporttoMHT_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToMHT();
        }

        private void bbiExporttoCSV_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExportToCSV();
        }
        #region ExportTo
        /// <summary>
        /// An empty file name means the save dialog was cancelled, and nothing is written. Errors
        /// from writing or opening the file are shown in an error box instead of propagating.
        /// </summary>
        private void ExportTo(string ext, string filter)
        {
            // The extension is turned into a pattern before it is handed to the save dialog, for
            // example "pdf" becomes "*.pdf".
            string fileName = GetFileName(string.Format("*.{0}", ext), filter);
            if (!string.IsNullOrEmpty(fileName))
            {
                try
                {
                    ExportToCore(fileName, ext);
                    OpenExportedFile(fileName);
                }
                catch (Exception e)
                {
                    ShowExportErrorMessage(e);
                }
            }
        }

        /// <summary>
        /// Dispatches on the exact lower-case extension string. An extension with no matching
        /// branch writes no file and raises no error.
        /// </summary>
        private void ExportToCore(string filename, string ext)
        {
            if (gcResultadosDeBusqueda == null)
                return;

            Cursor currentCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            if (ext == "rtf") gcResultadosDeBusqueda.ExportToRtf(filename);
            if (ext == "csv") gcResultadosDeBusqueda.ExportToCsv(filename);
            if (ext == "docx") gcResultadosDeBusqueda.ExportToDocx(filename);
            if (ext == "pdf") gcResultadosDeBusqueda.ExportToPdf(filename);
            if (ext == "mht") gcResultadosDeBusqueda.ExportToMht(filename);
            if (ext == "html") gcResultadosDeBusqueda.ExportToHtml(filename);
            if (ext == "txt") gcResultadosDeBusqueda.ExportToText(filename);
            if (ext == "xls") ExportToXlsInternal(filename);
            if (ext == "xlsx") ExportToXlsxInternal(filename);

            Cursor.Current = currentCursor;
        }

        private void ExportToXlsxInternal(string filename)
        {
            // Unbound expression columns are written as spreadsheet formulas instead of computed
            // values. The XLS method below does the same.
            DevExpress.XtraPrinting.XlsxExportOptionsEx xlsxExportOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
            xlsxExportOptions.UnboundExpressionExportMode = DevExpress.Export.UnboundExpressionExportMode.AsFormula;
            gcResultadosDeBusqueda.ExportToXlsx(filename, xlsxExportOptions);
        }

        private void ExportToXlsInternal(string filename)
        {
            DevExpress.XtraPrinting.XlsExportOptionsEx xlsExportOptions = new DevExpress.XtraPrinting.XlsExportOptionsEx();
            xlsExportOptions.UnboundExpressionExportMode = DevExpress.Export.UnboundExpressionExportMode.AsFormula;
            gcResultadosDeBusqueda.ExportToXls(filename, xlsExportOptions);
        }
        /// <summary>
        /// Each format method pairs its extension with a file-dialog filter string read from the
        /// Filter resources.
        /// </summary>
        private void ExportToPDF()
        {
            ComponentResourceManager resx = new ComponentResourceManager(typeof(ResxFiles.Filter));
            ExportTo("pdf", resx.GetString("PDFFilter"));
        }

        private void ExportToHTML()
        {
            ComponentResourceManager resx = new ComponentResourceManager(typeof(ResxFiles.Filter));
            ExportTo("html", resx.GetString("HTMLFilter"));
        }

        private void ExportToMHT()
        {
            ComponentResourceManager resx = new ComponentResourceManager(typeof(ResxFiles.Filter));
            ExportTo("mht", resx.GetString("MHTFilter"));
        }

        private void ExportToXLS()
        {
            ComponentResourceManager resx = new ComponentResourceManager(typeof(ResxFiles.Filter));
            ExportTo("xls", resx.GetString("XLSFilter"));
        }

        private void ExportToXLSX()
        {
            ComponentResourceManager resx = new ComponentResourceManager(typeof(ResxFiles.Filter));
            ExportTo("xlsx", resx.GetString("XLSXFilter"));
        }

        private void ExportToRTF()
        {
            ComponentResourceManager resx = new ComponentResourceManager(typeof(ResxFiles.Filter));
            ExportTo("rtf", resx.GetString("RTFFilter"));
        }

        private void ExportToDOCX()
        {
            ComponentResourceManager resx = new ComponentResourceManager(typeof(ResxFiles.Filter));
            ExportTo("docx", resx.GetString("DOCXFilter"));
        }

        private void ExportToText()
        {
            ComponentResourceManager resx = new ComponentResourceManager(typeof(ResxFiles.Filter));
            ExportTo("txt", resx.GetString("TextFilter"));
        }

        private void ExportToCSV()
        {
            ComponentResourceManager resx = new ComponentResourceManager(typeof(ResxFiles.Filter));
            ExportTo("csv", resx.GetString("CSVFilter"));
        }
        #endregion
        private string GetFileName(string extension, string filter)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = filter;
                // The suggested file name is the application's product name, and the user can
                // change it before saving.
                sfd.FileName = Application.ProductName;
                sfd.DefaultExt = extension;
                if (sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    return sfd.FileName;
            }
            // Returned when the dialog is cancelled. ExportTo checks for this and skips the
            // export.
            return string.Empty;
        }

        private void OpenExportedFile(string fileName)
        {
            ComponentResourceManager resx = new ComponentResourceManager(typeof(ResxFiles.Dialogos));
            if (XtraMessageBox.Show(resx.GetString("OpenFileQuestion"), resx.GetString("ExportCaption"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Starting a process with the file path asks the system to open the file with its
                // associated program. Any failure to launch is ignored, because the file has
                // already been written.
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

        /// <summary>
        /// Dragging a column to a new position marks the template as changed.
        /// </summary>
        private void gvResultadosDeBusqueda_ColumnPositionChanged(object sender, EventArgs e)
        {
            CambioPlantilla = true;  // Marca que hay cambios
        }

        /// <summary>
        /// Stores the field names of the visible columns in columnasCargadas. It also switches the
        /// RP column to custom sorting, so its order comes from the grid's custom sort event
        /// instead of the raw values.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();  // Reiniciar la lista de columnas cargadas
            string[] columnas = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (string columna in columnas)
            {
                columnasCargadas.Add(columna);  // Añadir las columnas actuales a la lista
            }

            gvResultadosDeBusqueda.Columns["RP"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        }

        private void FrmListadoPesadas_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Puts a record count in the footer of the first visible column, stores that count in
        /// RegistrosEncontrados and turns the footer on. An empty view is left unchanged.
        /// </summary>
        private void PonerTotales()
        {
            // Si no está vacío el GridView
            if (gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                // Obtener la primera columna visible en el GridView
                GridColumn firstColumn = gvResultadosDeBusqueda.VisibleColumns[0];

                // Creo un elemento de resumen para acumular (cuenta) de registros
                GridColumnSummaryItem item1 = new GridColumnSummaryItem();

                // Borro los elementos de la primera columna antes de agregar uno nuevo de resumen
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                // The first column is widened to 200 so the footer text fits.
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Width = 200; //por ahora.

                // Configurar el resumen como Contar (cantidad de registros)
                item1.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // The count is inserted at {0} inside an HTML paragraph, so the text is rendered
                // as formatted markup.
                item1.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";

                // Agrego el elemento de resumen a la columna
                gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].Summary.Add(item1);

                // Guardar el total de registros
                RegistrosEncontrados = Convert.ToDecimal(gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex].SummaryItem.SummaryValue);

                // Alinear a la izquierda el texto en la primera columna del footer
                gvResultadosDeBusqueda.CustomDrawFooterCell += (sender, e) =>
                {
                    // Only the footer cell of the first visible column, captured when the handler
                    // was added, is left-aligned.
                    if (e.Column == gvResultadosDeBusqueda.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                // Mostrar el footer
                gvResultadosDeBusqueda.OptionsView.ShowFooter = true;
            }
        }
    }
}
