/*
 * Builds a landscape A4 DevExpress report of projected calvings, laid out as tiles of absolutely
 * positioned labels, panels and pictures rather than data-bound rows. The constructor runs the
 * designer setup and then stamps the header and footer with the current establishment, user and
 * date. A caller fills the Detail band with CargarProyectadoConLabels and may call any of the
 * per-animal-type, per-bull and per-lot loaders; each loader makes its hidden sub-band visible and
 * adds tiles to it. Each of the three breakdowns has two variants: the methods ending in 1 add
 * loose controls straight to the sub-band, and the others group each tile's controls in an
 * XRPanel. The bull and lot loaders count the VM_ListadoTactos records whose probable calving date
 * falls in each tile's month.
 */
using DevExpress.XtraPrinting;
using MySqlX.XDevAPI.Relational;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    using DevExpress.XtraReports.UI;
    using System.Drawing;
    using DevExpress.XtraPrinting;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The static parts of this XtraReport subclass come from InitializeComponent, and the Cargar
    /// methods add tiles at run time. Added controls are never cleared, so calling a loader twice
    /// on the same instance adds a second set of tiles.
    /// </summary>
    public class TableroPartosProyectado : XtraReport
    {
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        /// <summary>
        /// Title label of the Detail band. CargarProyectadoConLabels replaces its designer text
        /// with the uppercased title.
        /// </summary>
        public XRLabel lcProyectado;
        /// <summary>
        /// Footer page counter in the bottom margin. The constructor replaces its designer font and
        /// sets its format.
        /// </summary>
        private XRPageInfo xrPageInfo1;
        /// <summary>
        /// This label has no text and is placed 18 down and about 18 right of lcProyectado.
        /// xrLabel5, xrLabel8 and xrLabel10 repeat the same placement beside their sub-band titles.
        /// </summary>
        public XRLabel xrLabel2;
        /// <summary>
        /// The three sub-bands under Detail start with Visible false, PageBreak BeforeBand and
        /// KeepTogether set. Each one appears only after one of its loaders sets Visible to true.
        /// </summary>
        private SubBand SubBandTipoAnimal;
        private SubBand SubBandToro;
        private SubBand SubBandLote;
        public XRLabel xrLabel4;
        public XRLabel xrLabel5;
        public XRLabel xrLabel6;
        public XRLabel xrLabel8;
        public XRLabel xrLabel9;
        public XRLabel xrLabel10;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel1;
        /// <summary>
        /// Strip across the top of the page. The constructor overwrites its designer text with the
        /// establishment and owner names.
        /// </summary>
        private XRLabel establecimiento;
        private XRLabel xlSubtitulo;
        /// <summary>
        /// Right-aligned filter line in the top margin. CargarProyectadoConLabels replaces its
        /// designer text.
        /// </summary>
        private XRLabel xlFiltro;
        private XRLabel xrLabel11;
        /// <summary>
        /// Designer container. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Requires RepositorioParametros.UsuarioActual and EstablecimientoActual to be set,
        /// because both are dereferenced here. The constructor must run InitializeComponent first,
        /// because the controls it configures are created there.
        /// </summary>
        public TableroPartosProyectado()
        {
            InitializeComponent();
            // Replaces the designer's 9pt DXFont with a 9pt regular font and a dim grey colour.
            xrPageInfo1.Font = new Font("roboto", 9, FontStyle.Regular);
            xrPageInfo1.ForeColor = Color.DimGray;
            // In the interpolated string, the doubled braces come out as {0} and {1}, which
            // NumberOfTotal fills with the page number and the page count. The date and login are
            // fixed into the text when the report object is constructed, not when it prints.
            xrPageInfo1.Format = $"Página {{0}} de {{1}}  •  Fecha: {DateTime.Now:dd/MM/yyyy}  •  Usuario: {RepositorioParametros.UsuarioActual.Login}";
            xrPageInfo1.PageInfo = PageInfo.NumberOfTotal;
            // The owner is optional. When there is none, nombre_Propietario stays null.
            string nombre_Propietario = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null) nombre_Propietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            // When there is no owner, the null-conditional call yields null, which concatenates as
            // empty, giving for example "NAME ()". Nombre itself must be non-null or ToUpper
            // throws.
            establecimiento.Text = RepositorioParametros.EstablecimientoActual.Nombre.ToUpper() + " (" + nombre_Propietario?.ToUpper() + ")";
        }

        /// <summary>
        /// Adds to the Detail band one tile per month (month/year header over a total), followed by
        /// a DEMORADOS tile showing the demorado count. It inserts XRPageBreak controls when a row
        /// would run past pageHeight. titulo, subtitulo and filtro must be non-null because each
        /// one is uppercased.
        /// </summary>
        public void CargarProyectadoConLabels(
            string titulo, string subtitulo, string filtro,
            List<FrmListadoPartosProyectado.VMResumen> data,
            float pageWidth, float pageHeight,
            int demorado)
        {
            lcProyectado.Text = titulo.ToUpper();
            xlSubtitulo.Text = subtitulo.ToUpper();
            // Replaces the designer's filter caption with this fixed prefix and the uppercased
            // filter.
            xlFiltro.Text = "FILTRO; " + filtro.ToUpper();
            // Tiles are 100 wide with no gap, since X advances by exactly this width per column.
            float ntotColWidth = 100f;
            float ntotRowHeight = 50f; // Altura de cada fila
            float ntotStartX = 21f; // Posición inicial X
            // The grid starts 100 down in the Detail band, below the designer title labels, which
            // end before Y 55.
            float startY = 100f; // Posición inicial Y
            float pageTop = 0f; // Y donde empieza la página actual

            // The cast truncates the fraction, so a pageWidth of 1139 gives 11 columns. A
            // pageWidth under 100 gives 0 columns, and then every tile, including the first,
            // starts a new row.
            int number = (int)(pageWidth / ntotColWidth); // Calcula cuántas columnas caben

            int currentColumn = 0;

            // The wrap check runs before a tile is placed, so a new row is opened only when
            // another tile needs it. A full last row leaves currentColumn equal to number, which
            // the DEMORADOS check below depends on.
            foreach (var rowData in data)
            {
                // Si la columna actual excede el número de columnas permitidas, pasa a la siguiente fila
                if (currentColumn >= number)
                {
                    currentColumn = 0;
                    // The row step is 3 * 50 + 10 = 160. For example, rows start at Y 100, 260,
                    // 420 and 580 in band coordinates.
                    startY += (ntotRowHeight * 3) + 10; // Avanza a la siguiente fila
                    // When the next row would end below pageHeight, a page break is placed 60
                    // above it, so the row starts at Y = 60 on the new page.
                    if (startY - pageTop + ntotRowHeight * 3 > pageHeight) // Maneja el salto de página
                    {
                        // pageTop keeps the band Y where the current page begins, so later checks
                        // measure startY - pageTop from that page's top. With pageHeight 621, the
                        // row at 580 gives 580 + 150 = 730, which exceeds 621, so the break goes
                        // at 520. The row at 740 then measures 370 and fits.
                        pageTop = startY - 60f;
                        Detail.Controls.Add(new XRPageBreak { LocationFloat = new DevExpress.Utils.PointFloat(0f, pageTop) });
                    }
                }

                // Mes y Año
                var monthYearLabel = new XRLabel
                {
                    Text = $"{rowData.Mes}/{rowData.Anio}",
                    BoundsF = new RectangleF(ntotStartX + (currentColumn * ntotColWidth), startY, ntotColWidth, 30),
                    Borders = BorderSide.All,
                    BorderWidth = 1,
                    BorderColor = Color.White,
                    BackColor = Color.FromArgb(125, 163, 181, 177),
                    TextAlignment = TextAlignment.MiddleCenter,
                    Font = new Font("Roboto", 12),
                    ForeColor = Color.Black
                };
                // The month header is 30 tall at startY, and the total below it is 50 tall at
                // startY + 30. Each tile therefore fills 80 of the 160-unit row step.
                Detail.Controls.Add(monthYearLabel);

                // Totales
                var totalsLabel = new XRLabel
                {
                    Text = $"{rowData.Totales}",
                    BoundsF = new RectangleF(ntotStartX + (currentColumn * ntotColWidth), startY + 30, ntotColWidth, ntotRowHeight),
                    Borders = BorderSide.All,
                    BorderWidth = 1,
                    BorderColor = Color.White,
                    TextAlignment = TextAlignment.MiddleCenter,
                    BackColor = Color.Gainsboro,
                    Font = new Font("Roboto", 15),
                    ForeColor = Color.Black
                };
                // The totals cell uses the same column X as its header, so the two line up as one
                // tile.
                Detail.Controls.Add(totalsLabel);

                // Moving to the next column here is what lets the wrap check at the top of the
                // loop fire.
                currentColumn++; // Incrementa la columna para la próxima celda
            }
            // Demorados

            // Verifica si se excede el ancho de página
            if (currentColumn >= number)
            {
                // Applies the same wrap and page-break rule once more, so the DEMORADOS tile moves
                // to a new row when the last month row is full. With empty data, currentColumn is
                // 0 and the tile lands first, at (21, 100), provided number is at least 1.
                currentColumn = 0;
                startY += (ntotRowHeight * 3) + 10; // Avanza a la siguiente fila
                if (startY - pageTop + ntotRowHeight * 3 > pageHeight) // Maneja el salto de página
                {
                    pageTop = startY - 60f;
                    Detail.Controls.Add(new XRPageBreak { LocationFloat = new DevExpress.Utils.PointFloat(0f, pageTop) });
                }
            }
            // Uses the same 100 by 30 slot as a month header, but with a dark red background and
            // white text so it stands apart from the month tiles.
            var lDemorados = new XRLabel
            {
                Text = $"DEMORADOS",
                BoundsF = new RectangleF(ntotStartX + (currentColumn * ntotColWidth), startY, ntotColWidth, 30),
                Borders = BorderSide.All,
                BorderWidth = 1,
                BorderColor = Color.White,
                BackColor = Color.DarkRed,
                TextAlignment = TextAlignment.MiddleCenter,
                Font = new Font("Roboto", 11),
                ForeColor = Color.White
            };
            Detail.Controls.Add(lDemorados);

            // The value comes from the demorado argument, not from data, and uses the same 50-tall
            // grey cell as the monthly totals.
            var lDemorados_ = new XRLabel
            {
                Text = demorado.ToString(),
                BoundsF = new RectangleF(ntotStartX + (currentColumn * ntotColWidth), startY + 30, ntotColWidth, ntotRowHeight),
                Borders = BorderSide.All,
                BorderWidth = 1,
                BorderColor = Color.White,
                TextAlignment = TextAlignment.MiddleCenter,
                BackColor = Color.Gainsboro,
                Font = new Font("Roboto", 15),
                ForeColor = Color.Black
            };
            Detail.Controls.Add(lDemorados_);

            currentColumn++; // Incrementa la columna para la próxima celda

        }

        /// <summary>
        /// Fills SubBandTipoAnimal with one tile per month. Each tile has a month header and three
        /// picture-and-count pairs showing rowData.VQ, V1 and V2. Controls go straight into the
        /// sub-band with absolute coordinates.
        /// </summary>
        public void CargarProyectadoTipoAnimalConLabels1(List<FrmListadoPartosProyectado.VMResumen> data, float pageWidth, float pageHeight)
        {
            // The sub-band is hidden by the designer, so this call is what makes the breakdown
            // print.
            SubBandTipoAnimal.Visible = true;
            float colWidth = 150f;
            float rowHeight = 70f;
            float columnSpacing = 20f;
            float startX = 21;
            float startY = 60f;
            float maxX = pageWidth;

            // The column step is 150 + 20 = 170, so a pageWidth of 1139 gives 6 columns.
            int columnsPerPage = (int)(maxX / (colWidth + columnSpacing)); // Columnas que caben en el ancho
            int currentColumn = 0;

            foreach (var rowData in data)
            {
                // Verificar si hay que mover a la siguiente fila
                if (currentColumn >= columnsPerPage)
                {
                    currentColumn = 0;
                    // Rows advance by 3 * 70 = 210, with no extra gap.
                    startY += (rowHeight * 3); // Avanzar a la siguiente fila
                }

                // Calcular la posición X actual
                float currentX = startX + (currentColumn * (colWidth + columnSpacing));

                // Mes y Año
                var monthYearLabel = new XRLabel
                {
                    Text = $"{rowData.Mes}/{rowData.Anio}",
                    BoundsF = new RectangleF(currentX, startY, colWidth, 30),
                    Borders = BorderSide.All,
                    BorderWidth = 1,
                    BorderColor = Color.White,
                    BackColor = Color.FromArgb(242, 196, 162),
                    TextAlignment = TextAlignment.MiddleCenter,
                    Font = new Font("Roboto", 12),
                };
                SubBandTipoAnimal.Controls.Add(monthYearLabel);

                // Vaca y Quedada (VQ)
                var imageVQ = new XRPictureBox
                {
                    BoundsF = new RectangleF(currentX, startY + 30, 50, 50),
                    Sizing = ImageSizeMode.StretchImage,
                    BorderWidth = 1,
                    BorderColor = Color.White,
                    ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(new Bitmap(Properties.Resources.CRIAR_VQ))
                };
                // The picture is a 50 by 50 square at the tile's left edge, 30 down, directly
                // under the month header.
                SubBandTipoAnimal.Controls.Add(imageVQ);
                // The count starts 60 into the tile, leaving 10 after the picture, and takes the
                // remaining 150 - 60 = 90 width.
                var countVQ = new XRLabel
                {
                    Text = $"{rowData.VQ}",
                    BoundsF = new RectangleF(currentX + 60, startY + 30, colWidth - 60, 50),
                    Borders = BorderSide.All,
                    TextAlignment = TextAlignment.MiddleCenter,
                    BorderWidth = 0,
                    BorderColor = Color.White,
                    Font = new Font("Roboto", 14),
                };
                SubBandTipoAnimal.Controls.Add(countVQ);

                // Vaca 1 (V1)
                var imageV1 = new XRPictureBox
                {
                    BoundsF = new RectangleF(currentX, startY + 100, 50, 50),
                    Sizing = ImageSizeMode.StretchImage,
                    BorderWidth = 1,
                    BorderColor = Color.White,
                    ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(new Bitmap(Properties.Resources.CRIAR_Vaca1))
                };
                // Each pair sits 70 below the previous one: VQ at +30, V1 at +100, V2 at +170.
                SubBandTipoAnimal.Controls.Add(imageV1);

                // Same geometry as the VQ count, moved down to the V1 row.
                var countV1 = new XRLabel
                {
                    Text = $"{rowData.V1}",
                    BoundsF = new RectangleF(currentX + 60, startY + 100, colWidth - 60, 50),
                    Borders = BorderSide.All,
                    TextAlignment = TextAlignment.MiddleCenter,
                    BorderWidth = 0,
                    BorderColor = Color.White,
                    Font = new Font("Roboto", 14),

                };
                SubBandTipoAnimal.Controls.Add(countV1);

                // Vaca 2 (V2)
                var imageV2 = new XRPictureBox
                {
                    BoundsF = new RectangleF(currentX, startY + 170, 50, 50),
                    Sizing = ImageSizeMode.StretchImage,
                    BorderWidth = 1,
                    BorderColor = Color.White,
                    ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(new Bitmap(Properties.Resources.CRIAR_Vaca2))
                };
                // The third picture-and-count pair goes at +170.
                SubBandTipoAnimal.Controls.Add(imageV2);

                // Same horizontal geometry as the other counts, at +170.
                var countV2 = new XRLabel
                {
                    Text = $"{rowData.V2}",
                    BoundsF = new RectangleF(currentX + 60, startY + 170, colWidth - 60, 50),
                    Borders = BorderSide.All,
                    TextAlignment = TextAlignment.MiddleCenter,
                    BorderWidth = 1,
                    BorderColor = Color.White,
                    Font = new Font("Roboto", 14),

                };
                SubBandTipoAnimal.Controls.Add(countV2);

                // Moves to the next column. The wrap happens at the top of the next iteration.
                currentColumn++;
            }
        }

        /// <summary>
        /// Fills SubBandToro with one tile per month, listing for each bull how many records in
        /// ListaPartosProbables have a probable calving date in that month. A tile's height grows
        /// with its number of bulls, so each row's step is taken from its tallest tile.
        /// ListaPartosProbables must be non-null.
        /// </summary>
        public void CargarProyectadoToroConLabels1(List<FrmListadoPartosProyectado.VMResumen> data, float pageWidth, float pageHeight, List<VM_ListadoTactos> ListaPartosProbables)
        {
            // Makes the otherwise hidden bull sub-band print.
            SubBandToro.Visible = true;
            float ntotColWidth = 200f;
            float ntotRowHeight = 50f; // Altura de cada fila
            float ntotStartX = 21f; // Posición inicial X
            float startY = 60f; // Posición inicial Y

            // Tiles are 200 wide, so a pageWidth of 1139 gives 5 columns.
            int number = (int)(pageWidth / ntotColWidth); // Calcula cuántas columnas caben
            // Keeps the tallest tile height seen in the current row, measured from the row's
            // startY.
            float maxAlturaFila = 0f;


            int currentColumn = 0;

            foreach (var rowData in data)
            {
                // Gives the Y offset inside the tile for the next bull line. Starting at 30 skips
                // the month header.
                int alturaToro = 30;

                // Si la columna actual excede el número de columnas permitidas, pasa a la siguiente fila
                if (currentColumn >= number)
                {
                    currentColumn = 0;
                    // Row step is 160, or more when a tile in the row lists more bulls.
                    startY += Math.Max((ntotRowHeight * 3) + 10, maxAlturaFila + 10); // Avanza a la siguiente fila
                    // Reset so that the next row's step depends only on its own tiles.
                    maxAlturaFila = 0f;
                    // The check counts from the top of the sub-band. When the next row would pass
                    // pageHeight, startY goes back to 60 and no XRPageBreak control is added.
                    if (startY + ntotRowHeight * 3 > pageHeight) // Maneja el salto de página
                    {
                        startY = 60f;
                    }
                }

                // Mes y Año
                var monthYearLabel = new XRLabel
                {
                    Text = $"{rowData.Mes}/{rowData.Anio}",
                    BoundsF = new RectangleF(ntotStartX + (currentColumn * ntotColWidth), startY, ntotColWidth, 30),
                    Borders = BorderSide.All,
                    BorderWidth = 1,
                    BorderColor = Color.White,
                    BackColor = Color.FromArgb(242, 196, 162),
                    TextAlignment = TextAlignment.MiddleCenter,
                    Font = new Font("Roboto", 12),
                    ForeColor = Color.White
                };
                // White text on the peach header, unlike the black text used in the lot tiles.
                SubBandToro.Controls.Add(monthYearLabel);

                // Keeps only records that have a probable calving date in this tile's month and
                // year. Records with no date appear in no tile.
                List<VM_ListadoTactos> listafiltrada = ListaPartosProbables.Where(x => x.FechaProbableParto != null && x.FechaProbableParto.Value.Month == rowData.Mes
                    && x.FechaProbableParto.Value.Year == rowData.Anio).ToList();

                // Records with a null bull id are grouped under key 0. LINQ to Objects keeps
                // groups in the order their first record appears in listafiltrada.
                var listaAgrupadadaTorosyConteo = (from v in listafiltrada
                                                   group v by v.ToroId ?? 0 into g
                                                   select new FrmListadoPartosProyectado.VMResumen
                                                   {

                                                       // The name comes from the first record in the whole
                                                       // list with the same ToroId. For the null group, key
                                                       // 0 matches only a record whose ToroId is 0.
                                                       // Otherwise, or when ToroS is null, the tile shows
                                                       // "(Sin Toro)".
                                                       ToroId = g.Key,
                                                       Toro = ListaPartosProbables.Find(x => x.ToroId == g.Key)?.ToroS ?? "(Sin Toro)",
                                                       Totales = g.Count() // Contar el número de elementos en cada grupo
                                                   }).ToList();



                // One line per bull, stacked under the header. Each line's cells are 50 + 10 = 60
                // tall, the same as the alturaToro step, so the lines touch.
                foreach (var rowData2 in listaAgrupadadaTorosyConteo)
                {
                    // The name takes 70% of the tile width: 140 of 200.
                    var nombreToro = new XRLabel
                    {
                        Text = rowData2.Toro ?? "",
                        BoundsF = new RectangleF(ntotStartX + (currentColumn * ntotColWidth), startY + alturaToro, ntotColWidth * 0.7f, ntotRowHeight + 10),
                        Borders = BorderSide.All,
                        BorderWidth = 1,
                        BorderColor = Color.White,
                        TextAlignment = TextAlignment.MiddleLeft,
                        BackColor = Color.White,
                        Font = new Font("Roboto", 12),
                        ForeColor = Color.Black
                    };
                    SubBandToro.Controls.Add(nombreToro);

                    // The count starts 140 into the tile and is 60 wide, ending exactly at the
                    // tile's right edge.
                    var valorColorAsignado = new XRLabel
                    {
                        Text = $"{rowData2.Totales}",
                        BoundsF = new RectangleF(ntotStartX + (currentColumn * ntotColWidth) + (ntotColWidth * 0.7f), startY + alturaToro, ntotColWidth * 0.3f, ntotRowHeight + 10),
                        Borders = BorderSide.All,
                        BorderWidth = 0,
                        BorderColor = Color.White,
                        TextAlignment = TextAlignment.MiddleCenter,
                        BackColor = Color.WhiteSmoke,
                        Font = new Font("Roboto", 12),
                        ForeColor = Color.Black
                    };
                    SubBandToro.Controls.Add(valorColorAsignado);
                    // Moves the offset down for the next bull.
                    alturaToro = alturaToro + 60;
                }
                // A tile with 3 bulls ends with alturaToro at 30 + 3 * 60 = 210, so its row steps
                // by max(160, 220) = 220. A tile with one bull gives 90, so its row steps by 160.
                maxAlturaFila = Math.Max(maxAlturaFila, alturaToro);

                // The next tile in this row will use the next 200-wide slot.
                currentColumn++; // Incrementa la columna para la próxima celda
            }
        }

        /// <summary>
        /// Same grid, wrapping and sizing as CargarProyectadoToroConLabels1, but it counts records
        /// per lot and draws the text in a dark teal. ListaPartosProbables must be non-null.
        /// </summary>
        public void CargarProyectadoLotesConLabels1(List<FrmListadoPartosProyectado.VMResumen> data, float pageWidth, float pageHeight, List<VM_ListadoTactos> ListaPartosProbables)
        {
            // Makes the otherwise hidden lot sub-band print.
            SubBandLote.Visible = true;

            float ntotColWidth = 200f;
            float ntotRowHeight = 50f; // Altura de cada fila
            float ntotStartX = 21f; // Posición inicial X
            float startY = 60f; // Posición inicial Y

            // Same column count as the bull grid: 1139 / 200 gives 5.
            int number = (int)(pageWidth / ntotColWidth); // Calcula cuántas columnas caben
            float maxAlturaFila = 0f;

            int currentColumn = 0;

            foreach (var rowData in data)
            {
                // Here alturaToro is the Y offset of the next lot line in the tile, starting below
                // the 30-tall header.
                int alturaToro = 30;
                // Si la columna actual excede el número de columnas permitidas, pasa a la siguiente fila
                if (currentColumn >= number)
                {
                    currentColumn = 0;
                    // Same step rule as in the bull grid: 160, or the tallest lot stack in the row
                    // plus 10.
                    startY += Math.Max((ntotRowHeight * 3) + 10, maxAlturaFila + 10); // Avanza a la siguiente fila
                    maxAlturaFila = 0f;
                    // As in the bull grid, startY returns to 60 without adding a page break.
                    if (startY + ntotRowHeight * 3 > pageHeight) // Maneja el salto de página
                    {
                        startY = 60f;
                    }
                }

                // Mes y Año
                var monthYearLabel = new XRLabel
                {
                    Text = $"{rowData.Mes}/{rowData.Anio}",
                    BoundsF = new RectangleF(ntotStartX + (currentColumn * ntotColWidth), startY, ntotColWidth, 30),
                    Borders = BorderSide.All,
                    BorderWidth = 1,
                    BorderColor = Color.White,
                    BackColor = Color.FromArgb(242, 196, 162),
                    TextAlignment = TextAlignment.MiddleCenter,
                    Font = new Font("Roboto", 12),
                    ForeColor = Color.Black
                };
                // The header uses black text on the same peach background.
                SubBandLote.Controls.Add(monthYearLabel);

                // Same month and year filter as the bull tiles. Undated records are skipped.
                List<VM_ListadoTactos> listafiltrada = ListaPartosProbables.Where(x => x.FechaProbableParto != null && x.FechaProbableParto.Value.Month == rowData.Mes
                    && x.FechaProbableParto.Value.Year == rowData.Anio).ToList();

                // Null lot ids group under key 0. The name is taken from the first record in this
                // month's filtered list with the same LoteId, not from the whole list. The null
                // group matches only records whose LoteId is 0, and otherwise shows "(Sin Lote)".
                var listaAgrupadadaTorosyConteo = (from v in listafiltrada
                                                   group v by v.LoteId ?? 0 into g
                                                   let primero = listafiltrada.FirstOrDefault(x => x.LoteId == g.Key)
                                                   select new FrmListadoPartosProyectado.VMResumen
                                                   {

                                                       LoteId = g.Key,
                                                       Lote = primero != null ? primero.Lote : "(Sin Lote)",
                                                       Totales = g.Count() // Contar el número de elementos en cada grupo
                                                   }).ToList();



                foreach (var rowData2 in listaAgrupadadaTorosyConteo)
                {
                    // A matched record whose Lote is null leaves the label empty.
                    var nombreLote = new XRLabel
                    {
                        Text = rowData2.Lote ?? "",
                        BoundsF = new RectangleF(ntotStartX + (currentColumn * ntotColWidth), startY + alturaToro, ntotColWidth * 0.7f, ntotRowHeight + 10),
                        Borders = BorderSide.All,
                        BorderWidth = 1,
                        BorderColor = Color.White,
                        TextAlignment = TextAlignment.MiddleLeft,
                        BackColor = Color.White,
                        Font = new Font("Roboto", 12),
                        ForeColor = Color.FromArgb(1, 69, 84)
                    };
                    SubBandLote.Controls.Add(nombreLote);

                    // Same 60-wide count slot at 140, with the same teal text as the name.
                    var valorColorAsignado = new XRLabel
                    {
                        Text = $"{rowData2.Totales}",
                        BoundsF = new RectangleF(ntotStartX + (currentColumn * ntotColWidth) + (ntotColWidth * 0.7f), startY + alturaToro, ntotColWidth * 0.3f, ntotRowHeight + 10),
                        Borders = BorderSide.All,
                        BorderWidth = 0,
                        BorderColor = Color.Black,
                        TextAlignment = TextAlignment.MiddleCenter,
                        BackColor = Color.WhiteSmoke,
                        Font = new Font("Roboto", 12),
                        ForeColor = Color.FromArgb(1, 69, 84)
                    };
                    SubBandLote.Controls.Add(valorColorAsignado);
                    // Moves the offset down for the next lot line.
                    alturaToro = alturaToro + 60;
                }
                // Feeds the next row's step, as in the bull grid: for example, 2 lots give 150, so
                // the step is max(160, 160) = 160.
                maxAlturaFila = Math.Max(maxAlturaFila, alturaToro);

                currentColumn++; // Incrementa la columna para la próxima celda
            }

        }

        /// <summary>
        /// Shows the same per-month VQ, V1 and V2 counts as CargarProyectadoTipoAnimalConLabels1,
        /// but wraps each tile in a bordered white XRPanel, so child coordinates are relative to
        /// the panel.
        /// </summary>
        public void CargarProyectadoTipoAnimalConLabels(List<FrmListadoPartosProyectado.VMResumen> data, float pageWidth, float pageHeight)
        {
            // Makes the otherwise hidden animal-type sub-band print.
            SubBandTipoAnimal.Visible = true;
            float colWidth = 150f;
            float rowHeight = 70f;
            // columnSpacing sets the horizontal step. panelSpacing, of equal value, is added to
            // the vertical step.
            float columnSpacing = 25f; // Separación entre paneles

            float startX = 21;
            float startY = 60f;
            float maxX = pageWidth;
            float panelSpacing = 25f; // Separación entre paneles
            float panelPadding = 10f; // Padding interno para el panel

            // The column step is 150 + 25 = 175, so a pageWidth of 1139 gives 6 columns.
            int columnsPerPage = (int)(maxX / (colWidth + columnSpacing)); // Columnas que caben en el ancho
            int currentColumn = 0;

            foreach (var rowData in data)
            {
                // Wraps before placing, as the loose-control variant does.
                if (currentColumn >= columnsPerPage)
                {
                    currentColumn = 0;
                    // Rows advance by 3 * 70 + 25 = 235.
                    startY += (rowHeight * 3) + panelSpacing;
                }

                // This is the X of the tile content. The panel starts 10 to the left of it and 10
                // above it, and is 170 by 230, so the first panel sits at (11, 50).
                float currentX = startX + (currentColumn * (colWidth + columnSpacing));

                // Crear panel
                var panel = new XRPanel
                {
                    BoundsF = new RectangleF(currentX - panelPadding, startY - panelPadding, colWidth + panelPadding * 2, (rowHeight * 3) + panelPadding * 2),
                    BackColor = Color.White,
                    BorderColor = Color.LightGray,
                    Borders = BorderSide.All,
                    BorderWidth = 1
                };

                // Mes y Año
                var monthYearLabel = new XRLabel
                {
                    Text = $"{rowData.Mes}/{rowData.Anio}",
                    BoundsF = new RectangleF(panelPadding, panelPadding, colWidth, 30),
                    Borders = BorderSide.All,
                    BorderWidth = 1,
                    BorderColor = Color.White,
                    BackColor = Color.FromArgb(242, 196, 162),
                    TextAlignment = TextAlignment.MiddleCenter,
                    Font = new Font("Roboto", 12)
                };


                // Vaca y Quedada (VQ)
                var imageVQ = new XRPictureBox
                {
                    BoundsF = new RectangleF(panelPadding, panelPadding + 30, 50, 50),
                    Sizing = ImageSizeMode.StretchImage,
                    BorderWidth = 1,
                    BorderColor = Color.White,
                    ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(new Bitmap(Properties.Resources.CRIAR_VQ)),
                };

                // The children are placed from the panel's padding: header at (10, 10), VQ pair at
                // Y 40, V1 at 110, V2 at 180. Each count starts at X 70 and is 90 wide.
                var countVQ = new XRLabel
                {
                    Text = $"{rowData.VQ}",
                    BoundsF = new RectangleF(panelPadding + 60, panelPadding + 30, colWidth - 60, 50),
                    Borders = BorderSide.All,
                    BorderWidth = 0,
                    BorderColor = Color.White,
                    TextAlignment = TextAlignment.MiddleCenter,
                    Font = new Font("Roboto", 14),
                };

                // Vaca 1 (V1)
                var imageV1 = new XRPictureBox
                {
                    BoundsF = new RectangleF(panelPadding, panelPadding + 100, 50, 50),
                    Sizing = ImageSizeMode.StretchImage,
                    BorderWidth = 1,
                    BorderColor = Color.White,
                    ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(new Bitmap(Properties.Resources.CRIAR_Vaca1))
                };
                // The V1 count sits 70 below the VQ count, with the same width.
                var countV1 = new XRLabel
                {
                    Text = $"{rowData.V1}",
                    BoundsF = new RectangleF(panelPadding + 60, panelPadding + 100, colWidth - 60, 50),
                    Borders = BorderSide.All,
                    BorderWidth = 0,
                    BorderColor = Color.White,
                    TextAlignment = TextAlignment.MiddleCenter,
                    Font = new Font("Roboto", 14),

                };


                // Vaca 2 (V2)
                var imageV2 = new XRPictureBox
                {
                    BoundsF = new RectangleF(panelPadding, panelPadding + 170, 50, 50),
                    Sizing = ImageSizeMode.StretchImage,
                    BorderWidth = 1,
                    BorderColor = Color.White,
                    ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(new Bitmap(Properties.Resources.CRIAR_Vaca2))
                };

                // Its bottom edge, at 180 + 50 = 230, coincides with the panel's bottom.
                var countV2 = new XRLabel
                {
                    Text = $"{rowData.V2}",
                    BoundsF = new RectangleF(panelPadding + 60, panelPadding + 170, colWidth - 60, 50),
                    Borders = BorderSide.All,
                    BorderWidth = 1,
                    BorderColor = Color.White,
                    TextAlignment = TextAlignment.MiddleCenter,
                    Font = new Font("Roboto", 14),
                };

                // Agregar controles al panel
                var controls = new List<XRControl> { monthYearLabel, imageVQ, countVQ, imageV1, countV1, imageV2, countV2 };
                // All seven controls go into the panel, in list order, before the panel goes into
                // the sub-band.
                foreach (var control in controls)
                {
                    panel.Controls.Add(control);
                }

                // Only the panel is added to the sub-band. Its children move with it.
                SubBandTipoAnimal.Controls.Add(panel);

                // Moves to the next column. The wrap happens on the next iteration.
                currentColumn++;
            }
        }

        /// <summary>
        /// Draws one panel per month with the per-bull counts for that month. Each row holds three
        /// panels whose width comes from pageWidth and whose height comes from the number of bulls.
        /// ListaPartosProbables must be non-null.
        /// </summary>
        public void CargarProyectadoToroConLabels(List<FrmListadoPartosProyectado.VMResumen> data, float pageWidth, float pageHeight, List<VM_ListadoTactos> ListaPartosProbables)
        {
            // Makes the otherwise hidden bull sub-band print.
            SubBandToro.Visible = true;

            // The column count is fixed at 3, whatever the page width.
            int columnsPerRow = 3;
            float colSpacing = 20f; // Separación entre paneles
            float panelPadding = 10f; // Padding interno para el panel
            // The three columns share the width left after two 20-unit gaps. For example, (1139 -
            // 40) / 3 ≈ 366.33.
            float colWidth = (pageWidth  - ((columnsPerRow - 1) * colSpacing)) / columnsPerRow;

            float rowSpacing = 30f;
            float startX = 21;
            float startY = 60f;

            // currentColumn and maxHeightInRow carry across iterations and reset together when a
            // row fills.
            int currentColumn = 0;
            // Keeps the tallest panel of the current row. The row step uses it.
            float maxHeightInRow = 0;
            
            // Each month's records are filtered and grouped before its panel is sized, because the
            // height depends on the group count.
            foreach (var rowData in data)
            {
                // Filtrar y agrupar los datos para este bloque
                List<VM_ListadoTactos> listafiltrada = ListaPartosProbables
                    .Where(x => x.FechaProbableParto != null &&
                               x.FechaProbableParto.Value.Month == rowData.Mes &&
                               x.FechaProbableParto.Value.Year == rowData.Anio)
                    .ToList();

                // Null bull ids group under key 0. The name comes from the first record in the
                // whole list with that ToroId, falling back to "(Sin Toro)".
                var listaAgrupadadaTorosyConteo = listafiltrada
                    .GroupBy(v => v.ToroId ?? 0)
                    .Select(g => new FrmListadoPartosProyectado.VMResumen
                    {
                        ToroId = g.Key,
                        Toro = ListaPartosProbables.Find(x => x.ToroId == g.Key)?.ToroS ?? "(Sin Toro)",
                        Totales = g.Count()
                    })
                    .ToList();

                // Calcular altura requerida para este panel
                float panelHeight = 30 + (listaAgrupadadaTorosyConteo.Count * 60) + (panelPadding * 2);
                // The panel height is 30 for the header, plus 60 per bull, plus 20 padding. Two
                // bulls give 170, and no bulls give 50 with only the header.
                if (panelHeight > maxHeightInRow) maxHeightInRow = panelHeight;
                // Calcular posición X actual
                float currentX = startX + (currentColumn * (colWidth + colSpacing));
                // Panels in the same row share startY, so they are top-aligned even when their
                // heights differ.
                float currentYPosition = startY;

                // Crear panel
                var panel = new XRPanel
                {
                    BoundsF = new RectangleF(currentX, currentYPosition, colWidth, panelHeight),
                    BackColor = Color.FromArgb(255, 245, 235),
                    Borders = BorderSide.All,
                    BorderColor = Color.LightGray,
                    BorderWidth = 1
                };

                // Añadir título del mes/año
                var monthYearLabel = new XRLabel
                {
                    Text = $"{rowData.Mes}/{rowData.Anio}",
                    BoundsF = new RectangleF(panelPadding, panelPadding, colWidth - (panelPadding * 2), 30),
                    Borders = BorderSide.All,
                    BorderWidth = 1,
                    BorderColor = Color.White,
                    BackColor = Color.FromArgb(242, 196, 162),
                    TextAlignment = TextAlignment.MiddleCenter,
                    Font = new Font("Roboto", 12),
                    ForeColor = Color.White
                };
                // The header spans the panel width less 10 padding on each side.
                panel.Controls.Add(monthYearLabel);

                // Añadir información de cada toro
                float toroYPosition = panelPadding + 30;
                // toroYPosition starts at 10 + 30 = 40, just under the header.
                foreach (var rowData2 in listaAgrupadadaTorosyConteo)
                {
                    // Text is never null here, thanks to the "(Sin Toro)" fallback in the
                    // grouping.
                    var nombreToro = new XRLabel
                    {
                        Text = rowData2.Toro,
                        BoundsF = new RectangleF(
                            panelPadding,
                            toroYPosition,
                            colWidth * 0.7f,
                            60
                        ),
                        Borders = BorderSide.All,
                        BorderWidth = 1,
                        BorderColor = Color.White,
                        TextAlignment = TextAlignment.MiddleLeft,
                        BackColor = Color.White,
                        Font = new Font("Roboto", 12),
                        ForeColor = Color.Black
                    };
                    panel.Controls.Add(nombreToro);

                    // The count starts at 10 + 0.7w and is 0.3w - 10 wide, so its right edge is
                    // exactly w, the panel's right edge. With w ≈ 366.33, the count runs from
                    // 266.43 to 366.33.
                    var valorColorAsignado = new XRLabel
                    {
                        Text = $"{rowData2.Totales}",
                        BoundsF = new RectangleF(
                            panelPadding + (colWidth * 0.7f),
                            toroYPosition,
                            colWidth * 0.3f - panelPadding,
                            60
                        ),
                        Borders = BorderSide.All,
                        BorderWidth = 0,
                        BorderColor = Color.White,
                        TextAlignment = TextAlignment.MiddleCenter,
                        BackColor = Color.WhiteSmoke,
                        Font = new Font("Roboto", 12),
                        ForeColor = Color.Black
                    };
                    // Both cells are children of the panel, so their coordinates are
                    // panel-relative.
                    panel.Controls.Add(valorColorAsignado);

                    // Each line is 60 tall, matching the 60 per bull counted in panelHeight.
                    toroYPosition += 60;
                }

                // The panel is added after it is fully built.
                SubBandToro.Controls.Add(panel);

                // Actualizar posiciones para el siguiente panel
                currentColumn++;
                // Unlike the loose-control variants, this one checks for a wrap after placing, so
                // a full row moves down at once. For example, a row of panels 170, 110 and 230
                // tall moves the next row 230 + 30 = 260 lower.
                if (currentColumn >= columnsPerRow)
                {
                    currentColumn = 0;
                    // Usar la altura máxima de la fila para calcular la siguiente posición Y
                    startY += maxHeightInRow + rowSpacing;
                    // Reset so that the next row's step depends only on its own panels.
                    maxHeightInRow = 0;
                }
            }
        }

        /// <summary>
        /// Same three-column panel layout as CargarProyectadoToroConLabels, but it counts records
        /// per lot. ListaPartosProbables must be non-null.
        /// </summary>
        public void CargarProyectadoLotesConLabels(List<FrmListadoPartosProyectado.VMResumen> data, float pageWidth, float pageHeight, List<VM_ListadoTactos> ListaPartosProbables)
        {
            // Makes the otherwise hidden lot sub-band print.
            SubBandLote.Visible = true;

            int columnsPerRow = 3;
            float colSpacing = 20f; // Separación entre paneles
            float panelPadding = 10f; // Padding interno para el panel
            // Same width rule: with 1139, each panel is about 366.33 wide.
            float colWidth = (pageWidth - ((columnsPerRow - 1) * colSpacing)) / columnsPerRow;

            float rowSpacing = 30f;
            float startX = 21;
            float startY = 60f;
            int currentColumn = 0;
            float maxHeightInRow = 0;

            foreach (var rowData in data)
            {
                // Filtrar y agrupar los datos para este bloque
                List<VM_ListadoTactos> listafiltrada = ListaPartosProbables
                    .Where(x => x.FechaProbableParto != null &&
                               x.FechaProbableParto.Value.Month == rowData.Mes &&
                               x.FechaProbableParto.Value.Year == rowData.Anio)
                    .ToList();

                // Null lot ids group under key 0. The lot name comes from the first record in the
                // whole list with that LoteId, falling back to "(Sin Lote)", and is kept in the
                // Toro property that the drawing loop reads.
                var listaLotesAgrupadaConteo = listafiltrada
                    .GroupBy(v => v.LoteId ?? 0)
                    .Select(g => new FrmListadoPartosProyectado.VMResumen
                    {
                        LoteId = g.Key,
                        Toro = ListaPartosProbables.Find(x => x.LoteId == g.Key)?.Lote ?? "(Sin Lote)", // Está mal hacer esto, pero es para no tocar el current
                        Totales = g.Count()
                    })
                    .ToList();

                // Calcular altura requerida para este panel
                float panelHeight = 30 + (listaLotesAgrupadaConteo.Count * 60) + (panelPadding * 2);
                // Same height rule as the bull panels: 30 + 60 per lot + 20.
                if (panelHeight > maxHeightInRow) maxHeightInRow = panelHeight;

                // Calcular posición X actual
                float currentX = startX + (currentColumn * (colWidth + colSpacing));
                // Panels in a row share startY and are top-aligned.
                float currentYPosition = startY;

                // Crear panel
                var panel = new XRPanel
                {
                    BoundsF = new RectangleF(currentX, currentYPosition, colWidth, panelHeight),
                    BackColor = Color.FromArgb(255, 245, 235),
                    Borders = BorderSide.All,
                    BorderColor = Color.LightGray,
                    BorderWidth = 1
                };

                // Añadir título del mes/año
                var monthYearLabel = new XRLabel
                {
                    Text = $"{rowData.Mes}/{rowData.Anio}",
                    BoundsF = new RectangleF(panelPadding, panelPadding, colWidth - (panelPadding * 2), 30),
                    Borders = BorderSide.All,
                    BorderWidth = 1,
                    BorderColor = Color.White,
                    BackColor = Color.FromArgb(242, 196, 162),
                    TextAlignment = TextAlignment.MiddleCenter,
                    Font = new Font("Roboto", 12),
                    ForeColor = Color.White
                };
                panel.Controls.Add(monthYearLabel);

                // Añadir información de cada lote
                float toroYPosition = panelPadding + 30;
                // One 60-tall line per lot, starting at Y 40 inside the panel.
                foreach (var rowData2 in listaLotesAgrupadaConteo)
                {
                    var nombreLote = new XRLabel
                    {
                        Text = rowData2.Toro, // Por eso está muy mal esto
                        BoundsF = new RectangleF(
                            panelPadding,
                            toroYPosition,
                            colWidth * 0.7f,
                            60
                        ),
                        Borders = BorderSide.All,
                        BorderWidth = 1,
                        BorderColor = Color.White,
                        TextAlignment = TextAlignment.MiddleLeft,
                        BackColor = Color.White,
                        Font = new Font("Roboto", 12),
                        ForeColor = Color.Black
                    };
                    panel.Controls.Add(nombreLote);

                    // The count ends at the panel's right edge, as in the bull panels.
                    var valorColorAsignado = new XRLabel
                    {
                        Text = $"{rowData2.Totales}",
                        BoundsF = new RectangleF(
                            panelPadding + (colWidth * 0.7f),
                            toroYPosition,
                            colWidth * 0.3f - panelPadding,
                            60
                        ),
                        Borders = BorderSide.All,
                        BorderWidth = 0,
                        BorderColor = Color.White,
                        TextAlignment = TextAlignment.MiddleCenter,
                        BackColor = Color.WhiteSmoke,
                        Font = new Font("Roboto", 12),
                        ForeColor = Color.Black
                    };
                    panel.Controls.Add(valorColorAsignado);

                    toroYPosition += 60;
                }

                // The panel is added to the lot sub-band after it is fully built.
                SubBandLote.Controls.Add(panel);

                // Actualizar posiciones para el siguiente panel
                currentColumn++;
                // Wraps after every third panel, and the row steps by its tallest panel plus 30.
                if (currentColumn >= columnsPerRow)
                {
                    currentColumn = 0;
                    // Usar la altura máxima de la fila para calcular la siguiente posición Y
                    startY += maxHeightInRow + rowSpacing;
                    maxHeightInRow = 0;
                }
            }
        }

        /// <summary>
        /// Releases the designer container when it exists and disposing is true. The base call
        /// always runs afterwards to release the report itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The report is landscape A4 (1169 by 827 in the report's hundredth-inch
        /// units) with left and right margins of 9 and 21, leaving 1139 of width. The top and
        /// bottom margin bands are as tall as their margins. The Detail band holds the title
        /// labels, and its three sub-bands start hidden with a page break before each. The
        /// constructor later overrides xrPageInfo1's font and format.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRWatermark xrWatermark1 = new DevExpress.XtraReports.UI.XRWatermark();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.establecimiento = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSubtitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.xlFiltro = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lcProyectado = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBandTipoAnimal = new DevExpress.XtraReports.UI.SubBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBandToro = new DevExpress.XtraReports.UI.SubBand();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.SubBandLote = new DevExpress.XtraReports.UI.SubBand();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1,
            this.xrLabel1,
            this.establecimiento,
            this.xlSubtitulo,
            this.xlFiltro});
            this.TopMargin.HeightF = 140.625F;
            this.TopMargin.Name = "TopMargin";
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleLeft;
            this.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(Properties.Resources.CRIAR_logo2_letra_transpRed, true);
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35.27819F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(51.67F, 46.76F);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLabel1
            // 
            this.xrLabel1.BackColor = System.Drawing.Color.Empty;
            this.xrLabel1.BorderColor = System.Drawing.Color.Empty;
            this.xrLabel1.BorderWidth = 0F;
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Roboto", 15F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.FromArgb(0, 10, 32);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35.27818F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 5, 5, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(1129F, 46.76002F);
            this.xrLabel1.StylePriority.UseBackColor = false;
            this.xrLabel1.StylePriority.UseBorderColor = false;
            this.xrLabel1.StylePriority.UseBorderWidth = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "LISTADO DE PARTOS PROYECTADOS";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // establecimiento
            // 
            this.establecimiento.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
            this.establecimiento.Font = new DevExpress.Drawing.DXFont("Roboto", 8F);
            this.establecimiento.ForeColor = System.Drawing.Color.DimGray;
            this.establecimiento.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.04181F);
            this.establecimiento.Multiline = true;
            this.establecimiento.Name = "establecimiento";
            this.establecimiento.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.establecimiento.SizeF = new System.Drawing.SizeF(1129F, 22.23636F);
            this.establecimiento.StylePriority.UseBackColor = false;
            this.establecimiento.StylePriority.UseFont = false;
            this.establecimiento.StylePriority.UseForeColor = false;
            this.establecimiento.StylePriority.UseTextAlignment = false;
            this.establecimiento.Text = "Cria-R (Sistema de Gestión de Rodeos de Crías)";
            this.establecimiento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlSubtitulo
            // 
            this.xlSubtitulo.BackColor = System.Drawing.Color.Empty;
            this.xlSubtitulo.BorderColor = System.Drawing.Color.Empty;
            this.xlSubtitulo.BorderWidth = 0F;
            this.xlSubtitulo.Font = new DevExpress.Drawing.DXFont("Roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xlSubtitulo.ForeColor = System.Drawing.Color.FromArgb(0, 10, 32);
            this.xlSubtitulo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 82.03818F);
            this.xlSubtitulo.Multiline = true;
            this.xlSubtitulo.Name = "xlSubtitulo";
            this.xlSubtitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 5, 5, 100F);
            this.xlSubtitulo.SizeF = new System.Drawing.SizeF(1129F, 33.52716F);
            this.xlSubtitulo.StylePriority.UseBackColor = false;
            this.xlSubtitulo.StylePriority.UseBorderColor = false;
            this.xlSubtitulo.StylePriority.UseBorderWidth = false;
            this.xlSubtitulo.StylePriority.UseFont = false;
            this.xlSubtitulo.StylePriority.UseForeColor = false;
            this.xlSubtitulo.StylePriority.UsePadding = false;
            this.xlSubtitulo.StylePriority.UseTextAlignment = false;
            this.xlSubtitulo.Text = "TABLERO";
            this.xlSubtitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xlFiltro
            // 
            this.xlFiltro.BackColor = System.Drawing.Color.Empty;
            this.xlFiltro.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xlFiltro.Font = new DevExpress.Drawing.DXFont("Roboto", 9F);
            this.xlFiltro.ForeColor = System.Drawing.Color.DimGray;
            this.xlFiltro.LocationFloat = new DevExpress.Utils.PointFloat(0F, 115.5653F);
            this.xlFiltro.Multiline = true;
            this.xlFiltro.Name = "xlFiltro";
            this.xlFiltro.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlFiltro.SizeF = new System.Drawing.SizeF(1129F, 22.2364F);
            this.xlFiltro.StylePriority.UseBackColor = false;
            this.xlFiltro.StylePriority.UseBorders = false;
            this.xlFiltro.StylePriority.UseFont = false;
            this.xlFiltro.StylePriority.UseForeColor = false;
            this.xlFiltro.StylePriority.UseTextAlignment = false;
            this.xlFiltro.Text = "FILTROS APLICADOS: ";
            this.xlFiltro.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel11,
            this.xrPageInfo1});
            this.BottomMargin.HeightF = 65.62487F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // xrLabel11
            // 
            this.xrLabel11.BackColor = System.Drawing.Color.Empty;
            this.xrLabel11.Font = new DevExpress.Drawing.DXFont("Roboto", 9F);
            this.xrLabel11.ForeColor = System.Drawing.Color.Gray;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33.38852F);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(1129F, 22.23636F);
            this.xrLabel11.StylePriority.UseBackColor = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseForeColor = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Documento generado automáticamente por Cria-R Gestión de Rodeos";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Font = new DevExpress.Drawing.DXFont("Roboto", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(360.7705F, 4.952749F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(768.2296F, 23.00001F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lcProyectado,
            this.xrLabel2});
            this.Detail.HeightF = 76.04163F;
            this.Detail.Name = "Detail";
            this.Detail.SubBands.AddRange(new DevExpress.XtraReports.UI.SubBand[] {
            this.SubBandTipoAnimal,
            this.SubBandToro,
            this.SubBandLote});
            // 
            // lcProyectado
            // 
            this.lcProyectado.BackColor = System.Drawing.Color.FromArgb(25, 163, 181, 177);
            this.lcProyectado.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.lcProyectado.ForeColor = System.Drawing.Color.DimGray;
            this.lcProyectado.LocationFloat = new DevExpress.Utils.PointFloat(20.76877F, 10F);
            this.lcProyectado.Multiline = true;
            this.lcProyectado.Name = "lcProyectado";
            this.lcProyectado.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lcProyectado.SizeF = new System.Drawing.SizeF(1075.606F, 36.875F);
            this.lcProyectado.StylePriority.UseBackColor = false;
            this.lcProyectado.StylePriority.UseFont = false;
            this.lcProyectado.StylePriority.UseForeColor = false;
            this.lcProyectado.StylePriority.UseTextAlignment = false;
            this.lcProyectado.Text = "PROYECTADO";
            this.lcProyectado.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel2.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(38.45946F, 18F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(1077.29F, 36.87498F);
            this.xrLabel2.StylePriority.UseBackColor = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SubBandTipoAnimal
            // 
            this.SubBandTipoAnimal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4,
            this.xrLabel5});
            this.SubBandTipoAnimal.HeightF = 73.95846F;
            this.SubBandTipoAnimal.KeepTogether = true;
            this.SubBandTipoAnimal.Name = "SubBandTipoAnimal";
            this.SubBandTipoAnimal.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.SubBandTipoAnimal.Visible = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.BackColor = System.Drawing.Color.FromArgb(25, 163, 181, 177);
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel4.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(20.76877F, 10.00001F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(1075.606F, 36.875F);
            this.xrLabel4.StylePriority.UseBackColor = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseForeColor = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "PROYECTADO POR TIPO DE ANIMAL";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel5.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(38.45946F, 18F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(1077.29F, 36.87498F);
            this.xrLabel5.StylePriority.UseBackColor = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseForeColor = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SubBandToro
            // 
            this.SubBandToro.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.xrLabel8});
            this.SubBandToro.KeepTogether = true;
            this.SubBandToro.Name = "SubBandToro";
            this.SubBandToro.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.SubBandToro.Visible = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.BackColor = System.Drawing.Color.FromArgb(25, 163, 181, 177);
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel6.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(20.76877F, 10.00001F);
            this.xrLabel6.Multiline = true;
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(1075.606F, 36.875F);
            this.xrLabel6.StylePriority.UseBackColor = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseForeColor = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "PROYECTADO POR TORO";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel8.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel8.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(38.45946F, 18F);
            this.xrLabel8.Multiline = true;
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(1077.29F, 36.87498F);
            this.xrLabel8.StylePriority.UseBackColor = false;
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseForeColor = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // SubBandLote
            // 
            this.SubBandLote.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel9,
            this.xrLabel10});
            this.SubBandLote.KeepTogether = true;
            this.SubBandLote.Name = "SubBandLote";
            this.SubBandLote.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.SubBandLote.Visible = false;
            // 
            // xrLabel9
            // 
            this.xrLabel9.BackColor = System.Drawing.Color.FromArgb(25, 163, 181, 177);
            this.xrLabel9.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel9.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(20.76877F, 9.999974F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(1075.606F, 36.875F);
            this.xrLabel9.StylePriority.UseBackColor = false;
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseForeColor = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "PROYECTADO POR LOTE";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.BackColor = System.Drawing.Color.Gainsboro;
            this.xrLabel10.Font = new DevExpress.Drawing.DXFont("Roboto", 12F);
            this.xrLabel10.ForeColor = System.Drawing.Color.DimGray;
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(38.45946F, 18F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(1077.29F, 36.87498F);
            this.xrLabel10.StylePriority.UseBackColor = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseForeColor = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TableroPartosProyectado
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail});
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(9F, 21F, 140.625F, 65.62487F);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "24.1";
            xrWatermark1.Id = "Watermark1";
            this.Watermarks.AddRange(new DevExpress.XtraPrinting.Drawing.Watermark[] {
            xrWatermark1});
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
