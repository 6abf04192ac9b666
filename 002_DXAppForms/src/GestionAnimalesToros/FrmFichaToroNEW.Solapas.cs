/*
 * Fills the bull record form from an Animal entity, switches between its tabbed sections and looks
 * up another bull by any of its identifiers. Each section button hands the current entity
 * (entidadPrincipal) to that section's user control, shows only that tab page, disables the open,
 * new and delete buttons, makes the editors read-only and moves the form to the Consultar state.
 * sbGeneral_Click reverses the page visibility and re-enables those buttons. BuscarAnimal queries
 * the database one identifier field at a time. On a match it clears the controls, reloads through
 * PrepararFormulario and returns to the General tab.
 */
using CDatos;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.UserControl;
using Newtonsoft.Json;
using SpreadsheetLight;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Animal = CDatos.DataModel.Animal;


namespace DXApp.Forms.GestionAnimalesToros
{
    public partial class FrmFichaToroNEW : DevExpress.XtraBars.TabForm
    {

        #region Metodos
        /// <summary>
        /// Copies the entity's values into the General tab editors. Each null or empty string
        /// becomes empty text, so no editor keeps text from a previously shown animal.
        /// </summary>
        private void RecargarCargarEntidadEnControles(CDatos.DataModel.Animal entidadPrincipal)
        {

            teNombre.Text = string.IsNullOrEmpty(entidadPrincipal.Nombre) ? string.Empty : entidadPrincipal.Nombre;
            teApodo.Text = string.IsNullOrEmpty(entidadPrincipal.Apodo) ? string.Empty : entidadPrincipal.Apodo;
            teHBA.Text = string.IsNullOrEmpty(entidadPrincipal.HBA) ? string.Empty : entidadPrincipal.HBA;
            teHerdBook.Text = string.IsNullOrEmpty(entidadPrincipal.NumeroHerdBook) ? string.Empty : entidadPrincipal.NumeroHerdBook;
            teComercializa.Text = string.IsNullOrEmpty(entidadPrincipal.Comercializa) ? string.Empty : entidadPrincipal.Comercializa;
            teRP.Text = string.IsNullOrEmpty(entidadPrincipal.RP) ? string.Empty : entidadPrincipal.RP;
            teIdElectronico.Text = string.IsNullOrEmpty(entidadPrincipal.IdentificadorElectronico) ? string.Empty : entidadPrincipal.IdentificadorElectronico;
            teTrazabilidad.Text = string.IsNullOrEmpty(entidadPrincipal.Trazabilidad) ? string.Empty : entidadPrincipal.Trazabilidad;
            teRegistroInternacional.Text = string.IsNullOrEmpty(entidadPrincipal.Tor_NumeroRegistro) ? string.Empty : entidadPrincipal.Tor_NumeroRegistro;
            // Caravana takes the RP as displayed, so a null RP gives an empty string here, not
            // null.
            Caravana = teRP.Text;


            if (entidadPrincipal.FechaNacimiento != null)
            {
                // The birth date is turned into text and parsed back into a DateTime, using the
                // current culture both ways.
                var fec = entidadPrincipal.FechaNacimiento.ToString();
                DateTime fecha = DateTime.Parse(fec);

                // Only the day is compared, so 1 January 1950 at any time of day counts. That date
                // is shown as an empty editor, and the age is not calculated.
                if (fecha.ToString("dd/MM/yyyy") == "01/01/1950")
                {
                    deNacimiento.EditValue = null;
                    deNacimiento.Text = "";
                }
                else
                {
                    deNacimiento.DateTime = fecha;
                    // CalcularEdad runs only after the editor holds a real birth date; in both
                    // empty branches it is skipped.
                    CalcularEdad();
                }

            }
            else
                deNacimiento.EditValue = null;

            // Owner and breed lookups get the stored id, or an empty string when the entity has
            // none.
            if (entidadPrincipal.PropietarioId != null)
                slePropietario.EditValue = entidadPrincipal.PropietarioId.Value;
            else
                slePropietario.EditValue = "";

            if (entidadPrincipal.Raza1Id != null)
                sleRaza.EditValue = entidadPrincipal.Raza1Id.Value;
            else
                sleRaza.EditValue = "";

            // The image row is read in its own short-lived context. When ImagenId is null or no
            // row matches, peImagen keeps whatever image it already showed.
            if (entidadPrincipal.ImagenId != null)
            {

                using (CDatos.Model context = ConexionActual.CrearDbContext())
                {

                    var imagen = context.ImagenesAnimales.FirstOrDefault(x => x.ImagenId == entidadPrincipal.ImagenId);
                    if (imagen != null)
                    {
                        var imageBytes = imagen.Cuerpo;
                        // ImageConverter builds an Image from the stored byte array, which is then
                        // cast to Bitmap for the picture editor.
                        peImagen.Image = (Bitmap)new ImageConverter().ConvertFrom(imageBytes);
                    }

                }



            }

            // The label shows the last update date as dd/MM/yyyy inside parentheses after the
            // fixed caption.
            sliActualizacion.Text = "F.Ult. Actualización (" + (string.IsNullOrEmpty(entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) ? string.Empty : entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) + ")";
            teMadre.Text = string.IsNullOrEmpty(entidadPrincipal.MadreX) ? string.Empty : entidadPrincipal.MadreX;

            tePadre.Text = string.IsNullOrEmpty(entidadPrincipal.PadreX) ? string.Empty : entidadPrincipal.PadreX;

            // EstadoAnimalId is converted to int through its string form and kept in the
            // estadoAnimal field.
            estadoAnimal = int.Parse(entidadPrincipal.EstadoAnimalId.ToString());
            

            // Shows "-" unless the entity has a current lot, in which case the lot's description
            // replaces it.
            slLote.Text = "-";
            if (entidadPrincipal.LoteActual != null)
            {
                slLote.Text = entidadPrincipal.LoteActual.Descripcion;
            }



            meNotas.Text = entidadPrincipal.Observaciones;

            // Control Genealogia Toro
            ucGenealogia.Animal = entidadPrincipal;

        }

