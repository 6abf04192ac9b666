/*
 * Each test builds a real screen, fills its grid, shows it and calls Esperar so that queued
 * messages run before anything is read. It then drives the DataGridView that each GridControl
 * holds as its own table. Clic and Tecla call that table's protected mouse and key handlers
 * through reflection, and Columna finds a table column by the GridColumn kept in its Tag. Invocar,
 * and Pantalla from the Gestion tests, reach the screen's private fields and click handlers so the
 * screen's own code runs. Results are checked on the DevExpress view, the table, or the static
 * answer or file a screen leaves behind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionAnimalesToros;
using DXApp.Forms.GestionFiltros;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionResponsables;
using DXApp.Forms.Plantillas;
using DXApp.Forms.Reportes.ListadosPredefinidos;
using Negocio.Clases;
using SpreadsheetLight;
using Tests.Gestion;
using Xunit;

namespace Tests.Grillas
{
    /// <summary>
    /// The grids of the project's screens as a user works them: the screen is shown, its grid
    /// filled, and the clicks and keys reach the grid's own table as the mouse and keyboard do;
    /// and the toolbar above a list screen's grid.
    /// </summary>
    public class GrillasTests
    {
        /// <summary>
        /// Includes NonPublic so the protected On... handlers of the table and the screens' private
        /// click handlers can be found.
        /// </summary>
        private const BindingFlags Miembro = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Application.DoEvents is run five times rather than once, so messages queued while
        /// earlier ones are handled also run before a test reads the screen.
        /// </summary>
        private static void Esperar()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        /// <summary>
        /// Single throws if the grid holds no DataGridView or more than one, so a test stops at
        /// once instead of driving the wrong table.
        /// </summary>
        private static DataGridView Tabla(GridControl grilla)
        {
            return grilla.Controls.OfType<DataGridView>().Single();
        }

        /// <summary>A click on a cell: the mouse button makes it the current cell, its release clicks it.</summary>
        private static void Clic(DataGridView tabla, int fila, int columna)
        {
            // Setting CurrentCell first does what the mouse press would, so the click handler sees
            // the clicked cell as current.
            tabla.CurrentCell = tabla.Rows[fila].Cells[columna];
            // OnCellMouseClick is protected, so it is reached by reflection; it raises
            // CellMouseClick to the handlers wired on the table, at point (5, 5) inside the cell,
            // with one left click.
            typeof(DataGridView).GetMethod("OnCellMouseClick", Miembro).Invoke(tabla, new object[]
            {
                new DataGridViewCellMouseEventArgs(columna, fila, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0))
            });
        }

        private static void Tecla(Control control, Keys tecla)
        {
            // The method is found on Control, where OnKeyDown is declared, and Invoke dispatches
            // to the override of the control passed in, such as the TextBox of a lookup editor.
            typeof(Control).GetMethod("OnKeyDown", Miembro).Invoke(control, new object[] { new KeyEventArgs(tecla) });
        }

        private static int Columna(DataGridView tabla, string campo)
        {
            // The lookup matches on the FieldName of the GridColumn in each column's Tag; untagged
            // columns give null and never match, and First throws when no column has the field.
            return tabla.Columns.Cast<DataGridViewColumn>().First(c => (c.Tag as GridColumn)?.FieldName == campo).Index;
        }

        private static void Invocar(object pantalla, string metodo, params object[] argumentos)
        {
            // The method is found by name alone, so an overloaded name throws
            // AmbiguousMatchException; an exception the method throws reaches the test wrapped in
            // TargetInvocationException.
            pantalla.GetType().GetMethod(metodo, Miembro).Invoke(pantalla, argumentos);
        }

        /// <summary>
        /// Row type for the grid built by hand; its property names match the columns' FieldNames so
        /// binding fills the cells.
        /// </summary>
        private class Fila
        {
            public string RP { get; set; }
            public string Nombre { get; set; }
            public string Apodo { get; set; }
        }

        /// <summary>
        /// RP and Nombre are visible at 0 and 1 and Apodo is hidden, so one click on Apodo's
        /// Visible box should put it at 2, the end, and a second click should hide it again.
        /// </summary>
        [Fact]
        public void PlantillaDeColumnas_UnClicEnVisibleMuestraUnaVezLaColumnaYLaListaSigueSuPosicion()
        {
            var grilla = new GridControl();
            var vista = new GridView();
            grilla.MainView = vista;
            vista.GridControl = grilla;
            vista.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "RP", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "Nombre", Visible = true, VisibleIndex = 1 },
                new GridColumn { FieldName = "Apodo", Visible = false },
            });
            grilla.DataSource = new List<Fila> { new Fila { RP = "A1", Nombre = "Pampa", Apodo = "Negro" } };
            var apodo = vista.Columns["Apodo"];

            using (var frm = new FrmPlantillaColumnas(vista, new Listado_NombreDeVM { NombreDeVM = "Lote" }, null))
            {
                frm.Show();
                Esperar();
                var local = Pantalla.Campo<GridView>(frm, "bandedGridViewLocal");
                var tabla = Tabla(Pantalla.Campo<GridControl>(frm, "gridControlLocal"));
                // Single also proves the template lists the Apodo column exactly once; the row
                // index is the one the clicks then use.
                int fila = Enumerable.Range(0, local.RowCount).Single(r => (string)local.GetRowCellValue(r, "FieldName") == "Apodo");
                // The grid takes the wide column of the layout: the names are seen beside their boxes.
                Assert.InRange(tabla.GetColumnDisplayRectangle(Columna(tabla, "Caption"), true).Right, 1, tabla.ClientSize.Width);

                Clic(tabla, fila, Columna(tabla, "Visible"));
                Assert.True(apodo.Visible);
                Assert.Equal(2, apodo.VisibleIndex);
                // The screen's ColumnPositionChanged handler copies the new position into its row.
                Assert.Equal(2, local.GetRowCellValue(fila, "VisibleIndex"));

                // Lets the work queued by the first click finish before the second click reaches
                // the same cell.
                Esperar();
                Clic(tabla, fila, Columna(tabla, "Visible"));
                Assert.False(apodo.Visible);
                // A hidden GridColumn reports VisibleIndex -1, and the row in the list copies that
                // value too.
                Assert.Equal(-1, local.GetRowCellValue(fila, "VisibleIndex"));
            }
        }

        /// <summary>
        /// Column 0 holds the Visibilidad box and column 1 the caption. Clicking Lote's caption
        /// cell must leave the marks as they are, then Peso's box clears Peso and Lote's box marks
        /// Lote, leaving RP and Lote.
        /// </summary>
        [Fact]
        public void SeleccionDeFiltros_LasFilasMarcadasQuedanAlClicFueraDeLaCasillaYLaCasillaLasAlterna()
        {
            using (var frm = new FrmSeleccionarFiltros())
            {
                frm.Show();
                frm.Lista = new BindingList<VMFiltro>
                {
                    new VMFiltro { Nombre = "RP", Caption = "Caravana", Visibilidad = true },
                    new VMFiltro { Nombre = "Lote", Caption = "Lote", Visibilidad = false },
                    new VMFiltro { Nombre = "Peso", Caption = "Peso", Visibilidad = true },
                };
                Esperar();
                var tabla = Tabla(Pantalla.Campo<GridControl>(frm, "gridControlColumnasVisibles"));
                Assert.Equal(new object[] { true, false, true }, tabla.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray());

                Clic(tabla, 1, 1);
                Clic(tabla, 2, 0);
                Clic(tabla, 1, 0);
                // Called with the screen as sender, as its accept button would call it; it fills
                // the static Respuesta that the assertion reads.
                Invocar(frm, "sbAceptar_Click", frm, EventArgs.Empty);

                Assert.Equal(new[] { "RP", "Lote" }, FrmSeleccionarFiltros.Respuesta.Where(f => f.Visibilidad).Select(f => f.Nombre).ToArray());
            }
        }

        /// <summary>
        /// The exported sheet must hold only the visible columns, in their order, with a header row
        /// of captions followed by one row for each grid row.
        /// </summary>
        [Fact]
        public void EventosEnUnPeriodo_ExportarAExcelEscribeLasColumnasYFilasQueSeVen()
        {
            using (var frm = new FrmEventosEnUnPeriodo())
            {
                var vista = Pantalla.Campo<GridView>(frm, "gvResultadosDeBusqueda");
                Pantalla.Campo<GridControl>(frm, "gcResultadosDeBusqueda").DataSource = new List<VM_ListadoEventos>
                {
                    new VM_ListadoEventos { RP = "A12", Fecha = new DateTime(2024, 5, 2), CC = 3.5, Evento = "Tacto" },
                    new VM_ListadoEventos { RP = "B7", Fecha = new DateTime(2024, 5, 3), Evento = "Parto" },
                };
                // Every column is hidden first, then RP, Fecha and CC are placed at 0, 1 and 2,
                // which shows them. Evento is filled but stays hidden, so sheet column 4 must be
                // empty.
                foreach (GridColumn c in vista.Columns) c.Visible = false;
                vista.Columns["RP"].VisibleIndex = 0;
                vista.Columns["Fecha"].VisibleIndex = 1;
                vista.Columns["CC"].VisibleIndex = 2;

                foreach (string formato in new[] { "xlsx", "xls" })
                {
                    // A Guid file name in the temp folder keeps one run's file from meeting
                    // another's; both formats pass through the same ExportToCore.
                    string ruta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "." + formato);
                    Invocar(frm, "ExportToCore", ruta, formato);

                    var libro = new SLDocument(ruta);
                    Assert.Equal(vista.Columns["RP"].GetCaption(), libro.GetCellValueAsString(1, 1));
                    Assert.Equal(vista.Columns["CC"].GetCaption(), libro.GetCellValueAsString(1, 3));
                    Assert.Equal("", libro.GetCellValueAsString(1, 4));
                    Assert.Equal("B7", libro.GetCellValueAsString(3, 1));
                    Assert.Equal(new DateTime(2024, 5, 2), libro.GetCellValueAsDateTime(2, 2));
                    Assert.Equal(3.5, libro.GetCellValueAsDouble(2, 3));
                    // Three rows in use: the captions in row 1 and the two events in rows 2 and 3.
                    // B7 has no CC, so only row 2 carries 3.5.
                    Assert.Equal(3, libro.GetWorksheetStatistics().EndRowIndex);
                    File.Delete(ruta);
                }
            }
        }

        /// <summary>
        /// GenerarAgrupados turns the three events into summary rows. Only the row with two events
        /// of type 5, Aftosa and one without a medicine, has detail rows, and the width of the
        /// master's Descripcion column must carry into the detail.
        /// </summary>
        [Fact]
        public void EventosEnUnPeriodo_ElResumenAbreLosMedicamentosDelEventoAlExpandirloConSusAnchos()
        {
            using (var frm = new FrmEventosEnUnPeriodo())
            {
                var eventos = new List<VM_ListadoEventos>
                {
                    new VM_ListadoEventos { AnimalId = 1, TipoEventoId = 13, TipoAnimalId = 3 },
                    new VM_ListadoEventos { AnimalId = 1, TipoEventoId = 5, TipoAnimalId = 4, Medicamento = "Aftosa" },
                    new VM_ListadoEventos { AnimalId = 5, TipoEventoId = 5, TipoAnimalId = 4, Medicamento = null },
                };
                var grilla = Pantalla.Campo<GridControl>(frm, "gridControl1");
                // Sorting by Descripcion fixes the row order, so table row 1 is the group with
                // detail rows, as the "+" check at 307 expects.
                grilla.DataSource = frm.GenerarAgrupados(eventos).OrderBy(a => a.Descripcion).ToList();
                var resumen = Pantalla.Campo<DevExpress.XtraTab.XtraTabPage>(frm, "xtpResumen");
                // The summary page is enabled and selected before Show so that its grid is the one
                // created and laid out.
                resumen.PageEnabled = true;
                Pantalla.Campo<DevExpress.XtraTab.XtraTabControl>(frm, "xtcListado").SelectedTabPage = resumen;
                frm.Show();
                Esperar();
                var vista = Pantalla.Campo<GridView>(frm, "gridView3");
                vista.Columns["Descripcion"].Width = 180;
                Esperar();
                var tabla = Tabla(grilla);
                // Column 0 shows "+" only on a master row that has detail rows; row 0 has none and
                // shows an empty string.
                Assert.Equal(new object[] { "", "+" }, tabla.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray());

                // The click on the "+" cell expands master row 1, as the expand button would.
                Clic(tabla, 1, 0);
                Esperar();

                Assert.True(vista.GetMasterRowExpanded(1));
                var detalle = (GridView)vista.GetDetailView(1, 0);
                // The event without a medicine is shown as "Sin Med"; the texts are trimmed and
                // sorted because the detail's row order is not the point here.
                Assert.Equal(new[] { "Aftosa", "Sin Med" }, Enumerable.Range(0, detalle.RowCount).Select(r => detalle.GetRowCellDisplayText(r, "Descripcion").Trim()).OrderBy(d => d).ToArray());
                // Four table rows: the two master rows plus the two detail rows opened beneath row
                // 1.
                Assert.Equal(4, tabla.Rows.Count);
                // The screen's MasterRowExpanded and ColumnWidthChanged handlers give the detail
                // the master's widths.
                Assert.Equal(180, detalle.Columns["Descripcion"].Width);
                // The change after expanding must reach the detail too: 180 at opening, then 220.
                vista.Columns["Descripcion"].Width = 220;
                Assert.Equal(220, detalle.Columns["Descripcion"].Width);
            }
        }

        private static FrmBuscarToroWEB CatalogoWeb()
        {
            // The static list of centres is set before the screen is built, and it stays set for
            // later tests in the same process. ESe_ID 3 belongs to CIAVT, which the lookup test
            // expects as EditValue.
            RepositorioParametros.CentrosInseminacion = new List<VMEmpresasSemen>
            {
                new VMEmpresasSemen { ESe_ID = 1, ESe_Abreviatura = "ABS", ESe_Nombre = "Centro Uno" },
                new VMEmpresasSemen { ESe_ID = 3, ESe_Abreviatura = "CIAVT", ESe_Nombre = "Centro Tres" },
            };
            var frm = new FrmBuscarToroWEB();
            Pantalla.Campo<GridControl>(frm, "gcResultadosDeBusqueda").DataSource = new List<VMToroWEB>
            {
                new VMToroWEB { Tor_Apodo = "Negro", Tor_Nombre = "Pampa Negro", guardado = true },
                new VMToroWEB { Tor_Apodo = "Negrito", Tor_Nombre = "Pampa Negrito" },
                new VMToroWEB { Tor_Apodo = "Colorado", Tor_Nombre = "Colorado" },
            };
            // PonerTotales runs before Show so the footer label already reads the count of the
            // three rows.
            Invocar(frm, "PonerTotales");
            frm.Show();
            Esperar();
            return frm;
        }

        [Fact]
        public void CatalogoWeb_SoloElToroYaBajadoSePinta()
        {
            using (var frm = CatalogoWeb())
            {
                var filas = Tabla(Pantalla.Campo<GridControl>(frm, "gcResultadosDeBusqueda")).Rows.Cast<DataGridViewRow>().ToList();
                // Only the first bull has guardado set, and its row alone gets this back colour;
                // the other rows keep an empty BackColor, meaning no colour of their own.
                Assert.Equal(System.Drawing.Color.FromArgb(163, 181, 177), filas[0].DefaultCellStyle.BackColor);
                Assert.True(filas.Skip(1).All(f => f.DefaultCellStyle.BackColor.IsEmpty));
            }
        }

        [Fact]
        public void CatalogoWeb_ElPieCuentaLasFilasQueDejaElBuscador()
        {
            using (var frm = CatalogoWeb())
            {
                var grilla = Pantalla.Campo<GridControl>(frm, "gcResultadosDeBusqueda");
                // A Func so the label is read again after the search; the label is found by its
                // "Total" prefix among the grid's nested controls.
                Func<string> total = () => Pantalla.Descendientes(grilla).OfType<Label>().Select(l => l.Text).First(t => t.StartsWith("Total"));
                Assert.Equal("Total: 3", total());

                // The grid's only TextBox is its search box. "negr" matches Negro and Negrito
                // whatever the letter case, but not Colorado, so 3 rows become 2.
                Pantalla.Descendientes(grilla).OfType<TextBox>().Single().Text = "negr";
                Esperar();

                Assert.Equal(2, Pantalla.Campo<GridView>(frm, "gvResultadosDeBusqueda").RowCount);
                Assert.Equal("Total: 2", total());
            }
        }

        [Fact]
        public void CatalogoWeb_ElCentroSeEligeBuscandoLoQueSeEscribe()
        {
            using (var frm = CatalogoWeb())
            {
                var centro = Pantalla.Campo<SearchLookUpEdit>(frm, "sleCentro");
                // The lookup editor holds more than one TextBox, and only the visible one takes
                // typing.
                var texto = centro.Controls.OfType<TextBox>().Single(t => t.Visible);
                texto.Text = "iav";
                // "iav" occurs only inside CIAVT, so the visible popup list holds just that
                // abbreviation.
                Assert.Equal(new object[] { "CIAVT" }, Pantalla.Descendientes(frm).OfType<ListBox>().Single(l => l.Visible).Items.Cast<object>().ToArray());

                Tecla(texto, Keys.Enter);

                // EditValue is the chosen centre's ESe_ID, a boxed int 3, while the text shows its
                // abbreviation.
                Assert.Equal(3, centro.EditValue);
                Assert.Equal("CIAVT", centro.Text);
            }
        }

        [Fact]
        public void GestionDeLotes_AlAnchoQueDejaLaPantallaPrincipal_LaBarraMuestraCadaBotonYLosDeLaDerechaALaDerecha()
        {
            // The width the main window leaves a screen on a 1600 px display; its search finds no database.
            using (var frm = new FrmGestionLotes { Width = 1274 })
            {
                // The entity list is set up before Show, as the screen's opening would do.
                Invocar(frm, "InicializarListaDeEntidades");
                frm.Show();
                Esperar();
                var barra = Pantalla.Campo<TileNavPane>(frm, "tileNavPane1");
                // One WinForms Button stands for each NavButton, in the same order, which the
                // index pairing at 413 relies on.
                var botones = barra.Controls.OfType<Button>().ToList();
                Assert.Equal(barra.Buttons.Count, botones.Count);
                Action cadaBotonSeVe = () =>
                {
                    var vistos = botones.Where(b => b.Visible).ToList();
                    foreach (Button b in vistos)
                    {
                        Assert.True(barra.ClientRectangle.Contains(b.Bounds), b.Text + " " + b.Bounds);
                        // Each button is at least as wide as the widest word of its text, so the
                        // text may break between words but no word is cut.
                        Assert.True(b.Width >= b.Text.Split(' ').Max(p => TextRenderer.MeasureText(p, b.Font).Width), b.Text);
                        Assert.DoesNotContain(vistos, otro => otro != b && otro.Bounds.IntersectsWith(b.Bounds));
                    }
                };
                cadaBotonSeVe();

                var derecha = botones.Where((b, i) => barra.Buttons[i].Alignment == NavButtonAlignment.Right).ToList();
                Assert.Equal(new[] { "Ocultar / Mostrar Panel Lateral", "Salir de Gestión de Lotes" }, derecha.Select(b => b.Text));
                Assert.True(derecha.Min(b => b.Left) > botones.Except(derecha).Max(b => b.Right));
                // The last right-aligned button ends within 5 px of the bar's right edge.
                Assert.InRange(derecha.Last().Right, barra.ClientSize.Width - 5, barra.ClientSize.Width);

                // Opened for choosing a lot, the new, edit and view buttons hide and the others close up;
                // back to managing lots, they show again.
                int izquierda = botones[0].Left;
                // After switching to choosing a lot, the first button still visible must start
                // where the first button did, so the hidden ones leave no gap.
                Invocar(frm, "CambiarTipoDeBusqueda", FrmGestionLotes.TipoDeBusqueda.ParaSeleccion);
                Assert.Equal(izquierda, botones.First(b => b.Visible).Left);
                cadaBotonSeVe();
                Invocar(frm, "CambiarTipoDeBusqueda", FrmGestionLotes.TipoDeBusqueda.ParaABMC);
                Assert.Equal(izquierda, botones[0].Left);
                cadaBotonSeVe();
            }
        }

        [Fact]
        public void GestionDeResponsables_SinSusPlantillas_AvisaElErrorYAbreConLaGrillaVacia()
        {
            // As the main window opens it; no database answers for its templates.
            using (var frm = new FrmGestionResponsables())
            {
                // With a null path, ElegirArchivo serves here only to close the error message that
                // preparing opens and to return its text; a non-null text proves the message was
                // shown.
                string aviso = Pantalla.ElegirArchivo(null, () => frm.PrepararFormulario(FrmGestionResponsables.TipoDeBusqueda.ParaABMC));
                Assert.NotNull(aviso);
                frm.Show();
                Esperar();
                // The screen still opens, with its entity list empty.
                Assert.Empty(Pantalla.Campo<IBindingList>(frm, "listaEntidades"));
            }
        }

        /// <summary>
        /// The numbers in the tags must order the rows, not the text: B1 holds 1, A2 holds 2 and
        /// A10 holds 10, whereas plain string order would give A10, A2, B1.
        /// </summary>
        [Fact]
        public void ListaDePartos_MuestraTipoYFechaYOrdenaLasCaravanasPorSuNumero()
        {
            // As a calving card's double-click fills the list it opens.
            using (var frm = new global::DXApp.Forms.GestionAnimales.FrmListaAnimales())
            {
                frm.grillaAnimales.CompletarGrillaPartoProyectado(new List<VM_ListadoPartos>
                {
                    new VM_ListadoPartos { AnimalId = 1, RP = "A10", TipoAnimal = "Vaca", Fecha = new DateTime(2024, 3, 1) },
                    new VM_ListadoPartos { AnimalId = 2, RP = "A2", TipoAnimal = "Vaquillona", Fecha = new DateTime(2024, 3, 2) },
                    new VM_ListadoPartos { AnimalId = 3, RP = "B1", TipoAnimal = "Vaca", Fecha = new DateTime(2024, 3, 3) },
                });
                frm.Show();
                Esperar();
                var vista = Pantalla.Campo<GridView>(frm.grillaAnimales, "gridView");

                Assert.True(vista.Columns["TipoAnimal"].Visible);
                Assert.True(vista.Columns["Fecha"].Visible);
                Assert.Equal(new object[] { "B1", "A2", "A10" }, Enumerable.Range(0, vista.RowCount).Select(r => vista.GetRowCellValue(r, "Identificacion")).ToArray());
            }
        }

        /// <summary>
        /// The template lists no row for the Validacion column, though that column is visible in
        /// the view. Moving RP one row down must take it past Nombre, leaving Nombre first at
        /// VisibleIndex 0.
        /// </summary>
        [Fact]
        public void PlantillaDeColumnas_BajarPasaPorEncimaDeUnaColumnaDeValidacionVisibleQueNoSeLista()
        {
            var grilla = new GridControl();
            var vista = new GridView();
            grilla.MainView = vista;
            vista.GridControl = grilla;
            vista.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "RP", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "Validacion", Visible = true, VisibleIndex = 1 },
                new GridColumn { FieldName = "Nombre", Visible = true, VisibleIndex = 2 },
            });

            using (var frm = new FrmPlantillaColumnas(vista, new Listado_NombreDeVM { NombreDeVM = "Lote" }, null))
            {
                frm.Show();
                Esperar();
                var local = Pantalla.Campo<GridView>(frm, "bandedGridViewLocal");
                // Focusing RP's row does what selecting it does before pressing the down button,
                // whose handler works on the focused row.
                local.FocusedRowHandle = Enumerable.Range(0, local.RowCount).Single(r => (string)local.GetRowCellValue(r, "FieldName") == "RP");

                Invocar(frm, "sbBajar_Click", frm, EventArgs.Empty);

                Assert.Equal(0, vista.Columns["Nombre"].VisibleIndex);
            }
        }
    }
}
