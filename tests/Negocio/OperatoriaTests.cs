/*
 * The tests call static helpers of Operatoria and Indicadores directly, with inputs built in
 * memory: DataTables read through a data reader, forms and controls, and Animal objects with their
 * events. They cover turning database zeros and DBNull into null, checking animal tags, picking
 * the first filled column of a query row, writing the import template, shrinking a form to the
 * screen, a lot's average weight and the pregnancy check. The last test answers the error message
 * EstaPreniada opens through Pantalla, so a failing query ends the test instead of hanging it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CDatos.DataModel;
using Negocio.Clases;
using SpreadsheetLight;
using Xunit;

namespace Tests.Negocio
{
    /// <summary>
    /// The rules the event-entry screens use to read their queries and tags, and the import
    /// template they hand out.
    /// </summary>
    public class OperatoriaTests
    {
        [Theory]
        [InlineData(null, null)]
        [InlineData(0d, null)]
        [InlineData(250.5d, 250.5d)]
        public void ConvertirCeroANull_DaNullParaVacioOCero(object valor, double? esperado)
        {
            // A null from InlineData is passed as DBNull.Value, standing for an empty database
            // cell; that and 0 both give null, while 250.5 comes back unchanged.
            Assert.Equal(esperado, Operatoria.ConvertirCeroANull(valor ?? DBNull.Value));
        }

        [Theory]
        [InlineData(0, null)]
        [InlineData(45, 45)]
        public void ConvertirCeroANullInt_DaNullParaCero(int valor, int? esperado)
        {
            Assert.Equal(esperado, Operatoria.ConvertirCeroANullInt(valor));
            // DBNull gives null for every row of data.
            Assert.Null(Operatoria.ConvertirCeroANullInt(DBNull.Value));
        }

        [Theory]
        [InlineData("AB123", true)]
        [InlineData("", true)]
        [InlineData("12-3", false)]
        [InlineData("A 1", false)]
        [InlineData(null, false)]
        public void EsAlfanumerico_SoloLetrasYDigitos(string rp, bool esperado)
        {
            // The empty string counts as alphanumeric but null does not; a hyphen or a space makes
            // a tag fail.
            Assert.Equal(esperado, Operatoria.EsAlfanumerico(rp));
        }

        [Fact]
        public void ObtenerValorValido_TomaLaPrimeraColumnaConValor()
        {
            var tabla = new DataTable();
            tabla.Columns.Add("RP");
            tabla.Columns.Add("Trazabilidad");
            tabla.Columns.Add("IdentificadorElectronico");
            // Row 1: RP is DBNull and Trazabilidad holds only spaces, so both are skipped and the
            // third column is taken. Row 2 has no usable value anywhere, so the result is null.
            tabla.Rows.Add(DBNull.Value, "  ", "982000123");
            tabla.Rows.Add(DBNull.Value, "", DBNull.Value);
            using (var lector = tabla.CreateDataReader())
            {
                lector.Read();
                Assert.Equal("982000123", Operatoria.ObtenerValorValido(lector, "RP", "Trazabilidad", "IdentificadorElectronico"));
                lector.Read();
                // The same search through the array overload.
                Assert.Null(Operatoria.ObtenerValorValido(lector, new[] { "RP", "Trazabilidad", "IdentificadorElectronico" }));
            }
        }

        [Fact]
        public void ExportarListaAExcel_EscribeLaPlantillaConLasColumnas()
        {
            var columnas = new List<string> { "Caravana", "Trazabilidad", "IdentificadorElectronico", "Fecha", "Peso" };
            string ruta = Operatoria.ExportarListaAExcel(columnas, "PruebaPlantilla" + Guid.NewGuid().ToString("N"));
            try
            {
                var libro = new SLDocument(ruta);
                // The template is a single header row with one cell for each name, in the given
                // order.
                Assert.Equal(1, libro.GetWorksheetStatistics().EndRowIndex);
                Assert.Equal(columnas.Count, libro.GetWorksheetStatistics().EndColumnIndex);
                for (int i = 0; i < columnas.Count; i++)
                    Assert.Equal(columnas[i], libro.GetCellValueAsString(1, i + 1));
            }
            finally
            {
                File.Delete(ruta);
                // The folder ExportarListaAExcel chose is removed only when nothing else is left
                // in it.
                if (Directory.GetFileSystemEntries(Path.GetDirectoryName(ruta)).Length == 0)
                    Directory.Delete(Path.GetDirectoryName(ruta));
            }
        }

        [Fact]
        public void AdjustFormSizeAndFont_AchicaSoloLoQueNoEntraEnLaPantalla()
        {
            using (var grande = new Form { Size = new Size(4000, 3000) })
            using (var chico = new Form { Size = new Size(300, 200) })
            {
                var etiqueta = new Label { Font = new Font(FontFamily.GenericSansSerif, 9f) };
                grande.Controls.Add(etiqueta);
                var marco = new Panel();
                var interior = new Label();
                marco.Controls.Add(interior);
                grande.Controls.Add(marco);

                // The 4000 by 3000 form is larger than any working area, so it must shrink along
                // with its fonts; the 300 by 200 form fits and must keep its size.
                Operatoria.AdjustFormSizeAndFont(grande);
                Operatoria.AdjustFormSizeAndFont(chico);

                Rectangle area = Screen.FromControl(grande).WorkingArea;
                Assert.True(grande.Width <= area.Width && grande.Height <= area.Height);
                Assert.True(etiqueta.Font.Size < 9f);
                // The inner label, with no font of its own, must end at its panel's size.
                Assert.Equal(marco.Font.Size, interior.Font.Size);
                Assert.Equal(new Size(300, 200), chico.Size);
            }
        }

        [Fact]
        public void CalcularPesoPromedioLote_DejaFueraAlAnimalSinPesoEnSuUltimaPesada()
        {
            var conPeso = new Animal { Pesadas = new List<EventoPesada> { new EventoPesada { Fecha = new DateTime(2023, 6, 5), Peso = 300 } } };
            var sinPeso = new Animal { Pesadas = new List<EventoPesada> { new EventoPesada { Fecha = new DateTime(2023, 1, 5), Peso = 180 }, new EventoPesada { Fecha = new DateTime(2023, 6, 5) } } };

            // The second animal's latest weighing, in June, has no Peso, so the animal is left out
            // despite its earlier 180. The average is 300 rather than (300 + 180) / 2 = 240.
            Assert.Equal(300d, Indicadores.CalcularPesoPromedioLote(new List<Animal> { conPeso, sinPeso }));
        }

        [Fact]
        public void EstaPreniada_AbortoSinTactoPrevio_TomaLaFechaDelServicioAbortado()
        {
            var modelo = new Tests.CDatos.ModeloEnMemoria();
            var hembra = new Animal
            {
                AnimalId = 5,
                FechaNacimiento = new DateTime(2019, 3, 1),
                Tactos = new List<EventoTacto>(),
                Partos = new List<EventoParto>(),
                Servicios = new List<EventoServicio> { new EventoServicio { ServicioId = 8, Fecha = new DateTime(2023, 1, 10) } },
                Abortos = new List<EventoAborto> { new EventoAborto { ServicioId = 8, Fecha = new DateTime(2023, 4, 2) } }
            };
            modelo.Animales.Add(hembra);
            DateTime fechaUEvReproductivo = hembra.FechaNacimiento;

            // The abortion is tied to service 8 and no tacto comes before it. On June 1 the result
            // is null, and the ref date moves from the birth date to the service's 10 January, not
            // to the abortion's 2 April.
            Assert.Null(Operatoria.EstaPreniada(hembra, new DateTime(2023, 6, 1), ref fechaUEvReproductivo, modelo));
            Assert.Equal(new DateTime(2023, 1, 10), fechaUEvReproductivo);
        }

        [Fact]
        public void EstaPreniada_MuestraLaFallaDeLaBase()
        {
            // A database answer that can't be read as the animal stands for a failed query.
            var filas = new DataTable();
            // A single column named Otra matches none of the animal's fields, so reading this
            // answer fails as a failed query would. Consultas returns it, and the non-null text
            // proves an error message was shown.
            filas.Columns.Add("Otra");
            filas.Rows.Add("x");
            DateTime fechaUEvReproductivo = DateTime.Today;
            Assert.NotNull(Tests.Gestion.Pantalla.ElegirArchivo(null, () => Tests.Cargas.CargasEventosTests.Consultas(() => Operatoria.EstaPreniada(new Animal { AnimalId = 5 }, DateTime.Today, ref fechaUEvReproductivo), filas)));
        }
    }
}
