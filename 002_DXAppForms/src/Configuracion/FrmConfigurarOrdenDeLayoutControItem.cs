/*
 * Lets the user reorder and show or hide the items of one LayoutControlGroup, and stores that
 * choice per form type and group name. The constructor loads the stored rows for the owning form's
 * type and the group's name, applies them to the group, and wraps each row with its layout item in
 * a VM shown in the grid, which sorts by order. The up and down buttons and the row context menu
 * swap the focused VM's order with its neighbour's and reapply every order to the group, while
 * toggling Visible changes the item's visibility directly, so the real form previews each change.
 * Aceptar writes order and visibility back to the database, and Cancelar reloads the stored rows
 * and reapplies them, undoing the preview; either one then disposes the form.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Configuracion.ResxFiles;
using System.Drawing;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraBars;
using DXApp.Properties;
using DevExpress.XtraEditors.DXErrorProvider;
using DXApp.Helpers;

namespace DXApp.Forms.Configuracion
{
    public partial class FrmConfigurarOrdenDeLayoutControItem : XtraForm
    {
        /// <summary>
        /// The group being configured, which is edited live while this form is open.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup;
        /// <summary>
        /// Localized strings for this form, read by ConfigurarTituloDelFormulario.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn;
        /// <summary>
        /// One VM per stored row and the grid's data source. Each VM's LayoutControlItemOrder is
        /// its position, and the move methods keep these values as a permutation of 0..Count-1.
        /// </summary>
        private BindingList<VM> vms;

        public FrmConfigurarOrdenDeLayoutControItem(DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup)
        {
            InitializeComponent();
            AdaptadorUI.AplicarAdaptacionVisual(this);

            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfigurarOrdenDeLayoutControItemResx));

            this.layoutControlGroup = layoutControlGroup;
            // Stored rows are keyed by the parent form's type name plus the group name. The
            // group's Owner must be a LayoutControl inside a form, or this line throws.
            var tipoDeDatoDelFormulario = (this.layoutControlGroup.Owner as LayoutControl).ParentForm.GetType().Name;
            var nombreDelLayoutControlGroup = this.layoutControlGroup.Name;

            OrdenYVisibilidadDeLayoutControlItem[] ordenYVisibilidadDeLayoutControlItems;
            using (Model db = ConexionActual.CrearDbContext())
            {
                ordenYVisibilidadDeLayoutControlItems = db.OrdenesYVisibilidadDeLayoutControlItem
                    .Where(l => l.FormType == tipoDeDatoDelFormulario && l.LayoutControlGroupName == nombreDelLayoutControlGroup)
                    .OrderBy(l => l.Order)
                    .ToArray();
            }

            // Applies the stored order before the VMs are built, so the group already matches what
            // the grid shows.
            LayoutControlItemHelper.OrdenarLayouControlGroup(this.layoutControlGroup, ordenYVisibilidadDeLayoutControlItems);
            vms = new BindingList<VM>();

            for (int i = 0; i < ordenYVisibilidadDeLayoutControlItems.Count(); i++)
            {
                // Every stored item name must match an item in the group, because the VM
                // constructor reads the item's Text.
                var layoutControlItem = layoutControlGroup.Items.FindByName(ordenYVisibilidadDeLayoutControlItems[i].LayoutControlItemName);
                var vm = new VM(layoutControlItem, ordenYVisibilidadDeLayoutControlItems[i]);
                vms.Add(vm);
            }

            gridControl.DataSource = vms;
        }

        private void AplicarConfiguracionActual()
        {
            // Rebuilds the rows from the VMs sorted by order, with Order set to the position, so
            // the helper gets a gap-free sequence.
            var ordenes = new OrdenYVisibilidadDeLayoutControlItem[vms.Count];
            var vmsDataSource = vms.OrderBy(vm => vm.LayoutControlItemOrder).ToArray();
            for (int i = 0; i < layoutControlGroup.Items.Count; i++)
            {
                ordenes[i] = new OrdenYVisibilidadDeLayoutControlItem();
                ordenes[i].LayoutControlItemName = vmsDataSource[i].LayoutControlItemName;
                ordenes[i].Order = i;
                ordenes[i].Visible = vmsDataSource[i].LayoutControlItemVisible;
            }

            LayoutControlItemHelper.OrdenarLayouControlGroup(this.layoutControlGroup, ordenes);
        }

        public void ConfigurarTituloDelFormulario()
        {
            // Replaces the designer's fixed title with the localized "Titulo" resource. It only
            // takes effect when a caller invokes it.
            lcTitulo.Text = resxOwn.GetString("Titulo");
        }

        /// <summary>
        /// Saves the current order and visibility of every VM to its existing row. Order is written
        /// as the position after sorting, not the VM's raw value. It returns true whenever it
        /// completes, so sbAceptar_Click then disposes the form.
        /// </summary>
        private bool Aceptar()
        {
            bool okClicked = true;   // Assume that OK was clicked.

            using (Model db = ConexionActual.CrearDbContext())
            {
                var tipoDeDatoDelFormulario = (this.layoutControlGroup.Owner as LayoutControl).ParentForm.GetType().Name;
                var nombreDelLayoutControlGroup = this.layoutControlGroup.Name;
                var vmsDataSource = vms.OrderBy(vm => vm.LayoutControlItemOrder).ToArray();
                for (int i = 0; i < vmsDataSource.Length; i++)
                {
                    var nombreDeLayoutControlItem = vmsDataSource[i].LayoutControlItemName;
                    var nombreDeLayout = vmsDataSource[i].LayoutControlItemText;
                    // The match includes the group name, so only this group's row is updated.
                    var ordenYVisibilidadDeLayoutControlItem = db.OrdenesYVisibilidadDeLayoutControlItem.First(l => l.FormType == tipoDeDatoDelFormulario && l.LayoutControlGroupName == nombreDelLayoutControlGroup && l.LayoutControlItemName == nombreDeLayoutControlItem);
                    ordenYVisibilidadDeLayoutControlItem.Order = i;
                    ordenYVisibilidadDeLayoutControlItem.Visible = vmsDataSource[i].LayoutControlItemVisible;
                    // Marking the entry Modified makes SaveChanges write these fields as an
                    // update.
                    db.Entry(ordenYVisibilidadDeLayoutControlItem).State = EntityState.Modified;
                }
                // One SaveChanges call for all rows, so every row is sent in a single save.
                db.SaveChanges();
            }

            return okClicked;
        }

        /// <summary>
        /// Throws away the live preview by reloading the stored rows and reapplying them to the
        /// group. The database is not changed. It returns true whenever it completes.
        /// </summary>
        private bool Cancelar()
        {
            bool okClicked = true;   // Assume that OK was clicked.

            var tipoDeDatoDelFormulario = (this.layoutControlGroup.Owner as LayoutControl).ParentForm.GetType().Name;
            var nombreDelLayoutControlGroup = this.layoutControlGroup.Name;
            OrdenYVisibilidadDeLayoutControlItem[] ordenYVisibilidadDeLayoutControlItems;
            using (Model db = ConexionActual.CrearDbContext())
            {
                ordenYVisibilidadDeLayoutControlItems = db.OrdenesYVisibilidadDeLayoutControlItem
                    .Where(l => l.FormType == tipoDeDatoDelFormulario && l.LayoutControlGroupName == nombreDelLayoutControlGroup)
                    .OrderBy(l => l.Order)
                    .ToArray();
            }
            LayoutControlItemHelper.OrdenarLayouControlGroup(layoutControlGroup, ordenYVisibilidadDeLayoutControlItems);
            return okClicked;
        }

        private void bbiBajarColumna_ItemClick(object sender, ItemClickEventArgs e)
        {
            BajarColumna();
        }

        /// <summary>
        /// Moves the focused item one place later. Example: orders 0,1,2 with order 1 focused; the
        /// VM at 2 becomes 1, the focused one becomes 2, and the group is reordered at once. The
        /// last item (order Count-1) and a null focus are left alone.
        /// </summary>
        private void BajarColumna()
        {
            var vmSeleccionado = gridView.GetFocusedRow() as VM;
            if (vmSeleccionado != null && vmSeleccionado.LayoutControlItemOrder < layoutControlGroup.Items.Count - 1)
            {
                // Exactly one VM holds the neighbouring order while the orders stay a permutation,
                // so First finds the swap partner.
                var vmABajar = vms.First(vm => vm.LayoutControlItemOrder == vmSeleccionado.LayoutControlItemOrder + 1);
                vmABajar.LayoutControlItemOrder = vmABajar.LayoutControlItemOrder - 1;
                vmSeleccionado.LayoutControlItemOrder = vmSeleccionado.LayoutControlItemOrder + 1;
                AplicarConfiguracionActual();
            }
        }

        private void bbiSubirColumna_ItemClick(object sender, ItemClickEventArgs e)
        {
            SubirColumna();
        }

        /// <summary>
        /// Mirror of BajarColumna: swaps the focused VM with the one whose order is one lower. The
        /// item at order 0 and a null focus are left alone.
        /// </summary>
        private void SubirColumna()
        {
            var vmSeleccionado = gridView.GetFocusedRow() as VM;
            if (vmSeleccionado != null)
            {
                if (vmSeleccionado.LayoutControlItemOrder > 0)
                {
                    var vmASubir = vms.First(vm => vm.LayoutControlItemOrder == vmSeleccionado.LayoutControlItemOrder - 1);
                    vmASubir.LayoutControlItemOrder = vmASubir.LayoutControlItemOrder + 1;
                    vmSeleccionado.LayoutControlItemOrder = vmSeleccionado.LayoutControlItemOrder - 1;
                    AplicarConfiguracionActual();
                }
            }
        }

        private void riCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            // PostEditor pushes the check box value into the VM at once, so the Visible setter
            // hides or shows the layout item without waiting for the cell to lose focus.
            // RefreshData then redraws the rows with the new value.
            gridView.PostEditor();
            gridView.RefreshData();
        }

        /// <summary>
        /// Shows the context menu only over a row. Each item is enabled only when the move is
        /// possible: up needs order above 0, down needs order below Count-1.
        /// </summary>
        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                var vm = gridView.GetFocusedRow() as VM;
                if (vm != null)
                {
                    if (vm.LayoutControlItemOrder > 0)
                    {
                        bbiSubirColumna.Enabled = true;
                    }
                    else
                    {
                        bbiSubirColumna.Enabled = false;
                    }

                    var vmsCount = vms.Count();
                    if (vm.LayoutControlItemOrder > -1 && vm.LayoutControlItemOrder < vmsCount - 1)
                    {
                        bbiBajarColumna.Enabled = true;
                    }
                    else
                    {
                        bbiBajarColumna.Enabled = false;
                    }
                }

                // MousePosition is in screen coordinates, which is where the popup menu is placed.
                Point pt = MousePosition;
                popupMenu.ShowPopup(pt);
            }
        }

        private void sbAceptar_Click(object sender, EventArgs e)
        {
            // Dispose closes the form after saving.
            if (Aceptar())
                Dispose();
        }

        private void sbCancelar_Click(object sender, EventArgs e)
        {
            // Dispose closes the form after the stored layout is restored.
            if (Cancelar())
                Dispose();
        }

        private void flowLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void sbSubir_Click(object sender, EventArgs e)
        {
            SubirColumna();
        }

        private void sbBajar_Click(object sender, EventArgs e)
        {
            BajarColumna();
        }

        /// <summary>
        /// Binds one layout item to its stored row for the grid. Order and Visible can be edited,
        /// while Name and Text are fixed at construction. Raising PropertyChanged lets the
        /// BindingList tell the grid, which re-sorts on the order column.
        /// </summary>
        private class VM : INotifyPropertyChanged
        {
            private BaseLayoutItem layoutControlItem;
            private int layoutControlItemOrder;
            private bool layoutControlItemVisible;
            private string layoutControlItemName;
            private string layoutControlItemText;

            public VM(BaseLayoutItem layoutControlItem, OrdenYVisibilidadDeLayoutControlItem ordenYVisibilidadDeLayoutControlItem)
            {
                this.layoutControlItem = layoutControlItem;
                this.layoutControlItemOrder = ordenYVisibilidadDeLayoutControlItem.Order;
                this.layoutControlItemVisible = ordenYVisibilidadDeLayoutControlItem.Visible;
                this.layoutControlItemName = ordenYVisibilidadDeLayoutControlItem.LayoutControlItemName;
                // Text is read from the live item, so the grid shows the caption the user sees on
                // the form.
                this.layoutControlItemText = layoutControlItem.Text;
            }

            public int LayoutControlItemOrder
            {
                get
                {
                    return layoutControlItemOrder;
                }
                set
                {
                    // Change notification fires only when the value really changes, which avoids
                    // needless re-sorts.
                    if (this.layoutControlItemOrder != value)
                    {
                        this.layoutControlItemOrder = value;
                        OnPropertyChanged("LayoutControlItemOrder");
                    }
                }
            }

            public bool LayoutControlItemVisible
            {
                get
                {
                    return layoutControlItemVisible;
                }
                set
                {
                    if (this.layoutControlItemVisible != value)
                    {
                        this.layoutControlItemVisible = value;
                        // True maps to Always and false to Never, so hiding takes effect on the
                        // form straight away, before anything is saved.
                        if (this.layoutControlItemVisible == true)
                        {
                            layoutControlItem.Visibility = LayoutVisibility.Always;
                        }
                        else
                        {
                            layoutControlItem.Visibility = LayoutVisibility.Never;
                        }
                        OnPropertyChanged("LayoutControlItemVisible");
                    }
                }
            }

            public string LayoutControlItemName
            {
                get
                {
                    return layoutControlItemName;
                }
            }

            public string LayoutControlItemText
            {
                get
                {
                    return layoutControlItemText;
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Callers here pass the property name explicitly. The handler is null when nothing is
            /// subscribed, so the check avoids a NullReferenceException.
            /// </summary>
            protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
            {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

        }
    }
}
