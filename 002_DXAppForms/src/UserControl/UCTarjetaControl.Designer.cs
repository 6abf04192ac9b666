using System.Drawing;
using System.Windows.Forms;

namespace DXApp.Forms.UserControl
{
    partial class UCTarjetaControl
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            lblTitulo = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel1 = new TableLayoutPanel();
            lblTotales = new Label();
            lblDG = new Label();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // lblTitulo
            // 
            lblTitulo.Appearance.BackColor = Color.Gainsboro;
            lblTitulo.Appearance.Font = new Font("Roboto", 10F, FontStyle.Bold);
            lblTitulo.Appearance.Options.UseBackColor = true;
            lblTitulo.Appearance.Options.UseFont = true;
            lblTitulo.Appearance.Options.UseTextOptions = true;
            lblTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblTitulo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel1.SetColumnSpan(lblTitulo, 2);
            lblTitulo.Dock = DockStyle.Fill;
            lblTitulo.Location = new Point(4, 4);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new Size(155, 14);
            lblTitulo.TabIndex = 41;
            lblTitulo.Text = "05/2005";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(lblTotales, 0, 1);
            tableLayoutPanel1.Controls.Add(lblTitulo, 0, 0);
            tableLayoutPanel1.Controls.Add(lblDG, 0, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(5, 5);
            tableLayoutPanel1.Margin = new Padding(1);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Padding = new Padding(1);
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 49.41177F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50.58823F));
            tableLayoutPanel1.Size = new Size(163, 110);
            tableLayoutPanel1.TabIndex = 46;
            // 
            // lblTotales
            // 
            lblTotales.AutoSize = true;
            lblTotales.BackColor = Color.FromArgb(25, 175, 193, 180);
            tableLayoutPanel1.SetColumnSpan(lblTotales, 2);
            lblTotales.Dock = DockStyle.Fill;
            lblTotales.Font = new Font("Roboto", 12F, FontStyle.Bold);
            lblTotales.ForeColor = Color.Black;
            lblTotales.Location = new Point(4, 24);
            lblTotales.Margin = new Padding(3);
            lblTotales.Name = "lblTotales";
            lblTotales.Size = new Size(155, 37);
            lblTotales.TabIndex = 41;
            lblTotales.Tag = "";
            lblTotales.Text = "0";
            lblTotales.TextAlign = ContentAlignment.MiddleCenter;
            lblTotales.DoubleClick += lblTotales_DoubleClick;
            // 
            // lblDG
            // 
            lblDG.AutoSize = true;
            lblDG.BackColor = Color.FromArgb(75, 175, 193, 180);
            tableLayoutPanel1.SetColumnSpan(lblDG, 2);
            lblDG.Dock = DockStyle.Fill;
            lblDG.Font = new Font("Roboto", 12F, FontStyle.Bold);
            lblDG.ForeColor = Color.Black;
            lblDG.Location = new Point(4, 67);
            lblDG.Margin = new Padding(3);
            lblDG.Name = "lblDG";
            lblDG.Size = new Size(155, 39);
            lblDG.TabIndex = 42;
            lblDG.Tag = "";
            lblDG.Text = "0";
            lblDG.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // UCTarjetaControl
            // 
            Appearance.BackColor = Color.FromArgb(15, 175, 193, 180);
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(tableLayoutPanel1);
            Name = "UCTarjetaControl";
            Padding = new Padding(5);
            Size = new Size(173, 120);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private TableLayoutPanel tableLayoutPanel1;
        public Label lblTotales;
        public Label lblDG;
    }
}
