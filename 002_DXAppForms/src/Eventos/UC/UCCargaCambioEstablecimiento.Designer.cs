namespace DXApp.Forms.Eventos.UC
{
    partial class UCCargaCambioEstablecimiento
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
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.deFecha = new DevExpress.XtraEditors.DateEdit();
            this.lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            this.sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            this.teEstablecimientoOrigen = new DevExpress.XtraLayout.SimpleLabelItem();
            this.sleEstablecimiento = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lciEstablecimiento = new DevExpress.XtraLayout.LayoutControlItem();
            this.teNuevoRP = new DevExpress.XtraEditors.TextEdit();
            this.lciNuevoRP = new DevExpress.XtraLayout.LayoutControlItem();
            this.sePeso = new DevExpress.XtraEditors.SpinEdit();
            this.lciPeso = new DevExpress.XtraLayout.LayoutControlItem();
            this.sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lciAccion = new DevExpress.XtraLayout.LayoutControlItem();
            this.sleRechazo = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.lciRechazo = new DevExpress.XtraLayout.LayoutControlItem();
            this.meNotas = new DevExpress.XtraEditors.MemoEdit();
            this.lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            this.sliActualizacion = new DevExpress.XtraLayout.SimpleLabelItem();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // deFecha
            // 
            this.deFecha.Name = "deFecha";
            this.dataLayoutControl1.Controls.Add(this.deFecha);
            // 
            // lciFecha
            // 
            this.lciFecha.Control = this.deFecha;
            this.lciFecha.Location = new System.Drawing.Point(0, 0);
            this.lciFecha.Name = "lciFecha";
            this.lciFecha.Size = new System.Drawing.Size(453, 26);
            this.lciFecha.Text = "Fecha:";
            // 
            // sleResponsable
            // 
            this.sleResponsable.Name = "sleResponsable";
            this.dataLayoutControl1.Controls.Add(this.sleResponsable);
            // 
            // lciResponsable
            // 
            this.lciResponsable.Control = this.sleResponsable;
            this.lciResponsable.Location = new System.Drawing.Point(0, 26);
            this.lciResponsable.Name = "lciResponsable";
            this.lciResponsable.Size = new System.Drawing.Size(453, 26);
            this.lciResponsable.Text = "Responsable:";
            // 
            // teEstablecimientoOrigen
            // 
            this.teEstablecimientoOrigen.Location = new System.Drawing.Point(0, 52);
            this.teEstablecimientoOrigen.Name = "teEstablecimientoOrigen";
            this.teEstablecimientoOrigen.Size = new System.Drawing.Size(453, 26);
            this.teEstablecimientoOrigen.Text = "Establecimiento origen:";
            // 
            // sleEstablecimiento
            // 
            this.sleEstablecimiento.Name = "sleEstablecimiento";
            this.dataLayoutControl1.Controls.Add(this.sleEstablecimiento);
            // 
            // lciEstablecimiento
            // 
            this.lciEstablecimiento.Control = this.sleEstablecimiento;
            this.lciEstablecimiento.Location = new System.Drawing.Point(0, 78);
            this.lciEstablecimiento.Name = "lciEstablecimiento";
            this.lciEstablecimiento.Size = new System.Drawing.Size(453, 26);
            this.lciEstablecimiento.Text = "Establecimiento destino:";
            // 
            // teNuevoRP
            // 
            this.teNuevoRP.Name = "teNuevoRP";
            this.dataLayoutControl1.Controls.Add(this.teNuevoRP);
            // 
            // lciNuevoRP
            // 
            this.lciNuevoRP.Control = this.teNuevoRP;
            this.lciNuevoRP.Location = new System.Drawing.Point(0, 104);
            this.lciNuevoRP.Name = "lciNuevoRP";
            this.lciNuevoRP.Size = new System.Drawing.Size(453, 26);
            this.lciNuevoRP.Text = "Caravana nueva:";
            // 
            // sePeso
            // 
            this.sePeso.Name = "sePeso";
            this.dataLayoutControl1.Controls.Add(this.sePeso);
            // 
            // lciPeso
            // 
            this.lciPeso.Control = this.sePeso;
            this.lciPeso.Location = new System.Drawing.Point(0, 130);
            this.lciPeso.Name = "lciPeso";
            this.lciPeso.Size = new System.Drawing.Size(453, 26);
            this.lciPeso.Text = "Peso:";
            // 
            // sleAccion
            // 
            this.sleAccion.Name = "sleAccion";
            this.dataLayoutControl1.Controls.Add(this.sleAccion);
            // 
            // lciAccion
            // 
            this.lciAccion.Control = this.sleAccion;
            this.lciAccion.Location = new System.Drawing.Point(0, 156);
            this.lciAccion.Name = "lciAccion";
            this.lciAccion.Size = new System.Drawing.Size(453, 26);
            this.lciAccion.Text = "Acción:";
            // 
            // sleRechazo
            // 
            this.sleRechazo.Name = "sleRechazo";
            this.dataLayoutControl1.Controls.Add(this.sleRechazo);
            // 
            // lciRechazo
            // 
            this.lciRechazo.Control = this.sleRechazo;
            this.lciRechazo.Location = new System.Drawing.Point(0, 182);
            this.lciRechazo.Name = "lciRechazo";
            this.lciRechazo.Size = new System.Drawing.Size(453, 26);
            this.lciRechazo.Text = "Rechazo/CUT:";
            // 
            // meNotas
            // 
            this.meNotas.Name = "meNotas";
            this.dataLayoutControl1.Controls.Add(this.meNotas);
            // 
            // lciNotas
            // 
            this.lciNotas.Control = this.meNotas;
            this.lciNotas.Location = new System.Drawing.Point(0, 208);
            this.lciNotas.Name = "lciNotas";
            this.lciNotas.Size = new System.Drawing.Size(453, 60);
            this.lciNotas.Text = "Notas:";
            // 
            // sliActualizacion
            // 
            this.sliActualizacion.Location = new System.Drawing.Point(0, 268);
            this.sliActualizacion.Name = "sliActualizacion";
            this.sliActualizacion.Size = new System.Drawing.Size(453, 20);
            this.sliActualizacion.Text = "F.Ult. Actualización";
            // 
            // layoutControlGroupÚnico
            // 
            this.layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lciFecha, this.lciResponsable, this.teEstablecimientoOrigen, this.lciEstablecimiento, this.lciNuevoRP, this.lciPeso, this.lciAccion, this.lciRechazo, this.lciNotas, this.sliActualizacion });
            this.layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            this.layoutControlGroupÚnico.Size = new System.Drawing.Size(463, 298);
            // 
            // Root
            // 
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroupÚnico });
            this.Root.Name = "Root";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // UCCargaCambioEstablecimiento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "UCCargaCambioEstablecimiento";
            this.Size = new System.Drawing.Size(467, 308);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        public DevExpress.XtraEditors.DateEdit deFecha;
        public DevExpress.XtraLayout.LayoutControlItem lciFecha;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        public DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        public DevExpress.XtraLayout.SimpleLabelItem teEstablecimientoOrigen;
        public DevExpress.XtraEditors.SearchLookUpEdit sleEstablecimiento;
        public DevExpress.XtraLayout.LayoutControlItem lciEstablecimiento;
        public DevExpress.XtraEditors.TextEdit teNuevoRP;
        public DevExpress.XtraLayout.LayoutControlItem lciNuevoRP;
        public DevExpress.XtraEditors.SpinEdit sePeso;
        public DevExpress.XtraLayout.LayoutControlItem lciPeso;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        public DevExpress.XtraLayout.LayoutControlItem lciAccion;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        public DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraLayout.LayoutControlItem lciNotas;
        public DevExpress.XtraLayout.SimpleLabelItem sliActualizacion;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
    }
}
