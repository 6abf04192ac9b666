namespace DXApp.Forms.GestionFiltros
{
    partial class UCPanelFiltrosDeBusqueda
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCPanelFiltrosDeBusqueda));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.gcFiltrosDeBusqueda = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flpFiltrosDeBusqueda = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sleFiltros = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFiltrosDeBusqueda)).BeginInit();
            this.gcFiltrosDeBusqueda.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleFiltros.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcFiltrosDeBusqueda
            // 
            this.gcFiltrosDeBusqueda.Controls.Add(this.tableLayoutPanel1);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.gcFiltrosDeBusqueda.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "LIMPIAR", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnGuardarFiltros", -1)});
            this.gcFiltrosDeBusqueda.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gcFiltrosDeBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFiltrosDeBusqueda.GroupStyle = DevExpress.Utils.GroupStyle.UltraFlat;
            this.gcFiltrosDeBusqueda.Location = new System.Drawing.Point(0, 0);
            this.gcFiltrosDeBusqueda.Margin = new System.Windows.Forms.Padding(5);
            this.gcFiltrosDeBusqueda.Name = "gcFiltrosDeBusqueda";
            this.gcFiltrosDeBusqueda.Size = new System.Drawing.Size(359, 171);
            this.gcFiltrosDeBusqueda.TabIndex = 10;
            this.gcFiltrosDeBusqueda.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gcFiltrosDeBusqueda_CustomButtonClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.flpFiltrosDeBusqueda, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 22);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.71831F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80.28169F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(359, 149);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // flpFiltrosDeBusqueda
            // 
            this.flpFiltrosDeBusqueda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpFiltrosDeBusqueda.Location = new System.Drawing.Point(5, 34);
            this.flpFiltrosDeBusqueda.Margin = new System.Windows.Forms.Padding(5);
            this.flpFiltrosDeBusqueda.Name = "flpFiltrosDeBusqueda";
            this.flpFiltrosDeBusqueda.Padding = new System.Windows.Forms.Padding(5);
            this.flpFiltrosDeBusqueda.Size = new System.Drawing.Size(349, 110);
            this.flpFiltrosDeBusqueda.TabIndex = 11;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.labelControl1);
            this.flowLayoutPanel1.Controls.Add(this.sleFiltros);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(359, 29);
            this.flowLayoutPanel1.TabIndex = 12;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Filtro";
            // 
            // sleFiltros
            // 
            this.sleFiltros.Location = new System.Drawing.Point(3, 22);
            this.sleFiltros.Name = "sleFiltros";
            this.sleFiltros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sleFiltros.Properties.NullText = "";
            this.sleFiltros.Size = new System.Drawing.Size(733, 20);
            this.sleFiltros.TabIndex = 0;
            this.sleFiltros.EditValueChanged += new System.EventHandler(this.sleFiltros_EditValueChanged);
            this.sleFiltros.Click += new System.EventHandler(this.sleFiltros_Click);
            // 
            // UCPanelFiltrosDeBusqueda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcFiltrosDeBusqueda);
            this.Name = "UCPanelFiltrosDeBusqueda";
            this.Size = new System.Drawing.Size(359, 171);
            ((System.ComponentModel.ISupportInitialize)(this.gcFiltrosDeBusqueda)).EndInit();
            this.gcFiltrosDeBusqueda.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleFiltros.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gcFiltrosDeBusqueda;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flpFiltrosDeBusqueda;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit sleFiltros;
    }
}
