/*
 * Lays out a nine-row grid of labels whose counts and percentages start at zero.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace DXApp.Forms.UserControl
{
    public partial class UCIndicadoresServicios : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Every panel's layout is suspended before its children are placed, then resumed
        /// afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            lcDestino = new DevExpress.XtraEditors.LabelControl();
            lcPartos = new DevExpress.XtraEditors.LabelControl();
            lServicios = new DevExpress.XtraEditors.LabelControl();
            tlpGestando = new System.Windows.Forms.TableLayoutPanel();
            lcGestando = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            lcPorGestando = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            lcPerdida = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            lcPorPerdida = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            lcDescarte = new DevExpress.XtraEditors.LabelControl();
            labelControl24 = new DevExpress.XtraEditors.LabelControl();
            lcPorDescarte = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            lcParida = new DevExpress.XtraEditors.LabelControl();
            label = new DevExpress.XtraEditors.LabelControl();
            lcPorParida = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            lcIPPAMIN = new DevExpress.XtraEditors.LabelControl();
            lcIPPAMAX = new DevExpress.XtraEditors.LabelControl();
            lcIPPAMED = new DevExpress.XtraEditors.LabelControl();
            lcIPPAPROM = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            lcIPCMIN = new DevExpress.XtraEditors.LabelControl();
            lcIPCMAX = new DevExpress.XtraEditors.LabelControl();
            lcIPCMED = new DevExpress.XtraEditors.LabelControl();
            lcIPCPROM = new DevExpress.XtraEditors.LabelControl();
            labelControl34 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            lcIPPSMIN = new DevExpress.XtraEditors.LabelControl();
            lcIPPSMAX = new DevExpress.XtraEditors.LabelControl();
            lcIPPSMED = new DevExpress.XtraEditors.LabelControl();
            lcIPPSPROM = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            lcMultiple = new DevExpress.XtraEditors.LabelControl();
            labelControl46 = new DevExpress.XtraEditors.LabelControl();
            lcPorMultiples = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            lcMuerto = new DevExpress.XtraEditors.LabelControl();
            labelControl43 = new DevExpress.XtraEditors.LabelControl();
            lcPorMuerto = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            lcHembras = new DevExpress.XtraEditors.LabelControl();
            labelControl40 = new DevExpress.XtraEditors.LabelControl();
            lcPorHembras = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            lcMachos = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            lcPorMachos = new DevExpress.XtraEditors.LabelControl();
            lcIndicadores = new DevExpress.XtraEditors.LabelControl();
            tlHijos = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lcTituloAnimales = new DevExpress.XtraEditors.LabelControl();
            lServicios23 = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            lcTituloDistribucionMachos = new DevExpress.XtraEditors.LabelControl();
            lcEfectivos = new DevExpress.XtraEditors.LabelControl();
            lcPorEfectivos = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            lcNE = new DevExpress.XtraEditors.LabelControl();
            lcPorNE = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            lcNEfectivos = new DevExpress.XtraEditors.LabelControl();
            lcPorNoEfectivos = new DevExpress.XtraEditors.LabelControl();
            lcAnimales = new DevExpress.XtraEditors.LabelControl();
            tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            tlpGestando.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            tableLayoutPanel6.SuspendLayout();
            tableLayoutPanel7.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            tableLayoutPanel8.SuspendLayout();
            tableLayoutPanel13.SuspendLayout();
            tableLayoutPanel9.SuspendLayout();
            tableLayoutPanel10.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            tableLayoutPanel18.SuspendLayout();
            tableLayoutPanel17.SuspendLayout();
            tableLayoutPanel16.SuspendLayout();
            tableLayoutPanel15.SuspendLayout();
            tlHijos.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel11.SuspendLayout();
            tableLayoutPanel12.SuspendLayout();
            tableLayoutPanel14.SuspendLayout();
            SuspendLayout();
            // 
            // lcDestino
            // 
            lcDestino.Appearance.BackColor = Color.Transparent;
            lcDestino.Appearance.Font = new Font("Roboto", 10F);
            lcDestino.Appearance.ForeColor = Color.Black;
            lcDestino.Appearance.Options.UseBackColor = true;
            lcDestino.Appearance.Options.UseFont = true;
            lcDestino.Appearance.Options.UseForeColor = true;
            lcDestino.Appearance.Options.UseTextOptions = true;
            lcDestino.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            lcDestino.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcDestino.AutoSizeMode = LabelAutoSizeMode.None;
            tableLayoutPanel3.SetColumnSpan(lcDestino, 4);
            lcDestino.Dock = DockStyle.Fill;
            lcDestino.Location = new Point(5, 221);
            lcDestino.Margin = new Padding(0);
            lcDestino.Name = "lcDestino";
            lcDestino.Size = new Size(502, 16);
            lcDestino.TabIndex = 51;
            lcDestino.Text = "DESTINO SERVICIO EFECTIVO";
            // 
            // lcPartos
            // 
            lcPartos.Appearance.BackColor = Color.Transparent;
            lcPartos.Appearance.Font = new Font("Roboto", 10F);
            lcPartos.Appearance.ForeColor = Color.Black;
            lcPartos.Appearance.Options.UseBackColor = true;
            lcPartos.Appearance.Options.UseFont = true;
            lcPartos.Appearance.Options.UseForeColor = true;
            lcPartos.Appearance.Options.UseTextOptions = true;
            lcPartos.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            lcPartos.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcPartos.AutoSizeMode = LabelAutoSizeMode.None;
            tableLayoutPanel3.SetColumnSpan(lcPartos, 4);
            lcPartos.Dock = DockStyle.Fill;
            lcPartos.Location = new Point(5, 322);
            lcPartos.Margin = new Padding(0);
            lcPartos.Name = "lcPartos";
            lcPartos.Size = new Size(502, 16);
            lcPartos.TabIndex = 45;
            lcPartos.Text = "PARTOS";
            // 
            // lServicios
            // 
            lServicios.Appearance.BackColor = Color.Transparent;
            lServicios.Appearance.Font = new Font("Roboto", 10F);
            lServicios.Appearance.ForeColor = Color.Black;
            lServicios.Appearance.Options.UseBackColor = true;
            lServicios.Appearance.Options.UseFont = true;
            lServicios.Appearance.Options.UseForeColor = true;
            lServicios.Appearance.Options.UseTextOptions = true;
            lServicios.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            lServicios.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lServicios.AutoSizeMode = LabelAutoSizeMode.None;
            tableLayoutPanel3.SetColumnSpan(lServicios, 4);
            lServicios.Dock = DockStyle.Fill;
            lServicios.Location = new Point(5, 5);
            lServicios.Margin = new Padding(0);
            lServicios.Name = "lServicios";
            lServicios.Size = new Size(502, 15);
            lServicios.TabIndex = 44;
            lServicios.Text = "SERVICIOS: ()";
            // 
            // tlpGestando
            // 
            tlpGestando.BackColor = Color.FromArgb(25, 1, 69, 84);
            tlpGestando.ColumnCount = 2;
            tlpGestando.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.09639F));
            tlpGestando.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.90361F));
            tlpGestando.Controls.Add(lcGestando, 0, 0);
            tlpGestando.Controls.Add(labelControl2, 0, 2);
            tlpGestando.Controls.Add(lcPorGestando, 0, 1);
            tlpGestando.Dock = DockStyle.Fill;
            tlpGestando.Location = new Point(2, 2);
            tlpGestando.Margin = new Padding(1);
            tlpGestando.Name = "tlpGestando";
            tlpGestando.Padding = new Padding(3);
            tlpGestando.RowCount = 3;
            tlpGestando.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpGestando.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpGestando.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tlpGestando.Size = new Size(122, 79);
            tlpGestando.TabIndex = 47;
            // 
            // lcGestando
            // 
            lcGestando.Appearance.BackColor = Color.Transparent;
            lcGestando.Appearance.BorderColor = Color.White;
            lcGestando.Appearance.Font = new Font("Roboto", 11F);
            lcGestando.Appearance.ForeColor = Color.Black;
            lcGestando.Appearance.Options.UseBackColor = true;
            lcGestando.Appearance.Options.UseBorderColor = true;
            lcGestando.Appearance.Options.UseFont = true;
            lcGestando.Appearance.Options.UseForeColor = true;
            lcGestando.Appearance.Options.UseTextOptions = true;
            lcGestando.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcGestando.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcGestando.AutoSizeMode = LabelAutoSizeMode.None;
            lcGestando.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tlpGestando.SetColumnSpan(lcGestando, 2);
            lcGestando.Dock = DockStyle.Fill;
            lcGestando.Location = new Point(3, 3);
            lcGestando.Margin = new Padding(0);
            lcGestando.Name = "lcGestando";
            lcGestando.Size = new Size(116, 26);
            lcGestando.TabIndex = 29;
            lcGestando.Text = "0";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.BackColor = Color.Transparent;
            labelControl2.Appearance.BorderColor = Color.White;
            labelControl2.Appearance.Font = new Font("Roboto", 10F);
            labelControl2.Appearance.ForeColor = Color.Black;
            labelControl2.Appearance.Options.UseBackColor = true;
            labelControl2.Appearance.Options.UseBorderColor = true;
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Appearance.Options.UseTextOptions = true;
            labelControl2.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl2.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tlpGestando.SetColumnSpan(labelControl2, 2);
            labelControl2.Dock = DockStyle.Fill;
            labelControl2.Location = new Point(3, 55);
            labelControl2.Margin = new Padding(0);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(116, 21);
            labelControl2.TabIndex = 28;
            labelControl2.Text = "GESTANDO";
            // 
            // lcPorGestando
            // 
            lcPorGestando.Appearance.BackColor = Color.Transparent;
            lcPorGestando.Appearance.BorderColor = Color.White;
            lcPorGestando.Appearance.Font = new Font("Roboto", 11F);
            lcPorGestando.Appearance.ForeColor = Color.Black;
            lcPorGestando.Appearance.Options.UseBackColor = true;
            lcPorGestando.Appearance.Options.UseBorderColor = true;
            lcPorGestando.Appearance.Options.UseFont = true;
            lcPorGestando.Appearance.Options.UseForeColor = true;
            lcPorGestando.Appearance.Options.UseTextOptions = true;
            lcPorGestando.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcPorGestando.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcPorGestando.AutoSizeMode = LabelAutoSizeMode.None;
            lcPorGestando.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tlpGestando.SetColumnSpan(lcPorGestando, 2);
            lcPorGestando.Dock = DockStyle.Fill;
            lcPorGestando.Location = new Point(3, 29);
            lcPorGestando.Margin = new Padding(0);
            lcPorGestando.Name = "lcPorGestando";
            lcPorGestando.Size = new Size(116, 26);
            lcPorGestando.TabIndex = 30;
            lcPorGestando.Text = "0 %";
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.BackColor = Color.Gainsboro;
            tableLayoutPanel5.ColumnCount = 2;
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.09639F));
            tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.90361F));
            tableLayoutPanel5.Controls.Add(lcPerdida, 0, 0);
            tableLayoutPanel5.Controls.Add(labelControl5, 0, 2);
            tableLayoutPanel5.Controls.Add(lcPorPerdida, 0, 1);
            tableLayoutPanel5.Dock = DockStyle.Fill;
            tableLayoutPanel5.Location = new Point(126, 2);
            tableLayoutPanel5.Margin = new Padding(1);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.Padding = new Padding(3);
            tableLayoutPanel5.RowCount = 3;
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel5.Size = new Size(122, 79);
            tableLayoutPanel5.TabIndex = 48;
            // 
            // lcPerdida
            // 
            lcPerdida.Appearance.BackColor = Color.Transparent;
            lcPerdida.Appearance.BorderColor = Color.White;
            lcPerdida.Appearance.Font = new Font("Roboto", 11F);
            lcPerdida.Appearance.ForeColor = Color.FromArgb(192, 0, 0);
            lcPerdida.Appearance.Options.UseBackColor = true;
            lcPerdida.Appearance.Options.UseBorderColor = true;
            lcPerdida.Appearance.Options.UseFont = true;
            lcPerdida.Appearance.Options.UseForeColor = true;
            lcPerdida.Appearance.Options.UseTextOptions = true;
            lcPerdida.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcPerdida.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcPerdida.AutoSizeMode = LabelAutoSizeMode.None;
            lcPerdida.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel5.SetColumnSpan(lcPerdida, 2);
            lcPerdida.Dock = DockStyle.Fill;
            lcPerdida.Location = new Point(3, 3);
            lcPerdida.Margin = new Padding(0);
            lcPerdida.Name = "lcPerdida";
            lcPerdida.Size = new Size(116, 26);
            lcPerdida.TabIndex = 29;
            lcPerdida.Text = "0";
            // 
            // labelControl5
            // 
            labelControl5.Appearance.BackColor = Color.Transparent;
            labelControl5.Appearance.BorderColor = Color.White;
            labelControl5.Appearance.Font = new Font("Roboto", 10F);
            labelControl5.Appearance.ForeColor = Color.FromArgb(192, 0, 0);
            labelControl5.Appearance.Options.UseBackColor = true;
            labelControl5.Appearance.Options.UseBorderColor = true;
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.Appearance.Options.UseForeColor = true;
            labelControl5.Appearance.Options.UseTextOptions = true;
            labelControl5.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl5.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl5.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel5.SetColumnSpan(labelControl5, 2);
            labelControl5.Dock = DockStyle.Fill;
            labelControl5.Location = new Point(3, 55);
            labelControl5.Margin = new Padding(0);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(116, 21);
            labelControl5.TabIndex = 28;
            labelControl5.Text = "PERDIDAS";
            // 
            // lcPorPerdida
            // 
            lcPorPerdida.Appearance.BackColor = Color.Transparent;
            lcPorPerdida.Appearance.BorderColor = Color.White;
            lcPorPerdida.Appearance.Font = new Font("Roboto", 11F);
            lcPorPerdida.Appearance.ForeColor = Color.FromArgb(192, 0, 0);
            lcPorPerdida.Appearance.Options.UseBackColor = true;
            lcPorPerdida.Appearance.Options.UseBorderColor = true;
            lcPorPerdida.Appearance.Options.UseFont = true;
            lcPorPerdida.Appearance.Options.UseForeColor = true;
            lcPorPerdida.Appearance.Options.UseTextOptions = true;
            lcPorPerdida.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcPorPerdida.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcPorPerdida.AutoSizeMode = LabelAutoSizeMode.None;
            lcPorPerdida.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel5.SetColumnSpan(lcPorPerdida, 2);
            lcPorPerdida.Dock = DockStyle.Fill;
            lcPorPerdida.Location = new Point(3, 29);
            lcPorPerdida.Margin = new Padding(0);
            lcPorPerdida.Name = "lcPorPerdida";
            lcPorPerdida.Size = new Size(116, 26);
            lcPorPerdida.TabIndex = 30;
            lcPorPerdida.Text = "0 %";
            // 
            // tableLayoutPanel6
            // 
            tableLayoutPanel6.BackColor = Color.Gainsboro;
            tableLayoutPanel6.ColumnCount = 2;
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.09639F));
            tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.90361F));
            tableLayoutPanel6.Controls.Add(lcDescarte, 0, 0);
            tableLayoutPanel6.Controls.Add(labelControl24, 0, 2);
            tableLayoutPanel6.Controls.Add(lcPorDescarte, 0, 1);
            tableLayoutPanel6.Dock = DockStyle.Fill;
            tableLayoutPanel6.Location = new Point(250, 2);
            tableLayoutPanel6.Margin = new Padding(1);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.Padding = new Padding(3);
            tableLayoutPanel6.RowCount = 3;
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel6.Size = new Size(122, 79);
            tableLayoutPanel6.TabIndex = 49;
            // 
            // lcDescarte
            // 
            lcDescarte.Appearance.BackColor = Color.Transparent;
            lcDescarte.Appearance.BorderColor = Color.White;
            lcDescarte.Appearance.Font = new Font("Roboto", 11F);
            lcDescarte.Appearance.ForeColor = Color.FromArgb(192, 0, 0);
            lcDescarte.Appearance.Options.UseBackColor = true;
            lcDescarte.Appearance.Options.UseBorderColor = true;
            lcDescarte.Appearance.Options.UseFont = true;
            lcDescarte.Appearance.Options.UseForeColor = true;
            lcDescarte.Appearance.Options.UseTextOptions = true;
            lcDescarte.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcDescarte.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcDescarte.AutoSizeMode = LabelAutoSizeMode.None;
            lcDescarte.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel6.SetColumnSpan(lcDescarte, 2);
            lcDescarte.Dock = DockStyle.Fill;
            lcDescarte.Location = new Point(3, 3);
            lcDescarte.Margin = new Padding(0);
            lcDescarte.Name = "lcDescarte";
            lcDescarte.Size = new Size(116, 26);
            lcDescarte.TabIndex = 29;
            lcDescarte.Text = "0";
            // 
            // labelControl24
            // 
            labelControl24.Appearance.BackColor = Color.Transparent;
            labelControl24.Appearance.BorderColor = Color.White;
            labelControl24.Appearance.Font = new Font("Roboto", 10F);
            labelControl24.Appearance.ForeColor = Color.FromArgb(192, 0, 0);
            labelControl24.Appearance.Options.UseBackColor = true;
            labelControl24.Appearance.Options.UseBorderColor = true;
            labelControl24.Appearance.Options.UseFont = true;
            labelControl24.Appearance.Options.UseForeColor = true;
            labelControl24.Appearance.Options.UseTextOptions = true;
            labelControl24.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl24.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl24.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl24.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel6.SetColumnSpan(labelControl24, 2);
            labelControl24.Dock = DockStyle.Fill;
            labelControl24.Location = new Point(3, 55);
            labelControl24.Margin = new Padding(0);
            labelControl24.Name = "labelControl24";
            labelControl24.Size = new Size(116, 21);
            labelControl24.TabIndex = 28;
            labelControl24.Text = "DESCARTES";
            // 
            // lcPorDescarte
            // 
            lcPorDescarte.Appearance.BackColor = Color.Transparent;
            lcPorDescarte.Appearance.BorderColor = Color.White;
            lcPorDescarte.Appearance.Font = new Font("Roboto", 11F);
            lcPorDescarte.Appearance.ForeColor = Color.FromArgb(192, 0, 0);
            lcPorDescarte.Appearance.Options.UseBackColor = true;
            lcPorDescarte.Appearance.Options.UseBorderColor = true;
            lcPorDescarte.Appearance.Options.UseFont = true;
            lcPorDescarte.Appearance.Options.UseForeColor = true;
            lcPorDescarte.Appearance.Options.UseTextOptions = true;
            lcPorDescarte.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcPorDescarte.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcPorDescarte.AutoSizeMode = LabelAutoSizeMode.None;
            lcPorDescarte.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel6.SetColumnSpan(lcPorDescarte, 2);
            lcPorDescarte.Dock = DockStyle.Fill;
            lcPorDescarte.Location = new Point(3, 29);
            lcPorDescarte.Margin = new Padding(0);
            lcPorDescarte.Name = "lcPorDescarte";
            lcPorDescarte.Size = new Size(116, 26);
            lcPorDescarte.TabIndex = 30;
            lcPorDescarte.Text = "0 %";
            // 
            // tableLayoutPanel7
            // 
            tableLayoutPanel7.BackColor = Color.FromArgb(25, 1, 69, 84);
            tableLayoutPanel7.ColumnCount = 2;
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.09639F));
            tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.90361F));
            tableLayoutPanel7.Controls.Add(lcParida, 0, 0);
            tableLayoutPanel7.Controls.Add(label, 0, 2);
            tableLayoutPanel7.Controls.Add(lcPorParida, 0, 1);
            tableLayoutPanel7.Dock = DockStyle.Fill;
            tableLayoutPanel7.ForeColor = Color.Black;
            tableLayoutPanel7.Location = new Point(374, 2);
            tableLayoutPanel7.Margin = new Padding(1);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.Padding = new Padding(3);
            tableLayoutPanel7.RowCount = 3;
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel7.Size = new Size(124, 79);
            tableLayoutPanel7.TabIndex = 50;
            // 
            // lcParida
            // 
            lcParida.Appearance.BackColor = Color.Transparent;
            lcParida.Appearance.BorderColor = Color.White;
            lcParida.Appearance.Font = new Font("Roboto", 11F);
            lcParida.Appearance.ForeColor = Color.Black;
            lcParida.Appearance.Options.UseBackColor = true;
            lcParida.Appearance.Options.UseBorderColor = true;
            lcParida.Appearance.Options.UseFont = true;
            lcParida.Appearance.Options.UseForeColor = true;
            lcParida.Appearance.Options.UseTextOptions = true;
            lcParida.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcParida.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcParida.AutoSizeMode = LabelAutoSizeMode.None;
            lcParida.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel7.SetColumnSpan(lcParida, 2);
            lcParida.Dock = DockStyle.Fill;
            lcParida.Location = new Point(3, 3);
            lcParida.Margin = new Padding(0);
            lcParida.Name = "lcParida";
            lcParida.Size = new Size(118, 26);
            lcParida.TabIndex = 29;
            lcParida.Text = "0";
            // 
            // label
            // 
            label.Appearance.BackColor = Color.Transparent;
            label.Appearance.BorderColor = Color.White;
            label.Appearance.Font = new Font("Roboto", 10F);
            label.Appearance.ForeColor = Color.Black;
            label.Appearance.Options.UseBackColor = true;
            label.Appearance.Options.UseBorderColor = true;
            label.Appearance.Options.UseFont = true;
            label.Appearance.Options.UseForeColor = true;
            label.Appearance.Options.UseTextOptions = true;
            label.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            label.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            label.AutoSizeMode = LabelAutoSizeMode.None;
            label.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel7.SetColumnSpan(label, 2);
            label.Dock = DockStyle.Fill;
            label.Location = new Point(3, 55);
            label.Margin = new Padding(0);
            label.Name = "label";
            label.Size = new Size(118, 21);
            label.TabIndex = 28;
            label.Text = "PARIDAS";
            // 
            // lcPorParida
            // 
            lcPorParida.Appearance.BackColor = Color.Transparent;
            lcPorParida.Appearance.BorderColor = Color.White;
            lcPorParida.Appearance.Font = new Font("Roboto", 11F);
            lcPorParida.Appearance.ForeColor = Color.Black;
            lcPorParida.Appearance.Options.UseBackColor = true;
            lcPorParida.Appearance.Options.UseBorderColor = true;
            lcPorParida.Appearance.Options.UseFont = true;
            lcPorParida.Appearance.Options.UseForeColor = true;
            lcPorParida.Appearance.Options.UseTextOptions = true;
            lcPorParida.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcPorParida.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcPorParida.AutoSizeMode = LabelAutoSizeMode.None;
            lcPorParida.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel7.SetColumnSpan(lcPorParida, 2);
            lcPorParida.Dock = DockStyle.Fill;
            lcPorParida.Location = new Point(3, 29);
            lcPorParida.Margin = new Padding(0);
            lcPorParida.Name = "lcPorParida";
            lcPorParida.Size = new Size(118, 26);
            lcPorParida.TabIndex = 30;
            lcPorParida.Text = "0 %";
            // 
            // tableLayoutPanel4
            // 
            tableLayoutPanel4.ColumnCount = 4;
            tableLayoutPanel3.SetColumnSpan(tableLayoutPanel4, 4);
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel4.Controls.Add(tableLayoutPanel8, 3, 0);
            tableLayoutPanel4.Controls.Add(tableLayoutPanel13, 0, 0);
            tableLayoutPanel4.Controls.Add(tableLayoutPanel9, 2, 0);
            tableLayoutPanel4.Controls.Add(tableLayoutPanel10, 1, 0);
            tableLayoutPanel4.Dock = DockStyle.Fill;
            tableLayoutPanel4.Location = new Point(6, 120);
            tableLayoutPanel4.Margin = new Padding(1);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            tableLayoutPanel4.Padding = new Padding(1);
            tableLayoutPanel4.RowCount = 1;
            tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel4.Size = new Size(500, 100);
            tableLayoutPanel4.TabIndex = 52;
            // 
            // tableLayoutPanel8
            // 
            tableLayoutPanel8.BackColor = Color.FromArgb(25, 30, 83, 95);
            tableLayoutPanel8.ColumnCount = 1;
            tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel8.Controls.Add(lcIPPAMIN, 0, 4);
            tableLayoutPanel8.Controls.Add(lcIPPAMAX, 0, 3);
            tableLayoutPanel8.Controls.Add(lcIPPAMED, 0, 2);
            tableLayoutPanel8.Controls.Add(lcIPPAPROM, 0, 1);
            tableLayoutPanel8.Controls.Add(labelControl10, 0, 0);
            tableLayoutPanel8.Dock = DockStyle.Fill;
            tableLayoutPanel8.Location = new Point(374, 2);
            tableLayoutPanel8.Margin = new Padding(1);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            tableLayoutPanel8.Padding = new Padding(3);
            tableLayoutPanel8.RowCount = 5;
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel8.Size = new Size(124, 96);
            tableLayoutPanel8.TabIndex = 43;
            // 
            // lcIPPAMIN
            // 
            lcIPPAMIN.Appearance.BackColor = Color.Transparent;
            lcIPPAMIN.Appearance.Font = new Font("Roboto", 11F);
            lcIPPAMIN.Appearance.ForeColor = Color.Black;
            lcIPPAMIN.Appearance.Options.UseBackColor = true;
            lcIPPAMIN.Appearance.Options.UseFont = true;
            lcIPPAMIN.Appearance.Options.UseForeColor = true;
            lcIPPAMIN.Appearance.Options.UseTextOptions = true;
            lcIPPAMIN.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcIPPAMIN.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcIPPAMIN.AutoSizeMode = LabelAutoSizeMode.None;
            lcIPPAMIN.Dock = DockStyle.Fill;
            lcIPPAMIN.Location = new Point(3, 72);
            lcIPPAMIN.Margin = new Padding(0);
            lcIPPAMIN.Name = "lcIPPAMIN";
            lcIPPAMIN.Size = new Size(118, 21);
            lcIPPAMIN.TabIndex = 37;
            lcIPPAMIN.Text = "0";
            // 
            // lcIPPAMAX
            // 
            lcIPPAMAX.Appearance.BackColor = Color.Transparent;
            lcIPPAMAX.Appearance.Font = new Font("Roboto", 11F);
            lcIPPAMAX.Appearance.ForeColor = Color.Black;
            lcIPPAMAX.Appearance.Options.UseBackColor = true;
            lcIPPAMAX.Appearance.Options.UseFont = true;
            lcIPPAMAX.Appearance.Options.UseForeColor = true;
            lcIPPAMAX.Appearance.Options.UseTextOptions = true;
            lcIPPAMAX.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcIPPAMAX.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcIPPAMAX.AutoSizeMode = LabelAutoSizeMode.None;
            lcIPPAMAX.Dock = DockStyle.Fill;
            lcIPPAMAX.Location = new Point(3, 54);
            lcIPPAMAX.Margin = new Padding(0);
            lcIPPAMAX.Name = "lcIPPAMAX";
            lcIPPAMAX.Size = new Size(118, 18);
            lcIPPAMAX.TabIndex = 36;
            lcIPPAMAX.Text = "0";
            // 
            // lcIPPAMED
            // 
            lcIPPAMED.Appearance.BackColor = Color.Transparent;
            lcIPPAMED.Appearance.Font = new Font("Roboto", 11F);
            lcIPPAMED.Appearance.ForeColor = Color.Black;
            lcIPPAMED.Appearance.Options.UseBackColor = true;
            lcIPPAMED.Appearance.Options.UseFont = true;
            lcIPPAMED.Appearance.Options.UseForeColor = true;
            lcIPPAMED.Appearance.Options.UseTextOptions = true;
            lcIPPAMED.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcIPPAMED.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcIPPAMED.AutoSizeMode = LabelAutoSizeMode.None;
            lcIPPAMED.Dock = DockStyle.Fill;
            lcIPPAMED.Location = new Point(3, 36);
            lcIPPAMED.Margin = new Padding(0);
            lcIPPAMED.Name = "lcIPPAMED";
            lcIPPAMED.Size = new Size(118, 18);
            lcIPPAMED.TabIndex = 35;
            lcIPPAMED.Text = "0";
            // 
            // lcIPPAPROM
            // 
            lcIPPAPROM.Appearance.BackColor = Color.Transparent;
            lcIPPAPROM.Appearance.Font = new Font("Roboto", 11F);
            lcIPPAPROM.Appearance.ForeColor = Color.Black;
            lcIPPAPROM.Appearance.Options.UseBackColor = true;
            lcIPPAPROM.Appearance.Options.UseFont = true;
            lcIPPAPROM.Appearance.Options.UseForeColor = true;
            lcIPPAPROM.Appearance.Options.UseTextOptions = true;
            lcIPPAPROM.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcIPPAPROM.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcIPPAPROM.AutoSizeMode = LabelAutoSizeMode.None;
            lcIPPAPROM.Dock = DockStyle.Fill;
            lcIPPAPROM.Location = new Point(3, 18);
            lcIPPAPROM.Margin = new Padding(0);
            lcIPPAPROM.Name = "lcIPPAPROM";
            lcIPPAPROM.Size = new Size(118, 18);
            lcIPPAPROM.TabIndex = 34;
            lcIPPAPROM.Text = "0";
            // 
            // labelControl10
            // 
            labelControl10.Appearance.BackColor = Color.Transparent;
            labelControl10.Appearance.Font = new Font("Roboto", 10F);
            labelControl10.Appearance.ForeColor = Color.Black;
            labelControl10.Appearance.Options.UseBackColor = true;
            labelControl10.Appearance.Options.UseFont = true;
            labelControl10.Appearance.Options.UseForeColor = true;
            labelControl10.Appearance.Options.UseTextOptions = true;
            labelControl10.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl10.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl10.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl10.Dock = DockStyle.Fill;
            labelControl10.Location = new Point(3, 3);
            labelControl10.Margin = new Padding(0);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new Size(118, 15);
            labelControl10.TabIndex = 28;
            labelControl10.Text = "IPPA";
            // 
            // tableLayoutPanel13
            // 
            tableLayoutPanel13.BackColor = Color.FromArgb(25, 30, 83, 95);
            tableLayoutPanel13.ColumnCount = 1;
            tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel13.Controls.Add(labelControl18, 0, 4);
            tableLayoutPanel13.Controls.Add(labelControl19, 0, 3);
            tableLayoutPanel13.Controls.Add(labelControl20, 0, 2);
            tableLayoutPanel13.Controls.Add(labelControl21, 0, 1);
            tableLayoutPanel13.Dock = DockStyle.Fill;
            tableLayoutPanel13.Location = new Point(2, 2);
            tableLayoutPanel13.Margin = new Padding(1);
            tableLayoutPanel13.Name = "tableLayoutPanel13";
            tableLayoutPanel13.Padding = new Padding(3);
            tableLayoutPanel13.RowCount = 5;
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 17.6F));
            tableLayoutPanel13.Size = new Size(122, 96);
            tableLayoutPanel13.TabIndex = 42;
            // 
            // labelControl18
            // 
            labelControl18.Appearance.BackColor = Color.Transparent;
            labelControl18.Appearance.Font = new Font("Roboto", 10F);
            labelControl18.Appearance.ForeColor = Color.Black;
            labelControl18.Appearance.Options.UseBackColor = true;
            labelControl18.Appearance.Options.UseFont = true;
            labelControl18.Appearance.Options.UseForeColor = true;
            labelControl18.Appearance.Options.UseTextOptions = true;
            labelControl18.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl18.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl18.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl18.Dock = DockStyle.Fill;
            labelControl18.Location = new Point(3, 77);
            labelControl18.Margin = new Padding(0);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new Size(116, 16);
            labelControl18.TabIndex = 36;
            labelControl18.Text = "Min.";
            // 
            // labelControl19
            // 
            labelControl19.Appearance.BackColor = Color.Transparent;
            labelControl19.Appearance.Font = new Font("Roboto", 10F);
            labelControl19.Appearance.ForeColor = Color.Black;
            labelControl19.Appearance.Options.UseBackColor = true;
            labelControl19.Appearance.Options.UseFont = true;
            labelControl19.Appearance.Options.UseForeColor = true;
            labelControl19.Appearance.Options.UseTextOptions = true;
            labelControl19.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl19.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl19.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl19.Dock = DockStyle.Fill;
            labelControl19.Location = new Point(3, 59);
            labelControl19.Margin = new Padding(0);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new Size(116, 18);
            labelControl19.TabIndex = 35;
            labelControl19.Text = "Max.";
            // 
            // labelControl20
            // 
            labelControl20.Appearance.BackColor = Color.Transparent;
            labelControl20.Appearance.Font = new Font("Roboto", 10F);
            labelControl20.Appearance.ForeColor = Color.Black;
            labelControl20.Appearance.Options.UseBackColor = true;
            labelControl20.Appearance.Options.UseFont = true;
            labelControl20.Appearance.Options.UseForeColor = true;
            labelControl20.Appearance.Options.UseTextOptions = true;
            labelControl20.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl20.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl20.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl20.Dock = DockStyle.Fill;
            labelControl20.Location = new Point(3, 41);
            labelControl20.Margin = new Padding(0);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new Size(116, 18);
            labelControl20.TabIndex = 34;
            labelControl20.Text = "Med.";
            // 
            // labelControl21
            // 
            labelControl21.Appearance.BackColor = Color.Transparent;
            labelControl21.Appearance.Font = new Font("Roboto", 10F);
            labelControl21.Appearance.ForeColor = Color.Black;
            labelControl21.Appearance.Options.UseBackColor = true;
            labelControl21.Appearance.Options.UseFont = true;
            labelControl21.Appearance.Options.UseForeColor = true;
            labelControl21.Appearance.Options.UseTextOptions = true;
            labelControl21.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl21.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl21.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl21.Dock = DockStyle.Fill;
            labelControl21.Location = new Point(3, 23);
            labelControl21.Margin = new Padding(0);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new Size(116, 18);
            labelControl21.TabIndex = 33;
            labelControl21.Text = "Prom.";
            // 
            // tableLayoutPanel9
            // 
            tableLayoutPanel9.BackColor = Color.FromArgb(25, 30, 83, 95);
            tableLayoutPanel9.ColumnCount = 1;
            tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel9.Controls.Add(lcIPCMIN, 0, 4);
            tableLayoutPanel9.Controls.Add(lcIPCMAX, 0, 3);
            tableLayoutPanel9.Controls.Add(lcIPCMED, 0, 2);
            tableLayoutPanel9.Controls.Add(lcIPCPROM, 0, 1);
            tableLayoutPanel9.Controls.Add(labelControl34, 0, 0);
            tableLayoutPanel9.Dock = DockStyle.Fill;
            tableLayoutPanel9.Location = new Point(250, 2);
            tableLayoutPanel9.Margin = new Padding(1);
            tableLayoutPanel9.Name = "tableLayoutPanel9";
            tableLayoutPanel9.Padding = new Padding(3);
            tableLayoutPanel9.RowCount = 5;
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel9.Size = new Size(122, 96);
            tableLayoutPanel9.TabIndex = 40;
            // 
            // lcIPCMIN
            // 
            lcIPCMIN.Appearance.BackColor = Color.Transparent;
            lcIPCMIN.Appearance.Font = new Font("Roboto", 11F);
            lcIPCMIN.Appearance.ForeColor = Color.Black;
            lcIPCMIN.Appearance.Options.UseBackColor = true;
            lcIPCMIN.Appearance.Options.UseFont = true;
            lcIPCMIN.Appearance.Options.UseForeColor = true;
            lcIPCMIN.Appearance.Options.UseTextOptions = true;
            lcIPCMIN.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcIPCMIN.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcIPCMIN.AutoSizeMode = LabelAutoSizeMode.None;
            lcIPCMIN.Dock = DockStyle.Fill;
            lcIPCMIN.Location = new Point(3, 72);
            lcIPCMIN.Margin = new Padding(0);
            lcIPCMIN.Name = "lcIPCMIN";
            lcIPCMIN.Size = new Size(116, 21);
            lcIPCMIN.TabIndex = 37;
            lcIPCMIN.Text = "0";
            // 
            // lcIPCMAX
            // 
            lcIPCMAX.Appearance.BackColor = Color.Transparent;
            lcIPCMAX.Appearance.Font = new Font("Roboto", 11F);
            lcIPCMAX.Appearance.ForeColor = Color.Black;
            lcIPCMAX.Appearance.Options.UseBackColor = true;
            lcIPCMAX.Appearance.Options.UseFont = true;
            lcIPCMAX.Appearance.Options.UseForeColor = true;
            lcIPCMAX.Appearance.Options.UseTextOptions = true;
            lcIPCMAX.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcIPCMAX.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcIPCMAX.AutoSizeMode = LabelAutoSizeMode.None;
            lcIPCMAX.Dock = DockStyle.Fill;
            lcIPCMAX.Location = new Point(3, 54);
            lcIPCMAX.Margin = new Padding(0);
            lcIPCMAX.Name = "lcIPCMAX";
            lcIPCMAX.Size = new Size(116, 18);
            lcIPCMAX.TabIndex = 36;
            lcIPCMAX.Text = "0";
            // 
            // lcIPCMED
            // 
            lcIPCMED.Appearance.BackColor = Color.Transparent;
            lcIPCMED.Appearance.Font = new Font("Roboto", 11F);
            lcIPCMED.Appearance.ForeColor = Color.Black;
            lcIPCMED.Appearance.Options.UseBackColor = true;
            lcIPCMED.Appearance.Options.UseFont = true;
            lcIPCMED.Appearance.Options.UseForeColor = true;
            lcIPCMED.Appearance.Options.UseTextOptions = true;
            lcIPCMED.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcIPCMED.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcIPCMED.AutoSizeMode = LabelAutoSizeMode.None;
            lcIPCMED.Dock = DockStyle.Fill;
            lcIPCMED.Location = new Point(3, 36);
            lcIPCMED.Margin = new Padding(0);
            lcIPCMED.Name = "lcIPCMED";
            lcIPCMED.Size = new Size(116, 18);
            lcIPCMED.TabIndex = 35;
            lcIPCMED.Text = "0";
            // 
            // lcIPCPROM
            // 
            lcIPCPROM.Appearance.BackColor = Color.Transparent;
            lcIPCPROM.Appearance.Font = new Font("Roboto", 11F);
            lcIPCPROM.Appearance.ForeColor = Color.Black;
            lcIPCPROM.Appearance.Options.UseBackColor = true;
            lcIPCPROM.Appearance.Options.UseFont = true;
            lcIPCPROM.Appearance.Options.UseForeColor = true;
            lcIPCPROM.Appearance.Options.UseTextOptions = true;
            lcIPCPROM.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcIPCPROM.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcIPCPROM.AutoSizeMode = LabelAutoSizeMode.None;
            lcIPCPROM.Dock = DockStyle.Fill;
            lcIPCPROM.Location = new Point(3, 18);
            lcIPCPROM.Margin = new Padding(0);
            lcIPCPROM.Name = "lcIPCPROM";
            lcIPCPROM.Size = new Size(116, 18);
            lcIPCPROM.TabIndex = 34;
            lcIPCPROM.Text = "0";
            // 
            // labelControl34
            // 
            labelControl34.Appearance.BackColor = Color.Transparent;
            labelControl34.Appearance.Font = new Font("Roboto", 10F);
            labelControl34.Appearance.ForeColor = Color.Black;
            labelControl34.Appearance.Options.UseBackColor = true;
            labelControl34.Appearance.Options.UseFont = true;
            labelControl34.Appearance.Options.UseForeColor = true;
            labelControl34.Appearance.Options.UseTextOptions = true;
            labelControl34.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl34.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl34.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl34.Dock = DockStyle.Fill;
            labelControl34.Location = new Point(3, 3);
            labelControl34.Margin = new Padding(0);
            labelControl34.Name = "labelControl34";
            labelControl34.Size = new Size(116, 15);
            labelControl34.TabIndex = 28;
            labelControl34.Text = "IPC";
            // 
            // tableLayoutPanel10
            // 
            tableLayoutPanel10.BackColor = Color.FromArgb(25, 30, 83, 95);
            tableLayoutPanel10.ColumnCount = 1;
            tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel10.Controls.Add(lcIPPSMIN, 0, 4);
            tableLayoutPanel10.Controls.Add(lcIPPSMAX, 0, 3);
            tableLayoutPanel10.Controls.Add(lcIPPSMED, 0, 2);
            tableLayoutPanel10.Controls.Add(lcIPPSPROM, 0, 1);
            tableLayoutPanel10.Controls.Add(labelControl9, 0, 0);
            tableLayoutPanel10.Dock = DockStyle.Fill;
            tableLayoutPanel10.Location = new Point(126, 2);
            tableLayoutPanel10.Margin = new Padding(1);
            tableLayoutPanel10.Name = "tableLayoutPanel10";
            tableLayoutPanel10.Padding = new Padding(3);
            tableLayoutPanel10.RowCount = 5;
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel10.Size = new Size(122, 96);
            tableLayoutPanel10.TabIndex = 39;
            // 
            // lcIPPSMIN
            // 
            lcIPPSMIN.Appearance.BackColor = Color.Transparent;
            lcIPPSMIN.Appearance.Font = new Font("Roboto", 11F);
            lcIPPSMIN.Appearance.ForeColor = Color.Black;
            lcIPPSMIN.Appearance.Options.UseBackColor = true;
            lcIPPSMIN.Appearance.Options.UseFont = true;
            lcIPPSMIN.Appearance.Options.UseForeColor = true;
            lcIPPSMIN.Appearance.Options.UseTextOptions = true;
            lcIPPSMIN.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcIPPSMIN.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcIPPSMIN.AutoSizeMode = LabelAutoSizeMode.None;
            lcIPPSMIN.Dock = DockStyle.Fill;
            lcIPPSMIN.Location = new Point(3, 72);
            lcIPPSMIN.Margin = new Padding(0);
            lcIPPSMIN.Name = "lcIPPSMIN";
            lcIPPSMIN.Size = new Size(116, 21);
            lcIPPSMIN.TabIndex = 36;
            lcIPPSMIN.Text = "0";
            // 
            // lcIPPSMAX
            // 
            lcIPPSMAX.Appearance.BackColor = Color.Transparent;
            lcIPPSMAX.Appearance.Font = new Font("Roboto", 11F);
            lcIPPSMAX.Appearance.ForeColor = Color.Black;
            lcIPPSMAX.Appearance.Options.UseBackColor = true;
            lcIPPSMAX.Appearance.Options.UseFont = true;
            lcIPPSMAX.Appearance.Options.UseForeColor = true;
            lcIPPSMAX.Appearance.Options.UseTextOptions = true;
            lcIPPSMAX.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcIPPSMAX.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcIPPSMAX.AutoSizeMode = LabelAutoSizeMode.None;
            lcIPPSMAX.Dock = DockStyle.Fill;
            lcIPPSMAX.Location = new Point(3, 54);
            lcIPPSMAX.Margin = new Padding(0);
            lcIPPSMAX.Name = "lcIPPSMAX";
            lcIPPSMAX.Size = new Size(116, 18);
            lcIPPSMAX.TabIndex = 35;
            lcIPPSMAX.Text = "0";
            // 
            // lcIPPSMED
            // 
            lcIPPSMED.Appearance.BackColor = Color.Transparent;
            lcIPPSMED.Appearance.Font = new Font("Roboto", 11F);
            lcIPPSMED.Appearance.ForeColor = Color.Black;
            lcIPPSMED.Appearance.Options.UseBackColor = true;
            lcIPPSMED.Appearance.Options.UseFont = true;
            lcIPPSMED.Appearance.Options.UseForeColor = true;
            lcIPPSMED.Appearance.Options.UseTextOptions = true;
            lcIPPSMED.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcIPPSMED.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcIPPSMED.AutoSizeMode = LabelAutoSizeMode.None;
            lcIPPSMED.Dock = DockStyle.Fill;
            lcIPPSMED.Location = new Point(3, 36);
            lcIPPSMED.Margin = new Padding(0);
            lcIPPSMED.Name = "lcIPPSMED";
            lcIPPSMED.Size = new Size(116, 18);
            lcIPPSMED.TabIndex = 34;
            lcIPPSMED.Text = "0";
            // 
            // lcIPPSPROM
            // 
            lcIPPSPROM.Appearance.BackColor = Color.Transparent;
            lcIPPSPROM.Appearance.Font = new Font("Roboto", 11F);
            lcIPPSPROM.Appearance.ForeColor = Color.Black;
            lcIPPSPROM.Appearance.Options.UseBackColor = true;
            lcIPPSPROM.Appearance.Options.UseFont = true;
            lcIPPSPROM.Appearance.Options.UseForeColor = true;
            lcIPPSPROM.Appearance.Options.UseTextOptions = true;
            lcIPPSPROM.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcIPPSPROM.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcIPPSPROM.AutoSizeMode = LabelAutoSizeMode.None;
            lcIPPSPROM.Dock = DockStyle.Fill;
            lcIPPSPROM.Location = new Point(3, 18);
            lcIPPSPROM.Margin = new Padding(0);
            lcIPPSPROM.Name = "lcIPPSPROM";
            lcIPPSPROM.Size = new Size(116, 18);
            lcIPPSPROM.TabIndex = 33;
            lcIPPSPROM.Text = "0";
            // 
            // labelControl9
            // 
            labelControl9.Appearance.BackColor = Color.Transparent;
            labelControl9.Appearance.Font = new Font("Roboto", 10F);
            labelControl9.Appearance.ForeColor = Color.Black;
            labelControl9.Appearance.Options.UseBackColor = true;
            labelControl9.Appearance.Options.UseFont = true;
            labelControl9.Appearance.Options.UseForeColor = true;
            labelControl9.Appearance.Options.UseTextOptions = true;
            labelControl9.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl9.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl9.AutoSizeMode = LabelAutoSizeMode.None;
            tableLayoutPanel10.SetColumnSpan(labelControl9, 2);
            labelControl9.Dock = DockStyle.Fill;
            labelControl9.Location = new Point(3, 3);
            labelControl9.Margin = new Padding(0);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new Size(116, 15);
            labelControl9.TabIndex = 37;
            labelControl9.Text = "IPPS";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.AutoScroll = true;
            tableLayoutPanel3.BackColor = Color.FromArgb(15, 30, 83, 95);
            tableLayoutPanel3.ColumnCount = 4;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.Controls.Add(tableLayoutPanel18, 3, 8);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel17, 2, 8);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel16, 1, 8);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel15, 0, 8);
            tableLayoutPanel3.Controls.Add(lcIndicadores, 0, 3);
            tableLayoutPanel3.Controls.Add(tlHijos, 0, 2);
            tableLayoutPanel3.Controls.Add(lcAnimales, 0, 1);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel4, 0, 4);
            tableLayoutPanel3.Controls.Add(lServicios, 0, 0);
            tableLayoutPanel3.Controls.Add(lcDestino, 0, 5);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel14, 0, 6);
            tableLayoutPanel3.Controls.Add(lcPartos, 0, 7);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Font = new Font("Lato", 9.749999F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tableLayoutPanel3.Location = new Point(5, 5);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.Padding = new Padding(5);
            tableLayoutPanel3.RowCount = 9;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tableLayoutPanel3.Size = new Size(512, 431);
            tableLayoutPanel3.TabIndex = 7;
            // 
            // tableLayoutPanel18
            // 
            tableLayoutPanel18.BackColor = Color.FromArgb(50, 1, 69, 84);
            tableLayoutPanel18.ColumnCount = 2;
            tableLayoutPanel18.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.09639F));
            tableLayoutPanel18.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.90361F));
            tableLayoutPanel18.Controls.Add(lcMultiple, 0, 0);
            tableLayoutPanel18.Controls.Add(labelControl46, 0, 2);
            tableLayoutPanel18.Controls.Add(lcPorMultiples, 0, 1);
            tableLayoutPanel18.Dock = DockStyle.Fill;
            tableLayoutPanel18.Location = new Point(381, 339);
            tableLayoutPanel18.Margin = new Padding(1);
            tableLayoutPanel18.Name = "tableLayoutPanel18";
            tableLayoutPanel18.Padding = new Padding(1);
            tableLayoutPanel18.RowCount = 3;
            tableLayoutPanel18.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel18.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel18.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel18.Size = new Size(125, 86);
            tableLayoutPanel18.TabIndex = 61;
            // 
            // lcMultiple
            // 
            lcMultiple.Appearance.BackColor = Color.Transparent;
            lcMultiple.Appearance.BorderColor = Color.White;
            lcMultiple.Appearance.Font = new Font("Roboto", 11F);
            lcMultiple.Appearance.ForeColor = Color.Black;
            lcMultiple.Appearance.Options.UseBackColor = true;
            lcMultiple.Appearance.Options.UseBorderColor = true;
            lcMultiple.Appearance.Options.UseFont = true;
            lcMultiple.Appearance.Options.UseForeColor = true;
            lcMultiple.Appearance.Options.UseTextOptions = true;
            lcMultiple.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcMultiple.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcMultiple.AutoSizeMode = LabelAutoSizeMode.None;
            lcMultiple.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel18.SetColumnSpan(lcMultiple, 2);
            lcMultiple.Dock = DockStyle.Fill;
            lcMultiple.Location = new Point(1, 1);
            lcMultiple.Margin = new Padding(0);
            lcMultiple.Name = "lcMultiple";
            lcMultiple.Size = new Size(123, 32);
            lcMultiple.TabIndex = 29;
            lcMultiple.Text = "0";
            // 
            // labelControl46
            // 
            labelControl46.Appearance.BackColor = Color.Transparent;
            labelControl46.Appearance.BorderColor = Color.White;
            labelControl46.Appearance.Font = new Font("Roboto", 10F);
            labelControl46.Appearance.ForeColor = Color.Black;
            labelControl46.Appearance.Options.UseBackColor = true;
            labelControl46.Appearance.Options.UseBorderColor = true;
            labelControl46.Appearance.Options.UseFont = true;
            labelControl46.Appearance.Options.UseForeColor = true;
            labelControl46.Appearance.Options.UseTextOptions = true;
            labelControl46.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl46.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl46.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl46.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel18.SetColumnSpan(labelControl46, 2);
            labelControl46.Dock = DockStyle.Fill;
            labelControl46.Location = new Point(1, 65);
            labelControl46.Margin = new Padding(0);
            labelControl46.Name = "labelControl46";
            labelControl46.Size = new Size(123, 20);
            labelControl46.TabIndex = 28;
            labelControl46.Text = "MULTIPLES";
            // 
            // lcPorMultiples
            // 
            lcPorMultiples.Appearance.BackColor = Color.Transparent;
            lcPorMultiples.Appearance.BorderColor = Color.White;
            lcPorMultiples.Appearance.Font = new Font("Roboto", 11F);
            lcPorMultiples.Appearance.ForeColor = Color.Black;
            lcPorMultiples.Appearance.Options.UseBackColor = true;
            lcPorMultiples.Appearance.Options.UseBorderColor = true;
            lcPorMultiples.Appearance.Options.UseFont = true;
            lcPorMultiples.Appearance.Options.UseForeColor = true;
            lcPorMultiples.Appearance.Options.UseTextOptions = true;
            lcPorMultiples.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcPorMultiples.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcPorMultiples.AutoSizeMode = LabelAutoSizeMode.None;
            lcPorMultiples.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel18.SetColumnSpan(lcPorMultiples, 2);
            lcPorMultiples.Dock = DockStyle.Fill;
            lcPorMultiples.Location = new Point(1, 33);
            lcPorMultiples.Margin = new Padding(0);
            lcPorMultiples.Name = "lcPorMultiples";
            lcPorMultiples.Size = new Size(123, 32);
            lcPorMultiples.TabIndex = 30;
            lcPorMultiples.Text = "0 %";
            // 
            // tableLayoutPanel17
            // 
            tableLayoutPanel17.BackColor = Color.FromArgb(25, 1, 69, 84);
            tableLayoutPanel17.ColumnCount = 2;
            tableLayoutPanel17.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.09639F));
            tableLayoutPanel17.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.90361F));
            tableLayoutPanel17.Controls.Add(lcMuerto, 0, 0);
            tableLayoutPanel17.Controls.Add(labelControl43, 0, 2);
            tableLayoutPanel17.Controls.Add(lcPorMuerto, 0, 1);
            tableLayoutPanel17.Dock = DockStyle.Fill;
            tableLayoutPanel17.Location = new Point(256, 339);
            tableLayoutPanel17.Margin = new Padding(1);
            tableLayoutPanel17.Name = "tableLayoutPanel17";
            tableLayoutPanel17.Padding = new Padding(3);
            tableLayoutPanel17.RowCount = 3;
            tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel17.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel17.Size = new Size(123, 86);
            tableLayoutPanel17.TabIndex = 60;
            // 
            // lcMuerto
            // 
            lcMuerto.Appearance.BackColor = Color.Transparent;
            lcMuerto.Appearance.BorderColor = Color.White;
            lcMuerto.Appearance.Font = new Font("Roboto", 11F);
            lcMuerto.Appearance.ForeColor = Color.Black;
            lcMuerto.Appearance.Options.UseBackColor = true;
            lcMuerto.Appearance.Options.UseBorderColor = true;
            lcMuerto.Appearance.Options.UseFont = true;
            lcMuerto.Appearance.Options.UseForeColor = true;
            lcMuerto.Appearance.Options.UseTextOptions = true;
            lcMuerto.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcMuerto.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcMuerto.AutoSizeMode = LabelAutoSizeMode.None;
            lcMuerto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel17.SetColumnSpan(lcMuerto, 2);
            lcMuerto.Dock = DockStyle.Fill;
            lcMuerto.Location = new Point(3, 3);
            lcMuerto.Margin = new Padding(0);
            lcMuerto.Name = "lcMuerto";
            lcMuerto.Size = new Size(117, 30);
            lcMuerto.TabIndex = 29;
            lcMuerto.Text = "0";
            // 
            // labelControl43
            // 
            labelControl43.Appearance.BackColor = Color.Transparent;
            labelControl43.Appearance.BorderColor = Color.White;
            labelControl43.Appearance.Font = new Font("Roboto", 10F);
            labelControl43.Appearance.ForeColor = Color.Black;
            labelControl43.Appearance.Options.UseBackColor = true;
            labelControl43.Appearance.Options.UseBorderColor = true;
            labelControl43.Appearance.Options.UseFont = true;
            labelControl43.Appearance.Options.UseForeColor = true;
            labelControl43.Appearance.Options.UseTextOptions = true;
            labelControl43.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl43.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl43.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl43.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel17.SetColumnSpan(labelControl43, 2);
            labelControl43.Dock = DockStyle.Fill;
            labelControl43.Location = new Point(3, 63);
            labelControl43.Margin = new Padding(0);
            labelControl43.Name = "labelControl43";
            labelControl43.Size = new Size(117, 20);
            labelControl43.TabIndex = 28;
            labelControl43.Text = "MUERTO";
            // 
            // lcPorMuerto
            // 
            lcPorMuerto.Appearance.BackColor = Color.Transparent;
            lcPorMuerto.Appearance.BorderColor = Color.White;
            lcPorMuerto.Appearance.Font = new Font("Roboto", 11F);
            lcPorMuerto.Appearance.ForeColor = Color.Black;
            lcPorMuerto.Appearance.Options.UseBackColor = true;
            lcPorMuerto.Appearance.Options.UseBorderColor = true;
            lcPorMuerto.Appearance.Options.UseFont = true;
            lcPorMuerto.Appearance.Options.UseForeColor = true;
            lcPorMuerto.Appearance.Options.UseTextOptions = true;
            lcPorMuerto.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcPorMuerto.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcPorMuerto.AutoSizeMode = LabelAutoSizeMode.None;
            lcPorMuerto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel17.SetColumnSpan(lcPorMuerto, 2);
            lcPorMuerto.Dock = DockStyle.Fill;
            lcPorMuerto.Location = new Point(3, 33);
            lcPorMuerto.Margin = new Padding(0);
            lcPorMuerto.Name = "lcPorMuerto";
            lcPorMuerto.Size = new Size(117, 30);
            lcPorMuerto.TabIndex = 30;
            lcPorMuerto.Text = "0 %";
            // 
            // tableLayoutPanel16
            // 
            tableLayoutPanel16.BackColor = Color.FromArgb(125, 163, 181, 177);
            tableLayoutPanel16.ColumnCount = 2;
            tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.09639F));
            tableLayoutPanel16.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.90361F));
            tableLayoutPanel16.Controls.Add(lcHembras, 0, 0);
            tableLayoutPanel16.Controls.Add(labelControl40, 0, 2);
            tableLayoutPanel16.Controls.Add(lcPorHembras, 0, 1);
            tableLayoutPanel16.Dock = DockStyle.Fill;
            tableLayoutPanel16.Location = new Point(131, 339);
            tableLayoutPanel16.Margin = new Padding(1);
            tableLayoutPanel16.Name = "tableLayoutPanel16";
            tableLayoutPanel16.Padding = new Padding(3);
            tableLayoutPanel16.RowCount = 3;
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel16.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel16.Size = new Size(123, 86);
            tableLayoutPanel16.TabIndex = 59;
            // 
            // lcHembras
            // 
            lcHembras.Appearance.BackColor = Color.Transparent;
            lcHembras.Appearance.BorderColor = Color.White;
            lcHembras.Appearance.Font = new Font("Roboto", 11F);
            lcHembras.Appearance.ForeColor = Color.Black;
            lcHembras.Appearance.Options.UseBackColor = true;
            lcHembras.Appearance.Options.UseBorderColor = true;
            lcHembras.Appearance.Options.UseFont = true;
            lcHembras.Appearance.Options.UseForeColor = true;
            lcHembras.Appearance.Options.UseTextOptions = true;
            lcHembras.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcHembras.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcHembras.AutoSizeMode = LabelAutoSizeMode.None;
            lcHembras.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel16.SetColumnSpan(lcHembras, 2);
            lcHembras.Dock = DockStyle.Fill;
            lcHembras.Location = new Point(3, 3);
            lcHembras.Margin = new Padding(0);
            lcHembras.Name = "lcHembras";
            lcHembras.Size = new Size(117, 30);
            lcHembras.TabIndex = 29;
            lcHembras.Text = "0";
            // 
            // labelControl40
            // 
            labelControl40.Appearance.BackColor = Color.Transparent;
            labelControl40.Appearance.BorderColor = Color.White;
            labelControl40.Appearance.Font = new Font("Roboto", 10F);
            labelControl40.Appearance.ForeColor = Color.Black;
            labelControl40.Appearance.Options.UseBackColor = true;
            labelControl40.Appearance.Options.UseBorderColor = true;
            labelControl40.Appearance.Options.UseFont = true;
            labelControl40.Appearance.Options.UseForeColor = true;
            labelControl40.Appearance.Options.UseTextOptions = true;
            labelControl40.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl40.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl40.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl40.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel16.SetColumnSpan(labelControl40, 2);
            labelControl40.Dock = DockStyle.Fill;
            labelControl40.Location = new Point(3, 63);
            labelControl40.Margin = new Padding(0);
            labelControl40.Name = "labelControl40";
            labelControl40.Size = new Size(117, 20);
            labelControl40.TabIndex = 28;
            labelControl40.Text = "HEMBRAS";
            // 
            // lcPorHembras
            // 
            lcPorHembras.Appearance.BackColor = Color.Transparent;
            lcPorHembras.Appearance.BorderColor = Color.White;
            lcPorHembras.Appearance.Font = new Font("Roboto", 11F);
            lcPorHembras.Appearance.ForeColor = Color.Black;
            lcPorHembras.Appearance.Options.UseBackColor = true;
            lcPorHembras.Appearance.Options.UseBorderColor = true;
            lcPorHembras.Appearance.Options.UseFont = true;
            lcPorHembras.Appearance.Options.UseForeColor = true;
            lcPorHembras.Appearance.Options.UseTextOptions = true;
            lcPorHembras.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcPorHembras.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcPorHembras.AutoSizeMode = LabelAutoSizeMode.None;
            lcPorHembras.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel16.SetColumnSpan(lcPorHembras, 2);
            lcPorHembras.Dock = DockStyle.Fill;
            lcPorHembras.Location = new Point(3, 33);
            lcPorHembras.Margin = new Padding(0);
            lcPorHembras.Name = "lcPorHembras";
            lcPorHembras.Size = new Size(117, 30);
            lcPorHembras.TabIndex = 30;
            lcPorHembras.Text = "0 %";
            // 
            // tableLayoutPanel15
            // 
            tableLayoutPanel15.BackColor = Color.FromArgb(25, 30, 83, 95);
            tableLayoutPanel15.ColumnCount = 2;
            tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 49.09639F));
            tableLayoutPanel15.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.90361F));
            tableLayoutPanel15.Controls.Add(lcMachos, 0, 0);
            tableLayoutPanel15.Controls.Add(labelControl11, 0, 2);
            tableLayoutPanel15.Controls.Add(lcPorMachos, 0, 1);
            tableLayoutPanel15.Dock = DockStyle.Fill;
            tableLayoutPanel15.Location = new Point(6, 339);
            tableLayoutPanel15.Margin = new Padding(1);
            tableLayoutPanel15.Name = "tableLayoutPanel15";
            tableLayoutPanel15.Padding = new Padding(3);
            tableLayoutPanel15.RowCount = 3;
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel15.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel15.Size = new Size(123, 86);
            tableLayoutPanel15.TabIndex = 58;
            // 
            // lcMachos
            // 
            lcMachos.Appearance.BackColor = Color.Transparent;
            lcMachos.Appearance.BorderColor = Color.White;
            lcMachos.Appearance.Font = new Font("Roboto", 11F);
            lcMachos.Appearance.ForeColor = Color.Black;
            lcMachos.Appearance.Options.UseBackColor = true;
            lcMachos.Appearance.Options.UseBorderColor = true;
            lcMachos.Appearance.Options.UseFont = true;
            lcMachos.Appearance.Options.UseForeColor = true;
            lcMachos.Appearance.Options.UseTextOptions = true;
            lcMachos.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcMachos.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcMachos.AutoSizeMode = LabelAutoSizeMode.None;
            lcMachos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel15.SetColumnSpan(lcMachos, 2);
            lcMachos.Dock = DockStyle.Fill;
            lcMachos.Location = new Point(3, 3);
            lcMachos.Margin = new Padding(0);
            lcMachos.Name = "lcMachos";
            lcMachos.Size = new Size(117, 30);
            lcMachos.TabIndex = 29;
            lcMachos.Text = "0";
            // 
            // labelControl11
            // 
            labelControl11.Appearance.BackColor = Color.Transparent;
            labelControl11.Appearance.BorderColor = Color.White;
            labelControl11.Appearance.Font = new Font("Roboto", 10F);
            labelControl11.Appearance.ForeColor = Color.Black;
            labelControl11.Appearance.Options.UseBackColor = true;
            labelControl11.Appearance.Options.UseBorderColor = true;
            labelControl11.Appearance.Options.UseFont = true;
            labelControl11.Appearance.Options.UseForeColor = true;
            labelControl11.Appearance.Options.UseTextOptions = true;
            labelControl11.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl11.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl11.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel15.SetColumnSpan(labelControl11, 2);
            labelControl11.Dock = DockStyle.Fill;
            labelControl11.Location = new Point(3, 63);
            labelControl11.Margin = new Padding(0);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new Size(117, 20);
            labelControl11.TabIndex = 28;
            labelControl11.Text = "MACHOS";
            // 
            // lcPorMachos
            // 
            lcPorMachos.Appearance.BackColor = Color.Transparent;
            lcPorMachos.Appearance.BorderColor = Color.White;
            lcPorMachos.Appearance.Font = new Font("Roboto", 11F);
            lcPorMachos.Appearance.ForeColor = Color.Black;
            lcPorMachos.Appearance.Options.UseBackColor = true;
            lcPorMachos.Appearance.Options.UseBorderColor = true;
            lcPorMachos.Appearance.Options.UseFont = true;
            lcPorMachos.Appearance.Options.UseForeColor = true;
            lcPorMachos.Appearance.Options.UseTextOptions = true;
            lcPorMachos.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcPorMachos.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcPorMachos.AutoSizeMode = LabelAutoSizeMode.None;
            lcPorMachos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel15.SetColumnSpan(lcPorMachos, 2);
            lcPorMachos.Dock = DockStyle.Fill;
            lcPorMachos.Location = new Point(3, 33);
            lcPorMachos.Margin = new Padding(0);
            lcPorMachos.Name = "lcPorMachos";
            lcPorMachos.Size = new Size(117, 30);
            lcPorMachos.TabIndex = 30;
            lcPorMachos.Text = "0 %";
            // 
            // lcIndicadores
            // 
            lcIndicadores.Appearance.BackColor = Color.Transparent;
            lcIndicadores.Appearance.Font = new Font("Roboto", 10F);
            lcIndicadores.Appearance.ForeColor = Color.Black;
            lcIndicadores.Appearance.Options.UseBackColor = true;
            lcIndicadores.Appearance.Options.UseFont = true;
            lcIndicadores.Appearance.Options.UseForeColor = true;
            lcIndicadores.Appearance.Options.UseTextOptions = true;
            lcIndicadores.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            lcIndicadores.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcIndicadores.AutoSizeMode = LabelAutoSizeMode.None;
            tableLayoutPanel3.SetColumnSpan(lcIndicadores, 4);
            lcIndicadores.Dock = DockStyle.Fill;
            lcIndicadores.Location = new Point(5, 103);
            lcIndicadores.Margin = new Padding(0);
            lcIndicadores.Name = "lcIndicadores";
            lcIndicadores.Size = new Size(502, 16);
            lcIndicadores.TabIndex = 57;
            lcIndicadores.Text = "INDICADORES SERVICIOS";
            // 
            // tlHijos
            // 
            tlHijos.BackColor = Color.Transparent;
            tlHijos.ColumnCount = 4;
            tableLayoutPanel3.SetColumnSpan(tlHijos, 4);
            tlHijos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlHijos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlHijos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlHijos.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlHijos.Controls.Add(tableLayoutPanel1, 0, 0);
            tlHijos.Controls.Add(tableLayoutPanel2, 1, 0);
            tlHijos.Controls.Add(tableLayoutPanel11, 2, 0);
            tlHijos.Controls.Add(tableLayoutPanel12, 3, 0);
            tlHijos.Dock = DockStyle.Fill;
            tlHijos.Location = new Point(6, 36);
            tlHijos.Margin = new Padding(1);
            tlHijos.Name = "tlHijos";
            tlHijos.RowCount = 1;
            tlHijos.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlHijos.RowStyles.Add(new RowStyle(SizeType.Absolute, 68F));
            tlHijos.Size = new Size(500, 66);
            tlHijos.TabIndex = 54;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.BackColor = Color.FromArgb(155, 242, 196, 162);
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tableLayoutPanel1.Controls.Add(lcTituloAnimales, 0, 1);
            tableLayoutPanel1.Controls.Add(lServicios23, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(1, 1);
            tableLayoutPanel1.Margin = new Padding(1);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(123, 64);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // lcTituloAnimales
            // 
            lcTituloAnimales.Appearance.BackColor = Color.Transparent;
            lcTituloAnimales.Appearance.BorderColor = Color.White;
            lcTituloAnimales.Appearance.Font = new Font("Roboto", 10F);
            lcTituloAnimales.Appearance.ForeColor = Color.Black;
            lcTituloAnimales.Appearance.Options.UseBackColor = true;
            lcTituloAnimales.Appearance.Options.UseBorderColor = true;
            lcTituloAnimales.Appearance.Options.UseFont = true;
            lcTituloAnimales.Appearance.Options.UseForeColor = true;
            lcTituloAnimales.Appearance.Options.UseTextOptions = true;
            lcTituloAnimales.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcTituloAnimales.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcTituloAnimales.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            lcTituloAnimales.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel1.SetColumnSpan(lcTituloAnimales, 2);
            lcTituloAnimales.Dock = DockStyle.Fill;
            lcTituloAnimales.Location = new Point(0, 44);
            lcTituloAnimales.Margin = new Padding(0);
            lcTituloAnimales.Name = "lcTituloAnimales";
            lcTituloAnimales.Size = new Size(123, 20);
            lcTituloAnimales.TabIndex = 22;
            lcTituloAnimales.Text = "SERVICIOS";
            // 
            // lServicios23
            // 
            lServicios23.Appearance.BackColor = Color.Transparent;
            lServicios23.Appearance.BorderColor = Color.White;
            lServicios23.Appearance.Font = new Font("Roboto", 11F);
            lServicios23.Appearance.ForeColor = Color.Black;
            lServicios23.Appearance.Options.UseBackColor = true;
            lServicios23.Appearance.Options.UseBorderColor = true;
            lServicios23.Appearance.Options.UseFont = true;
            lServicios23.Appearance.Options.UseForeColor = true;
            lServicios23.Appearance.Options.UseTextOptions = true;
            lServicios23.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lServicios23.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lServicios23.AutoSizeMode = LabelAutoSizeMode.None;
            lServicios23.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel1.SetColumnSpan(lServicios23, 2);
            lServicios23.Dock = DockStyle.Fill;
            lServicios23.Location = new Point(0, 0);
            lServicios23.Margin = new Padding(0);
            lServicios23.Name = "lServicios23";
            lServicios23.Size = new Size(123, 44);
            lServicios23.TabIndex = 16;
            lServicios23.Text = "0";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.BackColor = Color.FromArgb(125, 163, 181, 177);
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 48.52941F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 51.47059F));
            tableLayoutPanel2.Controls.Add(lcTituloDistribucionMachos, 0, 2);
            tableLayoutPanel2.Controls.Add(lcEfectivos, 0, 0);
            tableLayoutPanel2.Controls.Add(lcPorEfectivos, 0, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(126, 1);
            tableLayoutPanel2.Margin = new Padding(1);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 3;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new Size(123, 64);
            tableLayoutPanel2.TabIndex = 1;
            // 
            // lcTituloDistribucionMachos
            // 
            lcTituloDistribucionMachos.Appearance.BackColor = Color.Transparent;
            lcTituloDistribucionMachos.Appearance.BorderColor = Color.White;
            lcTituloDistribucionMachos.Appearance.Font = new Font("Roboto", 10F);
            lcTituloDistribucionMachos.Appearance.ForeColor = Color.Black;
            lcTituloDistribucionMachos.Appearance.Options.UseBackColor = true;
            lcTituloDistribucionMachos.Appearance.Options.UseBorderColor = true;
            lcTituloDistribucionMachos.Appearance.Options.UseFont = true;
            lcTituloDistribucionMachos.Appearance.Options.UseForeColor = true;
            lcTituloDistribucionMachos.Appearance.Options.UseTextOptions = true;
            lcTituloDistribucionMachos.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcTituloDistribucionMachos.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcTituloDistribucionMachos.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            lcTituloDistribucionMachos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel2.SetColumnSpan(lcTituloDistribucionMachos, 2);
            lcTituloDistribucionMachos.Dock = DockStyle.Fill;
            lcTituloDistribucionMachos.Location = new Point(0, 44);
            lcTituloDistribucionMachos.Margin = new Padding(0);
            lcTituloDistribucionMachos.Name = "lcTituloDistribucionMachos";
            lcTituloDistribucionMachos.Size = new Size(123, 20);
            lcTituloDistribucionMachos.TabIndex = 28;
            lcTituloDistribucionMachos.Text = "EFECTIVOS";
            // 
            // lcEfectivos
            // 
            lcEfectivos.Appearance.BackColor = Color.Transparent;
            lcEfectivos.Appearance.BorderColor = Color.White;
            lcEfectivos.Appearance.Font = new Font("Roboto", 11F);
            lcEfectivos.Appearance.ForeColor = Color.Black;
            lcEfectivos.Appearance.Options.UseBackColor = true;
            lcEfectivos.Appearance.Options.UseBorderColor = true;
            lcEfectivos.Appearance.Options.UseFont = true;
            lcEfectivos.Appearance.Options.UseForeColor = true;
            lcEfectivos.Appearance.Options.UseTextOptions = true;
            lcEfectivos.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcEfectivos.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcEfectivos.AutoSizeMode = LabelAutoSizeMode.None;
            lcEfectivos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel2.SetColumnSpan(lcEfectivos, 2);
            lcEfectivos.Dock = DockStyle.Fill;
            lcEfectivos.Location = new Point(0, 0);
            lcEfectivos.Margin = new Padding(0);
            lcEfectivos.Name = "lcEfectivos";
            lcEfectivos.Padding = new Padding(5, 0, 0, 0);
            lcEfectivos.Size = new Size(123, 22);
            lcEfectivos.TabIndex = 25;
            lcEfectivos.Text = "0";
            // 
            // lcPorEfectivos
            // 
            lcPorEfectivos.Appearance.BackColor = Color.Transparent;
            lcPorEfectivos.Appearance.BorderColor = Color.White;
            lcPorEfectivos.Appearance.Font = new Font("Roboto", 11F);
            lcPorEfectivos.Appearance.ForeColor = Color.Black;
            lcPorEfectivos.Appearance.Options.UseBackColor = true;
            lcPorEfectivos.Appearance.Options.UseBorderColor = true;
            lcPorEfectivos.Appearance.Options.UseFont = true;
            lcPorEfectivos.Appearance.Options.UseForeColor = true;
            lcPorEfectivos.Appearance.Options.UseTextOptions = true;
            lcPorEfectivos.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcPorEfectivos.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcPorEfectivos.AutoSizeMode = LabelAutoSizeMode.None;
            lcPorEfectivos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel2.SetColumnSpan(lcPorEfectivos, 2);
            lcPorEfectivos.Dock = DockStyle.Fill;
            lcPorEfectivos.Location = new Point(0, 22);
            lcPorEfectivos.Margin = new Padding(0);
            lcPorEfectivos.Name = "lcPorEfectivos";
            lcPorEfectivos.Size = new Size(123, 22);
            lcPorEfectivos.TabIndex = 27;
            lcPorEfectivos.Text = "0 %";
            // 
            // tableLayoutPanel11
            // 
            tableLayoutPanel11.BackColor = Color.FromArgb(163, 181, 177);
            tableLayoutPanel11.ColumnCount = 2;
            tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel11.Controls.Add(labelControl8, 0, 2);
            tableLayoutPanel11.Controls.Add(lcNE, 0, 0);
            tableLayoutPanel11.Controls.Add(lcPorNE, 0, 1);
            tableLayoutPanel11.Dock = DockStyle.Fill;
            tableLayoutPanel11.Location = new Point(251, 1);
            tableLayoutPanel11.Margin = new Padding(1);
            tableLayoutPanel11.Name = "tableLayoutPanel11";
            tableLayoutPanel11.RowCount = 3;
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel11.Size = new Size(123, 64);
            tableLayoutPanel11.TabIndex = 2;
            // 
            // labelControl8
            // 
            labelControl8.Appearance.BackColor = Color.Transparent;
            labelControl8.Appearance.BorderColor = Color.White;
            labelControl8.Appearance.Font = new Font("Roboto", 10F);
            labelControl8.Appearance.ForeColor = Color.Black;
            labelControl8.Appearance.Options.UseBackColor = true;
            labelControl8.Appearance.Options.UseBorderColor = true;
            labelControl8.Appearance.Options.UseFont = true;
            labelControl8.Appearance.Options.UseForeColor = true;
            labelControl8.Appearance.Options.UseTextOptions = true;
            labelControl8.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl8.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl8.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel11.SetColumnSpan(labelControl8, 2);
            labelControl8.Dock = DockStyle.Fill;
            labelControl8.Location = new Point(0, 44);
            labelControl8.Margin = new Padding(0);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new Size(123, 20);
            labelControl8.TabIndex = 28;
            labelControl8.Text = "NO EVAL.";
            // 
            // lcNE
            // 
            lcNE.Appearance.BackColor = Color.Transparent;
            lcNE.Appearance.BorderColor = Color.White;
            lcNE.Appearance.Font = new Font("Roboto", 11F);
            lcNE.Appearance.ForeColor = Color.Black;
            lcNE.Appearance.Options.UseBackColor = true;
            lcNE.Appearance.Options.UseBorderColor = true;
            lcNE.Appearance.Options.UseFont = true;
            lcNE.Appearance.Options.UseForeColor = true;
            lcNE.Appearance.Options.UseTextOptions = true;
            lcNE.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcNE.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcNE.AutoSizeMode = LabelAutoSizeMode.None;
            lcNE.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel11.SetColumnSpan(lcNE, 2);
            lcNE.Dock = DockStyle.Fill;
            lcNE.Location = new Point(0, 0);
            lcNE.Margin = new Padding(0);
            lcNE.Name = "lcNE";
            lcNE.Padding = new Padding(5, 0, 0, 0);
            lcNE.Size = new Size(123, 22);
            lcNE.TabIndex = 29;
            lcNE.Text = "0";
            // 
            // lcPorNE
            // 
            lcPorNE.Appearance.BackColor = Color.Transparent;
            lcPorNE.Appearance.BorderColor = Color.White;
            lcPorNE.Appearance.Font = new Font("Roboto", 11F);
            lcPorNE.Appearance.ForeColor = Color.Black;
            lcPorNE.Appearance.Options.UseBackColor = true;
            lcPorNE.Appearance.Options.UseBorderColor = true;
            lcPorNE.Appearance.Options.UseFont = true;
            lcPorNE.Appearance.Options.UseForeColor = true;
            lcPorNE.Appearance.Options.UseTextOptions = true;
            lcPorNE.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcPorNE.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcPorNE.AutoSizeMode = LabelAutoSizeMode.None;
            lcPorNE.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel11.SetColumnSpan(lcPorNE, 2);
            lcPorNE.Dock = DockStyle.Fill;
            lcPorNE.Location = new Point(0, 22);
            lcPorNE.Margin = new Padding(0);
            lcPorNE.Name = "lcPorNE";
            lcPorNE.Size = new Size(123, 22);
            lcPorNE.TabIndex = 30;
            lcPorNE.Text = "0 %";
            // 
            // tableLayoutPanel12
            // 
            tableLayoutPanel12.BackColor = Color.Gainsboro;
            tableLayoutPanel12.ColumnCount = 2;
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel12.Controls.Add(labelControl13, 0, 2);
            tableLayoutPanel12.Controls.Add(lcNEfectivos, 0, 0);
            tableLayoutPanel12.Controls.Add(lcPorNoEfectivos, 0, 1);
            tableLayoutPanel12.Dock = DockStyle.Fill;
            tableLayoutPanel12.ForeColor = Color.FromArgb(192, 0, 0);
            tableLayoutPanel12.Location = new Point(376, 1);
            tableLayoutPanel12.Margin = new Padding(1);
            tableLayoutPanel12.Name = "tableLayoutPanel12";
            tableLayoutPanel12.RowCount = 3;
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel12.Size = new Size(123, 64);
            tableLayoutPanel12.TabIndex = 5;
            // 
            // labelControl13
            // 
            labelControl13.Appearance.BackColor = Color.Transparent;
            labelControl13.Appearance.BorderColor = Color.White;
            labelControl13.Appearance.Font = new Font("Roboto", 10F);
            labelControl13.Appearance.ForeColor = Color.FromArgb(192, 0, 0);
            labelControl13.Appearance.Options.UseBackColor = true;
            labelControl13.Appearance.Options.UseBorderColor = true;
            labelControl13.Appearance.Options.UseFont = true;
            labelControl13.Appearance.Options.UseForeColor = true;
            labelControl13.Appearance.Options.UseTextOptions = true;
            labelControl13.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl13.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            labelControl13.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel12.SetColumnSpan(labelControl13, 2);
            labelControl13.Dock = DockStyle.Fill;
            labelControl13.Location = new Point(0, 44);
            labelControl13.Margin = new Padding(0);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new Size(123, 20);
            labelControl13.TabIndex = 28;
            labelControl13.Text = "NO EFEC.";
            // 
            // lcNEfectivos
            // 
            lcNEfectivos.Appearance.BackColor = Color.Transparent;
            lcNEfectivos.Appearance.BorderColor = Color.White;
            lcNEfectivos.Appearance.Font = new Font("Roboto", 11F);
            lcNEfectivos.Appearance.ForeColor = Color.FromArgb(192, 0, 0);
            lcNEfectivos.Appearance.Options.UseBackColor = true;
            lcNEfectivos.Appearance.Options.UseBorderColor = true;
            lcNEfectivos.Appearance.Options.UseFont = true;
            lcNEfectivos.Appearance.Options.UseForeColor = true;
            lcNEfectivos.Appearance.Options.UseTextOptions = true;
            lcNEfectivos.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcNEfectivos.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcNEfectivos.AutoSizeMode = LabelAutoSizeMode.None;
            lcNEfectivos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel12.SetColumnSpan(lcNEfectivos, 2);
            lcNEfectivos.Dock = DockStyle.Fill;
            lcNEfectivos.Location = new Point(0, 0);
            lcNEfectivos.Margin = new Padding(0);
            lcNEfectivos.Name = "lcNEfectivos";
            lcNEfectivos.Padding = new Padding(5, 0, 0, 0);
            lcNEfectivos.Size = new Size(123, 22);
            lcNEfectivos.TabIndex = 29;
            lcNEfectivos.Text = "0";
            // 
            // lcPorNoEfectivos
            // 
            lcPorNoEfectivos.Appearance.BackColor = Color.Transparent;
            lcPorNoEfectivos.Appearance.BorderColor = Color.White;
            lcPorNoEfectivos.Appearance.Font = new Font("Roboto", 11F);
            lcPorNoEfectivos.Appearance.ForeColor = Color.FromArgb(192, 0, 0);
            lcPorNoEfectivos.Appearance.Options.UseBackColor = true;
            lcPorNoEfectivos.Appearance.Options.UseBorderColor = true;
            lcPorNoEfectivos.Appearance.Options.UseFont = true;
            lcPorNoEfectivos.Appearance.Options.UseForeColor = true;
            lcPorNoEfectivos.Appearance.Options.UseTextOptions = true;
            lcPorNoEfectivos.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lcPorNoEfectivos.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcPorNoEfectivos.AutoSizeMode = LabelAutoSizeMode.None;
            lcPorNoEfectivos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tableLayoutPanel12.SetColumnSpan(lcPorNoEfectivos, 2);
            lcPorNoEfectivos.Dock = DockStyle.Fill;
            lcPorNoEfectivos.Location = new Point(0, 22);
            lcPorNoEfectivos.Margin = new Padding(0);
            lcPorNoEfectivos.Name = "lcPorNoEfectivos";
            lcPorNoEfectivos.Size = new Size(123, 22);
            lcPorNoEfectivos.TabIndex = 30;
            lcPorNoEfectivos.Text = "0 %";
            // 
            // lcAnimales
            // 
            lcAnimales.Appearance.BackColor = Color.Transparent;
            lcAnimales.Appearance.Font = new Font("Roboto", 10F);
            lcAnimales.Appearance.ForeColor = Color.Black;
            lcAnimales.Appearance.Options.UseBackColor = true;
            lcAnimales.Appearance.Options.UseFont = true;
            lcAnimales.Appearance.Options.UseForeColor = true;
            lcAnimales.Appearance.Options.UseTextOptions = true;
            lcAnimales.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            lcAnimales.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            lcAnimales.AutoSizeMode = LabelAutoSizeMode.None;
            tableLayoutPanel3.SetColumnSpan(lcAnimales, 4);
            lcAnimales.Dock = DockStyle.Fill;
            lcAnimales.Location = new Point(5, 20);
            lcAnimales.Margin = new Padding(0);
            lcAnimales.Name = "lcAnimales";
            lcAnimales.Size = new Size(502, 15);
            lcAnimales.TabIndex = 53;
            lcAnimales.Text = "ANIMALES";
            // 
            // tableLayoutPanel14
            // 
            tableLayoutPanel14.BackColor = Color.FromArgb(25, 1, 69, 84);
            tableLayoutPanel14.ColumnCount = 4;
            tableLayoutPanel3.SetColumnSpan(tableLayoutPanel14, 4);
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel14.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tableLayoutPanel14.Controls.Add(tlpGestando, 0, 0);
            tableLayoutPanel14.Controls.Add(tableLayoutPanel5, 1, 0);
            tableLayoutPanel14.Controls.Add(tableLayoutPanel7, 3, 0);
            tableLayoutPanel14.Controls.Add(tableLayoutPanel6, 2, 0);
            tableLayoutPanel14.Dock = DockStyle.Fill;
            tableLayoutPanel14.Location = new Point(6, 238);
            tableLayoutPanel14.Margin = new Padding(1);
            tableLayoutPanel14.Name = "tableLayoutPanel14";
            tableLayoutPanel14.Padding = new Padding(1);
            tableLayoutPanel14.RowCount = 1;
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel14.RowStyles.Add(new RowStyle(SizeType.Absolute, 85F));
            tableLayoutPanel14.Size = new Size(500, 83);
            tableLayoutPanel14.TabIndex = 56;
            // 
            // UCIndicadoresServicios
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel3);
            Margin = new Padding(0);
            Name = "UCIndicadoresServicios";
            Padding = new Padding(5);
            Size = new Size(522, 441);
            tlpGestando.ResumeLayout(false);
            tlpGestando.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel5.PerformLayout();
            tableLayoutPanel6.ResumeLayout(false);
            tableLayoutPanel6.PerformLayout();
            tableLayoutPanel7.ResumeLayout(false);
            tableLayoutPanel7.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel8.ResumeLayout(false);
            tableLayoutPanel8.PerformLayout();
            tableLayoutPanel13.ResumeLayout(false);
            tableLayoutPanel13.PerformLayout();
            tableLayoutPanel9.ResumeLayout(false);
            tableLayoutPanel9.PerformLayout();
            tableLayoutPanel10.ResumeLayout(false);
            tableLayoutPanel10.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            tableLayoutPanel18.ResumeLayout(false);
            tableLayoutPanel18.PerformLayout();
            tableLayoutPanel17.ResumeLayout(false);
            tableLayoutPanel17.PerformLayout();
            tableLayoutPanel16.ResumeLayout(false);
            tableLayoutPanel16.PerformLayout();
            tableLayoutPanel15.ResumeLayout(false);
            tableLayoutPanel15.PerformLayout();
            tlHijos.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel11.ResumeLayout(false);
            tableLayoutPanel11.PerformLayout();
            tableLayoutPanel12.ResumeLayout(false);
            tableLayoutPanel12.PerformLayout();
            tableLayoutPanel14.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
