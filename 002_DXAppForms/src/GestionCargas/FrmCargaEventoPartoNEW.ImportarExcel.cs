/*
 * Reads birth events from an .xlsx worksheet the user picks, turning each data row into a
 * VM_CargasParto for a mother animal with up to five offspring, and adds the results to the form's
 * grid. ImportarExcelSpreadSheet maps the header names in row 1 to column positions and reads rows
 * from 2 onward. For each row it sets in-load duplicate warnings and date errors, then awaits
 * ValidaCargaPartoAsync. That method looks up every identifier in three batched database queries
 * on a thread-pool thread and marks rows whose keys turn up in the results. Only after that await
 * are the rows added to the BindingList behind listaEntidades, with the grid's update batch open
 * and its FocusedRowChanged handler detached, so each row appears with its final validation state.
 * The catch block undoes the splash form, the update batch and the handler detachment, so the form
 * stays usable after a failed import.
 */
using Conexion;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventoPartoNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Does nothing when the dialog is cancelled or returns an empty file name. Any exception
        /// from reading the workbook, the database lookups or the cast of the grid's list lands in
        /// the catch below, which shows the exception message and undoes the UI changes made so
        /// far.
        /// </summary>
        public async Task ImportarExcelSpreadSheet()
        {
            // Path of the chosen workbook; it stays empty unless the user confirms a file.
            string ruta = "";
            // True only between BeginUpdate and EndUpdate on the grid control, so the catch block
            // knows whether an EndUpdate is still owed. Calling EndUpdate without a matching
            // BeginUpdate would unbalance the control's update count.
            bool actualizando = false;
            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                // Only .xlsx workbooks can be picked, which is the format SLDocument opens below.
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;

                // Modal dialog; the whole import runs only when it returns OK.
                var result = openfile1.ShowDialog();

                if (result == DialogResult.OK)
                {
                    // Guards against an OK result that still carries no file name.
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;
                        // When agregaRango is false, the rows already in the grid are discarded
                        // and the sheet replaces them. When it is true, imported rows are appended
                        // after the existing ones.
                        if (!agregaRango)
                            listaEntidades.Clear();

                        /* Ventana de espera*/
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        // The caption stays up for the whole read-and-validate phase. The wait
                        // form is closed at the end of the success path or in the catch.
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        //Spreadsheet
                        SpreadsheetLight.SLDocument sl = new SpreadsheetLight.SLDocument(ruta);
                        SpreadsheetLight.SLWorksheetStatistics propiedades = null;
                        // Worksheet statistics give the last used row and column, and these bound
                        // both loops below, so no cell beyond them is read.
                        propiedades = sl.GetWorksheetStatistics();
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;
                        // Running order number for imported rows. It advances only for rows that
                        // are kept, so blank rows leave no gap. Example: with data in sheet rows 2
                        // and 4 and row 3 empty, the two entities get Orden 1 and 2.
                        int sec = 1;

                        List<string> columnas = new List<string>();
                        // Row 1 is the header row. Its texts are stored so that list index 0 holds
                        // sheet column 1, and every later lookup adds 1 to FindIndex to get back
                        // to the sheet's 1-based column. Headers are matched by exact,
                        // case-sensitive text, so the columns can appear in any order in the file.
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }
                        // Wait cursor while the sheet is read row by row on the UI thread.
                        Cursor.Current = Cursors.WaitCursor;
                        
                        // Disables the form so the user cannot work with the grid while rows are
                        // being built and validated.
                        Enabled = false;

                        //Lista donde se van a almacenar los datos del excel
                        listaImportada = new List<VM_CargasParto>();
                        listaImportada.Clear();

                        // Opens an update batch on the grid control, so the additions below are
                        // repainted once at EndUpdate instead of once per row.
                        gcResultadosDeBusqueda.BeginUpdate();
                        actualizando = true;

                        // Detached so that adding rows does not run the focus handler for each
                        // one. It is reattached after the loop and then invoked once by hand.
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        string[] columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                        // Data starts at row 2, just below the headers, and runs through the last
                        // used row inclusive.
                        for (int i = 2; i <= ultimafila; i++)
                        {
                            //Valido que no vengan vacías las identificaciones para ser parte de la importación
                            if (string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1)) &&
                                string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1)) &&
                                string.IsNullOrWhiteSpace(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1))
                                )
                            {
                                continue;
                            }

                            VM_CargasParto entidad = new VM_CargasParto();
                            // Picks the mother's identifier by priority: Caravana first, then
                            // Trazabilidad, then IdentificadorElectronico. Example: an empty
                            // Caravana with Trazabilidad "123" and an electronic ID present stores
                            // "123" in RP. Whichever column wins, the value goes into RP; the
                            // mother's own IdentificadorElectronico and Trazabilidad properties
                            // are not assigned anywhere in this import.
                            if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1);
                            }
                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1);
                            }
                            else if (sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != null && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                            }
                            
                            // The date is read here and tested later against 1 January 1900, which
                            // decides whether the row is flagged with a date error.
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                            entidad.Tipo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Tipo") + 1);
                            // Some sheet headers differ from the property names: ToroServicio
                            // fills Toro, Notas fills Observaciones, and CondicionCorporal (read
                            // as a double) fills CC.
                            entidad.Toro = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "ToroServicio") + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Notas") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                            entidad.Accion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Accion") + 1);
                            entidad.Rechazo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Rechazo") + 1);
                            entidad.CC = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "CondicionCorporal") + 1);
                            // Orden drives the ascending sort set on the grid below, which keeps
                            // the rows in the same order as the sheet.
                            entidad.Orden = sec;
                            sec += 1;

                            #region Cria1

                            // Each of the five offspring blocks reads the same set of columns with
                            // the suffix Cria1 to Cria5 and writes the matching C1 to C5
                            // properties and ErrorCriaN/ValidaCriaN flags.
                            entidad.EstadoC1 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "EstadoCria1") + 1);
                            entidad.SexoC1 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "SexoCria1") + 1);
                            // rp is reused by all five offspring blocks and is overwritten at the
                            // start of each one, so each block's caravana duplicate check uses
                            // that offspring's own text.
                            string rp = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CaravanaCria1") + 1);
                            // The caravana is stored in RPC1 only when Operatoria.EsAlfanumerico
                            // returns true for it; otherwise RPC1 keeps its value from
                            // construction. The duplicate checks below still receive the raw text
                            // held in rp.
                            if(Operatoria.EsAlfanumerico(rp)) entidad.RPC1 = rp;
                            entidad.TrazabilidadC1 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TrazabilidadCria1") + 1);
                            entidad.IdentificadorElectronicoC1 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorCria1") + 1);
                            entidad.PesoC1 = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "PesoCria1") + 1);

                            // Scratch strings for the yes/no columns, reset before each offspring
                            // block reuses them.
                            string balanza = "";
                            string cinta = "";

                            balanza = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "BalanzaCria1") + 1);
                            // Any text whose first character is S or s counts as yes, so "Si" or
                            // "s" set BalanzaC1 to true, while "No" or an empty cell leave it as
                            // constructed. The empty and null test first keeps Substring(0, 1)
                            // from throwing on an empty string.
                            if (balanza != "" && balanza != null)
                            {
                                if (balanza.Substring(0, 1).ToUpper() == "S")
                                    entidad.BalanzaC1 = true;
                            }

                            // The Cinta column uses the same rule: only a leading S or s sets
                            // CintaC1 to true.
                            cinta = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CintaCria1") + 1);
                            if (cinta != "" && cinta != null)
                            {
                                if (cinta.Substring(0, 1).ToUpper() == "S")
                                    entidad.CintaC1 = true;
                            }

                            entidad.TamañoC1 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TamañoCria1") + 1);
                            entidad.RazaC1 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "RazaCria1") + 1);
                            // Estado, Sexo, Tamaño, Raza and Calostrado are copied as raw text,
                            // with no check against allowed values at this point.
                            entidad.CalostradoC1 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CalostradoCria1") + 1);

                            //Valida que no se repita caravana de cría con otro registro.
                            if (ValidaBuscarEnListaCria(rp, "", ""))
                            {
                                // Each duplicate check passes one identifier and empty strings for
                                // the other two. A true result makes the row a warning with
                                // CodigoValidacion 2, sets ErrorCria1 to 1 and ValidaCria1 to
                                // false, and the message says no record is generated for that
                                // offspring. Code 2 also makes ValidaCargaPartoAsync skip the row
                                // entirely.
                                entidad.ErrorValidacion = "Advertencia-Caravana de cría repetido en la carga, no se genera ficha";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria1 = 1;
                                entidad.ValidaCria1 = false;
                            }
                            if (ValidaBuscarEnListaCria(rp, "", ""))
                            {
                                entidad.ErrorValidacion = "Advertencia-Caravana de cría repetido en la carga, no se genera ficha";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria1 = 1;
                                entidad.ValidaCria1 = false;
                            }

                            //Valida que no se repita identificador electrónico con otro registro.
                            if (ValidaBuscarEnListaCria("", "", entidad.IdentificadorElectronicoC1))
                            {
                                // When several checks hit the same offspring, each one overwrites
                                // ErrorValidacion, so the message shown is the last match, while
                                // the code and flags end up the same. Example: a repeated
                                // electronic ID and a repeated trazabilidad on offspring 1 leave
                                // only the trazabilidad message.
                                entidad.ErrorValidacion = "Advertencia-Identificador Electrónico de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria1 = 1;
                                entidad.ValidaCria1 = false;
                            }

                            //Valida que no se repita trazabilidad con otro registro
                            if (ValidaBuscarEnListaCria("", entidad.TrazabilidadC1, ""))
                            {
                                // The trazabilidad tested here is read back from the entity after
                                // assignment, while the caravana check above uses the raw rp text.
                                entidad.ErrorValidacion = "Advertencia-Trazabilidad de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria1 = 1;
                                entidad.ValidaCria1 = false;
                            }

                            #endregion

                            #region Cria2

                            // Offspring 2 repeats the offspring 1 steps against the Cria2 columns.
                            // A warning here overwrites any row-level message already set by
                            // offspring 1, but ErrorCria1 and ValidaCria1 stay as they were.
                            entidad.EstadoC2 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "EstadoCria2") + 1);
                            entidad.SexoC2 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "SexoCria2") + 1);
                            rp = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CaravanaCria2") + 1);
                            // As for offspring 1, RPC2 is assigned only when
                            // Operatoria.EsAlfanumerico accepts the text.
                            if(Operatoria.EsAlfanumerico(rp)) entidad.RPC2 = rp;
                            entidad.TrazabilidadC2 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TrazabilidadCria2") + 1);
                            entidad.IdentificadorElectronicoC2 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorCria2") + 1);
                            entidad.PesoC2 = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "PesoCria2") + 1);

                            balanza = "";
                            cinta = "";

                            // Yes/no rule for BalanzaCria2: only a first character of S or s sets
                            // BalanzaC2 to true; the guard avoids Substring on an empty string.
                            balanza = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "BalanzaCria2") + 1);
                            if (balanza != "" && balanza != null)
                            {
                                if (balanza.Substring(0, 1).ToUpper() == "S")
                                    entidad.BalanzaC2 = true;
                            }

                            // The CintaCria2 column uses the same leading-S rule for CintaC2.
                            cinta = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CintaCria2") + 1);
                            if (cinta != "" && cinta != null)
                            {
                                if (cinta.Substring(0, 1).ToUpper() == "S")
                                    entidad.CintaC2 = true;
                            }

                            entidad.TamañoC2 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TamañoCria2") + 1);
                            entidad.RazaC2 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "RazaCria2") + 1);
                            entidad.CalostradoC2 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CalostradoCria2") + 1);

                            //Valida que no se repita caravana de cría con otro registro.
                            if (ValidaBuscarEnListaCria(rp, "", ""))
                            {
                                // A true result for the caravana of offspring 2 marks the row as a
                                // warning (code 2) and records the failure in ErrorCria2 and
                                // ValidaCria2.
                                entidad.ErrorValidacion = "Advertencia-Caravana de cría repetido en la carga, no se genera ficha";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria2 = 1;
                                entidad.ValidaCria2 = false;
                            }

                            //Valida que no se repita identificador electrónico con otro registro.
                            if (ValidaBuscarEnListaCria("", "", entidad.IdentificadorElectronicoC2))
                            {
                                // Electronic-ID duplicate for offspring 2: same warning fields,
                                // and it replaces the caravana message if both hit.
                                entidad.ErrorValidacion = "Advertencia-Identificador Electrónico de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria2 = 1;
                                entidad.ValidaCria2 = false;
                            }

                            //Valida que no se repita trazabilidad con otro registro
                            if (ValidaBuscarEnListaCria("", entidad.TrazabilidadC2, ""))
                            {
                                // Trazabilidad duplicate for offspring 2: same warning fields, and
                                // this message wins when several checks hit.
                                entidad.ErrorValidacion = "Advertencia-Trazabilidad de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria2 = 1;
                                entidad.ValidaCria2 = false;
                            }

                            #endregion

                            #region Cria3

                            // Offspring 3 follows the same pattern against the Cria3 columns,
                            // writing ErrorCria3 and ValidaCria3.
                            entidad.EstadoC3 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "EstadoCria3") + 1);
                            entidad.SexoC3 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "SexoCria3") + 1);
                            rp = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CaravanaCria3") + 1);
                            // RPC3 is assigned only when Operatoria.EsAlfanumerico accepts the
                            // caravana, while rp still feeds the duplicate check below.
                            if(Operatoria.EsAlfanumerico(rp)) entidad.RPC3 = rp;
                            entidad.TrazabilidadC3 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TrazabilidadCria3") + 1);
                            entidad.IdentificadorElectronicoC3 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorCria3") + 1);
                            entidad.PesoC3 = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "PesoCria3") + 1);

                            balanza = "";
                            cinta = "";

                            // Leading S or s means yes for BalanzaCria3 and, below, CintaCria3;
                            // anything else leaves the flag as constructed.
                            balanza = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "BalanzaCria3") + 1);
                            if (balanza != "" && balanza != null)
                            {
                                if (balanza.Substring(0, 1).ToUpper() == "S")
                                    entidad.BalanzaC3 = true;
                            }

                            cinta = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CintaCria3") + 1);
                            if (cinta != "" && cinta != null)
                            {
                                if (cinta.Substring(0, 1).ToUpper() == "S")
                                    entidad.CintaC3 = true;
                            }

                            entidad.TamañoC3 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TamañoCria3") + 1);
                            entidad.RazaC3 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "RazaCria3") + 1);
                            entidad.CalostradoC3 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CalostradoCria3") + 1);

                            //Valida que no se repita caravana de cría con otro registro.
                            if (ValidaBuscarEnListaCria(rp, "", ""))
                            {
                                // Because every offspring block writes the same row-level
                                // ErrorValidacion, CodigoValidacion and Validacion fields, the
                                // message on the row reflects the last offspring check that hit.
                                // The ErrorCriaN flags show which offspring were affected.
                                entidad.ErrorValidacion = "Advertencia-Caravana de cría repetido en la carga, no se genera ficha";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria3 = 1;
                                entidad.ValidaCria3 = false;
                            }

                            //Valida que no se repita identificador electrónico con otro registro.
                            if (ValidaBuscarEnListaCria("", "", entidad.IdentificadorElectronicoC3))
                            {
                                entidad.ErrorValidacion = "Advertencia-Identificador Electrónico de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria3 = 1;
                                entidad.ValidaCria3 = false;
                            }

                            //Valida que no se repita trazabilidad con otro registro
                            if (ValidaBuscarEnListaCria("", entidad.TrazabilidadC3, ""))
                            {
                                entidad.ErrorValidacion = "Advertencia-Trazabilidad de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria3 = 1;
                                entidad.ValidaCria3 = false;
                            }

                            #endregion

                            #region Cria4

                            // Offspring 4 follows the same pattern against the Cria4 columns,
                            // writing ErrorCria4 and ValidaCria4.
                            entidad.EstadoC4 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "EstadoCria4") + 1);
                            entidad.SexoC4 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "SexoCria4") + 1);
                            rp = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CaravanaCria4") + 1);
                            // RPC4 is set only for text accepted by Operatoria.EsAlfanumerico.
                            if(Operatoria.EsAlfanumerico(rp)) entidad.RPC4 = rp;
                            entidad.TrazabilidadC4 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TrazabilidadCria4") + 1);
                            entidad.IdentificadorElectronicoC4 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorCria4") + 1);
                            entidad.PesoC4 = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "PesoCria4") + 1);

                            balanza = "";
                            cinta = "";

                            // Same leading-S yes/no rule for BalanzaCria4 and CintaCria4.
                            balanza = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "BalanzaCria4") + 1);
                            if (balanza != "" && balanza != null)
                            {
                                if (balanza.Substring(0, 1).ToUpper() == "S")
                                    entidad.BalanzaC4 = true;
                            }

                            cinta = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CintaCria4") + 1);
                            if (cinta != "" && cinta != null)
                            {
                                if (cinta.Substring(0, 1).ToUpper() == "S")
                                    entidad.CintaC4 = true;
                            }

                            entidad.TamañoC4 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TamañoCria4") + 1);
                            entidad.RazaC4 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "RazaCria4") + 1);
                            entidad.CalostradoC4 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CalostradoCria4") + 1);

                            //Valida que no se repita caravana de cría con otro registro.
                            if (ValidaBuscarEnListaCria(rp, "", ""))
                            {
                                // Caravana, electronic ID and trazabilidad duplicates for
                                // offspring 4 each set warning code 2 and the offspring 4 flags.
                                entidad.ErrorValidacion = "Advertencia-Caravana de cría repetido en la carga, no se genera ficha";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria4 = 1;
                                entidad.ValidaCria4 = false;
                            }

                            //Valida que no se repita identificador electrónico con otro registro.
                            if (ValidaBuscarEnListaCria("", "", entidad.IdentificadorElectronicoC4))
                            {
                                entidad.ErrorValidacion = "Advertencia-Identificador Electrónico de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria4 = 1;
                                entidad.ValidaCria4 = false;
                            }

                            //Valida que no se repita trazabilidad con otro registro
                            if (ValidaBuscarEnListaCria("", entidad.TrazabilidadC4, ""))
                            {
                                entidad.ErrorValidacion = "Advertencia-Trazabilidad de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria4 = 1;
                                entidad.ValidaCria4 = false;
                            }

                            #endregion

                            #region Cria5

                            // Offspring 5 is the last block and follows the same pattern against
                            // the Cria5 columns, writing ErrorCria5 and ValidaCria5.
                            entidad.EstadoC5 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "EstadoCria5") + 1);
                            entidad.SexoC5 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "SexoCria5") + 1);
                            rp = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CaravanaCria5") + 1);
                            // RPC5 is set only for text accepted by Operatoria.EsAlfanumerico.
                            if(Operatoria.EsAlfanumerico(rp)) entidad.RPC5 = rp;
                            entidad.TrazabilidadC5 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TrazabilidadCria5") + 1);
                            entidad.IdentificadorElectronicoC5 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorCria5") + 1);
                            entidad.PesoC5 = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "PesoCria5") + 1);

                            balanza = "";
                            cinta = "";

                            // Same leading-S yes/no rule for BalanzaCria5 and CintaCria5.
                            balanza = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "BalanzaCria5") + 1);
                            if (balanza != "" && balanza != null)
                            {
                                if (balanza.Substring(0, 1).ToUpper() == "S")
                                    entidad.BalanzaC5 = true;
                            }

                            cinta = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CintaCria5") + 1);
                            if (cinta != "" && cinta != null)
                            {
                                if (cinta.Substring(0, 1).ToUpper() == "S")
                                    entidad.CintaC5 = true;
                            }

                            entidad.TamañoC5 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TamañoCria5") + 1);
                            entidad.RazaC5 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "RazaCria5") + 1);
                            entidad.CalostradoC5 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CalostradoCria5") + 1);

                            //Valida que no se repita caravana de cría con otro registro.
                            if (ValidaBuscarEnListaCria(rp, "", ""))
                            {
                                // Duplicate checks for offspring 5 work like the others. Being
                                // last, any hit here decides the row's warning message unless the
                                // date checks below replace it.
                                entidad.ErrorValidacion = "Advertencia-Caravana de cría repetido en la carga, no se genera ficha";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria5 = 1;
                                entidad.ValidaCria5 = false;
                            }

                            //Valida que no se repita identificador electrónico con otro registro.
                            if (ValidaBuscarEnListaCria("", "", entidad.IdentificadorElectronicoC5))
                            {
                                entidad.ErrorValidacion = "Advertencia-Identificador Electrónico de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria5 = 1;
                                entidad.ValidaCria5 = false;
                            }

                            //Valida que no se repita trazabilidad con otro registro
                            if (ValidaBuscarEnListaCria("", entidad.TrazabilidadC5, ""))
                            {
                                entidad.ErrorValidacion = "Advertencia-Trazabilidad de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria5 = 1;
                                entidad.ValidaCria5 = false;
                            }

                            #endregion

                            // Both values are assigned identically to every row this import
                            // produces.
                            entidad.OrigenCargaId = 4;
                            entidad.Estado = 0;

                            //validación de registros duplicados en la carga
                            DateTime _fecha = entidad.Fecha;
                            
                            //Validación Fecha
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                // A Fecha whose date part is 1 January 1900 marks the row as an
                                // Error with CodigoValidacion 1. The literal "01/01/1900" parses
                                // the same whether the culture reads day or month first. These
                                // assignments replace any offspring warning message and lower the
                                // code from 2 to 1, so such a row is no longer skipped by the
                                // database pass.
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else if (ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                            {
                                // Runs only when the date check passes. It passes the chosen RP
                                // and the date, and a true result marks the row as a repeated
                                // event within this load, with CodigoValidacion 1. The current
                                // entity has not yet been added to listaImportada at this point.
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            //End validación de registros duplicados en la carga

                            listaImportada.Add(entidad);
                        }//Cerrando for de spreadsheet de excel




                        // Awaited before any row reaches the grid, so the database results are
                        // written into the entities first. Execution then resumes on the UI
                        // thread, where the grid is modified.
                        await ValidaCargaPartoAsync(listaImportada);

                        // listaEntidades must actually be a BindingList<VM_CargasParto>; otherwise
                        // this cast throws and the catch reports it. Adding through the
                        // BindingList notifies the bound grid of each new row.
                        var listVM = (BindingList<VM_CargasParto>)listaEntidades;

                        // Sorting by Orden keeps the grid in sheet order regardless of the order
                        // rows are added.
                        gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                        foreach (var entidadOrigen in listaImportada)
                        {
                            // Rows that have no EntidadOrigen get themselves as their origin; rows
                            // that already have one keep it.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }

                            listVM.Add(entidadOrigen);
                        }
                        // Reattached only after all rows are in, matching the detach done before
                        // the loop.
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;

                        // Closes the update batch opened before the loop. The flag is cleared
                        // right after, so the catch does not call EndUpdate a second time.
                        gcResultadosDeBusqueda.EndUpdate();
                        actualizando = false;

                        // Invoked once by hand with null event arguments, so the handler's work
                        // for the focused row runs against the new data. This means the handler
                        // must cope with a null argument.
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        
                        /* Cierro la ventana de espera*/
                        SplashScreenManager.CloseForm();
                    } /*cerrando el if del ok del ventan flotante*/

                }



            }
            catch (Exception ex)
            {
                // Passing false means no exception is raised if the wait form is not open, for
                // example when the failure happened before ShowForm.
                SplashScreenManager.CloseForm(false);
                // Ends the grid batch only when it is still open, keeping BeginUpdate and
                // EndUpdate paired.
                if (actualizando) gcResultadosDeBusqueda.EndUpdate();
                // Removing and then adding the handler leaves exactly one subscription, whether
                // the exception came before the detach, while the handler was detached, or after
                // it was reattached. Removing a handler that is not attached does nothing.
                gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                // Only the exception message is shown. Rows already added to the grid before the
                // failure stay there.
                XtraMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        
        /// <summary>
        /// Runs the database checks for the given rows inside Task.Run and writes the results
        /// straight into the entities it receives. It touches no controls, which is why it can run
        /// off the UI thread. The caller must not bind these rows until the returned task
        /// completes.
        /// </summary>
        public async Task ValidaCargaPartoAsync(List<VM_CargasParto> listaAnimales)
        {
            await Task.Run(() =>
            {
                //Lista total de animales
                var listRPs = (from o in listaAnimales select o.RP).ToList();
                listRPs.AddRange((from o in listaAnimales select o.RPC1).ToList());
                listRPs.AddRange((from o in listaAnimales select o.RPC2).ToList());
                listRPs.AddRange((from o in listaAnimales select o.RPC3).ToList());
                listRPs.AddRange((from o in listaAnimales select o.RPC4).ToList());
                listRPs.AddRange((from o in listaAnimales select o.RPC5).ToList());
                
                // Same collection for electronic IDs, six entries per row, with the mother's value
                // first.
                var listIdentificadorElectronico = (from o in listaAnimales select o.IdentificadorElectronico).ToList();
                listIdentificadorElectronico.AddRange((from o in listaAnimales select o.IdentificadorElectronicoC1).ToList());
                listIdentificadorElectronico.AddRange((from o in listaAnimales select o.IdentificadorElectronicoC2).ToList());
                listIdentificadorElectronico.AddRange((from o in listaAnimales select o.IdentificadorElectronicoC3).ToList());
                listIdentificadorElectronico.AddRange((from o in listaAnimales select o.IdentificadorElectronicoC4).ToList());
                listIdentificadorElectronico.AddRange((from o in listaAnimales select o.IdentificadorElectronicoC5).ToList());


                // Same collection for trazabilidad values, six entries per row.
                var listTrazabilidad = (from o in listaAnimales select o.Trazabilidad).ToList();
                listTrazabilidad.AddRange((from o in listaAnimales select o.TrazabilidadC1).ToList());
                listTrazabilidad.AddRange((from o in listaAnimales select o.TrazabilidadC2).ToList());
                listTrazabilidad.AddRange((from o in listaAnimales select o.TrazabilidadC3).ToList());
                listTrazabilidad.AddRange((from o in listaAnimales select o.TrazabilidadC4).ToList());
                listTrazabilidad.AddRange((from o in listaAnimales select o.TrazabilidadC5).ToList());

                //Diccionarios con los datos totales
                var valRPs = Conexion.DBConsultasValidaciones.RPidValidaAnimal(listRPs);//Tengo los validados como animales y como cria a nivel cabaña
                var valIE = Conexion.DBConsultasValidaciones.IdidValidaAnimal(listIdentificadorElectronico);//Tengo los validados como animales y como cria a nivel cabaña
                var valTraz = Conexion.DBConsultasValidaciones.TrazabilidadValidaAnimal(listTrazabilidad);//Tengo los validados como animales y como cria a nivel cabaña
                
                // Each row is processed in list order, and a row stops at its first hit.
                foreach (VM_CargasParto entidad in listaAnimales)
                {
                    // Rows already at CodigoValidacion 2, which are the offspring duplicate
                    // warnings from the import, are left untouched. Rows with code 1 (date or
                    // repeated-event errors) still go through these checks, and a hit here raises
                    // them to 2 and replaces their message.
                    if (entidad.CodigoValidacion != 2)
                    {
                        //Si el animal no existe no considero los datos sino que registro error y sigo
                        if (entidad.RP != null)
                        {
                            // Mother checks: when RP is set, all three keys are tested in the
                            // order RP, electronic ID, trazabilidad. Otherwise only the first
                            // non-null of electronic ID and trazabilidad is tested. A row is
                            // marked with the shown message when its key is present in the
                            // returned lookup.
                            if (valRPs.TryGetValue(entidad.RP, out bool dato))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "El rp del animal madre no existe";
                                entidad.CodigoValidacion = 2;
                                // continue ends the work on this row at the first hit, so each row
                                // gets at most one message from this pass. Example: a mother hit
                                // means offspring 1 to 5 are never examined for that row.
                                continue;
                            }

                            // Within the import path, only RP is filled for the mother, so this
                            // test and the trazabilidad test use whatever IdentificadorElectronico
                            // and Trazabilidad the entity held from construction.
                            if (valIE.TryGetValue(entidad.IdentificadorElectronico, out bool dato1))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "El identificador electrónico del animal madre no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                            if (valTraz.TryGetValue(entidad.Trazabilidad, out bool dato2))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "La trazabilidad del animal madre no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                        }
                        else if (entidad.IdentificadorElectronico != null)
                        {
                            // Reached only when RP is null, so the electronic ID becomes the
                            // mother's key.
                            if (valIE.TryGetValue(entidad.IdentificadorElectronico, out bool dato1))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "El identificador electrónico del animal madre no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                        }
                        else if (entidad.Trazabilidad != null)
                        {
                            // Reached only when both RP and the electronic ID are null;
                            // trazabilidad is the last fallback.
                            if (valTraz.TryGetValue(entidad.Trazabilidad, out bool dato2))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "La trazabilidad del animal madre no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                        }

                        #region Validaciones hijo 1

                        //Si el animal no existe no considero los datos sino que registro error y sigo
                        if (entidad.RPC1 != null)
                        {
                            // Offspring 1 uses the same priority as the mother: RPC1 first, then
                            // electronic ID, then trazabilidad. RPC1 is assigned at import only
                            // when its caravana passes Operatoria.EsAlfanumerico, so a caravana
                            // rejected there is never tested in this branch.
                            if (valRPs.TryGetValue(entidad.RPC1, out bool dato))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "El rp del animal cria 1 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }

                            // When RPC1 is set, the electronic ID and trazabilidad of offspring 1
                            // are also tested, in that order, each stopping the row on a hit.
                            if (valIE.TryGetValue(entidad.IdentificadorElectronicoC1, out bool dato1))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "El identificador electrónico del animal cria 1 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                            if (valTraz.TryGetValue(entidad.TrazabilidadC1, out bool dato2))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "La trazabilidad del animal cria 1 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                        }
                        else if (entidad.IdentificadorElectronicoC1 != null)
                        {
                            // The electronic ID is the key for offspring 1 only when RPC1 is null.
                            if (valIE.TryGetValue(entidad.IdentificadorElectronicoC1, out bool dato1))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "El identificador electrónico del animal cria 1 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                        }
                        else if (entidad.TrazabilidadC1 != null)
                        {
                            // Trazabilidad is the fallback for offspring 1 when both RPC1 and its
                            // electronic ID are null. If all three are null, offspring 1 is not
                            // checked at all.
                            if (valTraz.TryGetValue(entidad.TrazabilidadC1, out bool dato2))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "La trazabilidad del animal cria 1 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                        }
                        #endregion /*cerrando region de validaciones del hijo 1*/

                        #region Validaciones hijo 2

                        //Si el animal no existe no considero los datos sino que registro error y sigo
                        if (entidad.RPC2 != null)
                        {
                            // Offspring 2 checks follow the same key priority and stop at the
                            // first hit. They run only if the mother and offspring 1 passed.
                            if (valRPs.TryGetValue(entidad.RPC2, out bool dato))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "El rp del animal cria 2 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }

                            if (valIE.TryGetValue(entidad.IdentificadorElectronicoC2, out bool dato1))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "El identificador electrónico del animal cria 2 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                            if (valTraz.TryGetValue(entidad.TrazabilidadC2, out bool dato2))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "La trazabilidad del animal cria 2 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                        }
                        else if (entidad.IdentificadorElectronicoC2 != null)
                        {
                            // Electronic-ID key for offspring 2, used only when RPC2 is null.
                            if (valIE.TryGetValue(entidad.IdentificadorElectronicoC2, out bool dato1))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "El identificador electrónico del animal cria 2 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                        }
                        else if (entidad.TrazabilidadC2 != null)
                        {
                            // Trazabilidad fallback for offspring 2.
                            if (valTraz.TryGetValue(entidad.TrazabilidadC2, out bool dato2))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "La trazabilidad del animal cria 2 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                        }
                        #endregion /*cerrando región de validaciones del hijo 2*/

                        #region Validaciones hijo 3

                        //Si el animal no existe no considero los datos sino que registro error y sigo
                        if (entidad.RPC3 != null)
                        {
                            // Offspring 3 checks are reached only when the mother and offspring 1
                            // and 2 produced no hit.
                            if (valRPs.TryGetValue(entidad.RPC3, out bool dato))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "El rp del animal cria 3 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }

                            if (valIE.TryGetValue(entidad.IdentificadorElectronicoC3, out bool dato1))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "El identificador electrónico del animal cria 3 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                            if (valTraz.TryGetValue(entidad.TrazabilidadC3, out bool dato2))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "La trazabilidad del animal cria 3 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                        }
                        else if (entidad.IdentificadorElectronicoC3 != null)
                        {
                            // Electronic-ID key for offspring 3, used only when RPC3 is null.
                            if (valIE.TryGetValue(entidad.IdentificadorElectronicoC3, out bool dato1))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "El identificador electrónico del animal cria 3 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                        }
                        else if (entidad.TrazabilidadC3 != null)
                        {
                            if (valTraz.TryGetValue(entidad.TrazabilidadC3, out bool dato2))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "La trazabilidad del animal cria 3 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                        }
                        #endregion /*cerrando region de validaciones del hijo 3*/

                        #region Validaciones hijo 4

                        //Si el animal no existe no considero los datos sino que registro error y sigo
                        if (entidad.RPC4 != null)
                        {
                            // Offspring 4 checks are reached only after the mother and offspring 1
                            // to 3 passed.
                            if (valRPs.TryGetValue(entidad.RPC4, out bool dato))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "El rp del animal cria 4 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }

                            if (valIE.TryGetValue(entidad.IdentificadorElectronicoC4, out bool dato1))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "El identificador electrónico del animal cria 4 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                            if (valTraz.TryGetValue(entidad.TrazabilidadC4, out bool dato2))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "La trazabilidad del animal cria 4 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                        }
                        else if (entidad.IdentificadorElectronicoC4 != null)
                        {
                            // Electronic-ID key for offspring 4, used only when RPC4 is null.
                            if (valIE.TryGetValue(entidad.IdentificadorElectronicoC4, out bool dato1))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "El identificador electrónico del animal cria 4 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                        }
                        else if (entidad.TrazabilidadC4 != null)
                        {
                            if (valTraz.TryGetValue(entidad.TrazabilidadC4, out bool dato2))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "La trazabilidad del animal cria 4 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                        }
                        #endregion /*cerrando region de validaciones del hijo 4*/

                        #region Validaciones hijo 5

                        //Si el animal no existe no considero los datos sino que registro error y sigo
                        if (entidad.RPC5 != null)
                        {
                            // Offspring 5 checks run last. A row that passes them keeps the code
                            // and message it had after the import loop.
                            if (valRPs.TryGetValue(entidad.RPC5, out bool dato))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "El rp del animal cria 5 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }

                            if (valIE.TryGetValue(entidad.IdentificadorElectronicoC5, out bool dato1))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "El identificador electrónico del animal cria 5 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                            if (valTraz.TryGetValue(entidad.TrazabilidadC5, out bool dato2))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "La trazabilidad del animal cria 5 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                        }
                        else if (entidad.IdentificadorElectronicoC5 != null)
                        {
                            // Electronic-ID key for offspring 5, used only when RPC5 is null.
                            if (valIE.TryGetValue(entidad.IdentificadorElectronicoC5, out bool dato1))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "El identificador electrónico del animal cria 5 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                        }
                        else if (entidad.TrazabilidadC5 != null)
                        {
                            // Trazabilidad fallback for offspring 5. This is the final test for
                            // the row before the loop moves on.
                            if (valTraz.TryGetValue(entidad.TrazabilidadC5, out bool dato2))
                            {
                                entidad.Validacion = "Error";
                                entidad.ErrorValidacion = "La trazabilidad del animal cria 5 no existe";
                                entidad.CodigoValidacion = 2;
                                continue;
                            }
                        }
                        #endregion /*cerrando region de validaciones del hijo 5*/

                    } /*Cerrando if de codigo de validacion*/

                }/*cerrando el foreach de la lista de animales*/
            });

        }
    }
}
