    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using CDatos.DataModel;
    using CDatos;
    using Negocio;
    using Conexion;
    using DevExpress.XtraEditors;
    using System.Linq.Expressions;
    using DevExpress.XtraBars.ToolbarForm;
    using DXApp.Properties;
    using DXApp.Forms.Eventos.DTOs;
    using DevExpress.Utils;

namespace DXApp.Forms.Eventos
{
    partial class FrmEventoCastracionUC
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEventoCastracionUC));
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            this.toolbarFormControl1 = new DevExpress.XtraBars.ToolbarForm.ToolbarFormControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.ucCargaCastracion = new DXApp.Forms.Eventos.UC.UCCargaCastracion();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
            this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
            this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.sbAbrirNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.sbAbrirModificar = new DevExpress.XtraBars.Navigation.NavButton();
            this.sbGuardarNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.sbGuardarCambios = new DevExpress.XtraBars.Navigation.NavButton();
            this.sbEliminar = new DevExpress.XtraBars.Navigation.NavButton();
            this.sbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
            this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
            this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolbarFormControl1
            // 
            this.toolbarFormControl1.Location = new System.Drawing.Point(5, 46);
            this.toolbarFormControl1.Name = "toolbarFormControl1";
            this.toolbarFormControl1.Size = new System.Drawing.Size(471, 0);
            this.toolbarFormControl1.TabIndex = 96;
            this.toolbarFormControl1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucCargaCastracion, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 46);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(471, 498);
            this.tableLayoutPanel1.TabIndex = 95;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 476);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(471, 22);
            this.statusStrip1.TabIndex = 85;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lcTitulo
            // 
            this.lcTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(242)))), ((int)(((byte)(196)))), ((int)(((byte)(162)))));
            this.lcTitulo.Appearance.Font = new System.Drawing.Font("Lato", 11F, System.Drawing.FontStyle.Bold);
            this.lcTitulo.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lcTitulo.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lcTitulo.Appearance.Options.UseBackColor = true;
            this.lcTitulo.Appearance.Options.UseFont = true;
            this.lcTitulo.Appearance.Options.UseForeColor = true;
            this.lcTitulo.Appearance.Options.UseTextOptions = true;
            this.lcTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lcTitulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Location = new System.Drawing.Point(5, 45);
            this.lcTitulo.Margin = new System.Windows.Forms.Padding(5);
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lcTitulo.Size = new System.Drawing.Size(461, 24);
            this.lcTitulo.TabIndex = 83;
            this.lcTitulo.Text = "Aborto";
            // 
            // ucCargaCastracion
            // 
            this.ucCargaCastracion.Bovino = null;
            this.ucCargaCastracion.CargaId = null;
            this.ucCargaCastracion.EntidadPrincipal = null;
            this.ucCargaCastracion.IdEntidadPrincipal = null;
            this.ucCargaCastracion.Location = new System.Drawing.Point(3, 77);
            this.ucCargaCastracion.MaximumSize = new System.Drawing.Size(467, 200);
            this.ucCargaCastracion.MinimumSize = new System.Drawing.Size(467, 200);
            this.ucCargaCastracion.Name = "ucCargaCastracion";
            this.ucCargaCastracion.Size = new System.Drawing.Size(467, 200);
            this.ucCargaCastracion.TabIndex = 54;
            this.ucCargaCastracion.VerboActualDelFormulario = DXApp.Forms.Eventos.UC.UCCargaCastracion.Verbo.Consultar;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(5, 46);
            this.barDockControlLeft.Manager = null;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(476, 46);
            this.barDockControlRight.Manager = null;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(5, 544);
            this.barDockControlBottom.Manager = null;
            this.barDockControlBottom.Size = new System.Drawing.Size(471, 0);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(5, 46);
            this.barDockControlTop.Manager = null;
            this.barDockControlTop.Size = new System.Drawing.Size(471, 0);
            // 
            // tabFormControl1
            // 
            this.tabFormControl1.Location = new System.Drawing.Point(5, 15);
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.AddRange(new DevExpress.XtraBars.TabFormPage[] {
            this.tabFormPage1});
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.ShowTabsInTitleBar = DevExpress.XtraBars.ShowTabsInTitleBar.False;
            this.tabFormControl1.Size = new System.Drawing.Size(471, 31);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 103;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.Text = "Inicio";
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 46);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(471, 498);
            this.tabFormContentContainer1.TabIndex = 104;
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.tileNavPane1.Appearance.Options.UseBackColor = true;
            this.tileNavPane1.Appearance.Options.UseBorderColor = true;
            this.tileNavPane1.Buttons.Add(this.sbAbrirNuevo);
            this.tileNavPane1.Buttons.Add(this.sbAbrirModificar);
            this.tileNavPane1.Buttons.Add(this.sbGuardarNuevo);
            this.tileNavPane1.Buttons.Add(this.sbGuardarCambios);
            this.tileNavPane1.Buttons.Add(this.sbEliminar);
            this.tileNavPane1.Buttons.Add(this.sbNuevoSalir);
            this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
            this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Location = new System.Drawing.Point(3, 3);
            this.tileNavPane1.Name = "tileNavPane1";
            this.tileNavPane1.Size = new System.Drawing.Size(465, 34);
            this.tileNavPane1.TabIndex = 86;
            // 
            // sbAbrirNuevo
            // 
            this.sbAbrirNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Near;
            this.sbAbrirNuevo.Caption = null;
            this.sbAbrirNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbAbrirNuevo.ImageOptions.SvgImage")));
            this.sbAbrirNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbAbrirNuevo.Name = "sbAbrirNuevo";
            toolTipItem9.Text = "Nuevo\r\n";
            superToolTip4.Items.Add(toolTipItem9);
            this.sbAbrirNuevo.SuperTip = superToolTip4;
            this.sbAbrirNuevo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbAbrirNuevo_ElementClick);
            // 
            // sbAbrirModificar
            // 
            this.sbAbrirModificar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Near;
            this.sbAbrirModificar.Caption = null;
            this.sbAbrirModificar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbAbrirModificar.ImageOptions.SvgImage")));
            this.sbAbrirModificar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbAbrirModificar.Name = "sbAbrirModificar";
            toolTipItem10.Text = "Modificar";
            superToolTip5.Items.Add(toolTipItem10);
            this.sbAbrirModificar.SuperTip = superToolTip5;
            this.sbAbrirModificar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbAbrirModificar_ElementClick);
            // 
            // sbGuardarNuevo
            // 
            this.sbGuardarNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Near;
            this.sbGuardarNuevo.Caption = null;
            this.sbGuardarNuevo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbGuardarNuevo.ImageOptions.SvgImage")));
            this.sbGuardarNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbGuardarNuevo.Name = "sbGuardarNuevo";
            toolTipItem11.Text = "Guardar";
            superToolTip6.Items.Add(toolTipItem11);
            this.sbGuardarNuevo.SuperTip = superToolTip6;
            this.sbGuardarNuevo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbGuardarNuevo_ElementClick);
            // 
            // sbGuardarCambios
            // 
            this.sbGuardarCambios.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Near;
            this.sbGuardarCambios.Caption = null;
            this.sbGuardarCambios.ImageOptions.SvgImage = global::DXApp.Properties.Resources.SaveAs;
            this.sbGuardarCambios.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbGuardarCambios.Name = "sbGuardarCambios";
            toolTipItem12.Text = "Guardar Cambios";
            superToolTip7.Items.Add(toolTipItem12);
            this.sbGuardarCambios.SuperTip = superToolTip7;
            this.sbGuardarCambios.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbGuardarCambios_ElementClick);
            // 
            // sbEliminar
            // 
            this.sbEliminar.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Near;
            this.sbEliminar.Caption = null;
            this.sbEliminar.ImageOptions.SvgImage = global::DXApp.Properties.Resources.ErrorBadge;
            this.sbEliminar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbEliminar.Name = "sbEliminar";
            toolTipItem14.Text = "Eliminar";
            superToolTip8.Items.Add(toolTipItem14);
            this.sbEliminar.SuperTip = superToolTip8;
            this.sbEliminar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbEliminar_ElementClick);
            // 
            // sbNuevoSalir
            // 
            this.sbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Far;
            this.sbNuevoSalir.Caption = null;
            this.sbNuevoSalir.ImageOptions.SvgImage = global::DXApp.Properties.Resources.CalculatorMultiply;
            this.sbNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sbNuevoSalir.Name = "sbNuevoSalir";
            toolTipItem15.Text = "Cerrar";
            superToolTip9.Items.Add(toolTipItem15);
            this.sbNuevoSalir.SuperTip = superToolTip9;
            this.sbNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.sbNuevoSalir_ElementClick);
            // 
            // tileNavCategory3
            // 
            this.tileNavCategory3.Caption = "tileNavCategory3";
            this.tileNavCategory3.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.tileNavItem1,
            this.tileNavItem2,
            this.tileNavItem3,
            this.tileNavItem4,
            this.tileNavItem5});
            this.tileNavCategory3.Name = "tileNavCategory3";
            this.tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement16.Text = "tileNavCategory3";
            this.tileNavCategory3.Tile.Elements.Add(tileItemElement16);
            this.tileNavCategory3.Tile.Name = "tileBarItem2";
            // 
            // tileNavItem1
            // 
            this.tileNavItem1.Caption = "tileNavItem1";
            this.tileNavItem1.Name = "tileNavItem1";
            this.tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement17.Text = "tileNavItem1";
            this.tileNavItem1.Tile.Elements.Add(tileItemElement17);
            this.tileNavItem1.Tile.Name = "tileBarItem1";
            // 
            // tileNavItem2
            // 
            this.tileNavItem2.Caption = "tileNavItem2";
            this.tileNavItem2.Name = "tileNavItem2";
            this.tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement18.Text = "tileNavItem2";
            this.tileNavItem2.Tile.Elements.Add(tileItemElement18);
            this.tileNavItem2.Tile.Name = "tileBarItem3";
            // 
            // tileNavItem3
            // 
            this.tileNavItem3.Caption = "tileNavItem3";
            this.tileNavItem3.Name = "tileNavItem3";
            this.tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement19.Text = "tileNavItem3";
            this.tileNavItem3.Tile.Elements.Add(tileItemElement19);
            this.tileNavItem3.Tile.Name = "tileBarItem4";
            // 
            // tileNavItem4
            // 
            this.tileNavItem4.Caption = "tileNavItem4";
            this.tileNavItem4.Name = "tileNavItem4";
            this.tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement20.Text = "tileNavItem4";
            this.tileNavItem4.Tile.Elements.Add(tileItemElement20);
            this.tileNavItem4.Tile.Name = "tileBarItem5";
            // 
            // tileNavItem5
            // 
            this.tileNavItem5.Caption = "tileNavItem5";
            this.tileNavItem5.Name = "tileNavItem5";
            this.tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement21.Text = "tileNavItem5";
            this.tileNavItem5.Tile.Elements.Add(tileItemElement21);
            this.tileNavItem5.Tile.Name = "tileBarItem6";
            // 
            // FrmEventoCastracionUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 549);
            this.Controls.Add(this.toolbarFormControl1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmEventoCastracionUC";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Carga Castración";
            ((System.ComponentModel.ISupportInitialize)(this.toolbarFormControl1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


    }
}
