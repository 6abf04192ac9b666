/*
 * Drives the diagnosis and medication import screens through their own buttons, from choosing a
 * workbook to the wizard's last page, and then reads the screen's fields by name to see what its
 * Guardar would hand on. The workbook comes from ImportarTests.Libro; Importar chooses it through
 * the bbiImportarExcel button, and Clic presses sbSiguiente and the grouping buttons. Each test
 * first replaces the static RepositorioParametros lists, so the types and stored entities in play
 * are only the ones it writes. The form must be shown before any click, and the temporary workbook
 * is deleted once the form is disposed.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionDiagnosticos;
using DXApp.Forms.GestionMedicamentos;
using Negocio.Clases;
using Xunit;

namespace Tests.Gestion
{
    /// <summary>
    /// Each import is driven through its screen's buttons, from the workbook to the end of the
    /// wizard; what the screen then holds is what its Guardar hands to the save.
    /// </summary>
    public class ImportacionesTests
    {
        private static void Clic(Form frm, string boton)
        {
            // PerformClick raises Click only when the button can be selected, meaning visible and
            // enabled, which is why every test shows its form before clicking.
            Pantalla.Campo<Button>(frm, boton).PerformClick();
        }

        private static void Importar(Form frm, string ruta)
        {
            // The toolbar button's own PerformClick is the action ElegirArchivo runs with the
            // path, so the import starts as a user's click would start it; a successful import is
            // expected to return null.
            Assert.Null(Pantalla.ElegirArchivo(ruta, Pantalla.Campo<NavButton>(frm, "bbiImportarExcel").PerformClick));
        }

        [Fact]
        public void Diagnosticos_GuardaElIdDelSubtipo()
        {
            // Two types are stored and the subtype belongs to type 2, so the row's type and
            // subtype texts must resolve to the ids 2 and 11, not to the first type in the list.
            RepositorioParametros.TiposDiagnostico = new List<TipoDiagnostico>
            {
                new TipoDiagnostico { TipoDiagnosticoId = 1, Descripcion = "Normal" },
                new TipoDiagnostico { TipoDiagnosticoId = 2, Descripcion = "Patologías Reproductivas" }
            };
            RepositorioParametros.SubtiposDiagnosticos = new List<SubTipoDiagnostico> { new SubTipoDiagnostico { SubTipoDiagnosticoId = 11, TipoDiagnosticoId = 2, Descripcion = "Leve" } };
            // No stored diagnoses, so nothing in the workbook repeats one and the row reaches the
            // last page as valid.
            RepositorioParametros.Diagnosticos = new List<Diagnostico>();
            // The code is a double so Libro writes it as a numeric cell; the subtype column comes
            // right after the type column.
            string ruta = ImportarTests.Libro("diagnosticos", new[] { "Descripcion", "Codigo", "Tipo", "Subtipo", "Activo" },
                new object[] { "Metritis", 40d, "Patologías Reproductivas", "Leve", "true" });
            using (var frm = new FrmImportarDiagnosticos())
            {
                frm.Show();
                Importar(frm, ruta);
                // Five Siguiente clicks take the wizard from its first page to the one where
                // sbGuardar is shown.
                for (int paso = 0; paso < 5; paso++) Clic(frm, "sbSiguiente");

                Assert.True(Pantalla.Campo<Button>(frm, "sbGuardar").Visible);
                // Single also checks that the wizard neither dropped nor duplicated the one
                // imported row.
                var fila = Pantalla.Campo<IBindingList>(frm, "listaEntidades").Cast<VM_Diagnosticos>().Single();
                Assert.Equal(2, fila.TipoDiagnosticoId);
                Assert.Equal(11, fila.SubtipoDiagnosticoId);
            }
            File.Delete(ruta);
        }

        [Fact]
        public void Medicamentos_LasRepetidasSiguenEnErrorYCadaUnoVaASuGrupo()
        {
            // With a single stored type, both rows' type text resolves to the same entry.
            RepositorioParametros.TiposMedicamento = new List<TipoMedicamento> { new TipoMedicamento { TipoMedicamentoId = 1, Descripcion = "Normal" } };
            RepositorioParametros.Medicamentos = new List<Medicamento>();
            string ruta = ImportarTests.Libro("medicamentos", new[] { "Descripcion", "Codigo", "Generico", "Tipo", "Activo" },
                new object[] { "Pomo intramamario", 601d, "Cefalexina", "Normal", "true" },
                new object[] { "Pediluvio", 602d, "Sulfato de cobre", "Normal", "true" });
            using (var frm = new FrmImportarMedicamentos())
            {
                frm.Show();
                Importar(frm, ruta);
                // The same workbook imported twice gives four rows, the last two repeating the
                // first two, and these are the rows expected to stay in error.
                Importar(frm, ruta);
                var paginas = Pantalla.Campo<TabPane>(frm, "tabPane1");
                while (paginas.SelectedPage != Pantalla.Campo<TabNavigationPage>(frm, "tpPata")) Clic(frm, "sbSiguiente");
                // Row handle 1 of the hoof grid is moved by sbAPata; the assertions below expect
                // it to be the second imported row.
                Pantalla.Campo<GridView>(frm, "gvMedicamentosPata").FocusedRowHandle = 1;
                Clic(frm, "sbAPata");
                Clic(frm, "sbSiguiente");
                // On the next page, row handle 0 of the udder grid goes to the udder group.
                Pantalla.Campo<GridView>(frm, "gvMedicamentosUbre").FocusedRowHandle = 0;
                Clic(frm, "sbAUbre");
                Clic(frm, "sbSiguiente");
                Clic(frm, "sbSiguiente");

                Assert.True(Pantalla.Campo<Button>(frm, "sbGuardar").Visible);
                var filas = Pantalla.Campo<IBindingList>(frm, "listaEntidades").Cast<VM_Medicamentos>().ToList();
                // The repeated rows keep CodigoValidacion 1 after passing through the grouping
                // pages; grouping does not reset their validation.
                Assert.Equal(new[] { 0, 0, 1, 1 }, filas.Select(f => f.CodigoValidacion));
                // Same, not Equal: the group lists must hold the very objects of listaEntidades,
                // so a later edit of a row reaches the saved entity.
                Assert.Same(filas[1], Pantalla.Campo<BindingList<VM_Medicamentos>>(frm, "listaPata").Single());
                Assert.Same(filas[0], Pantalla.Campo<BindingList<VM_Medicamentos>>(frm, "listaUbre").Single());
            }
            File.Delete(ruta);
        }
    }
}
