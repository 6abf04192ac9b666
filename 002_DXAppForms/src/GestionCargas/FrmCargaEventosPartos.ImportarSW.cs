/*
 * Imports birth events from a semicolon-delimited .sw file into the births grid, checks each row
 * against the grid and the database, and also prints or deletes a birth load. ImportarSW_Parto
 * reads record-type 5 lines into VM_CargasParto objects and flags repeated RP and date pairs
 * through ValidaBuscarEnLista_Parto. ValidaCargaPartoAsync then matches every row against the
 * establishment's animals, and the rows are appended to the BindingList behind
 * listaEntidades_Parto. listaImportada_Parto, listaEntidades_Parto and idCarga are state shared
 * across these methods. While importing, grid updates are suspended and FocusedRowChanged is
 * unhooked, and both the success path and the catch block must restore them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Resultados de busqueda

        /// <summary>
        /// Reads the chosen file, validates it and appends the rows to the grid. Any exception
        /// aborts the import and shows the failing line with the exception text. Rows reach the
        /// grid's list only after every line has been parsed and validated, so a failure while
        /// reading leaves the grid unchanged.
        /// </summary>
        public async Task ImportarSW_Parto()
        {
            string ruta = "";
            // Declared outside the try so the catch block can show the text of the line that was
            // being parsed when the error occurred.
            string line = "";
            double cc = 0.0;
            // rp, toro and cc sit outside the read loop, so a line that leaves one of them unset
            // keeps the value from the previous record. The offspring state and sex strings are
            // reset on every line instead.
            string rp = "";
            string toro = "";
            string sexoCria1 = "";
            string estadoCria1 = "";
            string sexoCria2 = "";
            string estadoCria2 = "";
            string sexoCria3 = "";
            string estadoCria3 = "";
            // True only between unhooking the focus handler and rehooking it, so the catch block
            // knows whether it must undo BeginUpdate and the unsubscription.
            bool enActualizacion = false;

            try
            {
                OpenFileDialog openfile1 = new OpenFileDialog();

                openfile1.Filter = "Archivos de Partos (Par*.sw)|Par*.sw";
                openfile1.Title = "Seleccione el archivo de Partos";
                openfile1.FileName = String.Empty;

                // Cancelling the dialog ends the method without touching the grid or the lists.
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    //Empezamos LA CARGA DE PARTOS y mostramos cargando
                    if (!openfile1.FileName.Equals(""))
                    {
                        //mostramos cursor y cargando
                        ruta = openfile1.FileName;
                        // The wait form and the disabled form block user input until parsing and
                        // database validation finish.
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                        Cursor.Current = Cursors.WaitCursor;
                        Enabled = false;

                        // The import list is recreated on each run, so duplicate detection covers
                        // only this file plus the rows already loaded in the grid.
                        listaImportada_Parto = new List<VM_CargasParto>();
                        listaImportada_Parto.Clear();

                        //desenganchamos los eventos para que no revalide y pueda ir más rápido
                        gcResultadosDeBusqueda_Parto.BeginUpdate();
                        // Detaching the handler stops every added row from triggering focus-change
                        // processing. The flag is set only after this, so the catch block never
                        // rehooks a handler that was never removed.
                        gvResultadosDeBusqueda_Parto.FocusedRowChanged -=
                            gvResultadosDeBusqueda_Parto_FocusedRowChanged;
                        enActualizacion = true;
                        //cargamos las columnas de los resultados dinámicamente usando linq
                        var columnasACargar = gvResultadosDeBusqueda_Parto
                            .VisibleColumns.Select(c => c.FieldName)
                            .ToArray();
                        // The file is decoded with the system default encoding rather than
                        // assuming UTF-8.
                        using (StreamReader reader = new StreamReader(ruta, Encoding.Default))
                        {
                            while (((line = reader.ReadLine()) != null))
                            {
                                estadoCria1 = "";
                                estadoCria2 = "";
                                estadoCria3 = "";
                                sexoCria1 = "";
                                sexoCria2 = "";
                                sexoCria3 = "";
                                // Fields are positional. Each type-5 line needs at least 25 fields
                                // because indexes up to 24 are read; a shorter line throws
                                // IndexOutOfRangeException and aborts the whole import.
                                string[] fields = line.Split(';');
                                // Only lines whose first field is "5" become birth rows. Every
                                // other line is skipped silently.
                                if (fields[0] == "5")
                                {
                                    // The animal id is the first of fields 1, 2 and 3 that passes
                                    // the alphanumeric check and is not empty. Field 3 is also
                                    // rejected when it is "0", and field 1 is taken untrimmed. For
                                    // example, "5;;T12;0;…" gives rp "T12". If none qualifies, rp
                                    // keeps the previous record's value.
                                    if (Operatoria.EsAlfanumerico(fields[1]) && fields[1] != "")
                                    {
                                        rp = fields[1];
                                    }
                                    else if (Operatoria.EsAlfanumerico(fields[2]) && fields[2] != "")
                                    {
                                        rp = fields[2].Trim();
                                    }
                                    else if (Operatoria.EsAlfanumerico(fields[3]) && fields[3] != "0")
                                    {
                                        rp = fields[3].Trim();
                                    }

                                    //si el campo del toro viene vacío se mantiene el anterior
                                    if (fields[23] != null && fields[23] != "")
                                        toro = fields[23].Trim();
                                    // Field 24 overrides field 23 when both are filled. When both
                                    // are empty, the bull from the previous record is kept.
                                    if (fields[24] != null && fields[24] != "")
                                        toro = fields[24].Trim();

                                    //la Cc
                                    if (fields[9] != null && fields[9] != "")
                                    {
                                        // The value is parsed with the current culture, so the
                                        // decimal separator depends on the machine's locale. An
                                        // empty or unparsable value leaves cc at the previous
                                        // record's number.
                                        if (double.TryParse(fields[9], out double ccValue))
                                        {
                                            cc = ccValue;
                                        }

                                    }

                                    //estados de la prenada 
                                    if (fields[12] != null && fields[12] != "")
                                    {
                                        // Only codes "1" and "2" are mapped. Any other code leaves
                                        // the string empty, so the matching property on the row is
                                        // never set. Offspring 1 uses fields 12 and 13, offspring
                                        // 2 uses 16 and 17, and offspring 3 uses 21 and 22.
                                        if (fields[12] == "1")
                                            estadoCria1 = ("Vivo");
                                        else if (fields[12] == "2")
                                            estadoCria1 = ("Muerto");
                                    }

                                    if (fields[13] != null && fields[13] != "")
                                    {
                                        if (fields[13] == "1")
                                            sexoCria1 = ("Macho");
                                        else if (fields[13] == "2")
                                            sexoCria1 = "Hembra";
                                    }

                                    if (fields[16] != null && fields[16] != "")
                                    {
                                        if (fields[16] == "1")
                                            estadoCria2 = ("Vivo");
                                        else if (fields[16] == "2")
                                            estadoCria2 = ("Muerto");
                                    }

                                    if (fields[17] != null && fields[17] != "")
                                    {
                                        if (fields[17] == "1")
                                            sexoCria2 = ("Macho");
                                        else if (fields[17] == "2")
                                            sexoCria2 = "Hembra";
                                    }

                                    if (fields[21] != null && fields[21] != "")
                                    {
                                        if (fields[21] == "1")
                                            estadoCria3 = ("Vivo");
                                        else if (fields[21] == "2")
                                            estadoCria3 = ("Muerto");
                                    }

                                    if (fields[22] != null && fields[22] != "")
                                    {
                                        if (fields[22] == "1")
                                            sexoCria3 = ("Macho");
                                        else if (fields[22] == "2")
                                            sexoCria3 = "Hembra";
                                    }


                                    VM_CargasParto entidad = new VM_CargasParto();

                                    entidad.RP = rp;
                                    // The date must match dd/MM/yyyy exactly, with two-digit day
                                    // and month and a four-digit year. Anything else throws
                                    // FormatException and stops the import at this line.
                                    entidad.Fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy",
                                        CultureInfo.InvariantCulture);
                                    entidad.Tipo = fields[5].Trim();
                                    entidad.Responsable = fields[6].Trim();

                                    if (fields[8] != null && fields[8] != "")
                                    {
                                        // Field 8 decides how field 7 is read: 1 stores it as
                                        // Rechazo, and any other integer stores it as Accion. A
                                        // non-numeric field 8 throws and aborts the import. When
                                        // field 8 is empty, field 7 is ignored.
                                        if (int.Parse(fields[8]) == 1)
                                            entidad.Rechazo = fields[7].Trim();
                                        else entidad.Accion = fields[7].Trim();
                                    }

                                    entidad.Observaciones = fields[10].Trim();

                                    entidad.Toro = toro;

                                    // This may be the body condition carried over from an earlier
                                    // record when field 9 was empty or invalid.
                                    entidad.CC = cc;
                                    //RP, TRAZABILIDAD o ARETE Electronico de la Cria Cria1

                                    if (Operatoria.EsAlfanumerico(fields[11]) && fields[11] != "")
                                        entidad.RPC1 = fields[11].Trim();

                                    // The offspring state and sex are assigned only when a
                                    // recognised code was found, so unknown codes leave the row's
                                    // defaults in place.
                                    if (estadoCria1 != null && estadoCria1 != "")
                                        entidad.EstadoC1 = estadoCria1;

                                    if (sexoCria1 != null && sexoCria1 != "")
                                        entidad.SexoC1 = sexoCria1;

                                    entidad.ObservacionesC1 = fields[14].Trim();

                                    //RP, TRAZABILIDAD o ARETE Electronico de la Cria Cria2

                                    if (Operatoria.EsAlfanumerico(fields[15]) && fields[15] != "")
                                        entidad.RPC2 = fields[15].Trim();

                                    if (estadoCria2 != null && estadoCria2 != "")
                                        entidad.EstadoC2 = estadoCria2;

                                    if (sexoCria2 != null && sexoCria2 != "")
                                        entidad.SexoC2 = sexoCria2;

                                    entidad.ObservacionesC2 = fields[18].Trim();

                                    if (Operatoria.EsAlfanumerico(fields[19]) && fields[19] != "")
                                        entidad.RPC3 = fields[19].Trim();

                                    if (estadoCria3 != null && estadoCria3 != "")
                                        entidad.EstadoC3 = estadoCria3;

                                    if (sexoCria3 != null && sexoCria3 != "")
                                        entidad.SexoC3 = sexoCria3;

                                    entidad.ObservacionesC3 = fields[22].Trim();

                                    entidad.Estado = 0;
                                    entidad.OrigenCargaId = 5;

                                    // The check runs before the row is added, so the row is never
                                    // compared with itself. With two lines for the same animal and
                                    // date, the first passes and the second is flagged, as is any
                                    // line that repeats a row already in the grid. A later
                                    // database validation can overwrite this message.
                                    if (ValidaBuscarEnLista_Parto(entidad.RP, entidad.Fecha))
                                    {
                                        entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }

                                    //si llegamos hasta acá lo agregamos a la lista
                                    listaImportada_Parto.Add(entidad);
                                }
                            }
                        }//using

                        // Database validation waits until the whole file has been parsed, so all
                        // animals can be fetched in a single query.
                        await ValidaCargaPartoAsync(listaImportada_Parto);

                        // The cast throws unless listaEntidades_Parto is a BindingList, and that
                        // exception is caught below. Adding to the BindingList is what makes new
                        // rows appear in the grid.
                        var listVM = (BindingList<VM_CargasParto>)listaEntidades_Parto;

                        foreach (var entidadOrigen in listaImportada_Parto)
                        {
                            // A row without an origin entity gets itself as its origin.
                            if (entidadOrigen.EntidadOrigen == null)
                            {
                                entidadOrigen.EntidadOrigen = entidadOrigen;
                            }

                            listVM.Add(entidadOrigen);
                        }

                        InicializarEstadoDeColumnas_Parto();

                        // The handler is rehooked only after every row is in place and the column
                        // state has been initialised, and then EndUpdate repaints the grid once.
                        gvResultadosDeBusqueda_Parto.FocusedRowChanged +=
                            gvResultadosDeBusqueda_Parto_FocusedRowChanged;
                        gcResultadosDeBusqueda_Parto.EndUpdate();
                        enActualizacion = false;

                        // The handler was detached while rows were added, so it is called once by
                        // hand, with null arguments, to refresh the view for whichever row now has
                        // focus.
                        gvResultadosDeBusqueda_Parto_FocusedRowChanged(this, null);

                        SplashScreenManager.CloseForm();
                    }//if file is not empty
                }//if openfile for
            }//try
            catch (Exception ex)
            {
                // Rehooking only when the handler was actually removed avoids subscribing it twice
                // and calling EndUpdate without a matching BeginUpdate.
                if (enActualizacion)
                {
                    gvResultadosDeBusqueda_Parto.FocusedRowChanged +=
                        gvResultadosDeBusqueda_Parto_FocusedRowChanged;
                    gcResultadosDeBusqueda_Parto.EndUpdate();
                }
                SplashScreenManager.CloseForm(false);
                Cursor.Current = Cursors.Default;
                Enabled = true;
                // The message carries the raw text of the line being read, which helps find the
                // bad record in the file.
                MessageBox.Show("error en linea: " + line + ex.ToString());
            }//catch
        }

        #region Partos y Eventos Reproductivos

        /// <summary>
        /// Runs on a thread-pool thread through Task.Run and changes the rows of the given list in
        /// place, giving each row either the result of RutinasCargas.ValidaCarga_Parto or a
        /// not-found error.
        /// </summary>
        public async Task ValidaCargaPartoAsync(List<VM_CargasParto> listaAnimales)
        {
            await Task.Run(() =>
            {
                // The ids from the file go to the database as one list, and the query matches each
                // against RP, Trazabilidad and IdentificadorElectronico, because the file's id may
                // hold any of the three.
                var rpList = listaAnimales.Select(y => y.RP).ToList();
                using (var dbContext = new CDatos.Model())
                {
                    //obtenemos todos los animales una vez
                    var animales = dbContext.Animales
                        .Include(x => x.Partos)
                        .Include(x => x.Abortos)
                        .Include(x => x.Descartes)
                        .Include(x => x.Servicios)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                                    x.Sexo == 2 &&
                                    (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) ||
                                     rpList.Contains(x.IdentificadorElectronico)))
                        .ToList();

                    foreach (var entidad in listaAnimales)
                    {
                        //buscamos el Animal en la lista por RP, trazabilidad o identificador electrónico
                        var animal = animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                     animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                     animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        if (animal != null)
                        {
                            RutinasCargas.ValidaCarga_Parto(entidad, animal,
                                RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            // The not-found message replaces any duplicate message set while
                            // parsing, and the row still counts as an error.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        #endregion

        /// <summary>
        /// Disposing the form closes it and releases its controls.
        /// </summary>
        private void bbNuevoSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Dispose();
        }

        private void FrmCargaEventosPartos_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Returns true when any row, either in the grid's list or among the rows already imported
        /// from this file, has the same RP and the same date. An empty rp never matches. The RP
        /// comparison is case-sensitive and the date comparison includes the time; parsed file
        /// dates are at midnight.
        /// </summary>
        private bool ValidaBuscarEnLista_Parto(string rp, DateTime fecha)
        {
            bool yaesta = false;

            foreach (VM_CargasParto entidad in listaEntidades_Parto)
            {
                if (rp != "")
                {
                    if (rp == entidad.RP && fecha == entidad.Fecha)
                    {
                        yaesta = true;
                    }
                }
            }

            foreach (VM_CargasParto entidad in listaImportada_Parto)
            {
                if (rp != "")
                {
                    if (rp == entidad.RP && fecha == entidad.Fecha)
                    {
                        yaesta = true;
                    }
                }
            }

            return yaesta;
        }

        /// <summary>
        /// Works on a copy of the grid's list and searches all five offspring slots using only the
        /// first non-empty argument, in the order rp, trazabilidad, identificador. It returns true
        /// only when two or more rows match, so a single match gives false. When all three
        /// arguments are empty, nothing is searched and the result is false.
        /// </summary>
        private bool ValidaBuscarEnListaCria_Parto(string rp, string trazabilidad, string identificador)
        {
            bool yaesta = false;
            var listaParto = new List<VM_CargasParto>((IEnumerable<VM_CargasParto>)listaEntidades_Parto);
            var resultado = new List<VM_CargasParto>();
            resultado.Clear();

            if (rp != "")
            {
                resultado = listaParto.Where(x => x.RPC1 == rp || x.RPC2 == rp || x.RPC3 == rp || x.RPC4 == rp ||
                                                    x.RPC5 == rp).ToList();
            }
            else if (trazabilidad != "")
            {
                resultado = listaParto.Where(x => x.TrazabilidadC1 == trazabilidad ||
                                                    x.TrazabilidadC2 == trazabilidad ||
                                                    x.TrazabilidadC3 == trazabilidad ||
                                                    x.TrazabilidadC4 == trazabilidad ||
                                                    x.TrazabilidadC5 == trazabilidad).ToList();
            }
            else if (identificador != "")
            {
                resultado = listaParto.Where(x => x.IdentificadorElectronicoC1 == identificador ||
                                                    x.IdentificadorElectronicoC2 == identificador ||
                                                    x.IdentificadorElectronicoC3 == identificador ||
                                                    x.IdentificadorElectronicoC4 == identificador ||
                                                    x.IdentificadorElectronicoC5 == identificador
                ).ToList();
            }

            // The threshold is more than one, not at least one: one matching row returns false.
            if (resultado.Count() > 1)
                yaesta = true;

            return yaesta;
        }


        /// <summary>
        /// Runs only while no load id is known. It reuses an existing load for the selected date,
        /// load type and establishment, stores that load's id and saves it with Visible cleared.
        /// </summary>
        private void BuscarCarga()
        {
            if (idCarga <= 0)
            {
                Carga carg = Operatoria.BuscarCargaExistente(deFechaCarga.DateTime, tipoCarga,
                    RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                if (carg != null)
                {
                    idCarga = carg.CargaId;

                    if (carg != null)
                    {
                        using (var dbContext = new CDatos.Model())
                        {
                            carg.Visible = null;
                            // Attaching the object and marking it Modified makes the new context
                            // update every scalar column from the detached object, not just
                            // Visible.
                            dbContext.Cargas.Attach(carg);
                            dbContext.Entry(carg).State = System.Data.Entity.EntityState.Modified;
                            dbContext.SaveChanges();
                        }
                    }
                }
            }
        }

        #endregion
        private void bbiImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            string responsable = null;
            // With no owner, responsable stays null, and string concatenation renders null as
            // empty. The subtitle then reads "Establecimiento: Name ()".
            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                responsable = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;

            ReportGenerator.GenerateReport(gcResultadosDeBusqueda_Parto, lcTitulo.Text, "Establecimiento: " + RepositorioParametros.EstablecimientoActual.Nombre + " (" + responsable + ")", true);
        }

        /// <summary>
        /// Asks for confirmation and deletes only after Yes with a known load id. On success the
        /// form hides, shared caches refresh and the form is disposed; on failure the form is
        /// re-enabled and an error is shown.
        /// </summary>
        private async void bbiBorrarCarga_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Enabled = false;

            bool puedeBorrar = true;

            string stext = "Desea Borrar la carga de Partos correspondiente al " + deFechaCarga.DateTime.ToShortDateString() + "?\n y todos los eventos asociados \n Esta operación es irreversible";
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {
                this.Enabled = false;

                if (idCarga > 0)
                {
                    if (puedeBorrar)
                    {
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Borrando Partos...");
                        // EliminarCarga closes the wait form itself when it fails.
                        bool eliminacionExitosa = await EliminarCarga();

                        if (!eliminacionExitosa)
                        {
                            this.Enabled = true;
                            // Mostrar mensaje de error
                            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                            DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"),
                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                        }
                        else
                        {
                            this.Hide();
                            this.Enabled = true;
                            // After a successful delete, the active-animal cache is cleared and
                            // the bull data and animal indicators are reloaded before the form is
                            // disposed.
                            AnimalCache.ClearCacheAnimalesActivos();
                            await DataBases.ActualizarDatosToros();
                            await DataBases.CargarIndicadoresAnimales();
                            this.Dispose();
                        }
                    }
                }
            }

            this.Enabled = true;
        }
            /// <summary>
        /// Borra los partos de la carga; la carga se borra si queda vacía y, si no, queda visible.
        /// </summary>
        private async Task<bool> EliminarCarga()
        {
            // Errors are written to the trace log, the wait form is closed, and the method returns
            // false instead of throwing, which leaves the caller to report the failure.
            try
            {
                using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
                {
                    // The births are deleted and saved before the emptiness check because
                    // Validaciones.CargaVacia receives only the id, not this context's pending
                    // changes.
                    db.Partos.RemoveRange(db.Partos.Where(x => x.CargaId == idCarga));
                    await db.SaveChangesAsync();
                    var carga = await db.Cargas.FirstOrDefaultAsync(c => c.CargaId == idCarga);
                    if (carga != null)
                    {
                        if (Negocio.Clases.Validaciones.CargaVacia(idCarga))
                            db.Cargas.Remove(carga);
                        else
                            carga.Visible = 1;
                    }
                    // This second save persists either the load's removal or its Visible flag,
                    // depending on the branch taken above.
                    await db.SaveChangesAsync();
                }
                return true;
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);
                System.Diagnostics.Trace.TraceError("Error en EliminarCarga: " + ex.Message);
                return false;
            }
        }
    }
}
