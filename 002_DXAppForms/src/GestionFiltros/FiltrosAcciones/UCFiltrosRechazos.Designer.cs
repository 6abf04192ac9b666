namespace DXApp.Forms.GestionFiltros.FiltrosAcciones
{
    partial class UCFiltrosRechazos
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
            this.rbActivos = new DevExpress.XtraEditors.CheckEdit();
            this.rbInactivos = new DevExpress.XtraEditors.CheckEdit();
            this.lcNombre = new DevExpress.XtraEditors.LabelControl();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.cheAplicaHembra = new DevExpress.XtraEditors.CheckEdit();
            this.cheAplicaMacho = new DevExpress.XtraEditors.CheckEdit();
            this.SuspendLayout();
            // 
            // rbActivos
            // 
            this.rbActivos.Location = new System.Drawing.Point(5, 5);
            this.rbActivos.Name = "rbActivos";
            this.rbActivos.Properties.Caption = "Activos";
            this.rbActivos.Size = new System.Drawing.Size(90, 20);
            this.rbActivos.TabIndex = 0;
            // 
            // rbInactivos
            // 
            this.rbInactivos.Location = new System.Drawing.Point(100, 5);
            this.rbInactivos.Name = "rbInactivos";
            this.rbInactivos.Properties.Caption = "Inactivos";
            this.rbInactivos.Size = new System.Drawing.Size(90, 20);
            this.rbInactivos.TabIndex = 1;
            // 
            // lcNombre
            // 
            this.lcNombre.Location = new System.Drawing.Point(5, 33);
            this.lcNombre.Name = "lcNombre";
            this.lcNombre.Size = new System.Drawing.Size(75, 16);
            this.lcNombre.Text = "Descripcion:";
            // 
            // teNombre
            // 
            this.teNombre.Location = new System.Drawing.Point(85, 30);
            this.teNombre.Name = "teNombre";
            this.teNombre.Size = new System.Drawing.Size(400, 24);
            this.teNombre.TabIndex = 2;
            // 
            // cheAplicaHembra
            // 
            this.cheAplicaHembra.Location = new System.Drawing.Point(5, 60);
            this.cheAplicaHembra.Name = "cheAplicaHembra";
            this.cheAplicaHembra.Properties.Caption = "Aplicable a Hembra";
            this.cheAplicaHembra.Size = new System.Drawing.Size(180, 20);
            this.cheAplicaHembra.TabIndex = 3;
            // 
            // cheAplicaMacho
            // 
            this.cheAplicaMacho.Location = new System.Drawing.Point(190, 60);
            this.cheAplicaMacho.Name = "cheAplicaMacho";
            this.cheAplicaMacho.Properties.Caption = "Aplicable a Macho";
            this.cheAplicaMacho.Size = new System.Drawing.Size(180, 20);
            this.cheAplicaMacho.TabIndex = 4;
            // 
            // UCFiltrosRechazos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rbActivos);
            this.Controls.Add(this.rbInactivos);
            this.Controls.Add(this.lcNombre);
            this.Controls.Add(this.teNombre);
            this.Controls.Add(this.cheAplicaHembra);
            this.Controls.Add(this.cheAplicaMacho);
            this.Name = "UCFiltrosRechazos";
            this.Size = new System.Drawing.Size(500, 90);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit rbActivos;
        private DevExpress.XtraEditors.CheckEdit rbInactivos;
        private DevExpress.XtraEditors.LabelControl lcNombre;
        private DevExpress.XtraEditors.TextEdit teNombre;
        private DevExpress.XtraEditors.CheckEdit cheAplicaHembra;
        private DevExpress.XtraEditors.CheckEdit cheAplicaMacho;
    }
}
