/*
 * Builds small .xlsx workbooks with SpreadsheetLight and feeds them to the import screens'
 * ImportarExcelSpreadSheet, then reads the screen's preview list, listaEntidades, back as view
 * models. The checks are that each cell lands on its matching property and that CodigoValidacion
 * is 1 on rows that repeat a stored entity or an earlier import of the same file. Libro is also
 * what ImportacionesTests builds its workbooks with. Two tests reach private parts of a screen:
 * the Anterior click handler, called by reflection, and the DataGridView inside
 * gcResultadosDeBusqueda.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using CDatos.DataModel;
using DXApp.Forms.GestionDiagnosticos;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using Negocio.Clases;
using SpreadsheetLight;
using Xunit;

namespace Tests.Gestion
{
    /// <summary>
    /// Each import reads a small workbook, made here, through the screen's own Excel import: the
    /// rows land in the preview list with their columns, and its rules mark the ones that repeat.
    /// </summary>
    public class ImportarTests
    {
        /// <summary>
        /// Writes the header in row 1 and each given row from row 2 on, both with 1-based columns,
        /// so filas[0][1] lands in cell (2, 2). The file goes to the temp folder under the given
        /// name plus a new 32-digit Guid, so tests never share a file; each caller deletes it.
        /// </summary>
        internal static string Libro(string nombre, string[] cabecera, params object[][] filas)
        {
            var doc = new SLDocument();
            for (int c = 0; c < cabecera.Length; c++) doc.SetCellValue(1, c + 1, cabecera[c]);
            for (int f = 0; f < filas.Length; f++)
                for (int c = 0; c < filas[f].Length; c++)
                {
                    // Only a double is written as a number; an int such as 12 would take the other
                    // branch and be stored as the text "12", so every numeric test value is
                    // written with a d suffix.
                    if (filas[f][c] is double d) doc.SetCellValue(f + 2, c + 1, d);
                    else doc.SetCellValue(f + 2, c + 1, Convert.ToString(filas[f][c]));
                }
            // Guid format "N" gives the digits with no hyphens or braces.
            string ruta = Path.Combine(Path.GetTempPath(), nombre + "_" + Guid.NewGuid().ToString("N") + ".xlsx");
            doc.SaveAs(ruta);
            return ruta;
        }

        [Fact]
        public void Responsables_LeeLasFilasYMarcaElNombreQueYaEstaEnLaBase()
        {
            // One responsable is stored; the workbook's second row repeats that stored name in
            // lower case, so the rule that marks it must compare names without regard to case.
            RepositorioParametros.Responsables = new List<Responsable> { new Responsable { Nombre = "Juan Pérez", Numero = "4" } };
            RepositorioParametros.Ciudades = new List<Ciudad>();
            RepositorioParametros.Actividades = new List<Actividad>();
            string ruta = Libro("responsables", new[] { "Nombre", "Codigo", "Telefono", "Email" },
                new object[] { "María López", 12d, "4231-5555", "maria@campo.com.ar" },
                new object[] { "juan pérez", 13d, "", "" });
            using (var frm = new FrmImportarResponsables())
            {
                // The import method is handed straight to ElegirArchivo, so this test needs no
                // shown form and no button.
                Assert.Null(Pantalla.ElegirArchivo(ruta, frm.ImportarExcelSpreadSheet));

                var filas = Pantalla.Campo<IBindingList>(frm, "listaEntidades").Cast<VM_Responsables>().ToList();
                Assert.Equal(2, filas.Count);
                Assert.Equal("María López", filas[0].Nombre);
                // The numeric cell written as 12d comes back as the code 12.
                Assert.Equal(12, filas[0].Codigo);
                Assert.Equal("4231-5555", filas[0].Telefono);
                // Only "not error" is asserted for the new name; its exact code is left open.
                Assert.NotEqual(1, filas[0].CodigoValidacion);
                Assert.Equal(1, filas[1].CodigoValidacion);
                // Code 1 goes with the text "Error" in Validacion.
                Assert.Equal("Error", filas[1].Validacion);
            }
            File.Delete(ruta);
        }

        [Fact]
        public void Diagnosticos_LeeLasFilasYEnUnaSegundaImportacionMarcaLasRepetidas()
        {
            // No stored lists are set here; the repetition comes from importing the same file a
            // second time.
            string ruta = Libro("diagnosticos", new[] { "Descripcion", "Codigo", "Alternativo", "Tipo", "Activo" },
                new object[] { "Preñez dudosa", 31d, "PD", "Tacto", "true" },
                new object[] { "Mastitis", 32d, "MA", "Ubre", "false" });
            using (var frm = new FrmImportarDiagnosticos())
            {
                Assert.Null(Pantalla.ElegirArchivo(ruta, frm.ImportarExcelSpreadSheet));
                var filas = Pantalla.Campo<IBindingList>(frm, "listaEntidades").Cast<VM_Diagnosticos>().ToList();
                Assert.Equal(2, filas.Count);
                Assert.Equal("Preñez dudosa", filas[0].Descripcion);
                Assert.Equal(31, filas[0].Codigo);
                Assert.Equal("PD", filas[0].Abreviatura);
                Assert.Equal("Tacto", filas[0].TipoDiagnostico);
                // The cell texts "true" and "false" become the Activo flag.
                Assert.True(filas[0].Activo);
                Assert.False(filas[1].Activo);
                Assert.All(filas, f => Assert.NotEqual(1, f.CodigoValidacion));

                // A second import adds to the list rather than replacing it: the two rows become
                // four.
                Assert.Null(Pantalla.ElegirArchivo(ruta, frm.ImportarExcelSpreadSheet));
                filas = Pantalla.Campo<IBindingList>(frm, "listaEntidades").Cast<VM_Diagnosticos>().ToList();
                Assert.Equal(4, filas.Count);
                // Only the two rows added last are marked; the first import's rows keep their
                // earlier result.
                Assert.All(filas.Skip(2), f => Assert.Equal(1, f.CodigoValidacion));
            }
            File.Delete(ruta);
        }

        [Fact]
        public void Medicamentos_LeeLasFilasYEnUnaSegundaImportacionMarcaLasRepetidas()
        {
            // DiasProtocolo is numeric like the code; the Generico column is expected to land on
            // Alternativo, as the assertions below show.
            string ruta = Libro("medicamentos", new[] { "Descripcion", "Codigo", "Generico", "Tipo", "DiasProtocolo", "Grupo", "Activo" },
                new object[] { "Ivermectina 1%", 501d, "Ivomec", "Antiparasitario", 21d, "General", "true" });
            using (var frm = new FrmImportarMedicamentos())
            {
                Assert.Null(Pantalla.ElegirArchivo(ruta, frm.ImportarExcelSpreadSheet));
                var filas = Pantalla.Campo<IBindingList>(frm, "listaEntidades").Cast<VM_Medicamentos>().ToList();
                Assert.Single(filas);
                Assert.Equal("Ivermectina 1%", filas[0].Descripcion);
                Assert.Equal(501, filas[0].Codigo);
                Assert.Equal("Ivomec", filas[0].Alternativo);
                Assert.Equal("Antiparasitario", filas[0].TipoMedicamento);
                Assert.Equal(21, filas[0].DiasProtocolo);
                Assert.True(filas[0].Activo);
                Assert.NotEqual(1, filas[0].CodigoValidacion);

                // One row becomes two, and only the copy at index 1 is marked.
                Assert.Null(Pantalla.ElegirArchivo(ruta, frm.ImportarExcelSpreadSheet));
                filas = Pantalla.Campo<IBindingList>(frm, "listaEntidades").Cast<VM_Medicamentos>().ToList();
                Assert.Equal(2, filas.Count);
                Assert.Equal(1, filas[1].CodigoValidacion);
            }
            File.Delete(ruta);
        }

        [Fact]
        public void Medicamentos_AnteriorDesdeLaListaGeneral_PasaAlGrupoReproductivo()
        {
            // No workbook is needed: the test puts the wizard on the general page and checks where
            // Anterior leads from there.
            using (var frm = new FrmImportarMedicamentos())
            {
                var paginas = Pantalla.Campo<DevExpress.XtraBars.Navigation.TabPane>(frm, "tabPane1");
                paginas.SelectedPage = Pantalla.Campo<DevExpress.XtraBars.Navigation.TabNavigationPage>(frm, "tPGeneral");
                // The handler is private, so it is found by name with NonPublic and called with a
                // null sender, which it is expected to accept.
                frm.GetType().GetMethod("sbAnterior_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                   .Invoke(frm, new object[] { null, EventArgs.Empty });
                Assert.Same(Pantalla.Campo<DevExpress.XtraBars.Navigation.TabNavigationPage>(frm, "tpReproductivo"), paginas.SelectedPage);
            }
        }

        [Fact]
        public void Diagnosticos_TrasUnSWConUnaLineaCorta_LaGrillaMuestraLaImportacionSiguiente()
        {
            // A .sw file with a single line of three semicolon-separated fields; its own import is
            // expected to return something other than null.
            string sw = Path.Combine(Path.GetTempPath(), "Dia" + Guid.NewGuid().ToString("N") + ".sw");
            File.WriteAllText(sw, "130;5;Metritis\r\n");
            string ruta = Libro("diagnosticos", new[] { "Descripcion", "Codigo", "Tipo", "Activo" },
                new object[] { "Preñez dudosa", 31d, "Tacto", "true" });
            using (var frm = new FrmImportarDiagnosticos())
            {
                frm.Show();
                Assert.NotNull(Pantalla.ElegirArchivo(sw, frm.ImportarSW));
                // The Excel import that follows must still succeed and fill the grid.
                Assert.Null(Pantalla.ElegirArchivo(ruta, frm.ImportarExcelSpreadSheet));
                // Five passes of the message loop let the grid's pending updates run before its
                // table is read.
                for (int i = 0; i < 5; i++) System.Windows.Forms.Application.DoEvents();

                // The grid's rows are counted on the DataGridView inside gcResultadosDeBusqueda;
                // one row means it shows the workbook's row and nothing left from the .sw import.
                var tabla = Pantalla.Campo<System.Windows.Forms.Control>(frm, "gcResultadosDeBusqueda").Controls.OfType<System.Windows.Forms.DataGridView>().Single();
                Assert.Equal(1, tabla.Rows.Count);
            }
            File.Delete(sw);
            File.Delete(ruta);
        }

        [Fact]
        public void Responsables_NombreRepetidoConEmailMalo_SigueEnError()
        {
            // The stored name is repeated with a malformed email and a city missing from the empty
            // Ciudades list, so several rules apply to the same row.
            RepositorioParametros.Responsables = new List<Responsable> { new Responsable { Nombre = "Juan Pérez", Numero = "4" } };
            RepositorioParametros.Ciudades = new List<Ciudad>();
            RepositorioParametros.Actividades = new List<Actividad>();
            string ruta = Libro("responsables", new[] { "Nombre", "Email", "Ciudad" },
                new object[] { "Juan Pérez", "juan@", "Villa Nueva" });
            using (var frm = new FrmImportarResponsables())
            {
                Assert.Null(Pantalla.ElegirArchivo(ruta, frm.ImportarExcelSpreadSheet));
                var fila = Pantalla.Campo<IBindingList>(frm, "listaEntidades").Cast<VM_Responsables>().Single();
                // Code 1 stays: a later check on the row does not overwrite the repeated-name
                // error.
                Assert.Equal(1, fila.CodigoValidacion);
                Assert.Equal("Error", fila.Validacion);
            }
            File.Delete(ruta);
        }
    }
}
