/*
 * Exports a list screen's template to a JSON file, and its grid to an Excel workbook or a
 * landscape PDF, then offers to mail the file. Every grid export takes one path: ElegirArchivo
 * asks for the destination and remembers its folder in the user settings, GuardarLibro or the PDF
 * link writes the file, and OfrecerEnvioOAbrir either mails it through
 * MostrarFormularioEnvioCorreo or opens it with Process.Start. EscribirGrilla walks the view's
 * rows and calls itself for detail grids, returning the next free row so the caller keeps writing
 * below. Settings are saved as soon as they change, so the last folder and the last recipient
 * persist between runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using SpreadsheetLight;

namespace Negocio.Clases
{
    /// <summary>
    /// Exports what a list screen shows: its template, as the JSON file that ImportadorPlantillas
    /// reads back, and its grid, to Excel or PDF with the screen's title.
    /// </summary>
    public static class ExportarPlantillas
    {
        /// <summary>
        /// Writes the template with its filter and columns. The file extension is the template's
        /// entity, the one ImportadorPlantillas asks for.
        /// </summary>
        public static void ExportarPlantilla(int NombreDePlantillaId)
        {
            // One catch covers the database read, the dialog and the file write, so any failure
            // ends in a single error message and is not rethrown.
            try
            {
                Listado_NombreDePlantilla plantilla;
                List<Listado_CampoDePlantilla> campos;
                using (var db = ConexionActual.CrearDbContext())
                {
                    // With proxies off, the entities come back as plain instances that cannot
                    // lazy-load once the context is disposed, which is why the filter is loaded
                    // eagerly through Include.
                    db.Configuration.ProxyCreationEnabled = false;
                    plantilla = db.Listado_NombresDePlantilla.Include("Filtro").FirstOrDefault(x => x.NombreDePlantillaId == NombreDePlantillaId);
                    // Ordering by VisibleIndex puts the fields in the JSON in the grid's column
                    // order.
                    campos = db.Listado_CamposDePlantilla.Where(x => x.NombreDePlantillaId == NombreDePlantillaId).OrderBy(x => x.VisibleIndex).ToList();
                }
                // An id with no template returns without a dialog or a message.
                if (plantilla == null)
                    return;

                SaveFileDialog sfd = new SaveFileDialog();
                // The entity becomes the extension: for example, entity Cliente and template
                // Ventas give the filter *.Cliente and the suggested name Ventas.Cliente.
                sfd.Filter = "Archivos de plantilla (*." + plantilla.EntidadAsociada + ")|*." + plantilla.EntidadAsociada;
                sfd.FileName = plantilla.NombreDePlantilla + "." + plantilla.EntidadAsociada;
                sfd.Title = "Exportar Plantilla";
                if (sfd.ShowDialog() != DialogResult.OK)
                    return;

                File.WriteAllText(sfd.FileName, PlantillaAJson(plantilla, campos));
                MessageBox.Show("Plantilla " + plantilla.NombreDePlantilla + " Exportada Exitosamente.", "Exportar Plantilla", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al exportar la plantilla: " + ex.Message, "Exportar Plantilla", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The shape of ImportadorPlantillas.PlantillaDTO.
        /// </summary>
        public static string PlantillaAJson(Listado_NombreDePlantilla plantilla, List<Listado_CampoDePlantilla> campos)
        {
            // Values are copied field by field into the DTO, so the JSON holds only these
            // properties and no navigation references; a template without a filter writes Filtro
            // as null.
            var dto = new ImportadorPlantillas.PlantillaDTO
            {
                VMId = plantilla.VMId,
                NombreDePlantilla = plantilla.NombreDePlantilla,
                EntidadAsociada = plantilla.EntidadAsociada,
                Filtro = plantilla.Filtro == null ? null : new ImportadorPlantillas.FiltroDTO
                {
                    FiltroId = plantilla.Filtro.FiltroId,
                    Nombre = plantilla.Filtro.Nombre,
                    ClassNameEntidadDeDatos = plantilla.Filtro.ClassNameEntidadDeDatos,
                    ClassNameFiltro = plantilla.Filtro.ClassNameFiltro,
                    AssemblyQualifiedNameFiltro = plantilla.Filtro.AssemblyQualifiedNameFiltro,
                    Snapshot = plantilla.Filtro.Snapshot
                },
                CamposDePlantilla = campos.Select(c => new ImportadorPlantillas.CampoDePlantillaDTO
                {
                    VMId = c.VMId,
                    NombreDeCampoId = c.NombreDeCampoId,
                    CampoDeVMId = c.CampoDeVMId,
                    NombreDeCampo = c.NombreDeCampo,
                    VisibleIndex = c.VisibleIndex,
                    HeaderBackColor = c.HeaderBackColor,
                    HeaderForeColor = c.HeaderForeColor,
                    HeaderFontSize = c.HeaderFontSize,
                    HeaderFontBold = c.HeaderFontBold,
                    HeaderFontItalic = c.HeaderFontItalic,
                    HeaderFontUnderline = c.HeaderFontUnderline,
                    CellBackColor = c.CellBackColor,
                    CellBackColor2 = c.CellBackColor2,
                    CellForeColor = c.CellForeColor,
                    CellFontSize = c.CellFontSize,
                    CellFontBold = c.CellFontBold,
                    CellFontItalic = c.CellFontItalic,
                    CellFontUnderline = c.CellFontUnderline,
                    ColumnWidth = c.ColumnWidth,
                    ColumnHeigh = c.ColumnHeigh
                }).ToList()
            };
            return JsonConvert.SerializeObject(dto, Formatting.Indented);
        }

        public static void ExportarGridAExcelConTitulo(GridControl grid, string titulo)
        {
            // A cancelled dialog returns null, and nothing is written or shown.
            string ruta = ElegirArchivo(titulo, "Excel (*.xlsx)|*.xlsx", ".xlsx");
            if (ruta == null)
                return;
            try
            {
                // Failures while writing the workbook, and in the mail or open step after it, all
                // reach the catch below.
                ExportarGridAExcelConTitulo(grid, titulo, ruta);
                OfrecerEnvioOAbrir(ruta, titulo);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error al exportar:\n{ex.Message}");
            }
        }

        /// <summary>
        /// Row 1 holds the title, row 3 the captions of the visible columns, and the rows shown
        /// follow from row 4, as the grid displays them.
        /// </summary>
        public static void ExportarGridAExcelConTitulo(GridControl grid, string titulo, string ruta)
        {
            // The grid's MainView must be a GridView; any other view type makes the cast throw,
            // and the caller then shows the error.
            GuardarLibro(ruta, new[] { titulo }, (GridView)grid.MainView, false);
        }

        /// <summary>
        /// The print preview's export: title, subtitle and filter above the grid's rows.
        /// </summary>
        public static void ExportarAExcelDesdeGrid(GridView vista, string titulo, string subtitulo, string filtro, Image logo)
        {
            string ruta = ElegirArchivo(titulo, "Excel (*.xlsx)|*.xlsx", ".xlsx");
            if (ruta == null)
                return;
            // Null or empty heading lines are dropped in GuardarLibro: with no subtitle, the title
            // is in row 1, the filter in row 2, row 3 is blank and the captions are in row 4.
            GuardarLibro(ruta, new[] { titulo, subtitulo, filtro }, vista, false);
            OfrecerEnvioOAbrir(ruta, titulo);
        }

        /// <summary>
        /// As ExportarAExcelDesdeGrid, with the event counts in the heading and, under each row,
        /// the rows of its detail grid one column to the right.
        /// </summary>
        public static void ExportarGridConDetalleVisibleAExcel(GridControl grid, string titulo, string subtitulo, string filtro, int cantEventos, int totalEventos, Image logo)
        {
            string ruta = ElegirArchivo(titulo, "Excel (*.xlsx)|*.xlsx", ".xlsx");
            if (ruta == null)
                return;
            // The count line is never empty, so it is always written; for example, 12 and 40 give
            // "Eventos: 12 de 40".
            GuardarLibro(ruta, new[] { titulo, subtitulo, filtro, "Eventos: " + cantEventos + " de " + totalEventos }, (GridView)grid.MainView, true);
            OfrecerEnvioOAbrir(ruta, titulo);
        }

        /// <summary>
        /// The heading lines from row 1, an empty row, then the grid. The logo the callers pass is
        /// not placed: the workbook holds text and numbers only.
        /// </summary>
        private static void GuardarLibro(string ruta, string[] encabezado, GridView vista, bool conDetalle)
        {
            SLDocument documento = new SLDocument();
            int fila = 1;
            // Skipped lines leave no gap, because fila only advances for lines that are written.
            foreach (string linea in encabezado.Where(l => !string.IsNullOrEmpty(l)))
                documento.SetCellValue(fila++, 1, linea);
            // fila + 1 leaves one blank row: one heading line ends the loop with fila at 2, so the
            // captions go to row 3.
            EscribirGrilla(documento, vista, fila + 1, 1, conDetalle);
            // An existing file is deleted first so that the new workbook replaces it entirely.
            if (File.Exists(ruta))
                File.Delete(ruta);
            documento.SaveAs(ruta);
        }

        private static int EscribirGrilla(SLDocument documento, GridView vista, int fila, int columnaInicial, bool conDetalle)
        {
            // Sheet columns follow the display order, and a column without a caption is headed by
            // its FieldName.
            List<GridColumn> columnas = vista.VisibleColumns.OrderBy(c => c.VisibleIndex).ToList();
            for (int c = 0; c < columnas.Count; c++)
                documento.SetCellValue(fila, columnaInicial + c, string.IsNullOrEmpty(columnas[c].Caption) ? columnas[c].FieldName : columnas[c].Caption);
            fila++;
            // r runs from 0 to RowCount minus one and is passed as the row handle for both the
            // value and the display text.
            for (int r = 0; r < vista.RowCount; r++)
            {
                for (int c = 0; c < columnas.Count; c++)
                {
                    object valor = vista.GetRowCellValue(r, columnas[c]);
                    // Null and DBNull leave the cell empty instead of writing text.
                    if (valor == null || valor == DBNull.Value)
                        continue;
                    // The value's type picks the cell type: dates stay dates; booleans, strings,
                    // enums and values that are not IConvertible take the grid's display text;
                    // other convertibles become doubles that Excel treats as numbers, so a decimal
                    // 12.50 is written as the number 12.5.
                    if (valor is DateTime fecha)
                        documento.SetCellValue(fila, columnaInicial + c, fecha);
                    else if (valor is bool || valor is string || valor is Enum || !(valor is IConvertible))
                        documento.SetCellValue(fila, columnaInicial + c, vista.GetRowCellDisplayText(r, columnas[c]));
                    else
                        documento.SetCellValue(fila, columnaInicial + c, Convert.ToDouble(valor));
                }
                // The row advances before the detail is written, so the detail starts directly
                // under its master row.
                fila++;
                // Only relation 0 is used, and only when GetDetailView yields a GridView; the
                // nested call passes false, so details stay one level deep, shifted one column
                // right, each with its own caption row.
                if (conDetalle && vista.GetDetailView(r, 0) is GridView detalle)
                    fila = EscribirGrilla(documento, detalle, fila, columnaInicial + 1, false);
            }
            // The next free row is returned so that a parent call resumes its master rows below
            // the detail.
            return fila;
        }

        public static void ExportarGridAPDFConTitulo(GridControl grid, string titulo)
        {
            string ruta = ElegirArchivo(titulo, "PDF (*.pdf)|*.pdf", ".pdf");
            if (ruta == null)
                return;
            try
            {
                // The link prints the grid control itself, in landscape.
                PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem());
                link.Component = grid;
                link.Landscape = true;
                // The handler draws the title as a 30-unit-high strip across the full client width
                // of the page header area.
                link.CreateMarginalHeaderArea += (s, e) =>
                    e.Graph.DrawBrick(new TextBrick { Text = titulo, Rect = new System.Drawing.RectangleF(0, 0, e.Graph.ClientPageSize.Width, 30) });
                // CreateDocument builds the pages and runs the header handler; only after it does
                // ExportToPdf have content to write.
                link.CreateDocument();
                if (File.Exists(ruta))
                    File.Delete(ruta);
                link.ExportToPdf(ruta);
                OfrecerEnvioOAbrir(ruta, titulo);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error al exportar:\n{ex.Message}");
            }
        }

        /// <summary>
        /// Asks for the recipient, remembered from the last send, and mails the file as an
        /// attachment. seEnvioPorEmail is true only when the mail left.
        /// </summary>
        public static void MostrarFormularioEnvioCorreo(string rutaArchivo, string titulo, ref bool seEnvioPorEmail)
        {
            // The box is prefilled with the recipient of the last successful send.
            string destinatario = PedirDestinatario(DXApp.Properties.Settings.Default.UltimoDestinatarioEmail);
            // Cancelling or leaving the box blank returns with the flag unchanged.
            if (string.IsNullOrWhiteSpace(destinatario))
                return;
            try
            {
                // The recipient is trimmed, and a malformed address makes the constructor throw
                // into the catch below.
                using (MailMessage mensaje = new MailMessage("soporte@empresa.example", destinatario.Trim()))
                {
                    mensaje.Subject = "CRIA-R: " + titulo;
                    mensaje.Body = "Se adjunta " + Path.GetFileName(rutaArchivo) + ".";
                    mensaje.Attachments.Add(new Attachment(rutaArchivo));
                    using (SmtpClient cliente = new SmtpClient("mail.empresa.example", 587))
                    {
                        cliente.EnableSsl = true;
                        cliente.Send(mensaje);
                    }
                }
                // The recipient is stored only after Send returns, so an address that failed is
                // not remembered.
                DXApp.Properties.Settings.Default.UltimoDestinatarioEmail = destinatario.Trim();
                DXApp.Properties.Settings.Default.Save();
                // The flag is set last, so any exception before this point leaves it false.
                seEnvioPorEmail = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo enviar el email: " + ex.Message, "Enviar por email", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a small modal form with one text box and one button and returns the typed text.
        /// </summary>
        private static string PedirDestinatario(string ultimo)
        {
            using (Form form = new Form())
            {
                TextBox teDestinatario = new TextBox { Text = ultimo, Dock = DockStyle.Top };
                Button sbAceptar = new Button { Text = "Enviar", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Text = "Enviar por email - Destinatario";
                form.ClientSize = new System.Drawing.Size(360, 60);
                form.StartPosition = FormStartPosition.CenterParent;
                form.Controls.Add(teDestinatario);
                form.Controls.Add(sbAceptar);
                form.AcceptButton = sbAceptar;
                // Only the Enviar button returns OK; closing the window yields null. The text is
                // read before the using block disposes the form.
                return form.ShowDialog() == DialogResult.OK ? teDestinatario.Text : null;
            }
        }

        private static string ElegirArchivo(string titulo, string filtro, string extension)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = filtro;
            // Characters not allowed in file names become underscores: the title "Ventas 1/2"
            // suggests "Ventas 1_2.xlsx".
            sfd.FileName = string.Join("_", titulo.Split(Path.GetInvalidFileNameChars())) + extension;
            string carpeta = DXApp.Properties.Settings.Default.UltimaRutaExportacion;
            // The remembered folder is used only if it still exists.
            if (!string.IsNullOrEmpty(carpeta) && Directory.Exists(carpeta))
                sfd.InitialDirectory = carpeta;
            if (sfd.ShowDialog() != DialogResult.OK)
                return null;
            // The folder is saved as soon as a file is chosen, even if the export that follows
            // fails.
            DXApp.Properties.Settings.Default.UltimaRutaExportacion = Path.GetDirectoryName(sfd.FileName);
            DXApp.Properties.Settings.Default.Save();
            return sfd.FileName;
        }

        private static void OfrecerEnvioOAbrir(string ruta, string titulo)
        {
            bool seEnvioPorEmail = false;
            if (MessageBox.Show("¿Desea enviar el archivo exportado por correo electrónico?", "Enviar por email", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                MostrarFormularioEnvioCorreo(ruta, titulo, ref seEnvioPorEmail);
            // The file is opened unless the mail was sent, so declining the mail or a failed send
            // both open it.
            if (!seEnvioPorEmail)
                System.Diagnostics.Process.Start(ruta);
        }
    }
}
