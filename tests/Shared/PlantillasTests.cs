/*
 * Covers two exports done by ExportarPlantillas. The first writes a grid built in code to an xlsx
 * workbook, which is read back with SpreadsheetLight. The second serialises a list template to
 * JSON, which is read back as the importer's PlantillaDTO, showing that export and import agree
 * field by field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using CDatos.DataModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Negocio.Clases;
using Newtonsoft.Json;
using SpreadsheetLight;
using Xunit;

namespace Tests.Shared
{
    /// <summary>
    /// What a list screen exports: its grid as a workbook and its template as the file the
    /// import reads back.
    /// </summary>
    public class PlantillasTests
    {
        /// <summary>
        /// Rows for the grid. Oculto is bound to a hidden column so the test can see that the
        /// export leaves it out.
        /// </summary>
        private class Fila
        {
            public string RP { get; set; }
            public double Peso { get; set; }
            public string Oculto { get; set; }
        }

        [Fact]
        public void ExportarGrilla_ElLibroTieneElTituloLasColumnasVisiblesYLasFilas()
        {
            var grid = new GridControl();
            var vista = new GridView();
            // The view and the control are linked in both directions before columns and data are
            // added.
            grid.MainView = vista;
            vista.GridControl = grid;
            vista.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "RP", Caption = "Caravana", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "Peso", Caption = "Peso (kg)", Visible = true, VisibleIndex = 1 },
                new GridColumn { FieldName = "Oculto", Caption = "Oculto", Visible = false },
            });
            grid.DataSource = new List<Fila> { new Fila { RP = "A12", Peso = 350.5, Oculto = "x" }, new Fila { RP = "B7", Peso = 298, Oculto = "y" } };
            // A unique temporary .xlsx path, so runs do not overwrite each other's workbook.
            string ruta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");

            ExportarPlantillas.ExportarGridAExcelConTitulo(grid, "Pesadas", ruta);

            var libro = new SLDocument(ruta);
            // The title sits in row 1, headers in row 3 and data from row 4, so two rows end the
            // sheet at row 5. The hidden column leaves header cell 3 empty.
            Assert.Equal("Pesadas", libro.GetCellValueAsString(1, 1));
            Assert.Equal("Caravana", libro.GetCellValueAsString(3, 1));
            Assert.Equal("Peso (kg)", libro.GetCellValueAsString(3, 2));
            Assert.Equal("", libro.GetCellValueAsString(3, 3));
            Assert.Equal("B7", libro.GetCellValueAsString(5, 1));
            // Peso stays a number in its cell and reads back as 350.5 with GetCellValueAsDouble.
            Assert.Equal(350.5, libro.GetCellValueAsDouble(4, 2));
            Assert.Equal(5, libro.GetWorksheetStatistics().EndRowIndex);
        }

        [Fact]
        public void ExportarPlantilla_ElArchivoEsElQueLaImportacionLee()
        {
            var plantilla = new Listado_NombreDePlantilla
            {
                NombreDePlantillaId = 9, VMId = 4, NombreDePlantilla = "Lotes activos", EntidadAsociada = "Lote", FiltroId = 2,
                Filtro = new FiltroDeBusqueda { FiltroId = 2, Nombre = "Activos", ClassNameFiltro = "UCFiltrosLote", Snapshot = new byte[] { 1, 2, 3 } }
            };
            var campos = new List<Listado_CampoDePlantilla>
            {
                new Listado_CampoDePlantilla { VMId = 4, NombreDePlantillaId = 9, NombreDeCampoId = 1, CampoDeVMId = 11, NombreDeCampo = "Numero", VisibleIndex = 0, ColumnWidth = 80 },
                new Listado_CampoDePlantilla { VMId = 4, NombreDePlantillaId = 9, NombreDeCampoId = 2, CampoDeVMId = 12, NombreDeCampo = "Descripcion", VisibleIndex = 1, HeaderFontBold = true },
            };

            // Serialises with the exporter and deserialises into the importer's own type, so a
            // renamed or dropped property would show up here.
            var leida = JsonConvert.DeserializeObject<ImportadorPlantillas.PlantillaDTO>(ExportarPlantillas.PlantillaAJson(plantilla, campos));

            Assert.Equal("Lotes activos", leida.NombreDePlantilla);
            Assert.Equal("Lote", leida.EntidadAsociada);
            Assert.Equal("UCFiltrosLote", leida.Filtro.ClassNameFiltro);
            Assert.Equal(new byte[] { 1, 2, 3 }, leida.Filtro.Snapshot);
            Assert.Equal(new[] { "Numero", "Descripcion" }, leida.CamposDePlantilla.ConvertAll(c => c.NombreDeCampo));
            // ColumnWidth comes back as the float 80f, and the field order of the list is kept.
            Assert.Equal(80f, leida.CamposDePlantilla[0].ColumnWidth);
            Assert.True(leida.CamposDePlantilla[1].HeaderFontBold);
        }
    }
}
