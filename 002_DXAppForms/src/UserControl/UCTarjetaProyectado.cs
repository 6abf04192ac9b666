using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DXApp.Forms.Reportes.ListadosPredefinidos;

namespace DXApp.Forms.UserControl
{
    /// <summary>
    /// UserControl que representa una tarjeta visual para mostrar los animales proyectados
    /// en la pantalla principal del sistema, organizados por mes y año.
    /// 
    /// Características:
    /// - Utiliza un layout vertical con título y valor centrados
    /// - Efectos visuales al pasar el cursor (cambio de color y borde)
    /// - Estilo consistente con el diseño de la aplicación
    /// </summary>
	public class UCTarjetaProyectado : XtraUserControl
	{
        /// <summary>
        /// Starts null and reaches CompletarGrillaProyectadoMensual unchanged on double-click.
        /// Assign it together with the count for the same month.
        /// </summary>
        public List<VM_ListadoTactos> Lista
        {
            get { return lista; }
            set { lista = value; }
        }
        private List<VM_ListadoTactos> lista = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraEditors.LabelControl lblTotales;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor de la tarjeta de proyectados que inicializa los componentes visuales
        /// y configura los eventos de interacción
        /// </summary>
        public UCTarjetaProyectado()
        {
            InitializeComponent();
            // Called only after the designer has built the labels and layout panel, because it
            // receives the whole control.
            AdaptadorUI.AplicarEscaladoAUserControl(this);
            
            // Eventos para efecto hover
            this.MouseEnter += new EventHandler(this.TarjetaControl_MouseEnter);
            this.MouseLeave += new EventHandler(this.TarjetaControl_MouseLeave);
        }

        /// <summary>
        /// Actualiza los datos mostrados en la tarjeta
        /// </summary>
        /// <param name="titulo">Texto a mostrar en la parte superior de la tarjeta</param>
        /// <param name="totales">Valor numérico a mostrar en el centro</param>
        public void ActualizarDatos(string titulo, int totales)
        {
            // The title row is fixed at 35 pixels. Example: a card 99 high with padding 5 leaves a
            // panel of 89, so the count row gets 89 − 35 = 54.
            lblTitulo.Text = titulo;
            // Not derived from Lista, so a count that does not match the assigned list goes
            // unnoticed.
            lblTotales.Text = totales.ToString();
        }

        /// <summary>
        /// Efecto visual cuando el cursor pasa sobre la tarjeta
        /// </summary>
        private void TarjetaControl_MouseEnter(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BorderStyle = BorderStyle.Fixed3D;
            this.Padding = new Padding(12);
        }

        /// <summary>
        /// Restaura el aspecto normal cuando el cursor sale de la tarjeta
        /// </summary>
        private void TarjetaControl_MouseLeave(object sender, EventArgs e)
        {
            // This card rests at LightGray where the overdue card uses WhiteSmoke. Both use
            // Gainsboro on enter.
            this.BackColor = System.Drawing.Color.LightGray;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Padding = new Padding(10);
        }

        private void lblTotales_DoubleClick(object sender, EventArgs e)
        {
            DXApp.Forms.GestionAnimales.FrmListaAnimales frm = new DXApp.Forms.GestionAnimales.FrmListaAnimales();
            // This is the loader for VM_ListadoTactos rows. The window is modal, so the dashboard
            // waits until it closes.
            frm.grillaAnimales.CompletarGrillaProyectadoMensual(Lista);
            frm.ShowDialog();
        }

        /// <summary>
        /// Limpia recursos no administrados y libera componentes del control
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code

		/// <summary>
		/// Método requerido para soporte del Diseñador - no modifique
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			tableLayoutPanel1 = new TableLayoutPanel();
			lblTotales = new DevExpress.XtraEditors.LabelControl();
			lblTitulo = new DevExpress.XtraEditors.LabelControl();
			tableLayoutPanel1.SuspendLayout();
			SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.ColumnCount = 1;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tableLayoutPanel1.Controls.Add(lblTotales, 0, 1);
			tableLayoutPanel1.Controls.Add(lblTitulo, 0, 0);
			tableLayoutPanel1.Dock = DockStyle.Fill;
			tableLayoutPanel1.Location = new System.Drawing.Point(5, 5);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 2;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tableLayoutPanel1.Size = new System.Drawing.Size(109, 89);
			tableLayoutPanel1.TabIndex = 0;
			// 
			// lblTotales
			// 
			lblTotales.Appearance.BackColor = System.Drawing.Color.FromArgb(25, 175, 193, 180);
			lblTotales.Appearance.Font = new System.Drawing.Font("Roboto", 12F, System.Drawing.FontStyle.Bold);
			lblTotales.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			lblTotales.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			lblTotales.Appearance.Options.UseBackColor = true;
			lblTotales.Appearance.Options.UseFont = true;
			lblTotales.Appearance.Options.UseForeColor = true;
			lblTotales.Appearance.Options.UseTextOptions = true;
			lblTotales.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblTotales.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			lblTotales.Dock = DockStyle.Fill;
			lblTotales.Location = new System.Drawing.Point(3, 38);
			lblTotales.Name = "lblTotales";
			lblTotales.Size = new System.Drawing.Size(103, 48);
			lblTotales.TabIndex = 1;
			lblTotales.Text = "0";
			lblTotales.DoubleClick += lblTotales_DoubleClick;
			// 
			// lblTitulo
			// 
			lblTitulo.Appearance.BackColor = System.Drawing.Color.Gainsboro;
			lblTitulo.Appearance.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
			lblTitulo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
			lblTitulo.Appearance.Options.UseBackColor = true;
			lblTitulo.Appearance.Options.UseFont = true;
			lblTitulo.Appearance.Options.UseForeColor = true;
			lblTitulo.Appearance.Options.UseTextOptions = true;
			lblTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			lblTitulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			lblTitulo.Dock = DockStyle.Fill;
			lblTitulo.Location = new System.Drawing.Point(3, 3);
			lblTitulo.Name = "lblTitulo";
			lblTitulo.Size = new System.Drawing.Size(103, 29);
			lblTitulo.TabIndex = 0;
			lblTitulo.Text = "01/2010";
			// 
			// UCTarjetaProyectado
			// 
			Appearance.BackColor = System.Drawing.Color.FromArgb(5, 175, 193, 180);
			Appearance.Options.UseBackColor = true;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BorderStyle = BorderStyle.FixedSingle;
			Controls.Add(tableLayoutPanel1);
			Name = "UCTarjetaProyectado";
			Padding = new Padding(5);
			Size = new System.Drawing.Size(119, 99);
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			ResumeLayout(false);
		}
		#endregion

	}
}
