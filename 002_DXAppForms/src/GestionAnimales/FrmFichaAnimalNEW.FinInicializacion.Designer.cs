namespace DXApp.Forms.GestionAnimales
{
    partial class FrmFichaAnimalNEW
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFichaAnimalNEW));
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.Utils.SuperToolTip superToolTip37 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem37 = new DevExpress.Utils.ToolTipItem();
            ((DevExpress.XtraBars.Navigation.TileNavElement)this.tileNavItem4).Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement1.Text = "tileNavItem4";
            ((DevExpress.XtraEditors.TileItem)((DevExpress.XtraBars.Navigation.TileNavElement)this.tileNavItem4).Tile).Elements.Add(tileItemElement1);
            ((DevExpress.XtraEditors.TileItem)((DevExpress.XtraBars.Navigation.TileNavElement)this.tileNavItem4).Tile).Name = "tileBarItem5";
            this.tileNavItem5.Caption = "tileNavItem5";
            this.tileNavItem5.Name = "tileNavItem5";
            ((DevExpress.XtraBars.Navigation.TileNavElement)this.tileNavItem5).Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            tileItemElement2.Text = "tileNavItem5";
            ((DevExpress.XtraEditors.TileItem)((DevExpress.XtraBars.Navigation.TileNavElement)this.tileNavItem5).Tile).Elements.Add(tileItemElement2);
            ((DevExpress.XtraEditors.TileItem)((DevExpress.XtraBars.Navigation.TileNavElement)this.tileNavItem5).Tile).Name = "tileBarItem6";
            this.dxErrorProvider.ContainerControl = this;
            this.errorProvider.ContainerControl = this;
            this.tabFormControl1.AllowMoreTabsButton = DevExpress.Utils.DefaultBoolean.False;
            this.tabFormControl1.AllowMoveTabs = false;
            this.tabFormControl1.AllowMoveTabsToOuterForm = false;
            this.tabFormControl1.Appearance.Page.Normal.Font = new System.Drawing.Font("Roboto", 10.0F);
            this.tabFormControl1.Appearance.Page.Normal.Options.UseFont = true;
            this.tabFormControl1.Appearance.TabFormControl.Font = new System.Drawing.Font("Roboto", 10.0F);
            this.tabFormControl1.Appearance.TabFormControl.Options.UseFont = true;
            this.tabFormControl1.Font = new System.Drawing.Font("Roboto", 10.0F);
            this.tabFormControl1.Location = new System.Drawing.Point(5, 15);
            this.tabFormControl1.Margin = new System.Windows.Forms.Padding(0);
            this.tabFormControl1.MaxTabWidth = 50;
            this.tabFormControl1.Name = "tabFormControl1";
            this.tabFormControl1.Pages.Add(this.tabFormPage1);
            this.tabFormControl1.SelectedPage = this.tabFormPage1;
            this.tabFormControl1.ShowAddPageButton = false;
            this.tabFormControl1.ShowTabCloseButtons = false;
            this.tabFormControl1.Size = new System.Drawing.Size(892, 73);
            this.tabFormControl1.TabForm = this;
            this.tabFormControl1.TabIndex = 32;
            this.tabFormControl1.TabStop = false;
            this.tabFormControl1.Visible = false;
            // 
            // tabFormPage1
            // 
            this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
            this.tabFormPage1.Name = "tabFormPage1";
            this.tabFormPage1.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.tabFormPage1.Text = "Inicio";
            this.tabFormPage1.Visible = false;
            // 
            // tabFormContentContainer1
            // 
            this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 88);
            this.tabFormContentContainer1.Name = "tabFormContentContainer1";
            this.tabFormContentContainer1.Size = new System.Drawing.Size(892, 456);
            this.tabFormContentContainer1.TabIndex = 33;
            // 
            // bbiBusquedaA
            // 
            this.bbiBusquedaA.Caption = "Buscar Animal:";
            this.bbiBusquedaA.Edit = this.repositoryItemLookUpEdit1;
            this.bbiBusquedaA.EditValue = "";
            this.bbiBusquedaA.EditWidth = 200;
            this.bbiBusquedaA.Id = 61;
            this.bbiBusquedaA.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiBusquedaA.ImageOptions.SvgImage")));
            this.bbiBusquedaA.ItemAppearance.Disabled.Font = new System.Drawing.Font("Roboto", 11F);
            this.bbiBusquedaA.ItemAppearance.Disabled.Options.UseFont = true;
            this.bbiBusquedaA.ItemAppearance.Hovered.Font = new System.Drawing.Font("Roboto", 11F);
            this.bbiBusquedaA.ItemAppearance.Hovered.Options.UseFont = true;
            this.bbiBusquedaA.ItemAppearance.Normal.Font = new System.Drawing.Font("Roboto", 11F);
            this.bbiBusquedaA.ItemAppearance.Normal.Options.UseFont = true;
            this.bbiBusquedaA.ItemAppearance.Pressed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.bbiBusquedaA.ItemAppearance.Pressed.Options.UseFont = true;
            this.bbiBusquedaA.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.bbiBusquedaA.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.bbiBusquedaA.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.bbiBusquedaA.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.bbiBusquedaA.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.bbiBusquedaA.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.bbiBusquedaA.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.bbiBusquedaA.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.bbiBusquedaA.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F4));
            this.bbiBusquedaA.Name = "bbiBusquedaA";
            toolTipItem37.Text = "Buscar Animal:";
            superToolTip37.Items.Add(toolTipItem37);
            this.bbiBusquedaA.SuperTip = superToolTip37;
            this.bbiBusquedaA.VisibleWhenVertical = true;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(35, 35);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "CRIAR-iconos_ternera.png");
            this.imageCollection1.Images.SetKeyName(1, "CRIAR-iconos_vaquillona.png");
            this.imageCollection1.Images.SetKeyName(2, "CRIAR-iconos_vaquillona pre.png");
            this.imageCollection1.Images.SetKeyName(3, "CRIAR-iconos_vaquillona serv.png");
            this.imageCollection1.Images.SetKeyName(4, "CRIAR-iconos_vaca1parto.png");
            this.imageCollection1.Images.SetKeyName(5, "CRIAR-iconos_vaca1parto pre.png");
            this.imageCollection1.Images.SetKeyName(6, "CRIAR-iconos_vaca1parto pre +1.png");
            this.imageCollection1.Images.SetKeyName(7, "CRIAR-iconos_vaca1parto serv.png");
            this.imageCollection1.Images.SetKeyName(8, "CRIAR-iconos_vaca1parto serv +1.png");
            this.imageCollection1.Images.SetKeyName(9, "CRIAR-iconos_vaca2partos.png");
            this.imageCollection1.Images.SetKeyName(10, "CRIAR-iconos_vaca2partos pre.png");
            this.imageCollection1.Images.SetKeyName(11, "CRIAR-iconos_vaca2partos pre +1.png");
            this.imageCollection1.Images.SetKeyName(12, "CRIAR-iconos_vaca2partos serv.png");
            this.imageCollection1.Images.SetKeyName(13, "CRIAR-iconos_vaca2partos serv +1.png");
            this.imageCollection1.Images.SetKeyName(14, "CRIAR-iconos_mej.png");
            this.imageCollection1.Images.SetKeyName(15, "CRIAR-iconos_novillo.png");
            this.imageCollection1.Images.SetKeyName(16, "CRIAR-iconos_ternero.png");
            this.imageCollection1.Images.SetKeyName(17, "CRIAR-iconos_toro.png");
            this.imageCollection1.Images.SetKeyName(18, "CRIAR-iconos_ternera s-destete.png");
            this.imageCollection1.Images.SetKeyName(19, "CRIAR-iconos_vaca1partovacia con ternero.png");
            this.imageCollection1.Images.SetKeyName(20, "CRIAR-iconos_vaca2partos vaciaconternero +1.png");
            // 
            // FrmFichaAnimalNEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 549);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tabFormContentContainer1);
            this.Controls.Add(this.tabFormControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmFichaAnimalNEW.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.Name = "FrmFichaAnimalNEW";
            this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabFormControl = this.tabFormControl1;
            this.Text = "Ficha Animal";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.flpBotones.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slEdad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrazabilidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificadorElectronico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slLote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrazabilidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadreX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdentificador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadreX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtControl)).EndInit();
            this.xtControl.ResumeLayout(false);
            this.xtpGeneral.ResumeLayout(false);
            this.xtraScrollableControl2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deNacimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIngreso.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deIngreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePeso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheIngreso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePartosHistoricos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_RazaN3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCapitalizacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigenBiologico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.swLUE_ProporciónRaza1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMadre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePadre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMadreX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePadreX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNacimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPeso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIngreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMadreX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNotas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRazaN3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProporciónRaza1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPadreX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrigenBiologico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCheckIngreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPartosHistoricos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCapitalizacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliActualizacion)).EndInit();
            this.xtpEventos.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtpCambioEstablecimiento.ResumeLayout(false);
            this.xtpCambioLote.ResumeLayout(false);
            this.xtpCambioCaravana.ResumeLayout(false);
            this.xtpPesadas.ResumeLayout(false);
            this.xtraScrollableControl3.ResumeLayout(false);
            this.xtpDescendencia.ResumeLayout(false);
            this.xtpAccion.ResumeLayout(false);
            this.xtpCut.ResumeLayout(false);
            this.xtpPoblacion.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane2)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
