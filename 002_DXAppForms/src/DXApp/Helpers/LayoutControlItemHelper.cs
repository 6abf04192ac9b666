/*
 * Lets a user reorder and hide the items of a DevExpress layout group, and keeps that choice in
 * the database. HacerOrdenable reconciles the stored rows, keyed by the form's type name and the
 * group name, with the items present at runtime. It then reloads them sorted by Order and passes
 * them to OrdenarLayouControlGroup, which moves items and sets their visibility. Finally it adds a
 * header button once; clicking it opens a configuration form owned by the form that hosts the
 * layout.
 */
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DXApp.Helpers
{
    internal static class LayoutControlItemHelper
    {
        /// <summary>
        /// Walks the group's positions in order. For each position x, it looks up by name the item
        /// that should be there, and if another item sits at x, it moves the wanted item to be
        /// inserted after that one. The array must have at least as many entries as the group has
        /// items, and each name must resolve in the group.
        /// </summary>
        internal static void OrdenarLayouControlGroup(LayoutControlGroup layoutControlGroup, CDatos.DataModel.OrdenYVisibilidadDeLayoutControlItem[] ordenYVisibilidadDeseados)
        {
            ((layoutControlGroup.Owner as LayoutControl) as Control).SuspendLayout();
            for (int x = 0; x < layoutControlGroup.Items.Count; x++)
            {
                var layoutControlItemDeseadoEnX = layoutControlGroup.Items.FindByName(ordenYVisibilidadDeseados[x].LayoutControlItemName);

                if (layoutControlGroup.Items[x].Name != ordenYVisibilidadDeseados[x].LayoutControlItemName)
                {
                    var item = layoutControlGroup.Items[x];
                    var controller = new LayoutItemDragController(layoutControlItemDeseadoEnX, item, MoveType.Inside, InsertLocation.After, LayoutType.Vertical);
                    layoutControlItemDeseadoEnX.Move(controller);
                }
                // Visibility is applied to every wanted item, whether or not it moved. False maps
                // to Never, so the item is hidden rather than removed.
                layoutControlItemDeseadoEnX.Visibility = ordenYVisibilidadDeseados[x].Visible ? LayoutVisibility.Always : LayoutVisibility.Never;
            }
            ((layoutControlGroup.Owner as LayoutControl) as Control).ResumeLayout();
        }

        internal static void HacerOrdenable(LayoutControlGroup layoutControlGroup)
        {
            var tipoDeDatoDelFormulario = (((layoutControlGroup.Owner as LayoutControl) as Control).FindForm().GetType()).Name;
            var nombreDelLayoutControlGroup = layoutControlGroup.Name;

            using (var fc = CDatos.ConexionActual.CrearDbContext())
            {
                // Names are taken in the group's current item order, so an item's index here
                // becomes its Order when it is first stored.
                var nombresDeLayoutControlItemEnRuntime = layoutControlGroup.Items.ConvertToTypedList().Select(item => item.Name).ToArray();

                var nombresDeLayoutControlItemEnDB = fc.OrdenesYVisibilidadDeLayoutControlItem
                    .Where(l => l.FormType == tipoDeDatoDelFormulario && l.LayoutControlGroupName == nombreDelLayoutControlGroup)
                    .OrderBy(l => l.Order)
                    .Select(l => l.LayoutControlItemName).ToArray();

                // Stored names that no runtime item carries any more are deleted, and the
                // deletions are saved before new rows are added.
                var nombresDeLayoutControlItemEliminadosEnDB = nombresDeLayoutControlItemEnDB.Where(p1 => !nombresDeLayoutControlItemEnRuntime.Any(p2 => p2 == p1)).ToArray();

                foreach (var nombreDeLayoutControlItemARemoverDeDB in nombresDeLayoutControlItemEliminadosEnDB) //Remover si no existe
                {
                    // This lookup matches on form type, group name and item name, so only this
                    // group's row is picked.
                    var ordenYVisibilidad = fc.OrdenesYVisibilidadDeLayoutControlItem.Where(c => c.FormType == tipoDeDatoDelFormulario && c.LayoutControlGroupName == nombreDelLayoutControlGroup && c.LayoutControlItemName == nombreDeLayoutControlItemARemoverDeDB).First();
                    fc.OrdenesYVisibilidadDeLayoutControlItem.Remove(ordenYVisibilidad);
                }
                fc.SaveChanges();

                //Agregar si no existe
                var nombresDeLayoutControlItemNuevosEnRuntime = nombresDeLayoutControlItemEnRuntime.Where(p1 => !nombresDeLayoutControlItemEnDB.Any(p2 => p2 == p1)).ToArray();
                // Each runtime item with no stored row gets one. Its Order is its runtime index,
                // and its Visible flag copies the current visibility, where only Always counts as
                // visible.
                foreach (var nombreDeLayoutControlItemNuevo in nombresDeLayoutControlItemNuevosEnRuntime)
                {
                    CDatos.DataModel.OrdenYVisibilidadDeLayoutControlItem ordenYVisibilidadNuevo = new CDatos.DataModel.OrdenYVisibilidadDeLayoutControlItem();
                    ordenYVisibilidadNuevo.FormType = tipoDeDatoDelFormulario;
                    ordenYVisibilidadNuevo.LayoutControlGroupName = nombreDelLayoutControlGroup;
                    ordenYVisibilidadNuevo.LayoutControlItemName = nombreDeLayoutControlItemNuevo;
                    ordenYVisibilidadNuevo.Order = Array.IndexOf(nombresDeLayoutControlItemEnRuntime, nombreDeLayoutControlItemNuevo);
                    ordenYVisibilidadNuevo.Visible = layoutControlGroup.Items.FindByName(nombreDeLayoutControlItemNuevo).Visibility == LayoutVisibility.Always ? true : false;
                    fc.OrdenesYVisibilidadDeLayoutControlItem.Add(ordenYVisibilidadNuevo);
                }

                fc.SaveChanges();
            }

            // A second context reads the rows back after both saves, ordered by Order, so the sort
            // covers both old and newly added rows.
            CDatos.DataModel.OrdenYVisibilidadDeLayoutControlItem[] ordenesYvisibilidadConfiguradasDeDB;
            using (var fc = CDatos.ConexionActual.CrearDbContext())
            {
                ordenesYvisibilidadConfiguradasDeDB = fc.OrdenesYVisibilidadDeLayoutControlItem.Where(l =>
                l.FormType == tipoDeDatoDelFormulario && l.LayoutControlGroupName == nombreDelLayoutControlGroup)
                .OrderBy(l => l.Order).ToArray();
            }

            OrdenarLayouControlGroup(layoutControlGroup, ordenesYvisibilidadConfiguradasDeDB);

            // This check keeps repeated calls on the same group from adding a second button and a
            // second click handler.
            if (layoutControlGroup.CustomHeaderButtons.Count == 0)
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Forms.Configuracion.ResxFiles.OrdenarLayoutControlGroup));
                DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
                // The icon and caption come from the OrdenarLayoutControlGroup resources, with the
                // image drawn at 16 by 16.
                buttonImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("SvgImage")));
                buttonImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
                layoutControlGroup.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                    new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(resources.GetString("Text"), true, buttonImageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
                layoutControlGroup.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
                layoutControlGroup.CustomButtonClick += new BaseButtonEventHandler(LayoutControlGroup_CustomButtonClick);
            }
        }

        /// <summary>
        /// Handles a click on any custom header button of the group, since the clicked button is
        /// not checked. It opens the order configuration form for that group, modeless and owned by
        /// the hosting form.
        /// </summary>
        private static void LayoutControlGroup_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            LayoutControlGroup layoutControlGroup = sender as LayoutControlGroup;
            var owner = layoutControlGroup;
            LayoutControl parentLayoutControl = (owner.Owner as LayoutControl);
            Form original = (parentLayoutControl as Control).FindForm();
            Forms.Configuracion.FrmConfigurarOrdenDeLayoutControItem frmConfigurarOrden = new Forms.Configuracion.FrmConfigurarOrdenDeLayoutControItem(layoutControlGroup);
            frmConfigurarOrden.StartPosition = FormStartPosition.CenterScreen;
            frmConfigurarOrden.ShowInTaskbar = false;
            frmConfigurarOrden.ConfigurarTituloDelFormulario();
            frmConfigurarOrden.Show(original);
        }
    }
}
