using System.Drawing;
using System.Windows.Forms;

namespace DXApp.Forms.UserControl
{
    partial class UCAnimalesXLote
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
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel5 = new TableLayoutPanel();
            lTernera = new Label();
            lLote = new Label();
            lcLote = new Label();
            tlpVQ = new TableLayoutPanel();
            lVq = new Label();
            lpVQP = new Label();
            lcVQP = new Label();
            tableLayoutPanel2 = new TableLayoutPanel();
            l1parto = new Label();
            lpV1P = new Label();
            lcV1P = new Label();
            tableLayoutPanel3 = new TableLayoutPanel();
            l2parto = new Label();
            lpV2P = new Label();
            lcV2P = new Label();
            tableLayoutPanel4 = new TableLayoutPanel();
            lHembras = new Label();
            lpPreñadas = new Label();
            lPreñadas = new Label();
            lTernero = new Label();
            lMEJ = new Label();
            lNovillo = new Label();
            lToro = new Label();
            lMachos = new Label();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            tlpVQ.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 12;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.692307F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.692307F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.692307F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.692307F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.692307F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.692307F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.692307F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.692307F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.692307F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.692307F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.692307F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 7.692307F));
            tableLayoutPanel1.Controls.Add(tableLayoutPanel5, 1, 0);
            tableLayoutPanel1.Controls.Add(lLote, 0, 0);
            tableLayoutPanel1.Controls.Add(lcLote, 11, 0);
            tableLayoutPanel1.Controls.Add(tlpVQ, 2, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 3, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 4, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel4, 5, 0);
            tableLayoutPanel1.Controls.Add(lTernero, 6, 0);
            tableLayoutPanel1.Controls.Add(lMEJ, 7, 0);
            tableLayoutPanel1.Controls.Add(lNovillo, 8, 0);
            tableLayoutPanel1.Controls.Add(lToro, 9, 0);
            tableLayoutPanel1.Controls.Add(lMachos, 10, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 73F));
            tableLayoutPanel1.Size = new Size(991, 73);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 2;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.Controls.Add(lTernera, 0, 0);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new Point(82, 0);
            tableLayoutPanel5.Margin = new Padding(0);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 2;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.Size = new Size(82, 73);
            tableLayoutPanel5.TabIndex = 50;
            // 
            // lTernera
            // 
            lTernera.AutoSize = true;
            lTernera.BackColor = Color.White;
            tableLayoutPanel5.SetColumnSpan(lTernera, 2);
            lTernera.Dock = DockStyle.Fill;
            lTernera.Font = new Font("Lato", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lTernera.Location = new Point(0, 0);
            lTernera.Margin = new Padding(0);
            lTernera.Name = "lTernera";
            lTernera.Padding = new Padding(0, 10, 0, 0);
            tableLayoutPanel5.SetRowSpan(lTernera, 2);
            lTernera.Size = new Size(82, 73);
            lTernera.TabIndex = 27;
            lTernera.Tag = "";
            lTernera.Text = "150";
            lTernera.TextAlign = ContentAlignment.TopCenter;
            lTernera.DoubleClick += lTernera_DoubleClick;
            // 
            // lLote
            // 
            lLote.AutoSize = true;
            lLote.BackColor = Color.White;
            lLote.Dock = DockStyle.Fill;
            lLote.Font = new Font("Lato", 10F);
            lLote.Location = new Point(0, 0);
            lLote.Margin = new Padding(0);
            lLote.Name = "lLote";
            lLote.Size = new Size(82, 73);
            lLote.TabIndex = 26;
            lLote.Tag = "";
            lLote.Text = "Sin Lote";
            lLote.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lcLote
            // 
            lcLote.AutoSize = true;
            lcLote.BackColor = Color.FromArgb(213, 242, 196, 162);
            lcLote.Dock = DockStyle.Fill;
            lcLote.Font = new Font("Lato", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lcLote.ForeColor = Color.DimGray;
            lcLote.Location = new Point(902, 0);
            lcLote.Margin = new Padding(0);
            lcLote.Name = "lcLote";
            lcLote.Size = new Size(89, 73);
            lcLote.TabIndex = 40;
            lcLote.Tag = "";
            lcLote.Text = "0";
            lcLote.TextAlign = ContentAlignment.MiddleCenter;
            lcLote.Click += lcLote_Click;
            // 
            // tlpVQ
            // 
            tlpVQ.ColumnCount = 2;
            tlpVQ.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpVQ.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpVQ.Controls.Add(lVq, 0, 0);
            tlpVQ.Controls.Add(lpVQP, 1, 1);
            tlpVQ.Controls.Add(lcVQP, 0, 1);
            tlpVQ.Dock = DockStyle.Fill;
            tlpVQ.Location = new Point(164, 0);
            tlpVQ.Margin = new Padding(0);
            tlpVQ.Name = "tlpVQ";
            tlpVQ.RowCount = 2;
            tlpVQ.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpVQ.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpVQ.Size = new Size(82, 73);
            tlpVQ.TabIndex = 44;
            // 
            // lVq
            // 
            lVq.AutoSize = true;
            lVq.BackColor = Color.White;
            tlpVQ.SetColumnSpan(lVq, 2);
            lVq.Dock = DockStyle.Fill;
            lVq.Font = new Font("Lato", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lVq.Location = new Point(0, 0);
            lVq.Margin = new Padding(0);
            lVq.Name = "lVq";
            lVq.Size = new Size(82, 36);
            lVq.TabIndex = 27;
            lVq.Tag = "";
            lVq.Text = "150";
            lVq.TextAlign = ContentAlignment.MiddleCenter;
            lVq.DoubleClick += lVq_DoubleClick;
            // 
            // lpVQP
            // 
            lpVQP.AutoSize = true;
            lpVQP.BackColor = Color.White;
            lpVQP.Dock = DockStyle.Fill;
            lpVQP.Font = new Font("Lato", 12F);
            lpVQP.Location = new Point(41, 36);
            lpVQP.Margin = new Padding(0);
            lpVQP.Name = "lpVQP";
            lpVQP.Size = new Size(41, 37);
            lpVQP.TabIndex = 26;
            lpVQP.Tag = "";
            lpVQP.Text = "0";
            lpVQP.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lcVQP
            // 
            lcVQP.AutoSize = true;
            lcVQP.BackColor = Color.White;
            lcVQP.Dock = DockStyle.Fill;
            lcVQP.Font = new Font("Lato", 10F);
            lcVQP.Location = new Point(0, 36);
            lcVQP.Margin = new Padding(0);
            lcVQP.Name = "lcVQP";
            lcVQP.Size = new Size(41, 37);
            lcVQP.TabIndex = 25;
            lcVQP.Tag = "";
            lcVQP.Text = "0";
            lcVQP.TextAlign = ContentAlignment.MiddleCenter;
            lcVQP.DoubleClick += lcVQP_DoubleClick;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Controls.Add(l1parto, 0, 0);
            tableLayoutPanel2.Controls.Add(lpV1P, 1, 1);
            tableLayoutPanel2.Controls.Add(lcV1P, 0, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(246, 0);
            tableLayoutPanel2.Margin = new Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 2;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.Size = new Size(82, 73);
            tableLayoutPanel2.TabIndex = 45;
            // 
            // l1parto
            // 
            l1parto.AutoSize = true;
            l1parto.BackColor = Color.White;
            tableLayoutPanel2.SetColumnSpan(l1parto, 2);
            l1parto.Dock = DockStyle.Fill;
            l1parto.Font = new Font("Lato", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            l1parto.Location = new Point(0, 0);
            l1parto.Margin = new Padding(0);
            l1parto.Name = "l1parto";
            l1parto.Size = new Size(82, 36);
            l1parto.TabIndex = 27;
            l1parto.Tag = "";
            l1parto.Text = "150";
            l1parto.TextAlign = ContentAlignment.MiddleCenter;
            l1parto.DoubleClick += l1parto_DoubleClick;
            // 
            // lpV1P
            // 
            lpV1P.AutoSize = true;
            lpV1P.BackColor = Color.White;
            lpV1P.Dock = DockStyle.Fill;
            lpV1P.Font = new Font("Lato", 12F);
            lpV1P.Location = new Point(41, 36);
            lpV1P.Margin = new Padding(0);
            lpV1P.Name = "lpV1P";
            lpV1P.Size = new Size(41, 37);
            lpV1P.TabIndex = 26;
            lpV1P.Tag = "";
            lpV1P.Text = "0";
            lpV1P.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lcV1P
            // 
            lcV1P.AutoSize = true;
            lcV1P.BackColor = Color.White;
            lcV1P.Dock = DockStyle.Fill;
            lcV1P.Font = new Font("Lato", 10F);
            lcV1P.Location = new Point(0, 36);
            lcV1P.Margin = new Padding(0);
            lcV1P.Name = "lcV1P";
            lcV1P.Size = new Size(41, 37);
            lcV1P.TabIndex = 25;
            lcV1P.Tag = "";
            lcV1P.Text = "0";
            lcV1P.TextAlign = ContentAlignment.MiddleCenter;
            lcV1P.DoubleClick += lcV1P_DoubleClick;
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.Controls.Add(l2parto, 0, 0);
            tableLayoutPanel3.Controls.Add(lpV2P, 1, 1);
            tableLayoutPanel3.Controls.Add(lcV2P, 0, 1);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(328, 0);
            tableLayoutPanel3.Margin = new Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 2;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.Size = new Size(82, 73);
            tableLayoutPanel3.TabIndex = 46;
            // 
            // l2parto
            // 
            l2parto.AutoSize = true;
            l2parto.BackColor = Color.White;
            tableLayoutPanel3.SetColumnSpan(l2parto, 2);
            l2parto.Dock = DockStyle.Fill;
            l2parto.Font = new Font("Lato", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            l2parto.Location = new Point(0, 0);
            l2parto.Margin = new Padding(0);
            l2parto.Name = "l2parto";
            l2parto.Size = new Size(82, 36);
            l2parto.TabIndex = 27;
            l2parto.Tag = "";
            l2parto.Text = "150";
            l2parto.TextAlign = ContentAlignment.MiddleCenter;
            l2parto.DoubleClick += l2parto_DoubleClick;
            // 
            // lpV2P
            // 
            lpV2P.AutoSize = true;
            lpV2P.BackColor = Color.White;
            lpV2P.Dock = DockStyle.Fill;
            lpV2P.Font = new Font("Lato", 12F);
            lpV2P.Location = new Point(41, 36);
            lpV2P.Margin = new Padding(0);
            lpV2P.Name = "lpV2P";
            lpV2P.Size = new Size(41, 37);
            lpV2P.TabIndex = 26;
            lpV2P.Tag = "";
            lpV2P.Text = "0";
            lpV2P.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lcV2P
            // 
            lcV2P.AutoSize = true;
            lcV2P.BackColor = Color.White;
            lcV2P.Dock = DockStyle.Fill;
            lcV2P.Font = new Font("Lato", 10F);
            lcV2P.Location = new Point(0, 36);
            lcV2P.Margin = new Padding(0);
            lcV2P.Name = "lcV2P";
            lcV2P.Size = new Size(41, 37);
            lcV2P.TabIndex = 25;
            lcV2P.Tag = "";
            lcV2P.Text = "0";
            lcV2P.TextAlign = ContentAlignment.MiddleCenter;
            lcV2P.DoubleClick += lcV2P_DoubleClick;
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 2;
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.Controls.Add(lHembras, 0, 0);
            tableLayoutPanel4.Controls.Add(lpPreñadas, 1, 1);
            tableLayoutPanel4.Controls.Add(lPreñadas, 0, 1);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(410, 0);
            tableLayoutPanel4.Margin = new Padding(0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.RowCount = 2;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel4.Size = new Size(82, 73);
            tableLayoutPanel4.TabIndex = 47;
            // 
            // lHembras
            // 
            lHembras.AutoSize = true;
            lHembras.BackColor = Color.FromArgb(75, 163, 181, 177);
            tableLayoutPanel4.SetColumnSpan(lHembras, 2);
            lHembras.Dock = DockStyle.Fill;
            lHembras.Font = new Font("Lato", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lHembras.Location = new Point(0, 0);
            lHembras.Margin = new Padding(0);
            lHembras.Name = "lHembras";
            lHembras.Size = new Size(82, 36);
            lHembras.TabIndex = 27;
            lHembras.Tag = "";
            lHembras.Text = "150";
            lHembras.TextAlign = ContentAlignment.MiddleCenter;
            lHembras.DoubleClick += lHembras_DoubleClick;
            // 
            // lpPreñadas
            // 
            lpPreñadas.AutoSize = true;
            lpPreñadas.BackColor = Color.FromArgb(75, 163, 181, 177);
            lpPreñadas.Dock = DockStyle.Fill;
            lpPreñadas.Font = new Font("Lato", 12F, FontStyle.Bold);
            lpPreñadas.Location = new Point(41, 36);
            lpPreñadas.Margin = new Padding(0);
            lpPreñadas.Name = "lpPreñadas";
            lpPreñadas.Size = new Size(41, 37);
            lpPreñadas.TabIndex = 26;
            lpPreñadas.Tag = "";
            lpPreñadas.Text = "0";
            lpPreñadas.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lPreñadas
            // 
            lPreñadas.AutoSize = true;
            lPreñadas.BackColor = Color.FromArgb(75, 163, 181, 177);
            lPreñadas.Dock = DockStyle.Fill;
            lPreñadas.Font = new Font("Lato", 10F, FontStyle.Bold);
            lPreñadas.Location = new Point(0, 36);
            lPreñadas.Margin = new Padding(0);
            lPreñadas.Name = "lPreñadas";
            lPreñadas.Size = new Size(41, 37);
            lPreñadas.TabIndex = 25;
            lPreñadas.Tag = "";
            lPreñadas.Text = "0";
            lPreñadas.TextAlign = ContentAlignment.MiddleCenter;
            lPreñadas.Click += lPreñadas_Click;
            // 
            // lTernero
            // 
            lTernero.AutoSize = true;
            lTernero.BackColor = Color.White;
            lTernero.Dock = DockStyle.Fill;
            lTernero.Font = new Font("Lato", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lTernero.Location = new Point(492, 0);
            lTernero.Margin = new Padding(0);
            lTernero.Name = "lTernero";
            lTernero.Size = new Size(82, 73);
            lTernero.TabIndex = 42;
            lTernero.Tag = "";
            lTernero.Text = "5";
            lTernero.TextAlign = ContentAlignment.MiddleCenter;
            lTernero.DoubleClick += lTernero_DoubleClick;
            // 
            // lMEJ
            // 
            lMEJ.AutoSize = true;
            lMEJ.BackColor = Color.White;
            lMEJ.Dock = DockStyle.Fill;
            lMEJ.Font = new Font("Lato", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lMEJ.Location = new Point(574, 0);
            lMEJ.Margin = new Padding(0);
            lMEJ.Name = "lMEJ";
            lMEJ.Size = new Size(82, 73);
            lMEJ.TabIndex = 43;
            lMEJ.Tag = "";
            lMEJ.Text = "5";
            lMEJ.TextAlign = ContentAlignment.MiddleCenter;
            lMEJ.DoubleClick += lMEJ_DoubleClick;
            // 
            // lNovillo
            // 
            lNovillo.AutoSize = true;
            lNovillo.BackColor = Color.White;
            lNovillo.Dock = DockStyle.Fill;
            lNovillo.Font = new Font("Lato", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lNovillo.Location = new Point(656, 0);
            lNovillo.Margin = new Padding(0);
            lNovillo.Name = "lNovillo";
            lNovillo.Size = new Size(82, 73);
            lNovillo.TabIndex = 48;
            lNovillo.Tag = "";
            lNovillo.Text = "5";
            lNovillo.TextAlign = ContentAlignment.MiddleCenter;
            lNovillo.DoubleClick += lNovillo_DoubleClick;
            // 
            // lToro
            // 
            lToro.AutoSize = true;
            lToro.BackColor = Color.White;
            lToro.Dock = DockStyle.Fill;
            lToro.Font = new Font("Lato", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lToro.Location = new Point(738, 0);
            lToro.Margin = new Padding(0);
            lToro.Name = "lToro";
            lToro.Size = new Size(82, 73);
            lToro.TabIndex = 49;
            lToro.Tag = "";
            lToro.Text = "5";
            lToro.TextAlign = ContentAlignment.MiddleCenter;
            lToro.DoubleClick += lToro_DoubleClick;
            // 
            // lMachos
            // 
            lMachos.AutoSize = true;
            lMachos.BackColor = Color.FromArgb(108, 130, 138);
            lMachos.Dock = DockStyle.Fill;
            lMachos.Font = new Font("Lato", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lMachos.ForeColor = Color.FromArgb(224, 224, 224);
            lMachos.Location = new Point(820, 0);
            lMachos.Margin = new Padding(0);
            lMachos.Name = "lMachos";
            lMachos.Size = new Size(82, 73);
            lMachos.TabIndex = 36;
            lMachos.Tag = "";
            lMachos.Text = "0";
            lMachos.TextAlign = ContentAlignment.MiddleCenter;
            lMachos.DoubleClick += lMachos_DoubleClick;
            // 
            // UCAnimalesXLote
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "UCAnimalesXLote";
            Size = new Size(991, 73);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            tlpVQ.ResumeLayout(false);
            tlpVQ.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tlpVQ;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        public System.Windows.Forms.Label lLote;
        public System.Windows.Forms.Label lMachos;
        public System.Windows.Forms.Label lcLote;
        public System.Windows.Forms.Label lTernero;
        public System.Windows.Forms.Label lMEJ;
        public System.Windows.Forms.Label lVq;
        public System.Windows.Forms.Label lpVQP;
        public System.Windows.Forms.Label lcVQP;
        public System.Windows.Forms.Label l1parto;
        public System.Windows.Forms.Label lpV1P;
        public System.Windows.Forms.Label lcV1P;
        public System.Windows.Forms.Label l2parto;
        public System.Windows.Forms.Label lpV2P;
        public System.Windows.Forms.Label lcV2P;
        public System.Windows.Forms.Label lHembras;
        public System.Windows.Forms.Label lpPreñadas;
        public System.Windows.Forms.Label lPreñadas;
        public System.Windows.Forms.Label lNovillo;
        public System.Windows.Forms.Label lToro;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        public System.Windows.Forms.Label lTernera;
    }
}
