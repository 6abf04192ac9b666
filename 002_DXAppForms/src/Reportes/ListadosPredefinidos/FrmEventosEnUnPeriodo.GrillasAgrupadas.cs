/*
 * Keeps the column widths of nested detail grids in step with their master grid in this tabbed
 * form, and releases the designer's component container on disposal. Two handler pairs serve two
 * master views: GridView3 and GridViewSubcategorias. The expansion handler copies all matching
 * widths into a detail view when it opens. The width-changed handler pushes one resized column's
 * width into every detail view that is already open. Columns are matched by field name, so a
 * detail column with no namesake in the master keeps its own width.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CDatos;
using Conexion;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using System.Data.SqlTypes;
using DevExpress.XtraGrid.Columns;

namespace DXApp.Forms.Reportes.ListadosPredefinidos
{
    public partial class FrmEventosEnUnPeriodo : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        ///  Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs when a GridView3 row is expanded and gives the new detail view the master's current
        /// widths for every column it shares by field name.
        /// </summary>
        private void GridView3_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView1 = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // The detail view is fetched for the expanded row handle and the relation index from
            // the event; the handler returns when there is none, or when it is not a GridView.
            DevExpress.XtraGrid.Views.Grid.GridView gridView2 = gridView1.GetDetailView(e.RowHandle, e.RelationIndex) as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView2 == null) return;

            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = gridView1.Columns[i];
                // Lookup is by field name, not position, so column order may differ. For example,
                // if the master "Fecha" column is 120 wide, the detail "Fecha" column becomes 120,
                // while master columns with no detail counterpart are skipped.
                DevExpress.XtraGrid.Columns.GridColumn column2 = gridView2.Columns[column.FieldName];

                if (column2 != null)
                    column2.Width = column.Width;
            }
        }
        /// <summary>
        /// Same width copy as the GridView3 handler, applied to the subcategory master view.
        /// </summary>
        private void GridViewSubcategorias_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView1 = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.GridView gridView2 = gridView1.GetDetailView(e.RowHandle, e.RelationIndex) as DevExpress.XtraGrid.Views.Grid.GridView;
            if (gridView2 == null) return;

            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = gridView1.Columns[i];
                DevExpress.XtraGrid.Columns.GridColumn column2 = gridView2.Columns[column.FieldName];

                if (column2 != null)
                    column2.Width = column.Width;
            }
        }
        /// <summary>
        /// Runs after a GridView3 column is resized and applies the new width to the same-named
        /// column in each open detail view.
        /// </summary>
        private void GridView3_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView1 = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            for (int h = 0; h < gridView1.DataRowCount; h++)
            {
                // Collapsed rows are skipped; they get current widths from the expansion handler
                // when they are opened.
                if (gridView1.GetMasterRowExpanded(h))
                {
                    // Only relation index 0 is read, so detail views under any other relation are
                    // not updated here.
                    DevExpress.XtraGrid.Views.Grid.GridView detailView = gridView1.GetDetailView(h, 0) as DevExpress.XtraGrid.Views.Grid.GridView;
                    if (detailView != null)
                    {
                        DevExpress.XtraGrid.Columns.GridColumn col = detailView.Columns[e.Column.FieldName];
                        if (col != null)
                        {
                            col.Width = e.Column.Width;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same resize propagation as the GridView3 handler, for the subcategory master view.
        /// </summary>
        private void GridViewSubcategorias_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gridView1 = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            for (int h = 0; h < gridView1.DataRowCount; h++)
            {
                if (gridView1.GetMasterRowExpanded(h))
                {
                    DevExpress.XtraGrid.Views.Grid.GridView detailView = gridView1.GetDetailView(h, 0) as DevExpress.XtraGrid.Views.Grid.GridView;
                    if (detailView != null)
                    {
                        DevExpress.XtraGrid.Columns.GridColumn col = detailView.Columns[e.Column.FieldName];
                        if (col != null)
                        {
                            col.Width = e.Column.Width;
                        }
                    }
                }
            }
        }
        private void gridControl1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        ///  Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed in both cases so its own resources are released.
            base.Dispose(disposing);
        }
    }
}
