namespace DXApp.Forms.Eventos.UC
{
    partial class UCCargaPesadas
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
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
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            meNotas = new DevExpress.XtraEditors.MemoEdit();
            seCondicionCorporal = new DevExpress.XtraEditors.SpinEdit();
            sePeso = new DevExpress.XtraEditors.SpinEdit();
            sleMedicamento = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleAccion = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleLote = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleRechazo = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            sleResponsable = new DevExpress.XtraEditors.SearchLookUpEdit();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            deFecha = new DevExpress.XtraEditors.DateEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            lciPesada = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroupÚnico = new DevExpress.XtraLayout.LayoutControlGroup();
            lciResponsable = new DevExpress.XtraLayout.LayoutControlItem();
            lciMedicamento = new DevExpress.XtraLayout.LayoutControlItem();
            lciLoteo = new DevExpress.XtraLayout.LayoutControlItem();
            lciCC = new DevExpress.XtraLayout.LayoutControlItem();
            lciPeso = new DevExpress.XtraLayout.LayoutControlItem();
            lciAccion = new DevExpress.XtraLayout.LayoutControlItem();
            lciRechazo = new DevExpress.XtraLayout.LayoutControlItem();
            lciNotas = new DevExpress.XtraLayout.LayoutControlItem();
            sliActualizacion = new DevExpress.XtraLayout.SimpleLabelItem();
            lciFecha = new DevExpress.XtraLayout.LayoutControlItem();
            dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)meNotas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seCondicionCorporal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleMedicamento.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleAccion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleLote.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleRechazo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleResponsable.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFecha.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deFecha.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPesada).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupÚnico).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciResponsable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciMedicamento).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciLoteo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciCC).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciAccion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciRechazo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciNotas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sliActualizacion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciFecha).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider).BeginInit();
            SuspendLayout();
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(dataLayoutControl1);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(0, 0);
            panelControl2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(467, 264);
            panelControl2.TabIndex = 48;
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(meNotas);
            dataLayoutControl1.Controls.Add(seCondicionCorporal);
            dataLayoutControl1.Controls.Add(sePeso);
            dataLayoutControl1.Controls.Add(sleMedicamento);
            dataLayoutControl1.Controls.Add(sleAccion);
            dataLayoutControl1.Controls.Add(sleLote);
            dataLayoutControl1.Controls.Add(sleRechazo);
            dataLayoutControl1.Controls.Add(sleResponsable);
            dataLayoutControl1.Controls.Add(deFecha);
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(2, 2);
            dataLayoutControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(463, 286);
            dataLayoutControl1.TabIndex = 0;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // meNotas
            // 
            meNotas.EnterMoveNextControl = true;
            meNotas.Location = new System.Drawing.Point(126, 210);
            meNotas.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            meNotas.Name = "meNotas";
            meNotas.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            meNotas.Properties.Appearance.Options.UseFont = true;
            meNotas.Properties.MaxLength = 150;
            meNotas.Size = new System.Drawing.Size(330, 24);
            meNotas.StyleController = dataLayoutControl1;
            meNotas.TabIndex = 28;
            meNotas.KeyDown += Control_KeyDown;
            // 
            // seCondicionCorporal
            // 
            seCondicionCorporal.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            seCondicionCorporal.EnterMoveNextControl = true;
            seCondicionCorporal.Location = new System.Drawing.Point(126, 132);
            seCondicionCorporal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            seCondicionCorporal.Name = "seCondicionCorporal";
            seCondicionCorporal.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            seCondicionCorporal.Properties.Appearance.Options.UseFont = true;
            seCondicionCorporal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            seCondicionCorporal.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            seCondicionCorporal.Properties.Increment = new decimal(new int[] { 25, 0, 0, 131072 });
            seCondicionCorporal.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            seCondicionCorporal.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            seCondicionCorporal.Properties.MaskSettings.Set("mask", "f");
            seCondicionCorporal.Properties.MaxValue = new decimal(new int[] { 6, 0, 0, 0 });
            seCondicionCorporal.Size = new System.Drawing.Size(330, 22);
            seCondicionCorporal.StyleController = dataLayoutControl1;
            seCondicionCorporal.TabIndex = 15;
            seCondicionCorporal.KeyDown += Control_KeyDown;
            // 
            // sePeso
            // 
            sePeso.EnterMoveNextControl = true;
            sePeso.Name = "sePeso";
            sePeso.Properties.MaxValue = new decimal(new int[] { 2000, 0, 0, 0 });
            sePeso.Size = new System.Drawing.Size(330, 22);
            sePeso.StyleController = dataLayoutControl1;
            sePeso.KeyDown += Control_KeyDown;
            // 
            // sleMedicamento
            // 
            sleMedicamento.EnterMoveNextControl = true;
            sleMedicamento.Location = new System.Drawing.Point(126, 80);
            sleMedicamento.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleMedicamento.Name = "sleMedicamento";
            sleMedicamento.Properties.AllowMouseWheel = false;
            sleMedicamento.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleMedicamento.Properties.Appearance.Options.UseFont = true;
            sleMedicamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleMedicamento.Properties.NullText = "";
            sleMedicamento.Properties.PopupView = searchLookUpEdit1View;
            sleMedicamento.Properties.ButtonClick += sleMedicamento_Properties_ButtonClick;
            sleMedicamento.Size = new System.Drawing.Size(330, 22);
            sleMedicamento.StyleController = dataLayoutControl1;
            sleMedicamento.TabIndex = 14;
            sleMedicamento.KeyDown += Control_KeyDown;
            sleMedicamento.KeyUp += sleMedicamento_KeyUp;
            // 
            // searchLookUpEdit1View
            // 
            searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // sleAccion
            // 
            sleAccion.EnterMoveNextControl = true;
            sleAccion.Location = new System.Drawing.Point(126, 158);
            sleAccion.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleAccion.Name = "sleAccion";
            sleAccion.Properties.AllowMouseWheel = false;
            sleAccion.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleAccion.Properties.Appearance.Options.UseFont = true;
            sleAccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions4, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleAccion.Properties.NullText = "";
            sleAccion.Properties.PopupView = gridView1;
            sleAccion.Properties.ButtonClick += sleAccion_Properties_ButtonClick;
            sleAccion.Size = new System.Drawing.Size(330, 22);
            sleAccion.StyleController = dataLayoutControl1;
            sleAccion.TabIndex = 17;
            sleAccion.KeyDown += Control_KeyDown;
            sleAccion.KeyUp += sleAccion_KeyUp;
            // 
            // gridView1
            // 
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // sleLote
            // 
            sleLote.EnterMoveNextControl = true;
            sleLote.Location = new System.Drawing.Point(126, 106);
            sleLote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleLote.Name = "sleLote";
            sleLote.Properties.AllowMouseWheel = false;
            sleLote.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleLote.Properties.Appearance.Options.UseFont = true;
            sleLote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions5, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions6, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleLote.Properties.NullText = "";
            sleLote.Properties.PopupView = gridView2;
            sleLote.Properties.ButtonClick += sleLote_Properties_ButtonClick;
            sleLote.Size = new System.Drawing.Size(330, 22);
            sleLote.StyleController = dataLayoutControl1;
            sleLote.TabIndex = 18;
            sleLote.KeyDown += Control_KeyDown;
            sleLote.KeyUp += sleLote_KeyUp;
            // 
            // gridView2
            // 
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // sleRechazo
            // 
            sleRechazo.EnterMoveNextControl = true;
            sleRechazo.Location = new System.Drawing.Point(126, 184);
            sleRechazo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleRechazo.Name = "sleRechazo";
            sleRechazo.Properties.AllowMouseWheel = false;
            sleRechazo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleRechazo.Properties.Appearance.Options.UseFont = true;
            sleRechazo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions8, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleRechazo.Properties.NullText = "";
            sleRechazo.Properties.PopupView = gridView3;
            sleRechazo.Properties.ButtonClick += sleRechazo_Properties_ButtonClick;
            sleRechazo.Size = new System.Drawing.Size(330, 22);
            sleRechazo.StyleController = dataLayoutControl1;
            sleRechazo.TabIndex = 29;
            sleRechazo.KeyDown += Control_KeyDown;
            sleRechazo.KeyUp += sleRechazo_KeyUp;
            // 
            // gridView3
            // 
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // sleResponsable
            // 
            sleResponsable.EnterMoveNextControl = true;
            sleResponsable.Location = new System.Drawing.Point(126, 54);
            sleResponsable.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            sleResponsable.Name = "sleResponsable";
            sleResponsable.Properties.AllowMouseWheel = false;
            sleResponsable.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            sleResponsable.Properties.Appearance.Options.UseFont = true;
            sleResponsable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions9, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", "MAS", null, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions10, DevExpress.Utils.KeyShortcut.Empty, serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", "DELETE", null, DevExpress.Utils.ToolTipAnchor.Default) });
            sleResponsable.Properties.NullText = "";
            sleResponsable.Properties.PopupView = gridView4;
            sleResponsable.Properties.ButtonClick += sleResponsable_Properties_ButtonClick;
            sleResponsable.Size = new System.Drawing.Size(330, 22);
            sleResponsable.StyleController = dataLayoutControl1;
            sleResponsable.TabIndex = 16;
            sleResponsable.KeyDown += Control_KeyDown;
            sleResponsable.KeyUp += sleResponsable_KeyUp;
            // 
            // gridView4
            // 
            gridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView4.Name = "gridView4";
            gridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // deFecha
            // 
            deFecha.EditValue = null;
            deFecha.EnterMoveNextControl = true;
            deFecha.Location = new System.Drawing.Point(121, 2);
            deFecha.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            deFecha.Name = "deFecha";
            deFecha.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            deFecha.Properties.Appearance.Options.UseFont = true;
            deFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deFecha.Properties.DisplayFormat.FormatString = "";
            deFecha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            deFecha.Properties.EditFormat.FormatString = "";
            deFecha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            deFecha.Properties.MaskSettings.Set("mask", "dd/MM/yyyy");
            deFecha.Properties.UseMaskAsDisplayFormat = true;
            deFecha.Size = new System.Drawing.Size(340, 22);
            deFecha.StyleController = dataLayoutControl1;
            deFecha.TabIndex = 1;
            deFecha.EditValueChanged += deFecha_EditValueChanged;
            deFecha.TextChanged += deFecha_TextChanged;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciPesada });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(463, 260);
            Root.TextVisible = false;
            // 
            // lciPesada
            // 
            lciPesada.GroupBordersVisible = false;
            lciPesada.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            lciPesada.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroupÚnico, sliActualizacion, lciFecha });
            lciPesada.Location = new System.Drawing.Point(0, 0);
            lciPesada.Name = "lciPesada";
            lciPesada.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            lciPesada.Size = new System.Drawing.Size(463, 260);
            lciPesada.Text = "Pesada Actual";
            // 
            // layoutControlGroupÚnico
            // 
            layoutControlGroupÚnico.AppearanceGroup.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            layoutControlGroupÚnico.AppearanceGroup.Options.UseFont = true;
            layoutControlGroupÚnico.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            layoutControlGroupÚnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciResponsable, lciMedicamento, lciLoteo, lciCC, lciPeso, lciAccion, lciRechazo, lciNotas });
            layoutControlGroupÚnico.Location = new System.Drawing.Point(0, 26);
            layoutControlGroupÚnico.Name = "layoutControlGroupÚnico";
            layoutControlGroupÚnico.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroupÚnico.Size = new System.Drawing.Size(463, 241);
            layoutControlGroupÚnico.Text = "Campos Adicionales...";
            // 
            // lciResponsable
            // 
            lciResponsable.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            lciResponsable.AppearanceItemCaption.Options.UseFont = true;
            lciResponsable.AppearanceItemCaption.Options.UseTextOptions = true;
            lciResponsable.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciResponsable.Control = sleResponsable;
            lciResponsable.Location = new System.Drawing.Point(0, 0);
            lciResponsable.Name = "lciResponsable";
            lciResponsable.Size = new System.Drawing.Size(453, 26);
            lciResponsable.Text = "Responsable:";
            lciResponsable.TextSize = new System.Drawing.Size(107, 15);
            lciResponsable.Click += lciResponsable_DoubleClick;
            // 
            // lciMedicamento
            // 
            lciMedicamento.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            lciMedicamento.AppearanceItemCaption.Options.UseFont = true;
            lciMedicamento.AppearanceItemCaption.Options.UseTextOptions = true;
            lciMedicamento.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciMedicamento.Control = sleMedicamento;
            lciMedicamento.Location = new System.Drawing.Point(0, 26);
            lciMedicamento.Name = "lciMedicamento";
            lciMedicamento.Size = new System.Drawing.Size(453, 26);
            lciMedicamento.Text = "Medicamento:";
            lciMedicamento.TextSize = new System.Drawing.Size(107, 15);
            lciMedicamento.Click += lciMedicamento_DoubleClick;
            // 
            // lciLoteo
            // 
            lciLoteo.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            lciLoteo.AppearanceItemCaption.Options.UseFont = true;
            lciLoteo.AppearanceItemCaption.Options.UseTextOptions = true;
            lciLoteo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciLoteo.Control = sleLote;
            lciLoteo.Location = new System.Drawing.Point(0, 52);
            lciLoteo.Name = "lciLoteo";
            lciLoteo.Size = new System.Drawing.Size(453, 26);
            lciLoteo.Text = "Nuevo Lote:";
            lciLoteo.TextSize = new System.Drawing.Size(107, 15);
            lciLoteo.Click += lciLoteo_DoubleClick;
            // 
            // lciCC
            // 
            lciCC.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            lciCC.AppearanceItemCaption.Options.UseFont = true;
            lciCC.AppearanceItemCaption.Options.UseTextOptions = true;
            lciCC.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciCC.Control = seCondicionCorporal;
            lciCC.Location = new System.Drawing.Point(0, 78);
            lciCC.Name = "lciCC";
            lciCC.Size = new System.Drawing.Size(453, 26);
            lciCC.Text = "Cond. Corporal:";
            lciCC.TextSize = new System.Drawing.Size(107, 15);
            lciCC.Click += lciCC_DoubleClick;
            // 
            // lciPeso
            // 
            lciPeso.Control = sePeso;
            lciPeso.Location = new System.Drawing.Point(0, 104);
            lciPeso.Name = "lciPeso";
            lciPeso.Size = new System.Drawing.Size(453, 26);
            lciPeso.Text = "Peso:";
            lciPeso.TextSize = new System.Drawing.Size(107, 15);
            // 
            // lciAccion
            // 
            lciAccion.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            lciAccion.AppearanceItemCaption.Options.UseFont = true;
            lciAccion.AppearanceItemCaption.Options.UseTextOptions = true;
            lciAccion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciAccion.Control = sleAccion;
            lciAccion.Location = new System.Drawing.Point(0, 130);
            lciAccion.Name = "lciAccion";
            lciAccion.Size = new System.Drawing.Size(453, 26);
            lciAccion.Text = "Acción:";
            lciAccion.TextSize = new System.Drawing.Size(107, 15);
            lciAccion.Click += lciAccion_DoubleClick;
            // 
            // lciRechazo
            // 
            lciRechazo.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            lciRechazo.AppearanceItemCaption.Options.UseFont = true;
            lciRechazo.AppearanceItemCaption.Options.UseTextOptions = true;
            lciRechazo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciRechazo.Control = sleRechazo;
            lciRechazo.Location = new System.Drawing.Point(0, 156);
            lciRechazo.Name = "lciRechazo";
            lciRechazo.Size = new System.Drawing.Size(453, 26);
            lciRechazo.Text = "Rechazo:";
            lciRechazo.TextSize = new System.Drawing.Size(107, 15);
            lciRechazo.Click += lciRechazo_DoubleClick;
            // 
            // lciNotas
            // 
            lciNotas.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            lciNotas.AppearanceItemCaption.Options.UseFont = true;
            lciNotas.AppearanceItemCaption.Options.UseTextOptions = true;
            lciNotas.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciNotas.Control = meNotas;
            lciNotas.Location = new System.Drawing.Point(0, 182);
            lciNotas.Name = "lciNotas";
            lciNotas.Size = new System.Drawing.Size(453, 28);
            lciNotas.Text = "Notas:";
            lciNotas.TextLocation = DevExpress.Utils.Locations.Left;
            lciNotas.TextSize = new System.Drawing.Size(107, 15);
            lciNotas.Click += lciNotas_DoubleClick;
            // 
            // sliActualizacion
            // 
            sliActualizacion.AllowHotTrack = false;
            sliActualizacion.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F);
            sliActualizacion.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(245, 82, 103, 98);
            sliActualizacion.AppearanceItemCaption.Options.UseFont = true;
            sliActualizacion.AppearanceItemCaption.Options.UseForeColor = true;
            sliActualizacion.AppearanceItemCaption.Options.UseTextOptions = true;
            sliActualizacion.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            sliActualizacion.Location = new System.Drawing.Point(0, 267);
            sliActualizacion.Name = "sliActualizacion";
            sliActualizacion.Size = new System.Drawing.Size(463, 19);
            sliActualizacion.Text = "F.Ult. Actualización";
            sliActualizacion.TextSize = new System.Drawing.Size(107, 15);
            // 
            // lciFecha
            // 
            lciFecha.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
            lciFecha.AppearanceItemCaption.Options.UseFont = true;
            lciFecha.AppearanceItemCaption.Options.UseTextOptions = true;
            lciFecha.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            lciFecha.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciFecha.AppearanceItemCaptionDisabled.Options.UseFont = true;
            lciFecha.Control = deFecha;
            lciFecha.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            lciFecha.CustomizationFormText = "Fecha *";
            lciFecha.Location = new System.Drawing.Point(0, 0);
            lciFecha.Name = "lciFecha";
            lciFecha.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciFecha.OptionsPrint.AppearanceItem.Options.UseFont = true;
            lciFecha.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciFecha.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            lciFecha.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            lciFecha.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            lciFecha.Size = new System.Drawing.Size(463, 26);
            lciFecha.Text = "Fecha *:";
            lciFecha.TextSize = new System.Drawing.Size(107, 15);
            lciFecha.Click += lciFecha_DoubleClick;
            // 
            // dxErrorProvider
            // 
            dxErrorProvider.ContainerControl = this;
            // 
            // UCCargaPesadas
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panelControl2);
            Margin = new System.Windows.Forms.Padding(0);
            MaximumSize = new System.Drawing.Size(467, 290);
            MinimumSize = new System.Drawing.Size(467, 290);
            Name = "UCCargaPesadas";
            Size = new System.Drawing.Size(467, 290);
            Load += UCCargaPesadas_Load;
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)meNotas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)seCondicionCorporal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleMedicamento.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleAccion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleLote.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleRechazo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleResponsable.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)deFecha.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deFecha.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciPesada).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupÚnico).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciResponsable).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciMedicamento).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciLoteo).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciCC).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciAccion).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciRechazo).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciNotas).EndInit();
            ((System.ComponentModel.ISupportInitialize)sliActualizacion).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciFecha).EndInit();
            ((System.ComponentModel.ISupportInitialize)dxErrorProvider).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup lciPesada;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        private DevExpress.XtraLayout.LayoutControlItem lciMedicamento;
        private DevExpress.XtraLayout.LayoutControlItem lciLoteo;
        private DevExpress.XtraLayout.LayoutControlItem lciAccion;
        private DevExpress.XtraLayout.LayoutControlItem lciRechazo;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraLayout.LayoutControlItem lciFecha;
        #region Propiedades y Eventos

        public DevExpress.XtraEditors.MemoEdit meNotas;
        public DevExpress.XtraEditors.SpinEdit seCondicionCorporal;
        public DevExpress.XtraEditors.SpinEdit sePeso;
        public DevExpress.XtraLayout.LayoutControlItem lciPeso;
        public DevExpress.XtraEditors.SearchLookUpEdit sleMedicamento;
        public DevExpress.XtraEditors.SearchLookUpEdit sleAccion;
        public DevExpress.XtraEditors.SearchLookUpEdit sleLote;
        public DevExpress.XtraEditors.SearchLookUpEdit sleRechazo;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupÚnico;
        public DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        public DevExpress.XtraEditors.DateEdit deFecha;
        public DevExpress.XtraLayout.SimpleLabelItem sliActualizacion;
        public DevExpress.XtraLayout.LayoutControlItem lciCC;
        #endregion
    }
}
