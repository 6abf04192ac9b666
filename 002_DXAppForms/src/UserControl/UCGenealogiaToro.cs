/*
 * Shows a bull's pedigree (the animal, its sire and dam, and the dam's parents) as uppercase text
 * in a fixed grid of labels. Setting the Animal property reloads that animal by id from a fresh
 * database context and fills each label, falling back to the dam's own record for the grandparent
 * names. The designer-built layout must exist before the setter runs, since the setter writes
 * straight into its labels.
 */
using CDatos;
using CDatos.DataModel;
using System.Data.Entity;
using System.Linq;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;

namespace DXApp.Forms.UserControl
{
    /// <summary>
    /// Only the Animal property is public, so callers refresh the whole view by assigning it again.
    /// </summary>
    public class UCGenealogiaToro : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds exactly the object that was assigned; the getter returns it, not the entity
        /// reloaded in the setter, and it is kept even when no database row matches.
        /// </summary>
        private Animal animal1;
        private TableLayoutPanel ANIMAL;
        private Label sliPrincipalApodo;
        private Label sliPrincipalRegistro;
        private Label sliPrincipalNombre;
        private TableLayoutPanel PADRE;
        private Label sliPadreRegistro;
        private Label sliPadreNombre;
        private TableLayoutPanel MADRE;
        private Label sliMadreRegistro;
        private Label sliMadreNombre;
        private TableLayoutPanel ABUELAM;
        private Label sliAbuelaPorMadreRegistro;
        private Label sliAbuelaPorMadreNombre;
        private TableLayoutPanel ABUELOM;
        private Label sliAbueloPorMadreRegistro;
        private Label sliAbueloPorMadreNombre;
        private TableLayoutPanel tableLayoutPanel1;

        public UCGenealogiaToro()
        {
            // Must come first: the setter below writes to labels that only exist once this has
            // run.
            InitializeComponent();
            // The setter blanks the designer placeholder "ANIMAL", so that empty boxes show
            // nothing until an animal is assigned.
            Animal = null;
        }

