namespace DXApp.Forms.GestionFiltros.FiltrosAcciones
{
    partial class UCFiltrosAcciones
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
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cheRealizadaParto = new DevExpress.XtraEditors.CheckEdit();
            this.cheAplicaMacho = new DevExpress.XtraEditors.CheckEdit();
            this.cheAplicaHembra = new DevExpress.XtraEditors.CheckEdit();
            this.rbInactivos = new DevExpress.XtraEditors.CheckEdit();
            this.rbActivos = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.lcUnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheRealizadaParto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAplicaMacho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAplicaHembra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbInactivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbActivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.layoutControl1);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(5, 5);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(777, 190);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cheRealizadaParto);
            this.layoutControl1.Controls.Add(this.cheAplicaMacho);
            this.layoutControl1.Controls.Add(this.cheAplicaHembra);
            this.layoutControl1.Controls.Add(this.rbInactivos);
            this.layoutControl1.Controls.Add(this.rbActivos);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.teNombre);
            this.layoutControl1.Location = new System.Drawing.Point(3, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.lcUnico;
            this.layoutControl1.Size = new System.Drawing.Size(771, 184);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cheRealizadaParto
            // 
            this.cheRealizadaParto.Location = new System.Drawing.Point(386, 54);
            this.cheRealizadaParto.Name = "cheRealizadaParto";
            this.cheRealizadaParto.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheRealizadaParto.Properties.Appearance.Options.UseFont = true;
            this.cheRealizadaParto.Properties.Caption = "Realizada al Parto";
            this.cheRealizadaParto.Size = new System.Drawing.Size(383, 20);
            this.cheRealizadaParto.StyleController = this.layoutControl1;
            this.cheRealizadaParto.TabIndex = 13;
            this.cheRealizadaParto.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // cheAplicaMacho
            // 
            this.cheAplicaMacho.Location = new System.Drawing.Point(204, 54);
            this.cheAplicaMacho.Name = "cheAplicaMacho";
            this.cheAplicaMacho.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheAplicaMacho.Properties.Appearance.Options.UseFont = true;
            this.cheAplicaMacho.Properties.Caption = "Aplicable a Macho";
            this.cheAplicaMacho.Size = new System.Drawing.Size(178, 20);
            this.cheAplicaMacho.StyleController = this.layoutControl1;
            this.cheAplicaMacho.TabIndex = 12;
            this.cheAplicaMacho.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // cheAplicaHembra
            // 
            this.cheAplicaHembra.Location = new System.Drawing.Point(2, 54);
            this.cheAplicaHembra.Name = "cheAplicaHembra";
            this.cheAplicaHembra.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheAplicaHembra.Properties.Appearance.Options.UseFont = true;
            this.cheAplicaHembra.Properties.Caption = "Aplicable a Hembra";
            this.cheAplicaHembra.Size = new System.Drawing.Size(198, 20);
            this.cheAplicaHembra.StyleController = this.layoutControl1;
            this.cheAplicaHembra.TabIndex = 11;
            this.cheAplicaHembra.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // rbInactivos
            // 
            this.rbInactivos.Location = new System.Drawing.Point(73, 2);
            this.rbInactivos.Name = "rbInactivos";
            this.rbInactivos.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.rbInactivos.Properties.Appearance.Options.UseFont = true;
            this.rbInactivos.Properties.Caption = "Inactivos";
            this.rbInactivos.Size = new System.Drawing.Size(75, 20);
            this.rbInactivos.StyleController = this.layoutControl1;
            this.rbInactivos.TabIndex = 12;
            this.rbInactivos.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // rbActivos
            // 
            this.rbActivos.EditValue = true;
            this.rbActivos.Location = new System.Drawing.Point(2, 2);
            this.rbActivos.Name = "rbActivos";
            this.rbActivos.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.rbActivos.Properties.Appearance.Options.UseFont = true;
            this.rbActivos.Properties.Caption = "Activos";
            this.rbActivos.Size = new System.Drawing.Size(67, 20);
            this.rbActivos.StyleController = this.layoutControl1;
            this.rbActivos.TabIndex = 11;
            this.rbActivos.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(2, 89);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(136, 16);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 62;
            this.labelControl1.Text = "Total: ";
            // 
            // teNombre
            // 
            this.teNombre.EnterMoveNextControl = true;
            this.teNombre.Location = new System.Drawing.Point(84, 26);
            this.teNombre.MaximumSize = new System.Drawing.Size(0, 24);
            this.teNombre.MinimumSize = new System.Drawing.Size(0, 24);
            this.teNombre.Name = "teNombre";
            this.teNombre.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teNombre.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.teNombre.Properties.Appearance.Options.UseFont = true;
            this.teNombre.Properties.Appearance.Options.UseForeColor = true;
            this.teNombre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teNombre.Size = new System.Drawing.Size(685, 24);
            this.teNombre.StyleController = this.layoutControl1;
            this.teNombre.TabIndex = 4;
            this.teNombre.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // lcUnico
            // 
            this.lcUnico.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcUnico.GroupBordersVisible = false;
            this.lcUnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.lciNombre,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem10});
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcUnico.Size = new System.Drawing.Size(771, 184);
            this.lcUnico.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.labelControl1;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 87);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(771, 97);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.rbActivos;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(71, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(71, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(71, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.rbInactivos;
            this.layoutControlItem6.Location = new System.Drawing.Point(71, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(79, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(79, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(700, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // lciNombre
            // 
            this.lciNombre.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNombre.AppearanceItemCaption.Options.UseFont = true;
            this.lciNombre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNombre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNombre.Control = this.teNombre;
            this.lciNombre.Location = new System.Drawing.Point(0, 24);
            this.lciNombre.Name = "lciNombre";
            this.lciNombre.Size = new System.Drawing.Size(771, 28);
            this.lciNombre.Text = "Descripcion:";
            this.lciNombre.TextSize = new System.Drawing.Size(70, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.cheAplicaHembra;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(118, 35);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(202, 35);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cheAplicaMacho;
            this.layoutControlItem8.Location = new System.Drawing.Point(202, 52);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(112, 35);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(182, 35);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.cheRealizadaParto;
            this.layoutControlItem10.Location = new System.Drawing.Point(384, 52);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(113, 35);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(387, 35);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(777, 190);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.layoutControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(775, 188);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // UCFiltrosAcciones
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UCFiltrosAcciones";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(787, 200);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cheRealizadaParto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAplicaMacho.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheAplicaHembra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbInactivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbActivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit teNombre;
        private DevExpress.XtraLayout.LayoutControlGroup lcUnico;
        private DevExpress.XtraLayout.LayoutControlItem lciNombre;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit cheAplicaHembra;
        private DevExpress.XtraEditors.CheckEdit cheAplicaMacho;
        private DevExpress.XtraEditors.CheckEdit cheRealizadaParto;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.CheckEdit rbActivos;
        private DevExpress.XtraEditors.CheckEdit rbInactivos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    }
}
