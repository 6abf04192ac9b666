using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DXApp;
using DXApp.Forms.Movil.Configurar;
using DXApp.Movil;
using Negocio.Clases;
using Tests.Gestion;
using Xunit;

namespace Tests.DXApp
{
    /// <summary>
    /// The main window as CPrimario opens it after the licence check, its menu and ribbon joined
    /// to their handlers, and a list screen of the program on the grid.
    /// </summary>
    public class PantallaPrincipalTests
    {
        [Fact]
        public void FrmMain_SeAbreSinServidorYSusElementosLlamanASusAcciones()
        {
            // Every modal dialog (the start's errors without a server, the establishment chooser)
            // is closed as it opens, and its type is noted.
            var dialogos = new List<string>();
            var reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    dialogos.Add(f.GetType().Name);
                    f.Close();
                }
            };
            RepositorioParametros.Establecimientos = new List<Establecimiento> { new Establecimiento { EstablecimientoId = 1, Nombre = "La Esperanza" } };
            RepositorioParametros.EstablecimientoActual = null;

            FrmMain principal = CPrimario.MainForm;
            reloj.Start();
            try
            {
                // Load runs CargarConfiguracion: the licence caption is set before the start's
                // tasks need the database, whose error is shown while the window stays open.
                principal.Show();
                Assert.True(principal.Visible);
                Assert.Equal("Su Licencia de Uso Vence el: " + RepositorioParametros.FechaCaducidad.ToShortDateString(),
                    Pantalla.Campo<BarStaticItem>(principal, "bsLicencia").Caption);

                // The window bears the program's name and the accordion lists its elements under
                // the modules' titles; "Elegir establecimiento" opens the chooser and, closed
                // without a choice, leaves no establishment in the status bar.
                Assert.Equal("CRIAR", principal.Text);
                var menu = Pantalla.Campo<AccordionControl>(principal, "accordionControl1");
                var elegir = Pantalla.Campo<AccordionControlElement>(principal, "FrmElegirEstablecimiento");
                Assert.Equal(principal.ObtenerTituloModulo(elegir.Name), Nodos(menu.Nodes).Single(n => n.Tag == elegir).Text);
                principal.bsiEstablecimientoActual.Caption = "";
                dialogos.Clear();
                elegir.PerformClick();
                Assert.Equal(new[] { "FrmElegirEstablecimiento" }, dialogos);
                Assert.Equal("Establecimiento de Trabajo: Ninguno", principal.bsiEstablecimientoActual.Caption);

                // Contraer and Expandir switch the ribbon's layout and show each other.
                BarItem contraer = principal.ribbonControl1.Items.Single(i => i.Name == "bbiContraer");
                BarItem expandir = principal.ribbonControl1.Items.Single(i => i.Name == "bbiExpandir");
                CommandLayout inicial = principal.ribbonControl1.CommandLayout;
                contraer.PerformClick();
                Assert.NotEqual(inicial, principal.ribbonControl1.CommandLayout);
                Assert.Equal(BarItemVisibility.Never, contraer.Visibility);
                Assert.Equal(BarItemVisibility.Always, expandir.Visibility);
                expandir.PerformClick();
                Assert.Equal(inicial, principal.ribbonControl1.CommandLayout);
                Assert.Equal(BarItemVisibility.Always, contraer.Visibility);
                Assert.Equal(BarItemVisibility.Never, expandir.Visibility);

                // With no document open, full screen hides the ribbon and a second click brings it back.
                BarItem completa = principal.ribbonControl1.Items.Single(i => i.Name == "bbiPantallaCompleta");
                completa.PerformClick();
                Assert.False(principal.ribbonControl1.Visible);
                Assert.Equal("Salir de Pantalla Completa", completa.Caption);
                completa.PerformClick();
                Assert.True(principal.ribbonControl1.Visible);
                Assert.Equal("Ver Pantalla Completa", completa.Caption);
            }
            finally
            {
                principal.Dispose();
                reloj.Stop();
                reloj.Dispose();
            }
        }

        [Fact]
        public void GruposMovil_LaGrillaMuestraLosGruposYConsultaElEnfocado()
        {
            RutinasMovil.gruposMovil.Clear();
            RutinasMovil.gruposMovil.Add(new GrupoMovil { GrupoId = 1, Codigo = 1, Nombre = "Norte", emailPrincipal = "norte@campo.com", emails = new List<EmailGrupo>() });
            RutinasMovil.gruposMovil.Add(new GrupoMovil { GrupoId = 2, Codigo = 2, Nombre = "Sur", emailPrincipal = "sur@campo.com", emails = new List<EmailGrupo>() });

            // Opened as FrmMain's menu opens it; Load fills the grid from the groups.
            var pantalla = new FrmGrupoMovil();
            GrupoMovil entidad = new GrupoMovil();
            pantalla.PrepararFormulario(FrmGrupoMovil.Verbo.Consultar, ref entidad);
            pantalla.bbiConsultar.Visible = true;
            try
            {
                pantalla.Show();
                var grilla = Pantalla.Campo<GridView>(pantalla, "gridView");
                Assert.Equal(2, grilla.RowCount);
                Assert.Equal("Sur", grilla.GetRowCellValue(1, "Nombre"));

                // The toolbar's buttons have only an image and a SuperTip: they read the SuperTip's text.
                var barra = Pantalla.Campo<Control>(pantalla, "tnap").Controls.OfType<Button>().Where(b => b.Visible).ToList();
                Assert.Equal(new[] { "Nuevo", "Editar", "Consultar" }, barra.Select(b => b.Text).Take(3));

                grilla.FocusedRowHandle = 1;
                barra.Single(b => b.Text == "Consultar").PerformClick();
                Assert.Equal("Sur", Pantalla.Campo<TextEdit>(pantalla, "teNombre").Text);
                Assert.Equal("sur@campo.com", Pantalla.Campo<TextEdit>(pantalla, "teEmail").Text);
            }
            finally
            {
                pantalla.Dispose();
            }
        }

        private static IEnumerable<TreeNode> Nodos(TreeNodeCollection nodos)
        {
            return nodos.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodos(n.Nodes)));
        }
    }
}
