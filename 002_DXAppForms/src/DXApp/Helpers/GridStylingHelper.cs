/*
 * Colors grid rows from database configuration. It is a DevExpress RowStyle handler that reads the
 * active RepositorioParametros.stiloVisual and picks an id column for it. It parses that column's
 * display text as an int and looks up a ConfiguracionColoresGenericos row for that id in a fresh
 * context. If a row is found, it applies the stored back and fore colors and font flags to the
 * row. One database query runs for each styled row that has a matching column and a non-empty
 * value.
 */
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Negocio;

namespace DXApp.Helpers
{
    public class GridStylingHelper
    {


        /// <summary>
        /// Meant to be attached to a GridView's RowStyle event. Only data rows (handle &gt;= 0) are
        /// styled, because DevExpress uses negative handles for group rows and other special rows.
        /// </summary>
        public static void GridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                // Style 4 colors rows by TipoAnimalId using configuration rows whose StiloVisualId
                // is 1. Style 1, further down, uses EstadoAnimalId with StiloVisualId 3. Any other
                // stiloVisual leaves the row's appearance untouched.
                if (RepositorioParametros.stiloVisual == 4)
                {
                    // Grids without this column are skipped, so one handler can serve grids with
                    // different column sets.
                    if (view.Columns["TipoAnimalId"] != null)
                    {
                        // The display text is read rather than the raw value. An empty string
                        // skips styling, while any other text that is not an integer makes
                        // Int32.Parse throw.
                        string cellValue = view.GetRowCellDisplayText(e.RowHandle, view.Columns["TipoAnimalId"]);

                        if (cellValue != "")
                    {
                        int tipoAnimalId = Int32.Parse(cellValue);

                        // A context is created and disposed inside the handler, so each styled row
                        // opens its own connection and runs one lookup.
                        using (Model context = ConexionActual.CrearDbContext())

                            {
                                // FirstOrDefault yields null when no color is configured for this
                                // id, and the row then keeps its default look.
                                var color = context.ConfiguracionColoresGenericos.FirstOrDefault(x => x.StiloVisualId == 1 && x.TipoId == tipoAnimalId);
                                 
                                if (color != null)
                                {
                                    // Colors are stored as HTML color strings, such as "#FF0000"
                                    // or a named color, and ColorTranslator.FromHtml converts
                                    // them.
                                    Color backcolor = System.Drawing.ColorTranslator.FromHtml(color.ColorAsignadoBackColor);
                                    Color forecolor = System.Drawing.ColorTranslator.FromHtml(color.ColorAsignadoForeColor);
                                    e.Appearance.BackColor = backcolor;
                                    e.Appearance.ForeColor = forecolor;
                                    // Flags are OR-ed onto Regular, which is zero, so italic plus
                                    // bold gives Italic | Bold, and no flags leaves plain Regular.
                                    FontStyle estiloFuente = FontStyle.Regular;

                                    if (color.FontItalic)
                                    {
                                        estiloFuente |= FontStyle.Italic;
                                    }

                                    if (color.FontUnderline)
                                    {

                                        estiloFuente |= FontStyle.Underline;
                                    }

                                    if (color.FontBold)
                                    {
                                        estiloFuente |= FontStyle.Bold;
                                    }





                                    // The new Font copies the current family and size with the
                                    // combined style. HighPriority lets these settings override
                                    // the view's focused and selected row appearances.
                                    e.Appearance.Font = new Font(e.Appearance.Font, estiloFuente);
                                    e.HighPriority = true;
                                }

                            }
                        }
                    }


                }
                else if (RepositorioParametros.stiloVisual == 1)//si es estilo colwheel.
                {
                    // Same steps as the style 4 branch, keyed on EstadoAnimalId. The parsed value
                    // goes into a variable named tipoAnimalId but holds the EstadoAnimalId value.
                    if (view.Columns["EstadoAnimalId"] != null)
                    {
                        string cellValue = view.GetRowCellDisplayText(e.RowHandle, view.Columns["EstadoAnimalId"]);

                        if (cellValue != "")
                        {
                            int tipoAnimalId = Int32.Parse(cellValue);

                            using (Model context = ConexionActual.CrearDbContext())

                            {
                                // Configuration rows with StiloVisualId 3 supply the colors for
                                // this style.
                                var color = context.ConfiguracionColoresGenericos.FirstOrDefault(x => x.StiloVisualId == 3 && x.TipoId == tipoAnimalId);
                                if (color != null)
                                {
                                    Color backcolor = System.Drawing.ColorTranslator.FromHtml(color.ColorAsignadoBackColor);
                                    Color forecolor = System.Drawing.ColorTranslator.FromHtml(color.ColorAsignadoForeColor);
                                    e.Appearance.BackColor = backcolor;
                                    e.Appearance.ForeColor = forecolor;
                                    FontStyle estiloFuente = FontStyle.Regular;

                                    if (color.FontItalic)
                                    {
                                        estiloFuente |= FontStyle.Italic;
                                    }

                                    if (color.FontUnderline)
                                    {

                                        estiloFuente |= FontStyle.Underline;
                                    }

                                    if (color.FontBold)
                                    {
                                        estiloFuente |= FontStyle.Bold;
                                    }





                                    e.Appearance.Font = new Font(e.Appearance.Font, estiloFuente);
                                    e.HighPriority = true;
                                }

                            }
                        }
                    }
                }
           


            }

        }


    }
}
