/*
 * Imports an Excel workbook of calving events into the parto grid of this form. The user picks a
 * .xlsx file, and the header row is read once to map column names to positions. Each later row
 * then becomes a VM_CargasParto, with its mother identifier, event data and up to five calves
 * filled in by header name. Per-row checks mark repeated calf identifiers as warnings and bad
 * dates or repeated mother/date pairs as errors, and ValidaCargaPartoAsync then runs over the
 * whole batch before the rows are appended to listaEntidades_Parto. Throughout the load the grid
 * is held in BeginUpdate/EndUpdate with its FocusedRowChanged handler detached, and both are
 * restored either on success or in the catch block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDatos;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Reads the chosen workbook into listaImportada_Parto and appends its rows to the grid's
        /// list, and does nothing if the dialog is cancelled. Only the call to
        /// ValidaCargaPartoAsync is awaited, so all file reading and per-row checks run
        /// synchronously on the calling thread before that point. Any exception is caught here and
        /// shown in a message box instead of reaching the caller.
        /// </summary>
        public async Task ImportarExcelSpreadSheet_Parto()
        {
            string ruta = "";
            // Becomes true only once the grid is in BeginUpdate with its focus handler removed,
            // and returns to false once both are undone, so the catch block restores them exactly
            // when they are pending and never twice.
            bool gridEnActualizacion = false;
            try
            {
                // The filter limits the dialog to .xlsx files, and the empty FileName opens it
                // with no name already filled in.
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    // Both OK and a non-empty name are needed before the splash form is shown or
                    // the file is read; otherwise the method ends without changing anything.
                    if (openfile1.FileName != "")
                    {
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        ruta = openfile1.FileName;
                        SpreadsheetLight.SLDocument sl = new SpreadsheetLight.SLDocument(ruta);
                        // The worksheet statistics give the last used row and column, which bound
                        // both the header scan and the data loop below.
                        SpreadsheetLight.SLWorksheetStatistics propiedades = sl.GetWorksheetStatistics();
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;
                        List<string> columnas = new List<string>();
                        // Builds a zero-based list of header texts from row 1, so a header's list
                        // index plus one is its spreadsheet column; for example, if "Fecha" is the
                        // third header, FindIndex returns 2 and the reads use column 3. Column
                        // order in the file does not matter, but the header text must match
                        // exactly, including case. A missing header makes FindIndex return -1,
                        // which becomes column 0 in the reads below.
                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }
                        
                        // The wait cursor and the disabled form keep the user from acting on the
                        // form while rows are being read.
                        Cursor.Current = Cursors.WaitCursor;
                        this.Enabled = false;
                        // A fresh list holds only this file's rows. Rows already in
                        // listaEntidades_Parto are kept, because the new rows are appended to that
                        // list at the end.
                        listaImportada_Parto = new List<VM_CargasParto>();
                        listaImportada_Parto.Clear();
                        // BeginUpdate suspends grid repaints while rows are added, and the
                        // FocusedRowChanged handler is detached so focus changes caused by the
                        // load do not trigger it. Both must be paired with the restore steps after
                        // the loop or in the catch block.
                        gcResultadosDeBusqueda_Parto.BeginUpdate();
                        gvResultadosDeBusqueda_Parto.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvResultadosDeBusqueda_Parto_FocusedRowChanged);
                        gridEnActualizacion = true;
                        //recorro el excel
                        string[] columnasACargar = gvResultadosDeBusqueda_Parto.VisibleColumns.Select(c => c.FieldName).ToArray();
                        // Data starts at row 2 because row 1 holds the headers. Every row up to
                        // the last used one yields an entity, including blank rows in the middle
                        // of the sheet.
                        for (int i = 2; i <= ultimafila; i++)
                        {
                            // The mother's RP is taken from the first non-empty value among the
                            // Caravana, Trazabilidad and IdentificadorElectronico columns, in that
                            // order; for example, a row with no Caravana but Trazabilidad "AR123"
                            // gets RP "AR123". If all three are empty, RP is not assigned here.
                            VM_CargasParto entidad = new VM_CargasParto();

                            // Esta columna era obligatoria, me guiaba por ella para saber si en el exel había elementos. Si por algún motivo decidimos cambiar por otra es muy probable que se rompa. 
                            if (!(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) == null) && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1);
                            }
                            else if (!(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) == null) && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1);
                            }
                            else if (!(sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) == null) && sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1) != "")
                            {
                                entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                            }
                            // Fecha is read as a date; further down, a value whose date is 1
                            // January 1900 is treated as an invalid event date.
                            entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                            entidad.Tipo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Tipo") + 1);

                            entidad.Toro = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "ToroServicio") + 1);
                            entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Observaciones") + 1);
                            entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                            entidad.Accion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Accion") + 1);
                            entidad.Rechazo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Rechazo") + 1);
                            // CondicionCorporal and the PesoCriaN columns are read as doubles,
                            // while the other fields are read as plain strings.
                            entidad.CC = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "CondicionCorporal") + 1);

                            entidad.EstadoC1 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "EstadoCria1") + 1);
                            entidad.SexoC1 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "SexoCria1") + 1);

                            // The calf tag from CaravanaCria1 is stored in RPC1 only when
                            // Operatoria.EsAlfanumerico accepts it. The raw value in rp is still
                            // what the repeated-tag checks below receive, whether or not it was
                            // stored.
                            string rp = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CaravanaCria1") + 1);
                            if (Operatoria.EsAlfanumerico(rp)) entidad.RPC1 = rp;
                            entidad.TrazabilidadC1 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TrazabilidadCria1") + 1);
                            entidad.IdentificadorElectronicoC1 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorCria1") + 1);
                            entidad.PesoC1 = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "PesoCria1") + 1);
                            //Entero validacion de boolean

                            string balanza = "";
                            string cinta = "";
                            balanza = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "BalanzaCria1") + 1);
                            // Balanza and Cinta are yes/no columns decided by their first
                            // character: text starting with "S" or "s", such as "Si" or "si", sets
                            // the flag to true. "No", an empty cell or any other text leaves the
                            // flag unassigned. The empty and null test comes first because
                            // Substring(0, 1) would throw on an empty string.
                            if (balanza != "" && balanza != null)
                            {
                                if (balanza.Substring(0, 1).ToUpper() == "S") entidad.BalanzaC1 = true;
                            }
                            cinta = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CintaCria1") + 1);
                            if (cinta != "" && cinta != null)
                            {
                                if (cinta.Substring(0, 1).ToUpper() == "S") entidad.CintaC1 = true;
                            }

                            entidad.TamañoC1 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TamañoCria1") + 1);
                            entidad.RazaC1 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "RazaCria1") + 1);
                            entidad.CalostradoC1 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CalostradoCria1") + 1);
                            // Each calf goes through repeated-identifier checks that pass one
                            // identifier at a time, in the tag, trazabilidad or electronic-id
                            // argument of ValidaBuscarEnListaCria_Parto. A hit marks the row as a
                            // warning (CodigoValidacion 2, Validacion "Advertencia") and sets
                            // ErrorCria1 to 1 and ValidaCria1 to false for this calf only. When
                            // several checks hit, each one overwrites ErrorValidacion, so the
                            // message kept is the last match; for example, the trazabilidad
                            // message wins when both tag and trazabilidad repeat.
                            if (ValidaBuscarEnListaCria_Parto(rp, "", ""))
                            {
                                entidad.ErrorValidacion = "Advertencia-Caravana de cría repetido en la carga, no se genera ficha";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria1 = 1;
                                entidad.ValidaCria1 = false;
                            }
                            if (ValidaBuscarEnListaCria_Parto(rp, "", ""))
                            {
                                entidad.ErrorValidacion = "Advertencia-Caravana de cría repetido en la carga, no se genera ficha";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria1 = 1;
                                entidad.ValidaCria1 = false;
                            }

                            if (ValidaBuscarEnListaCria_Parto("", "", entidad.IdentificadorElectronicoC1))
                            {
                                entidad.ErrorValidacion = "Advertencia-Identificador Electrónico de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria1 = 1;
                                entidad.ValidaCria1 = false;
                            }
                            if (ValidaBuscarEnListaCria_Parto("", entidad.TrazabilidadC1, ""))
                            {
                                entidad.ErrorValidacion = "Advertencia-Trazabilidad de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria1 = 1;
                                entidad.ValidaCria1 = false;
                            }



                            // Calves 2 to 5 repeat the calf 1 steps with their own CriaN columns
                            // and CN fields. rp is reassigned for each calf, so it always holds
                            // the tag of the calf being checked.
                            entidad.EstadoC2 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "EstadoCria2") + 1);
                            entidad.SexoC2 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "SexoCria2") + 1);

                            rp = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CaravanaCria2") + 1);
                            if (Operatoria.EsAlfanumerico(rp)) entidad.RPC2 = rp;
                            entidad.TrazabilidadC2 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TrazabilidadCria2") + 1);
                            entidad.IdentificadorElectronicoC2 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorCria2") + 1);
                            entidad.PesoC2 = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "PesoCria2") + 1);
                            //Entero validacion de boolean
                            balanza = "";
                            cinta = "";
                            balanza = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "BalanzaCria2") + 1);
                            if (balanza != "" && balanza != null)
                            {
                                if (balanza.Substring(0, 1).ToUpper() == "S") entidad.BalanzaC2 = true;
                            }
                            cinta = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CintaCria2") + 1);
                            if (cinta != "" && cinta != null)
                            {
                                if (cinta.Substring(0, 1).ToUpper() == "S") entidad.CintaC2 = true;
                            }
                            entidad.TamañoC2 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TamañoCria2") + 1);
                            entidad.RazaC2 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "RazaCria2") + 1);
                            entidad.CalostradoC2 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CalostradoCria2") + 1);
                            // Same warning rules as calf 1, but these write ErrorCria2 and
                            // ValidaCria2. Since a row holds a single ErrorValidacion, a warning
                            // message from an earlier calf is overwritten here if this calf also
                            // matches, while the earlier calf's own flags stay set.
                            if (ValidaBuscarEnListaCria_Parto(rp, "", ""))
                            {
                                entidad.ErrorValidacion = "Advertencia-Caravana de cría repetido en la carga, no se genera ficha";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria2 = 1;
                                entidad.ValidaCria2 = false;
                            }
                            if (ValidaBuscarEnListaCria_Parto("", "", entidad.IdentificadorElectronicoC2))
                            {
                                entidad.ErrorValidacion = "Advertencia-Identificador Electrónico de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria2 = 1;
                                entidad.ValidaCria2 = false;
                            }
                            if (ValidaBuscarEnListaCria_Parto("", entidad.TrazabilidadC2, ""))
                            {
                                entidad.ErrorValidacion = "Advertencia-Trazabilidad de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria2 = 1;
                                entidad.ValidaCria2 = false;
                            }



                            entidad.EstadoC3 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "EstadoCria3") + 1);
                            entidad.SexoC3 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "SexoCria3") + 1);

                            rp = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CaravanaCria3") + 1);
                            if (Operatoria.EsAlfanumerico(rp)) entidad.RPC3 = rp;
                            entidad.TrazabilidadC3 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TrazabilidadCria3") + 1);
                            entidad.IdentificadorElectronicoC3 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorCria3") + 1);
                            entidad.PesoC3 = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "PesoCria3") + 1);
                            //Entero validacion de boolean
                            balanza = "";

                            cinta = "";
                            balanza = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "BalanzaCria3") + 1);
                            if (balanza != "" && balanza != null)
                            {
                                if (balanza.Substring(0, 1).ToUpper() == "S") entidad.BalanzaC3 = true;
                            }
                            cinta = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CintaCria3") + 1);
                            if (cinta != "" && cinta != null)
                            {
                                if (cinta.Substring(0, 1).ToUpper() == "S") entidad.CintaC3 = true;
                            }
                            entidad.TamañoC3 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TamañoCria3") + 1);
                            entidad.RazaC3 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "RazaCria3") + 1);
                            entidad.CalostradoC3 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CalostradoCria3") + 1);
                            // Calves 3, 4 and 5 each set only their own ErrorCriaN and
                            // ValidaCriaN, leaving the other calves' flags as they were.
                            if (ValidaBuscarEnListaCria_Parto(rp, "", ""))
                            {
                                entidad.ErrorValidacion = "Advertencia-Caravana de cría repetido en la carga, no se genera ficha";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria3 = 1;
                                entidad.ValidaCria3 = false;
                            }
                            if (ValidaBuscarEnListaCria_Parto("", "", entidad.IdentificadorElectronicoC3))
                            {
                                entidad.ErrorValidacion = "Advertencia-Identificador Electrónico de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria3 = 1;
                                entidad.ValidaCria3 = false;
                            }
                            if (ValidaBuscarEnListaCria_Parto("", entidad.TrazabilidadC3, ""))
                            {
                                entidad.ErrorValidacion = "Advertencia-Trazabilidad de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria3 = 1;
                                entidad.ValidaCria3 = false;
                            }

                            entidad.EstadoC4 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "EstadoCria4") + 1);
                            entidad.SexoC4 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "SexoCria4") + 1);
                            rp = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CaravanaCria4") + 1);
                            if (Operatoria.EsAlfanumerico(rp)) entidad.RPC4 = rp;
                            entidad.TrazabilidadC4 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TrazabilidadCria4") + 1);
                            entidad.IdentificadorElectronicoC4 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorCria4") + 1);
                            entidad.PesoC4 = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "PesoCria4") + 1);
                            //Entero validacion de boolean
                            balanza = "";
                            cinta = "";
                            balanza = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "BalanzaCria4") + 1);
                            if (balanza != "" && balanza != null)
                            {
                                if (balanza.Substring(0, 1).ToUpper() == "S") entidad.BalanzaC4 = true;
                            }
                            cinta = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CintaCria4") + 1);
                            if (cinta != "" && cinta != null)
                            {
                                if (cinta.Substring(0, 1).ToUpper() == "S") entidad.CintaC4 = true;
                            }

                            entidad.TamañoC4 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TamañoCria4") + 1);
                            entidad.RazaC4 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "RazaCria4") + 1);
                            entidad.CalostradoC4 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CalostradoCria4") + 1);
                            if (ValidaBuscarEnListaCria_Parto(rp, "", ""))
                            {
                                entidad.ErrorValidacion = "Advertencia-Caravana de cría repetido en la carga, no se genera ficha";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria4 = 1;
                                entidad.ValidaCria4 = false;
                            }
                            if (ValidaBuscarEnListaCria_Parto("", "", entidad.IdentificadorElectronicoC4))
                            {
                                entidad.ErrorValidacion = "Advertencia-Identificador Electrónico de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria4 = 1;
                                entidad.ValidaCria4 = false;
                            }
                            if (ValidaBuscarEnListaCria_Parto("", entidad.TrazabilidadC4, ""))
                            {
                                entidad.ErrorValidacion = "Advertencia-Trazabilidad de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria4 = 1;
                                entidad.ValidaCria4 = false;
                            }
                            entidad.EstadoC5 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "EstadoCria5") + 1);
                            entidad.SexoC5 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "SexoCria5") + 1);
                            rp = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CaravanaCria5") + 1);
                            if (Operatoria.EsAlfanumerico(rp)) entidad.RPC5 = rp;
                            entidad.TrazabilidadC5 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TrazabilidadCria5") + 1);
                            entidad.IdentificadorElectronicoC5 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorCria5") + 1);
                            entidad.PesoC5 = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "PesoCria5") + 1);
                            //Entero validacion de boolean
                            balanza = "";
                            cinta = "";
                            balanza = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "BalanzaCria5") + 1);
                            if (balanza != "" && balanza != null)
                            {
                                if (balanza.Substring(0, 1).ToUpper() == "S") entidad.BalanzaC5 = true;
                            }
                            cinta = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CintaCria5") + 1);
                            if (cinta != "" && cinta != null)
                            {
                                if (cinta.Substring(0, 1).ToUpper() == "S") entidad.CintaC5 = true;
                            }
                            entidad.TamañoC5 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "TamañoCria5") + 1);
                            entidad.RazaC5 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "RazaCria5") + 1);
                            entidad.CalostradoC5 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "CalostradoCria5") + 1);
                            // Calf 5 is the last slot read; no further CriaN columns are looked up
                            // for a row.
                            if (ValidaBuscarEnListaCria_Parto(rp, "", ""))
                            {
                                entidad.ErrorValidacion = "Advertencia-Caravana de cría repetido en la carga, no se genera ficha";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria5 = 1;
                                entidad.ValidaCria5 = false;
                            }
                            if (ValidaBuscarEnListaCria_Parto("", "", entidad.IdentificadorElectronicoC5))
                            {
                                entidad.ErrorValidacion = "Advertencia-Identificador Electrónico de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria5 = 1;
                                entidad.ValidaCria5 = false;
                            }
                            if (ValidaBuscarEnListaCria_Parto("", entidad.TrazabilidadC5, ""))
                            {
                                entidad.ErrorValidacion = "Advertencia-Trazabilidad de cría repetido en la carga, no se genera ficha ";
                                entidad.CodigoValidacion = 2;
                                entidad.Validacion = "Advertencia";
                                entidad.ErrorCria5 = 1;
                                entidad.ValidaCria5 = false;
                            }

                            // OrigenCargaId and Estado get the same fixed values on every imported
                            // row, whatever the row contains.
                            entidad.OrigenCargaId = 4;
                            entidad.Estado = 0;

                            // Caso donde la fecha no es correcta
                            if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                            {
                                // The date check runs after the calf checks, so an error here
                                // replaces any calf warning's message and code. For example, a row
                                // with a repeated calf tag and a 1900-01-01 date ends with
                                // CodigoValidacion 1 and "Error en Fecha del Evento", while its
                                // ErrorCriaN and ValidaCriaN keep the calf's marks.
                                entidad.ErrorValidacion = "Error en Fecha del Evento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else if (ValidaBuscarEnLista_Parto(entidad.RP, entidad.Fecha))
                            {
                                // Reached only when the date is usable. ValidaBuscarEnLista_Parto
                                // gets the chosen RP and the date, and a match marks the row as an
                                // error with code 1, just as in the date case.
                                entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }


                            // The row is appended only after all its checks have run, so a row is
                            // not yet in listaImportada_Parto while it is being checked.
                            listaImportada_Parto.Add(entidad);
                        }
                        // ValidaCargaPartoAsync receives the complete batch once, after every row
                        // has been read and given its local marks, and before any row is added to
                        // listaEntidades_Parto.
                        await ValidaCargaPartoAsync(listaImportada_Parto);

                        // The cast requires listaEntidades_Parto to be a
                        // BindingList<VM_CargasParto> at run time. Otherwise it throws
                        // InvalidCastException, which the catch block reports like any other
                        // import failure.
                        BindingList<VM_CargasParto> listVM = (BindingList<VM_CargasParto>)listaEntidades_Parto;

                        foreach (VM_CargasParto entidadOrigen in listaImportada_Parto)
                        {
                            // A row with no EntidadOrigen is pointed at itself before being added,
                            // while rows that already have one keep it.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }
                        // InicializarEstadoDeColumnas_Parto runs while the grid is still in
                        // BeginUpdate, after all new rows are in the list.
                        InicializarEstadoDeColumnas_Parto();
                        // The handler is reattached and EndUpdate is called before the flag is
                        // cleared. Clearing it only after both means the catch block will not
                        // repeat them if a later step fails.
                        gvResultadosDeBusqueda_Parto.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvResultadosDeBusqueda_Parto_FocusedRowChanged);
                        gcResultadosDeBusqueda_Parto.EndUpdate();
                        gridEnActualizacion = false;
                        // The handler is called directly once with null event args, so it runs for
                        // the focused row after the import instead of for each change during it;
                        // the handler therefore has to accept a null second argument.
                        gvResultadosDeBusqueda_Parto_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();
                    }
                }
            }
            catch (Exception ex)
            {
                // Passing false keeps CloseForm from throwing when no splash form is open, so this
                // call also works for a failure that happens before the splash was shown.
                SplashScreenManager.CloseForm(false);
                // BeginUpdate and the handler removal are undone only when they are pending. Doing
                // so otherwise would call EndUpdate without a matching BeginUpdate or subscribe
                // the handler a second time.
                if (gridEnActualizacion)
                {
                    gvResultadosDeBusqueda_Parto.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvResultadosDeBusqueda_Parto_FocusedRowChanged);
                    gcResultadosDeBusqueda_Parto.EndUpdate();
                }
                // Only ex.Message is shown. A failure before the append loop leaves no new rows in
                // listaEntidades_Parto, though the rows built so far remain in
                // listaImportada_Parto.
                XtraMessageBox.Show("Error al importar el archivo: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }

}
