#pragma warning disable DX0022

namespace DXApp.Forms.GestionAnimales {
    partial class ReporteFichaAnimalHembra {
        /// <summary>
        /// Sizes and positions are in tenths of a millimetre, since every control sets Dpi 254.
        /// </summary>
        private void InitializeComponentPart2() 
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteFichaAnimalHembra));
            this.sliBisAbueloPadre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.sliAbueloPorPadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            this.sliAbueloPorPadre.BorderColor = System.Drawing.Color.White;
            this.sliAbueloPorPadre.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sliAbueloPorPadre.BorderWidth = 2F;
            this.sliAbueloPorPadre.Dpi = 254F;
            this.sliAbueloPorPadre.Font = new DevExpress.Drawing.DXFont("ROBOTO", 9F);
            this.sliAbueloPorPadre.ForeColor = System.Drawing.Color.Black;
            this.sliAbueloPorPadre.LocationFloat = new DevExpress.Utils.PointFloat(567.5453F, 181.822F);
            this.sliAbueloPorPadre.Multiline = true;
            this.sliAbueloPorPadre.Name = "sliAbueloPorPadre";
            this.sliAbueloPorPadre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.sliAbueloPorPadre.SizeF = new System.Drawing.SizeF(386.36F, 105F);
            this.sliAbueloPorPadre.StylePriority.UseBackColor = false;
            this.sliAbueloPorPadre.StylePriority.UseBorderColor = false;
            this.sliAbueloPorPadre.StylePriority.UseBorders = false;
            this.sliAbueloPorPadre.StylePriority.UseBorderWidth = false;
            this.sliAbueloPorPadre.StylePriority.UseFont = false;
            this.sliAbueloPorPadre.StylePriority.UseForeColor = false;
            this.sliAbueloPorPadre.StylePriority.UseTextAlignment = false;
            this.sliAbueloPorPadre.Text = "ABUELOPORPADRE";
            this.sliAbueloPorPadre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sliBisAbuelaPadre
            // 
            this.sliBisAbuelaPadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
            this.sliBisAbuelaPadre.BorderColor = System.Drawing.Color.White;
            this.sliBisAbuelaPadre.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sliBisAbuelaPadre.BorderWidth = 2F;
            this.sliBisAbuelaPadre.Dpi = 254F;
            this.sliBisAbuelaPadre.Font = new DevExpress.Drawing.DXFont("ROBOTO", 9F);
            this.sliBisAbuelaPadre.ForeColor = System.Drawing.Color.Black;
            this.sliBisAbuelaPadre.LocationFloat = new DevExpress.Utils.PointFloat(442.8018F, 76.8219F);
            this.sliBisAbuelaPadre.Multiline = true;
            this.sliBisAbuelaPadre.Name = "sliBisAbuelaPadre";
            this.sliBisAbuelaPadre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.sliBisAbuelaPadre.SizeF = new System.Drawing.SizeF(440F, 105F);
            this.sliBisAbuelaPadre.StylePriority.UseBackColor = false;
            this.sliBisAbuelaPadre.StylePriority.UseBorderColor = false;
            this.sliBisAbuelaPadre.StylePriority.UseBorders = false;
            this.sliBisAbuelaPadre.StylePriority.UseBorderWidth = false;
            this.sliBisAbuelaPadre.StylePriority.UseFont = false;
            this.sliBisAbuelaPadre.StylePriority.UseForeColor = false;
            this.sliBisAbuelaPadre.StylePriority.UseTextAlignment = false;
            this.sliBisAbuelaPadre.Text = "BISABUELAPORPADRE";
            this.sliBisAbuelaPadre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sliAbuelaPorPadre
            // 
            this.sliAbuelaPorPadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
            this.sliAbuelaPorPadre.BorderColor = System.Drawing.Color.White;
            this.sliAbuelaPorPadre.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sliAbuelaPorPadre.BorderWidth = 2F;
            this.sliAbuelaPorPadre.Dpi = 254F;
            this.sliAbuelaPorPadre.Font = new DevExpress.Drawing.DXFont("ROBOTO", 9F);
            this.sliAbuelaPorPadre.ForeColor = System.Drawing.Color.Black;
            this.sliAbuelaPorPadre.LocationFloat = new DevExpress.Utils.PointFloat(127.5453F, 181.8219F);
            this.sliAbuelaPorPadre.Multiline = true;
            this.sliAbuelaPorPadre.Name = "sliAbuelaPorPadre";
            this.sliAbuelaPorPadre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.sliAbuelaPorPadre.SizeF = new System.Drawing.SizeF(440F, 105F);
            this.sliAbuelaPorPadre.StylePriority.UseBackColor = false;
            this.sliAbuelaPorPadre.StylePriority.UseBorderColor = false;
            this.sliAbuelaPorPadre.StylePriority.UseBorders = false;
            this.sliAbuelaPorPadre.StylePriority.UseBorderWidth = false;
            this.sliAbuelaPorPadre.StylePriority.UseFont = false;
            this.sliAbuelaPorPadre.StylePriority.UseForeColor = false;
            this.sliAbuelaPorPadre.StylePriority.UseTextAlignment = false;
            this.sliAbuelaPorPadre.Text = "ABUELAPORPADRE";
            this.sliAbuelaPorPadre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sliBisAbueloMadre
            // 
            this.sliBisAbueloMadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            this.sliBisAbueloMadre.BorderColor = System.Drawing.Color.White;
            this.sliBisAbueloMadre.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sliBisAbueloMadre.BorderWidth = 2F;
            this.sliBisAbueloMadre.Dpi = 254F;
            this.sliBisAbueloMadre.Font = new DevExpress.Drawing.DXFont("ROBOTO", 9F);
            this.sliBisAbueloMadre.ForeColor = System.Drawing.Color.Black;
            this.sliBisAbueloMadre.LocationFloat = new DevExpress.Utils.PointFloat(1090.515F, 76.82214F);
            this.sliBisAbueloMadre.Multiline = true;
            this.sliBisAbueloMadre.Name = "sliBisAbueloMadre";
            this.sliBisAbueloMadre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.sliBisAbueloMadre.SizeF = new System.Drawing.SizeF(440F, 105F);
            this.sliBisAbueloMadre.StylePriority.UseBackColor = false;
            this.sliBisAbueloMadre.StylePriority.UseBorderColor = false;
            this.sliBisAbueloMadre.StylePriority.UseBorders = false;
            this.sliBisAbueloMadre.StylePriority.UseBorderWidth = false;
            this.sliBisAbueloMadre.StylePriority.UseFont = false;
            this.sliBisAbueloMadre.StylePriority.UseForeColor = false;
            this.sliBisAbueloMadre.StylePriority.UseTextAlignment = false;
            this.sliBisAbueloMadre.Text = "BISABUELOPORMADRE";
            this.sliBisAbueloMadre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sliAbueloPorMadre
            // 
            this.sliAbueloPorMadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            this.sliAbueloPorMadre.BorderColor = System.Drawing.Color.White;
            this.sliAbueloPorMadre.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sliAbueloPorMadre.BorderWidth = 2F;
            this.sliAbueloPorMadre.Dpi = 254F;
            this.sliAbueloPorMadre.Font = new DevExpress.Drawing.DXFont("ROBOTO", 9F);
            this.sliAbueloPorMadre.ForeColor = System.Drawing.Color.Black;
            this.sliAbueloPorMadre.LocationFloat = new DevExpress.Utils.PointFloat(953.9053F, 181.822F);
            this.sliAbueloPorMadre.Multiline = true;
            this.sliAbueloPorMadre.Name = "sliAbueloPorMadre";
            this.sliAbueloPorMadre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.sliAbueloPorMadre.SizeF = new System.Drawing.SizeF(388.4611F, 105.0001F);
            this.sliAbueloPorMadre.StylePriority.UseBackColor = false;
            this.sliAbueloPorMadre.StylePriority.UseBorderColor = false;
            this.sliAbueloPorMadre.StylePriority.UseBorders = false;
            this.sliAbueloPorMadre.StylePriority.UseBorderWidth = false;
            this.sliAbueloPorMadre.StylePriority.UseFont = false;
            this.sliAbueloPorMadre.StylePriority.UseForeColor = false;
            this.sliAbueloPorMadre.StylePriority.UseTextAlignment = false;
            this.sliAbueloPorMadre.Text = "ABUELOPORMADRE";
            this.sliAbueloPorMadre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sliBisAbuelaMadre
            // 
            this.sliBisAbuelaMadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
            this.sliBisAbuelaMadre.BorderColor = System.Drawing.Color.White;
            this.sliBisAbuelaMadre.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sliBisAbuelaMadre.BorderWidth = 2F;
            this.sliBisAbuelaMadre.Dpi = 254F;
            this.sliBisAbuelaMadre.Font = new DevExpress.Drawing.DXFont("ROBOTO", 9F);
            this.sliBisAbuelaMadre.ForeColor = System.Drawing.Color.Black;
            this.sliBisAbuelaMadre.LocationFloat = new DevExpress.Utils.PointFloat(1530.515F, 76.82227F);
            this.sliBisAbuelaMadre.Multiline = true;
            this.sliBisAbuelaMadre.Name = "sliBisAbuelaMadre";
            this.sliBisAbuelaMadre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.sliBisAbuelaMadre.SizeF = new System.Drawing.SizeF(440F, 105F);
            this.sliBisAbuelaMadre.StylePriority.UseBackColor = false;
            this.sliBisAbuelaMadre.StylePriority.UseBorderColor = false;
            this.sliBisAbuelaMadre.StylePriority.UseBorders = false;
            this.sliBisAbuelaMadre.StylePriority.UseBorderWidth = false;
            this.sliBisAbuelaMadre.StylePriority.UseFont = false;
            this.sliBisAbuelaMadre.StylePriority.UseForeColor = false;
            this.sliBisAbuelaMadre.StylePriority.UseTextAlignment = false;
            this.sliBisAbuelaMadre.Text = "BISABUELAPORMADRE";
            this.sliBisAbuelaMadre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sliAbuelaPorMadre
            // 
            this.sliAbuelaPorMadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
            this.sliAbuelaPorMadre.BorderColor = System.Drawing.Color.White;
            this.sliAbuelaPorMadre.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sliAbuelaPorMadre.BorderWidth = 2F;
            this.sliAbuelaPorMadre.Dpi = 254F;
            this.sliAbuelaPorMadre.Font = new DevExpress.Drawing.DXFont("ROBOTO", 9F);
            this.sliAbuelaPorMadre.ForeColor = System.Drawing.Color.Black;
            this.sliAbuelaPorMadre.LocationFloat = new DevExpress.Utils.PointFloat(1342.366F, 181.822F);
            this.sliAbuelaPorMadre.Multiline = true;
            this.sliAbuelaPorMadre.Name = "sliAbuelaPorMadre";
            this.sliAbuelaPorMadre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.sliAbuelaPorMadre.SizeF = new System.Drawing.SizeF(440F, 105F);
            this.sliAbuelaPorMadre.StylePriority.UseBackColor = false;
            this.sliAbuelaPorMadre.StylePriority.UseBorderColor = false;
            this.sliAbuelaPorMadre.StylePriority.UseBorders = false;
            this.sliAbuelaPorMadre.StylePriority.UseBorderWidth = false;
            this.sliAbuelaPorMadre.StylePriority.UseFont = false;
            this.sliAbuelaPorMadre.StylePriority.UseForeColor = false;
            this.sliAbuelaPorMadre.StylePriority.UseTextAlignment = false;
            this.sliAbuelaPorMadre.Text = "ABUELAPORMADRE";
            this.sliAbuelaPorMadre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sliPadre
            // 
            this.sliPadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            this.sliPadre.BorderColor = System.Drawing.Color.White;
            this.sliPadre.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sliPadre.BorderWidth = 2F;
            this.sliPadre.Dpi = 254F;
            this.sliPadre.Font = new DevExpress.Drawing.DXFont("ROBOTO", 9F);
            this.sliPadre.ForeColor = System.Drawing.Color.Black;
            this.sliPadre.LocationFloat = new DevExpress.Utils.PointFloat(513.9053F, 286.8218F);
            this.sliPadre.Multiline = true;
            this.sliPadre.Name = "sliPadre";
            this.sliPadre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.sliPadre.SizeF = new System.Drawing.SizeF(440F, 105F);
            this.sliPadre.StylePriority.UseBackColor = false;
            this.sliPadre.StylePriority.UseBorderColor = false;
            this.sliPadre.StylePriority.UseBorders = false;
            this.sliPadre.StylePriority.UseBorderWidth = false;
            this.sliPadre.StylePriority.UseFont = false;
            this.sliPadre.StylePriority.UseForeColor = false;
            this.sliPadre.StylePriority.UseTextAlignment = false;
            this.sliPadre.Text = "Padre";
            this.sliPadre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sliMadre
            // 
            this.sliMadre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
            this.sliMadre.BorderColor = System.Drawing.Color.White;
            this.sliMadre.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.sliMadre.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sliMadre.BorderWidth = 2F;
            this.sliMadre.Dpi = 254F;
            this.sliMadre.Font = new DevExpress.Drawing.DXFont("ROBOTO", 9F);
            this.sliMadre.ForeColor = System.Drawing.Color.Black;
            this.sliMadre.LocationFloat = new DevExpress.Utils.PointFloat(953.9054F, 286.8219F);
            this.sliMadre.Multiline = true;
            this.sliMadre.Name = "sliMadre";
            this.sliMadre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.sliMadre.SizeF = new System.Drawing.SizeF(440F, 105F);
            this.sliMadre.StylePriority.UseBackColor = false;
            this.sliMadre.StylePriority.UseBorderColor = false;
            this.sliMadre.StylePriority.UseBorderDashStyle = false;
            this.sliMadre.StylePriority.UseBorders = false;
            this.sliMadre.StylePriority.UseBorderWidth = false;
            this.sliMadre.StylePriority.UseFont = false;
            this.sliMadre.StylePriority.UseForeColor = false;
            this.sliMadre.StylePriority.UseTextAlignment = false;
            this.sliMadre.Text = "Madre";
            this.sliMadre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sliPrincipal
            // 
            this.sliPrincipal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.sliPrincipal.BorderColor = System.Drawing.Color.White;
            this.sliPrincipal.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.sliPrincipal.BorderWidth = 2F;
            this.sliPrincipal.Dpi = 254F;
            this.sliPrincipal.Font = new DevExpress.Drawing.DXFont("ROBOTO", 9F);
            this.sliPrincipal.ForeColor = System.Drawing.Color.Black;
            this.sliPrincipal.LocationFloat = new DevExpress.Utils.PointFloat(728.1745F, 391.8221F);
            this.sliPrincipal.Multiline = true;
            this.sliPrincipal.Name = "sliPrincipal";
            this.sliPrincipal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.sliPrincipal.SizeF = new System.Drawing.SizeF(440F, 105F);
            this.sliPrincipal.StylePriority.UseBackColor = false;
            this.sliPrincipal.StylePriority.UseBorderColor = false;
            this.sliPrincipal.StylePriority.UseBorders = false;
            this.sliPrincipal.StylePriority.UseBorderWidth = false;
            this.sliPrincipal.StylePriority.UseFont = false;
            this.sliPrincipal.StylePriority.UseForeColor = false;
            this.sliPrincipal.StylePriority.UseTextAlignment = false;
            this.sliPrincipal.Text = "Animal";
            this.sliPrincipal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(35, 35);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "bovino hembra.png");
            this.imageCollection1.Images.SetKeyName(1, "bovino hembra descartado.png");
            this.imageCollection1.Images.SetKeyName(2, "bovino macho.png");
            this.imageCollection1.Images.SetKeyName(3, "bovino macho descartado.png");
            this.imageCollection1.Images.SetKeyName(4, "bovino macho inseminación.png");
            this.imageCollection1.Images.SetKeyName(5, "bovino sin sexo.png");
            this.imageCollection1.Images.SetKeyName(6, "bovino sin sexo descartado.png");
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.BackColor = System.Drawing.Color.Empty;
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel13,
            this.xrLabel11,
            this.xrLabel37,
            this.xrLabel10,
            this.xrLabel2,
            this.xrLabel24,
            this.xrPanel3,
            this.xrPanel2,
            this.xrPanel1});
            this.GroupHeader1.Dpi = 254F;
            this.GroupHeader1.HeightF = 1627.706F;
            this.GroupHeader1.Level = 2;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.StylePriority.UseBackColor = false;
            // 
            // xrLabel13
            // 
            this.xrLabel13.BackColor = System.Drawing.Color.Empty;
            this.xrLabel13.Dpi = 254F;
            this.xrLabel13.Font = new DevExpress.Drawing.DXFont("Roboto", 10F);
            this.xrLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(11.55996F, 0F);
            this.xrLabel13.Multiline = true;
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(144.573F, 107.2325F);
            this.xrLabel13.StylePriority.UseBackColor = false;
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseForeColor = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "CUT";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel11
            // 
            this.xrLabel11.BackColor = System.Drawing.Color.Empty;
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new DevExpress.Drawing.DXFont("Roboto", 20F);
            this.xrLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(6.820805F, 913.6639F);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(1996.44F, 153.9879F);
            this.xrLabel11.StylePriority.UseBackColor = false;
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseForeColor = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "GENEALOGIA";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel37
            // 
            this.xrLabel37.BackColor = System.Drawing.Color.Empty;
            this.xrLabel37.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(1)))), ((int)(((byte)(69)))), ((int)(((byte)(84)))));
            this.xrLabel37.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel37.BorderWidth = 1F;
            this.xrLabel37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CantHijos")});
            this.xrLabel37.Dpi = 254F;
            this.xrLabel37.Font = new DevExpress.Drawing.DXFont("Roboto", 20F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(1)))), ((int)(((byte)(69)))), ((int)(((byte)(84)))));
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(1766.334F, 0F);
            this.xrLabel37.Multiline = true;
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            this.xrLabel37.SizeF = new System.Drawing.SizeF(206.3252F, 107.2325F);
            this.xrLabel37.StylePriority.UseBackColor = false;
            this.xrLabel37.StylePriority.UseBorderColor = false;
            this.xrLabel37.StylePriority.UseBorders = false;
            this.xrLabel37.StylePriority.UseBorderWidth = false;
            this.xrLabel37.StylePriority.UseFont = false;
            this.xrLabel37.StylePriority.UseForeColor = false;
            this.xrLabel37.StylePriority.UsePadding = false;
            this.xrLabel37.StylePriority.UseTextAlignment = false;
            this.xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel10
            // 
            this.xrLabel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(226)))), ((int)(((byte)(222)))), ((int)(((byte)(214)))));
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(1813.689F, 24.99993F);
            this.xrLabel10.Multiline = true;
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(192.7507F, 103.7245F);
            this.xrLabel10.StylePriority.UseBackColor = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.BackColor = System.Drawing.Color.Empty;
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Roboto", 20F);
            this.xrLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(897.704F, 0F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(856.7312F, 107.2324F);
            this.xrLabel2.StylePriority.UseBackColor = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "HIJOS";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel24
            // 
            this.xrLabel24.BackColor = System.Drawing.Color.Empty;
            this.xrLabel24.BorderColor = System.Drawing.Color.White;
            this.xrLabel24.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel24.BorderWidth = 0F;
            this.xrLabel24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "IR")});
            this.xrLabel24.Dpi = 254F;
            this.xrLabel24.Font = new DevExpress.Drawing.DXFont("roboto", 10F);
            this.xrLabel24.ForeColor = System.Drawing.Color.Black;
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(166.7162F, 0F);
            this.xrLabel24.Multiline = true;
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(689.5655F, 107.2325F);
            this.xrLabel24.StylePriority.UseBackColor = false;
            this.xrLabel24.StylePriority.UseBorderColor = false;
            this.xrLabel24.StylePriority.UseBorders = false;
            this.xrLabel24.StylePriority.UseBorderWidth = false;
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.StylePriority.UseForeColor = false;
            this.xrLabel24.StylePriority.UseTextAlignment = false;
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPanel3
            // 
            this.xrPanel3.BackColor = System.Drawing.Color.Empty;
            this.xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel32,
            this.xrLabel48,
            this.xrHijos,
            this.xrLabel38,
            this.xrLabel39,
            this.xrLabel40,
            this.xrLabel41,
            this.xrLabel42,
            this.xrLabel43});
            this.xrPanel3.Dpi = 254F;
            this.xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(873.539F, 128.7244F);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.SizeF = new System.Drawing.SizeF(1138.162F, 769.9407F);
            this.xrPanel3.StylePriority.UseBackColor = false;
            // 
            // xrHijos
            // 
            this.xrHijos.BackColor = System.Drawing.Color.Transparent;
            this.xrHijos.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(69)))), ((int)(((byte)(84)))));
            this.xrHijos.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrHijos.Dpi = 254F;
            this.xrHijos.IndicatorsPaletteName = "Green";
            this.xrHijos.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.xrHijos.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Bottom;
            this.xrHijos.Legend.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.xrHijos.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.xrHijos.LocationFloat = new DevExpress.Utils.PointFloat(452.6931F, 10.57622F);
            this.xrHijos.Name = "xrHijos";
            this.xrHijos.PaletteName = "Blue Green";
            this.xrHijos.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.xrHijos.SizeF = new System.Drawing.SizeF(663.1508F, 624.2537F);
            this.xrHijos.StylePriority.UseBackColor = false;
            this.xrHijos.StylePriority.UseBorderColor = false;
            // 
            // xrLabel38
            // 
            this.xrLabel38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            this.xrLabel38.BorderColor = System.Drawing.Color.White;
            this.xrLabel38.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel38.BorderWidth = 0F;
            this.xrLabel38.Dpi = 254F;
            this.xrLabel38.Font = new DevExpress.Drawing.DXFont("roboto", 10F, ((DevExpress.Drawing.DXFontStyle)((DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic))));
            this.xrLabel38.ForeColor = System.Drawing.Color.Black;
            this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(8.419373F, 10.57622F);
            this.xrLabel38.Multiline = true;
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            this.xrLabel38.SizeF = new System.Drawing.SizeF(219.8273F, 204.8348F);
            this.xrLabel38.StylePriority.UseBackColor = false;
            this.xrLabel38.StylePriority.UseBorderColor = false;
            this.xrLabel38.StylePriority.UseBorders = false;
            this.xrLabel38.StylePriority.UseBorderWidth = false;
            this.xrLabel38.StylePriority.UseFont = false;
            this.xrLabel38.StylePriority.UseForeColor = false;
            this.xrLabel38.StylePriority.UsePadding = false;
            this.xrLabel38.StylePriority.UseTextAlignment = false;
            this.xrLabel38.Text = "Machos:";
            this.xrLabel38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel39
            // 
            this.xrLabel39.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel39.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(1)))), ((int)(((byte)(69)))), ((int)(((byte)(84)))));
            this.xrLabel39.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel39.BorderWidth = 1F;
            this.xrLabel39.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CantMachos")});
            this.xrLabel39.Dpi = 254F;
            this.xrLabel39.Font = new DevExpress.Drawing.DXFont("roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(247F, 10.57622F);
            this.xrLabel39.Multiline = true;
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            this.xrLabel39.SizeF = new System.Drawing.SizeF(194F, 204.83F);
            this.xrLabel39.StylePriority.UseBackColor = false;
            this.xrLabel39.StylePriority.UseBorderColor = false;
            this.xrLabel39.StylePriority.UseBorders = false;
            this.xrLabel39.StylePriority.UseBorderWidth = false;
            this.xrLabel39.StylePriority.UseFont = false;
            this.xrLabel39.StylePriority.UseForeColor = false;
            this.xrLabel39.StylePriority.UsePadding = false;
            this.xrLabel39.StylePriority.UseTextAlignment = false;
            this.xrLabel39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel40
            // 
            this.xrLabel40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            this.xrLabel40.BorderColor = System.Drawing.Color.White;
            this.xrLabel40.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel40.BorderWidth = 0F;
            this.xrLabel40.Dpi = 254F;
            this.xrLabel40.Font = new DevExpress.Drawing.DXFont("roboto", 10F, ((DevExpress.Drawing.DXFontStyle)((DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic))));
            this.xrLabel40.ForeColor = System.Drawing.Color.Black;
            this.xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(8.416626F, 220F);
            this.xrLabel40.Multiline = true;
            this.xrLabel40.Name = "xrLabel40";
            this.xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            this.xrLabel40.SizeF = new System.Drawing.SizeF(219.83F, 204.83F);
            this.xrLabel40.StylePriority.UseBackColor = false;
            this.xrLabel40.StylePriority.UseBorderColor = false;
            this.xrLabel40.StylePriority.UseBorders = false;
            this.xrLabel40.StylePriority.UseBorderWidth = false;
            this.xrLabel40.StylePriority.UseFont = false;
            this.xrLabel40.StylePriority.UseForeColor = false;
            this.xrLabel40.StylePriority.UsePadding = false;
            this.xrLabel40.StylePriority.UseTextAlignment = false;
            this.xrLabel40.Text = "Hembras:";
            this.xrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel41
            // 
            this.xrLabel41.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel41.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(1)))), ((int)(((byte)(69)))), ((int)(((byte)(84)))));
            this.xrLabel41.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel41.BorderWidth = 1F;
            this.xrLabel41.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CantHembras")});
            this.xrLabel41.Dpi = 254F;
            this.xrLabel41.Font = new DevExpress.Drawing.DXFont("roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(247F, 220F);
            this.xrLabel41.Multiline = true;
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            this.xrLabel41.SizeF = new System.Drawing.SizeF(194F, 204.83F);
            this.xrLabel41.StylePriority.UseBackColor = false;
            this.xrLabel41.StylePriority.UseBorderColor = false;
            this.xrLabel41.StylePriority.UseBorders = false;
            this.xrLabel41.StylePriority.UseBorderWidth = false;
            this.xrLabel41.StylePriority.UseFont = false;
            this.xrLabel41.StylePriority.UseForeColor = false;
            this.xrLabel41.StylePriority.UsePadding = false;
            this.xrLabel41.StylePriority.UseTextAlignment = false;
            this.xrLabel41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel42
            // 
            this.xrLabel42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            this.xrLabel42.BorderColor = System.Drawing.Color.White;
            this.xrLabel42.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel42.BorderWidth = 0F;
            this.xrLabel42.Dpi = 254F;
            this.xrLabel42.Font = new DevExpress.Drawing.DXFont("roboto", 10F, ((DevExpress.Drawing.DXFontStyle)((DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic))));
            this.xrLabel42.ForeColor = System.Drawing.Color.Black;
            this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(8.419434F, 430F);
            this.xrLabel42.Multiline = true;
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            this.xrLabel42.SizeF = new System.Drawing.SizeF(219.83F, 204.83F);
            this.xrLabel42.StylePriority.UseBackColor = false;
            this.xrLabel42.StylePriority.UseBorderColor = false;
            this.xrLabel42.StylePriority.UseBorders = false;
            this.xrLabel42.StylePriority.UseBorderWidth = false;
            this.xrLabel42.StylePriority.UseFont = false;
            this.xrLabel42.StylePriority.UseForeColor = false;
            this.xrLabel42.StylePriority.UsePadding = false;
            this.xrLabel42.StylePriority.UseTextAlignment = false;
            this.xrLabel42.Text = "Sin Sexo:";
            this.xrLabel42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel43
            // 
            this.xrLabel43.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel43.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(1)))), ((int)(((byte)(69)))), ((int)(((byte)(84)))));
            this.xrLabel43.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrLabel43.BorderWidth = 1F;
            this.xrLabel43.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CantSinSexo")});
            this.xrLabel43.Dpi = 254F;
            this.xrLabel43.Font = new DevExpress.Drawing.DXFont("roboto", 10F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(247F, 430F);
            this.xrLabel43.Multiline = true;
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(13, 13, 13, 13, 254F);
            this.xrLabel43.SizeF = new System.Drawing.SizeF(194F, 204.83F);
            this.xrLabel43.StylePriority.UseBackColor = false;
            this.xrLabel43.StylePriority.UseBorderColor = false;
            this.xrLabel43.StylePriority.UseBorders = false;
            this.xrLabel43.StylePriority.UseBorderWidth = false;
            this.xrLabel43.StylePriority.UseFont = false;
            this.xrLabel43.StylePriority.UseForeColor = false;
            this.xrLabel43.StylePriority.UsePadding = false;
            this.xrLabel43.StylePriority.UseTextAlignment = false;
            this.xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelEventos,
            this.xrTEventos});
            this.GroupHeader4.Dpi = 254F;
            this.GroupHeader4.HeightF = 242.2417F;
            this.GroupHeader4.KeepTogether = true;
            this.GroupHeader4.Name = "GroupHeader4";
            this.GroupHeader4.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // labelEventos
            // 
            this.labelEventos.Dpi = 254F;
            this.labelEventos.Font = new DevExpress.Drawing.DXFont("roboto", 9F);
            this.labelEventos.LocationFloat = new DevExpress.Utils.PointFloat(11.56002F, 14.30791F);
            this.labelEventos.Multiline = true;
            this.labelEventos.Name = "labelEventos";
            this.labelEventos.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelEventos.SizeF = new System.Drawing.SizeF(2006.44F, 55.55938F);
            this.labelEventos.StylePriority.UseFont = false;
            // 
            // xrTEventos
            // 
            this.xrTEventos.Dpi = 254F;
            this.xrTEventos.Font = new DevExpress.Drawing.DXFont("Roboto", 9F);
            this.xrTEventos.ForeColor = System.Drawing.Color.Black;
            this.xrTEventos.LocationFloat = new DevExpress.Utils.PointFloat(11.55994F, 80.45043F);
            this.xrTEventos.Name = "xrTEventos";
            this.xrTEventos.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTEventos.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow8});
            this.xrTEventos.SizeF = new System.Drawing.SizeF(2006.44F, 63.49998F);
            this.xrTEventos.StylePriority.UseFont = false;
            this.xrTEventos.StylePriority.UseForeColor = false;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell24,
            this.xrTableCell49,
            this.xrTableCell25,
            this.xrTableCell42});
            this.xrTableRow8.Dpi = 254F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 0.5D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(134)))), ((int)(((byte)(152)))), ((int)(((byte)(172)))));
            this.xrTableCell24.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell24.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell24.Dpi = 254F;
            this.xrTableCell24.EvenStyleName = "baseControlStyle";
            this.xrTableCell24.Font = new DevExpress.Drawing.DXFont("roboto", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell24.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell24.Multiline = true;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.OddStyleName = "baseControlStyle";
            this.xrTableCell24.StyleName = "baseControlStyle";
            this.xrTableCell24.StylePriority.UseBackColor = false;
            this.xrTableCell24.StylePriority.UseBorderColor = false;
            this.xrTableCell24.StylePriority.UseBorders = false;
            this.xrTableCell24.StylePriority.UseFont = false;
            this.xrTableCell24.StylePriority.UseForeColor = false;
            this.xrTableCell24.StylePriority.UseTextAlignment = false;
            this.xrTableCell24.Text = "Fecha";
            this.xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell24.Weight = 2.091960689401863D;
            // 
            // xrTableCell49
            // 
            this.xrTableCell49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(134)))), ((int)(((byte)(152)))), ((int)(((byte)(172)))));
            this.xrTableCell49.BorderColor = System.Drawing.Color.Transparent;
            this.xrTableCell49.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell49.Dpi = 254F;
            this.xrTableCell49.EvenStyleName = "baseControlStyle";
            this.xrTableCell49.Font = new DevExpress.Drawing.DXFont("roboto", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrTableCell49.ForeColor = System.Drawing.Color.Black;
            this.xrTableCell49.Multiline = true;
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.OddStyleName = "baseControlStyle";
            this.xrTableCell49.StyleName = "baseControlStyle";
            this.xrTableCell49.StylePriority.UseBackColor = false;
            this.xrTableCell49.StylePriority.UseBorderColor = false;
            this.xrTableCell49.StylePriority.UseBorders = false;
            this.xrTableCell49.StylePriority.UseFont = false;
        }
    }
}
#pragma warning restore DX0022
