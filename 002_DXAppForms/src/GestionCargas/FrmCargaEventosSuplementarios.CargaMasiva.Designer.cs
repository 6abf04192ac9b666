namespace DXApp.Forms.GestionCargas
{
    partial class FrmCargaEventosSuplementarios
    {
        void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaEventosSuplementarios));
            // 
            // ucCargaProfilaxisMasivo
            // 
            this.ucCargaProfilaxisMasivo.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucCargaProfilaxisMasivo.Appearance.Options.UseFont = true;
            this.ucCargaProfilaxisMasivo.Bovino = null;
            this.ucCargaProfilaxisMasivo.CargaId = null;
            this.ucCargaProfilaxisMasivo.EntidadPrincipal = null;
            this.ucCargaProfilaxisMasivo.IdEntidadPrincipal = null;
            this.ucCargaProfilaxisMasivo.Location = new System.Drawing.Point(6, 29);
            this.ucCargaProfilaxisMasivo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucCargaProfilaxisMasivo.Name = "ucCargaProfilaxisMasivo";
            this.ucCargaProfilaxisMasivo.Size = new System.Drawing.Size(602, 308);
            this.ucCargaProfilaxisMasivo.TabIndex = 102;
            this.ucCargaProfilaxisMasivo.VerboActualDelFormulario = DXApp.Forms.Eventos.UC.UCCargaProfilaxis.Verbo.Consultar;
            // 
            // ucCargaSuplementoMasivo
            // 
            this.ucCargaSuplementoMasivo.Bovino = null;
            this.ucCargaSuplementoMasivo.CargaId = null;
            this.ucCargaSuplementoMasivo.EntidadPrincipal = null;
            this.ucCargaSuplementoMasivo.IdEntidadPrincipal = null;
            this.ucCargaSuplementoMasivo.Location = new System.Drawing.Point(6, 29);
            this.ucCargaSuplementoMasivo.Margin = new System.Windows.Forms.Padding(0);
            this.ucCargaSuplementoMasivo.Name = "ucCargaSuplementoMasivo";
            this.ucCargaSuplementoMasivo.Size = new System.Drawing.Size(602, 308);
            this.ucCargaSuplementoMasivo.TabIndex = 8;
            this.ucCargaSuplementoMasivo.VerboActualDelFormulario = DXApp.Forms.Eventos.UC.UCCargaSuplementos.Verbo.Consultar;
            // 
            // ucCargaDesparacitadoMasivo
            // 
            this.ucCargaDesparacitadoMasivo.Bovino = null;
            this.ucCargaDesparacitadoMasivo.CargaId = null;
            this.ucCargaDesparacitadoMasivo.EntidadPrincipal = null;
            this.ucCargaDesparacitadoMasivo.IdEntidadPrincipal = null;
            this.ucCargaDesparacitadoMasivo.Location = new System.Drawing.Point(6, 29);
            this.ucCargaDesparacitadoMasivo.Margin = new System.Windows.Forms.Padding(0);
            this.ucCargaDesparacitadoMasivo.Name = "ucCargaDesparacitadoMasivo";
            this.ucCargaDesparacitadoMasivo.Size = new System.Drawing.Size(602, 297);
            this.ucCargaDesparacitadoMasivo.TabIndex = 7;
            this.ucCargaDesparacitadoMasivo.VerboActualDelFormulario = DXApp.Forms.Eventos.UC.UCCargaDesparacitado.Verbo.Consultar;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabEventoMasivo});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup4.Size = new System.Drawing.Size(614, 343);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // tabEventoMasivo
            // 
            this.tabEventoMasivo.Location = new System.Drawing.Point(0, 0);
            this.tabEventoMasivo.Name = "tabEventoMasivo";
            this.tabEventoMasivo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabEventoMasivo.SelectedTabPage = this.carga_UbreMasivo;
            this.tabEventoMasivo.Size = new System.Drawing.Size(612, 341);
            this.tabEventoMasivo.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.carga_DesparacitadoMasivo,
            this.carga_ProfilaxisMasivo,
            this.carga_SuplementoMasivo,
            this.carga_PodalMasivo,
            this.carga_UbreMasivo});
            // 
            // carga_UbreMasivo
            // 
            this.carga_UbreMasivo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { 
            this.layoutControlItem21});
            this.carga_UbreMasivo.Location = new System.Drawing.Point(0, 0);
            this.carga_UbreMasivo.Name = "carga_UbreMasivo";
            this.carga_UbreMasivo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.carga_UbreMasivo.Size = new System.Drawing.Size(606, 312);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.ucCargaUbreMasivo;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(606, 312);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // carga_DesparacitadoMasivo
            // 
            this.carga_DesparacitadoMasivo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.emptySpaceItem1});
            this.carga_DesparacitadoMasivo.Location = new System.Drawing.Point(0, 0);
            this.carga_DesparacitadoMasivo.Name = "carga_DesparacitadoMasivo";
            this.carga_DesparacitadoMasivo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.carga_DesparacitadoMasivo.Size = new System.Drawing.Size(606, 312);
            this.carga_DesparacitadoMasivo.Text = "Desparacitado";
            this.carga_DesparacitadoMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.ucCargaDesparacitadoMasivo;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(606, 301);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 301);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(606, 11);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // carga_ProfilaxisMasivo
            // 
            this.carga_ProfilaxisMasivo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { 
            this.layoutControlItem19});
            this.carga_ProfilaxisMasivo.Location = new System.Drawing.Point(0, 0);
            this.carga_ProfilaxisMasivo.Name = "carga_ProfilaxisMasivo";
            this.carga_ProfilaxisMasivo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.carga_ProfilaxisMasivo.Size = new System.Drawing.Size(606, 312);
            this.carga_ProfilaxisMasivo.Text = "Profilaxis";
            this.carga_ProfilaxisMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.ucCargaProfilaxisMasivo;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(606, 312);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // carga_SuplementoMasivo
            // 
            this.carga_SuplementoMasivo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17});
            this.carga_SuplementoMasivo.Location = new System.Drawing.Point(0, 0);
            this.carga_SuplementoMasivo.Name = "carga_SuplementoMasivo";
            this.carga_SuplementoMasivo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.carga_SuplementoMasivo.Size = new System.Drawing.Size(606, 312);
            this.carga_SuplementoMasivo.Text = "Suplemento";
            this.carga_SuplementoMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.ucCargaSuplementoMasivo;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(606, 312);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // carga_PodalMasivo
            // 
            this.carga_PodalMasivo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20});
            this.carga_PodalMasivo.Location = new System.Drawing.Point(0, 0);
            this.carga_PodalMasivo.Name = "carga_PodalMasivo";
            this.carga_PodalMasivo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.carga_PodalMasivo.Size = new System.Drawing.Size(606, 312);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.ucCargaPodalMasivo;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(606, 312);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.gridControl, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.flowLayoutPanel9, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(620, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(586, 349);
            this.tableLayoutPanel5.TabIndex = 61;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(3, 39);
            this.gridControl.MainView = this.gridView1;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControl.Size = new System.Drawing.Size(580, 307);
            this.gridControl.TabIndex = 10;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.cardView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Empty.Options.UseTextOptions = true;
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // cardView1
            // 
            this.cardView1.GridControl = this.gridControl;
            this.cardView1.Name = "cardView1";
            this.cardView1.OptionsBehavior.Editable = false;
            this.cardView1.OptionsBehavior.FieldAutoHeight = true;
            this.cardView1.OptionsFind.AlwaysVisible = true;
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.Controls.Add(this.sbBuscar);
            this.flowLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel9.Location = new System.Drawing.Point(1, 1);
            this.flowLayoutPanel9.Margin = new System.Windows.Forms.Padding(1);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.flowLayoutPanel9.Size = new System.Drawing.Size(584, 34);
            this.flowLayoutPanel9.TabIndex = 8;
            this.errorProvider.SetIconAlignment(this.flowLayoutPanel9, System.Windows.Forms.ErrorIconAlignment.TopLeft);
            // 
            // sbBuscar
            // 
            this.sbBuscar.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sbBuscar.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.sbBuscar.Appearance.Options.UseBackColor = true;
            this.sbBuscar.Appearance.Options.UseFont = true;
            this.sbBuscar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbBuscar.Location = new System.Drawing.Point(3, 3);
            this.sbBuscar.MaximumSize = new System.Drawing.Size(133, 27);
            this.sbBuscar.MinimumSize = new System.Drawing.Size(133, 27);
            this.sbBuscar.Name = "sbBuscar";
            this.sbBuscar.Size = new System.Drawing.Size(133, 27);
            this.sbBuscar.TabIndex = 2;
            this.sbBuscar.Text = "Reclutar Animales...";
            this.sbBuscar.Click += new System.EventHandler(this.sbBuscar_Click);
            // 
            // tlpContenido
            // 
            this.tlpContenido.BackColor = System.Drawing.Color.White;
            this.tlpContenido.ColumnCount = 1;
            this.tlpContenido.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.Controls.Add(this.tabPane1, 0, 2);
            this.tlpContenido.Controls.Add(this.layoutControl1, 0, 0);
            this.tlpContenido.Controls.Add(this.flowLayoutPanel3, 0, 1);
            this.tlpContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContenido.Location = new System.Drawing.Point(0, 158);
            this.tlpContenido.Margin = new System.Windows.Forms.Padding(0);
            this.tlpContenido.Name = "tlpContenido";
            this.tlpContenido.RowCount = 4;
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 39F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.tlpContenido.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpContenido.Size = new System.Drawing.Size(1218, 527);
            this.tlpContenido.TabIndex = 32;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // FrmCargaEventosSuplementarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1218, 685);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.tlpContenido);
            this.Controls.Add(this.ribbonControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmCargaEventosSuplementarios.IconOptions.SvgImage")));
            this.MinimizeBox = false;
            this.Name = "FrmCargaEventosSuplementarios";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Carga de Eventos Animal... (Suplementos)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.FrmCargaEventos_Activated);
            this.Load += new System.EventHandler(this.FrmCargaEventos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleEvento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            this.lcUnico.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlParcial_Ubre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParcial_Ubre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlParcial_Podal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParcial_Podal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlParcial_Profilaxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParcial_Profilaxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlParcial_Suplemento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParcial_Suplemento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlParcial_Desparacitado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvParcial_Desparacitado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPendientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaParcial_Podal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaParcial_Desparacitado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaParcial_Suplemento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaParcial_Profilaxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaParcial_Profilaxis334)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaParcial_Ubre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSacarFilaGrillaParcial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAgregar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCerrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEvento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carga_Ubre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carga_Desparacitado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carga_Profilaxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carga_Suplemento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carga_Podal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCarga.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFechaCarga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleResponsable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgCabeceraCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFechaCarga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciResponsable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.tnpCargaIndividual.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tnpDetalle.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flpBotones.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Ubre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Ubre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Podal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Podal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Desparacitado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Desparacitado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Profilaxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Profilaxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcResultadosDeBusqueda_Suplemento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvResultadosDeBusqueda_Suplemento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Desparacitado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Profilaxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Suplemento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Podal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grillaDetalle_Ubre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.tnpCargaMasiva.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabEventoMasivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carga_UbreMasivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carga_DesparacitadoMasivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carga_ProfilaxisMasivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carga_SuplementoMasivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carga_PodalMasivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cardView1)).EndInit();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.tlpContenido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
