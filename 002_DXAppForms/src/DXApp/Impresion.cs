/*
 * Builds modal DevExpress print previews for a finished report or a grid, with a toolbar of custom
 * buttons for PDF export, Excel export and closing. The grid previews wrap a GridControl in a
 * PrintableComponentLink and draw a shared page header (logo, establishment, title, subtitle,
 * filter) and footer (page count, date, user) on every page. PDF export goes through the same
 * steps in every preview: pick a file, save its folder to user settings, replace any existing
 * file, write the PDF, then offer to send it by e-mail. The file opens locally only when no e-mail
 * was sent. The grid-print styling changes the passed GridView itself, so those settings stay on
 * the grid shown on screen.
 */
using DevExpress.XtraSplashScreen;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraReports.UI;
using Negocio.Clases;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using System;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace DXApp
{
    /// <summary>
    /// Has no fields, so no state is kept between calls; each preview builds its own printing
    /// system, form and event handlers.
    /// </summary>
    public static class Impresion
    {
        /// <summary>
        /// Shows an existing XtraReport in a preview whose toolbar holds only an Exportar button
        /// and a Salir button. The wait cursor and wait form are reset only after the modal preview
        /// returns.
        /// </summary>
        public static void MostrarVisorPersonalizado(XtraReport reporte, string titulo)
        {//SE USA EN PRANILLA DE STOCK
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            SplashScreenManager.ShowDefaultWaitForm("Cargando vista previa", "Por favor espere...");

            // The toolbar is rebuilt inside PreviewForm.Load, because the form's bar manager and
            // preview bar are handled there, once the form exists.
            ReportPrintTool printTool = new ReportPrintTool(reporte, false);

            printTool.PreviewForm.Load += (sender, e) =>
            {
                var previewForm = (PrintPreviewFormEx)sender;
                previewForm.Text = "Previsualización";
                previewForm.PrintBarManager.MainMenu.Visible = false;
                // Clearing the item links removes every default toolbar command, so the only
                // actions left are the buttons added below.
                previewForm.PrintBarManager.PreviewBar.ItemLinks.Clear();

                var iconoImagen = DXApp.Properties.Resources.EXPORTARPDF;
                var icono = DXApp.Properties.Resources.Cerrar;

                var salirImagen = DXApp.Properties.Resources.Cerrar;


                var btnExportarPDF = new BarButtonItem(previewForm.PrintBarManager, "Exportar")
                {
                    ImageOptions = { Image = iconoImagen, LargeImage = iconoImagen }
                };
                btnExportarPDF.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 10, FontStyle.Bold);

                // The handler closes over titulo and reporte, so every click exports the current
                // state of the same report under the same suggested name.
                btnExportarPDF.ItemClick += (s, args) =>
                {
                    // Reemplazar caracteres inválidos antes de sugerir el nombre
                    foreach (char c in Path.GetInvalidFileNameChars())
                    {
                        // Each invalid file-name character becomes an underscore, so a title such
                        // as "Stock 01/02" is offered as "Stock 01_02.pdf". The captured titulo
                        // itself is overwritten, so later clicks and the e-mail call also see the
                        // cleaned title.
                        titulo = titulo.Replace(c, '_');
                    }

                    // OBTENER LA ÚLTIMA RUTA GUARDADA
                    string carpetaInicial = Properties.Settings.Default.UltimaRutaExportacion;

                    // VERIFICAR SI LA RUTA ESTÁ VACÍA (primera vez que se usa el programa)
                    if (string.IsNullOrEmpty(carpetaInicial))
                    {
                        // Si no hay ruta guardada, usar la ruta "Documentos" del usuario actual
                        carpetaInicial = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    }

                    // This dialog starts in the last saved export folder, or in the user's
                    // Documents folder when none is stored yet; a stored folder that no longer
                    // exists is not checked for here.
                    using (var sfd = new SaveFileDialog())
                    {
                        sfd.Filter = "Archivos PDF (*.pdf)|*.pdf";
                        sfd.Title = "Guardar Exportación";
                        sfd.FileName = titulo + ".pdf";

                        // ESTABLECER LA RUTA INICIAL EN EL CUADRO DE DIALOGO
                        sfd.InitialDirectory = carpetaInicial;

                        // Canceling the dialog ends the click with nothing written and the
                        // settings left unchanged.
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                string rutaArchivo = sfd.FileName;

                                // 1. Intentar eliminar el archivo si ya existe
                                if (File.Exists(rutaArchivo))
                                {
                                    // File.Delete throws on a read-only file, so the read-only
                                    // flag is cleared first; a file locked by another program
                                    // still throws and reaches the catch blocks below.
                                    FileInfo fi = new FileInfo(rutaArchivo);
                                    if (fi.IsReadOnly)
                                    {
                                        fi.IsReadOnly = false;
                                    }
                                    File.Delete(rutaArchivo);
                                }


                                // --- LÍNEA CLAVE PARA GUARDAR LA NUEVA RUTA ---

                                // 1. Obtener solo el directorio de la ruta del archivo (eliminando el nombre del archivo)
                                carpetaInicial = Path.GetDirectoryName(rutaArchivo);

                                // 2. Guardar el nuevo directorio en la propiedad de configuración
                                Properties.Settings.Default.UltimaRutaExportacion = carpetaInicial;

                                // 3. Persistir este cambio en la configuración del usuario
                                Properties.Settings.Default.Save();
                                // ----------------------------------------------------


                                // 2. Exportar a PDF
                                reporte.ExportToPdf(rutaArchivo);

                                // 3. Enviar por email si corresponde
                                bool seEnvioPorEmail = false;
                                string ultimoDestinatario = Properties.Settings.Default.UltimoDestinatarioEmail;

                                // The folder setting is saved before this question, so it is kept
                                // even if the user declines e-mail or the export later fails.
                                DialogResult respuesta = MessageBox.Show(
                                    "¿Desea enviar el archivo exportado por correo electrónico?",
                                    "Enviar por email",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question
                                );

                                if (respuesta == DialogResult.Yes)
                                {
                                    // The e-mail form reports success through the ref flag; it
                                    // stays false when the user answers No or the form does not
                                    // set it.
                                    ExportarPlantillas.MostrarFormularioEnvioCorreo(rutaArchivo, titulo, ref seEnvioPorEmail);
                                }

                                // 4. Abrir el PDF si no se envió por email
                                if (!seEnvioPorEmail)
                                {
                                    // Opens the written PDF with Process.Start only when it was
                                    // not sent by e-mail, so the user sees it either way.
                                    System.Diagnostics.Process.Start(rutaArchivo);
                                }

                            }
                            catch (UnauthorizedAccessException)
                            {
                                MessageBox.Show("No tiene permisos para guardar en esta ubicación.", "Error de acceso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            catch (Exception ex)
                            {
                                // Any other failure (export, delete, settings save, e-mail form or
                                // opening the file) is shown as a message instead of being passed
                                // up, so the preview stays open.
                                MessageBox.Show("Ocurrió un error al guardar el archivo: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                };

                previewForm.PrintBarManager.PreviewBar.AddItem(btnExportarPDF);

                var btnSalir = new BarButtonItem(previewForm.PrintBarManager, "Salir")
                {
                    ImageOptions = { Image = icono, LargeImage = salirImagen }
                };
                btnSalir.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 10, FontStyle.Bold);

                // Closing the preview makes ShowPreviewDialog return, which lets the method reset
                // the cursor and close the wait form.
                btnSalir.ItemClick += (s, args) => previewForm.Close();
                previewForm.PrintBarManager.PreviewBar.AddItem(btnSalir);
            };

            printTool.ShowPreviewDialog();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            SplashScreenManager.CloseDefaultWaitForm();
        }

        /// <summary>
        /// Prints a grid with the shared header and footer on A4, in landscape by default, and
        /// shows it in a preview with PDF export, Excel export and Salir buttons. titulo,
        /// subtitulo, filtro and establecimiento are upper-cased into the header, so all four must
        /// be non-null strings.
        /// </summary>
        public static void MostrarVisorPersonalizadoGrid(
            GridControl gridControl,
            string titulo,
            string subtitulo,
            string filtro,
            string establecimiento,
            bool landscape = true)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            SplashScreenManager.ShowDefaultWaitForm("Cargando vista previa", "Por favor espere...");

            // ✅ Proteger contra MainView null
            var gridView = gridControl.MainView as GridView;
            // A main view of any other type, or none, stops here, because the print styling and
            // the Excel export both need a GridView.
            if (gridView == null)
                throw new InvalidCastException("El GridControl no tiene un GridView como vista principal.");

            // ✅ Configurar para wrap y ajuste automático
            EstilizarParaImpresionConAutoWrap(gridView);

            // A new PrintingSystem per call keeps each preview's pages apart; the link binds the
            // grid to it.
            var ps = new PrintingSystem();
            // DXMargins takes left, right, top and bottom, so the 150-unit top margin leaves room
            // for the 100-unit header band drawn below, and the 60-unit bottom margin holds the
            // footer.
            var link = new PrintableComponentLink(ps)
            {
                Component = gridControl,
                Landscape = landscape,
                PaperKind = DXPaperKind.A4,
                Margins = new DevExpress.Drawing.DXMargins(50, 50, 150, 60)
            };

            // Draws the page header on every page inside a 100-unit white band: a 60x60 logo at
            // (5,10), the establishment right-aligned at y 10, the title centered at y 30, the
            // subtitle right-aligned at y 65, the filter right-aligned at y 85 and a green rule at
            // y 99. For a page width of 1000 the title box runs from x 80 to x 920, leaving 80
            // units free on each side so the logo does not overlap it.
            link.CreateMarginalHeaderArea += (sender, e) =>
            {
                float pageWidth = e.Graph.ClientPageSize.Width;
                float topY = 0;
                Color white = Color.White;
                Color grisOscuro = Color.FromArgb(60, 40, 30);
                Color cafeMedio = Color.FromArgb(90, 70, 60);
                Color verdeSuave = Color.FromArgb(130, 160, 140);

                // Fondo superior
                e.Graph.DrawBrick(new DevExpress.XtraPrinting.PanelBrick
                {
                    BackColor = Color.White,
                    Rect = new System.Drawing.RectangleF(
                        0, topY,
                        pageWidth, 100f), // Más alto
                    BorderColor = Color.White, // Blanco para matchear fondo
                    BorderWidth = 0 // Sin borde
                });


                // Logo (izquierda)
                var logo = DXApp.Properties.Resources.CRIAR_logo2_letra_transpRed;
                // The logo brick is skipped when the resource returns null; the text bricks are
                // drawn either way.
                if (logo != null)
                {
                    var picBrick = new DevExpress.XtraPrinting.ImageBrick()
                    {
                        Image = logo,
                        BackColor = Color.White,
                        Rect = new System.Drawing.RectangleF(5, topY + 10, 60, 60),
                        BorderWidth = 0
                    };
                    e.Graph.DrawBrick(picBrick);

                }

                // The establishment box starts at x 10 and runs to the right edge, and far
                // alignment pushes the text to the top-right corner of the band.
                e.Graph.DrawBrick(new DevExpress.XtraPrinting.TextBrick
                {
                    Text = establecimiento.ToUpper(),
                    Font = new Font("ROBOTO", 8, FontStyle.Italic),
                    ForeColor = Color.FromArgb(110, 90, 80),
                    BackColor = Color.White, // Blanco para matchear
                    Rect = new System.Drawing.RectangleF(
                        10,
                        topY + 10,
                        pageWidth - 10,
                        10),
                    BorderWidth = 0,
                    StringFormat = new BrickStringFormat(StringAlignment.Far)
                });

                // Título (centrado, bien debajo)
                e.Graph.DrawBrick(new DevExpress.XtraPrinting.TextBrick
                {
                    Text = titulo.ToUpper(),
                    Font = new Font("ROBOTO", 15, FontStyle.Bold),
                    ForeColor = grisOscuro,
                    BackColor = Color.White, // Blanco para matchear
                    Rect = new System.Drawing.RectangleF(
                        80,
                        topY + 30,
                        pageWidth - 160,
                        30),
                    BorderWidth = 0,
                    StringFormat = new BrickStringFormat(StringAlignment.Center)
                });


                // Subtítulo (igual)
                e.Graph.DrawBrick(new DevExpress.XtraPrinting.TextBrick
                {
                    Text = subtitulo.ToUpper(),
                    Font = new Font("ROBOTO", 10, FontStyle.Regular),
                    ForeColor = cafeMedio,
                    BackColor = Color.White, // Blanco para matchear
                    Rect = new System.Drawing.RectangleF(
                        80,
                        topY + 65,
                        pageWidth - 90,
                        20),
                    BorderWidth = 0,
                    StringFormat = new BrickStringFormat(StringAlignment.Far)
                });

                // Filtro (igual)
                e.Graph.DrawBrick(new DevExpress.XtraPrinting.TextBrick
                {
                    Text = "FILTRO: " + filtro.ToUpper(),
                    Font = new Font("ROBOTO", 9, FontStyle.Italic),
                    ForeColor = Color.FromArgb(110, 90, 80),
                    BackColor = Color.White, // Blanco para matchear
                    Rect = new System.Drawing.RectangleF(
                        80,
                        topY + 85,
                        pageWidth - 90,
                        10),
                    BorderWidth = 0,
                    StringFormat = new BrickStringFormat(StringAlignment.Far)
                });

                // Línea verde inferior del header
                e.Graph.DrawLine(
                    new PointF(0, topY + 99),
                    new PointF(pageWidth, topY + 99),
                    verdeSuave,
                    1);
            };

            // Agregar footer
            link.CreateMarginalFooterArea += (sender, e) =>
            {
                // Draws the footer on every page: a green rule at y 0, the page info line
                // right-aligned at y 5 and a centered fixed message at y 18.
                float pageWidth = e.Graph.ClientPageSize.Width;
                Color verdeLine = Color.FromArgb(130, 160, 140);

                // Línea superior verde
                e.Graph.DrawLine(
                    new System.Drawing.PointF(0, 0),
                    new System.Drawing.PointF(pageWidth, 0),
                    verdeLine, 1);

                // 🔹 Paginado, fecha y usuario (derecha)
                var footerBrick = new PageInfoBrick()
                {
                    PageInfo = PageInfo.NumberOfTotal,
                    Font = new Font("ROBOTO", 9),
                    ForeColor = Color.DimGray,
                    BackColor = Color.Transparent,
                    Format = $"Página {{0}} de {{1}}  •  Fecha: {DateTime.Now:dd/MM/yyyy}  •  Usuario: {RepositorioParametros.UsuarioActual.Login}",
                    Rect = new RectangleF(
                        0,       // X inicial
                        5,       // Y (cámbialo para subir/bajar el footer)
                        pageWidth, // ancho completo
                        18),       // alto
                    BorderWidth = 0,
                    StringFormat = new BrickStringFormat(StringAlignment.Far) // Derecha
                };
                // In the Format string the doubled braces leave literal {0} and {1}, which the
                // PageInfoBrick fills with the page number and the page total, as in "Página 2 de
                // 5". The date and the user login are fixed when the footer is built.
                e.Graph.DrawBrick(footerBrick);

                // 🔹 Mensaje inferior centrado
                var mensajeBrick = new DevExpress.XtraPrinting.TextBrick()
                {
                    Text = "Documento generado automáticamente por Cria-R – Gestión de Rodeos",
                    Font = new Font("ROBOTO", 9, FontStyle.Italic),
                    ForeColor = Color.Gray,
                    BackColor = Color.Transparent,
                    Rect = new RectangleF(
                        0,        // X
                        18,       // Y debajo del paginado
                        pageWidth, // ancho completo
                        15),
                    BorderWidth = 0,
                    StringFormat = new BrickStringFormat(StringAlignment.Center) // Centrado
                };
                e.Graph.DrawBrick(mensajeBrick);
            };

            // The document is built here, before the preview form exists, so the header, footer
            // and grid styling must already be set; changes made after this line do not reach the
            // pages.
            link.CreateDocument();

            // Uses a PrintPreviewFormEx bound to this method's printing system, since the export
            // handlers below call the link's own ExportToPdf.
            var previewForm = new PrintPreviewFormEx
            {
                PrintingSystem = ps,
                Text = "Previsualización"
            };

            // Rebuilds the toolbar on Load with the same pattern as the report preview: main menu
            // hidden, default links removed, custom buttons added in the order they appear on the
            // bar.
            previewForm.Load += (sender, e) =>
            {
                previewForm.PrintBarManager.MainMenu.Visible = false;
                previewForm.PrintBarManager.PreviewBar.ItemLinks.Clear();

                var iconoPdf = DXApp.Properties.Resources.EXPORTARPDF;
                var iconoSalir = DXApp.Properties.Resources.Cerrar;

                // Botón Exportar PDF
                var btnExportarPDF = new BarButtonItem(previewForm.PrintBarManager, "Exportar PDF")
                {
                    ImageOptions = { Image = iconoPdf, LargeImage = iconoPdf }
                };
                btnExportarPDF.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 10, FontStyle.Bold);
                btnExportarPDF.ItemClick += (s, args) =>
                {
                    // Unlike the report preview, invalid file-name characters are removed here
                    // rather than replaced: "Stock 01/02" becomes "Stock 0102". The cleaned name
                    // is also the title passed to the e-mail form.
                    string nombreArchivo = string.Concat(titulo.Split(Path.GetInvalidFileNameChars()));

                    // OBTENER LA ÚLTIMA RUTA GUARDADA
                    string carpetaInicial = Properties.Settings.Default.UltimaRutaExportacion;

                    // VERIFICAR SI LA RUTA ESTÁ VACÍA (primera vez que se usa el programa)
                    if (string.IsNullOrWhiteSpace(carpetaInicial) || !Directory.Exists(carpetaInicial))
                        carpetaInicial = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    // A stored folder that is blank or no longer exists falls back to the user's
                    // Documents folder before the dialog opens.
                    using (var sfd = new SaveFileDialog()
                    {
                        Title = "Guardar Exportación",
                        Filter = "Archivos PDF (*.pdf)|*.pdf",
                        FileName = nombreArchivo + ".pdf",
                        InitialDirectory = carpetaInicial
                    })
                    {
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                string filePath = sfd.FileName;

                                // --- LÍNEA CLAVE PARA GUARDAR LA NUEVA RUTA ---
                                // 1. Obtener solo el directorio de la ruta del archivo (eliminando el nombre del archivo)
                                carpetaInicial = Path.GetDirectoryName(filePath);
                                // The chosen folder is stored and saved to user settings before
                                // the export runs, so the next export starts there even if this
                                // one fails.
                                Properties.Settings.Default.UltimaRutaExportacion = carpetaInicial;
                                // 3. Persistir este cambio en la configuración del usuario
                                Properties.Settings.Default.Save();
                                // ----------------------------------------------------

                                if (File.Exists(filePath)) File.Delete(filePath);
                                // An existing file is deleted first without clearing a read-only
                                // flag, so a read-only target fails with an exception and the
                                // error message below.
                                link.ExportToPdf(filePath);


                                // Enviar por email si corresponde
                                bool seEnvioPorEmail = false;

                                // OBTENER EL ÚLTIMO DESTINATARIO GUARDADO
                                string ultimoDestinatarioEmail = Properties.Settings.Default.UltimoDestinatarioEmail;

                                // The same e-mail flow as the report preview: answering Yes opens
                                // the e-mail form, and the PDF opens locally only when that form
                                // does not report a send.
                                DialogResult respuesta = MessageBox.Show(
                                    "¿Desea enviar el archivo exportado por correo electrónico?",
                                    "Enviar por email",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question
                                );

                                if (respuesta == DialogResult.Yes)
                                {
                                    // Usamos el método existente que ya maneja el formulario de correo
                                    ExportarPlantillas.MostrarFormularioEnvioCorreo(filePath, nombreArchivo, ref seEnvioPorEmail);
                                }

                                // Si no se envió por email, abrir el PDF
                                if (!seEnvioPorEmail)
                                    System.Diagnostics.Process.Start(filePath);
                            }
                            catch (Exception ex)
                            {
                                // Any failure in the steps above shows a single message with the
                                // exception text, and the preview stays open.
                                MessageBox.Show($"Error al exportar:\n{ex.Message}");
                            }
                        }
                    }
                };

                previewForm.PrintBarManager.PreviewBar.AddItem(btnExportarPDF);

                // Botón Exportar Excel
                var btnExportarExcel = new BarButtonItem(previewForm.PrintBarManager, "Exportar Excel")
                {
                    ImageOptions = { Image = (Image)DXApp.Properties.Resources.EXPORTAREXCEL, LargeImage = (Image)DXApp.Properties.Resources.EXPORTAREXCEL }
                };
                btnExportarExcel.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 10, FontStyle.Bold);
                // Hands the grid and the header texts to ExportarPlantillas, which builds the
                // Excel file; this handler does not choose a path or touch the settings.
                btnExportarExcel.ItemClick += (sExcel, argsExcel) =>
                {
                    try
                    {
                        // ✅ Tomamos la misma grilla original, sin alterar
                        var gridOriginal = gridControl.MainView as GridView;
                        // Re-reads the main view at click time and stops with a message when it is
                        // not a GridView.
                        if (gridOriginal == null)
                        {
                            MessageBox.Show("No se pudo acceder a los datos de la grilla.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // ✅ Exportamos directamente sin modificar estructura
                        ExportarPlantillas.ExportarAExcelDesdeGrid(
                            gridView,
                            titulo,
                            subtitulo,
                            filtro,
                            (Image)DXApp.Properties.Resources.CRIAR_logo2_letra_transpRed
                        );
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error al exportar a Excel:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                };

                // The Excel button goes between Exportar PDF and Salir, because preview bar items
                // appear in the order they are added.
                previewForm.PrintBarManager.PreviewBar.AddItem(btnExportarExcel);

                // Botón Salir
                var btnSalir = new BarButtonItem(previewForm.PrintBarManager, "Salir")
                {
                    ImageOptions = { Image = iconoSalir, LargeImage = iconoSalir }
                };
                btnSalir.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 10, FontStyle.Bold);
                // Closing the form makes ShowDialog below return, which resets the cursor and
                // closes the wait form.
                btnSalir.ItemClick += (sSalir, argsSalir) => previewForm.Close();
                previewForm.PrintBarManager.PreviewBar.AddItem(btnSalir);
            };

            // ShowDialog blocks until the preview closes; the cursor and wait form are only reset
            // after that.
            previewForm.ShowDialog();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            SplashScreenManager.CloseDefaultWaitForm();
        }
        /// <summary>
        /// Sets print options on the given view for bordered, wrapped output, and then hard-wraps
        /// every column caption. A null view does nothing.
        /// </summary>
        private static void EstilizarParaImpresionConAutoWrap(GridView gridView)
        {
            if (gridView == null) return;

            // Configurar opciones de impresión
            gridView.OptionsPrint.UsePrintStyles = true;
            // With AutoWidth off, each column prints at its own Width, which is the same width
            // AplicarWordWrapReal measures captions against.
            gridView.OptionsPrint.AutoWidth = false; // Manual control
            gridView.OptionsPrint.PrintHeader = true;
            gridView.OptionsPrint.PrintHorzLines = true;
            gridView.OptionsPrint.PrintVertLines = true;
            gridView.OptionsPrint.PrintFooter = true;
            // Multiline headers must be allowed here so the line breaks written into captions by
            // AplicarWordWrapReal show in print.
            gridView.OptionsPrint.AllowMultilineHeaders = true;

            gridView.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            gridView.OptionsView.RowAutoHeight = true;
            gridView.ColumnPanelRowHeight = 0; // Auto

            // Configurar apariencia
            gridView.OptionsView.EnableAppearanceEvenRow = true;
            gridView.OptionsPrint.EnableAppearanceEvenRow = true;
            // The light gray even-row shading is set both for the screen view and for print, so
            // the two look alike.
            gridView.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            gridView.Appearance.EvenRow.Options.UseBackColor = true;
            gridView.AppearancePrint.EvenRow.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
            gridView.AppearancePrint.EvenRow.Options.UseBackColor = true;

            // ✅ CONVERTIR ESPACIOS A SALTOS DE LÍNEA MANUALMENTE
            AplicarWordWrapReal(gridView);
        }
        /// <summary>
        /// Rewrites each column caption with explicit line breaks so that every line fits the
        /// column's width in the header font. Words are added greedily: a word joins the current
        /// line while the joined text is no wider than the column, otherwise the current line is
        /// closed and the word starts a new one.
        /// </summary>
        private static void AplicarWordWrapReal(GridView gridView)
        {
            // A Graphics for the screen (handle zero) is used only to measure text in the header
            // panel font.
            var graphics = System.Drawing.Graphics.FromHwnd(IntPtr.Zero);
            var fuente = gridView.Appearance.HeaderPanel.Font;

            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gridView.Columns)
            {
                string textoOriginal = column.GetCaption();
                // Width is in pixels, the same unit MeasureString returns, so the two can be
                // compared directly.
                int anchoColumna = column.Width;

                // SPLITEAR EN PALABRAS Y AGRUPARLAS SEGÚN EL ANCHO
                string[] palabras = textoOriginal.Split(' ');
                var resultado = new System.Text.StringBuilder();
                string lineaActual = "";

                // Example with width 80: "Fecha" fits, "Fecha de" fits, "Fecha de nacimiento" is
                // wider, so "Fecha de" is written out and "nacimiento" starts the next line,
                // giving two caption lines.
                foreach (string palabra in palabras)
                {
                    // The first word of a line is tested alone, with no leading space.
                    string prueba = string.IsNullOrEmpty(lineaActual) ? palabra : lineaActual + " " + palabra;
                    float anchoTexto = graphics.MeasureString(prueba, fuente).Width;

                    // A single word wider than the column is never split: it still gets its own
                    // line and may overflow.
                    if (anchoTexto > anchoColumna)
                    {
                        // The empty check keeps a blank line from being written when the very
                        // first word is already too wide.
                        if (!string.IsNullOrEmpty(lineaActual))
                            resultado.AppendLine(lineaActual);
                        lineaActual = palabra;
                    }
                    else
                    {
                        lineaActual = prueba;
                    }
                }

                // Writes the last open line, which the loop never flushes. An empty caption splits
                // to one empty word, measures 0 wide and leaves the caption empty.
                if (!string.IsNullOrEmpty(lineaActual))
                    resultado.AppendLine(lineaActual);

                // AppendLine leaves a trailing newline, which is trimmed so the header does not
                // gain an empty last line.
                column.Caption = resultado.ToString().TrimEnd('\r', '\n');

                // ✅ NO AUTO-ANCHO
                column.OptionsColumn.FixedWidth = true;

                // ✅ WORD WRAP
                column.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
            }
        }



        /// <summary>
        /// Prints a master-detail grid with the shared header and footer, drawing an icon in any
        /// column header whose Tag holds an Image. totalEventos and cantEventos are used only by
        /// the Excel export. Grid lines are turned off for the main view and for every child level
        /// template.
        /// </summary>
        public static void MostrarVisorPersonalizadoGridConImagenes(
            GridControl gridControl,
            string titulo,
            string subtitulo,
            string filtro,
            string establecimiento,
            int totalEventos, //se usa en la previsualizacion de servicios 174 y 175
            int cantEventos, //se usa en la previsualizacion de servicios 174 y 175
            bool landscape = true)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            SplashScreenManager.ShowDefaultWaitForm("Cargando vista previa", "Por favor espere...");

            // ✅ Proteger contra MainView null
            var gridView = gridControl.MainView as GridView;
            if (gridView == null)
                throw new InvalidCastException("El GridControl no tiene un GridView como vista principal.");

            // These print options are set on the live view and stay set after the preview closes.
            gridView.OptionsPrint.PrintVertLines = false;
            gridView.OptionsPrint.PrintHorzLines = false;
            gridView.OptionsPrint.PrintHeader = true; // importante


            // Each first-level node's template view loses its print header, footer and lines, so
            // detail rows print without their own column headers; views that are not GridView are
            // left alone.
            foreach (GridLevelNode node in gridControl.LevelTree.Nodes)
            {
                var childView = node.LevelTemplate as GridView;
                if (childView != null)
                {
                    childView.OptionsPrint.PrintHeader = false;
                    childView.OptionsPrint.PrintFooter = false;
                    childView.OptionsPrint.PrintVertLines = false;
                    childView.OptionsPrint.PrintHorzLines = false;
                }
            }


            // As in the plain grid preview, A4 with a 150-unit top margin leaves room for the
            // 100-unit header band.
            var printingSystem = new PrintingSystem();
            var link = new PrintableComponentLink(printingSystem)
            {
                Component = gridControl,
                Landscape = landscape,
                PaperKind = DXPaperKind.A4,
                Margins = new DevExpress.Drawing.DXMargins(50, 50, 150, 60)
            };
            // This handler is added to the view itself, so it also paints the on-screen headers
            // and stays attached after the preview closes; another one is added each time this
            // method runs.
            gridView.CustomDrawColumnHeader += (s, ex) =>
            {
                // Only columns whose Tag is an Image get custom drawing; for every other column
                // Handled stays false and the default header is drawn.
                var img = ex.Column?.Tag as System.Drawing.Image;
                if (img != null)
                {
                    // Handled tells the grid to skip its own header painting, so the background,
                    // border, icon and caption are all drawn below.
                    ex.Handled = true;

                    // Fondo del header
                    using (System.Drawing.SolidBrush b = new System.Drawing.SolidBrush(ex.Appearance.BackColor))
                        ex.Graphics.FillRectangle(b, ex.Bounds);

                    // Borde del header
                    using (System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.LightGray))
                        ex.Graphics.DrawRectangle(pen, ex.Bounds);

                    // Tamaño fijo del ícono
                    int iconSize = 50;

                    // Imagen centrada horizontalmente, a 4px del borde superior
                    int x = ex.Bounds.X + (ex.Bounds.Width - iconSize) / 2;
                    // The 50-pixel icon is centered across the header: for a header 120 wide at X
                    // 0, x is (120 - 50) / 2 = 35.
                    int y = ex.Bounds.Y + 4; // margen desde arriba
                    System.Drawing.Rectangle iconRect = new System.Drawing.Rectangle(x, y, iconSize, iconSize);
                    ex.Graphics.DrawImage(img, iconRect);

                    // Caption debajo del ícono (si hubiera)
                    string caption = ex.Info.Caption;
                    // The caption box starts 2 pixels below the icon and ends 4 pixels above the
                    // header bottom. With the header at Y 0 and 80 tall, the icon spans y 4 to 54
                    // and the caption gets y 56 with height 80 - 54 - 4 = 22.
                    System.Drawing.Rectangle captionRect = new System.Drawing.Rectangle(
                        ex.Bounds.X,
                        iconRect.Bottom + 2, // espacio de 2px debajo del ícono
                        ex.Bounds.Width,
                        ex.Bounds.Bottom - iconRect.Bottom - 4);

                    // WordBreak wraps the caption inside that box and EndEllipsis cuts text that
                    // still does not fit.
                    TextRenderer.DrawText(
                        ex.Graphics,
                        caption,
                        ex.Appearance.Font,
                        captionRect,
                        ex.Appearance.ForeColor,
                        TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak
                    );
                }
            };


            // Same header layout as the plain grid preview: logo at (5,10), establishment at y 10,
            // title centered at y 30, subtitle at y 65, filter at y 85 and the green rule at y 99
            // in a 100-unit band.
            link.CreateMarginalHeaderArea += (sender, e) =>
            {
                float pageWidth = e.Graph.ClientPageSize.Width;
                float topY = 0;
                Color white = Color.White;
                Color grisOscuro = Color.FromArgb(60, 40, 30);
                Color cafeMedio = Color.FromArgb(90, 70, 60);
                Color verdeSuave = Color.FromArgb(130, 160, 140);

                // Fondo superior
                e.Graph.DrawBrick(new DevExpress.XtraPrinting.PanelBrick
                {
                    BackColor = Color.White,
                    Rect = new System.Drawing.RectangleF(
                        0, topY,
                        pageWidth, 100f), // Más alto
                    BorderColor = Color.White, // Blanco para matchear fondo
                    BorderWidth = 0 // Sin borde
                });


                // Logo (izquierda)
                var logo = DXApp.Properties.Resources.CRIAR_logo2_letra_transpRed;
                if (logo != null)
                {
                    var picBrick = new DevExpress.XtraPrinting.ImageBrick()
                    {
                        Image = logo,
                        BackColor = Color.White,
                        Rect = new System.Drawing.RectangleF(5, topY + 10, 60, 60),
                        BorderWidth = 0
                    };
                    e.Graph.DrawBrick(picBrick);

                }

                e.Graph.DrawBrick(new DevExpress.XtraPrinting.TextBrick
                {
                    Text = establecimiento.ToUpper(),
                    Font = new Font("ROBOTO", 8, FontStyle.Italic),
                    ForeColor = Color.FromArgb(110, 90, 80),
                    BackColor = Color.White, // Blanco para matchear
                    Rect = new System.Drawing.RectangleF(
                        10,
                        topY + 10,
                        pageWidth - 10,
                        10),
                    BorderWidth = 0,
                    StringFormat = new BrickStringFormat(StringAlignment.Far)
                });

                // Título (centrado, bien debajo)
                e.Graph.DrawBrick(new DevExpress.XtraPrinting.TextBrick
                {
                    Text = titulo.ToUpper(),
                    Font = new Font("ROBOTO", 15, FontStyle.Bold),
                    ForeColor = grisOscuro,
                    BackColor = Color.White, // Blanco para matchear
                    Rect = new System.Drawing.RectangleF(
                        80,
                        topY + 30,
                        pageWidth - 160,
                        30),
                    BorderWidth = 0,
                    StringFormat = new BrickStringFormat(StringAlignment.Center)
                });


                // Subtítulo (igual)
                e.Graph.DrawBrick(new DevExpress.XtraPrinting.TextBrick
                {
                    Text = subtitulo.ToUpper(),
                    Font = new Font("ROBOTO", 10, FontStyle.Regular),
                    ForeColor = cafeMedio,
                    BackColor = Color.White, // Blanco para matchear
                    Rect = new System.Drawing.RectangleF(
                        80,
                        topY + 65,
                        pageWidth - 90,
                        20),
                    BorderWidth = 0,
                    StringFormat = new BrickStringFormat(StringAlignment.Far)
                });

                // Filtro (igual)
                e.Graph.DrawBrick(new DevExpress.XtraPrinting.TextBrick
                {
                    Text = "FILTRO: " + filtro.ToUpper(),
                    Font = new Font("ROBOTO", 9, FontStyle.Italic),
                    ForeColor = Color.FromArgb(110, 90, 80),
                    BackColor = Color.White, // Blanco para matchear
                    Rect = new System.Drawing.RectangleF(
                        80,
                        topY + 85,
                        pageWidth - 90,
                        10),
                    BorderWidth = 0,
                    StringFormat = new BrickStringFormat(StringAlignment.Far)
                });

                // Línea verde inferior del header
                e.Graph.DrawLine(
                    new PointF(0, topY + 99),
                    new PointF(pageWidth, topY + 99),
                    verdeSuave,
                    1);
            };

            // Agregar footer
            link.CreateMarginalFooterArea += (sender, e) =>
            {
                // Same footer as the plain grid preview: green rule, right-aligned page, date and
                // user line, and a centered message below it.
                float pageWidth = e.Graph.ClientPageSize.Width;
                Color verdeLine = Color.FromArgb(130, 160, 140);

                // Línea superior verde
                e.Graph.DrawLine(
                    new System.Drawing.PointF(0, 0),
                    new System.Drawing.PointF(pageWidth, 0),
                    verdeLine, 1);

                // 🔹 Paginado, fecha y usuario (derecha)
                var footerBrick = new PageInfoBrick()
                {
                    PageInfo = PageInfo.NumberOfTotal,
                    Font = new Font("Roboto", 9),
                    ForeColor = Color.DimGray,
                    BackColor = Color.Transparent,
                    Format = $"Página {{0}} de {{1}}  •  Fecha: {DateTime.Now:dd/MM/yyyy}  •  Usuario: {RepositorioParametros.UsuarioActual.Login}",
                    Rect = new RectangleF(
                        0,       // X inicial
                        5,       // Y (cámbialo para subir/bajar el footer)
                        pageWidth, // ancho completo
                        18),       // alto
                    BorderWidth = 0,
                    StringFormat = new BrickStringFormat(StringAlignment.Far) // Derecha
                };
                e.Graph.DrawBrick(footerBrick);

                // 🔹 Mensaje inferior centrado
                var mensajeBrick = new DevExpress.XtraPrinting.TextBrick()
                {
                    Text = "Documento generado automáticamente por Cria-R – Gestión de Rodeos",
                    Font = new Font("Roboto", 9, FontStyle.Italic),
                    ForeColor = Color.Gray,
                    BackColor = Color.Transparent,
                    Rect = new RectangleF(
                        0,        // X
                        18,       // Y debajo del paginado
                        pageWidth, // ancho completo
                        15),
                    BorderWidth = 0,
                    StringFormat = new BrickStringFormat(StringAlignment.Center) // Centrado
                };
                e.Graph.DrawBrick(mensajeBrick);
            };

            // Encabezado de columnas del detalle
            link.CreateDetailHeaderArea += (sender, e) =>
            {
                if (System.Diagnostics.Debugger.IsAttached)
                    System.Diagnostics.Debugger.Break();

                // The view is read again from the control when the area is built; a main view that
                // is not a GridView leaves this area empty.
                var vista = gridControl.MainView as GridView;
                if (vista == null) return;

                float posX = 0;
                float posY = 0;
                float altoCelda = 25;

                // Draws one 25-unit bordered cell per visible column, left to right, with the
                // column caption in bold centered text.
                foreach (GridColumn column in vista.VisibleColumns)
                {
                    // VisibleWidth is the width the column takes in the view, so the cells line up
                    // with the printed columns.
                    float ancho = column.VisibleWidth;

                    // Celda con borde
                    var celdaBrick = new DevExpress.XtraPrinting.PanelBrick
                    {
                        Rect = new RectangleF(posX, posY, ancho, altoCelda),
                        BackColor = Color.White,
                        BorderColor = Color.LightGray,
                        BorderWidth = 1,
                        Sides = BorderSide.All
                    };
                    e.Graph.DrawBrick(celdaBrick);

                    // Caption de la columna
                    var textoBrick = new DevExpress.XtraPrinting.TextBrick
                    {
                        Text = column.GetCaption(),
                        Font = new Font("Roboto", 9, FontStyle.Bold),
                        ForeColor = Color.FromArgb(50, 50, 50),
                        BackColor = Color.White,
                        Rect = new RectangleF(posX, posY + 34, ancho, 22),
                        BorderWidth = 0,
                        StringFormat = new BrickStringFormat(StringAlignment.Center, StringAlignment.Near)
                    };
                    e.Graph.DrawBrick(textoBrick);

                    // The next cell starts where this one ends: widths 100 and 150 place cells at
                    // x 0 and x 100, and the row ends at 250.
                    posX += ancho;
                }
            };

            // Builds the pages now, so the header draw handler and the print options set above are
            // already in place.
            link.CreateDocument();

            var visor = new PrintPreviewFormEx
            {
                PrintingSystem = printingSystem,
                Text = "Previsualización"
            };

            // Same toolbar rebuild as the plain grid preview, with the Excel button calling the
            // master-detail export instead.
            visor.Load += (sender, e) =>
            {

                visor.PrintBarManager.MainMenu.Visible = false;
                visor.PrintBarManager.PreviewBar.ItemLinks.Clear();

                // Botón Exportar PDF
                var btnExportarPDF = new BarButtonItem(visor.PrintBarManager, "Exportar PDF")
                {
                    ImageOptions = { Image = (Image)DXApp.Properties.Resources.EXPORTARPDF, LargeImage = (Image)DXApp.Properties.Resources.EXPORTARPDF }
                };
                btnExportarPDF.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 10, FontStyle.Bold);
                btnExportarPDF.ItemClick += (sExport, argsExport) =>
                {
                    // Invalid file-name characters are dropped from the title, as in the plain
                    // grid preview.
                    string nombreArchivo = string.Concat(titulo.Split(System.IO.Path.GetInvalidFileNameChars()));

                    // OBTENER LA ÚLTIMA RUTA GUARDADA
                    string carpetaInicial = Properties.Settings.Default.UltimaRutaExportacion;

                    // VERIFICAR SI LA RUTA ESTÁ VACÍA (primera vez que se usa el programa)
                    if (string.IsNullOrWhiteSpace(carpetaInicial) || !Directory.Exists(carpetaInicial))
                        carpetaInicial = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    // The starting folder is the saved one when it still exists, otherwise the
                    // Documents folder.
                    using (var sfd = new SaveFileDialog()
                    {
                        Title = "Guardar Exportación",
                        Filter = "Archivos PDF (*.pdf)|*.pdf",
                        FileName = nombreArchivo + ".pdf",
                        InitialDirectory = carpetaInicial
                    })
                    {
                        if (sfd.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                string filePath = sfd.FileName;

                                // --- LÍNEA CLAVE PARA GUARDAR LA NUEVA RUTA ---
                                // 1. Obtener solo el directorio de la ruta del archivo (eliminando el nombre del archivo)
                                carpetaInicial = Path.GetDirectoryName(filePath);
                                Properties.Settings.Default.UltimaRutaExportacion = carpetaInicial;
                                // 3. Persistir este cambio en la configuración del usuario
                                Properties.Settings.Default.Save();
                                // ----------------------------------------------------

                                if (File.Exists(filePath)) File.Delete(filePath);
                                // The folder is saved to settings and any existing file deleted
                                // before the PDF is written from this link.
                                link.ExportToPdf(filePath);

                                // Enviar por email si corresponde
                                bool seEnvioPorEmail = false;
                                DialogResult respuesta = MessageBox.Show(
                                    "¿Desea enviar el archivo exportado por correo electrónico?",
                                    "Enviar por email",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question
                                );

                                if (respuesta == DialogResult.Yes)
                                {
                                    // Usamos el método existente que ya maneja el formulario de correo
                                    ExportarPlantillas.MostrarFormularioEnvioCorreo(filePath, nombreArchivo, ref seEnvioPorEmail);
                                }

                                // The PDF opens locally only when the e-mail form did not report a
                                // send.
                                if (!seEnvioPorEmail)
                                    System.Diagnostics.Process.Start(filePath);
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show($"Error al exportar:\n{ex.Message}");
                            }
                        }
                    }
                };
                visor.PrintBarManager.PreviewBar.AddItem(btnExportarPDF);

                // Botón Exportar Excel
                var btnExportarExcel = new BarButtonItem(visor.PrintBarManager, "Exportar Excel")
                {
                    ImageOptions = { Image = (Image)DXApp.Properties.Resources.EXPORTAREXCEL, LargeImage = (Image)DXApp.Properties.Resources.EXPORTAREXCEL }
                };
                btnExportarExcel.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 10, FontStyle.Bold);
                // Exports the whole control, not just the main view, so the detail rows go to
                // Excel too. cantEventos is passed before totalEventos, the reverse of this
                // method's parameter order.
                btnExportarExcel.ItemClick += (sExcel, argsExcel) =>
                {
                    try
                    {
                        // ✅ Aquí exportamos la grilla completa, respetando subgrilla y orden de columnas
                        ExportarPlantillas.ExportarGridConDetalleVisibleAExcel(
                            gridControl,
                            titulo,
                            subtitulo,
                            filtro,
                            cantEventos,
                            totalEventos,
                            (Image)DXApp.Properties.Resources.CRIAR_logo2_letra_transpRed
                        );
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error al exportar a Excel:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                };
                visor.PrintBarManager.PreviewBar.AddItem(btnExportarExcel);

                // Botón Salir
                var btnSalir = new BarButtonItem(visor.PrintBarManager, "Salir")
                {
                    ImageOptions = { Image = (Image)DXApp.Properties.Resources.delete_16x16, LargeImage = (Image)DXApp.Properties.Resources.byeG }
                };
                // Salir uses one image for the small icon and another for the large one.
                btnSalir.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 10, FontStyle.Bold);
                btnSalir.ItemClick += (sSalir, argsSalir) => visor.Close();
                visor.PrintBarManager.PreviewBar.AddItem(btnSalir);
            };

            // Blocks until the preview closes; only then are the cursor and wait form reset.
            visor.ShowDialog();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            SplashScreenManager.CloseDefaultWaitForm();
        }


    }
}
