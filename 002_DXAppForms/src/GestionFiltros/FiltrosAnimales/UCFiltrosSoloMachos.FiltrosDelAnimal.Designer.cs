namespace DXApp.Forms.GestionFiltros.FiltrosAnimales
{
    partial class UCFiltrosSoloMachos
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.che10 = new DevExpress.XtraEditors.CheckEdit();
            this.che9 = new DevExpress.XtraEditors.CheckEdit();
            this.che8 = new DevExpress.XtraEditors.CheckEdit();
            this.che7 = new DevExpress.XtraEditors.CheckEdit();
            this.che6 = new DevExpress.XtraEditors.CheckEdit();
            this.cheSinEvento = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deNacidoDesde = new DevExpress.XtraEditors.DateEdit();
            this.deNacidoHasta = new DevExpress.XtraEditors.DateEdit();
            this.sleLotes = new DevExpress.XtraEditors.LookUpEdit();
            this.slePadre = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView11 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleMadre = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sleOrigen = new DevExpress.XtraEditors.LookUpEdit();
            this.sleOrigenBiologico = new DevExpress.XtraEditors.LookUpEdit();
            this.sePesoDesde = new DevExpress.XtraEditors.SpinEdit();
            this.sePesoHasta = new DevExpress.XtraEditors.SpinEdit();
            this.deEventoDesde = new DevExpress.XtraEditors.DateEdit();
            this.deEventoHasta = new DevExpress.XtraEditors.DateEdit();
            this.sleEvento = new DevExpress.XtraEditors.LookUpEdit();
            this.sleDiagnostico = new DevExpress.XtraEditors.LookUpEdit();
            this.sleMedicamento = new DevExpress.XtraEditors.LookUpEdit();
            this.deEvento2Desde = new DevExpress.XtraEditors.DateEdit();
            this.deEvento2Hasta = new DevExpress.XtraEditors.DateEdit();
            this.sleEvento2 = new DevExpress.XtraEditors.LookUpEdit();
            this.sePeso2Desde = new DevExpress.XtraEditors.SpinEdit();
            this.sePeso2Hasta = new DevExpress.XtraEditors.SpinEdit();
            this.sleDiagnostico2 = new DevExpress.XtraEditors.LookUpEdit();
            this.sleMedicamento2 = new DevExpress.XtraEditors.LookUpEdit();
            this.sleSinEvento = new DevExpress.XtraEditors.LookUpEdit();
            this.deSinEventoDesde = new DevExpress.XtraEditors.DateEdit();
            this.deSinEventoHasta = new DevExpress.XtraEditors.DateEdit();
            this.rbActivos = new DevExpress.XtraEditors.CheckEdit();
            this.rbInactivos = new DevExpress.XtraEditors.CheckEdit();
            this.slePoblacion = new DevExpress.XtraEditors.LookUpEdit();
            this.sleFiltro = new DevExpress.XtraEditors.LookUpEdit();
            this.lcUnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcgIntermedio = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciNacidosHasta = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPadre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMadre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrigenBiologico = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrigen = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNacidosDesde = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgEventos2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciEvento2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEventoDesde1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciServidasHasta1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPeso2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPeso3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMedicamento1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDiagnostico1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgSinEvento = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciSinEvento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEventoDesde2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciServidasHasta2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcgEventos = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciEventoDesde = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciServidasHasta = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEvento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPeso = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPeso1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDiagnostico = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFiltro = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLote = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPoblacion = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.che10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.che9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.che8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.che7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.che6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSinEvento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacidoDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacidoDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacidoHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacidoHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePadre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMadre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigenBiologico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePesoDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePesoHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEventoDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEventoDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEventoHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEventoHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEvento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDiagnostico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMedicamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEvento2Desde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEvento2Desde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEvento2Hasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEvento2Hasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEvento2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePeso2Desde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePeso2Hasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDiagnostico2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMedicamento2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleSinEvento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSinEventoDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSinEventoDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSinEventoHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deSinEventoHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbActivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbInactivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePoblacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFiltro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgIntermedio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacidosHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMadre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigenBiologico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacidosDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgEventos2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEvento2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEventoDesde1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciServidasHasta1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMedicamento1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiagnostico1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgSinEvento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSinEvento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEventoDesde2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciServidasHasta2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEventoDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciServidasHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEvento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMedicamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDiagnostico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFiltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPoblacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.che10);
            this.layoutControl1.Controls.Add(this.che9);
            this.layoutControl1.Controls.Add(this.che8);
            this.layoutControl1.Controls.Add(this.che7);
            this.layoutControl1.Controls.Add(this.che6);
            this.layoutControl1.Controls.Add(this.cheSinEvento);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.deNacidoDesde);
            this.layoutControl1.Controls.Add(this.deNacidoHasta);
            this.layoutControl1.Controls.Add(this.sleLotes);
            this.layoutControl1.Controls.Add(this.slePadre);
            this.layoutControl1.Controls.Add(this.sleMadre);
            this.layoutControl1.Controls.Add(this.sleOrigen);
            this.layoutControl1.Controls.Add(this.sleOrigenBiologico);
            this.layoutControl1.Controls.Add(this.sePesoDesde);
            this.layoutControl1.Controls.Add(this.sePesoHasta);
            this.layoutControl1.Controls.Add(this.deEventoDesde);
            this.layoutControl1.Controls.Add(this.deEventoHasta);
            this.layoutControl1.Controls.Add(this.sleEvento);
            this.layoutControl1.Controls.Add(this.sleDiagnostico);
            this.layoutControl1.Controls.Add(this.sleMedicamento);
            this.layoutControl1.Controls.Add(this.deEvento2Desde);
            this.layoutControl1.Controls.Add(this.deEvento2Hasta);
            this.layoutControl1.Controls.Add(this.sleEvento2);
            this.layoutControl1.Controls.Add(this.sePeso2Desde);
            this.layoutControl1.Controls.Add(this.sePeso2Hasta);
            this.layoutControl1.Controls.Add(this.sleDiagnostico2);
            this.layoutControl1.Controls.Add(this.sleMedicamento2);
            this.layoutControl1.Controls.Add(this.sleSinEvento);
            this.layoutControl1.Controls.Add(this.deSinEventoDesde);
            this.layoutControl1.Controls.Add(this.deSinEventoHasta);
            this.layoutControl1.Controls.Add(this.rbActivos);
            this.layoutControl1.Controls.Add(this.rbInactivos);
            this.layoutControl1.Controls.Add(this.slePoblacion);
            this.layoutControl1.Controls.Add(this.sleFiltro);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(5, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.lcUnico;
            this.layoutControl1.Size = new System.Drawing.Size(777, 366);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // che10
            // 
            this.che10.Location = new System.Drawing.Point(611, 34);
            this.che10.Name = "che10";
            this.che10.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.che10.Properties.Appearance.Options.UseFont = true;
            this.che10.Properties.Caption = "Toro Reproductor";
            this.che10.Size = new System.Drawing.Size(146, 20);
            this.che10.StyleController = this.layoutControl1;
            this.che10.TabIndex = 83;
            this.che10.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // che9
            // 
            this.che9.Location = new System.Drawing.Point(3, 34);
            this.che9.Name = "che9";
            this.che9.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.che9.Properties.Appearance.Options.UseFont = true;
            this.che9.Properties.Caption = "Ternero";
            this.che9.Size = new System.Drawing.Size(118, 20);
            this.che9.StyleController = this.layoutControl1;
            this.che9.TabIndex = 79;
            this.che9.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // che8
            // 
            this.che8.Location = new System.Drawing.Point(258, 34);
            this.che8.Name = "che8";
            this.che8.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.che8.Properties.Appearance.Options.UseFont = true;
            this.che8.Properties.Caption = "MEJ Macho Entero Joven";
            this.che8.Size = new System.Drawing.Size(238, 20);
            this.che8.StyleController = this.layoutControl1;
            this.che8.TabIndex = 77;
            this.che8.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // che7
            // 
            this.che7.Location = new System.Drawing.Point(125, 34);
            this.che7.Name = "che7";
            this.che7.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.che7.Properties.Appearance.Options.UseFont = true;
            this.che7.Properties.Caption = "Novillo";
            this.che7.Size = new System.Drawing.Size(129, 20);
            this.che7.StyleController = this.layoutControl1;
            this.che7.TabIndex = 76;
            this.che7.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // che6
            // 
            this.che6.Location = new System.Drawing.Point(500, 34);
            this.che6.Name = "che6";
            this.che6.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.che6.Properties.Appearance.Options.UseFont = true;
            this.che6.Properties.Caption = "Toro";
            this.che6.Size = new System.Drawing.Size(107, 20);
            this.che6.StyleController = this.layoutControl1;
            this.che6.TabIndex = 75;
            this.che6.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // cheSinEvento
            // 
            this.cheSinEvento.Location = new System.Drawing.Point(3, 319);
            this.cheSinEvento.Name = "cheSinEvento";
            this.cheSinEvento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.cheSinEvento.Properties.Appearance.Options.UseFont = true;
            this.cheSinEvento.Properties.Caption = "Sin Ningun Evento";
            this.cheSinEvento.Size = new System.Drawing.Size(130, 20);
            this.cheSinEvento.StyleController = this.layoutControl1;
            this.cheSinEvento.TabIndex = 66;
            this.cheSinEvento.CheckedChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(3, 347);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(136, 16);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 61;
            this.labelControl1.Text = "Total: ";
            // 
            // deNacidoDesde
            // 
            this.deNacidoDesde.EditValue = null;
            this.deNacidoDesde.EnterMoveNextControl = true;
            this.deNacidoDesde.Location = new System.Drawing.Point(111, 119);
            this.deNacidoDesde.MaximumSize = new System.Drawing.Size(0, 24);
            this.deNacidoDesde.MinimumSize = new System.Drawing.Size(0, 24);
            this.deNacidoDesde.Name = "deNacidoDesde";
            this.deNacidoDesde.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deNacidoDesde.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.deNacidoDesde.Properties.Appearance.Options.UseFont = true;
            this.deNacidoDesde.Properties.Appearance.Options.UseForeColor = true;
            this.deNacidoDesde.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deNacidoDesde.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deNacidoDesde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deNacidoDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deNacidoDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deNacidoDesde.Properties.MaskSettings.Set("mask", "d");
            this.deNacidoDesde.Properties.NullDate = new System.DateTime(((long)(0)));
            this.deNacidoDesde.Properties.UseMaskAsDisplayFormat = true;
            this.deNacidoDesde.Size = new System.Drawing.Size(126, 24);
            this.deNacidoDesde.StyleController = this.layoutControl1;
            this.deNacidoDesde.TabIndex = 30;
            this.deNacidoDesde.EditValueChanged += new System.EventHandler(this.deNacidoDesde_EditValueChanged);
            this.deNacidoDesde.KeyUp += new System.Windows.Forms.KeyEventHandler(this.teNacimientoDesde_KeyUp);
            // 
            // deNacidoHasta
            // 
            this.deNacidoHasta.EditValue = null;
            this.deNacidoHasta.EnterMoveNextControl = true;
            this.deNacidoHasta.Location = new System.Drawing.Point(263, 119);
            this.deNacidoHasta.MaximumSize = new System.Drawing.Size(0, 24);
            this.deNacidoHasta.MinimumSize = new System.Drawing.Size(0, 24);
            this.deNacidoHasta.Name = "deNacidoHasta";
            this.deNacidoHasta.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deNacidoHasta.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.deNacidoHasta.Properties.Appearance.Options.UseFont = true;
            this.deNacidoHasta.Properties.Appearance.Options.UseForeColor = true;
            this.deNacidoHasta.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.deNacidoHasta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deNacidoHasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deNacidoHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deNacidoHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deNacidoHasta.Properties.MaskSettings.Set("mask", "d");
            this.deNacidoHasta.Properties.NullDate = new System.DateTime(((long)(0)));
            this.deNacidoHasta.Properties.UseMaskAsDisplayFormat = true;
            this.deNacidoHasta.Size = new System.Drawing.Size(115, 24);
            this.deNacidoHasta.StyleController = this.layoutControl1;
            this.deNacidoHasta.TabIndex = 30;
            this.deNacidoHasta.EditValueChanged += new System.EventHandler(this.deNacidoHasta_EditValueChanged);
            this.deNacidoHasta.KeyUp += new System.Windows.Forms.KeyEventHandler(this.teNacimientoHasta_KeyUp);
            // 
            // sleLotes
            // 
            this.sleLotes.Location = new System.Drawing.Point(111, 61);
            this.sleLotes.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleLotes.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleLotes.Name = "sleLotes";
            this.sleLotes.Properties.AllowMouseWheel = false;
            this.sleLotes.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleLotes.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleLotes.Properties.Appearance.Options.UseFont = true;
            this.sleLotes.Properties.Appearance.Options.UseForeColor = true;
            this.sleLotes.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleLotes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleLotes.Properties.NullText = "";
            this.sleLotes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sleLotes.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleLotes_Properties_ButtonClick);
            this.sleLotes.Size = new System.Drawing.Size(267, 24);
            this.sleLotes.StyleController = this.layoutControl1;
            this.sleLotes.TabIndex = 6;
            this.sleLotes.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleLotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleLote_KeyUp);
            // 
            // slePadre
            // 
            this.slePadre.EnterMoveNextControl = true;
            this.slePadre.Location = new System.Drawing.Point(476, 119);
            this.slePadre.MaximumSize = new System.Drawing.Size(0, 24);
            this.slePadre.MinimumSize = new System.Drawing.Size(0, 24);
            this.slePadre.Name = "slePadre";
            this.slePadre.Properties.AllowMouseWheel = false;
            this.slePadre.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.slePadre.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.slePadre.Properties.Appearance.Options.UseFont = true;
            this.slePadre.Properties.Appearance.Options.UseForeColor = true;
            this.slePadre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.slePadre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.slePadre.Properties.NullText = "";
            this.slePadre.Properties.PopupView = this.gridView11;
            this.slePadre.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slePadre_Properties_ButtonClick);
            this.slePadre.Size = new System.Drawing.Size(119, 24);
            this.slePadre.StyleController = this.layoutControl1;
            this.slePadre.TabIndex = 38;
            this.slePadre.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.slePadre.KeyUp += new System.Windows.Forms.KeyEventHandler(this.slePadre_KeyUp);
            // 
            // gridView11
            // 
            this.gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // sleMadre
            // 
            this.sleMadre.EnterMoveNextControl = true;
            this.sleMadre.Location = new System.Drawing.Point(645, 119);
            this.sleMadre.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleMadre.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleMadre.Name = "sleMadre";
            this.sleMadre.Properties.AllowMouseWheel = false;
            this.sleMadre.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleMadre.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleMadre.Properties.Appearance.Options.UseFont = true;
            this.sleMadre.Properties.Appearance.Options.UseForeColor = true;
            this.sleMadre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleMadre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleMadre.Properties.NullText = "";
            this.sleMadre.Properties.PopupView = this.gridView2;
            this.sleMadre.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleMadre_Properties_ButtonClick);
            this.sleMadre.Size = new System.Drawing.Size(112, 24);
            this.sleMadre.StyleController = this.layoutControl1;
            this.sleMadre.TabIndex = 39;
            this.sleMadre.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleMadre.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleMadre_KeyUp);
            // 
            // gridView2
            // 
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // sleOrigen
            // 
            this.sleOrigen.EnterMoveNextControl = true;
            this.sleOrigen.Location = new System.Drawing.Point(429, 89);
            this.sleOrigen.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleOrigen.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleOrigen.Name = "sleOrigen";
            this.sleOrigen.Properties.AllowMouseWheel = false;
            this.sleOrigen.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleOrigen.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleOrigen.Properties.Appearance.Options.UseFont = true;
            this.sleOrigen.Properties.Appearance.Options.UseForeColor = true;
            this.sleOrigen.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleOrigen.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleOrigen.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sleOrigen.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleOrigen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleOrigen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleOrigen.Properties.NullText = "";
            this.sleOrigen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sleOrigen.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleOrigen_Properties_ButtonClick);
            this.sleOrigen.Size = new System.Drawing.Size(328, 24);
            this.sleOrigen.StyleController = this.layoutControl1;
            this.sleOrigen.TabIndex = 60;
            this.sleOrigen.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleOrigen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleOrigen_KeyUp);
            // 
            // sleOrigenBiologico
            // 
            this.sleOrigenBiologico.EnterMoveNextControl = true;
            this.sleOrigenBiologico.Location = new System.Drawing.Point(112, 90);
            this.sleOrigenBiologico.MaximumSize = new System.Drawing.Size(0, 24);
            this.sleOrigenBiologico.MinimumSize = new System.Drawing.Size(0, 24);
            this.sleOrigenBiologico.Name = "sleOrigenBiologico";
            this.sleOrigenBiologico.Properties.AllowMouseWheel = false;
            this.sleOrigenBiologico.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sleOrigenBiologico.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sleOrigenBiologico.Properties.Appearance.Options.UseFont = true;
            this.sleOrigenBiologico.Properties.Appearance.Options.UseForeColor = true;
            this.sleOrigenBiologico.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleOrigenBiologico.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sleOrigenBiologico.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.sleOrigenBiologico.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sleOrigenBiologico.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sleOrigenBiologico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sleOrigenBiologico.Properties.DisplayFormat.FormatString = "d";
            this.sleOrigenBiologico.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleOrigenBiologico.Properties.EditFormat.FormatString = "d";
            this.sleOrigenBiologico.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleOrigenBiologico.Properties.NullText = "";
            this.sleOrigenBiologico.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.sleOrigenBiologico.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sleOrigenBiologico_Properties_ButtonClick);
            this.sleOrigenBiologico.Size = new System.Drawing.Size(265, 24);
            this.sleOrigenBiologico.StyleController = this.layoutControl1;
            this.sleOrigenBiologico.TabIndex = 37;
            this.sleOrigenBiologico.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            this.sleOrigenBiologico.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleOrigenBiologico_KeyUp);
            // 
            // sePesoDesde
            // 
            this.sePesoDesde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePesoDesde.EnterMoveNextControl = true;
            this.sePesoDesde.Location = new System.Drawing.Point(112, 204);
            this.sePesoDesde.MaximumSize = new System.Drawing.Size(0, 24);
            this.sePesoDesde.MinimumSize = new System.Drawing.Size(0, 24);
            this.sePesoDesde.Name = "sePesoDesde";
            this.sePesoDesde.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePesoDesde.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sePesoDesde.Properties.Appearance.Options.UseFont = true;
            this.sePesoDesde.Properties.Appearance.Options.UseForeColor = true;
            this.sePesoDesde.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sePesoDesde.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePesoDesde.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.sePesoDesde.Properties.AppearanceDisabled.Options.UseFont = true;
            this.sePesoDesde.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
            this.sePesoDesde.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePesoDesde.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.sePesoDesde.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.sePesoDesde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sePesoDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePesoDesde.Properties.DisplayFormat.FormatString = "d";
            this.sePesoDesde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePesoDesde.Properties.EditFormat.FormatString = "d";
            this.sePesoDesde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sePesoDesde.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.sePesoDesde.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.sePesoDesde.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.sePesoDesde.Properties.MaskSettings.Set("mask", "f");
            this.sePesoDesde.Size = new System.Drawing.Size(300, 24);
            this.sePesoDesde.StyleController = this.layoutControl1;
            this.sePesoDesde.TabIndex = 37;
            this.sePesoDesde.EditValueChanged += new System.EventHandler(this.TemporizadorConsulta_Tick);
            // 
            // sePesoHasta
            // 
            this.sePesoHasta.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePesoHasta.EnterMoveNextControl = true;
            this.sePesoHasta.Location = new System.Drawing.Point(430, 204);
            this.sePesoHasta.MaximumSize = new System.Drawing.Size(0, 24);
            this.sePesoHasta.MinimumSize = new System.Drawing.Size(0, 24);
            this.sePesoHasta.Name = "sePesoHasta";
            this.sePesoHasta.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sePesoHasta.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sePesoHasta.Properties.Appearance.Options.UseFont = true;
            this.sePesoHasta.Properties.Appearance.Options.UseForeColor = true;
            this.sePesoHasta.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.sePesoHasta.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sePesoHasta.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
