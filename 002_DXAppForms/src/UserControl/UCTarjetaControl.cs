/*
 * Card control that shows a title and two count labels, changes its background, border and padding
 * while the mouse is over it, and opens a modal list form built from ListaT when the upper count
 * label is double-clicked.
 */
using DXApp.Forms.Reportes.ListadosPredefinidos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DXApp.Forms.UserControl
{
    public partial class UCTarjetaControl: DevExpress.XtraEditors.XtraUserControl
    {
        public UCTarjetaControl()
        {
            InitializeComponent();
            AdaptadorUI.AplicarEscaladoAUserControl(this);
            this.MouseEnter += TarjetaControl_MouseEnter;
            this.MouseLeave += TarjetaControl_MouseLeave;
        }

        /// <summary>
        /// Overwrites the three labels: the title is shown as given, and the first two numbers are
        /// prefixed with fixed text.
        /// </summary>
        public void ActualizarDatos(string titulo, int totales, int promdg, int normal, int asistido, int cesarea, int sintipo)
        {
            lblTitulo.Text = titulo;
            lblTotales.Text = "Partos: " + totales;
            lblDG.Text = "Prom. DG: " + promdg;
        }

        private void TarjetaControl_MouseEnter(object sender, EventArgs e)
        {
            this.BackColor = Color.Gainsboro;
            this.BorderStyle = BorderStyle.Fixed3D;
            this.Padding = new Padding(12);         // más padding al entrar en hover
        }

        /// <summary>
        /// Leaving restores padding 10, not the designer's 5.
        /// </summary>
        private void TarjetaControl_MouseLeave(object sender, EventArgs e)
        {
            this.BackColor = Color.LightGray;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Padding = new Padding(10);
        }

        public List<VM_ListadoPartos> ListaT { get => listaT; set => listaT = value; }

        /// <summary>
        /// Stays null until a caller assigns ListaT.
        /// </summary>
        private List<VM_ListadoPartos> listaT = null;

        private void lblTotales_DoubleClick(object sender, EventArgs e)
        {
            DXApp.Forms.GestionAnimales.FrmListaAnimales listado = new GestionAnimales.FrmListaAnimales();
            // Passes ListaT as it stands; ShowDialog then blocks until the form closes.
            listado.grillaAnimales.CompletarGrillaPartoProyectado(ListaT);
            listado.ShowDialog();
        }
    }
}
