/*
 * Regenerates the per-group error text files from the ErroresNovedadesMovil table, lets the user
 * delete a selected load file, exports grids to Excel or PDF, and routes toolbar actions to
 * whichever tab page of TCG is selected. CargaArchivoErrores first clears every *-ERR.TXT file in
 * each group folder and then writes one file per stored source name, so the folder reflects only
 * the rows still in the database. The delete handler reads form state (sNombre, sPath, idGrupo,
 * idEst) set elsewhere, removes matching error rows, moves the file to a Borrados folder, then
 * reloads the tree and resets the tabs. Export handlers build a title from the form text plus the
 * load date and hand the chosen grid to ExportarPlantillas. The remaining grid handlers format
 * dates as dd/MM/yyyy and refocus the first row after a sort.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DXApp.Movil;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// For each group in RutinasMovil.gruposMovil, works in
        /// BaseDirectory/swMovil/&lt;GrupoId&gt; and runs two passes over the database: TipoCarga 1
        /// or 2 rows get the 18-column header, TipoCarga 210 rows get the 6-column header. Only
        /// per-file deletion errors are tolerated; any other exception stops the remaining groups
        /// and is reported once in a message box.
        /// </summary>
        private void CargaArchivoErrores()
        {

            try

            {

                string baseDir = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "swMovil");
                var filtro = "*-ERR.TXT";

                foreach (var grupo in RutinasMovil.gruposMovil)
                {
                    string grupoDir = Path.Combine(baseDir, grupo.GrupoId.ToString());

                    // Creating the folder first keeps DirectoryInfo.GetFiles from throwing for a
                    // group that has no folder yet.
                    if (!Directory.Exists(grupoDir))
                    {
                        Directory.CreateDirectory(grupoDir);
                    }
                    DirectoryInfo di = new DirectoryInfo(grupoDir);

                    // Old error files are deleted before any are written, so a source whose error
                    // rows are gone from the database leaves no stale file behind.
                    List<FileInfo> archivosEliminar = di.GetFiles(filtro).ToList();

                    foreach (var file in archivosEliminar)
                    {
                        // A file that cannot be deleted is only logged and the loop goes on; if
                        // the same name is regenerated below, the StreamWriter replaces it anyway.
                        try
                        {
                            file.Delete();
                            Console.WriteLine("Archivo eliminado: " + file.FullName);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Error eliminando archivo: " + file.FullName + " - " + ex.Message);
                        }
                    }



                    List<ErroresNovedadesMovil> errorRead = new List<ErroresNovedadesMovil>();

                    // A short-lived context per query is disposed before any file is written, so
                    // no connection stays open during the disk work.
                    using (Model context = CDatos.ConexionActual.CrearDbContext())
                    {
                        // Ordering by FechaCargaInsertada matters because Enumerable.GroupBy keeps
                        // source order inside each group, so lines in each output file appear in
                        // insertion order.
                        errorRead = context.ErroresNovedadesMovil.Where(x => x.IdGrupoMovil == grupo.GrupoId && (x.TipoCarga == 1 || x.TipoCarga == 2)).OrderBy(x => x.FechaCargaInsertada).ToList();
                    }


                    // Each distinct NombreArchivo becomes one output file holding all of its error
                    // rows.
                    var archivosPorNombre = errorRead.GroupBy(e => e.NombreArchivo);

                    foreach (var archivo in archivosPorNombre)
                    {

                        string nombreArchivo;

                        // Example: a key "LOTE1.TXT" becomes "LOTE1-ERR.TXT", while
                        // "LOTE1-err.txt" is kept as is because the check ignores case; in the
                        // else branch the extension is always replaced, so "A.csv" becomes
                        // "A-ERR.TXT".
                        if (Path.GetFileNameWithoutExtension(archivo.Key).EndsWith("-ERR", StringComparison.OrdinalIgnoreCase))
                        {
                            // El nombre ya tiene -ERR, lo dejamos igual
                            nombreArchivo = archivo.Key;
                        }
                        else
                        {
                            // No tiene -ERR, lo agregamos antes de la extensión
                            nombreArchivo = Path.GetFileNameWithoutExtension(archivo.Key) + "-ERR.TXT";
                        }
                        string rutaArchivo = System.IO.Path.Combine(grupoDir, nombreArchivo);

                        // With append set to false an existing file is overwritten; the header
                        // goes first, then each stored raw row verbatim, with a null row written
                        // as an empty line.
                        using (StreamWriter sw = new StreamWriter(rutaArchivo, false))
                        {
                            // Header fields are quoted and separated by semicolons; the stored
                            // FilaArchivo lines are written unchanged, so they carry their own
                            // layout.
                            sw.WriteLine("\"idestab\";\"RP\";\"iddb\";\"tipoParte\";\"origen\";\"fecha\";\"score\";\"resultado\";\"diasGestacion\";\"servicioRobado\";\"idTipoPrenez\";\"idDiagnostico1\";\"idDiagnostico2\";\"idMedicacion\";\"idAccion\";\"idMetodoDiagnostico\";\"idResponsable\";\"observacion\"");

                            foreach (var fila in archivo)
                            {
                                sw.WriteLine(fila.FilaArchivo ?? "");
                            }
                        }

                        Console.WriteLine("Archivo de errores generado: " + rutaArchivo);
                    }

                    // Second pass reuses errorRead and archivosPorNombre for TipoCarga 210 rows;
                    // if one of these shares a NombreArchivo with a type 1 or 2 row, this later
                    // write replaces the file written in the first pass.
                    using (Model context = CDatos.ConexionActual.CrearDbContext())
                    {
                        errorRead = context.ErroresNovedadesMovil.Where(x => x.IdGrupoMovil == grupo.GrupoId && x.TipoCarga == 210).OrderBy(x => x.FechaCargaInsertada).ToList();
                    }


                    archivosPorNombre = errorRead.GroupBy(e => e.NombreArchivo);

                    foreach (var archivo in archivosPorNombre)
                    {

                        string nombreArchivo;

                        if (Path.GetFileNameWithoutExtension(archivo.Key).EndsWith("-ERR", StringComparison.OrdinalIgnoreCase))
                        {
                            // El nombre ya tiene -ERR, lo dejamos igual
                            nombreArchivo = archivo.Key;
                        }
                        else
                        {
                            // No tiene -ERR, lo agregamos antes de la extensión
                            nombreArchivo = Path.GetFileNameWithoutExtension(archivo.Key) + "-ERR.TXT";
                        }


                        string rutaArchivo = System.IO.Path.Combine(grupoDir, nombreArchivo);

                        using (StreamWriter sw = new StreamWriter(rutaArchivo, false))
                        {
                            // Header for the identifier rows of the 210 pass, with six quoted,
                            // semicolon-separated fields.
                            sw.WriteLine("\"idestab\";\"RP\";\"iddb\";\"idelectronico\";\"caravanatrazabilidad\";\"accion\"");

                            foreach (var fila in archivo)
                            {
                                sw.WriteLine(fila.FilaArchivo ?? "");
                            }
                        }

                        Console.WriteLine("Archivo de errores generado: " + rutaArchivo);
                    }
                }



            }

            catch (Exception ex)

            {

                // Files already written before the failure stay on disk; only the message text of
                // the exception is shown.
                MessageBox.Show("Error al cargar archivos de error: " + ex.Message);

            }

        }
        /// <summary>
        /// Runs only when the user confirms. It depends on sNombre, sPath, idGrupo and idEst
        /// already describing the selected file, and on CargaArchivosEnTreeView to rebuild the list
        /// afterwards.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {

            string baseDir = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "swmovil");
            XtraMessageBox.SmartTextWrap = true;
            var dr = XtraMessageBox.Show("Seguro que desea Eliminar permanentemente el archivo " + sNombre + "?", this.Text,
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);

            if (dr == DialogResult.Yes)

            {
                string sFilePath = sPath;

                // The test is case-sensitive, so only an upper-case "-ERR.TXT" suffix also
                // triggers the database cleanup. Example: "LOTE1-ERR.TXT" has length 13,
                // Substring(0, 5) gives "LOTE1", and the query then looks for rows stored under
                // "LOTE1.TXT" for establishment idEst.
                if (sNombre.EndsWith("-ERR.TXT"))
                {
                    string sNombreArchivo = sNombre.Substring(0, sNombre.Length - 8) + ".TXT";
                    using (Model context = CDatos.ConexionActual.CrearDbContext())
                    {
                        List<ErroresNovedadesMovil> novedades = context.ErroresNovedadesMovil.Where(x => x.EstablecimientoId == idEst && x.NombreArchivo == sNombreArchivo).ToList();
                        // An empty list still reaches RemoveRange and SaveChanges, which then
                        // delete nothing.
                        if (novedades != null)
                        {
                            context.ErroresNovedadesMovil.RemoveRange(novedades);
                            context.SaveChanges();
                        }

                    }

                }

                // The database rows are removed before this check, so they go even when the file
                // is already missing from disk.
                if (System.IO.File.Exists(sFilePath))
                {

                    // Deleted files are kept in a Borrados subfolder of the group folder rather
                    // than erased outright.
                    string sDest = System.IO.Path.Combine(baseDir, idGrupo, "Borrados");

                    if (!System.IO.Directory.Exists(sDest))

                    {

                        System.IO.Directory.CreateDirectory(sDest);

                    }

                    // An older copy with the same name is removed first, then the copy overwrites
                    // and the source is deleted, which together act as a move that replaces any
                    // earlier backup.
                    if (System.IO.File.Exists(System.IO.Path.Combine(sDest, sNombre)))

                    {

                        System.IO.File.Delete(System.IO.Path.Combine(sDest, sNombre));

                    }

                    System.IO.File.Copy(sFilePath, System.IO.Path.Combine(sDest, sNombre), true);

                    System.IO.File.Delete(sFilePath);

                }

                // After reloading the tree, the selection returns to grillaResumen and every tab
                // page is disabled and hidden, so no detail view of the deleted file stays
                // reachable until a new file is chosen.
                CargaArchivosEnTreeView();

                TCG.SelectedTabPage = grillaResumen;

                for (var iii = 0; iii < TCG.TabPages.Count; iii++)

                {

                    TCG.TabPages[iii].Enabled = false;

                    TCG.TabPages[iii].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                }

                // Checking rbTodos puts the list filter back on the option that shows everything.
                rbTodos.Checked = true;



            }

        }


        /// <summary>
        /// Only a GridView main view can be exported; any other view shows the "no data" message.
        /// The file goes to the application folder, named from the form text plus the load date.
        /// </summary>
        private void ExportarGridAExcelConTitulo(DevExpress.XtraGrid.GridControl gridControl)
        {
            if (gridControl.MainView is GridView view)
            {
           
                // DateTime.Date.ToString() still prints a midnight time part in the current
                // culture, so characters such as '/' and ':' reach the loop below and become '_'.
                var nombreBase = this.Text + deFechaCarga.DateTime.Date.ToString(); 
                if (string.IsNullOrWhiteSpace(nombreBase))  nombreBase = "ExportacionGrilla";

                foreach (char c in Path.GetInvalidFileNameChars())
                    nombreBase = nombreBase.Replace(c, '_');

                string carpetaActual = AppDomain.CurrentDomain.BaseDirectory;
                string nombreArchivo = Path.Combine(carpetaActual, $"{nombreBase}.xlsx");

                // WYSIWYG export writes the grid as it is laid out on screen, with its visible
                // columns and formatting.
                var options = new XlsxExportOptionsEx
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG
                };

                view.ExportToXlsx(nombreArchivo, options);
                MessageBox.Show("Listado disponible en: " + nombreArchivo, "Exportar Listado", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("No hay datos para Exportar", "Exportar Listado", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }

        }
        /// <summary>
        /// Same naming and GridView check as the Excel export, but the whole GridControl is printed
        /// through a PrintableComponentLink on A4 landscape.
        /// </summary>
        private void ExportarGridAPDFConTitulo(DevExpress.XtraGrid.GridControl gridControl)
        {

            if (gridControl.MainView is GridView view)
            {

                var nombreBase = this.Text + deFechaCarga.DateTime.Date.ToString();
                if (string.IsNullOrWhiteSpace(nombreBase))  nombreBase = "ExportacionGrilla";


                foreach (char c in Path.GetInvalidFileNameChars())
                    nombreBase = nombreBase.Replace(c, '_');

                string carpetaActual = AppDomain.CurrentDomain.BaseDirectory;
                string nombreArchivo = Path.Combine(carpetaActual, $"{nombreBase}.pdf");


                var printSystem = new PrintingSystem();
                var link = new PrintableComponentLink(printSystem)
                {
                    Component = gridControl
                };

                link.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
                link.Landscape = true;

                // CreateDocument builds the pages from the grid; it has to run before ExportToPdf
                // or the link has no document to export.
                link.CreateDocument();
                link.ExportToPdf(nombreArchivo);
                MessageBox.Show("Listado disponible en: " + nombreArchivo, "Exportar Listado", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("No hay datos para Exportar", "Exportar Listado", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }

        }
        /// <summary>
        /// Exports the grid of the selected tab to Excel through ExportarPlantillas, with a title
        /// made of the form text, the load date, a space and a label for the tab. The first
        /// matching tab wins, and a tab not listed here does nothing.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            string titulo = this.Text + deFechaCarga.DateTime.Date.ToString() + " ";

            if (TCG.SelectedTabPage == grillaResumen) Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadoDeBusqueda_Resumen, titulo + "(Resúmen)");
            else if (TCG.SelectedTabPage == grillaDetalle_Tactos) Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda_Tacto, titulo + "(Tactos)");
            else if (TCG.SelectedTabPage == grillaDetalle_Aborto) Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda_Aborto, titulo + "(Abortos)");
            else if (TCG.SelectedTabPage == grillaDetalle_Servicio) Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda_Servicio, titulo + "(Servicios)");
            else if (TCG.SelectedTabPage == grillaDetalle_IDElectronico) Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda_Identificadores, titulo + "(IDs y Trazabilidad)");
            else if (TCG.SelectedTabPage == grillaDetalle_Descarte) Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda_Descarte, titulo + "(Descartes)");
            else if (TCG.SelectedTabPage == grillaDetalle_Parto) Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda_Parto, titulo + "(Partos)");
            else if (TCG.SelectedTabPage == grillaDetalle_Clinica) Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda_Clinica, titulo + "(Clínicas)");
            else if (TCG.SelectedTabPage == grillaDetalle_Podal) Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda_Podal, titulo + "(Pat. Podales)");
            else if (TCG.SelectedTabPage == grillaDetalle_Ubre) Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda_Ubre, titulo + "(Pat. de Ubre)");
            else if (TCG.SelectedTabPage == grillaDetalle_CL) Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda_CambioLote, titulo + "(Cambios Lote)");
            else if (TCG.SelectedTabPage == grillaDetalle_Pesada) Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda_Pesada, titulo + "(Pesadas)");
            else if (TCG.SelectedTabPage == grillaDetalle_Profilaxis) Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda_Profilaxis, titulo + "(Profilaxis)");
            else if (TCG.SelectedTabPage == grillaDetalle_Desparacitados) Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda_Desparacitado, titulo + "(Desparacitados)");
            else if (TCG.SelectedTabPage == grillaDetalle_Suplementos) Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda_Suplemento, titulo + "(Suplementos)");
            else if (TCG.SelectedTabPage == grillaDetalle_Castracion) Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda_Castracion, titulo + "(Castraciones)");
            else if (TCG.SelectedTabPage == grillaDetalle_Destetes) Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(gcResultadosDeBusqueda_Destete, titulo + "(Destetes)");
            else if (TCG.SelectedTabPage == lcgDetalleCarga) Negocio.Clases.ExportarPlantillas.ExportarGridAExcelConTitulo(grillaEventoParteDiarioDetalle.gridControl, titulo + "(Detalle de la Carga)");

        }

        /// <summary>
        /// PDF counterpart of the Excel export, with the same tab-to-grid mapping and titles; only
        /// the identifier label is written with different capitalisation.
        /// </summary>
        private void barButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            string titulo = this.Text + deFechaCarga.DateTime.Date.ToString() + " ";

            if (TCG.SelectedTabPage == grillaResumen) Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadoDeBusqueda_Resumen, titulo + "(Resúmen)");
            else if (TCG.SelectedTabPage == grillaDetalle_Tactos) Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda_Tacto, titulo + "(Tactos)");
            else if (TCG.SelectedTabPage == grillaDetalle_Aborto) Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda_Aborto, titulo + "(Abortos)");
            else if (TCG.SelectedTabPage == grillaDetalle_Servicio) Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda_Servicio, titulo + "(Servicios)");
            else if (TCG.SelectedTabPage == grillaDetalle_IDElectronico) Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda_Identificadores, titulo + "(Ids y Trazabilidad)");
            else if (TCG.SelectedTabPage == grillaDetalle_Descarte) Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda_Descarte, titulo + "(Descartes)");
            else if (TCG.SelectedTabPage == grillaDetalle_Parto) Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda_Parto, titulo + "(Partos)");
            else if (TCG.SelectedTabPage == grillaDetalle_Clinica) Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda_Clinica, titulo + "(Clínicas)");
            else if (TCG.SelectedTabPage == grillaDetalle_Podal) Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda_Podal, titulo + "(Pat. Podales)");
            else if (TCG.SelectedTabPage == grillaDetalle_Ubre) Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda_Ubre, titulo + "(Pat. de Ubre)");
            else if (TCG.SelectedTabPage == grillaDetalle_CL) Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda_CambioLote, titulo + "(Cambios Lote)");
            else if (TCG.SelectedTabPage == grillaDetalle_Pesada) Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda_Pesada, titulo + "(Pesadas)");
            else if (TCG.SelectedTabPage == grillaDetalle_Profilaxis) Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda_Profilaxis, titulo + "(Profilaxis)");
            else if (TCG.SelectedTabPage == grillaDetalle_Desparacitados) Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda_Desparacitado, titulo + "(Desparacitados)");
            else if (TCG.SelectedTabPage == grillaDetalle_Suplementos) Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda_Suplemento, titulo + "(Suplementos)");
            else if (TCG.SelectedTabPage == grillaDetalle_Castracion) Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda_Castracion, titulo + "(Castraciones)");
            else if (TCG.SelectedTabPage == grillaDetalle_Destetes) Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(gcResultadosDeBusqueda_Destete, titulo + "(Destetes)");
            else if (TCG.SelectedTabPage == lcgDetalleCarga) Negocio.Clases.ExportarPlantillas.ExportarGridAPDFConTitulo(grillaEventoParteDiarioDetalle.gridControl, titulo + "(Detalle de la Carga)");

        }

        /// <summary>
        /// Sends the edit action to the method for the selected detail tab; the summary and
        /// load-detail tabs have no entry, so nothing happens on them.
        /// </summary>
        private void sbEditar_Click(object sender, EventArgs e)
        {
            if (TCG.SelectedTabPage == grillaDetalle_Tactos) sbEditarTacto_Click();
            else if (TCG.SelectedTabPage == grillaDetalle_Aborto) sbEditarAborto_Click();
            else if (TCG.SelectedTabPage == grillaDetalle_Servicio) sbEditarServicio_Click();
            else if (TCG.SelectedTabPage == grillaDetalle_IDElectronico) sbEditarIdentificador_Click();
            else if (TCG.SelectedTabPage == grillaDetalle_Descarte) sbEditarDescarte_Click();
            else if (TCG.SelectedTabPage == grillaDetalle_Parto) sbEditarParto_Click();
            else if (TCG.SelectedTabPage == grillaDetalle_Clinica) sbEditarClinica_Click();
            else if (TCG.SelectedTabPage == grillaDetalle_Podal) sbEditarPodal_Click();
            else if (TCG.SelectedTabPage == grillaDetalle_Ubre) sbEditarUbre_Click();
            else if (TCG.SelectedTabPage == grillaDetalle_CL) sbEditarCambioLote_Click();
            else if (TCG.SelectedTabPage == grillaDetalle_Pesada) sbEditarPesada_Click();
            else if (TCG.SelectedTabPage == grillaDetalle_Profilaxis) sbEditarProfilaxis_Click();
            else if (TCG.SelectedTabPage == grillaDetalle_Desparacitados) sbEditarDesparacitado_Click();
            else if (TCG.SelectedTabPage == grillaDetalle_Suplementos) sbEditarSuplemento_Click();
            else if (TCG.SelectedTabPage == grillaDetalle_Castracion) sbEditarCastracion_Click();
            else if (TCG.SelectedTabPage == grillaDetalle_Destetes) sbEditarDestete_Click();
        }

        private void sbGuardar_Click(object sender, EventArgs e)
        {
            // Saving is handled entirely by GuardarCarga.
            GuardarCarga();
        }

        /// <summary>
        /// After a sort, focus moves to row handle 0, the first row in the new order; when the view
        /// is empty, focus is left alone. The cast assumes the event comes from a GridView.
        /// </summary>
        private void gvResultadoDeBusqueda_Resumen_EndSorting(object sender, EventArgs e)
        {
            var view = sender as GridView;
            if (view.RowCount > 0) view.FocusedRowHandle = 0;
        }

        /// <summary>
        /// Any DateTime cell is shown as day/month/year with its time dropped; other values keep
        /// their default text. The summary, abortion and intake handlers below apply the same rule
        /// to their own views.
        /// </summary>
        private void gvResultadosDeBusqueda_Tacto_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime dt)
                e.DisplayText = dt.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Same refocus-on-first-row rule for the Tacto view after a sort.
        /// </summary>
        private void gvResultadosDeBusqueda_Tacto_EndSorting(object sender, EventArgs e)
        {
            var view = sender as GridView;
            if (view.RowCount > 0) view.FocusedRowHandle = 0;
        }

        private void gvResultadoDeBusqueda_Resumen_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime dt)
                e.DisplayText = dt.ToString("dd/MM/yyyy");

        }

        private void gvResultadosDeBusqueda_Aborto_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime dt)
                e.DisplayText = dt.ToString("dd/MM/yyyy");

        }

        /// <summary>
        /// Same refocus-on-first-row rule for the Aborto view.
        /// </summary>
        private void gvResultadosDeBusqueda_Aborto_EndSorting(object sender, EventArgs e)
        {
            var view = sender as GridView;
            if (view.RowCount > 0) view.FocusedRowHandle = 0;
        }

        private void gvResultadosDeBusqueda_Altas_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime dt)
                e.DisplayText = dt.ToString("dd/MM/yyyy");
        }

        /// <summary>
        /// Same refocus-on-first-row rule for the Altas view; empty results leave focus unchanged.
        /// </summary>
        private void gvResultadosDeBusqueda_Altas_EndSorting(object sender, EventArgs e)
        {
            var view = sender as GridView;
            if (view.RowCount > 0) view.FocusedRowHandle = 0;
        }
    }
}
