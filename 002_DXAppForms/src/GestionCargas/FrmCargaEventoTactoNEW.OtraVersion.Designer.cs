using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Columns;

namespace DXApp.Forms.GestionCargas
{
    partial class FrmCargaEventoTactoNEW
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaEventoTactoNEW));
            this.panelSuperior = new System.Windows.Forms.Panel();
            this.lblTipoCarga = new System.Windows.Forms.Label();
            this.lblLote = new DevExpress.XtraEditors.LabelControl();
            this.gridControlAnimales = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cargaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtRp = new DevExpress.XtraEditors.TextEdit();
            this.lblDie = new DevExpress.XtraEditors.LabelControl();
            this.lblRp = new DevExpress.XtraEditors.LabelControl();
            this.lblArete = new DevExpress.XtraEditors.LabelControl();
            this.lblFecha = new DevExpress.XtraEditors.LabelControl();
            this.lblCaravana = new DevExpress.XtraEditors.LabelControl();
            this.mostrarInactivosSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            this.containerReportes = new DevExpress.XtraEditors.GroupControl();
            this.controlNavigator1 = new DevExpress.XtraEditors.ControlNavigator();
            this.simpleLabelNroReg = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutNavigator = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.txtArete = new DevExpress.XtraEditors.ButtonEdit();
            this.txtCaravana = new DevExpress.XtraEditors.ButtonEdit();
            this.treeListAccionesCarga = new DevExpress.XtraTreeList.TreeList();
            this.FechaEvento = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Evento = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.CicloAnimal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.Detalle = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dateTimeEvento = new DevExpress.XtraEditors.DateEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnBoletaTactos = new DevExpress.XtraBars.BarButtonItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAnimales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cargaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mostrarInactivosSwitch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.containerReportes)).BeginInit();
            this.containerReportes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelNroReg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaravana.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListAccionesCarga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeEvento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.panelSuperior.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSuperior
            // 
            this.panelSuperior.BackColor = System.Drawing.Color.White;
            this.panelSuperior.Controls.Add(this.lblTipoCarga);
            this.panelSuperior.Controls.Add(this.lblLote);
            this.panelSuperior.Controls.Add(this.gridControlAnimales);
            this.panelSuperior.Controls.Add(this.txtRp);
            this.panelSuperior.Controls.Add(this.lblDie);
            this.panelSuperior.Controls.Add(this.lblRp);
            this.panelSuperior.Controls.Add(this.lblArete);
            this.panelSuperior.Controls.Add(this.lblFecha);
            this.panelSuperior.Controls.Add(this.lblCaravana);
            this.panelSuperior.Controls.Add(this.mostrarInactivosSwitch);
            this.panelSuperior.Controls.Add(this.containerReportes);
            this.panelSuperior.Controls.Add(this.btnSalvar);
            this.panelSuperior.Controls.Add(this.txtArete);
            this.panelSuperior.Controls.Add(this.txtCaravana);
            this.panelSuperior.Controls.Add(this.treeListAccionesCarga);
            this.panelSuperior.Controls.Add(this.dateTimeEvento);
            this.panelSuperior.Controls.Add(this.groupControl1);
            this.panelSuperior.Location = new System.Drawing.Point(9, 0);
            this.panelSuperior.Name = "panelSuperior";
            this.panelSuperior.Size = new System.Drawing.Size(1597, 553);
            this.panelSuperior.TabIndex = 2;
            // 
            // lblTipoCarga
            // 
            this.lblTipoCarga.AutoSize = true;
            this.lblTipoCarga.BackColor = System.Drawing.Color.Transparent;
            this.lblTipoCarga.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTipoCarga.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.lblTipoCarga.Location = new System.Drawing.Point(9, 12);
            this.lblTipoCarga.Name = "lblTipoCarga";
            this.lblTipoCarga.Size = new System.Drawing.Size(160, 28);
            this.lblTipoCarga.TabIndex = 24;
            this.lblTipoCarga.Text = "Carga de Tactos";
            // 
            // lblLote
            // 
            this.lblLote.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblLote.Location = new System.Drawing.Point(887, 182);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(254, 16);
            this.lblLote.TabIndex = 23;
            this.lblLote.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.lblLote.Appearance.ForeColor = System.Drawing.Color.FromArgb(184, 52, 52);
            this.lblLote.Appearance.Options.UseFont = true;
            this.lblLote.Appearance.Options.UseForeColor = true;
            // 
            // gridControlAnimales
            // 
            this.gridControlAnimales.DataSource = this.cargaBindingSource;
            this.gridControlAnimales.Location = new System.Drawing.Point(10, 201);
            this.gridControlAnimales.MainView = this.gridView1;
            this.gridControlAnimales.Name = "gridControlAnimales";
            this.gridControlAnimales.Size = new System.Drawing.Size(833, 345);
            this.gridControlAnimales.TabIndex = 22;
            this.gridControlAnimales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlAnimales;
            this.gridView1.Name = "gridView1";

            this.gridView1.FocusedRowChanged += GridView1_FocusedRowChanged;
            this.gridView1.FocusedRowHandle = 0;


            // 
            // cargaBindingSource
            // 
            this.cargaBindingSource.DataSource = typeof(CDatos.DataModel.Carga);
            // 
            // txtRp
            // 
            this.txtRp.Location = new System.Drawing.Point(11, 131);
            this.txtRp.Name = "txtRp";
            this.txtRp.Size = new System.Drawing.Size(177, 26);
            this.txtRp.TabIndex = 0;
            // 
            // lblDie
            // 
            this.lblDie.Location = new System.Drawing.Point(901, 158);
            this.lblDie.Name = "lblDie";
            this.lblDie.Size = new System.Drawing.Size(35, 19);
            this.lblDie.TabIndex = 15;
            this.lblDie.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular);
            this.lblDie.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblDie.Appearance.Options.UseFont = true;
            this.lblDie.Appearance.Options.UseForeColor = true;
            // 
            // lblRp
            // 
            this.lblRp.Location = new System.Drawing.Point(11, 108);
            this.lblRp.Name = "lblRp";
            this.lblRp.Size = new System.Drawing.Size(22, 19);
            this.lblRp.TabIndex = 19;
            this.lblRp.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular);
            this.lblRp.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblRp.Appearance.Options.UseFont = true;
            this.lblRp.Appearance.Options.UseForeColor = true;
            // 
            // lblArete
            // 
            this.lblArete.Location = new System.Drawing.Point(194, 158);
            this.lblArete.Name = "lblArete";
            this.lblArete.Size = new System.Drawing.Size(36, 19);
            this.lblArete.TabIndex = 18;
            this.lblArete.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular);
            this.lblArete.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblArete.Appearance.Options.UseFont = true;
            this.lblArete.Appearance.Options.UseForeColor = true;
            // 
            // lblFecha
            // 
            this.lblFecha.Location = new System.Drawing.Point(910, 108);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(47, 19);
            this.lblFecha.TabIndex = 16;
            this.lblFecha.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular);
            this.lblFecha.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblFecha.Appearance.Options.UseFont = true;
            this.lblFecha.Appearance.Options.UseForeColor = true;
            // 
            // lblCaravana
            // 
            this.lblCaravana.Location = new System.Drawing.Point(377, 158);
            this.lblCaravana.Name = "lblCaravana";
            this.lblCaravana.Size = new System.Drawing.Size(63, 19);
            this.lblCaravana.TabIndex = 17;
            this.lblCaravana.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular);
            this.lblCaravana.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblCaravana.Appearance.Options.UseFont = true;
            this.lblCaravana.Appearance.Options.UseForeColor = true;
            // 
            // mostrarInactivosSwitch
            // 
            this.mostrarInactivosSwitch.Location = new System.Drawing.Point(1398, 207);
            this.mostrarInactivosSwitch.Name = "mostrarInactivosSwitch";
            this.mostrarInactivosSwitch.Properties.AutoHeight = false;
            this.mostrarInactivosSwitch.Properties.OffText = "Desactivado";
            this.mostrarInactivosSwitch.Properties.OnText = "Activo";
            this.mostrarInactivosSwitch.Size = new System.Drawing.Size(87, 19);
            this.mostrarInactivosSwitch.TabIndex = 13;
            // 
            // containerReportes
            // 
            this.containerReportes.CaptionLocation = DevExpress.Utils.Locations.Right;
            this.containerReportes.ContentImagePadding = new System.Windows.Forms.Padding(0);
            this.containerReportes.Controls.Add(this.controlNavigator1);
            this.containerReportes.Location = new System.Drawing.Point(1228, 220);
            this.containerReportes.Name = "containerReportes";
            this.containerReportes.PaintAppearanceItemCaption.BackColor2 = System.Drawing.Color.Teal;
            this.containerReportes.PaintAppearanceItemCaption.Options.UseBackColor = true;
            this.containerReportes.Size = new System.Drawing.Size(100, 80);
            this.containerReportes.TabIndex = 81;
            // 
            // controlNavigator1
            // 
            this.controlNavigator1.AllowDrop = true;
            this.controlNavigator1.AllowGestures = DevExpress.Utils.DefaultBoolean.False;
            this.controlNavigator1.ButtonStyle = DevExpress.XtraEditors.NavigatorButtonStyle.Default;
            this.controlNavigator1.Location = new System.Drawing.Point(5, 28);
            this.controlNavigator1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.controlNavigator1.Name = "controlNavigator1";
            this.controlNavigator1.NavigatableControl = this.gridControlAnimales;
            this.controlNavigator1.Size = new System.Drawing.Size(91, 54);
            this.controlNavigator1.TabIndex = 117;
            this.controlNavigator1.Text = "controlNavigator1";
            this.controlNavigator1.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.controlNavigator1.VisualStyle = DevExpress.XtraEditors.ControlNavigatorVisualStyle.Flat;
            // 
            // simpleLabelNroReg
            // 
            this.simpleLabelNroReg.AllowHotTrack = false;
            this.simpleLabelNroReg.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelNroReg.Name = "simpleLabelNroReg";
            this.simpleLabelNroReg.Size = new System.Drawing.Size(148, 20);
            this.simpleLabelNroReg.Text = "Registros/Página";
            this.simpleLabelNroReg.TextLocation = DevExpress.Utils.Locations.Left;
            this.simpleLabelNroReg.TextSize = new System.Drawing.Size(68, 22);
            // 
            // layoutNavigator
            // 
            this.layoutNavigator.Control = this.controlNavigator1;
            this.layoutNavigator.Location = new System.Drawing.Point(0, 0);
            this.layoutNavigator.Name = "layoutControlItem6";
            this.layoutNavigator.Size = new System.Drawing.Size(261, 64);
            this.layoutNavigator.TextSize = new System.Drawing.Size(0, 0);
            this.layoutNavigator.TextVisible = false;
            // 
            // btnSalvar
            // 
            this.btnSalvar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.btnSalvar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvar.Image")));
            this.btnSalvar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSalvar.ImageOptions.SvgImage")));
            this.btnSalvar.Location = new System.Drawing.Point(1470, 25);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(115, 53);
            this.btnSalvar.TabIndex = 9;
            this.btnSalvar.Text = "&GRABAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // txtArete
            // 
            this.txtArete.Location = new System.Drawing.Point(195, 131);
            this.txtArete.Name = "txtArete";
            this.txtArete.Properties.AutoHeight = false;
            this.txtArete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtArete.Size = new System.Drawing.Size(177, 26);
            this.txtArete.TabIndex = 2;
            // 
            // txtCaravana
            // 
            this.txtCaravana.Location = new System.Drawing.Point(378, 131);
            this.txtCaravana.Name = "txtCaravana";
            this.txtCaravana.Properties.AutoHeight = false;
            this.txtCaravana.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCaravana.Size = new System.Drawing.Size(177, 26);
            this.txtCaravana.TabIndex = 1;
            // 
            // treeListAccionesCarga
            // 
            this.treeListAccionesCarga.Appearance.FocusedCell.BorderColor = System.Drawing.Color.Yellow;
            this.treeListAccionesCarga.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.treeListAccionesCarga.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.FechaEvento,
            this.Evento,
            this.CicloAnimal,
            this.Detalle});
            this.treeListAccionesCarga.Location = new System.Drawing.Point(849, 201);
            this.treeListAccionesCarga.Name = "treeListAccionesCarga";
            this.treeListAccionesCarga.OptionsBehavior.Editable = false;
            this.treeListAccionesCarga.Size = new System.Drawing.Size(542, 345);
            this.treeListAccionesCarga.TabIndex = 6;
            // 
            // FechaEvento
            // 
            this.FechaEvento.Caption = "Fecha";
            this.FechaEvento.FieldName = "FechaEvento";
            this.FechaEvento.MinWidth = 47;
            this.FechaEvento.Name = "FechaEvento";
            this.FechaEvento.OptionsColumn.AllowEdit = false;
            this.FechaEvento.Visible = true;
            // 
            // Evento
            // 
            this.Evento.Caption = "Evento";
            this.Evento.FieldName = "Evento";
            this.Evento.Name = "Evento";
            this.Evento.OptionsColumn.AllowEdit = false;
            this.Evento.Visible = true;
            // 
            // CicloAnimal
            // 
            this.CicloAnimal.Caption = "Ciclo";
            this.CicloAnimal.FieldName = "CicloAnimal";
            this.CicloAnimal.MinWidth = 32;
            this.CicloAnimal.Name = "CicloAnimal";
            this.CicloAnimal.OptionsColumn.AllowEdit = false;
            this.CicloAnimal.Visible = true;
            // 
            // Detalle
            // 
            this.Detalle.Caption = "Detalle";
            this.Detalle.FieldName = "Detalle";
            this.Detalle.MinWidth = 47;
            this.Detalle.Name = "Detalle";
            this.Detalle.OptionsColumn.AllowEdit = false;
            this.Detalle.Visible = true;
            // 
            // dateTimeEvento
            // 
            this.dateTimeEvento.EditValue = null;
            this.dateTimeEvento.Location = new System.Drawing.Point(910, 131);
            this.dateTimeEvento.Name = "dateTimeEvento";
            this.dateTimeEvento.Properties.AutoHeight = false;
            this.dateTimeEvento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateTimeEvento.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dateTimeEvento.Properties.Appearance.Options.UseBackColor = true;
            this.dateTimeEvento.Properties.Appearance.Options.UseForeColor = true;
            this.dateTimeEvento.Properties.DisplayFormat.FormatString = "d";
            this.dateTimeEvento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTimeEvento.Properties.EditFormat.FormatString = "d";
            this.dateTimeEvento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateTimeEvento.Properties.Mask.EditMask = "d";
            this.dateTimeEvento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dateTimeEvento.Size = new System.Drawing.Size(254, 26);
            this.dateTimeEvento.TabIndex = 3;
            // 
            // groupControl1
            // 
            this.groupControl1.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupControl1.Location = new System.Drawing.Point(9, 89);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1578, 104);
            this.groupControl1.TabIndex = 77;
            // 
            // btnBoletaTactos
            // 
            this.btnBoletaTactos.Caption = "Boleta Tactos";
            this.btnBoletaTactos.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBoletaTactos.Glyph")));
            this.btnBoletaTactos.Id = 1;
            this.btnBoletaTactos.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.btnBoletaTactos.Name = "btnBoletaTactos";
            this.btnBoletaTactos.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "trash_32.png");
            this.imageList.Images.SetKeyName(1, "pregnant_animal_32.png");
            this.imageList.Images.SetKeyName(2, "pregnant_animal_empty_32.png");
            this.imageList.Images.SetKeyName(3, "pregnant_animal_crossed_32.png");
            this.imageList.Images.SetKeyName(4, "notificar.png");
            this.imageList.Images.SetKeyName(5, "app_edit.png");
            this.imageList.Images.SetKeyName(6, "app_add.png");
            this.imageList.Images.SetKeyName(7, "importar21.png");
            this.imageList.Images.SetKeyName(8, "impPdf.png");
            this.imageList.Images.SetKeyName(9, "bimport.jpg");
            this.imageList.Images.SetKeyName(10, "Z_Reporte.png");
            this.imageList.Images.SetKeyName(11, "stats2_32.png");
            this.imageList.Images.SetKeyName(12, "calendario.png");
            // 
            // FrmCargaEventoTacto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ClientSize = new System.Drawing.Size(1614, 553);
            this.Controls.Add(this.panelSuperior);
            this.Name = "FrmCargaEventoTacto";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAnimales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cargaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mostrarInactivosSwitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.containerReportes)).EndInit();
            this.containerReportes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.controlNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelNroReg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutNavigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaravana.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListAccionesCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimeEvento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.panelSuperior.ResumeLayout(false);
            this.panelSuperior.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelSuperior;

        #endregion

        public DevExpress.XtraEditors.SimpleButton btnSalvar;
        public DevExpress.XtraEditors.ButtonEdit txtCaravana;
        public DevExpress.XtraEditors.ButtonEdit txtArete;
        public DevExpress.XtraBars.BarButtonItem btnBoletaTactos;
        public DevExpress.XtraTreeList.TreeList treeListAccionesCarga;
        public TreeListColumn FechaEvento;
        private TreeListColumn Evento;
        private TreeListColumn CicloAnimal;
        private TreeListColumn Detalle;
        public DevExpress.XtraEditors.DateEdit dateTimeEvento;
        public DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Label lblTipoCarga;
        private DevExpress.XtraEditors.LabelControl lblLote;
        private DevExpress.XtraGrid.GridControl gridControlAnimales;
        private System.Windows.Forms.BindingSource cargaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.TextEdit txtRp;
        private DevExpress.XtraEditors.LabelControl lblDie;
        private DevExpress.XtraEditors.LabelControl lblRp;
        private DevExpress.XtraEditors.LabelControl lblArete;
        private DevExpress.XtraEditors.LabelControl lblFecha;
        private DevExpress.XtraEditors.LabelControl lblCaravana;
        private DevExpress.XtraEditors.ToggleSwitch mostrarInactivosSwitch;
        private DevExpress.XtraEditors.GroupControl containerReportes;
        private DevExpress.XtraEditors.ControlNavigator controlNavigator1;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelNroReg;
        private LayoutControlItem layoutNavigator;
        private System.Windows.Forms.ImageList imageList;
    }
}
