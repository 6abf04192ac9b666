namespace DXApp.Forms.GestionCampanias
{
    partial class FrmAgregarAnimalesIndividual
    {        
	    private System.ComponentModel.IContainer components = null;

	    protected override void Dispose(bool disposing)
	    {
		    if (disposing && (components != null))
		    {
			    components.Dispose();
		    }
		    base.Dispose(disposing);
	    }      

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolbarFormManager1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.sbClose = new DevExpress.XtraEditors.SimpleButton();
            this.lcCantidad = new DevExpress.XtraEditors.LabelControl();
            this.sbInsertar = new DevExpress.XtraEditors.SimpleButton();
            this.slePoblacion = new DevExpress.XtraEditors.TextEdit();
            this.deVacias = new DevExpress.XtraEditors.DateEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciNacidosDesde1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slePoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVacias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVacias.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacidosDesde1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolbarFormManager1
            // 
            this.toolbarFormManager1.DockControls.Add(this.barDockControlTop);
            this.toolbarFormManager1.DockControls.Add(this.barDockControlBottom);
            this.toolbarFormManager1.DockControls.Add(this.barDockControlLeft);
            this.toolbarFormManager1.DockControls.Add(this.barDockControlRight);
            this.toolbarFormManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 71);
            this.barDockControlTop.Manager = this.toolbarFormManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(334, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 120);
            this.barDockControlBottom.Manager = this.toolbarFormManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(334, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 71);
            this.barDockControlLeft.Manager = this.toolbarFormManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 49);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(334, 71);
            this.barDockControlRight.Manager = this.toolbarFormManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 49);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.sbClose);
            this.layoutControl1.Controls.Add(this.lcCantidad);
            this.layoutControl1.Controls.Add(this.sbInsertar);
            this.layoutControl1.Controls.Add(this.slePoblacion);
            this.layoutControl1.Controls.Add(this.deVacias);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 71);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(334, 49);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // sbClose
            // 
            this.sbClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbClose.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbClose.Appearance.Options.UseBackColor = true;
            this.sbClose.Appearance.Options.UseFont = true;
            this.sbClose.Location = new System.Drawing.Point(239, 88);
            this.sbClose.MaximumSize = new System.Drawing.Size(74, 27);
            this.sbClose.MinimumSize = new System.Drawing.Size(74, 27);
            this.sbClose.Name = "sbClose";
            this.sbClose.Size = new System.Drawing.Size(74, 27);
            this.sbClose.StyleController = this.layoutControl1;
            this.sbClose.TabIndex = 84;
            this.sbClose.Text = "Cerrar";
            this.sbClose.Click += new System.EventHandler(this.sbClose_Click);
            // 
            // lcCantidad
            // 
            this.lcCantidad.Appearance.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lcCantidad.Appearance.Options.UseFont = true;
            this.lcCantidad.Location = new System.Drawing.Point(4, 69);
            this.lcCantidad.Name = "lcCantidad";
            this.lcCantidad.Size = new System.Drawing.Size(309, 15);
            this.lcCantidad.StyleController = this.layoutControl1;
            this.lcCantidad.TabIndex = 83;
            // 
            // sbInsertar
            // 
            this.sbInsertar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbInsertar.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbInsertar.Appearance.Options.UseBackColor = true;
            this.sbInsertar.Appearance.Options.UseFont = true;
            this.sbInsertar.Location = new System.Drawing.Point(161, 88);
            this.sbInsertar.MaximumSize = new System.Drawing.Size(74, 27);
            this.sbInsertar.MinimumSize = new System.Drawing.Size(74, 27);
            this.sbInsertar.Name = "sbInsertar";
            this.sbInsertar.Size = new System.Drawing.Size(74, 27);
            this.sbInsertar.StyleController = this.layoutControl1;
            this.sbInsertar.TabIndex = 43;
            this.sbInsertar.Text = "Guardar";
            // 
            // slePoblacion
            // 
            this.slePoblacion.Location = new System.Drawing.Point(97, 17);
            this.slePoblacion.Name = "slePoblacion";
            this.slePoblacion.Properties.AllowMouseWheel = false;
            this.slePoblacion.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.slePoblacion.Properties.Appearance.Options.UseFont = true;
            this.slePoblacion.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.slePoblacion.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.slePoblacion.Size = new System.Drawing.Size(216, 22);
            this.slePoblacion.StyleController = this.layoutControl1;
            this.slePoblacion.TabIndex = 0;
            this.slePoblacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.slePoblacion_KeyDown);
            this.slePoblacion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.slePoblacion_KeyUp);
            // 
            // deVacias
            // 
            this.deVacias.EditValue = null;
            this.deVacias.EnterMoveNextControl = true;
            this.deVacias.Location = new System.Drawing.Point(4, 43);
            this.deVacias.Name = "deVacias";
            this.deVacias.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deVacias.Properties.Appearance.Options.UseFont = true;
            this.deVacias.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deVacias.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deVacias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deVacias.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deVacias.Properties.MaskSettings.Set("mask", "d");
            this.deVacias.Properties.NullDate = new System.DateTime(((long)(0)));
            this.deVacias.Size = new System.Drawing.Size(309, 22);
            this.deVacias.StyleController = this.layoutControl1;
            this.deVacias.TabIndex = 30;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciResponsable,
            this.emptySpaceItem1,
            this.lciNacidosDesde1,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(317, 119);
            this.Root.TextVisible = false;
            // 
            // lciResponsable
            // 
            this.lciResponsable.AppearanceItemCaption.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.lciResponsable.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            this.lciResponsable.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciResponsable.Control = this.slePoblacion;
            this.lciResponsable.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciResponsable.CustomizationFormText = "Responsable";
            this.lciResponsable.Location = new System.Drawing.Point(0, 0);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciResponsable.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciResponsable.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciResponsable.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciResponsable.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 15, 2);
            this.lciResponsable.Size = new System.Drawing.Size(313, 39);
            this.lciResponsable.Text = "Identificación *";
            this.lciResponsable.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciResponsable.TextSize = new System.Drawing.Size(88, 16);
            this.lciResponsable.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 84);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(157, 31);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciNacidosDesde1
            // 
            this.lciNacidosDesde1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lciNacidosDesde1.AppearanceItemCaption.Options.UseFont = true;
            this.lciNacidosDesde1.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde1.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciNacidosDesde1.Control = this.deVacias;
            this.lciNacidosDesde1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.lciNacidosDesde1.CustomizationFormText = "Fecha Nacimiento";
            this.lciNacidosDesde1.Location = new System.Drawing.Point(0, 39);
            this.lciNacidosDesde1.Name = "lciNacidosDesde1";
            this.lciNacidosDesde1.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde1.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciNacidosDesde1.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde1.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciNacidosDesde1.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciNacidosDesde1.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciNacidosDesde1.Size = new System.Drawing.Size(313, 26);
            this.lciNacidosDesde1.Text = "Nacidas entre:";
            this.lciNacidosDesde1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lciNacidosDesde1.TextSize = new System.Drawing.Size(0, 0);
            this.lciNacidosDesde1.TextToControlDistance = 0;
            this.lciNacidosDesde1.TextVisible = false;
            this.lciNacidosDesde1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lcCantidad;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(313, 19);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sbClose;
            this.layoutControlItem3.Location = new System.Drawing.Point(235, 84);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(78, 31);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sbInsertar;
            this.layoutControlItem2.Location = new System.Drawing.Point(157, 84);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(78, 31);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(0, 0);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.AddRange(new DevExpress.XtraBars.TabFormPage[] {
            this.tabFormPage1});
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.Size = new System.Drawing.Size(334, 71);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 10;
            this.tabFormControl1.TabStop = false;
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(0, 71);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(334, 49);
            this.tabFormContentContainer1.TabIndex = 11;
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Page 0";
            // 
            // FrmAgregarAnimalesIndividual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 120);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmAgregarAnimalesIndividual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Agregar Animales Individual";
            this.Load += new System.EventHandler(this.FrmAgregarAnimalesIndividual_Load);
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.slePoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVacias.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deVacias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacidosDesde1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.ToolbarForm.ToolbarFormManager toolbarFormManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraEditors.TextEdit slePoblacion;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        public DevExpress.XtraEditors.DateEdit deVacias;
        private DevExpress.XtraLayout.LayoutControlItem lciNacidosDesde1;
        private DevExpress.XtraEditors.SimpleButton sbInsertar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl lcCantidad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton sbClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
        private DevExpress.XtraBars.TabFormControl tabFormControl1;
        private DevExpress.XtraBars.TabFormPage tabFormPage1;
    }
}
