/*
 * Saves and restores which DevExpress grid columns are shown, their widths and their order, as an
 * indented JSON list of ColumnLayoutInfo records under a GridLayouts folder beside the executable.
 * Each file is keyed by form name and view name, plus the current user's login when
 * RepositorioParametros.UsuarioActual is set, otherwise one shared file is used. SaveLayout writes
 * the file, LoadLayout applies it, and ResetLayout deletes both the shared and the per-user file.
 * Columns are matched by FieldName, so Normalize or NormalizeIfEmpty should run before saving or
 * loading when columns lack field names.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DXApp
{
    public static class GridLayoutHelper
    {
        private static string LayoutFolder => Path.Combine(Application.StartupPath, "GridLayouts");

        public static void SaveLayout(GridView view, string formName)
        {
            // Only visible columns are written, so Visible is always true in a saved file and
            // hidden columns are simply absent.
            var columnsInfo = view.Columns
                .OfType<GridColumn>()
                .Where(c => c.Visible)
                .Select(c => new ColumnLayoutInfo
                {
                    FieldName = c.FieldName,
                    ColumnName = c.Name,
                    Visible = true,
                    VisibleIndex = c.VisibleIndex,
                    Width = c.Width
                })
                .ToList();

            string usuario = null;
            string path = null;

            // Path choice must stay identical to LoadLayout's, or a saved layout will never be
            // found again.
            if (RepositorioParametros.UsuarioActual != null)
            {
                usuario = RepositorioParametros.UsuarioActual.Login;
                path = Path.Combine(Application.StartupPath, "GridLayouts", $"{formName}_{view.Name}_{usuario}.json");
            }
            else
            {
                path = Path.Combine(Application.StartupPath, "GridLayouts", $"{formName}_{view.Name}.json");
            }


            // Creates the GridLayouts folder on first save; WriteAllText overwrites any earlier
            // layout for the same key.
            if (!Directory.Exists(Path.GetDirectoryName(path))) Directory.CreateDirectory(Path.GetDirectoryName(path));

            File.WriteAllText(path, Newtonsoft.Json.JsonConvert.SerializeObject(columnsInfo, Newtonsoft.Json.Formatting.Indented));
        }

        public static void LoadLayout(GridView view, string formName)
        {
            string path = null;

            if (RepositorioParametros.UsuarioActual != null)
            {
                string usuario = RepositorioParametros.UsuarioActual.Login;
                path = Path.Combine(Application.StartupPath, "GridLayouts", $"{formName}_{view.Name}_{usuario}.json");
            }
            else
            {
                path = Path.Combine(Application.StartupPath, "GridLayouts", $"{formName}_{view.Name}.json");
            }

            // A missing file, or one holding null or an empty list, leaves the grid exactly as it
            // was.
            if (!File.Exists(path)) return;

            var json = File.ReadAllText(path);
            var layout = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ColumnLayoutInfo>>(json);

            if (layout == null || layout.Count == 0) return;

            // Batches the many Visible, Width and VisibleIndex changes into a single repaint.
            view.BeginUpdate();

            // 1. Ocultar todas las columnas
            foreach (GridColumn column in view.Columns)
            {
                // Hiding everything first means any column absent from the saved list, including
                // ones added after saving, ends up hidden.
                column.Visible = false;
            }

            // 2. Restaurar visibilidad y ancho
            foreach (var info in layout)
            {
                // Saved entries whose FieldName no longer exists in the view are skipped silently.
                var column = view.Columns.ColumnByFieldName(info.FieldName);
                if (column != null)
                {
                    column.Visible = info.Visible;
                    column.Width = info.Width;
                }
            }

            // 3. Reordenar columnas visibles
            foreach (var info in layout
                .Where(l => l.Visible)
                .OrderBy(l => l.VisibleIndex))
            {
                var column = view.Columns.ColumnByFieldName(info.FieldName);
                if (column != null)
                {
                    column.VisibleIndex = info.VisibleIndex;
                }
            }

            view.EndUpdate();
        }

        public static void Normalize(GridView view)
        {
            // Does nothing for a null view or one with no columns.
            if (view == null || view.Columns.Count == 0) return;

            foreach (GridColumn col in view.Columns)
            {
                // FieldName vacío → generar algo único
                if (string.IsNullOrWhiteSpace(col.FieldName))
                {
                    // Without this step, columns with an empty FieldName could not be matched when
                    // a layout is loaded. For example, Name "colIDObra" gives FieldName "IDObra",
                    // and a name without the prefix gets a random 32-character GUID.
                    if (!string.IsNullOrWhiteSpace(col.Name) && col.Name.StartsWith("col"))
                        col.FieldName = col.Name.Substring(3); // colIDObra → IDObra
                    else
                        col.FieldName = Guid.NewGuid().ToString("N"); // último recurso
                }

                // Name vacío → generar algo con FieldName
                if (string.IsNullOrWhiteSpace(col.Name))
                    col.Name = "col" + col.FieldName;
            }
        }
        public static void NormalizeIfEmpty(GridView view)
        {
            if (view == null || view.Columns.Count == 0) return;
            // The Count check above matters here, because All returns true on an empty list.
            // Normalize runs only when every column lacks a FieldName.
            if (view.Columns.OfType<GridColumn>().All(c => string.IsNullOrWhiteSpace(c.FieldName)))
                Normalize(view);
        }
        /// <summary>
        /// Clears both the shared and the per-user file, so the next LoadLayout finds nothing and
        /// leaves the grid's design-time columns untouched.
        /// </summary>
        public static void ResetLayout(GridView view, string formName)
        {
            string path = Path.Combine(Application.StartupPath, "GridLayouts",
                $"{formName}_{view.Name}.json");
            if (File.Exists(path)) File.Delete(path);

            if (RepositorioParametros.UsuarioActual != null)
            {
                string usuario = RepositorioParametros.UsuarioActual.Login;
                string userPath = Path.Combine(Application.StartupPath, "GridLayouts",
                    $"{formName}_{view.Name}_{usuario}.json");
                if (File.Exists(userPath)) File.Delete(userPath);
            }
        }

        /// <summary>
        /// Serialized record for one column. LoadLayout matches on FieldName only and does not read
        /// ColumnName.
        /// </summary>
        public class ColumnLayoutInfo
        {
            public string FieldName { get; set; }
            public string ColumnName { get; set; }
            public bool Visible { get; set; }
            public int VisibleIndex { get; set; }
            public int Width { get; set; }
        }
    }
}
