/*
 * A card control that shows a title above a scrolling list of detail cards, one per bull or per
 * lot, each giving how many records fall in that group. ActualizarDatos groups by ToroId and
 * ActualizarDatosLote by LoteId. Each builds VMResumen summaries, orders them by name, then
 * creates a UCTarjetaProyectadoDetalle per summary, hands it its matching records and adds it to
 * flpToros. Neither method clears flpToros, so repeated calls append more cards. The mouse
 * handlers change border and padding on hover.
 */
using DXApp.Forms.Reportes.ListadosPredefinidos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.UserControl
{
    public class UCTarjetaProyectadoToro : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set to each summary's id inside the card loop just before filtering; the Where lambdas
        /// read this field, and ToList runs them at once, so each card gets the records for the
        /// current id.
        /// </summary>
        private int ToroId = -1;
        private int LoteId = -1;
        public List<VM_ListadoTactos> Lista
        {
            get
            {
                return lista;
            }
            set
            {
                lista = value;
            }
        }

        List<VM_ListadoTactos> lista = null;
        private List<VM_ListadoTactos> listaPartos;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblTitulo;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private FlowLayoutPanel flpToros;

        public UCTarjetaProyectadoToro()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the scaling applies to the controls already
            // created.
            AdaptadorUI.AplicarEscaladoAUserControl(this); //Dimensiones
            this.MouseEnter += TarjetaControl_MouseEnter;
            this.MouseLeave += TarjetaControl_MouseLeave;
        }
        public void ActualizarDatos(List<VM_ListadoTactos> vm, string titulo, Color color)
        {
            var resumen = new List<FrmListadoPartosProyectado.VMResumen>();
            var r = vm.GroupBy(v => new { Toro = v.ToroId });

            foreach (var grupo in r)
            {
                // Records with no bull fall into key 0. Their name lookup compares a null ToroId
                // with 0, which fails, so the card reads "(Sin Toro)" unless some record has
                // ToroId 0.
                int toro = grupo.Key.Toro ?? 0;
                int totales = grupo.Count();

                resumen.Add(new FrmListadoPartosProyectado.VMResumen()
                {
                    Totales = totales,
                    ToroId = toro,
                    Toro = vm.Find(x => x.ToroId == toro)?.ToroS ?? "(Sin Toro)"
                });
            }

            lblTitulo.Text = titulo;
            foreach (var l in resumen.OrderBy(x => x.Toro))
            {



                var nuevo = new UCTarjetaProyectadoDetalle();
                nuevo.ActualizarDatos(l.Toro, l.Totales, l.ToroId.Value);
                ToroId = l.ToroId.Value;

                // The same null-to-0 mapping as the grouping, so the key-0 card receives the
                // records with no bull.
                listaPartos = vm.Where(v => (v.ToroId ?? 0) == ToroId).ToList();
                nuevo.Lista = listaPartos;

                flpToros.Controls.Add(nuevo);


            }
        }

        /// <summary>
        /// Hover shows a 3D border with padding 12; leaving restores a single border with padding
        /// 10, not the designer's initial 5.
        /// </summary>
        private void TarjetaControl_MouseEnter(object sender, EventArgs e)
        {
            this.BorderStyle = BorderStyle.Fixed3D;
            this.Padding = new Padding(12);

        }

        private void TarjetaControl_MouseLeave(object sender, EventArgs e)
        {
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Padding = new Padding(10);
        }

        public void ActualizarDatosLote(List<VM_ListadoTactos> vm, string titulo, Color color)
        {
            var resumen = new List<FrmListadoPartosProyectado.VMResumen>();
            var r = vm.GroupBy(v => new { Lote = v.LoteId });

            foreach (var grupo in r)
            {
                // A null LoteId becomes 0; the lookup on the next lines then finds no record with
                // LoteId 0 in the usual case and falls back to "(Sin Lote)".
                int lote = grupo.Key.Lote ?? 0;
                int totales = grupo.Count();
                var resm = new FrmListadoPartosProyectado.VMResumen()
                {
                    Totales = totales,
                    LoteId = lote
                };
                var aux = vm.FirstOrDefault(x => x.LoteId == lote);
                if (aux != null)
                {
                    resm.Lote = aux.Lote;
                }
                else
                {
                    resm.Lote = "(Sin Lote)";
                }
                resumen.Add(resm);
            }

            lblTitulo.Text = titulo;
            foreach (var l in resumen.OrderBy(x => x.Lote))
            {



                var nuevo = new UCTarjetaProyectadoDetalle();
                nuevo.ActualizarDatosLote(l.Lote, l.Totales, l.LoteId.Value);
                LoteId = l.LoteId.Value;
                // Ids above zero are matched exactly; otherwise the card receives the records
                // whose LoteId is null.
                if (LoteId > 0)
                {
                    listaPartos = vm.Where(v => v.LoteId == LoteId).ToList();
                }
                else
                    listaPartos = vm.Where(v => v.LoteId == null).ToList();


                nuevo.Lista = listaPartos;

                flpToros.Controls.Add(nuevo);


            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the title in a 35-pixel top row of a one-column table, with the auto-scrolling
        /// flow panel below it holding the detail cards.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblTitulo = new DevExpress.XtraEditors.LabelControl();
            this.flpToros = new FlowLayoutPanel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 59F));
            this.tableLayoutPanel1.Controls.Add(this.lblTitulo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flpToros, 0, 1);
            this.tableLayoutPanel1.Location = new Point(2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(192, 375);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = Color.FromArgb(242, 196, 162);
            this.lblTitulo.Appearance.Font = new Font("Roboto", 10F, FontStyle.Bold);
            this.lblTitulo.Appearance.FontStyleDelta = FontStyle.Bold;
            this.lblTitulo.Appearance.ForeColor = Color.Black;
            this.lblTitulo.Appearance.Options.UseBackColor = true;
            this.lblTitulo.Appearance.Options.UseFont = true;
            this.lblTitulo.Appearance.Options.UseForeColor = true;
            this.lblTitulo.Appearance.Options.UseTextOptions = true;
            this.lblTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitulo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitulo.Dock = DockStyle.Fill;
            this.lblTitulo.Location = new Point(3, 3);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(186, 29);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "01/2010";
            // 
            // flpToros
            // 
            this.flpToros.AutoScroll = true;
            this.flpToros.Dock = DockStyle.Fill;
            this.flpToros.Location = new Point(0, 35);
            this.flpToros.Margin = new Padding(0);
            this.flpToros.Name = "flpToros";
            this.flpToros.Size = new Size(192, 340);
            this.flpToros.TabIndex = 1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tableLayoutPanel1);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(5, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(196, 379);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new Size(196, 379);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tableLayoutPanel1;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(196, 379);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // UCTarjetaProyectadoToro
            // 
            this.Appearance.BackColor = SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCTarjetaProyectadoToro";
            this.Padding = new Padding(5);
            this.Size = new Size(206, 389);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
