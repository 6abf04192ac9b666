/*
 * Handles the main window's commands. These are exit confirmation, switching the ribbon between
 * classic and simplified layouts, full screen, bulk database processes run behind a confirmation
 * and a wait cursor or splash form, and report commands that open only once an establishment is
 * selected. It also builds a bottom strip for pinned modules and keeps their keys as a JSON list
 * in a per-login file under TaskLayouts. GuardarAnclados and CargarAnclados build that path the
 * same way, so a saved list is read back only for the same login. CargarAnclados is the method
 * that creates the folder the save needs.
 */
using CDatos;
using CDatos.DataModel;
using CriarUpdater;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraWaitForm;
using DXApp.Forms;
using Negocio.Clases;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;



namespace DXApp
{
    public partial class FrmMain : RibbonForm

    {



        /// <summary>
        /// Asks for confirmation unless the shared parameter flag allows closing without it.
        /// Answering No sets e.Cancel so the form stays open, and answering Yes lets the close go
        /// on.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!RepositorioParametros._permitirCerrarSinConfirmacion)
            {

                string message = "Seguro que desea Salir del Sistema?";

                // SmartTextWrap is a static XtraMessageBox setting, so turning it on here also
                // affects message boxes shown later.
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show(message, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (dr == DialogResult.No) e.Cancel = true;
            }


        }

        /// <summary>
        /// Opens the services listing only when an establishment is selected and otherwise calls
        /// CambiarEstablecimiento instead. The partos and projected partos handlers below use the
        /// same guard.
        /// </summary>
        private void bbiListadoServicios_Click(object sender, EventArgs e)
        {

            if (RepositorioParametros.EstablecimientoActual != null) ConsultarListadoServicios();
            else CambiarEstablecimiento();
        }

        /// <summary>
        /// Collapses the ribbon. It toggles the command layout when the item's manager form is a
        /// RibbonControl, then hides this button and shows bbiExpandir as the way back. The button
        /// visibility changes even if the cast gives null.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RibbonControl rc = e.Item.Manager.Form as RibbonControl;
            if (rc != null)
            {
                rc.CommandLayout = rc.CommandLayout == CommandLayout.Classic ? CommandLayout.Simplified : CommandLayout.Classic; // Chages the ribbon command layout
            }
            bbiContraer.Visibility = BarItemVisibility.Never;
            bbiExpandir.Visibility = BarItemVisibility.Always;

        }

