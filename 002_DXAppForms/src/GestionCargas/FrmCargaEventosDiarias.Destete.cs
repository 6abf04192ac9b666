/*
 * Loads weaning (Destete) events into the form's grid from either an Excel workbook or a
 * semicolon-separated Dest*.sw file, and deletes the weanings saved under a load. Both importers
 * follow the same path: they freeze the grid and detach its focus handler, build VM_CargasDestete
 * rows into listaImportada_Destete, and run duplicate and async validation. They then append the
 * rows to the BindingList behind listaEntidades_Destete and restore the grid.
 * EliminarEntidad_Destete works on the load held in idCarga: it unlinks the weanings from their
 * births, reopens lactations, removes the weanings and related rows, then refreshes the affected
 * animals' indicators. The partial-delete handlers pick which grid's focused row to remove from
 * the event type selected in sleEvento.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;
using SpreadsheetLight;
using EntityState = System.Data.Entity.EntityState;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosDiarias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Reads row 1 as a header row and every later row as one weaning. Each field is located by
        /// header text rather than a fixed position, so columns may appear in any order. Rows
        /// flagged as errors are still kept so they show up in the grid.
        /// </summary>
        public async Task ImportarExcelSpreadSheet_Destete()
        {
            // True only while the grid is inside BeginUpdate with its focus handler detached. The
            // catch block passes it on so RestaurarEstadoImportacion knows whether the grid needs
            // to be restored.
            bool enActualizacion = false;
            string ruta = "";
            // Row 1 holds the headers, so data starts at row 2.
            int fila = 2;

            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Excel (*.xlsx)|*.xlsx";
                openfile1.Title = "Seleccione el archivo de Excel";
                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;

                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                        var sl = new SLDocument(ruta);

                        // EndRowIndex and EndColumnIndex are 1-based bounds of the sheet's used
                        // range and drive both loops below.
                        var propiedades = sl.GetWorksheetStatistics();
                        int ultimafila = propiedades.EndRowIndex;
                        int ultimaColumna = propiedades.EndColumnIndex;

                        // The check runs before the form is disabled or the grid frozen, so
                        // rejecting the file only needs the wait form closed.
                        if (ultimafila > 25000)
                        {
                            SplashScreenManager.CloseForm();
                            MessageBox.Show(
                                "El límite de filas para importar es 25000, Divida el archivo y vuelva a importarlo...",
                                "Cria-R Información", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            var columnas = new List<string>();

                            // List index 0 holds the header of column 1, which is why every lookup
                            // adds 1. For example, "Fecha" found at index 2 is read from column 3.
                            for (int i = 1; i <= ultimaColumna; i++)
                                columnas.Add(sl.GetCellValueAsString(1, i));

                            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            Enabled = false;

                            this.listaImportada_Destete = new List<VM_CargasDestete>();

                            this.listaImportada_Destete.Clear();

                            // Freezing the grid and detaching FocusedRowChanged keeps the rows
                            // added below from repainting the grid or firing the focus logic once
                            // per row.
                            gcResultadosDeBusqueda_Destete.BeginUpdate();
                            enActualizacion = true;
                            gvResultadosDeBusqueda_Destete.FocusedRowChanged -=
                                gvResultadosDeBusqueda_Destete_FocusedRowChanged;

                            var columnasACargar = gvResultadosDeBusqueda_Destete.VisibleColumns
                                .Select(c => c.FieldName).ToArray();

                            for (int i = fila; i <= ultimafila; i++)
                            {
                                VM_CargasDestete entidad = new VM_CargasDestete();

                                // The identifier is taken from the first non-empty column in the
                                // order Caravana, Trazabilidad, IdentificadorElectronico. If all
                                // three are empty, RP stays unset.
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

                                entidad.Medicamento = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Medicamento") + 1);
                                entidad.Fecha = sl.GetCellValueAsDateTime(i, columnas.FindIndex(x => x == "Fecha") + 1);
                                entidad.LoteNuevo = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Lote") + 1);
                                entidad.Observaciones = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Observaciones") + 1);
                                entidad.Responsable = sl.GetCellValueAsString(i, columnas.FindIndex(x => x == "Responsable") + 1);
                                // Condition score and weight are read as doubles here. The .sw
                                // importer never sets Peso.
                                entidad.CC = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "CondicionCorporal") + 1);
                                entidad.Peso = sl.GetCellValueAsDouble(i, columnas.FindIndex(x => x == "Peso") + 1);

                                // The Excel path sets 4 and the .sw path sets 5, so rows keep
                                // track of which source they came from.
                                entidad.OrigenCargaId = 4;
                                entidad.Estado = 0;

                                // A date of 1 January 1900 counts as a missing event date. Such a
                                // row is marked as an error and skips the duplicate check.
                                if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                                {
                                    entidad.ErrorValidacion = "Error en Fecha del Evento";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                }
                                else
                                {
                                    // When ValidaBuscarEnLista_Destete returns true for this RP
                                    // and date, the row is flagged as an event that already exists
                                    // in the load. Code 1 and "Error" are the same markers used
                                    // for the date error.
                                    if (ValidaBuscarEnLista_Destete(entidad.RP, entidad.Fecha))
                                    {
                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }
                                }

                                listaImportada_Destete.Add(entidad);
                            }


                            // Runs only after every row has been read, so it validates the
                            // complete imported list in one pass.
                            await ValidaCargaDesteteAsync(listaImportada_Destete);

                            // The cast requires listaEntidades_Destete to be a BindingList. Add
                            // appends to the rows already there, so an earlier import is kept, and
                            // each Add notifies the bound grid.
                            BindingList<VM_CargasDestete> listVM = (BindingList<VM_CargasDestete>)listaEntidades_Destete;

                            foreach (var entidadOrigen in listaImportada_Destete)
                            {
                                // A row with no EntidadOrigen points to itself.
                                // sbEliminarParcial_Click deletes nothing for a null
                                // EntidadOrigen, so this is what lets imported rows be removed.
                                if (entidadOrigen.EntidadOrigen == null)
                                {
                                    entidadOrigen.EntidadOrigen = entidadOrigen;
                                }
                                listVM.Add(entidadOrigen);
                            }

                            // The grid is restored in reverse order of the setup: columns are
                            // reinitialised, the handler reattached, then EndUpdate. The handler
                            // is then called once by hand so the current focused row is processed
                            // a single time.
                            InicializarEstadoDeColumnas_Destete();
                            gvResultadosDeBusqueda_Destete.FocusedRowChanged +=
                                gvResultadosDeBusqueda_Destete_FocusedRowChanged;
                            gcResultadosDeBusqueda_Destete.EndUpdate();
                            enActualizacion = false;

                            gvResultadosDeBusqueda_Destete_FocusedRowChanged(this, null);

                            SplashScreenManager.CloseForm();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a cast or read error mid-loop, restores the grid only as
                // far as enActualizacion says it was changed before the error is shown.
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Destete, gvResultadosDeBusqueda_Destete, gvResultadosDeBusqueda_Destete_FocusedRowChanged, enActualizacion);
                MessageBox.Show("Error al importar: " + ex.Message, "Cria-R Información", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the file line by line and keeps only records whose first field is "11". Fields 1
        /// to 3 are candidate identifiers, 4 is the date, 5 the medication, 9 the condition score,
        /// 10 the person responsible and 11 the observations.
        /// </summary>
        public async Task ImportarSW_Destete()
        {
            bool enActualizacion = false;
            string ruta = "";
            // Declared outside the loop so the catch block can show the line being processed when
            // the failure happened.
            string line = "";
            double cc = 0;
            // rp and cc are reset for each weaning line, so a line with no usable identifier is
            // skipped and an unreadable condition score leaves cc at 0.
            string rp = "";
            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Destetes (Dest*.sw)|Dest*.sw";
                openfile1.Title = "Seleccione el archivo de Destetes";
                openfile1.FileName = string.Empty;
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    if (!openfile1.FileName.Equals(""))
                    {
                        ruta = openfile1.FileName;

                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");

                            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            Enabled = false;

                            this.listaImportada_Destete = new List<VM_CargasDestete>();

                            this.listaImportada_Destete.Clear();

                            gcResultadosDeBusqueda_Destete.BeginUpdate();
                            enActualizacion = true;
                            gvResultadosDeBusqueda_Destete.FocusedRowChanged -=
                                gvResultadosDeBusqueda_Destete_FocusedRowChanged;

                            var columnasACargar = gvResultadosDeBusqueda_Destete.VisibleColumns
                                .Select(c => c.FieldName).ToArray();

                            // Encoding.Default is the system's ANSI code page on .NET Framework,
                            // so accented text decodes according to the machine's regional
                            // settings.
                            using (StreamReader reader = new StreamReader(ruta, Encoding.Default))
                            {
                                while ((line = reader.ReadLine()) != null)
                                {
                                    // A record with fewer than 12 fields throws when a missing
                                    // index is read. The catch block then aborts the whole import
                                    // and shows that line.
                                    var fields = line.Split(';');
                                    if (fields[0] == "11")
                                    {
                                        rp = "";
                                        cc = 0;
                                        if (fields[1] != "")
                                        {
                                            rp = fields[1];
                                        }
                                        else if (fields[2] != "")
                                        {
                                            rp = fields[2].Trim();
                                        }
                                        else if (fields[3] != "" && fields[3] != "0")
                                        {
                                            rp = fields[3].Trim();
                                        }
                                        if (rp == "") continue;
                                       
                                        if (fields[9] != null && fields[9] != "")
                                        {
                                            // TryParse uses the current culture, so whether "2,5"
                                            // or "2.5" reads as two and a half depends on the
                                            // machine's settings.
                                            if (double.TryParse(fields[9], out double ccValue))
                                            {
                                                cc = ccValue;
                                            }
                                        }

                                        VM_CargasDestete entidad = new VM_CargasDestete();
                                        entidad.RP = rp;    
                                        // The date must match dd/MM/yyyy exactly. A value such as
                                        // "5/3" throws FormatException and stops the import at
                                        // this line.
                                        entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", CultureInfo.InvariantCulture);
                                        entidad.Medicamento = fields[5].Trim();
                                        entidad.Responsable = fields[10].Trim();
                                        entidad.Observaciones = fields[11].Trim();
                                        entidad.CC = cc;
                                        entidad.Estado = 0;
                                        entidad.OrigenCargaId = 5;

                                        // Unlike the Excel path, there is no 1900 date check here.
                                        // Only the duplicate check flags a row.
                                        if (ValidaBuscarEnLista_Destete(entidad.RP, entidad.Fecha))
                                        {
                                            entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                            entidad.CodigoValidacion = 1;
                                            entidad.Validacion = "Error";
                                        }

                                        listaImportada_Destete.Add(entidad);
                                    }
                                }
                            }

                            await ValidaCargaDesteteAsync(listaImportada_Destete);

                            BindingList<VM_CargasDestete> listVM = (BindingList<VM_CargasDestete>)listaEntidades_Destete;

                            foreach (var entidadOrigen in listaImportada_Destete)
                            {
                                if (entidadOrigen.EntidadOrigen == null)
                                {
                                    entidadOrigen.EntidadOrigen = entidadOrigen;
                                }
                                listVM.Add(entidadOrigen);
                            }

                            InicializarEstadoDeColumnas_Destete();
                            gvResultadosDeBusqueda_Destete.FocusedRowChanged +=
                                gvResultadosDeBusqueda_Destete_FocusedRowChanged;
                            gcResultadosDeBusqueda_Destete.EndUpdate();
                            enActualizacion = false;

                            gvResultadosDeBusqueda_Destete_FocusedRowChanged(this, null);

                            SplashScreenManager.CloseForm();                        
                    }
                }
            }
            catch (Exception ex)
            {
                RestaurarEstadoImportacion(gcResultadosDeBusqueda_Destete, gvResultadosDeBusqueda_Destete, gvResultadosDeBusqueda_Destete_FocusedRowChanged, enActualizacion);
                MessageBox.Show("error en linea: "+line+ex.ToString());
            }
        }
       

       
        /// <summary>
        /// All row changes for load idCarga run in one database transaction, and any exception
        /// rolls it back and returns false. The method also returns true when the load does not
        /// exist. The load row itself is removed or updated after the commit, so that step is
        /// outside the transaction.
        /// </summary>
        private async Task<bool> EliminarEntidad_Destete()
        {
            try
            {
                using (Model dbContext = new Model())
                {
                    using (var transaction = dbContext.Database.BeginTransaction())
                    {
                        try
                        {
                            Trace.TraceInformation("Iniciando EliminarCargaDestete..." + DateTime.Now + " Usuario: " + RepositorioParametros.UsuarioActual.Login + " Establecimiento" + RepositorioParametros.EstablecimientoActual.Nombre);

                            // Obtener la carga correspondiente
                            var carga = dbContext.Cargas.Find(idCarga);
                            // A missing load is not an error: nothing is changed and the caller
                            // gets true.
                            if (carga == null)
                            {
                                Cursor.Current = Cursors.Default;

                                Trace.TraceError("Error: No se pudo obtener o crear la carga.");
                                return true;  // Carga no encontrada, finalizar sin realizar cambios.
                            }

                            // Obtener los destetes relacionados con la carga
                            var destetesABorrar = dbContext.Destetes.Where(a => a.CargaId == idCarga).ToList();
                            Trace.TraceInformation($"Eliminando carga con ID: {idCarga}");
                            Trace.TraceInformation($"Se encontraron {destetesABorrar.Count} destetes a borrar.");

                            var listaAnimalesPartos = new List<Animal>();
                            var listaLactanciasPartos = new List<Lactancia>();
                            var listaLactanciasAAbrir = new List<Lactancia>();
                            var partosaActualizar = new List<EventoParto>();

                            // Iterar sobre cada destete para realizar la eliminación segura
                            foreach (var destete in destetesABorrar)
                            {
                                // Obtener los partos relacionados con el destete actual
                                var partos = dbContext.Partos
                                    .Include(x => x.Animal)
                                    .Include(x => x.Lactancia)
                                    .Where(x => x.DesteteCria1Id == destete.DesteteId
                                             || x.DesteteCria2Id == destete.DesteteId
                                             || x.DesteteCria3Id == destete.DesteteId
                                             || x.DesteteCria4Id == destete.DesteteId
                                             || x.DesteteCria5Id == destete.DesteteId)
                                    .ToList();

                                // Actualizar los partos
                                foreach (var parto in partos)
                                {
                                    // A birth can reference a weaning from any of its five calf
                                    // slots. Only the first slot that matches the current weaning
                                    // is cleared, then the birth is marked as not weaned.
                                    if (parto.DesteteCria1Id == destete.DesteteId)
                                    {
                                        parto.DesteteCria1Id = null;
                                        parto.DesteteCria1 = null;
                                    }
                                    else if (parto.DesteteCria2Id == destete.DesteteId)
                                    {
                                        parto.DesteteCria2Id = null;
                                        parto.DesteteCria2 = null;
                                    }
                                    else if (parto.DesteteCria3Id == destete.DesteteId)
                                    {
                                        parto.DesteteCria3Id = null;
                                        parto.DesteteCria3 = null;
                                    }
                                    else if (parto.DesteteCria4Id == destete.DesteteId)
                                    {
                                        parto.DesteteCria4Id = null;
                                        parto.DesteteCria4 = null;
                                    }
                                    else if (parto.DesteteCria5Id == destete.DesteteId)
                                    {
                                        parto.DesteteCria5Id = null;
                                        parto.DesteteCria5 = null;
                                    }
                                    parto.Destetado = false;
                                    // The birth's animal and lactation are collected so the
                                    // lactation can be reopened and the animal's indicators
                                    // recomputed later.
                                    listaAnimalesPartos.Add(parto.Animal);
                                    listaLactanciasPartos.Add(parto.Lactancia);

                                    // Marcar el parto para actualizar
                                    partosaActualizar.Add(parto);
                                }
                            }

                            // Reabrir lactancias relacionadas
                            foreach (var lactancia in listaLactanciasPartos)
                            {
                                // Clearing FechaCierre reopens the lactation, since the weaning
                                // that closed it is being deleted.
                                lactancia.FechaCierre = null;
                                listaLactanciasAAbrir.Add(lactancia);
                            }

                            Trace.TraceInformation("Actualizando partos y lactancias");

                            string updateSql = "";

                            // Each changed birth is written with a parameterized UPDATE. Null ids
                            // and flags are sent as DBNull so the columns become NULL rather than
                            // failing parameter conversion.
                            foreach (var entity in partosaActualizar)
                            {
                                updateSql = "UPDATE Br_Partos SET DesteteCria1Id = @NuevoValor1, DesteteCria2Id = @NuevoValor2, DesteteCria3Id = @NuevoValor3, DesteteCria4Id = @NuevoValor4, DesteteCria5Id = @NuevoValor5,Destetado= @NuevoValor6,FechaDestetado = @NuevoValor7 WHERE PartoId = @EntityId";

                                var parameters = new[]
                                {
                   new System.Data.SqlClient.SqlParameter("NuevoValor1", entity.DesteteCria1Id ?? (object)DBNull.Value),
                   new System.Data.SqlClient.SqlParameter("NuevoValor2", entity.DesteteCria2Id ?? (object)DBNull.Value),
                   new System.Data.SqlClient.SqlParameter("NuevoValor3", entity.DesteteCria3Id ?? (object)DBNull.Value),
                   new System.Data.SqlClient.SqlParameter("NuevoValor4", entity.DesteteCria4Id ?? (object)DBNull.Value),
                   new System.Data.SqlClient.SqlParameter("NuevoValor5", entity.DesteteCria5Id ?? (object)DBNull.Value),
                   new System.Data.SqlClient.SqlParameter("NuevoValor6", entity.Destetado ?? (object)DBNull.Value),
                   new System.Data.SqlClient.SqlParameter("NuevoValor7", entity.FechaDestetado ?? (object)DBNull.Value),
                   new System.Data.SqlClient.SqlParameter("EntityId", entity.PartoId)
                };
                                dbContext.Database.ExecuteSqlCommand(updateSql, parameters);
                            }
                            foreach (var entity in listaLactanciasAAbrir)
                            {
                                updateSql = "UPDATE Br_Lactancias SET FechaCierre = @NuevoValor1 WHERE LactanciaId = @EntityId";
                                var parameters = new[]
                                {
                   new System.Data.SqlClient.SqlParameter("NuevoValor1", entity.FechaCierre ?? (object)DBNull.Value),
                   new System.Data.SqlClient.SqlParameter("EntityId", entity.LactanciaId)
                };
                                dbContext.Database.ExecuteSqlCommand(updateSql, parameters);
                            }

                            Trace.TraceInformation("Eliminando evento");

                            // Eliminar destetes
                            dbContext.Destetes.RemoveRange(destetesABorrar);

                            Trace.TraceInformation("Eliminando acciones realacionadas");

                            // Eliminar pesadas
                            dbContext.Pesadas.RemoveRange(dbContext.Pesadas.Where(s => s.CargaId == idCarga));

                            // Eliminar loteos
                            var loteosABorrar = new List<EventoCambioLote>();
                            var loteosPorAnimal = dbContext.CambiosLote.Where(x => x.CargaId == idCarga).ToList();

                            foreach (var loteo in loteosPorAnimal)
                            {
                                var uloteo = dbContext.CambiosLote.Where(x => x.AnimalId == loteo.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                                if (uloteo != null)
                                {
                                    if (uloteo.CambioLoteId == loteo.CambioLoteId) loteosABorrar.Add(loteo);

                                }
                            }

                            // Every lot change recorded under this load is removed.
                            dbContext.CambiosLote.RemoveRange(loteosPorAnimal);

                            // Saving before Commit puts the deletions inside the same transaction
                            // as the raw UPDATEs above.
                            await dbContext.SaveChangesAsync();
                            transaction.Commit();

                            SplashScreenManager.CloseForm();

                            // When Validaciones.CargaVacia reports no remaining events, the load
                            // row is deleted. Otherwise its Visible flag is set to 1 and saved.
                            if (Validaciones.CargaVacia(idCarga))
                            {
                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");

                                var cargaABorrar = dbContext.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    dbContext.Cargas.Remove(cargaABorrar);
                                }
                            }
                            else
                            {
                                Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");

                                var cargaABorrar = dbContext.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                                if (cargaABorrar != null)
                                {
                                    cargaABorrar.Visible = 1;
                                    dbContext.Entry(cargaABorrar).State = EntityState.Modified;
                                }
                            }

                            // This save is for the load row only and runs after the commit.
                            await dbContext.SaveChangesAsync();

                            Trace.TraceInformation("Borrado Ok");

                            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                            SplashScreenManager.Default.SetWaitFormCaption("Actualizando Animales");

                            // Actualizar indicadores de los animales afectados
                            HashSet<Animal> animalesUnicos = new HashSet<Animal>(listaAnimalesPartos);
                            listaAnimalesPartos.Clear();
                            listaAnimalesPartos.AddRange(animalesUnicos);

                            // Indicators are recomputed only for animals whose births were
                            // unlinked above.
                            Indicadores.ActualizarIndicadoresAnimal(listaAnimalesPartos);

                            SplashScreenManager.CloseForm();

                            Cursor.Current = System.Windows.Forms.Cursors.Default;
                            return true;
                        }
                        catch (Exception e)
                        {
                            // Rolling back undoes the raw UPDATEs and the marked deletions
                            // together, leaving births and lactations as they were.
                            transaction.Rollback();
                            Trace.TraceError("Error en EliminarCargaDestete: " + e.Message);
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Catches failures that occur before the transaction exists, such as creating the
                // context.
                Trace.TraceError("Error en EliminarCargaDestete: " + e.Message);
                return false;
            }
        }
        /// <summary>
        /// Clicking the partial grid enables the delete button even when no row is focused. The
        /// check for a deletable row happens in sbEliminarParcial_Click.
        /// </summary>
        private void gridControlParcial_Destete_Click(object sender, EventArgs e)
        {
            object entidadOrigenObj = null;

            entidadOrigenObj = ((VM_CargasDestete)gvParcial_Destete.GetFocusedRow())?.EntidadOrigen;

            sbEliminarParcial.Enabled = true;
        }
        /// <summary>
        /// Dispatches on the event type selected in sleEvento, and each branch reads the focused
        /// row of its own partial grid. A null EditValue runs nothing, and no focused row or a row
        /// without EntidadOrigen is not deleted.
        /// </summary>
        private void sbEliminarParcial_Click(object sender, EventArgs e)
        {
            object entidadOrigenObj = null;

            // int.Parse throws if EditValue's text is not an integer. Each branch is tested on its
            // own, and at most one can match a given value.
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 9)
            {
                entidadOrigenObj = ((VM_CargasClinica)gvParcial_Clinica.GetFocusedRow())?.EntidadOrigen;
                if (entidadOrigenObj != null) BorrarParcial_Clinica(entidadOrigenObj);
            }

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 8)
            {
                entidadOrigenObj = ((VM_CargasPesada)gvParcial_Pesada.GetFocusedRow())?.EntidadOrigen;
                if (entidadOrigenObj != null) BorrarParcial_Pesada(entidadOrigenObj);
            }

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 14)
            {
                entidadOrigenObj = ((VM_CargasCastracion)gvParcial_Castracion.GetFocusedRow())?.EntidadOrigen;
                if (entidadOrigenObj != null) BorrarParcial_Castracion(entidadOrigenObj);
            }

            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 10)
            {
                entidadOrigenObj = ((VM_CargasDescarte)gvParcial_Descarte.GetFocusedRow())?.EntidadOrigen;
                if (entidadOrigenObj != null) BorrarParcial_Descarte(entidadOrigenObj);
            }

            // Value 17 selects the weaning grid. Imported rows pass the null check because the
            // importers set EntidadOrigen to the row itself.
            if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 17)
            {
                entidadOrigenObj = ((VM_CargasDestete)gvParcial_Destete.GetFocusedRow())?.EntidadOrigen;
                if (entidadOrigenObj != null) BorrarParcial_Destete(entidadOrigenObj);
            }
        }

    }
}
