namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    partial class FrmCargaCaravanaParto
    {
        private void InitializeComponentPart2()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaCaravanaParto));
            dataLayoutControl1.Controls.Add(this.teIdentificadorElectronicoCria3);
            dataLayoutControl1.Controls.Add(this.sePesoCria3);
            dataLayoutControl1.Controls.Add(this.sleTamanioCria3);
            dataLayoutControl1.Controls.Add(this.teRPCria3);
            dataLayoutControl1.Controls.Add(this.cheVivoCria3);
            dataLayoutControl1.Controls.Add(this.cheMuertoCria3);
            dataLayoutControl1.Controls.Add(this.teTrazabilidadCria3);
            dataLayoutControl1.Controls.Add(this.cheMachoCria3);
            dataLayoutControl1.Controls.Add(this.cheHembraCria3);
            dataLayoutControl1.Controls.Add(this.cheHembraCria4);
            dataLayoutControl1.Controls.Add(this.cheMachoCria4);
            dataLayoutControl1.Controls.Add(this.cheVivoCria4);
            dataLayoutControl1.Controls.Add(this.cheMuertoCria4);
            dataLayoutControl1.Controls.Add(this.teRPCria4);
            dataLayoutControl1.Controls.Add(this.teTrazabilidadCria4);
            dataLayoutControl1.Controls.Add(this.teIdentificadorElectronicoCria4);
            dataLayoutControl1.Controls.Add(this.sePesoCria4);
            dataLayoutControl1.Controls.Add(this.rbCintaCria4);
            dataLayoutControl1.Controls.Add(this.rbBalanzaCria4);
            dataLayoutControl1.Controls.Add(this.sleTamanioCria4);
            dataLayoutControl1.Controls.Add(this.sleRazaCria4);
            dataLayoutControl1.Controls.Add(this.sleCalostradoCria4);
            dataLayoutControl1.Controls.Add(this.meNotasCria4);
            dataLayoutControl1.Controls.Add(this.meNotasCria5);
            dataLayoutControl1.Controls.Add(this.sleRazaCria5);
            dataLayoutControl1.Controls.Add(this.teRPCria5);
            dataLayoutControl1.Controls.Add(this.teTrazabilidadCria5);
            dataLayoutControl1.Controls.Add(this.teIdentificadorElectronicoCria5);
            dataLayoutControl1.Controls.Add(this.cheHembraCria5);
            dataLayoutControl1.Controls.Add(this.cheMachoCria5);
            dataLayoutControl1.Controls.Add(this.cheVivoCria5);
            dataLayoutControl1.Controls.Add(this.cheMuertoCria5);
            dataLayoutControl1.Controls.Add(this.sleTamanioCria5);
            dataLayoutControl1.Controls.Add(this.sePesoCria5);
            dataLayoutControl1.Controls.Add(this.rbCintaCria5);
            dataLayoutControl1.Controls.Add(this.rbBalanzaCria5);
            dataLayoutControl1.Controls.Add(this.sleCalostradoCria5);
            dataLayoutControl1.Controls.Add(this.cheHembraCria1);
            dataLayoutControl1.Controls.Add(this.cheMachoCria1);
            dataLayoutControl1.Controls.Add(this.cheVivoCria1);
            dataLayoutControl1.Controls.Add(this.cheMuertoCria1);
            dataLayoutControl1.Controls.Add(this.teRPCria1);
            dataLayoutControl1.Controls.Add(this.teIdentificadorElectronicoCria1);
            dataLayoutControl1.Controls.Add(this.teTrazabilidadCria1);
            dataLayoutControl1.Controls.Add(this.sleRazaCria1);
            dataLayoutControl1.Controls.Add(this.meNotasCria1);
            dataLayoutControl1.Controls.Add(this.sleTamanioCria1);
            dataLayoutControl1.Controls.Add(this.sleCalostradoCria1);
            dataLayoutControl1.Controls.Add(this.meNotas);
            dataLayoutControl1.Controls.Add(this.meNotasCria3);
            dataLayoutControl1.Controls.Add(this.deFecha);
            dataLayoutControl1.Controls.Add(this.sePesoCria1);
            dataLayoutControl1.Controls.Add(this.sbLimpiarCria1);
            dataLayoutControl1.Controls.Add(this.sbLimpiarCria2);
            dataLayoutControl1.Controls.Add(this.sbLimpiarCria3);
            dataLayoutControl1.Controls.Add(this.sbLimpiarCria4);
            dataLayoutControl1.Controls.Add(this.sbLimpiarCria5);
            dataLayoutControl1.Controls.Add(this.rbCintaCria3);
            dataLayoutControl1.Controls.Add(this.rbBalanzaCria3);
            dataLayoutControl1.Controls.Add(this.rbCintaCria2);
            dataLayoutControl1.Controls.Add(this.rbBalanzaCria2);
            dataLayoutControl1.Controls.Add(this.rbCintaCria1);
            dataLayoutControl1.Controls.Add(this.rbBalanzaCria1);
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(2, 2);
            dataLayoutControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(236, 136, 650, 400);
            dataLayoutControl1.Root = this.Root;
            dataLayoutControl1.Size = new System.Drawing.Size(467, 342);
            dataLayoutControl1.TabIndex = 0;
            dataLayoutControl1.Text = "dataLayoutControl1";
            sbAgregar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            sbAgregar.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sbAgregar.Appearance.Options.UseBackColor = true;
            sbAgregar.Appearance.Options.UseFont = true;
            sbAgregar.Enabled = false;
            sbAgregar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbAgregar.ImageOptions.SvgImage");
            sbAgregar.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            sbAgregar.Location = new System.Drawing.Point(418, 433);
            sbAgregar.Name = "sbAgregar";
            sbAgregar.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            sbAgregar.Size = new System.Drawing.Size(30, 28);
            sbAgregar.StyleController = dataLayoutControl1;
            sbAgregar.TabIndex = 11;
            sbAgregar.Click += new System.EventHandler(sbAgregar_Click);
            // 
            // sleServicio
            // 
            sleServicio.EnterMoveNextControl = true;
            sleServicio.Location = new System.Drawing.Point(267, 2);
            sleServicio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleServicio.Name = "sleServicio";
            sleServicio.Properties.AllowMouseWheel = false;
            sleServicio.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleServicio.Properties.Appearance.Options.UseFont = true;
            sleServicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Suprimir valor", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleServicio.Properties.DisplayMember = "Fecha";
            sleServicio.Properties.NullText = "";
            sleServicio.Properties.PopupView = gridLookUpEdit1View;
            sleServicio.Properties.ValueMember = "ServicioId";
            sleServicio.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sleServicio_Properties_ButtonClick);
            sleServicio.Size = new System.Drawing.Size(181, 22);
            sleServicio.StyleController = dataLayoutControl1;
            sleServicio.TabIndex = 2;
            sleServicio.EditValueChanged += new System.EventHandler(sleServicio_EditValueChanged);
            sleServicio.KeyDown += new System.Windows.Forms.KeyEventHandler(Control_KeyDown);
            sleServicio.KeyUp += new System.Windows.Forms.KeyEventHandler(sleServicio_KeyUp);
            // 
            // gridLookUpEdit1View
            // 
            gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn2 });
            gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "gridColumn1";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 0;
            // 
            // sleTipo
            // 
            sleTipo.EnterMoveNextControl = true;
            sleTipo.Location = new System.Drawing.Point(103, 54);
            sleTipo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleTipo.Name = "sleTipo";
            sleTipo.Properties.AllowMouseWheel = false;
            sleTipo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleTipo.Properties.Appearance.Options.UseFont = true;
            sleTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Suprimir valor", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleTipo.Properties.NullText = "";
            sleTipo.Properties.PopupView = gridView2;
            sleTipo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sleTipo_Properties_ButtonClick);
            sleTipo.Size = new System.Drawing.Size(345, 22);
            sleTipo.StyleController = dataLayoutControl1;
            sleTipo.TabIndex = 4;
            sleTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(Control_KeyDown);
            sleTipo.KeyUp += new System.Windows.Forms.KeyEventHandler(sleTipo_KeyUp);
            // 
            // gridView2
            // 
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // sleResponsable
            // 
            sleResponsable.EnterMoveNextControl = true;
            sleResponsable.Location = new System.Drawing.Point(103, 80);
            sleResponsable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleResponsable.Name = "sleResponsable";
            sleResponsable.Properties.AllowMouseWheel = false;
            sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleResponsable.Properties.Appearance.Options.UseFont = true;
            sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Suprimir valor", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleResponsable.Properties.NullText = "";
            sleResponsable.Properties.PopupView = gridView4;
            sleResponsable.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sleResponsable_Properties_ButtonClick);
            sleResponsable.Size = new System.Drawing.Size(345, 22);
            sleResponsable.StyleController = dataLayoutControl1;
            sleResponsable.TabIndex = 5;
            sleResponsable.KeyDown += new System.Windows.Forms.KeyEventHandler(Control_KeyDown);
            sleResponsable.KeyUp += new System.Windows.Forms.KeyEventHandler(sleResponsable_KeyUp);
            // 
            // gridView4
            // 
            gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView4.Name = "gridView4";
            gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // seCondicionCorporal
            // 
            seCondicionCorporal.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seCondicionCorporal.EnterMoveNextControl = true;
            seCondicionCorporal.Location = new System.Drawing.Point(103, 106);
            seCondicionCorporal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            seCondicionCorporal.Name = "seCondicionCorporal";
            seCondicionCorporal.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            seCondicionCorporal.Properties.Appearance.Options.UseFont = true;
            seCondicionCorporal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            seCondicionCorporal.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            seCondicionCorporal.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            seCondicionCorporal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            seCondicionCorporal.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            seCondicionCorporal.Properties.MaskSettings.Set("mask", "f");
            seCondicionCorporal.Properties.MaxValue = new decimal(new int[] { 6, 0, 0, 0 });
            seCondicionCorporal.Size = new System.Drawing.Size(345, 22);
            seCondicionCorporal.StyleController = dataLayoutControl1;
            seCondicionCorporal.TabIndex = 6;
            seCondicionCorporal.KeyDown += new System.Windows.Forms.KeyEventHandler(Control_KeyDown);
            // 
            // sleAccion
            // 
            sleAccion.EnterMoveNextControl = true;
            sleAccion.Location = new System.Drawing.Point(103, 132);
            sleAccion.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleAccion.Name = "sleAccion";
            sleAccion.Properties.AllowMouseWheel = false;
            sleAccion.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleAccion.Properties.Appearance.Options.UseFont = true;
            sleAccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "Suprimir valor", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleAccion.Properties.NullText = "";
            sleAccion.Properties.PopupView = gridView1;
            sleAccion.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sleAccion_Properties_ButtonClick);
            sleAccion.Size = new System.Drawing.Size(345, 22);
            sleAccion.StyleController = dataLayoutControl1;
            sleAccion.TabIndex = 7;
            sleAccion.KeyDown += new System.Windows.Forms.KeyEventHandler(Control_KeyDown);
            sleAccion.KeyUp += new System.Windows.Forms.KeyEventHandler(sleAccion_KeyUp);
            // 
            // gridView1
            // 
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // sleRechazo
            // 
            sleRechazo.EnterMoveNextControl = true;
            sleRechazo.Location = new System.Drawing.Point(103, 158);
            sleRechazo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleRechazo.Name = "sleRechazo";
            sleRechazo.Properties.AllowMouseWheel = false;
            sleRechazo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleRechazo.Properties.Appearance.Options.UseFont = true;
            sleRechazo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "Suprimir valor", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleRechazo.Properties.NullText = "";
            sleRechazo.Properties.PopupView = gridView3;
            sleRechazo.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sleRechazo_Properties_ButtonClick);
            sleRechazo.Size = new System.Drawing.Size(345, 22);
            sleRechazo.StyleController = dataLayoutControl1;
            sleRechazo.TabIndex = 8;
            sleRechazo.KeyDown += new System.Windows.Forms.KeyEventHandler(Control_KeyDown);
            sleRechazo.KeyUp += new System.Windows.Forms.KeyEventHandler(sleRechazo_KeyUp);
            // 
            // gridView3
            // 
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // sleToro
            // 
            sleToro.EnterMoveNextControl = true;
            sleToro.Location = new System.Drawing.Point(103, 28);
            sleToro.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleToro.Name = "sleToro";
            sleToro.Properties.AllowMouseWheel = false;
            sleToro.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleToro.Properties.Appearance.Options.UseFont = true;
            sleToro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "Suprimir valor", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleToro.Properties.NullText = "";
            sleToro.Properties.PopupView = searchLookUpEdit1View2;
            sleToro.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sleToro_Properties_ButtonClick);
            sleToro.Size = new System.Drawing.Size(345, 22);
            sleToro.StyleController = dataLayoutControl1;
            sleToro.TabIndex = 3;
            sleToro.KeyDown += new System.Windows.Forms.KeyEventHandler(Control_KeyDown);
            sleToro.KeyUp += new System.Windows.Forms.KeyEventHandler(sleToro_KeyUp);
            // 
            // searchLookUpEdit1View2
            // 
            searchLookUpEdit1View2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View2.Name = "searchLookUpEdit1View2";
            searchLookUpEdit1View2.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View2.OptionsView.ShowGroupPanel = false;
            // 
            // teIdentificadorElectronicoCria2
            // 
            teIdentificadorElectronicoCria2.EnterMoveNextControl = true;
            teIdentificadorElectronicoCria2.Location = new System.Drawing.Point(109, 285);
            teIdentificadorElectronicoCria2.Name = "teIdentificadorElectronicoCria2";
            teIdentificadorElectronicoCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            teIdentificadorElectronicoCria2.Properties.Appearance.Options.UseFont = true;
            teIdentificadorElectronicoCria2.Size = new System.Drawing.Size(333, 22);
            teIdentificadorElectronicoCria2.StyleController = dataLayoutControl1;
            teIdentificadorElectronicoCria2.TabIndex = 56;
            teIdentificadorElectronicoCria2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // cheVivoCria2
            // 
            cheVivoCria2.EnterMoveNextControl = true;
            cheVivoCria2.Location = new System.Drawing.Point(323, 235);
            cheVivoCria2.Name = "cheVivoCria2";
            cheVivoCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            cheVivoCria2.Properties.Appearance.Options.UseFont = true;
            cheVivoCria2.Properties.Caption = "Vivo";
            cheVivoCria2.Size = new System.Drawing.Size(49, 20);
            cheVivoCria2.StyleController = dataLayoutControl1;
            cheVivoCria2.TabIndex = 60;
            cheVivoCria2.CheckedChanged += new System.EventHandler(cheVivoCria2_CheckedChanged);
            // 
            // cheMuertoCria2
            // 
            cheMuertoCria2.EnterMoveNextControl = true;
            cheMuertoCria2.Location = new System.Drawing.Point(376, 235);
            cheMuertoCria2.Name = "cheMuertoCria2";
            cheMuertoCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            cheMuertoCria2.Properties.Appearance.Options.UseFont = true;
            cheMuertoCria2.Properties.Caption = "Muerto";
            cheMuertoCria2.Size = new System.Drawing.Size(66, 20);
            cheMuertoCria2.StyleController = dataLayoutControl1;
            cheMuertoCria2.TabIndex = 61;
            cheMuertoCria2.CheckedChanged += new System.EventHandler(cheMuertoCria2_CheckedChanged);
            // 
            // cheMachoCria2
            // 
            cheMachoCria2.Location = new System.Drawing.Point(82, 235);
            cheMachoCria2.Name = "cheMachoCria2";
            cheMachoCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            cheMachoCria2.Properties.Appearance.Options.UseFont = true;
            cheMachoCria2.Properties.Caption = "Macho";
            cheMachoCria2.Size = new System.Drawing.Size(237, 20);
            cheMachoCria2.StyleController = dataLayoutControl1;
            cheMachoCria2.TabIndex = 62;
            cheMachoCria2.CheckedChanged += new System.EventHandler(cheMachoCria2_CheckedChanged);
            // 
            // cheHembraCria2
            // 
            cheHembraCria2.Location = new System.Drawing.Point(8, 235);
            cheHembraCria2.Name = "cheHembraCria2";
            cheHembraCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            cheHembraCria2.Properties.Appearance.Options.UseFont = true;
            cheHembraCria2.Properties.Caption = "Hembra";
            cheHembraCria2.Size = new System.Drawing.Size(70, 20);
            cheHembraCria2.StyleController = dataLayoutControl1;
            cheHembraCria2.TabIndex = 63;
            cheHembraCria2.CheckedChanged += new System.EventHandler(cheHembraCria2_CheckedChanged);
            // 
            // teTrazabilidadCria2
            // 
            teTrazabilidadCria2.EnterMoveNextControl = true;
            teTrazabilidadCria2.Location = new System.Drawing.Point(283, 259);
            teTrazabilidadCria2.Name = "teTrazabilidadCria2";
            teTrazabilidadCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            teTrazabilidadCria2.Properties.Appearance.Options.UseFont = true;
            teTrazabilidadCria2.Size = new System.Drawing.Size(159, 22);
            teTrazabilidadCria2.StyleController = dataLayoutControl1;
            teTrazabilidadCria2.TabIndex = 57;
            teTrazabilidadCria2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // teRPCria2
            // 
            teRPCria2.EnterMoveNextControl = true;
            teRPCria2.Location = new System.Drawing.Point(109, 259);
            teRPCria2.Name = "teRPCria2";
            teRPCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            teRPCria2.Properties.Appearance.Options.UseFont = true;
            teRPCria2.Size = new System.Drawing.Size(85, 22);
            teRPCria2.StyleController = dataLayoutControl1;
            teRPCria2.TabIndex = 58;
            teRPCria2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // meNotasCria2
            // 
            meNotasCria2.EnterMoveNextControl = true;
            meNotasCria2.Location = new System.Drawing.Point(109, 363);
            meNotasCria2.Name = "meNotasCria2";
            meNotasCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            meNotasCria2.Properties.Appearance.Options.UseFont = true;
            meNotasCria2.Properties.MaxLength = 150;
            meNotasCria2.Size = new System.Drawing.Size(333, 27);
            meNotasCria2.StyleController = dataLayoutControl1;
            meNotasCria2.TabIndex = 64;
            meNotasCria2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sePesoCria2
            // 
            sePesoCria2.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            sePesoCria2.Location = new System.Drawing.Point(109, 311);
            sePesoCria2.Name = "sePesoCria2";
            sePesoCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sePesoCria2.Properties.Appearance.Options.UseFont = true;
            sePesoCria2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            sePesoCria2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            sePesoCria2.Size = new System.Drawing.Size(55, 22);
            sePesoCria2.StyleController = dataLayoutControl1;
            sePesoCria2.TabIndex = 55;
            sePesoCria2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // sleTamanioCria2
            // 
            sleTamanioCria2.EnterMoveNextControl = true;
            sleTamanioCria2.Location = new System.Drawing.Point(376, 311);
            sleTamanioCria2.Name = "sleTamanioCria2";
            sleTamanioCria2.Properties.AllowMouseWheel = false;
            sleTamanioCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleTamanioCria2.Properties.Appearance.Options.UseFont = true;
            sleTamanioCria2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleTamanioCria2.Properties.NullText = "";
            sleTamanioCria2.Properties.PopupView = gridView10;
            sleTamanioCria2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sleTamanioCria2_Properties_ButtonClick);
            sleTamanioCria2.Size = new System.Drawing.Size(66, 22);
            sleTamanioCria2.StyleController = dataLayoutControl1;
            sleTamanioCria2.TabIndex = 54;
            sleTamanioCria2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            sleTamanioCria2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleTamanioCria_KeyUp);
            // 
            // gridView10
            // 
            gridView10.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView10.Name = "gridView10";
            gridView10.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView10.OptionsView.ShowGroupPanel = false;
            // 
            // sleCalostradoCria2
            // 
            sleCalostradoCria2.EnterMoveNextControl = true;
            sleCalostradoCria2.Location = new System.Drawing.Point(336, 337);
            sleCalostradoCria2.Name = "sleCalostradoCria2";
            sleCalostradoCria2.Properties.AllowMouseWheel = false;
            sleCalostradoCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleCalostradoCria2.Properties.Appearance.Options.UseFont = true;
            sleCalostradoCria2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleCalostradoCria2.Properties.NullText = "";
            sleCalostradoCria2.Properties.PopupView = gridView11;
            sleCalostradoCria2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(sleCalostradoCria2_Properties_ButtonClick);
            sleCalostradoCria2.Size = new System.Drawing.Size(106, 22);
            sleCalostradoCria2.StyleController = dataLayoutControl1;
            sleCalostradoCria2.TabIndex = 53;
            sleCalostradoCria2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            sleCalostradoCria2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleCalostradoCria_KeyUp);
            // 
            // gridView11
            // 
            gridView11.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView11.Name = "gridView11";
            gridView11.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView11.OptionsView.ShowGroupPanel = false;
            // 
            // sleRazaCria2
            // 
            sleRazaCria2.EnterMoveNextControl = true;
            sleRazaCria2.Location = new System.Drawing.Point(109, 337);
            sleRazaCria2.Name = "sleRazaCria2";
            sleRazaCria2.Properties.AllowMouseWheel = false;
            sleRazaCria2.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleRazaCria2.Properties.Appearance.Options.UseFont = true;
            sleRazaCria2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
        }
    }
}
