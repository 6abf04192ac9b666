using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DXApp.Forms.UserControl
{
    /// <summary>
    /// UserControl que representa una tarjeta visual para mostrar los animales demorados
    /// en la pantalla principal del sistema.
    /// 
    /// Características:
    /// - Utiliza un layout vertical con título y valor centrados
    /// - Efectos visuales al pasar el cursor (cambio de color y borde)
    /// - Estilo consistente con el diseño de la aplicación
    /// </summary>
    public class UCTarjetaDemorados : XtraUserControl
    {
        /// <summary>
        /// Starts null and is passed to the list grid unchanged on double-click, so the owner
        /// assigns it before the card is used. ActualizarDatos does not touch it.
        /// </summary>
        public System.Collections.Generic.List<CDatos.DataModel.EventoTacto> Lista
        {
            get { return lista; }
            set { lista = value; }
        }
        private System.Collections.Generic.List<CDatos.DataModel.EventoTacto> lista = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblTotales;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor de la tarjeta de demorados que inicializa los componentes visuales
        /// y configura los eventos de interacción
        /// </summary>
        public UCTarjetaDemorados()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the labels and layout panel reached through this
            // control already exist.
            AdaptadorUI.AplicarEscaladoAUserControl(this);
            
            // Eventos para efecto hover
            this.MouseEnter += TarjetaControl_MouseEnter;
            this.MouseLeave += TarjetaControl_MouseLeave;
        }

        /// <summary>
        /// Actualiza los datos mostrados en la tarjeta
        /// </summary>
        /// <param name="titulo">Texto a mostrar en la parte superior de la tarjeta</param>
        /// <param name="totales">Valor numérico a mostrar en el centro</param>
        public void ActualizarDatos(string titulo, int totales)
        {
            lblTitulo.Text = titulo;
            // The count is shown as given and is never derived from Lista. Callers keep it matched
            // to the list they assign.
            lblTotales.Text = totales.ToString();
        }

        /// <summary>
        /// Efecto visual cuando el cursor pasa sobre la tarjeta
        /// </summary>
        private void TarjetaControl_MouseEnter(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.BorderStyle = BorderStyle.Fixed3D;
            // Padding 12 here against 10 on leave shrinks the docked layout panel by 2 pixels per
            // side while hovered.
            this.Padding = new Padding(12);
        }

        /// <summary>
        /// Restaura el aspecto normal cuando el cursor sale de la tarjeta
        /// </summary>
        private void TarjetaControl_MouseLeave(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Padding = new Padding(10);
        }

        private void lblTotales_DoubleClick(object sender, EventArgs e)
        {
            DXApp.Forms.GestionAnimales.FrmListaAnimales frm = new DXApp.Forms.GestionAnimales.FrmListaAnimales();
            // The overdue card loads EventoTacto records through CompletarGrillaProyectado. The
            // projected card uses another loader and element type.
            frm.grillaAnimales.CompletarGrillaProyectado(Lista);
            // Modal, so the dashboard stays blocked until the list window closes.
            frm.ShowDialog();
        }

		private void lblTotales_Click(object sender, EventArgs e)
		{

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
			tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(25, 175, 193, 180);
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
			tableLayoutPanel1.TabIndex = 1;
			// 
			// lblTotales
			// 
			lblTotales.Appearance.Font = new System.Drawing.Font("Roboto", 15F, System.Drawing.FontStyle.Bold);
			lblTotales.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			lblTotales.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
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
			lblTotales.Click += lblTotales_Click;
			lblTotales.DoubleClick += lblTotales_DoubleClick;
			// 
			// lblTitulo
			// 
			lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
			lblTitulo.Appearance.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
			lblTitulo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			lblTitulo.Appearance.ForeColor = System.Drawing.Color.White;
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
			lblTitulo.Text = "DEMORADOS";
			// 
			// UCTarjetaDemorados
			// 
			Appearance.BackColor = System.Drawing.Color.FromArgb(25, 175, 193, 180);
			Appearance.Options.UseBackColor = true;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BorderStyle = BorderStyle.FixedSingle;
			Controls.Add(tableLayoutPanel1);
			Name = "UCTarjetaDemorados";
			Padding = new Padding(5);
			Size = new System.Drawing.Size(119, 99);
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			ResumeLayout(false);
		}
		#endregion
	}
}