        #endregion

        /// <summary>
        /// Builds the bull's record report for the current entity and opens it in the custom
        /// viewer. The title joins "Ficha Animal" and the Apodo with no separator.
        /// </summary>
        private void bbiExportarPDF_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            DXApp.Forms.GestionAnimales.ReporteFichaAnimalToro report = new ReporteFichaAnimalToro();
            report.Bovino = entidadPrincipal;
            Impresion.MostrarVisorPersonalizado(report, "Ficha Animal" + entidadPrincipal.Apodo);
        }

        private void bbiActualizarIndicadores_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {

            // Shows the WFProceso wait form over this form, captioned with the bull's RP, and
            // closes it again before the handler returns.
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);

            SplashScreenManager.Default.SetWaitFormCaption("Actualizando Información Toro..." + entidadPrincipal.RP);

            List<CDatos.DataModel.Animal> ListaToro = new List<CDatos.DataModel.Animal>();

            ListaToro.Add(entidadPrincipal);

            SplashScreenManager.CloseForm();

        }

        /// <summary>
        /// Pressing Enter in the breed lookup moves focus to the RP editor.
        /// </summary>
        private void sleRaza_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                teRP.Focus();
            }
        }

        /// <summary>
        /// Only this handler re-enables the open, new and delete buttons. It calls neither
        /// EstablecerControlesEnSoloLectura nor CambiarEstado, so the editors keep the read-only
        /// state that another section set.
        /// </summary>
        private void sbGeneral_Click(object sender, EventArgs e)
        {
            xtpEventos.PageVisible = false;
            xtpCambioEstablecimiento.PageVisible = false;
            xtpGeneral.PageVisible = true;
            xtpCambioLote.PageVisible = false;
            xtpIndicadores.PageVisible = false;
            xtpPesadas.PageVisible = false;
            xtpDescendencia.PageVisible = false;
            xtControl.SelectedTabPage = xtpGeneral;
            bbiAbrirModificar.Enabled = true;
            bbiAbrirNuevo.Enabled = true;
            bbiEliminar.Enabled = true;
            slTipoAnimal.Text = "TORO REPRODUCTOR (GENERAL...) ";
        }

        /// <summary>
        /// The section handlers follow the same pattern. The user control receives the entity
        /// first, then the form goes read-only, this page becomes the only visible one, and the
        /// state is set to Consultar.
        /// </summary>
        private void sbCambioEstablecimiento_Click(object sender, EventArgs e)
        {
            ucCambiosEstablecimiento.Bovino = entidadPrincipal;
            EstablecerControlesEnSoloLectura(true);
            bbiAbrirModificar.Enabled = false;
            bbiAbrirNuevo.Enabled = false;
            bbiEliminar.Enabled = false;
            xtControl.SelectedTabPage = xtpCambioEstablecimiento;

            xtpEventos.PageVisible = false;
            xtpCambioEstablecimiento.PageVisible = true;
            xtpGeneral.PageVisible = false;
            xtpCambioLote.PageVisible = false;
            xtpIndicadores.PageVisible = false;
            xtpPesadas.PageVisible = false;
            xtpDescendencia.PageVisible = false;
            slTipoAnimal.Text = "TORO REPRODUCTOR (CAMBIOS ESTABLECIMIENTO...) ";
            CambiarEstado(Verbo.Consultar);
        }

        /// <summary>
        /// Same pattern for the lot changes section, which receives the entity through
        /// ucLoteos.Bovino.
        /// </summary>
        private void sbCambioLote_Click(object sender, EventArgs e)
        {
            ucLoteos.Bovino = entidadPrincipal;
            EstablecerControlesEnSoloLectura(true);
            bbiAbrirModificar.Enabled = false;
            bbiAbrirNuevo.Enabled = false;
            bbiEliminar.Enabled = false;
            xtControl.SelectedTabPage = xtpCambioLote;

            xtpEventos.PageVisible = false;
            xtpCambioEstablecimiento.PageVisible = false;
            xtpGeneral.PageVisible = false;
            xtpCambioLote.PageVisible = true;
            xtpIndicadores.PageVisible = false;
            xtpPesadas.PageVisible = false;
            xtpDescendencia.PageVisible = false;
            slTipoAnimal.Text = "TORO REPRODUCTOR (CAMBIOS LOTE...) ";
            CambiarEstado(Verbo.Consultar);
        }

        /// <summary>
        /// The indicators control receives the entity through its Toro property instead of Bovino.
        /// </summary>
        private void sbIndicadores_Click(object sender, EventArgs e)
        {
            ucIndicadoresToroNEW1.Toro = entidadPrincipal;
            EstablecerControlesEnSoloLectura(true);
            bbiAbrirModificar.Enabled = false;
            bbiAbrirNuevo.Enabled = false;
            bbiEliminar.Enabled = false;
            xtControl.SelectedTabPage = xtpIndicadores;

            xtpEventos.PageVisible = false;
            xtpCambioEstablecimiento.PageVisible = false;
            xtpGeneral.PageVisible = false;
            xtpCambioLote.PageVisible = false;
            xtpIndicadores.PageVisible = true;
            xtpPesadas.PageVisible = false;
            xtpDescendencia.PageVisible = false;
            slTipoAnimal.Text = "TORO REPRODUCTOR (INDICADORES...) ";
            CambiarEstado(Verbo.Consultar);
        }

        /// <summary>
        /// Same pattern for the weighings section, which receives the entity through
        /// ucPesadas.Bovino.
        /// </summary>
        private void sbPesadas_Click(object sender, EventArgs e)
        {
            ucPesadas.Bovino = entidadPrincipal;
            EstablecerControlesEnSoloLectura(true);
            bbiAbrirModificar.Enabled = false;
            bbiAbrirNuevo.Enabled = false;
            bbiEliminar.Enabled = false;
            xtControl.SelectedTabPage = xtpPesadas;

            xtpEventos.PageVisible = false;
            xtpCambioEstablecimiento.PageVisible = false;
            xtpGeneral.PageVisible = false;
            xtpCambioLote.PageVisible = false;
            xtpIndicadores.PageVisible = false;
            xtpPesadas.PageVisible = true;
            xtpDescendencia.PageVisible = false;
            slTipoAnimal.Text = "TORO REPRODUCTOR (PESADAS...) ";
            CambiarEstado(Verbo.Consultar);
        }

        /// <summary>
        /// Same pattern for the events grid. Here CambiarEstado runs before the status label is
        /// set, not after.
        /// </summary>
        private void sbEventos_Click(object sender, EventArgs e)
        {
            grillaEventoDetalle.Bovino = entidadPrincipal;
            EstablecerControlesEnSoloLectura(true);
            bbiAbrirModificar.Enabled = false;
            bbiAbrirNuevo.Enabled = false;
            bbiEliminar.Enabled = false;
            xtControl.SelectedTabPage = xtpEventos;

            xtpEventos.PageVisible = true;
            xtpCambioEstablecimiento.PageVisible = false;
            xtpGeneral.PageVisible = false;
            xtpCambioLote.PageVisible = false;
            xtpIndicadores.PageVisible = false;
            xtpPesadas.PageVisible = false;
            xtpDescendencia.PageVisible = false;
            CambiarEstado(Verbo.Consultar);
            slTipoAnimal.Text = "TORO REPRODUCTOR (EVENTOS...) ";
        }

        /// <summary>
        /// Same pattern for the offspring section, which receives the entity through
        /// ucDescendencia.Bovino.
        /// </summary>
        private void sbDescendencia_Click(object sender, EventArgs e)
        {

            ucDescendencia.Bovino = entidadPrincipal;
            EstablecerControlesEnSoloLectura(true);
            bbiAbrirModificar.Enabled = false;
            bbiAbrirNuevo.Enabled = false;
            bbiEliminar.Enabled = false;
            xtControl.SelectedTabPage = xtpDescendencia;

            xtpEventos.PageVisible = false;
            xtpCambioEstablecimiento.PageVisible = false;
            xtpGeneral.PageVisible = false;
            xtpCambioLote.PageVisible = false;
            xtpIndicadores.PageVisible = false;
            xtpPesadas.PageVisible = false;
            xtpDescendencia.PageVisible = true;
            slTipoAnimal.Text = "TORO REPRODUCTOR (DESCENDENCIA...) ";
            CambiarEstado(Verbo.Consultar);
        }

        /// <summary>
        /// Enter in the search box starts a lookup with the box's text. If the sender is not a
        /// TextEdit, rp is null and BuscarAnimal shows the not-found message.
        /// </summary>
        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                string rp = (sender as DevExpress.XtraEditors.TextEdit)?.Text;
                BuscarAnimal(rp);
            }
        }
        /// <summary>
        /// Looks up a bull matching rp and, if one is found, loads it into the form. The cursor
        /// shows as busy for the whole lookup.
        /// </summary>
        private void BuscarAnimal(string rp)
        {
            Cursor.Current = Cursors.WaitCursor;

            Animal animal = null;
            if (!String.IsNullOrEmpty(rp))
            {
                using (CDatos.Model context = ConexionActual.CrearDbContext())
                {
                    // Each query accepts only animals with Sexo 1 and TipoAnimalId 10. Fields are
                    // tried in this order: Apodo, Nombre, Trazabilidad, HBA, NumeroHerdBook,
                    // Tor_NumeroRegistro, IdentificadorElectronico. The first hit wins, so text
                    // equal to one bull's Nombre and another bull's HBA opens the first bull.
                    animal = context.Animales.FirstOrDefault(x => x.Apodo != null && x.Apodo.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == 1 && x.TipoAnimalId == 10);

                    // Every later query runs only while nothing has been found, so at most seven
                    // round trips are made.
                    if (animal == null)
                        animal = context.Animales.FirstOrDefault(x => x.Nombre != null && x.Nombre.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == 1 && x.TipoAnimalId == 10);
                    if (animal == null)
                        animal = context.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == 1 && x.TipoAnimalId == 10);
                    if (animal == null)
                        animal = context.Animales.FirstOrDefault(x => x.HBA != null && x.HBA.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == 1 && x.TipoAnimalId == 10);
                    if (animal == null)
                        animal = context.Animales.FirstOrDefault(x => x.NumeroHerdBook != null && x.NumeroHerdBook.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == 1 && x.TipoAnimalId == 10);
                    if (animal == null)
                        animal = context.Animales.FirstOrDefault(x => x.Tor_NumeroRegistro != null && x.Tor_NumeroRegistro.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == 1 && x.TipoAnimalId == 10);
                    if (animal == null)
                        animal = context.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.Sexo == 1 && x.TipoAnimalId == 10);

                    if (animal != null)
                    {
                        // Controls are cleared before PrepararFormulario loads the found animal,
                        // so no value from the previous bull remains. The animal is passed by ref,
                        // so that call may replace the reference.
                        LimpiarControles();
                        PrepararFormulario(Verbo.Consultar, ref animal);


                        // PerformClick runs sbGeneral_Click, which restores page visibility and
                        // the buttons, just as if the user had clicked General.
                        if (xtControl.SelectedTabPage != xtpGeneral)
                            sbGeneral.PerformClick();

                    }
                    else
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        // Shown when all seven lookups miss. The caption is rp followed directly
                        // by "No Encontrado." with no space.
                        System.Windows.Forms.DialogResult dialogResult = XtraMessageBox.Show("El Animal que busca o no existe", rp + "No Encontrado.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, DefaultBoolean.True);
                    }
                }

            }
            else
            {
                // An empty or null search text shows the same message without opening a database
                // context.
                XtraMessageBox.SmartTextWrap = true;
                System.Windows.Forms.DialogResult dialogResult = XtraMessageBox.Show("El Animal que busca o no existe", rp + "No Encontrado.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, DefaultBoolean.True);
            }

            // The cursor returns to normal on every path that reaches this line.
            Cursor.Current = Cursors.Default;
        }


        private void tabFormControl1_Click(object sender, EventArgs e)
        {

        }

        private void FrmFichaToroNEW_Load(object sender, EventArgs e)
        {

        }

        private void tileNavPane1_Click(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel4_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Minimizes the form from the custom title bar button.
        /// </summary>
        private void bbiMinimizar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Maximizes only from the Normal state. Any other state, including Maximized, goes back to
        /// Normal.
        /// </summary>
        private void bbiMaximizar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
                WindowState = FormWindowState.Maximized;
            else
                WindowState = FormWindowState.Normal;

        }

        /// <summary>
        /// Disposes the designer components container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