        /// <summary>
        /// Mirrors the collapse handler: it toggles the layout the same way and makes bbiContraer
        /// visible again. Both handlers toggle rather than set a fixed layout, and only one of the
        /// two buttons is visible at a time, so layout and button stay in step.
        /// </summary>
        private void bbiExpandir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RibbonControl rc = e.Item.Manager.Form as RibbonControl;
            if (rc != null)
            {
                rc.CommandLayout = rc.CommandLayout == CommandLayout.Classic ? CommandLayout.Simplified : CommandLayout.Classic; // Chages the ribbon command layout
            }
            bbiContraer.Visibility = BarItemVisibility.Always;
            bbiExpandir.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Rebuilds parent links across the whole database after a warning that the change can't be
        /// undone. The three DataBases steps are awaited one after another, so each starts only
        /// when the previous one has finished. The cursor goes back to default only after the last
        /// step.
        /// </summary>
        private async void bbiGenealogia_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Esta a punto de Actualizar la Genealogía de todos los animales de la base, esta operación es irreversible.  Recuerde Hacer Copia de Seguridad de la Base antes de correr este proceso, ya que modificará el contenido de la información de padres...Desea Continuar?",
              "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                await DataBases.ActualizarMadreIdDesdeMadreX();
                await DataBases.ActualizarGenealogia();
                await DataBases.ActualizarGenealogiaDesdeAnimal();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("Operación Completada!", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// isFullScreen records the current mode, so one button both enters and leaves full screen.
        /// Its caption is swapped to describe what the next click will do.
        /// </summary>
        private void bbiPantallaCompleta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!isFullScreen)
            {
                // Removing the border and hiding the ribbon leaves only the client area. The else
                // branch restores both with Sizable and Visible = true.
                this.FormBorderStyle = FormBorderStyle.None;
                ribbonControl1.Visible = false;
                // The active document form, when there is one, is maximized; with no open document
                // only the main form and ribbon change.
                if (documentManager1.View.ActiveDocument != null)
                    documentManager1.View.ActiveDocument.Form.WindowState = FormWindowState.Maximized;
                isFullScreen = true;
                bbiPantallaCompleta.Caption = "Salir de Pantalla Completa";
            }
            else
            {
                this.FormBorderStyle = FormBorderStyle.Sizable;
                ribbonControl1.Visible = true;
                if (documentManager1.View.ActiveDocument != null)
                    documentManager1.View.ActiveDocument.Form.WindowState = FormWindowState.Normal;
                isFullScreen = false;
                bbiPantallaCompleta.Caption = "Ver Pantalla Completa";
            }
        }


        /// <summary>
        /// Unlike the listing commands, this opens without checking for a selected establishment.
        /// </summary>
        private void bbiMotivoDescarte_Click(object sender, EventArgs e)
        {
            ConsultarMotivoDescarte();
        }

        private void bbiEstablecimientos_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs Indicadores.ActualizarLoteCria synchronously on the UI thread after confirmation,
        /// so the wait cursor stays set until the call returns.
        /// </summary>
        private void bbiAcomodarLoteCrias_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Desea Cargar un Cambio de Lote, al lote de la Madre de las terneras y terneros?",
              "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                Indicadores.ActualizarLoteCria();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("Operación Completada!", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Shows the WFProceso wait form, runs the backup-and-upload call on the UI thread, then
        /// closes the form. No confirmation is asked first.
        /// </summary>
        private void bbiCopiarYSubir_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Realizando Copia de la Base y subiendo a la WEB...");
            DataBases.BackUpBaseAndUpLoad();
            SplashScreenManager.CloseForm();
        }

        private void bbiListadoPartos_Click(object sender, EventArgs e)
        {
            if (RepositorioParametros.EstablecimientoActual != null) ConsultarListadoPartos();
            else CambiarEstablecimiento();
        }

        private void bbiProyectadoPartos_Click(object sender, EventArgs e)
        {
            if (RepositorioParametros.EstablecimientoActual != null) ConsultarListadoPartosProyectado();
            else CambiarEstablecimiento();
        }

        /// <summary>
        /// Recomputes indicators for the selected establishment. The query loads only animals whose
        /// EstablecimientoId equals the current one, and the list goes to
        /// Indicadores.ActualizarIndicadoresAnimal. Animal indicators are then reloaded, followed
        /// by establishment indicators, in that order.
        /// </summary>
        private async void bbiActualizarIndicadoresEstablecimiento_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult dr = XtraMessageBox.Show("Esta operación puede tardar varios minutos ya que se actualizarán todos los animales del establecimiento. " +
                    "\n Desea Continuar?. ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (dr == DialogResult.Yes)
                {
                    SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                    SplashScreenManager.Default.SetWaitFormCaption("Actualizando..." + RepositorioParametros.EstablecimientoActual.Nombre);


                    // Both awaits sit inside this using block, so the context stays open across
                    // them and is disposed only after CargarIndicadoresEstablecimientos completes.
                    using (var dbContext = ConexionActual.CrearDbContext())
                    {
                        var listaAnimales = dbContext.Animales.Where(ci =>
                    ci.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).ToList();

                        Indicadores.ActualizarIndicadoresAnimal(listaAnimales);
                        await DataBases.CargarIndicadoresAnimales();
                        await DataBases.CargarIndicadoresEstablecimientos();
                    }




                    // The splash form is closed only on the Yes path, which is also the only path
                    // that opened it.
                    SplashScreenManager.CloseForm();
                }
            }
            else
            {
                MessageBox.Show("No hay Seleccionado ningun Establecimiento!", "Actualizar Indicadores", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Creates the bottom strip that holds pinned modules. It starts at height 0 and keeps its
        /// items in a single left-to-right row, scrolling horizontally once they are wider than the
        /// form.
        /// </summary>
        private void InicializarBarraDock()
        {
            // Panel inferior para anclar formularios
            panelDockInferior = new FlowLayoutPanel
            {
                Dock = DockStyle.Bottom,
                Height = 0,  // Ocultarlo al inicio
                BackColor = Color.Gainsboro,
                FlowDirection = FlowDirection.LeftToRight,
                WrapContents = false, // Evita que se reorganicen en varias filas
                AutoScroll = true, // Habilita el scroll cuando hay muchos elementos
                Margin = new Padding(0),
                Padding = new Padding(5, 0, 0, 5),
                HorizontalScroll =
                       {
                          Enabled = true,
                          Visible = true,       // mostrarlo siempre
                          SmallChange = 10,   // Desplazamiento in crementos de línea
                          LargeChange = 50    // Desplazamiento en incrementos de página
                        }
            };

            // Adding the panel and then bringing it to front sets its z-order among the form's
            // docked controls, and WinForms uses that order to share space between them.
            this.Controls.Add(panelDockInferior);
            panelDockInferior.BringToFront();

        }


        private void GuardarAnclados()
        {
            // Only SimpleButtons named BotonModulo inside the strip's Panels count as pinned
            // modules, and each one's Tag string is the module key. Distinct drops repeats, so two
            // buttons tagged with the same key are saved as one entry.
            var anclados = panelDockInferior.Controls
            .OfType<Panel>() // Obtener todos los paneles en panelDockInferior
            .SelectMany(p => p.Controls.OfType<DevExpress.XtraEditors.SimpleButton>()) // Obtener todos los SimpleButton dentro de esos paneles
            .Where(btn => btn.Name == "BotonModulo" && btn.Tag != null) // Filtrar solo los botones que son módulos anclados
            .Select(btn => btn.Tag.ToString()) // Obtener la clave del módulo desde Tag
            .Distinct()
            .ToList();


            // archivoConfig is set on both branches below. The write at the end replaces the whole
            // previous list, and it needs the TaskLayouts folder to exist already, which
            // CargarAnclados creates.
            string archivoConfig;

            // The file name carries the login, so a login of admin gives
            // TaskLayouts/accesos_admin.json under the startup folder. With no current user, a
            // shared accesos.json is used instead.
            if (RepositorioParametros.UsuarioActual != null)
            {
                string nombre = RepositorioParametros.UsuarioActual.Login;
                string nombreArchivo = $"accesos_{nombre}.json";
                archivoConfig = Path.Combine(Application.StartupPath, "TaskLayouts", nombreArchivo);
            }
            else
            {
                archivoConfig = Path.Combine(Application.StartupPath, "TaskLayouts", "accesos.json");
            }
            // Serializar los anclados y guardarlos en el archivo JSON
            File.WriteAllText(archivoConfig, Newtonsoft.Json.JsonConvert.SerializeObject(anclados, Newtonsoft.Json.Formatting.Indented));
        }

        /// <summary>
        /// Restores pinned modules from the per-user JSON written by GuardarAnclados. It must build
        /// the same path as that method for the list to be found.
        /// </summary>
        private void CargarAnclados()
        {
            string archivoConfig = null;
            List<string> anclados;

            // Determinar la ruta del archivo de configuración según el usuario
            if (RepositorioParametros.UsuarioActual != null)
            {
                string nombre = RepositorioParametros.UsuarioActual.Login;
                string nombreArchivo = $"accesos_{nombre}.json";
                archivoConfig = Path.Combine(Application.StartupPath, "TaskLayouts", nombreArchivo);
            }
            else
            {
                archivoConfig = Path.Combine(Application.StartupPath, "TaskLayouts", "accesos.json");
            }

            // Verificar si el directorio existe
            if (!Directory.Exists(Path.GetDirectoryName(archivoConfig)))
            {
                // The folder is created here even when no file exists yet, so a later
                // GuardarAnclados can write into it.
                Directory.CreateDirectory(Path.GetDirectoryName(archivoConfig));
            }

            // Verificar si el archivo existe y cargar los módulos anclados
            if (!File.Exists(archivoConfig))
                return;

            // The file holds a JSON array of module keys in the order they were saved.
            anclados = JsonConvert.DeserializeObject<List<string>>(File.ReadAllText(archivoConfig));



            // Each key is passed to AnclarModulo and then OcultarBotonPin, in file order.
            // ActualizarVisibilidadDock runs once after the loop rather than once per module. When
            // the file is missing, the method returns before reaching this point and leaves the
            // dock as it was.
            foreach (var modulo in anclados)
            {
                AnclarModulo(modulo); // Método que anclará cada módulo en el dock panel
                OcultarBotonPin(modulo);
            }

            ActualizarVisibilidadDock();
        }


    }
}
