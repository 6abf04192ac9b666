/*
 * Shows, as a tree, the animals descended from the animal set in Bovino through their MadreId
 * links. Setting Bovino runs Inicializar, which opens a data context, builds a Nodo tree with the
 * recursive ObtenerHijos, and then closes the context. AgregarNodosParaLista then flattens that
 * tree into VM rows with sequential Id and PadreId values, and the TreeList rebuilds the hierarchy
 * from them. Each row's icon comes from VM.CategoríaÍcono through GetStateImage, and clicking a
 * row opens the animal's record form.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using CDatos.Interfaces;
using DXApp.Forms.GestionAnimales;
using Negocio.Clases;

namespace DXApp.Forms.UserControl
{
    public class UCDescendencia : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Values compared against Animal.Sexo; any other value falls into the third icon branch of
        /// VM.
        /// </summary>
        private enum Sexo { Macho = 1, Hembra = 2 }

        #region propiedades
        Animal bovino;
        /// <summary>
        /// Assigning a non-null animal rebuilds the whole tree from the database; assigning null
        /// clears the grid.
        /// </summary>
        public Animal Bovino
        {
            get
            {
                return bovino;
            }
            set
            {
                bovino = value;
                if (bovino != null)
                {
                    Inicializar();
                }
                else
                {
                    treeList1.DataSource = null;
                }
            }
        }
        #endregion

        #region variables

        #endregion

        #region Controles

        /// <summary>
        /// Image order matters: VM.CategoríaÍcono is used directly as an index into this
        /// collection.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection1;
        private TreeListColumn tlcBovino;
        private TreeListColumn tlcMásInformación;
        /// <summary>
        /// Bound to CategoríaÍcono so that the GetStateImage handler can read the icon index from
        /// each node by field name.
        /// </summary>
        private TreeListColumn tlcCategoríaÍcono;
        public DevExpress.XtraTreeList.TreeList treeList1;

        #region ControlesEntidad

        #endregion

        #endregion

        #region Constructor
        public UCDescendencia()
        {
            InitializeComponent();

            // These names must match VM's Id and PadreId properties, because the flat VM list is
            // nested by matching them.
            treeList1.KeyFieldName = "Id";
            treeList1.ParentFieldName = "PadreId";
            treeList1.StateImageList = imageCollection1;
            treeList1.GetStateImage += treeList1_GetStateImage;
        }

        #endregion
        #region métodos

        /// <summary>
        /// Tree built while the data context is open, holding each animal and its child nodes.
        /// </summary>
        public class Nodo
        {
            public Nodo(Animal entidadNodo, List<Nodo> nodosHijo)
            {
                EntidadNodo = entidadNodo;
                NodosHijo = nodosHijo;
            }

            public Animal EntidadNodo { get; set; }
            public List<Nodo> NodosHijo { get; set; }
        }
        /// <summary>
        /// Flat row bound to the TreeList. All text is composed in the constructor, so the row
        /// needs no further database access once built.
        /// </summary>
        public class VM
        {
            public VM(int id, int padreId, Animal bovino)
            {
                string Padre = null;
                string Madre = null;
                string Establecimiento = null;
                Id = id;
                PadreId = padreId;
                // Each parent's label falls back from Nombre to Apodo to RP, and to "-" if all are
                // null; if the parent itself is null, the label stays null.
                if (bovino.Madre != null)
                    Madre = bovino.Madre.Nombre ?? bovino.Madre.Apodo ?? bovino.Madre.RP ?? "-";
                if (bovino.Padre != null)
                    Padre = bovino.Padre.Nombre ?? bovino.Padre.Apodo ?? bovino.Padre.RP ?? "-";
                if (bovino.Establecimiento != null)
                    Establecimiento = bovino.Establecimiento.Nombre;

                Bovino = $"Nombre: {bovino.Nombre ?? "-"} / Apodo: {bovino.Apodo ?? "-"}/ Caravana: {bovino.RP ?? "-"} / ";
                MásInformación = $"Padre: {Padre} / Madre: {Madre} / Establecimiento: {Establecimiento} / F. Nacimiento: {bovino.FechaNacimiento.ToShortDateString() ?? "-"}";

                // Icon indexes: female 0 or 1, male 2 or 3, any other sex 5 or 6, where the higher
                // value means the animal has Descartes. For example, a male with one descarte gets
                // 3.
                if (bovino.Sexo == (int)Sexo.Hembra)
                {
                    try
                    {
                        // The root animal is read after its context is disposed, and Descartes was
                        // not included for it. If reading the collection throws
                        // ObjectDisposedException, the catch shows the icon with no descartes.
                        if (bovino.Descartes.Count == 0)
                        {
                            CategoríaÍcono = 0;
                        }
                        else
                        {
                            CategoríaÍcono = 1;   //Tiene descartes
                        }
                    }
                    catch (ObjectDisposedException)
                    {
                        CategoríaÍcono = 0;
                    }
                }
                else if (bovino.Sexo == (int)Sexo.Macho)
                {
                    try
                    {
                        if (bovino.Descartes.Count > 0)
                            CategoríaÍcono = 3;   //Tiene descartes
                        else
                            CategoríaÍcono = 2;   //Es un macho
                        // TipoAnimalId 10 overrides both male icons with index 4, whatever the
                        // descartes count.
                        if (bovino.TipoAnimalId == 10)          //Es un toro
                            CategoríaÍcono = 4;   
                    }
                    catch (ObjectDisposedException)
                    {
                        CategoríaÍcono = 2;
                    }
                }
                else
                {
                    try
                    {
                        if (bovino.Descartes.Count > 0)
                        {
                            CategoríaÍcono = 6;
                        }
                        else
                        {
                            CategoríaÍcono = 5;
                        }
                    }
                    catch (ObjectDisposedException)
                    {
                        CategoríaÍcono = 5;
                    }
                }

                //Siempre al final para asegurar que algo se cargo
                Objeto = bovino;
            }

            /// <summary>
            /// Row key within this list only, not the animal's database id.
            /// </summary>
            public int Id { get; set; }
            public int PadreId { get; set; }
            public int CategoríaÍcono { get; set; }
            public string MásInformación { get; set; }
            public string Bovino { get; set; }      
            public IAnimal Objeto { get; set; }
        }

        /// <summary>
        /// Every query runs on one context, which is disposed before binding, so the VMs read only
        /// data loaded here.
        /// </summary>
        private void Inicializar()
        {
            Nodo listaMostrar;
            using (Model context = ConexionActual.CrearDbContext())
            {
                // Attaching lets the context track the caller's instance, so the next query fills
                // Establecimiento on that same object.
                context.Animales.Attach(bovino);
                // The result is discarded; the query runs only so that EF fixes up Establecimiento
                // on the attached bovino.
                context.Animales.Include(b => b.Establecimiento).FirstOrDefault(b => b.AnimalId == bovino.AnimalId);
                listaMostrar = ObtenerHijos(bovino, context);
            }
            var listaParaTreeList = new List<VM>();
            int referenciaContador = default;
            // The root gets PadreId -1, which matches no row, so it shows at top level.
            AgregarNodosParaLista(listaMostrar, -1, ref referenciaContador, listaParaTreeList);
            treeList1.DataSource = listaParaTreeList;
            treeList1.ExpandAll();

        }

        private void treeList1_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            // The auto-filter row has no VM behind it, so it gets no icon.
            if (treeList1.IsAutoFilterNode(e.Node)) return;
            e.NodeImageIndex = (int)e.Node.GetValue("CategoríaÍcono");
        }
        /// <summary>
        /// Walks the tree depth-first and numbers nodes in visit order. For a root A with children
        /// B (which has child C) and D, the rows are A 0/-1, B 1/0, C 2/1 and D 3/0.
        /// </summary>
        private void AgregarNodosParaLista(Nodo nodo, int idPadre, ref int referenciaContador, List<VM> referenciaNodosParaLista)
        {

            var idNodo = referenciaContador;
            referenciaNodosParaLista.Add(new VM(idNodo, idPadre, nodo.EntidadNodo));
            // The counter is passed by ref so that ids stay unique across sibling subtrees.
            referenciaContador += 1;
            foreach (var nodoHijo in nodo.NodosHijo)
            {
                AgregarNodosParaLista(nodoHijo, idNodo, ref referenciaContador, referenciaNodosParaLista);
            }
        }

        /// <summary>
        /// Runs one query per animal. The recursion ends when an animal has no rows whose MadreId
        /// matches its AnimalId.
        /// </summary>
        private Nodo ObtenerHijos(Animal bovino, Model context)
        {
            List<Nodo> Hijos = new List<Nodo>();
            
            List<Animal> ListaHijos = new List<Animal>();
            // The Includes load everything VM reads for children, because VM is built after this
            // context is disposed.
            ListaHijos.AddRange(context.Animales.Where(b => b.MadreId == bovino.AnimalId).Include(b=>b.Establecimiento).Include(b=>b.Padre).Include(b=>b.TipoAnimal).Include(b=>b.Descartes));

            foreach (Animal hijo in ListaHijos)
            {
                Hijos.Add(ObtenerHijos(hijo, context));
            }
            Nodo nodo = new Nodo(bovino, Hijos);
            return nodo;
        }
        #endregion

        #region eventos

        #endregion

        #region Auxiliares

        /// <summary>
        /// Disables the tree and suspends its updates while the record form is opened, so repeated
        /// clicks don't open it more than once.
        /// </summary>
        private void treeList1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            //Deshabilito para que el usuario no pulse más de una vez.
            this.treeList1.Enabled = false;
            this.treeList1.BeginUpdate();

            this.Cursor = Cursors.WaitCursor;
            // The focused row is the VM bound for that node, and Objeto holds the Animal it was
            // built from.
            var sel = (VM)treeList1.GetFocusedRow();
            var objeto = sel.Objeto;

            if (objeto != null)
            {
                Animal animal = (Animal)objeto;
                FrmFichaAnimalNEW fichaAnimal = new FrmFichaAnimalNEW(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                // Opens the record in Consultar mode for the current establishment, owned by the
                // main form, without blocking this control.
                fichaAnimal.PrepararFormulario(FrmFichaAnimalNEW.Verbo.Consultar, ref animal);
                fichaAnimal.Owner = CPrimario.MainForm;
                fichaAnimal.Show();
                this.Cursor = Cursors.Default;

                this.treeList1.EndUpdate();
                this.treeList1.Enabled = true;
            }

        }

        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Disposes the designer components, including imageCollection1, before the base control.
        /// </summary>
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
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar 
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCDescendencia));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.tlcBovino = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcMásInformación = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlcCategoríaÍcono = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.SuspendLayout();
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
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcBovino,
            this.tlcMásInformación,
            this.tlcCategoríaÍcono});
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Location = new System.Drawing.Point(5, 5);
            this.treeList1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.treeList1.MinWidth = 17;
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsBehavior.PopulateServiceColumns = true;
            this.treeList1.OptionsView.ShowHorzLines = false;
            this.treeList1.OptionsView.ShowVertLines = false;
            this.treeList1.Size = new System.Drawing.Size(445, 344);
            this.treeList1.TabIndex = 1;
            this.treeList1.TreeLevelWidth = 15;
            this.treeList1.RowCellClick += new DevExpress.XtraTreeList.RowCellClickEventHandler(this.treeList1_RowCellClick);
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            // 
            // tlcBovino
            // 
            this.tlcBovino.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.tlcBovino.AppearanceCell.Options.UseFont = true;
            this.tlcBovino.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.tlcBovino.AppearanceHeader.Options.UseFont = true;
            this.tlcBovino.Caption = "Bovino";
            this.tlcBovino.FieldName = "Bovino";
            this.tlcBovino.MinWidth = 17;
            this.tlcBovino.Name = "tlcBovino";
            this.tlcBovino.Visible = true;
            this.tlcBovino.VisibleIndex = 0;
            this.tlcBovino.Width = 170;
            // 
            // tlcMásInformación
            // 
            this.tlcMásInformación.AppearanceCell.Font = new System.Drawing.Font("Lato", 10F);
            this.tlcMásInformación.AppearanceCell.Options.UseFont = true;
            this.tlcMásInformación.AppearanceHeader.Font = new System.Drawing.Font("Lato", 10F);
            this.tlcMásInformación.AppearanceHeader.Options.UseFont = true;
            this.tlcMásInformación.Caption = "Mas información";
            this.tlcMásInformación.FieldName = "MásInformación";
            this.tlcMásInformación.MinWidth = 17;
            this.tlcMásInformación.Name = "tlcMásInformación";
            this.tlcMásInformación.Visible = true;
            this.tlcMásInformación.VisibleIndex = 1;
            this.tlcMásInformación.Width = 258;
            // 
            // tlcCategoríaÍcono
            // 
            this.tlcCategoríaÍcono.FieldName = "CategoríaÍcono";
            this.tlcCategoríaÍcono.MinWidth = 17;
            this.tlcCategoríaÍcono.Name = "tlcCategoríaÍcono";
            this.tlcCategoríaÍcono.Width = 64;
            // 
            // UCDescendencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeList1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "UCDescendencia";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(455, 354);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
        #endregion
    }
}
