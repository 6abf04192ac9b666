/*
 * Links the search-results grid to saved column templates. It shows, orders, sizes and styles the
 * grid's columns from a template's stored fields, and it writes the grid's current visible columns
 * back as that template's fields. The selected template is kept in nombreDePlantillaSeleccionada.
 * Unsaved edits are tracked by the CambioPlantilla flag, which the column-configuration handler
 * sets and a committed save clears. The toolbar handlers open the template dialogs or save on
 * request; for a new template, they apply it, record it as selected, load its search filter and
 * rerun the search. Closing the form with pending edits asks whether to save, and a failed save or
 * a Cancel answer keeps the form open.
 */
using Conexion;
using CDatos;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraWaitForm;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DXApp.Forms.Plantillas;
using CDatos.DataModel;
using Negocio.Clases;
using DXApp.Forms.GestionPlantillas;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmGestionCargas : TabForm
    {
        #region Private Methods (Bandera)

		
        /// <summary>
        /// Makes the given template current and reshapes gvResultadosDeBusqueda to match it. A null
        /// template hides every column; otherwise the template's fields are loaded into
        /// camposDePlantilla and drive the steps below.
        /// </summary>
        private void AplicarConfiguracionAColumnas(CDatos.DataModel.Listado_NombreDePlantilla plantillaSeleccionada)
        {
            this.nombreDePlantillaSeleccionada = plantillaSeleccionada;

            // The columns are copied in display order before any VisibleIndex is changed, so
            // reassigning positions later does not reorder the set being walked.
            var columnasOrdenadas = gvResultadosDeBusqueda.Columns.OrderBy(x => x.VisibleIndex).ToArray();

            if (this.nombreDePlantillaSeleccionada == null)
            {
                this.gcResultadosDeBusqueda.BeginUpdate();
                foreach (var gridColumn in columnasOrdenadas)
                {
                    gridColumn.Visible = false;
                }
                this.gcResultadosDeBusqueda.EndUpdate();
            }
            else
            {
                NListado_CampoDePlantilla negocioCampoPlantilla = new NListado_CampoDePlantilla();
                this.camposDePlantilla = negocioCampoPlantilla.BuscarCamposPlantilla(this.nombreDePlantillaSeleccionada.NombreDePlantillaId);

                // Quitar lo que se pasa a false (invisible) y luego hacer visible en la grilla
                foreach (var gridColumn in columnasOrdenadas)
                {
                    // A column stays visible only when some template field has a NombreDeCampo
                    // equal to its FieldName. Grid columns with no field are hidden, and fields
                    // with no column are skipped in the next loop.
                    Listado_CampoDePlantilla campo = this.camposDePlantilla.FirstOrDefault(c => c.NombreDeCampo == gridColumn.FieldName);
                    gridColumn.Visible = (campo != null);
                }

                // Aplicar Configuración
                this.gcResultadosDeBusqueda.BeginUpdate();
                foreach (var c in this.camposDePlantilla)
                {
                    // Template fields that name a column the grid lacks are ignored, so the name
                    // indexer below is only used for columns that exist.
                    if (gvResultadosDeBusqueda.Columns.ColumnByFieldName(c.NombreDeCampo) is null)
                        continue;

                    // Width falls back to the column's current width when the template stores
                    // none.
                    int width = gvResultadosDeBusqueda.Columns[c.NombreDeCampo].Width;
                    if (c.ColumnWidth != null)
                    {
                        width = (int)c.ColumnWidth;
                    }
                
                    gvResultadosDeBusqueda.Columns[c.NombreDeCampo].Width = width;
                    // Positions are applied field by field in list order; templates saved by
                    // GuardarConfiguracionDeColumnas number them 1, 2, 3 and so on.
                    gvResultadosDeBusqueda.Columns[c.NombreDeCampo].VisibleIndex = c.VisibleIndex;
                    if (c.HeaderBackColor != null)
                    {
                        // Colors are stored as the signed ARGB integer from Color.ToArgb. The
                        // value is turned back into a Color and rebuilt from its A, R, G and B
                        // parts; for example, -16777216 gives opaque black (A 255, R 0, G 0, B 0).
                        Color cTemp = Color.FromArgb((int)c.HeaderBackColor);
                        gvResultadosDeBusqueda.Columns[c.NombreDeCampo].AppearanceHeader.BackColor = Color.FromArgb(cTemp.A, cTemp.R, cTemp.G, cTemp.B);
                    }
                    if (c.HeaderForeColor != null)
                    {
                        Color cTemp = Color.FromArgb((int)c.HeaderForeColor);
                        gvResultadosDeBusqueda.Columns[c.NombreDeCampo].AppearanceHeader.ForeColor = Color.FromArgb(cTemp.A, cTemp.R, cTemp.G, cTemp.B);
                    }
                    // The header font is rebuilt only when the template gives a size or any style
                    // flag; otherwise the grid's current header font is left as it is.
                    if (c.HeaderFontSize != null || c.HeaderFontBold || c.HeaderFontItalic || c.HeaderFontUnderline)
                    {
                        var hFont = gvResultadosDeBusqueda.Columns[c.NombreDeCampo].AppearanceHeader.GetFont();
                        float hSize;
                        // A missing size keeps the current font's size in points.
                        if (c.HeaderFontSize != null)
                            hSize = (float)c.HeaderFontSize;
                        else
                            hSize = hFont.SizeInPoints;
                        // Styles start from Regular and only the stored flags are added, so a
                        // style the current font had but the template does not set is dropped.
                        // Example: no size, bold only and a current 8.25 pt font give the same
                        // family at 8.25 pt Bold.
                        FontStyle hStyles = FontStyle.Regular;
                        if (c.HeaderFontBold) hStyles |= FontStyle.Bold;
                        if (c.HeaderFontItalic) hStyles |= FontStyle.Italic;
                        if (c.HeaderFontUnderline) hStyles |= FontStyle.Underline;
                        hFont = new Font(hFont.FontFamily, hSize, hStyles, GraphicsUnit.Point, 0);
                        gvResultadosDeBusqueda.Columns[c.NombreDeCampo].AppearanceHeader.Font = hFont;
                    }

                    // Cell colors use the same ARGB round trip as the header colors; BackColor2 is
                    // stored and applied separately from BackColor.
                    if (c.CellBackColor != null)
                    {
                        Color cTemp = Color.FromArgb((int)c.CellBackColor);
                        gvResultadosDeBusqueda.Columns[c.NombreDeCampo].AppearanceCell.BackColor = Color.FromArgb(cTemp.A, cTemp.R, cTemp.G, cTemp.B);
                    }
                    if (c.CellBackColor2 != null)
                    {
                        Color cTemp = Color.FromArgb((int)c.CellBackColor2);
                        gvResultadosDeBusqueda.Columns[c.NombreDeCampo].AppearanceCell.BackColor2 = Color.FromArgb(cTemp.A, cTemp.R, cTemp.G, cTemp.B);
                    }
                    if (c.CellForeColor != null)
                    {
                        Color cTemp = Color.FromArgb((int)c.CellForeColor);
                        gvResultadosDeBusqueda.Columns[c.NombreDeCampo].AppearanceCell.ForeColor = Color.FromArgb(cTemp.A, cTemp.R, cTemp.G, cTemp.B);
                    }
                    // The cell font follows the header font rules: the size falls back to the
                    // current one, and styles come only from the stored flags.
                    if (c.CellFontSize != null || c.CellFontBold || c.CellFontItalic || c.CellFontUnderline)
                    {
                        var cFont = gvResultadosDeBusqueda.Columns[c.NombreDeCampo].AppearanceCell.GetFont();
                        float cSize;
                        if (c.CellFontSize != null)
                            cSize = (float)c.CellFontSize;
                        else
                            cSize = cFont.SizeInPoints;
                        FontStyle cStyles = FontStyle.Regular;
                        if (c.CellFontBold) cStyles |= FontStyle.Bold;
                        if (c.CellFontItalic) cStyles |= FontStyle.Italic;
                        if (c.CellFontUnderline) cStyles |= FontStyle.Underline;
                        cFont = new Font(cFont.FontFamily, cSize, cStyles, GraphicsUnit.Point, 0);
                        gvResultadosDeBusqueda.Columns[c.NombreDeCampo].AppearanceCell.Font = cFont;
                    }
                }
                this.gcResultadosDeBusqueda.EndUpdate();
            }

            this.gcResultadosDeBusqueda.EndUpdate();            
            // The title label is reset from the form's resources after every call, including the
            // null-template case.
            this.lcTitulo.Text = resxOwn.GetString("TituloEnABMC");
        }

        /// <summary>
        /// Replaces all stored fields of the selected template with the grid's visible columns.
        /// Returns false when no template is selected or the database work fails.
        /// </summary>
        private bool GuardarConfiguracionDeColumnas()
        {
            bool conf = true;
            if (this.nombreDePlantillaSeleccionada == null) return false;

            List<Listado_CampoDePlantilla> listadoCamposPlantilla = new List<Listado_CampoDePlantilla>();

            // Positions are renumbered from 1 and advance only for columns that are saved.
            // Example: visible columns A, B and C, where B has no matching VM field, are stored as
            // A = 1 and C = 2.
            int indexVisible = 1;
            var columnasOrdenadas = gvResultadosDeBusqueda.Columns.Where(g => g.Visible).OrderBy(x => x.VisibleIndex).ToArray();
            foreach (var gridColumn in columnasOrdenadas)
            {
                NListado_CampoDeVM negocio = new NListado_CampoDeVM();
                // Each visible column is looked up by field name within the current VMEntidad;
                // columns with no VM field are left out of the template.
                CDatos.DataModel.Listado_CampoDeVM campoDeVM = negocio.BuscarCampoVMxNombe(gridColumn.FieldName, VMEntidad.VMId);

                if (campoDeVM != null)
                {
                    Listado_CampoDePlantilla campoPlantilla = new CDatos.DataModel.Listado_CampoDePlantilla();
                    campoPlantilla.ColumnWidth = gridColumn.Width;
                    campoPlantilla.VMId = this.VMEntidad.VMId;
                    campoPlantilla.CampoDeVMId = campoDeVM.CamposVMId;
                    campoPlantilla.NombreDePlantillaId = nombreDePlantillaSeleccionada.NombreDePlantillaId;
                    campoPlantilla.VisibleIndex = indexVisible;
                    campoPlantilla.NombreDeCampo = gridColumn.FieldName;
                    campoPlantilla.NombreDeCampoId = campoDeVM.CamposVMId;

                    #region Apariencia

                    // An empty color is stored as null, so applying the template later leaves that
                    // color at the grid's default.
                    if (gridColumn.AppearanceHeader.BackColor.IsEmpty) campoPlantilla.HeaderBackColor = null;
                    else campoPlantilla.HeaderBackColor = gridColumn.AppearanceHeader.BackColor.ToArgb();
                    if (gridColumn.AppearanceHeader.ForeColor.IsEmpty) campoPlantilla.HeaderForeColor = null;
                    else campoPlantilla.HeaderForeColor = gridColumn.AppearanceHeader.ForeColor.ToArgb();

                    // Font size and style flags are always written and never null, so reapplying a
                    // template saved here always takes the font-rebuild branch in
                    // AplicarConfiguracionAColumnas.
                    campoPlantilla.HeaderFontSize = gridColumn.AppearanceHeader.Font.Size;
                    campoPlantilla.HeaderFontBold = gridColumn.AppearanceHeader.Font.Bold;
                    campoPlantilla.HeaderFontItalic = gridColumn.AppearanceHeader.Font.Italic;
                    campoPlantilla.HeaderFontUnderline = gridColumn.AppearanceHeader.Font.Underline;

                    if (gridColumn.AppearanceCell.BackColor.IsEmpty) campoPlantilla.CellBackColor = null;
                    else campoPlantilla.CellBackColor = gridColumn.AppearanceCell.BackColor.ToArgb();
                    if (gridColumn.AppearanceCell.BackColor2.IsEmpty) campoPlantilla.CellBackColor2 = null;
                    else campoPlantilla.CellBackColor2 = gridColumn.AppearanceCell.BackColor2.ToArgb();
                    if (gridColumn.AppearanceCell.ForeColor.IsEmpty) campoPlantilla.CellForeColor = null;
                    else campoPlantilla.CellForeColor = gridColumn.AppearanceCell.ForeColor.ToArgb();

                    campoPlantilla.CellFontSize = gridColumn.AppearanceCell.Font.Size;
                    campoPlantilla.CellFontBold = gridColumn.AppearanceCell.Font.Bold;
                    campoPlantilla.CellFontItalic = gridColumn.AppearanceCell.Font.Italic;
                    campoPlantilla.CellFontUnderline = gridColumn.AppearanceCell.Font.Underline;

                    #endregion  Apariencia

                    listadoCamposPlantilla.Add(campoPlantilla);

                    indexVisible++;
                }
            }

            try
            {
                // The outer catch covers failures while creating the context or starting the
                // transaction; failures inside the transaction go to the inner catch, which rolls
                // back.
                using (var cDB = ConexionActual.CrearDbContext())
                using (var transaction = cDB.Database.BeginTransaction())
                {
                    try
                    {
                        // Old rows for this template are removed and flushed before the new list
                        // is inserted, all in one transaction, so a failure at any step rolls back
                        // and the previous field set stays stored.
                        var toDelete = cDB.Listado_CamposDePlantilla.Where(i => i.NombreDePlantillaId == nombreDePlantillaSeleccionada.NombreDePlantillaId).ToList();
                        cDB.Listado_CamposDePlantilla.RemoveRange(toDelete);
                        cDB.SaveChanges();

                        cDB.Listado_CamposDePlantilla.AddRange(listadoCamposPlantilla);
                        cDB.SaveChanges();

                        transaction.Commit();
                        // The pending-change flag is cleared only here, after the commit succeeds.
                        CambioPlantilla = false;
                        return true;
                    }
                    catch
                    {
                        transaction.Rollback();
                        return false;
                    }
                }
            }
            catch (Exception)
            {
                conf = false;
            }

            return conf;
        }

        /// <summary>
        /// Pending edits are reported from the CambioPlantilla flag alone; the grid is not compared
        /// with the stored fields.
        /// </summary>
        private bool HayCambiosEnConfiguracionDeColumnas()
        {
            return this.CambioPlantilla;
        }

        #endregion Private Methods (Bandera)


        #region Eventos (Bandera)

        /// <summary>
        /// Passes false to SeleccionarPlantillaDeBusqueda; the delete button below passes true to
        /// the same method.
        /// </summary>
        private void bbiSeleccionarPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            SeleccionarPlantillaDeBusqueda(false);
        }

        private void bbiEliminarPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            SeleccionarPlantillaDeBusqueda(true);
        }

        /// <summary>
        /// Saves only when a template is selected and edits are pending. Otherwise it reports that
        /// there is nothing to save, or offers to pick a template first.
        /// </summary>
        private void bbiGuardarCambiosEnPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            if (this.nombreDePlantillaSeleccionada != null)
            {
                if (HayCambiosEnConfiguracionDeColumnas())
                {                    
                    bool guardado = GuardarConfiguracionDeColumnas();

                    if (guardado == false)
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                    }
                    else
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("InformacionSeGuardaronLosCambiosEnLaPlantilla"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DefaultBoolean.True);
                    }
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    XtraMessageBox.Show(resxOwnD.GetString("InformacionNoHayCambiosQueGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information, DefaultBoolean.True);
                }
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult r = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarUnaPlantilla"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if ( r == DialogResult.Yes)
                {
                    SeleccionarPlantillaDeBusqueda(false);
                }
            }
        }

        private void bbiConfiguracionDeColumnas_ElementClick(object sender, NavElementEventArgs e)
        {
            // This guard keeps the last-visible-column lookup below from indexing an empty
            // collection.
            if (this.gvResultadosDeBusqueda.VisibleColumns.Count > 0)
            {
                // The last column in display order is found in VisibleColumns and then addressed
                // in Columns by its AbsoluteIndex.
                DevExpress.XtraGrid.Columns.GridColumn columnaOrdenada = this.gvResultadosDeBusqueda.VisibleColumns[this.gvResultadosDeBusqueda.VisibleColumns.Count - 1];
                this.gvResultadosDeBusqueda.Columns[columnaOrdenada.AbsoluteIndex].Summary.Clear();   //los resumenes los maneja esta columna, las demás no deberían de tenerlos.
                this.gvResultadosDeBusqueda.Columns[columnaOrdenada.AbsoluteIndex].Width = 200;
            }

            FrmPlantillaColumnas frm = new FrmPlantillaColumnas(this.gvResultadosDeBusqueda, this.VMEntidad, nombreDePlantillaSeleccionada);
            frm.ConfigurarTituloDelFormulario();
            frm.ShowDialog();
            // The flag is raised whenever the dialog closes, whatever was done in it, so a later
            // save or close prompt treats the layout as changed.
            this.CambioPlantilla = true;
            string[] columnasNuevas = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
        }
            
        private void bbiNuevaPlantilla_ElementClick(object sender, NavElementEventArgs e)
        {
            FrmNuevaPlantilla frm = new FrmNuevaPlantilla(this.VMEntidad);
            frm.ObtenerTituloDelFormulario();
            frm.ShowDialog();

            // The created template is read from the static Respuesta on FrmNuevaPlantilla after
            // the modal dialog closes; null means no template was created.
            Listado_NombreDePlantilla nuevaPlantillaSeleccionada = FrmNuevaPlantilla.Respuesta;

            if (nuevaPlantillaSeleccionada != null)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult r = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaSeleccionarLaPlantillaCreada"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                if (r == DialogResult.Yes)
                {
                    // InicializarEstadoDeColumnas runs before the template is applied. The
                    // selection is then recorded for VMEntidad through
                    // NListado_PlantillaSeleccionada.
                    InicializarEstadoDeColumnas();

                    AplicarConfiguracionAColumnas(nuevaPlantillaSeleccionada);
                    
                    NListado_PlantillaSeleccionada negocioPlantillaSeleccionada = new NListado_PlantillaSeleccionada();

                    negocioPlantillaSeleccionada.AsignarPlantillaSeleccionada(nuevaPlantillaSeleccionada, this.VMEntidad);

                    using (var cDB = ConexionActual.CrearDbContext())
                    {
                        // The template's search filter is loaded by FiltroId; FirstOrDefault
                        // leaves filtroListado null when no row matches.
                        this.filtroListado = cDB.FiltrosDeBusqueda.Where(x => x.FiltroId == nuevaPlantillaSeleccionada.FiltroId).FirstOrDefault();

                    }

                    this.TipoDeDatoDelVM = typeof(VM_Cargas);

                    this.bbiConfiguracionDeColumnas.Enabled = true;
                    this.nombreDePlantillaSeleccionada = nuevaPlantillaSeleccionada;
                    // The search runs last, after the filter, VM type and selected template are
                    // all set.
                    EjecutarBusqueda();
                }
            }
        }
        
        #endregion  Eventos (Bandera)

        /// <summary>
        /// Asks about saving only when edits are pending. Yes saves and closes only if the save
        /// succeeds, No closes without saving, and Cancel keeps the form open.
        /// </summary>
        private void FrmGCargas_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool guardadoOk = true;

            if (this.HayCambiosEnConfiguracionDeColumnas())
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult r = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaGuardarCambiosEnPlantilla"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, DefaultBoolean.True);
                if (r == DialogResult.Yes)
                {
                    if (this.GuardarConfiguracionDeColumnas() == false)
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                        guardadoOk = false;
                        // A failed save cancels the close, so the unsaved layout remains on
                        // screen.
                        e.Cancel = true;
                    }
                    if (guardadoOk)
                    {
                        // After a successful save, the form switches to the Oculto search state
                        // and disposes itself.
                        this.CambiarEstado(EstadoBusqueda.Oculto);
                        this.Dispose();
                    }
                }
                else if (r == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
