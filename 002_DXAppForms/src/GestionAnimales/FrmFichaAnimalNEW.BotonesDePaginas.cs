/*
 * Handles the buttons that switch an animal record form into a read-only view of one detail tab
 * page, plus searching, reloading and window sizing. Each page button runs the same sequence. It
 * hands the current animal, entidadPrincipal, to that page's user control and locks the form's
 * editable controls. It then disables the modify, new and delete buttons, leaves only the target
 * page visible, and rewrites the header with the animal type. Finally it switches the form state
 * to Consultar. Every page handler therefore requires entidadPrincipal to be loaded before it
 * runs.
 */
using CDatos.DataModel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DXApp.Forms.UserControl;
using Negocio.Clases;
using System;
using System.Linq;
using System.Windows.Forms;


namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmFichaAnimalNEW : TabForm
    {
        #region Eventos Click en Botones
    
        
        /// <summary>
        /// Shows the tag change page. The animal is assigned to ucCambioRP before anything else, so
        /// the control already holds the current animal when its page becomes visible.
        /// </summary>
        private void sbCambioCaravana_Click(object sender, EventArgs e)
        {   
            ucCambioRP.Bovino = entidadPrincipal;
            //desactivamos control
            this.EstablecerControlesEnSoloLectura(true);
            // These three buttons are disabled in addition to the read-only lock. Nothing in this
            // file enables them again.
            this.bbiAbrirModificar.Enabled = false;
            this.bbiAbrirNuevo.Enabled = false;
            this.bbiEliminar.Enabled = false;

            // The target page is selected and then ten pages are set, all but the target hidden. A
            // new tab page must get its own line in every handler here, or it stays visible next
            // to the chosen page.
            this.xtControl.SelectedTabPage = this.xtpCambioCaravana;
            xtpEventos.PageVisible = false;
            xtpCambioEstablecimiento.PageVisible = false;
            xtpGeneral.PageVisible = false;
            xtpCambioLote.PageVisible = false;
            xtpCambioCaravana.PageVisible = true;
            xtpPesadas.PageVisible = false;
            xtpPoblacion.PageVisible = false;
            xtpAccion.PageVisible = false;
            xtpCut.PageVisible = false;
            xtpDescendencia.PageVisible = false;

            // The animal's TipoAnimalId must be present in RepositorioParametros.TiposAnimal.
            // FirstOrDefault returns null on no match, and reading Descripcion then throws. For a
            // type described as "toro" the header reads "TORO (CAMBIOS CARAVANA...) ", including
            // the trailing space.
            slTipoAnimal.Text = RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == this.entidadPrincipal.TipoAnimalId).Descripcion.ToUpper() + " (CAMBIOS CARAVANA...) ";


            // The state change comes last, after the page layout and header are set.
            this.CambiarEstado(FrmFichaAnimalNEW.Verbo.Consultar);
        }

        /// <summary>
        /// Same sequence as the tag change handler, with ucPesadas, the xtpPesadas page and the
        /// "(PESADAS...)" suffix.
        /// </summary>
        private void sbPesadas_Click(object sender, EventArgs e)
        {
            ucPesadas.Bovino = entidadPrincipal;
            //desactivamos control
            this.EstablecerControlesEnSoloLectura(true);
            this.bbiAbrirModificar.Enabled = false;
            this.bbiAbrirNuevo.Enabled = false;
            this.bbiEliminar.Enabled = false;

            this.xtControl.SelectedTabPage = this.xtpPesadas;
            xtpEventos.PageVisible = false;
            xtpCambioEstablecimiento.PageVisible = false;
            xtpGeneral.PageVisible = false;
            xtpCambioLote.PageVisible = false;
            xtpCambioCaravana.PageVisible = false;
            xtpPesadas.PageVisible = true;
            xtpPoblacion.PageVisible = false;
            xtpAccion.PageVisible = false;
            xtpCut.PageVisible = false;
            xtpDescendencia.PageVisible = false;

            slTipoAnimal.Text = RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == this.entidadPrincipal.TipoAnimalId).Descripcion.ToUpper() + " (PESADAS...) ";
            this.CambiarEstado(FrmFichaAnimalNEW.Verbo.Consultar);
        }

        /// <summary>
        /// Same sequence, with ucPoblacionesAnimal, the xtpPoblacion page and the
        /// "(POBLACIONES...)" suffix.
        /// </summary>
        private void sbPoblaciones_Click(object sender, EventArgs e)
        {
            ucPoblacionesAnimal.Bovino = entidadPrincipal;
            //desactivamos control
            this.EstablecerControlesEnSoloLectura(true);
            this.bbiAbrirModificar.Enabled = false;
            this.bbiAbrirNuevo.Enabled = false;
            this.bbiEliminar.Enabled = false;

            this.xtControl.SelectedTabPage = this.xtpPoblacion;
            xtpEventos.PageVisible = false;
            xtpCambioEstablecimiento.PageVisible = false;
            xtpGeneral.PageVisible = false;
            xtpCambioLote.PageVisible = false;
            xtpCambioCaravana.PageVisible = false;
            xtpPesadas.PageVisible = false;
            xtpPoblacion.PageVisible = true;
            xtpAccion.PageVisible = false;
            xtpCut.PageVisible = false;
            xtpDescendencia.PageVisible = false;

            slTipoAnimal.Text = RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == this.entidadPrincipal.TipoAnimalId).Descripcion.ToUpper() + " (POBLACIONES...) ";
            this.CambiarEstado(FrmFichaAnimalNEW.Verbo.Consultar);
        }

        /// <summary>
        /// Same sequence, with ucAccionesASeguir, the xtpAccion page and the "(ACCIONES A
        /// SEGUIR...)" suffix.
        /// </summary>
        private void sbAcciones_Click(object sender, EventArgs e)
        {
            ucAccionesASeguir.Bovino = entidadPrincipal;
            //desactivamos control
            this.EstablecerControlesEnSoloLectura(true);
            this.bbiAbrirModificar.Enabled = false;
            this.bbiAbrirNuevo.Enabled = false;
            this.bbiEliminar.Enabled = false;

            this.xtControl.SelectedTabPage = this.xtpAccion;
            xtpEventos.PageVisible = false;
            xtpCambioEstablecimiento.PageVisible = false;
            xtpGeneral.PageVisible = false;
            xtpCambioLote.PageVisible = false;
            xtpCambioCaravana.PageVisible = false;
            xtpPesadas.PageVisible = false;
            xtpPoblacion.PageVisible = false;
            xtpAccion.PageVisible = true;
            xtpCut.PageVisible = false;
            xtpDescendencia.PageVisible = false;

            slTipoAnimal.Text = RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == this.entidadPrincipal.TipoAnimalId).Descripcion.ToUpper() + " (ACCIONES A SEGUIR...) ";
            this.CambiarEstado(FrmFichaAnimalNEW.Verbo.Consultar);
        }
        /// <summary>
        /// Same sequence, with ucAccionesRechazo, the xtpCut page and the "(RECHAZO/CUT...)"
        /// suffix.
        /// </summary>
        private void sbCut_Click(object sender, EventArgs e)
        {
            ucAccionesRechazo.Bovino = entidadPrincipal;
            //desactivamos control
            this.EstablecerControlesEnSoloLectura(true);
            this.bbiAbrirModificar.Enabled = false;
            this.bbiAbrirNuevo.Enabled = false;
            this.bbiEliminar.Enabled = false;

            this.xtControl.SelectedTabPage = this.xtpCut;
            xtpEventos.PageVisible = false;
            xtpCambioEstablecimiento.PageVisible = false;
            xtpGeneral.PageVisible = false;
            xtpCambioLote.PageVisible = false;
            xtpCambioCaravana.PageVisible = false;
            xtpPesadas.PageVisible = false;
            xtpPoblacion.PageVisible = false;
            xtpAccion.PageVisible = false;
            xtpCut.PageVisible = true;
            xtpDescendencia.PageVisible = false;

            slTipoAnimal.Text = RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == this.entidadPrincipal.TipoAnimalId).Descripcion.ToUpper() + " (RECHAZO/CUT...) ";
            this.CambiarEstado(FrmFichaAnimalNEW.Verbo.Consultar);
        }
        /// <summary>
        /// Same sequence, with ucDescendencia, the xtpDescendencia page and the "(DESCENDENCIA...)"
        /// suffix.
        /// </summary>
        private void sbDescendencia_Click(object sender, EventArgs e)
        {
            ucDescendencia.Bovino = entidadPrincipal;
            //desactivamos control
            this.EstablecerControlesEnSoloLectura(true);
            this.bbiAbrirModificar.Enabled = false;
            this.bbiAbrirNuevo.Enabled = false;
            this.bbiEliminar.Enabled = false;

            this.xtControl.SelectedTabPage = this.xtpDescendencia;
            xtpEventos.PageVisible = false;
            xtpCambioEstablecimiento.PageVisible = false;
            xtpGeneral.PageVisible = false;
            xtpCambioLote.PageVisible = false;
            xtpCambioCaravana.PageVisible = false;
            xtpPesadas.PageVisible = false;
            xtpPoblacion.PageVisible = false;
            xtpAccion.PageVisible = false;
            xtpCut.PageVisible = false;
            xtpDescendencia.PageVisible = true;

            slTipoAnimal.Text = RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == this.entidadPrincipal.TipoAnimalId).Descripcion.ToUpper() + " (DESCENDENCIA...) ";
            this.CambiarEstado(FrmFichaAnimalNEW.Verbo.Consultar);
        }

        #endregion

        /// <summary>
        /// Runs a search only when Return is pressed; every other key passes through untouched.
        /// </summary>
        private void textEdit1_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // The "as" cast gives null when the sender is not a TextEdit, and the "?." then
                // passes null to BuscarAnimal instead of throwing.
                string valorBusqueda = (sender as DevExpress.XtraEditors.TextEdit)?.Text;
                BuscarAnimal(valorBusqueda);
            }
        }

        private void bbiActualizar_ElementClick(object sender, NavElementEventArgs e)
        {
            // Opens a fresh context for each click, and the using block disposes it once the
            // reload finishes.
            using (var Entidades = CDatos.ConexionActual.CrearDbContext())
            {
                // Re-reads the animal by its AnimalId, so edits saved elsewhere show up. A record
                // that no longer exists yields null, and that null goes straight to
                // CargarEntidadEnPropiedad.
                var datos = Entidades.Animales.FirstOrDefault(x => x.AnimalId == this.entidadPrincipal.AnimalId);

                // The entity is loaded into the form's property first and the controls are
                // refreshed second, in that order.
                CargarEntidadEnPropiedad(datos);
                CargarEntidadEnControles();
            }
        }

        private void flowLayoutPanel2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void bbiMinimizar_ElementClick(object sender, NavElementEventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void bbiMaximizar_ElementClick(object sender, NavElementEventArgs e)
        {
            // Toggles between Normal and Maximized. Any state other than Normal, including
            // Minimized, falls to the else branch, so a minimized form is restored to Normal
            // rather than maximized.
            if (this.WindowState == FormWindowState.Normal)
                this.WindowState = FormWindowState.Maximized;
            else
                this.WindowState = FormWindowState.Normal;
        }

        private void tableLayoutPanel4_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components can be null when the designer created no container, so it is disposed
            // only when present and only on an explicit dispose. The base call runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
