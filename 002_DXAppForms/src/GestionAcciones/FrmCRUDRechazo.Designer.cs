namespace DXApp.Forms.GestionAcciones
{
    partial class FrmCRUDRechazo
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
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.bbiAbrirNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiAbrirModificar = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarNuevo = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbiGuardarCambios = new DevExpress.XtraBars.Navigation.NavButton();
            this.bbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
            this.lcTitulo = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.teDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.cheActivo = new DevExpress.XtraEditors.ToggleSwitch();
            this.teCodigo = new DevExpress.XtraEditors.TextEdit();
            this.teAlternativo = new DevExpress.XtraEditors.TextEdit();
            this.cheHembra = new DevExpress.XtraEditors.CheckEdit();
            this.cheMacho = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciDescripcion = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciActivo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCodigo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAlternativo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciHembra = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMacho = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tileNavPane1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lcTitulo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.layoutControl1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // tileNavPane1
            // 
            this.tileNavPane1.Buttons.Add(this.bbiAbrirNuevo);
            this.tileNavPane1.Buttons.Add(this.bbiAbrirModificar);
            this.tileNavPane1.Buttons.Add(this.bbiGuardarNuevo);
            this.tileNavPane1.Buttons.Add(this.bbiGuardarCambios);
            this.tileNavPane1.Buttons.Add(this.bbNuevoSalir);
            this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileNavPane1.Name = "tileNavPane1";
            // 
            // bbiAbrirNuevo
            // 
            this.bbiAbrirNuevo.Caption = "Nuevo";
            this.bbiAbrirNuevo.Name = "bbiAbrirNuevo";
            this.bbiAbrirNuevo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiAbrirNuevo_ElementClick);
            // 
            // bbiAbrirModificar
            // 
            this.bbiAbrirModificar.Caption = "Editar";
            this.bbiAbrirModificar.Name = "bbiAbrirModificar";
            this.bbiAbrirModificar.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiAbrirModificar_ElementClick);
            // 
            // bbiGuardarNuevo
            // 
            this.bbiGuardarNuevo.Caption = "Guardar";
            this.bbiGuardarNuevo.Name = "bbiGuardarNuevo";
            this.bbiGuardarNuevo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarNuevo_ElementClick);
            // 
            // bbiGuardarCambios
            // 
            this.bbiGuardarCambios.Caption = "Guardar cambios";
            this.bbiGuardarCambios.Name = "bbiGuardarCambios";
            this.bbiGuardarCambios.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarCambios_ElementClick);
            // 
            // bbNuevoSalir
            // 
            this.bbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
            this.bbNuevoSalir.Caption = "Cerrar";
            this.bbNuevoSalir.Name = "bbNuevoSalir";
            this.bbNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbNuevoSalir_ElementClick);
            // 
            // lcTitulo
            // 
            this.lcTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lcTitulo.Name = "lcTitulo";
            this.lcTitulo.Text = "RECHAZOS/CUT";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.teDescripcion);
            this.layoutControl1.Controls.Add(this.cheActivo);
            this.layoutControl1.Controls.Add(this.teCodigo);
            this.layoutControl1.Controls.Add(this.teAlternativo);
            this.layoutControl1.Controls.Add(this.cheHembra);
            this.layoutControl1.Controls.Add(this.cheMacho);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // teDescripcion
            // 
            this.teDescripcion.Name = "teDescripcion";
            // 
            // cheActivo
            // 
            this.cheActivo.EditValue = true;
            this.cheActivo.Name = "cheActivo";
            this.cheActivo.Properties.OffText = "No Activo";
            this.cheActivo.Properties.OnText = "Activo";
            // 
            // teCodigo
            // 
            this.teCodigo.Name = "teCodigo";
            this.teCodigo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.teCodigo.Properties.MaskSettings.Set("mask", "d");
            // 
            // teAlternativo
            // 
            this.teAlternativo.Name = "teAlternativo";
            // 
            // cheHembra
            // 
            this.cheHembra.Name = "cheHembra";
            this.cheHembra.Properties.Caption = "Aplicable Hembra";
            // 
            // cheMacho
            // 
            this.cheMacho.Name = "cheMacho";
            this.cheMacho.Properties.Caption = "Aplicable Macho";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciDescripcion,
            this.lciActivo,
            this.lciCodigo,
            this.lciAlternativo,
            this.lciHembra,
            this.lciMacho});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lciDescripcion
            // 
            this.lciDescripcion.Control = this.teDescripcion;
            this.lciDescripcion.Name = "lciDescripcion";
            this.lciDescripcion.Text = "Descripción*:";
            // 
            // lciActivo
            // 
            this.lciActivo.Control = this.cheActivo;
            this.lciActivo.Name = "lciActivo";
            this.lciActivo.TextVisible = false;
            // 
            // lciCodigo
            // 
            this.lciCodigo.Control = this.teCodigo;
            this.lciCodigo.Name = "lciCodigo";
            this.lciCodigo.Text = "Código:";
            // 
            // lciAlternativo
            // 
            this.lciAlternativo.Control = this.teAlternativo;
            this.lciAlternativo.Name = "lciAlternativo";
            this.lciAlternativo.Text = "Alternativo:";
            // 
            // lciHembra
            // 
            this.lciHembra.Control = this.cheHembra;
            this.lciHembra.Name = "lciHembra";
            this.lciHembra.TextVisible = false;
            // 
            // lciMacho
            // 
            this.lciMacho.Control = this.cheMacho;
            this.lciMacho.Name = "lciMacho";
            this.lciMacho.TextVisible = false;
            // 
            // FrmCRUDRechazo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(548, 294);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCRUDRechazo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ficha Rechazo/CUT";
            this.Load += new System.EventHandler(this.FrmCRUDRechazo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
        private DevExpress.XtraBars.Navigation.NavButton bbiAbrirNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiAbrirModificar;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarNuevo;
        private DevExpress.XtraBars.Navigation.NavButton bbiGuardarCambios;
        private DevExpress.XtraBars.Navigation.NavButton bbNuevoSalir;
        private DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit teDescripcion;
        private DevExpress.XtraEditors.ToggleSwitch cheActivo;
        private DevExpress.XtraEditors.TextEdit teCodigo;
        private DevExpress.XtraEditors.TextEdit teAlternativo;
        private DevExpress.XtraEditors.CheckEdit cheHembra;
        private DevExpress.XtraEditors.CheckEdit cheMacho;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lciDescripcion;
        private DevExpress.XtraLayout.LayoutControlItem lciActivo;
        private DevExpress.XtraLayout.LayoutControlItem lciCodigo;
        private DevExpress.XtraLayout.LayoutControlItem lciAlternativo;
        private DevExpress.XtraLayout.LayoutControlItem lciHembra;
        private DevExpress.XtraLayout.LayoutControlItem lciMacho;
    }
}
