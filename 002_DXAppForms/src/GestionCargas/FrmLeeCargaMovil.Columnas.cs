using System;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    partial class FrmLeeCargaMovil
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Changes only the text drawn in the cell. The cell value stays a DateTime, so sorting and
        /// filtering still use the date itself rather than the day/month/year string. The same
        /// formatting is repeated for every event grid on this screen.
        /// </summary>
        private void gvResultadosDeBusqueda_CambioLote_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Values that are not DateTime, including null or DBNull cells, keep the grid's
            // default text.
            if (e.Value is DateTime)
            {
                DateTime fecha = (DateTime)e.Value;
                // Drops the time of day and pads day and month to two digits, so day 5 of month 3
                // shows as 05/03 followed by the four-digit year. In .NET format strings the slash
                // is the current culture's date separator, so another culture may show a different
                // character.
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Runs after the user sorts this grid and moves the focus to row handle 0, so the focused
        /// record is the first one in the new order.
        /// </summary>
        private void gvResultadosDeBusqueda_CambioLote_EndSorting(object sender, EventArgs e)
        {
            // Obtener la vista sobre la que se aplica el ordenamiento
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Row handle 0 only exists when the view has rows. On an empty result the focus is
            // left as it is.
            if (view.RowCount > 0)
            {
                // Establecer el enfoque en la primera fila visible
                view.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Same date formatting as the batch change grid.
        /// </summary>
        private void gvResultadosDeBusqueda_Castracion_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime)
            {
                DateTime fecha = (DateTime)e.Value;
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Same focus reset after sorting as the batch change grid.
        /// </summary>
        private void gvResultadosDeBusqueda_Castracion_EndSorting(object sender, EventArgs e)
        {
            // Obtener la vista sobre la que se aplica el ordenamiento
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount > 0)
            {
                // Establecer el enfoque en la primera fila visible
                view.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Same date formatting as the other event grids.
        /// </summary>
        private void gvResultadosDeBusqueda_Clinica_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime)
            {
                DateTime fecha = (DateTime)e.Value;
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }
        /// <summary>
        /// Same focus reset after sorting as the other event grids.
        /// </summary>
        private void gvResultadosDeBusqueda_Clinica_EndSorting(object sender, EventArgs e)
        {
            // Obtener la vista sobre la que se aplica el ordenamiento
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount > 0)
            {
                // Establecer el enfoque en la primera fila visible
                view.FocusedRowHandle = 0;
            }
        }

        private void gvResultadosDeBusqueda_Descarte_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime)
            {
                DateTime fecha = (DateTime)e.Value;
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }
        private void gvResultadosDeBusqueda_Descarte_EndSorting(object sender, EventArgs e)
        {
            // Obtener la vista sobre la que se aplica el ordenamiento
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount > 0)
            {
                // Establecer el enfoque en la primera fila visible
                view.FocusedRowHandle = 0;
            }
        }

        private void gvResultadosDeBusqueda_Desparacitado_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime)
            {
                DateTime fecha = (DateTime)e.Value;
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }
        /// <summary>
        /// Unlike most grids on this screen, this one keeps the row the grid leaves focused after
        /// sorting and does not move to row 0.
        /// </summary>
        private void gvResultadosDeBusqueda_Desparacitado_EndSorting(object sender, EventArgs e)
        {
        }

        private void gvResultadosDeBusqueda_Destete_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime)
            {
                DateTime fecha = (DateTime)e.Value;
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// This grid also keeps the focus the grid leaves after sorting.
        /// </summary>
        private void gvResultadosDeBusqueda_Destete_EndSorting(object sender, EventArgs e)
        {
        }

        private void gvResultadosDeBusqueda_Identificadores_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime)
            {
                DateTime fecha = (DateTime)e.Value;
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }
        /// <summary>
        /// Same focus reset after sorting, so identifier searches also start at the first row.
        /// </summary>
        private void gvResultadosDeBusqueda_Identificadores_EndSorting(object sender, EventArgs e)
        {
            // Obtener la vista sobre la que se aplica el ordenamiento
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount > 0)
            {
                // Establecer el enfoque en la primera fila visible
                view.FocusedRowHandle = 0;
            }
        }

        private void gvResultadosDeBusqueda_Parto_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime)
            {
                DateTime fecha = (DateTime)e.Value;
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }

        private void gvResultadosDeBusqueda_Parto_EndSorting(object sender, EventArgs e)
        {
            // Obtener la vista sobre la que se aplica el ordenamiento
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount > 0)
            {
                // Establecer el enfoque en la primera fila visible
                view.FocusedRowHandle = 0;
            }
        }

        private void gvResultadosDeBusqueda_Pesada_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime)
            {
                DateTime fecha = (DateTime)e.Value;
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }
        private void gvResultadosDeBusqueda_Pesada_EndSorting(object sender, EventArgs e)
        {
            // Obtener la vista sobre la que se aplica el ordenamiento
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount > 0)
            {
                // Establecer el enfoque en la primera fila visible
                view.FocusedRowHandle = 0;
            }
        }

        private void gvResultadosDeBusqueda_Podal_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime)
            {
                DateTime fecha = (DateTime)e.Value;
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }
        private void gvResultadosDeBusqueda_Podal_EndSorting(object sender, EventArgs e)
        {
            // Obtener la vista sobre la que se aplica el ordenamiento
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount > 0)
            {
                // Establecer el enfoque en la primera fila visible
                view.FocusedRowHandle = 0;
            }
        }

        private void gvResultadosDeBusqueda_Profilaxis_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime)
            {
                DateTime fecha = (DateTime)e.Value;
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }

        private void gvResultadosDeBusqueda_Profilaxis_EndSorting(object sender, EventArgs e)
        {
            // Obtener la vista sobre la que se aplica el ordenamiento
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount > 0)
            {
                // Establecer el enfoque en la primera fila visible
                view.FocusedRowHandle = 0;
            }
        }

        private void gvResultadosDeBusqueda_Servicio_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime)
            {
                DateTime fecha = (DateTime)e.Value;
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }
        private void gvResultadosDeBusqueda_Servicio_EndSorting(object sender, EventArgs e)
        {
            // Obtener la vista sobre la que se aplica el ordenamiento
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount > 0)
            {
                // Establecer el enfoque en la primera fila visible
                view.FocusedRowHandle = 0;
            }
        }

        private void gvResultadosDeBusqueda_Suplemento_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime)
            {
                DateTime fecha = (DateTime)e.Value;
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }
        private void gvResultadosDeBusqueda_Suplemento_EndSorting(object sender, EventArgs e)
        {
            // Obtener la vista sobre la que se aplica el ordenamiento
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount > 0)
            {
                // Establecer el enfoque en la primera fila visible
                view.FocusedRowHandle = 0;
            }
        }

        private void gvResultadosDeBusqueda_Ubre_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime)
            {
                DateTime fecha = (DateTime)e.Value;
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }
        private void gvResultadosDeBusqueda_Ubre_EndSorting(object sender, EventArgs e)
        {
            // Obtener la vista sobre la que se aplica el ordenamiento
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount > 0)
            {
                // Establecer el enfoque en la primera fila visible
                view.FocusedRowHandle = 0;
            }
        }

        private void treeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {

        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer-created components are released only on an explicit Dispose, not on the
            // finalizer path, where those managed objects may already have been finalized.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called on both paths so the form's own cleanup always runs.
            base.Dispose(disposing);
        }

    }
    
    
}