        public Animal Animal
        {
            get { return animal1; }
            // Labels are blanked first and then only written when a value exists. A missing
            // field leaves the label as a single space.
            set
            {
                animal1 = value;
                sliPrincipalNombre.Text = " ";
                sliPrincipalApodo.Text = " ";
                sliPrincipalRegistro.Text = " ";
                sliPadreNombre.Text = " ";
                sliPadreRegistro.Text = " ";
                sliMadreNombre.Text = " ";
                sliMadreRegistro.Text = " ";
                sliAbueloPorMadreNombre.Text = " ";
                sliAbueloPorMadreRegistro.Text = " ";
                sliAbuelaPorMadreNombre.Text = " ";
                sliAbuelaPorMadreRegistro.Text = " ";
                // Assigning null stores it and leaves the labels blank.
                if (animal1 != null)
                {
                    // Each assignment opens its own context and disposes it at the end of the
                    // block, so every set hits the database; only AnimalId of the passed object is
                    // used.
                    using (Model model = ConexionActual.CrearDbContext())
                    {
                        // Including Madre loads the dam's row with the animal, so its MadreX and
                        // PadreX are at hand for the grandparent fallbacks below without another
                        // query.
                        var animalActual = model.Animales
                            .Include(x => x.Madre)
                            .Include(x => x.Padre)
                            .FirstOrDefault(x => x.AnimalId == animal1.AnimalId);

                        // An id with no matching row leaves every label blank.
                        if (animalActual != null)
                        {
                            // These three fields are checked only for null, so an empty string is
                            // written as empty text, while the pedigree fields below also skip ""
                            // and keep the single space.
                            if (animalActual.Nombre != null) sliPrincipalNombre.Text = animalActual.Nombre.ToUpper();
                            if (animalActual.Tor_NumeroRegistro != null) sliPrincipalRegistro.Text = animalActual.Tor_NumeroRegistro.ToUpper();
                            if (animalActual.Apodo != null) sliPrincipalApodo.Text = animalActual.Apodo.ToUpper();

                            // Madre
                            if (animalActual.Tor_NumeroRegistroMadre != null && animalActual.Tor_NumeroRegistroMadre != "")
                            {
                                sliMadreRegistro.Text = animalActual.Tor_NumeroRegistroMadre.ToUpper();
                            }
                            // A non-empty stored dam name wins; otherwise MadreX is used. With
                            // Tor_NombreMadre "" and MadreX "rosa" the label reads "ROSA".
                            if (animalActual.Tor_NombreMadre != null && animalActual.Tor_NombreMadre != "")
                            {
                                sliMadreNombre.Text = animalActual.Tor_NombreMadre.ToUpper();
                            }
                            else if (animalActual.MadreX != null)
                            {
                                sliMadreNombre.Text = animalActual.MadreX.ToUpper();
                            }

                            // Padre
                            if (animalActual.Tor_NumeroRegistroPadre != null && animalActual.Tor_NumeroRegistroPadre != "")
                            {
                                sliPadreRegistro.Text = animalActual.Tor_NumeroRegistroPadre.ToUpper();
                            }
                            // Same rule as the dam: the stored sire name first, then PadreX when
                            // the stored name is null or empty.
                            if (animalActual.Tor_NombrePadre != null && animalActual.Tor_NombrePadre != "")
                            {
                                sliPadreNombre.Text = animalActual.Tor_NombrePadre.ToUpper();
                            }
                            else if (animalActual.PadreX != null)
                            {
                                sliPadreNombre.Text = animalActual.PadreX.ToUpper();
                            }

                            // Abuela Materna
                            if (animalActual.Tor_NumeroRegistroAbuelaMaterna != null && animalActual.Tor_NumeroRegistroAbuelaMaterna != "")
                            {
                                sliAbuelaPorMadreRegistro.Text = animalActual.Tor_NumeroRegistroAbuelaMaterna.ToUpper();
                            }
                            // The fallback climbs one generation through the Madre navigation and
                            // takes the dam's own MadreX; when Madre is null the label stays
                            // blank.
                            if (animalActual.Tor_NombreAbuelaMaterna != null && animalActual.Tor_NombreAbuelaMaterna != "")
                            {
                                sliAbuelaPorMadreNombre.Text = animalActual.Tor_NombreAbuelaMaterna.ToUpper();
                            }
                            else if (animalActual.Madre != null && animalActual.Madre.MadreX != null)
                            {
                                sliAbuelaPorMadreNombre.Text = animalActual.Madre.MadreX.ToUpper();
                            }

                            // Abuelo Materno
                            if (animalActual.Tor_NumeroRegistroAbueloMaterno != null && animalActual.Tor_NumeroRegistroAbueloMaterno != "")
                            {
                                sliAbueloPorMadreRegistro.Text = animalActual.Tor_NumeroRegistroAbueloMaterno.ToUpper();
                            }
                            // Mirrors the grandmother case, taking the dam's PadreX instead.
                            if (animalActual.Tor_NombreAbueloMaterno != null && animalActual.Tor_NombreAbueloMaterno != "")
                            {
                                sliAbueloPorMadreNombre.Text = animalActual.Tor_NombreAbueloMaterno.ToUpper();
                            }
                            else if (animalActual.Madre != null && animalActual.Madre.PadreX != null)
                            {
                                sliAbueloPorMadreNombre.Text = animalActual.Madre.PadreX.ToUpper();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dispose only releases this container when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private LabelControl labelControl1;

        /// <summary>
        /// base.Dispose also disposes the child controls added to this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 6-column by 3-row outer grid with the title at (0,0), the maternal grandfather
        /// and grandmother at columns 4 and 5 of row 0, the sire at column 1 and the dam at column
        /// 3 of row 1, and the animal at column 2 of row 2. The sire, dam and animal panels each
        /// span two columns. Layout is suspended on every panel while children are added and
        /// resumed at the end. The outer grid then gets one PerformLayout call.
        /// </summary>
        private void InitializeComponent()
        {
            this.ANIMAL = new System.Windows.Forms.TableLayoutPanel();
            this.sliPrincipalApodo = new System.Windows.Forms.Label();
            this.sliPrincipalRegistro = new System.Windows.Forms.Label();
            this.sliPrincipalNombre = new System.Windows.Forms.Label();
            this.PADRE = new System.Windows.Forms.TableLayoutPanel();
            this.sliPadreRegistro = new System.Windows.Forms.Label();
            this.sliPadreNombre = new System.Windows.Forms.Label();
            this.MADRE = new System.Windows.Forms.TableLayoutPanel();
            this.sliMadreRegistro = new System.Windows.Forms.Label();
            this.sliMadreNombre = new System.Windows.Forms.Label();
            this.ABUELAM = new System.Windows.Forms.TableLayoutPanel();
            this.sliAbuelaPorMadreRegistro = new System.Windows.Forms.Label();
            this.sliAbuelaPorMadreNombre = new System.Windows.Forms.Label();
            this.ABUELOM = new System.Windows.Forms.TableLayoutPanel();
            this.sliAbueloPorMadreRegistro = new System.Windows.Forms.Label();
            this.sliAbueloPorMadreNombre = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ANIMAL.SuspendLayout();
            this.PADRE.SuspendLayout();
            this.MADRE.SuspendLayout();
            this.ABUELAM.SuspendLayout();
            this.ABUELOM.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ANIMAL
            // 
            this.ANIMAL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(163)))), ((int)(((byte)(181)))), ((int)(((byte)(177)))));
            this.ANIMAL.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.ANIMAL.ColumnCount = 1;
            this.tableLayoutPanel1.SetColumnSpan(this.ANIMAL, 2);
            this.ANIMAL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ANIMAL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ANIMAL.Controls.Add(this.sliPrincipalApodo, 1, 2);
            this.ANIMAL.Controls.Add(this.sliPrincipalRegistro, 1, 1);
            this.ANIMAL.Controls.Add(this.sliPrincipalNombre, 1, 0);
            this.ANIMAL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ANIMAL.Location = new System.Drawing.Point(250, 140);
            this.ANIMAL.Margin = new System.Windows.Forms.Padding(0);
            this.ANIMAL.Name = "ANIMAL";
            this.ANIMAL.RowCount = 3;
            this.ANIMAL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.ANIMAL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.ANIMAL.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.ANIMAL.Size = new System.Drawing.Size(250, 73);
            this.ANIMAL.TabIndex = 0;
            // 
            // sliPrincipalApodo
            // 
            this.sliPrincipalApodo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliPrincipalApodo.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.sliPrincipalApodo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(1)))), ((int)(((byte)(69)))), ((int)(((byte)(84)))));
            this.sliPrincipalApodo.Location = new System.Drawing.Point(4, 52);
            this.sliPrincipalApodo.Margin = new System.Windows.Forms.Padding(3);
            this.sliPrincipalApodo.Name = "sliPrincipalApodo";
            this.sliPrincipalApodo.Size = new System.Drawing.Size(242, 17);
            this.sliPrincipalApodo.TabIndex = 3;
            this.sliPrincipalApodo.Text = "ANIMAL";
            this.sliPrincipalApodo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sliPrincipalRegistro
            // 
            this.sliPrincipalRegistro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliPrincipalRegistro.Font = new System.Drawing.Font("Lato", 10F);
            this.sliPrincipalRegistro.Location = new System.Drawing.Point(4, 28);
            this.sliPrincipalRegistro.Margin = new System.Windows.Forms.Padding(3);
            this.sliPrincipalRegistro.Name = "sliPrincipalRegistro";
            this.sliPrincipalRegistro.Size = new System.Drawing.Size(242, 17);
            this.sliPrincipalRegistro.TabIndex = 2;
            this.sliPrincipalRegistro.Text = "ANIMAL";
            this.sliPrincipalRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sliPrincipalNombre
            // 
            this.sliPrincipalNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliPrincipalNombre.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.sliPrincipalNombre.ForeColor = System.Drawing.Color.DimGray;
            this.sliPrincipalNombre.Location = new System.Drawing.Point(4, 4);
            this.sliPrincipalNombre.Margin = new System.Windows.Forms.Padding(3);
            this.sliPrincipalNombre.Name = "sliPrincipalNombre";
            this.sliPrincipalNombre.Size = new System.Drawing.Size(242, 17);
            this.sliPrincipalNombre.TabIndex = 1;
            this.sliPrincipalNombre.Text = "ANIMAL";
            // 
            // PADRE
            // 
            this.PADRE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            this.PADRE.ColumnCount = 1;
            this.tableLayoutPanel1.SetColumnSpan(this.PADRE, 2);
            this.PADRE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.PADRE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.PADRE.Controls.Add(this.sliPadreRegistro, 1, 1);
            this.PADRE.Controls.Add(this.sliPadreNombre, 1, 0);
            this.PADRE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PADRE.Location = new System.Drawing.Point(125, 70);
            this.PADRE.Margin = new System.Windows.Forms.Padding(0);
            this.PADRE.Name = "PADRE";
            this.PADRE.RowCount = 2;
            this.PADRE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.PADRE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.PADRE.Size = new System.Drawing.Size(250, 70);
            this.PADRE.TabIndex = 1;
            // 
            // sliPadreRegistro
            // 
            this.sliPadreRegistro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliPadreRegistro.Font = new System.Drawing.Font("Lato", 10F);
            this.sliPadreRegistro.ForeColor = System.Drawing.Color.White;
            this.sliPadreRegistro.Location = new System.Drawing.Point(3, 38);
            this.sliPadreRegistro.Margin = new System.Windows.Forms.Padding(3);
            this.sliPadreRegistro.Name = "sliPadreRegistro";
            this.sliPadreRegistro.Size = new System.Drawing.Size(244, 29);
            this.sliPadreRegistro.TabIndex = 2;
            this.sliPadreRegistro.Text = "ANIMAL";
            this.sliPadreRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sliPadreNombre
            // 
            this.sliPadreNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliPadreNombre.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.sliPadreNombre.ForeColor = System.Drawing.Color.White;
            this.sliPadreNombre.Location = new System.Drawing.Point(3, 3);
            this.sliPadreNombre.Margin = new System.Windows.Forms.Padding(3);
            this.sliPadreNombre.Name = "sliPadreNombre";
            this.sliPadreNombre.Size = new System.Drawing.Size(244, 29);
            this.sliPadreNombre.TabIndex = 1;
            this.sliPadreNombre.Text = "ANIMAL";
            // 
            // MADRE
            // 
            this.MADRE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
            this.MADRE.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.MADRE.ColumnCount = 1;
            this.tableLayoutPanel1.SetColumnSpan(this.MADRE, 2);
            this.MADRE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MADRE.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.MADRE.Controls.Add(this.sliMadreRegistro, 1, 1);
            this.MADRE.Controls.Add(this.sliMadreNombre, 1, 0);
            this.MADRE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MADRE.Location = new System.Drawing.Point(375, 70);
            this.MADRE.Margin = new System.Windows.Forms.Padding(0);
            this.MADRE.Name = "MADRE";
            this.MADRE.RowCount = 2;
            this.MADRE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.MADRE.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.MADRE.Size = new System.Drawing.Size(250, 70);
            this.MADRE.TabIndex = 2;
            // 
            // sliMadreRegistro
            // 
            this.sliMadreRegistro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliMadreRegistro.Font = new System.Drawing.Font("Lato", 10F);
            this.sliMadreRegistro.ForeColor = System.Drawing.Color.DimGray;
            this.sliMadreRegistro.Location = new System.Drawing.Point(4, 38);
            this.sliMadreRegistro.Margin = new System.Windows.Forms.Padding(3);
            this.sliMadreRegistro.Name = "sliMadreRegistro";
            this.sliMadreRegistro.Size = new System.Drawing.Size(242, 28);
            this.sliMadreRegistro.TabIndex = 2;
            this.sliMadreRegistro.Text = "ANIMAL";
            this.sliMadreRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sliMadreNombre
            // 
            this.sliMadreNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliMadreNombre.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.sliMadreNombre.ForeColor = System.Drawing.Color.DimGray;
            this.sliMadreNombre.Location = new System.Drawing.Point(4, 4);
            this.sliMadreNombre.Margin = new System.Windows.Forms.Padding(3);
            this.sliMadreNombre.Name = "sliMadreNombre";
            this.sliMadreNombre.Size = new System.Drawing.Size(242, 27);
            this.sliMadreNombre.TabIndex = 1;
            this.sliMadreNombre.Text = "ANIMAL";
            // 
            // ABUELAM
            // 
            this.ABUELAM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(175)))), ((int)(((byte)(193)))), ((int)(((byte)(180)))));
            this.ABUELAM.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.ABUELAM.ColumnCount = 1;
            this.ABUELAM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ABUELAM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ABUELAM.Controls.Add(this.sliAbuelaPorMadreRegistro, 1, 1);
            this.ABUELAM.Controls.Add(this.sliAbuelaPorMadreNombre, 1, 0);
            this.ABUELAM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ABUELAM.Location = new System.Drawing.Point(625, 0);
            this.ABUELAM.Margin = new System.Windows.Forms.Padding(0);
            this.ABUELAM.Name = "ABUELAM";
            this.ABUELAM.RowCount = 2;
            this.ABUELAM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.ABUELAM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.ABUELAM.Size = new System.Drawing.Size(128, 70);
            this.ABUELAM.TabIndex = 3;
            // 
            // sliAbuelaPorMadreRegistro
            // 
            this.sliAbuelaPorMadreRegistro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliAbuelaPorMadreRegistro.Font = new System.Drawing.Font("Lato", 10F);
            this.sliAbuelaPorMadreRegistro.Location = new System.Drawing.Point(4, 38);
            this.sliAbuelaPorMadreRegistro.Margin = new System.Windows.Forms.Padding(3);
            this.sliAbuelaPorMadreRegistro.Name = "sliAbuelaPorMadreRegistro";
            this.sliAbuelaPorMadreRegistro.Size = new System.Drawing.Size(120, 28);
            this.sliAbuelaPorMadreRegistro.TabIndex = 2;
            this.sliAbuelaPorMadreRegistro.Text = "ANIMAL";
            this.sliAbuelaPorMadreRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sliAbuelaPorMadreNombre
            // 
            this.sliAbuelaPorMadreNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliAbuelaPorMadreNombre.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.sliAbuelaPorMadreNombre.ForeColor = System.Drawing.Color.DimGray;
            this.sliAbuelaPorMadreNombre.Location = new System.Drawing.Point(4, 4);
            this.sliAbuelaPorMadreNombre.Margin = new System.Windows.Forms.Padding(3);
            this.sliAbuelaPorMadreNombre.Name = "sliAbuelaPorMadreNombre";
            this.sliAbuelaPorMadreNombre.Size = new System.Drawing.Size(120, 27);
            this.sliAbuelaPorMadreNombre.TabIndex = 1;
            this.sliAbuelaPorMadreNombre.Text = "ANIMAL";
            // 
            // ABUELOM
            // 
            this.ABUELOM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(30)))), ((int)(((byte)(83)))), ((int)(((byte)(95)))));
            this.ABUELOM.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.ABUELOM.ColumnCount = 1;
            this.ABUELOM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.ABUELOM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.ABUELOM.Controls.Add(this.sliAbueloPorMadreRegistro, 1, 1);
            this.ABUELOM.Controls.Add(this.sliAbueloPorMadreNombre, 1, 0);
            this.ABUELOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ABUELOM.Location = new System.Drawing.Point(500, 0);
            this.ABUELOM.Margin = new System.Windows.Forms.Padding(0);
            this.ABUELOM.Name = "ABUELOM";
            this.ABUELOM.RowCount = 2;
            this.ABUELOM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.ABUELOM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.ABUELOM.Size = new System.Drawing.Size(125, 70);
            this.ABUELOM.TabIndex = 4;
            // 
            // sliAbueloPorMadreRegistro
            // 
            this.sliAbueloPorMadreRegistro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliAbueloPorMadreRegistro.Font = new System.Drawing.Font("Lato", 10F);
            this.sliAbueloPorMadreRegistro.Location = new System.Drawing.Point(4, 38);
            this.sliAbueloPorMadreRegistro.Margin = new System.Windows.Forms.Padding(3);
            this.sliAbueloPorMadreRegistro.Name = "sliAbueloPorMadreRegistro";
            this.sliAbueloPorMadreRegistro.Size = new System.Drawing.Size(117, 28);
            this.sliAbueloPorMadreRegistro.TabIndex = 2;
            this.sliAbueloPorMadreRegistro.Text = "ANIMAL";
            this.sliAbueloPorMadreRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sliAbueloPorMadreNombre
            // 
            this.sliAbueloPorMadreNombre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sliAbueloPorMadreNombre.Font = new System.Drawing.Font("Lato", 10F, System.Drawing.FontStyle.Bold);
            this.sliAbueloPorMadreNombre.ForeColor = System.Drawing.Color.DimGray;
            this.sliAbueloPorMadreNombre.Location = new System.Drawing.Point(4, 4);
            this.sliAbueloPorMadreNombre.Margin = new System.Windows.Forms.Padding(3);
            this.sliAbueloPorMadreNombre.Name = "sliAbueloPorMadreNombre";
            this.sliAbueloPorMadreNombre.Size = new System.Drawing.Size(117, 27);
            this.sliAbueloPorMadreNombre.TabIndex = 1;
            this.sliAbueloPorMadreNombre.Text = "ANIMAL";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.Controls.Add(this.ANIMAL, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.MADRE, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.ABUELAM, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.ABUELOM, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.PADRE, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(753, 213);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Roboto", 12F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(95, 19);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "GENEALOGIA";
            // 
            // UCGenealogiaToro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCGenealogiaToro";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(763, 223);
            this.ANIMAL.ResumeLayout(false);
            this.PADRE.ResumeLayout(false);
            this.MADRE.ResumeLayout(false);
            this.ABUELAM.ResumeLayout(false);
            this.ABUELOM.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
