/*
 * Builds and shows print previews of grid data with the DevExpress printing library. Each public
 * method wraps the caller's GridControl in a PrintableComponentLink on its own new PrintingSystem,
 * subscribes lambdas that draw header and footer bricks, sets A4 paper, orientation and margins,
 * and then calls CreateDocument and ShowPreviewDialog, in that order. The lambdas run while the
 * document is built, once per page for the marginal areas, and capture the title, subtitle and
 * image passed to the call. Every footer carries page numbering, the print date with the current
 * user's login, and a fixed caption. The card variant adds resource and photo images, and the
 * weighings variant changes the grid's print options and appends a chart image after the rows.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DXApp.Forms.UserControl;
using Image = System.Drawing.Image;

namespace DXApp
{
    // Crea Listados Grilla
    public static class ReportGenerator
    {
        /// <summary>
        /// Prints a grid whose MainView is a GridView, with a centred title and a left-aligned
        /// subtitle in the top margin and the shared footer in the bottom margin; landscape only
        /// switches the page orientation.
        /// </summary>
        public static void GenerateReport(GridControl gridControl, string title, string subtitle, bool landscape)
        {
            // A fresh PrintingSystem per call, so header and footer handlers from earlier reports
            // never stay attached to this link.
            PrintingSystem ps = new PrintingSystem();
            PrintableComponentLink link = new PrintableComponentLink(ps);

            // The direct cast throws InvalidCastException if the grid's MainView is any other view
            // type, such as a CardView, so callers must pass a grid showing a GridView.
            GridView gridView = (GridView)gridControl.MainView;

            // Runs during CreateDocument for each page, so the title and subtitle captured here
            // repeat at the top of every page.
            link.CreateMarginalHeaderArea += (sender, e) =>
            {
                // Título del reporte
                TextBrick titleBrick = new TextBrick();
                titleBrick.Text = title;
                titleBrick.Font = new Font("Lato", 15, FontStyle.Bold);
                titleBrick.ForeColor = Color.Black;
                // The box spans the full printable width, so centred text sits mid-page; with a
                // width of 700 the box covers x 0 to 700 and y 30 to 50, inside the 150-unit top
                // margin set further down.
                titleBrick.Rect = new RectangleF(0, 30, e.Graph.ClientPageSize.Width, 20);
                titleBrick.StringFormat = new BrickStringFormat(StringAlignment.Center);
                titleBrick.BorderColor = Color.White;
                titleBrick.BorderWidth = 0;
                titleBrick.BackColor = Color.Transparent;
                titleBrick.VertAlignment = DevExpress.Utils.VertAlignment.Center;
                e.Graph.DrawBrick(titleBrick);

                // Subtítulo del reporte
                TextBrick subtitleBrick = new TextBrick();
                subtitleBrick.Text = subtitle;
                subtitleBrick.Font = new Font("Lato", 12, FontStyle.Regular);
                subtitleBrick.ForeColor = Color.Black;
                // Placed 30 units below the title's top edge so the two 20-high boxes (30 to 50
                // and 60 to 80) leave a 10-unit gap between them.
                subtitleBrick.Rect = new RectangleF(0, 60, e.Graph.ClientPageSize.Width, 20);
                subtitleBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                subtitleBrick.BorderColor = Color.White;
                subtitleBrick.BorderWidth = 0;
                subtitleBrick.BackColor = Color.Transparent;
                subtitleBrick.VertAlignment = DevExpress.Utils.VertAlignment.Center;
                e.Graph.DrawBrick(subtitleBrick);
            };

            // Pie de página
            link.CreateMarginalFooterArea += (sender, e) =>
            {
                var original = DXApp.Properties.Resources.FOOTER;
                // Número de página
                PageInfoBrick pageNumber = new PageInfoBrick();
                pageNumber.Font =  new Font("Lato", 10,FontStyle.Italic);
                pageNumber.ForeColor = Color.Gray;
                pageNumber.BorderColor = Color.White;
                pageNumber.VertAlignment = DevExpress.Utils.VertAlignment.Center;
                pageNumber.Rect = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 20);
                pageNumber.StringFormat = new BrickStringFormat(StringAlignment.Far);
                // With PageInfo.NumberOfTotal, {0} becomes the current page and {1} the page
                // total, so page 2 of 5 prints "Página 2 of 5", right-aligned in the first 20
                // units of the footer.
                pageNumber.Format = "Página {0} of {1}";
                pageNumber.PageInfo = PageInfo.NumberOfTotal;
                e.Graph.DrawBrick(pageNumber);

                // Fecha de impresión
                PageInfoBrick dateBrick = new PageInfoBrick();
                dateBrick.Font = new Font("Segoe UI Semilight", 7, FontStyle.Italic);
                dateBrick.ForeColor = Color.Gray;
                dateBrick.BorderColor = Color.White;
                dateBrick.Rect = new RectangleF(0, 20, e.Graph.ClientPageSize.Width, 20);
                dateBrick.StringFormat = new BrickStringFormat(StringAlignment.Far);
                // PageInfo.DateTime fills {0} with the print date in short date format, and the
                // login of the current user is joined into the format text once, each time this
                // footer is built.
                dateBrick.Format = "Fecha Impresión: {0:d}/ User: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login;
                dateBrick.PageInfo = PageInfo.DateTime;
                e.Graph.DrawBrick(dateBrick);

                TextBrick LOGO = new TextBrick();
                LOGO.Text = "Cria-R (Sistema de Gestión de Rodeos de Cría)";
                LOGO.Font = new Font("Lato", 10, FontStyle.Regular);
                LOGO.ForeColor = Color.Black;
                // The caption box ends 150 units before the right edge, so its left-aligned text
                // does not reach the right-aligned page number and date; with a width of 700 it
                // covers x 0 to 550.
                LOGO.Rect = new RectangleF(0, 00, e.Graph.ClientPageSize.Width - 150, 30);
                LOGO.StringFormat = new BrickStringFormat(StringAlignment.Near);
                LOGO.BorderColor = Color.White;
                LOGO.BorderWidth = 0;
                LOGO.BackColor = Color.Transparent;
                LOGO.VertAlignment = DevExpress.Utils.VertAlignment.Center;
                e.Graph.DrawBrick(LOGO);
            };

            // The link prints the grid control that owns the view, so rows come out with the
            // view's current columns, filters and sorting.
            link.Component = gridView.GridControl;
            // Both branches set the same A4 paper and the same margins; only the Landscape flag
            // differs. The 150 top and 60 bottom margins hold the header bricks (y up to 80) and
            // footer bricks (y up to 40).
            if (landscape)
            {
                link.Landscape = true; // Establecer la orientación apaisada
                link.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4; // Configurar el tamaño de papel
                link.Margins.Left = 50; // Margen izquierdo
                link.Margins.Right = 50; // Margen derecho
                link.Margins.Top = 150; // Margen superior
                link.Margins.Bottom = 60; // Margen inferior

            }
            else
            {
                link.Landscape = false; // Mantener la orientación vertical (o restablecerla si fue cambiada)
                link.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4; // Configurar el tamaño de papel predeterminado para la orientación vertical
                link.Margins.Left = 50; // Margen izquierdo
                link.Margins.Right = 50; // Margen derecho
                link.Margins.Top = 150; // Margen superior
                link.Margins.Bottom = 60; // Margen inferior
            }
            // Handlers and page settings must all be in place before this call, because it builds
            // the pages and fires the marginal-area events; changes made after it would not appear
            // until the document is built again.
            link.CreateDocument();
            // Opens the preview as a modal dialog, so control returns to the caller only after the
            // preview window closes.
            link.ShowPreviewDialog();
        }
        
        // Crea Listados CardView
        public static void GenerateReportCardView(GridControl gridControl, string title, string subtitle, bool landscape, Image Image)
        {
            // Same setup as the grid report, but used for grids whose MainView is a CardView.
            PrintingSystem ps = new PrintingSystem();
            PrintableComponentLink link = new PrintableComponentLink(ps);

            // Throws InvalidCastException unless the grid's MainView is a CardView.
            DevExpress.XtraGrid.Views.Card.CardView gridView = (DevExpress.XtraGrid.Views.Card.CardView)gridControl.MainView;

            link.CreateMarginalHeaderArea += (sender, e) =>
            {
                // The resource image is read each time a page header is drawn and is used as the
                // background picture of the header band.
                var original = DXApp.Properties.Resources.HEADER_LISTADO; 

                ImageBrick Logo = new ImageBrick();
                // Drawn first, at the top left of a 200-high box across the full width, so the
                // photo and text bricks drawn after it are painted on top of it.
                Logo.Rect = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 200);
                Logo.Image = original;
                Logo.ImageAlignment = ImageAlignment.TopLeft;                

                e.Graph.DrawBrick(Logo);

                ImageBrick foto = new ImageBrick();
                // With a null image the brick is still drawn at the same place and size, only
                // without a picture, so the header layout stays the same either way.
                if (Image != null)
                {
                    foto.Image = Image;
                    foto.SizeMode = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
                    // A fixed 100 by 100 box starting 150 units from the left and 30 down; Squeeze
                    // shrinks a larger image to fit this box and leaves smaller images at their
                    // own size.
                    foto.Rect = new RectangleF(150, 30, 100, 100);
                    foto.BorderColor = System.Drawing.Color.LightGray;
                    foto.BorderWidth = 0;
                    foto.BackColor = Color.Transparent;
                }
                else
                {
                    foto.Rect = new RectangleF(150, 30, 100, 100);
                    foto.BorderColor = System.Drawing.Color.LightGray;
                    foto.BorderWidth = 0;
                    foto.BackColor = Color.Transparent;
                }
                e.Graph.DrawBrick(foto);

                // Título del reporte
                TextBrick titleBrick = new TextBrick();
                // Title and subtitle are drawn after both images, so their transparent-background
                // text overlays the header picture and the photo.
                titleBrick.Text = title;
                titleBrick.Font = new Font("Segoe UI Semilight", 15, FontStyle.Bold);
                titleBrick.ForeColor = Color.Black;
                titleBrick.Rect = new RectangleF(0, 30, e.Graph.ClientPageSize.Width, 40);
                titleBrick.StringFormat = new BrickStringFormat(StringAlignment.Center);
                titleBrick.BorderColor = Color.White;
                titleBrick.BorderWidth = 0;
                titleBrick.BackColor = Color.Transparent;
                titleBrick.VertAlignment = DevExpress.Utils.VertAlignment.Center;
                e.Graph.DrawBrick(titleBrick);

                // Subtítulo del reporte
                TextBrick subtitleBrick = new TextBrick();
                subtitleBrick.Text = subtitle;
                // The subtitle here is 20 point bold, larger than the 15 point title, and centred
                // in a 50-high box from y 60 to 110, so it runs below the title's box (30 to 70)
                // only partly.
                subtitleBrick.Font = new Font("Segoe UI Semilight", 20, FontStyle.Bold);
                subtitleBrick.ForeColor = Color.Black;
                subtitleBrick.Rect = new RectangleF(0, 60, e.Graph.ClientPageSize.Width, 50);
                subtitleBrick.StringFormat = new BrickStringFormat(StringAlignment.Center);
                subtitleBrick.BorderColor = Color.White;
                subtitleBrick.BorderWidth = 0;
                subtitleBrick.BackColor = Color.Transparent;
                subtitleBrick.VertAlignment = DevExpress.Utils.VertAlignment.Center;
                e.Graph.DrawBrick(subtitleBrick);
            };

            // Pie de página
            link.CreateMarginalFooterArea += (sender, e) =>
            {
                // The footer resource image is loaded for each page footer and drawn below as the
                // band behind the caption.
                var original = DXApp.Properties.Resources.FOOTER;

                // Número de página
                PageInfoBrick pageNumber = new PageInfoBrick();
                pageNumber.Font = new Font("Segoe UI Semilight", 8, FontStyle.Italic);
                pageNumber.ForeColor = Color.Gray;
                pageNumber.BorderColor = Color.White;
                pageNumber.VertAlignment = DevExpress.Utils.VertAlignment.Center;
                pageNumber.Rect = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 20);
                pageNumber.StringFormat = new BrickStringFormat(StringAlignment.Far);
                pageNumber.Format = "Página {0} of {1}";
                pageNumber.PageInfo = PageInfo.NumberOfTotal;
                e.Graph.DrawBrick(pageNumber);

                // Fecha de impresión
                PageInfoBrick dateBrick = new PageInfoBrick();
                dateBrick.Font = new Font("Segoe UI Semilight", 7, FontStyle.Italic);
                dateBrick.ForeColor = Color.Gray;
                dateBrick.BorderColor = Color.White;
                dateBrick.Rect = new RectangleF(0, 20, e.Graph.ClientPageSize.Width, 20);
                dateBrick.StringFormat = new BrickStringFormat(StringAlignment.Far);
                dateBrick.Format = "Fecha Impresión: {0:d}/ User: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login;
                dateBrick.PageInfo = PageInfo.DateTime;
                e.Graph.DrawBrick(dateBrick);

                // Drawn before the caption and after the page number and date, so later bricks at
                // the same place cover earlier ones; the image box stops 100 units short of the
                // right edge.
                ImageBrick footer = new ImageBrick();
                footer.Image = original;
                footer.Rect = new RectangleF(0, 0, e.Graph.ClientPageSize.Width-100, 40);
                footer.BorderColor = Color.White;
                footer.BorderWidth = 0;               
                footer.ImageAlignment = ImageAlignment.TopLeft;

                e.Graph.DrawBrick(footer);

                TextBrick LOGO = new TextBrick();
                LOGO.Text = "Cria-R (Sistema de Gestión de Rodeos de Cría)";
                LOGO.Font = new Font("Segoe UI Semilight", 10, FontStyle.Regular);
                // White text is meant to stand out against the footer image that is drawn just
                // before it at the same origin.
                LOGO.ForeColor = Color.White;
                LOGO.Rect = new RectangleF(0, 00, e.Graph.ClientPageSize.Width - 150, 30);
                LOGO.StringFormat = new BrickStringFormat(StringAlignment.Near);
                LOGO.BorderColor = Color.White;
                LOGO.BorderWidth = 0;
                LOGO.BackColor = Color.Transparent;
                LOGO.VertAlignment = DevExpress.Utils.VertAlignment.Center;
                e.Graph.DrawBrick(LOGO);
            };

            // Page settings below match the grid report exactly: A4, 50-unit side margins, 150 top
            // and 60 bottom, with only the orientation depending on the flag.
            link.Component = gridView.GridControl;
            if (landscape)
            {
                link.Landscape = true; // Establecer la orientación apaisada
                link.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4; // Configurar el tamaño de papel
                link.Margins.Left = 50; // Margen izquierdo
                link.Margins.Right = 50; // Margen derecho
                link.Margins.Top = 150; // Margen superior
                link.Margins.Bottom = 60; // Margen inferior

            }
            else
            {
                link.Landscape = false; // Mantener la orientación vertical (o restablecerla si fue cambiada)
                link.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4; // Configurar el tamaño de papel predeterminado para la orientación vertical
                link.Margins.Left = 50; // Margen izquierdo
                link.Margins.Right = 50; // Margen derecho
                link.Margins.Top = 150; // Margen superior
                link.Margins.Bottom = 60; // Margen inferior
            }
            // Builds the pages, firing the header and footer handlers above, and must run before
            // the preview is shown.
            link.CreateDocument();
            link.ShowPreviewDialog();
        }
        
        // Listado Pesadas
        public static void GenerateReportPesadas(GridControl gridControl, UCGraficoPesadas ucGraficoPesadas, string title, string subtitle, bool landscape)
        {
            // Prints a GridView together with a chart image taken from the given user control,
            // which is drawn once after the last grid row.
            PrintingSystem printingSystem = new PrintingSystem();
            PrintableComponentLink printableComponentLink = new PrintableComponentLink(printingSystem);

            // Throws InvalidCastException unless the grid's MainView is a GridView.
            GridView gridView = (GridView)gridControl.MainView;

            // These option changes are made on the caller's view itself, so they stay in effect on
            // screen and in later prints after this method returns.
            gridView.OptionsView.RowAutoHeight = true;
            gridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            // With AutoWidth off the columns keep their own widths rather than being shrunk to fit
            // the page, and multiline headers let long captions wrap instead of widening columns.
            gridView.OptionsPrint.AutoWidth = false;
            gridView.OptionsPrint.AllowMultilineHeaders = true;
            gridView.OptionsPrint.PrintHeader = true;
            gridView.OptionsPrint.UsePrintStyles = true;

            // Header and footer match the grid report, apart from a slightly smaller Lato date
            // line and a 12 point caption.
            printableComponentLink.CreateMarginalHeaderArea += (sender, e) =>
            {
                // Título del reporte
                TextBrick titleBrick = new TextBrick();
                titleBrick.Text = title;
                titleBrick.Font = new Font("Lato", 15, FontStyle.Bold);
                titleBrick.ForeColor = Color.Black;
                titleBrick.Rect = new RectangleF(0, 30, e.Graph.ClientPageSize.Width, 20);
                titleBrick.StringFormat = new BrickStringFormat(StringAlignment.Center);
                titleBrick.BorderColor = Color.White;
                titleBrick.BorderWidth = 0;
                titleBrick.BackColor = Color.Transparent;
                titleBrick.VertAlignment = DevExpress.Utils.VertAlignment.Center;
                e.Graph.DrawBrick(titleBrick);

                // Subtítulo del reporte
                TextBrick subtitleBrick = new TextBrick();
                subtitleBrick.Text = subtitle;
                subtitleBrick.Font = new Font("Lato", 12, FontStyle.Regular);
                subtitleBrick.ForeColor = Color.Black;
                subtitleBrick.Rect = new RectangleF(0, 60, e.Graph.ClientPageSize.Width, 20);
                subtitleBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                subtitleBrick.BorderColor = Color.White;
                subtitleBrick.BorderWidth = 0;
                subtitleBrick.BackColor = Color.Transparent;
                subtitleBrick.VertAlignment = DevExpress.Utils.VertAlignment.Center;
                e.Graph.DrawBrick(subtitleBrick);
            };

            // Pie de página
            printableComponentLink.CreateMarginalFooterArea += (sender, e) =>
            {
                var original = DXApp.Properties.Resources.FOOTER;

                // Número de página
                PageInfoBrick pageNumber = new PageInfoBrick();
                pageNumber.Font = new Font("Lato", 10, FontStyle.Italic);
                pageNumber.ForeColor = Color.Gray;
                pageNumber.BorderColor = Color.White;
                pageNumber.VertAlignment = DevExpress.Utils.VertAlignment.Center;
                pageNumber.Rect = new RectangleF(0, 0, e.Graph.ClientPageSize.Width, 20);
                pageNumber.StringFormat = new BrickStringFormat(StringAlignment.Far);
                pageNumber.Format = "Página {0} of {1}";
                pageNumber.PageInfo = PageInfo.NumberOfTotal;
                e.Graph.DrawBrick(pageNumber);

                // Fecha de impresión
                PageInfoBrick dateBrick = new PageInfoBrick();
                dateBrick.Font = new Font("Lato", 8, FontStyle.Italic);
                dateBrick.ForeColor = Color.Gray;
                dateBrick.BorderColor = Color.White;
                dateBrick.Rect = new RectangleF(0, 20, e.Graph.ClientPageSize.Width, 20);
                dateBrick.StringFormat = new BrickStringFormat(StringAlignment.Far);
                dateBrick.Format = "Fecha Impresión: {0:d}/ User: " + Negocio.Clases.RepositorioParametros.UsuarioActual.Login;
                dateBrick.PageInfo = PageInfo.DateTime;
                e.Graph.DrawBrick(dateBrick);

                TextBrick LOGO = new TextBrick();
                LOGO.Text = "Cria-R (Sistema de Gestión de Rodeos de Cría)";
                LOGO.Font = new Font("Lato", 12, FontStyle.Regular);
                LOGO.ForeColor = Color.Black;
                LOGO.Rect = new RectangleF(0, 00, e.Graph.ClientPageSize.Width - 150, 30);
                LOGO.StringFormat = new BrickStringFormat(StringAlignment.Near);
                LOGO.BorderColor = Color.White;
                LOGO.BorderWidth = 0;
                LOGO.BackColor = Color.Transparent;
                LOGO.VertAlignment = DevExpress.Utils.VertAlignment.Center;
                e.Graph.DrawBrick(LOGO);
            };

            // The same grid control is used as the printed component, so the option changes made
            // above apply to this print.
            printableComponentLink.Component = gridView.GridControl;
            if (landscape)
            {
                printableComponentLink.Landscape = true; // Establecer la orientación apaisada
                printableComponentLink.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4; // Configurar el tamaño de papel
                // Side margins of only 2 units in both orientations give the unshrunk columns
                // almost the whole page width, while top and bottom keep room for the header and
                // footer bricks.
                printableComponentLink.Margins.Left = 2; // Margen izquierdo
                printableComponentLink.Margins.Right = 2; // Margen derecho
                printableComponentLink.Margins.Top = 150; // Margen superior
                printableComponentLink.Margins.Bottom = 60; // Margen inferior

            }
            else
            {
                printableComponentLink.Landscape = false; // Mantener la orientación vertical (o restablecerla si fue cambiada)
                printableComponentLink.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4; // Configurar el tamaño de papel predeterminado para la orientación vertical
                printableComponentLink.Margins.Left = 2; // Margen izquierdo
                printableComponentLink.Margins.Right = 2; // Margen derecho
                printableComponentLink.Margins.Top = 150; // Margen superior
                printableComponentLink.Margins.Bottom = 60; // Margen inferior
            }

            // The report footer area is created once, after all grid rows, so the chart appears a
            // single time at the end of the document rather than on every page.
            printableComponentLink.CreateReportFooterArea += (sender, e) =>
            {
                BrickGraphics graph = printableComponentLink.PrintingSystem.Graph;
                // The bitmap is taken from the user control at the moment the document is built,
                // so it shows whatever the chart displays when CreateDocument runs.
                Bitmap chartImage = ucGraficoPesadas.GetControlImage();
                // The image is placed 100 units down inside the report footer, at the page width
                // minus 100 and at the bitmap's own pixel height; with a page width of 700 and a
                // 300-pixel bitmap the box spans x 0 to 600 and y 100 to 400.
                graph.DrawImage(chartImage, new RectangleF(0, 100, e.Graph.ClientPageSize.Width - 100, chartImage.Height));
            };

            // Called only after the report footer handler is attached, so the chart is included
            // when the pages are built and then shown in the modal preview.
            printableComponentLink.CreateDocument();
            printableComponentLink.ShowPreviewDialog();
        }
    }
}
