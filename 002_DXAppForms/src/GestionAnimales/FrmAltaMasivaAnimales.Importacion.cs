/*
 * Imports animals into the mass-registration grid from an Excel workbook or a semicolon-separated
 * .sw text file, and handles the form's filter radios, load-mode switch and label double-click
 * toggles. Both importers build VM_AltaMasiva rows into listaImportada, fill in missing dates,
 * mark rows that fail local checks, then pass the whole list to ValidarCargaAnimalAsync and append
 * every row to the BindingList behind listaEntidades. While rows are added, the grid sits inside
 * BeginUpdate/EndUpdate with its FocusedRowChanged handler detached. enActualizacion records that
 * this bracket was entered, so each catch block can restore the grid. The filter radios rebind
 * gcResultadosDeBusqueda to all rows, or to rows with CodigoValidacion 1 or 2, and refresh totals
 * with PonerTotales.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DXApp.Forms.GestionAnimales;
using Negocio;
using Negocio.Clases;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Columns;
using SpreadsheetLight;
using CDatos;
using System.Text;
using System.IO;
using System.Threading.Tasks;
using DevExpress.XtraSplashScreen;
using System.ComponentModel;
using System.Data;
using System.Dynamic;
using System.Globalization;
using DXApp.Forms.GestionCargas;
using DevExpress.XtraGrid.Views.Grid;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmAltaMasivaAnimales : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Reads the first worksheet row as headers and every later row as one animal, looking each
        /// value up by header name rather than by fixed position, so column order in the workbook
        /// does not matter.
        /// </summary>
        public async Task ImportarExcelSpreadSheet()
        {
           
            string ruta = "";
            // Set true only after BeginUpdate and handler detachment, so the catch block undoes
            // exactly what was done and never calls EndUpdate without a matching BeginUpdate.
            bool enActualizacion = false;
            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = String.Empty;

                // Cancelling the dialog returns without showing the splash or touching the grid.
                if (openfile1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        // The wait form opens before the workbook is loaded so slow files show
                        // progress; it is closed at the end of the success path or in the catch
                        // block.
                        SplashScreenManager.ShowForm(this, typeof(global::DXApp.WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        ruta = openfile1.FileName;
                        SLDocument sl = new SLDocument(ruta);

                        // The statistics give the used range of the worksheet; for a header plus
                        // 50 data rows EndRowIndex is 51, so the data loop below runs rows 2
                        // through 51.
                        var propiedades = sl.GetWorksheetStatistics();


                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;

                        Cursor.Current = Cursors.WaitCursor;
                        Enabled = false;

                        // Each import works on a new list, so only rows from this file are
                        // validated and appended; rows already in listaEntidades stay in the grid.
                        listaImportada = new List<VM_AltaMasiva>();
                        listaImportada.Clear();

                     
                        // Header texts in sheet order: list index 0 holds column 1, which is why
                        // every lookup below adds 1 to FindIndex. A header that is absent gives
                        // FindIndex -1, so column 0 is requested.
                        List<string> columnas = new List<string>();

                        for (int i = 1; i <= ultimaColumna; i++)
                        {
                            columnas.Add(sl.GetCellValueAsString(1, i));
                        }

                        // Suspends grid redraw and detaches the focus handler so appending many
                        // rows does not repaint or run the handler once per row.
                        gcResultadosDeBusqueda.BeginUpdate();
                        enActualizacion = true;
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;

                        var columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();

                        for (int i = 2; i <= ultimafila; i++)
                        {
                           

                            var entidad = new VM_AltaMasiva();
                      

                            // Header names are matched exactly and case-sensitively; the
                            // "Caravana" column fills RP.
                            entidad.RP = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Caravana") + 1);
                            entidad.Trazabilidad = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Trazabilidad") + 1);
                            entidad.IdentificadorElectronico = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "IdentificadorElectronico") + 1);
                            // The default checks below treat DateTime.MinValue and 1 January 1900
                            // as "no date".
                            entidad.FechaNacimiento = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "FechaNacimiento") + 1);
                            entidad.FechaIngreso = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "FechaIngreso") + 1);
                            entidad.Raza1 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Raza1") + 1);
                            entidad.PRaza1 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "PRaza1") + 1);
                            entidad.Raza2 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Raza2") + 1);
                            entidad.PRaza2 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "PRaza2") + 1);
                            entidad.Raza3 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Raza3") + 1);
                            entidad.PRaza3 = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "PRaza3") + 1);
                            entidad.Origen = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Origen") + 1);
                            entidad.OrigenBiologico = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "OrigenBiologico") + 1);
                            entidad.Capitalizacion = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Capitalizacion") + 1);
                            entidad.Lote = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Lote") + 1);
                            entidad.Peso = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "Peso") + 1);
                            entidad.Sexo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Sexo") + 1);
                            entidad.Madre = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Madre") + 1);
                            entidad.Padre = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Padre") + 1);
                            // The workbook header is "NroPartosHistoricos" while the property is
                            // PartosHistoricos.
                            entidad.PartosHistoricos = sl.GetCellValueAsInt32(i, columnas.FindIndex(x => x == "NroPartosHistoricos") + 1);
                            entidad.Estado = 0;
                            // OrigenCargaId tags the source of the row: 4 for Excel imports here,
                            // 5 for .sw imports below.
                            entidad.OrigenCargaId = 4;
                             var fecha = entidad.FechaNacimiento;

                            // A missing birth date becomes today's date minus ten years; this runs
                            // before the entry-date check so that an empty entry date copies the
                            // replaced birth date, not the empty value.
                            if (entidad.FechaNacimiento == DateTime.MinValue ||  entidad.FechaNacimiento.Date ==  DateTime.Parse("01/01/1900"))
                            {
                                entidad.FechaNacimiento = DateTime.Today.AddYears(-10);
                            }
                            fecha = entidad.FechaIngreso;
                            if (entidad.FechaIngreso == DateTime.MinValue||entidad.FechaIngreso.Date == DateTime.Parse("01/01/1900"))
                            {
                                entidad.FechaIngreso = entidad.FechaNacimiento;
                            }
 
                 

                            //VALIDACIONES ANTES DE CARGAR A VM
                            if (entidad.RP == "" && entidad.Trazabilidad == "" && entidad.IdentificadorElectronico == "")
                            {

                                // The checks form an else-if chain, so only the first failing rule
                                // is recorded per row. CodigoValidacion 1 is the value the
                                // rbConError filter selects.
                                entidad.ErrorValidacion = "Debe tener una Identificacion (Caravana o Trazabilidad o Identificador Elect.";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else
                            if (entidad.FechaNacimiento.ToString() == "" || entidad.FechaNacimiento.Date == DateTime.Parse("01/01/1900"))
                            {

                                entidad.ErrorValidacion = "Error en Fecha de Nacimiento";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";

                            }
                            else
                            if (BuscarEnGrilla(entidad.RP, "", ""))
                            {

                                // BuscarEnGrilla is called with one identifier at a time and empty
                                // strings for the other two, so each duplicate kind gets its own
                                // message.
                                entidad.ErrorValidacion = "Ya existe el  animal en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else
                            if (BuscarEnGrilla("", entidad.Trazabilidad, ""))
                            {

                                entidad.ErrorValidacion = "Ya existe la trazabilidad en la carga ";
                                entidad.CodigoValidacion = 1;
                                entidad.Validacion = "Error";
                            }
                            else
                            if(BuscarEnGrilla("", "", entidad.IdentificadorElectronico))
                            {

                                entidad.ErrorValidacion = "Ya existe el Identificador Electronico en la carga ";
                                entidad.CodigoValidacion = 1;
                          
                                entidad.Validacion = "Error";
                            }

                            // Rows are added whether or not they failed a check, so flagged rows
                            // still appear in the grid with their error text.
                            listaImportada.Add(entidad);
                        }

                        // Every row, including ones already flagged, goes through the parallel
                        // validation; the await resumes on the UI thread before the grid is
                        // touched again.
                        await ValidarCargaAnimalAsync(listaImportada);

                        // The cast requires listaEntidades to be a BindingList<VM_AltaMasiva>; any
                        // other type throws and is reported by the catch block.
                        BindingList<VM_AltaMasiva> listVM = (BindingList<VM_AltaMasiva>)listaEntidades;
                        foreach (var entidadOrigen in listaImportada)
                        {
                            // A row whose EntidadOrigen is still null after validation is made to
                            // point to itself.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }
                      




                        // Order matters: column state is set and the handler reattached before
                        // EndUpdate. The handler is then called once by hand with null arguments
                        // so controls tied to the focused row reflect the new data.
                        InicializarEstadoDeColumnas();
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;
                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();

                    }

                }

            }
            catch (Exception e)
            {
                // The grid is restored only if BeginUpdate was reached; an error before that
                // point, such as an unreadable file, skips it.
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                // Passing false keeps CloseForm from throwing if the wait form is not open.
                SplashScreenManager.CloseForm(false);
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Reads a semicolon-separated "Ani*.sw" file line by line. Only lines whose first field is
        /// "0" become animals; other lines are skipped. Fields are read by fixed position: 1 RP, 2
        /// traceability, 3 electronic id, 4 and 5 dates, 6 to 15 breeds, origins and lot, 17
        /// weight, 18 sex code, 19 to 22 parents, 23 historical births. Field 16 is not read.
        /// </summary>
        public async Task ImportarSW()
        {
            string ruta = "";
            // Declared outside the loop so the catch message can show the line being processed
            // when the error happened.
            string line = "";
           string sexo = "";
            bool enActualizacion = false;

            try
            {
          
                // The cast happens before the dialog opens, so a wrong collection type is reported
                // even if no file is chosen.
                BindingList<VM_AltaMasiva> listVM = (BindingList<VM_AltaMasiva>)listaEntidades;
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Animales (Ani*.sw)|Ani*.sw";
                openfile1.Title = "Seleccione el archivo de Animales";
                openfile1.FileName = String.Empty;


                if (openfile1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;

                        SplashScreenManager.ShowForm(this, typeof(global::DXApp.WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");


                        Enabled = false;


                        listaImportada = new List<VM_AltaMasiva>();
                        listaImportada.Clear();
                        gcResultadosDeBusqueda.BeginUpdate();
                        enActualizacion = true;
                        gvResultadosDeBusqueda.FocusedRowChanged -= gvResultadosDeBusqueda_FocusedRowChanged;
                        var columnasACargar = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();




                        // The file is decoded with Encoding.Default, the system's default code
                        // page, rather than detected from the content.
                        using (StreamReader reader = new StreamReader(ruta, Encoding.Default))
                        {
                        while ((line = reader.ReadLine()) != null)
                                {
                                    // A line with fewer than 24 fields throws
                                    // IndexOutOfRangeException on the later indexes, and the catch
                                    // block stops the whole import.
                                    string[] fields = line.Split(';');
                            //Animal
                            if (fields[0] == "0")
                            {
                                // Sex code 1 gives "Macho" and 2 gives "Hembra"; a non-numeric
                                // value makes int.Parse throw and stops the import.
                                if (int.Parse(fields[18]) == 1)
                                    sexo = "Macho";
                                else
                                if (int.Parse(fields[18]) == 2)
                                    sexo = "Hembra";
                            

                                VM_AltaMasiva entidad = new VM_AltaMasiva();

                                // Empty identifier fields leave the property unassigned instead of
                                // storing an empty string.
                                if (fields[1] != "")
                                    entidad.RP = fields[1]; //RP

                                if (fields[2] != "")
                                    entidad.Trazabilidad = fields[2].Trim(); //TRAZABILIDAD

                                // An electronic id of "0" counts as absent.
                                if (fields[3] != "0")
                                    entidad.IdentificadorElectronico = fields[3].Trim(); //IdentificadorElectronico

                                // The birth date must match dd/MM/yyyy exactly; ParseExact throws
                                // on an empty or differently formatted value.
                                entidad.FechaNacimiento = DateTime.ParseExact(fields[4], "dd/MM/yyyy", CultureInfo.InvariantCulture); //FechaNacimiento


                                // An empty entry-date field falls back to the birth date, parsed
                                // again from field 4.
                                if (fields[5] != "")
                                    entidad.FechaIngreso = DateTime.ParseExact(fields[5], "dd/MM/yyyy", CultureInfo.InvariantCulture); //FechaIngreso
                                else
                                    entidad.FechaIngreso = DateTime.ParseExact(fields[4], "dd/MM/yyyy", CultureInfo.InvariantCulture);


                                entidad.Raza1 = fields[6].Trim();  //Raza1
                                entidad.PRaza1 = fields[7].Trim(); //PRaza1
                                entidad.Raza2 = fields[8].Trim();  //Raza2
                                entidad.PRaza2 = fields[9].Trim(); //PRaza2
                                entidad.Raza3 = fields[10].Trim(); //Raza3
                                entidad.PRaza3 = fields[11].Trim();//PRaza3
                                entidad.Origen = fields[12].Trim();//Origen
                                entidad.OrigenBiologico = fields[13].Trim();//Origen Biologico
                                entidad.Capitalizacion = fields[14].Trim();
                                entidad.Lote = fields[15].Trim();//Lote
                                if (fields[17] != null && fields[17] != "")
                                    entidad.Peso = double.Parse(fields[17]);
                                entidad.Sexo = sexo;
                                  // Both fields 19 and 20 write Padre; field 20 is assigned last,
                                  // so field 19 is kept only when field 20 is empty.
                                  if (fields[19] != null && fields[19] !="")
                                    entidad.Padre = fields[19].Trim();
                                if (fields[20] != null && fields[20] != "")
                                    entidad.Padre = fields[20].Trim(); // nombre padre

                                 // Field 22 is used for Madre only when it is longer than three
                                 // characters, and a non-empty field 21 then overrides it.
                                 if (fields[22] != null && fields[22] != "" && fields[22].Length > 3)
                                    entidad.Madre = fields[22].Trim();
                                if (fields[21] != null && fields[21] != "")
                                    entidad.Madre = fields[21].Trim(); //nombre madre

                                if (fields[23] != null && fields[23] != "")
                                    entidad.PartosHistoricos = int.Parse(fields[23]);//PartosHistoricos
                                entidad.Estado = 0;

                                // Source tag 5 marks .sw imports, as opposed to 4 for Excel.
                                entidad.OrigenCargaId = 5;
                                
                                var fecha = entidad.FechaNacimiento;

                                // ParseExact never yields DateTime.MinValue, so here the
                                // replacement only happens when the file holds 01/01/1900.
                                if (entidad.FechaNacimiento == DateTime.MinValue || entidad.FechaNacimiento.Date == DateTime.Parse("01/01/1900"))
                                {
                                    entidad.FechaNacimiento = DateTime.Today.AddYears(-10);
                                }
                                fecha = entidad.FechaIngreso;
                                if (entidad.FechaIngreso == DateTime.MinValue || entidad.FechaIngreso.Date == DateTime.Parse("01/01/1900"))
                                {
                                    entidad.FechaIngreso = entidad.FechaNacimiento;
                                }



                                //VALIDACIONES ANTES DE CARGAR A VM
                                if (entidad.RP == "" && entidad.Trazabilidad == "" && entidad.IdentificadorElectronico == "")
                                {

                                    // Same else-if validation chain as the Excel importer: only
                                    // the first failing rule is stored, and the row is still
                                    // added.
                                    entidad.ErrorValidacion = "Debe tener una Identificacion (Caravana o Trazabilidad o Identificador Elect.";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                }
                                else
                                if (entidad.FechaNacimiento.ToString() == "" || entidad.FechaNacimiento.Date == DateTime.Parse("01/01/1900"))
                                {

                                    entidad.ErrorValidacion = "Error en Fecha de Nacimiento";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";

                                }
                                else
                                if (BuscarEnGrilla(entidad.RP, "", ""))
                                {

                                    entidad.ErrorValidacion = "Ya existe el  animal en la carga ";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                }
                                else
                                if (BuscarEnGrilla("", entidad.Trazabilidad, ""))
                                {

                                    entidad.ErrorValidacion = "Ya existe la trazabilidad en la carga ";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                }
                                else
                               if (BuscarEnGrilla("", "", entidad.IdentificadorElectronico))
                                {

                                    entidad.ErrorValidacion = "Ya existe el Identificador Electronico en la carga ";
                                    entidad.CodigoValidacion = 1;

                                    entidad.Validacion = "Error";
                                }

                               listaImportada.Add(entidad);
                     
                            }
                        
                                }


                            }

                        // The wait cursor covers validation and appending and is set back to the
                        // default once rows are added.
                        Cursor.Current = Cursors.WaitCursor;

                        // Validation and appending follow the same steps as in ImportarSW's Excel
                        // counterpart: self-reference for rows without EntidadOrigen, then add to
                        // the bound list.
                        await ValidarCargaAnimalAsync(listaImportada);
                        foreach (var entidadOrigen in listaImportada)
                        {
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }
                            listVM.Add(entidadOrigen);
                        }
                        Cursor.Current = Cursors.Default;
                     
                        // Same restore order as the Excel path: columns, handler, EndUpdate, then
                        // one manual focus-change call.
                        InicializarEstadoDeColumnas();
                        gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                        gcResultadosDeBusqueda.EndUpdate();
                        enActualizacion = false;

                        gvResultadosDeBusqueda_FocusedRowChanged(this, null);
                        SplashScreenManager.CloseForm();
                    }
                }




            }
            catch (Exception ex)
            {
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda.FocusedRowChanged += gvResultadosDeBusqueda_FocusedRowChanged;
                    gcResultadosDeBusqueda.EndUpdate();
                }
                SplashScreenManager.CloseForm(false);
                // The message shows the last line read and the full exception text, so the
                // offending record can be found in the file.
                MessageBox.Show("error en linea: " + line + ex.ToString());
            }
        }

    

        /// <summary>
        /// Task.Run moves the work off the UI thread, and Parallel.ForEach calls ValidaAnimalCarga
        /// on several rows at once. Each row goes to one call, but the calls run concurrently, so
        /// anything they share is used from several threads. The current establishment id is read
        /// from RepositorioParametros for every row.
        /// </summary>
        public async Task ValidarCargaAnimalAsync(List<VM_AltaMasiva> listaAnimales)
        {
            await Task.Run(() =>
            {
                Parallel.ForEach(listaAnimales, entidad =>
                {
                    RutinasCargas.ValidaAnimalCarga(entidad, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                });
            });
        }


        /// <summary>
        /// Rebinds the grid to the full list; ResetBindings raises a reset so bound controls
        /// refresh before the totals are recomputed.
        /// </summary>
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                BindingList<VM_AltaMasiva> list = (BindingList<VM_AltaMasiva>)listaEntidades;
                list.ResetBindings();

                gcResultadosDeBusqueda.DataSource = list;
                PonerTotales();
            }
        }


        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                BindingList<VM_AltaMasiva> list = (BindingList<VM_AltaMasiva>)listaEntidades;

                // Filters to rows marked with code 1, the value the importers set for errors. The
                // grid is bound to a lazy query, not a BindingList, so it reflects the list at the
                // time it is enumerated.
                var list2 = list.Where(m => m.CodigoValidacion == 1);

                gcResultadosDeBusqueda.DataSource = list2;
                PonerTotales();
            }
        }

        /// <summary>
        /// Entering the general tab puts the cursor in the letter field used by range mode.
        /// </summary>
        private void tnpGeneral_Enter(object sender, EventArgs e)
        {
            teLetra.Focus();
        }

        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                BindingList<VM_AltaMasiva> list = (BindingList<VM_AltaMasiva>)listaEntidades;

                // Code 2 is never set by the importers above, so these rows come from the
                // validation in ValidaAnimalCarga or elsewhere.
                var list2 = list.Where(m => m.CodigoValidacion == 2);

                gcResultadosDeBusqueda.DataSource = list2;
                PonerTotales();
            }
        }

        /// <summary>
        /// Switching load mode goes through HabilitarBotonesCarga, which may ask about pending rows
        /// before changing the layout.
        /// </summary>
        private void rbRango_CheckedChanged(object sender, EventArgs e)
        {
            HabilitarBotonesCarga();
        }

        /// <summary>
        /// When rows are pending in listaEntidadesParciales, asks once whether to discard them. Yes
        /// clears the list and rebinds the partial grid. No switches back to individual mode and
        /// leaves the layout unchanged. Otherwise it shows range or individual controls.
        /// </summary>
        private void HabilitarBotonesCarga()
        {
            bool continua = true;
  

            if (listaEntidadesParciales.Count > 0 && !yaPregunto)
            {
                // yaPregunto is set before the dialog opens, so the question is not repeated while
                // it stays true, even if this method runs again during the switch.
                yaPregunto = true;

                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;


                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Hay Animales pendientes por incluir,Desea descartarlos y cambiar la forma de Cargarlos?.", Text,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);

                if (dialogResult == DialogResult.Yes)
                {
                    continua = true;
                    listaEntidadesParciales.Clear();

                    // Setting DataSource to null first forces the grid to rebind to the now-empty
                    // list.
                    gridControlParcial.DataSource = null;
                    gridControlParcial.DataSource = listaEntidadesParciales;
                    yaPregunto = true;
                }
                else
                {
                    // Answering No returns to individual mode and sets continua false so the
                    // layout below is not switched.
                    rbIndividual.Checked = true;
                    continua = false;
                }

            }
            else
                continua = true;
            if (continua)
            {
                // Range mode shows letter, increment, quantity and initial RP, and hides the
                // single identifier fields, Add and the pending group; individual mode is the
                // reverse. Import stays enabled in both.
                if (rbRango.Checked)
                {
                    lciLetra.Visibility = LayoutVisibility.Always;
                    lciIncremento.Visibility = LayoutVisibility.Always;
                    lciCantidad.Visibility = LayoutVisibility.Always;
                    lciRPInicial.Visibility = LayoutVisibility.Always;
                    lciRP.Visibility = LayoutVisibility.Never;
                    lciTrazabilidad.Visibility = LayoutVisibility.Never;
                    lciIdentificadorElectronico.Visibility = LayoutVisibility.Never;
                    lciCerrar.Visibility = LayoutVisibility.Always;
                    lciAgregar.Visibility = LayoutVisibility.Never;
                    bbiImportar.Enabled = true;
                    lcgPendientes.Visibility = LayoutVisibility.Never;
                    teLetra.Focus();
                }
                else
                {
                    lciLetra.Visibility = LayoutVisibility.Never;
                    lciIncremento.Visibility = LayoutVisibility.Never;
                    lciCantidad.Visibility = LayoutVisibility.Never;
                    lciRPInicial.Visibility = LayoutVisibility.Never;
                    lciRP.Visibility = LayoutVisibility.Always;
                    lciTrazabilidad.Visibility = LayoutVisibility.Always;
                    lciIdentificadorElectronico.Visibility = LayoutVisibility.Always;
                    lciCerrar.Visibility = LayoutVisibility.Always;
                    lciAgregar.Visibility = LayoutVisibility.Always;
                    bbiImportar.Enabled = true;
                    teRP.Focus();
                    lcgPendientes.Visibility = LayoutVisibility.Always;

                }
            }
        }

        private void sbAgregar_Click(object sender, EventArgs e)
        {

            // estaEditando is set before validation, so it stays true even if ValidaInicial
            // rejects the input.
            estaEditando = true;
            if (ValidaInicial())
            {
                // Only valid input reaches the pending list; controls are then cleared and focus
                // returns to RP for the next animal.
                CargarEnPendientes();
                LimpiarControlesCargaIndividual();
                teRP.Focus();
            }
        }

        private void lciLoteo_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a layout label toggles whether its editor is enabled; the same
            // pattern repeats in the handlers below.
            if (sleLotes.Enabled)
                sleLotes.Enabled = false;
            else
                sleLotes.Enabled = true;
        }

        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            // The birth date and the entry-date checkbox are toggled together, but only when a
            // birth date is present; otherwise the required-field error is shown and nothing is
            // toggled.
            if (deNacimiento.EditValue != null)
            {
                if (deNacimiento.Enabled)
                {
                    deNacimiento.Enabled = false;
                    cheIngreso.Enabled = false;
                }
                else
                {
                    deNacimiento.Enabled = true;
                    cheIngreso.Enabled = true;
                }

            }
            else
                dxErrorProvider.SetError(deNacimiento, resxOwn.GetString("RequeridoNacimiento"));

        }

        private void lciRP_DoubleClick(object sender, EventArgs e)
        {
            // The three identifier fields share a guard: when all are already disabled,
            // double-clicking re-enables the clicked field and shows an error. The check reads the
            // state before toggling, so the last enabled field can still be switched off.
            if (!teRP.Enabled && !teTrazabilidad.Enabled&& !teIdentificadorElectronico.Enabled)
            {
                dxErrorProvider.SetError(teRP, "Debe tener algun dato de Identificación habilitado");
                teRP.Enabled = true;
            }
            else
            {
                if (teRP.Enabled)
                    teRP.Enabled = false;
                else
                    teRP.Enabled = true;
            }
        }

        private void lciTrazabilidad_DoubleClick(object sender, EventArgs e)
        {
            // Same guard as for RP, applied to the traceability field.
            if (!teRP.Enabled && !teTrazabilidad.Enabled && !teIdentificadorElectronico.Enabled)
            {
                dxErrorProvider.SetError(teTrazabilidad, "Debe tener algun dato de Identificación habilitado");
                teTrazabilidad.Enabled = true;
            }
            else
            {
                if (teTrazabilidad.Enabled)
                    teTrazabilidad.Enabled = false;
                else
                    teTrazabilidad.Enabled = true;
            }
        }

        private void lciIdentificador_DoubleClick(object sender, EventArgs e)
        {
            // Same guard as for RP, applied to the electronic identifier field.
            if (!teRP.Enabled && !teTrazabilidad.Enabled && !teIdentificadorElectronico.Enabled)
            {
                dxErrorProvider.SetError(teIdentificadorElectronico, "Debe tener algun dato de Identificación habilitado");
                teIdentificadorElectronico.Enabled = true;
            }
            else
            {
                if (teIdentificadorElectronico.Enabled)
                    teIdentificadorElectronico.Enabled = false;
                else
                    teIdentificadorElectronico.Enabled = true;
            }
        }

        private void lciIngreso_DoubleClick(object sender, EventArgs e)
        {
            // Toggles the entry-date editor on its own, separately from the birth-date pair.
            if (deIngreso.Enabled)
                deIngreso.Enabled = false;
            else
                deIngreso.Enabled = true;
        }

        private void lciPeso_DoubleClick(object sender, EventArgs e)
        {
            // Toggles the weight editor.
            if (sePeso.Enabled)
                sePeso.Enabled = false;
            else
                sePeso.Enabled = true;
        }
        private void lciOrigenBiologico_DoubleClick(object sender, EventArgs e)
        {
            // Toggles the biological-origin lookup.
            if (sleOrigenBiologico.Enabled)
                sleOrigenBiologico.Enabled = false;
            else
                sleOrigenBiologico.Enabled = true;
        }

        private void lciPartosHistoricos_DoubleClick(object sender, EventArgs e)
        {
            // Toggles the historical-births editor.
            if (sePartos.Enabled)
                sePartos.Enabled = false;
            else
                sePartos.Enabled = true;
        }

        private void lciRazaN1_DoubleClick(object sender, EventArgs e)
        {
            // All three breed lookups and their three proportion editors follow the state of
            // RazaN1, so they are always enabled or disabled together.
            if (swLUE_RazaN1.Enabled)
            {
                swLUE_RazaN1.Enabled = false;
                swLUE_RazaN2.Enabled = false;
                swLUE_RazaN3.Enabled = false;
                swLUE_ProporciónRaza1.Enabled = false;
                swLUE_ProporciónRaza2.Enabled = false;
                swLUE_ProporciónRaza3.Enabled = false;
            }
            else
            {
                swLUE_RazaN1.Enabled = true;
                swLUE_RazaN2.Enabled = true;
                swLUE_RazaN3.Enabled = true;
                swLUE_ProporciónRaza1.Enabled = true;
                swLUE_ProporciónRaza2.Enabled = true;
                swLUE_ProporciónRaza3.Enabled = true;
            }

        }

        private void lciOrigen_DoubleClick(object sender, EventArgs e)
        {
            // Toggles the origin lookup.
            if (sleOrigen.Enabled)
                sleOrigen.Enabled = false;
            else
                sleOrigen.Enabled = true;
        }

        private void lciCapitalizacion_DoubleClick(object sender, EventArgs e)
        {
            // Toggles the capitalization lookup.
            if (sleCapitalizacion.Enabled)
                sleCapitalizacion.Enabled = false;
            else
                sleCapitalizacion.Enabled = true;
        }
    }
}
