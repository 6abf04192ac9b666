// Stand-in for SpreadsheetLight's SLDocument (the library is served by no registry here).
// Only the members the program calls: it opens the first worksheet of an .xlsx file and reads
// its cells by 1-based row and column, or builds a new worksheet and saves it, handing the file
// work on to DocumentFormat.OpenXml.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace SpreadsheetLight
{
    /// <summary>
    /// Keeps the sheet as a map from (row, column) to a Celda holding the value text and whether it
    /// is a number or a date. The path constructor fills the map from the first worksheet only,
    /// taking a formula cell's stored result. The getters convert the text on each call. SaveAs
    /// writes the map out as a fresh one-sheet workbook.
    /// </summary>
    public class SLDocument
    {
        // Value of a date cell that is empty or can't be read; the callers test for it.
        private static readonly DateTime FechaVacia = new DateTime(1900, 1, 1);

        private class Celda
        {
            public string Valor;
            public bool Numero;
            public bool Fecha;
        }

        private readonly Dictionary<(int Fila, int Columna), Celda> celdas = new Dictionary<(int Fila, int Columna), Celda>();
        private readonly string nombreHoja = "Sheet1";

        public SLDocument()
        {
        }

        /// <summary>Opens the workbook at <paramref name="ruta"/> and reads its first worksheet.</summary>
        public SLDocument(string ruta)
        {
            using (var flujo = new FileStream(ruta, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var libro = SpreadsheetDocument.Open(flujo, false))
            {
                WorkbookPart parteLibro = libro.WorkbookPart;
                Sheet hoja = parteLibro.Workbook.Sheets.Elements<Sheet>().First();
                nombreHoja = hoja.Name;
                var parteHoja = (WorksheetPart)parteLibro.GetPartById(hoja.Id);
                List<string> compartidos = parteLibro.SharedStringTablePart == null ? new List<string>()
                    : parteLibro.SharedStringTablePart.SharedStringTable.Elements<SharedStringItem>().Select(s => s.InnerText).ToList();

                int fila = 0;
                foreach (Row filaXml in parteHoja.Worksheet.Descendants<Row>())
                {
                    fila = filaXml.RowIndex != null ? (int)filaXml.RowIndex.Value : fila + 1;
                    int columna = 0;
                    foreach (Cell celda in filaXml.Elements<Cell>())
                    {
                        // A cell may leave out its reference; it then follows the one before it.
                        columna = celda.CellReference != null ? Columna(celda.CellReference.Value) : columna + 1;
                        CellValues tipo = celda.DataType != null ? celda.DataType.Value : CellValues.Number;
                        string valor = tipo == CellValues.InlineString
                            ? celda.InlineString?.InnerText
                            : celda.CellValue?.Text;
                        if (string.IsNullOrEmpty(valor))
                            continue;
                        if (tipo == CellValues.SharedString)
                            valor = compartidos[int.Parse(valor, CultureInfo.InvariantCulture)];
                        celdas[(fila, columna)] = new Celda
                        {
                            Valor = valor,
                            Numero = tipo == CellValues.Number || tipo == CellValues.Boolean
                        };
                    }
                }
            }
        }

        public SLWorksheetStatistics GetWorksheetStatistics()
        {
            return new SLWorksheetStatistics
            {
                EndRowIndex = celdas.Keys.Select(k => k.Fila).DefaultIfEmpty(0).Max(),
                EndColumnIndex = celdas.Keys.Select(k => k.Columna).DefaultIfEmpty(0).Max()
            };
        }

        public string GetCellValueAsString(int fila, int columna)
        {
            Celda celda;
            return celdas.TryGetValue((fila, columna), out celda) ? celda.Valor : string.Empty;
        }

        public double GetCellValueAsDouble(int fila, int columna)
        {
            double numero;
            return LeerNumero(fila, columna, out numero) ? numero : 0;
        }

        public int GetCellValueAsInt32(int fila, int columna)
        {
            int numero;
            return int.TryParse(GetCellValueAsString(fila, columna), NumberStyles.Integer, CultureInfo.InvariantCulture, out numero) ? numero : 0;
        }

        public bool GetCellValueAsBoolean(int fila, int columna)
        {
            bool valor;
            double numero;
            if (bool.TryParse(GetCellValueAsString(fila, columna), out valor))
                return valor;
            return LeerNumero(fila, columna, out numero) && numero != 0;
        }

        /// <summary>
        /// A number is read as an Excel serial date; text is read as a date of the current culture.
        /// An empty or unreadable cell gives 1900-01-01.
        /// </summary>
        public DateTime GetCellValueAsDateTime(int fila, int columna)
        {
            Celda celda;
            double serie;
            DateTime fecha;
            if (!celdas.TryGetValue((fila, columna), out celda))
                return FechaVacia;
            if (celda.Numero)
                return LeerNumero(fila, columna, out serie) ? DateTime.FromOADate(serie) : FechaVacia;
            return DateTime.TryParse(celda.Valor, CultureInfo.CurrentCulture, DateTimeStyles.None, out fecha) ? fecha : FechaVacia;
        }

        public void SetCellValue(int fila, int columna, string valor)
        {
            // At SaveAs text is written as inline strings, not into the shared string table
            // SpreadsheetLight uses; readers of the file treat both alike.
            celdas[(fila, columna)] = new Celda { Valor = valor ?? string.Empty };
        }

        public void SetCellValue(int fila, int columna, double valor)
        {
            celdas[(fila, columna)] = new Celda { Valor = valor.ToString("R", CultureInfo.InvariantCulture), Numero = true };
        }

        public void SetCellValue(int fila, int columna, DateTime valor)
        {
            celdas[(fila, columna)] = new Celda { Valor = valor.ToOADate().ToString("R", CultureInfo.InvariantCulture), Numero = true, Fecha = true };
        }

        /// <summary>Writes the worksheet to a new .xlsx file at <paramref name="ruta"/>.</summary>
        public void SaveAs(string ruta)
        {
            // Only cell values and the sheet name reach the file; formulas, styles other than the
            // date style and any other sheets of an opened workbook are dropped, whereas
            // SpreadsheetLight saves the workbook it loaded with them.
            using (var libro = SpreadsheetDocument.Create(ruta, SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart parteLibro = libro.AddWorkbookPart();
                parteLibro.Workbook = new Workbook();
                // Style 1 shows a date (built-in number format 14).
                parteLibro.AddNewPart<WorkbookStylesPart>().Stylesheet = new Stylesheet(
                    new Fonts(new Font()) { Count = 1 },
                    new Fills(new Fill(new PatternFill { PatternType = PatternValues.None }),
                              new Fill(new PatternFill { PatternType = PatternValues.Gray125 })) { Count = 2 },
                    new Borders(new Border()) { Count = 1 },
                    new CellFormats(new CellFormat(),
                                    new CellFormat { NumberFormatId = 14, ApplyNumberFormat = true }) { Count = 2 });

                var parteHoja = parteLibro.AddNewPart<WorksheetPart>();
                var datos = new SheetData();
                foreach (var grupo in celdas.OrderBy(c => c.Key.Fila).ThenBy(c => c.Key.Columna).GroupBy(c => c.Key.Fila))
                {
                    var filaXml = new Row { RowIndex = (uint)grupo.Key };
                    foreach (var par in grupo)
                    {
                        var celda = new Cell { CellReference = Letras(par.Key.Columna) + par.Key.Fila };
                        if (par.Value.Numero)
                        {
                            celda.CellValue = new CellValue(par.Value.Valor);
                            if (par.Value.Fecha)
                                celda.StyleIndex = 1;
                        }
                        else
                        {
                            celda.DataType = CellValues.InlineString;
                            celda.InlineString = new InlineString(new Text(par.Value.Valor) { Space = SpaceProcessingModeValues.Preserve });
                        }
                        filaXml.Append(celda);
                    }
                    datos.Append(filaXml);
                }
                parteHoja.Worksheet = new Worksheet(datos);

                parteLibro.Workbook.AppendChild(new Sheets(new Sheet
                {
                    Id = parteLibro.GetIdOfPart(parteHoja),
                    SheetId = 1,
                    Name = nombreHoja
                }));
            }
        }

        private bool LeerNumero(int fila, int columna, out double numero)
        {
            Celda celda;
            numero = 0;
            // Numbers in the file are invariant; text is read in the user's culture.
            return celdas.TryGetValue((fila, columna), out celda)
                && double.TryParse(celda.Valor, NumberStyles.Float,
                                   celda.Numero ? CultureInfo.InvariantCulture : CultureInfo.CurrentCulture, out numero);
        }

        // "AB12" -> 28
        private static int Columna(string referencia)
        {
            int columna = 0;
            foreach (char letra in referencia.TakeWhile(char.IsLetter))
                columna = columna * 26 + (char.ToUpperInvariant(letra) - 'A' + 1);
            return columna;
        }

        // 28 -> "AB"
        private static string Letras(int columna)
        {
            string letras = string.Empty;
            for (; columna > 0; columna = (columna - 1) / 26)
                letras = (char)('A' + (columna - 1) % 26) + letras;
            return letras;
        }
    }
}
