/*
 * Imports service events from a semicolon-separated file into the form's grid, and deletes the
 * services of a saved load. ImportarSW_Servicio turns each row into a VM_CargasServicio and flags
 * repeats with ValidaBuscarEnLista_Servicio. ValidaCargaServicioAsync then matches each row to a
 * female animal of the current establishment and hands it to RutinasCargas.ValidaCarga_Servicio,
 * and the rows are appended to listaEntidades_Servicio. Deletion starts from
 * bbiBorrarCarga_ItemClick, which confirms, runs EliminarCarga on idCarga, then refreshes the
 * animal cache and bull data and disposes the form. The fields rp, listaImportada_Servicio,
 * listaEntidades_Servicio and idCarga are shared with the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;
using System.Data.Entity;
using System.Globalization;

namespace DXApp.Forms.GestionCargas
{
   public partial class FrmCargaEventosServicios : RibbonForm
    {
        public async Task ImportarSW_Servicio()
        {
            try
            {
                string toro = "";
                OpenFileDialog openfile1 = new OpenFileDialog();
                openfile1.Filter = "Archivos de Servicios (Ser*.sw)|Ser*.sw"; 
                openfile1.Title = "Seleccione el archivo de Servicios";
                if (openfile1.ShowDialog() == DialogResult.OK)
                {
                    SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                    SplashScreenManager.Default.SetWaitFormCaption("Cargando y Validando...");
                    string ruta = openfile1.FileName;
                    // A new list per import, so ValidaBuscarEnLista_Servicio only compares against
                    // rows of this file and rows already shown in the grid.
                    listaImportada_Servicio = new List<VM_CargasServicio>();
                    using (StreamReader reader = new StreamReader(ruta, Encoding.Default))
                {
                    string line;
                    while ((line = await reader.ReadLineAsync()) != null)
                    {
                            string[] fields = line.Split(';');
                            // Only rows whose first field is exactly "2" become events, and every
                            // other row is skipped. A row with fewer than 14 fields throws when it
                            // is indexed and ends the whole import in the catch below.
                            if (fields[0] == "2"){
                                // The identifier is taken from the first non-empty of fields 1, 2
                                // and 3, with a "0" in field 3 treated as empty. rp and toro are
                                // reset per row, so empty fields take nothing from the row before.
                                rp = "";
                                toro = "";
                                if (fields[1] != "") {
                                    rp = fields[1];
                                } else if (fields[2] != "") { 
                                    rp = fields[2].Trim();
                                } else if (fields[3] != "" && fields[3] != "0") { 
                                    rp = fields[3].Trim();
                                } 
                                // Field 7 wins over field 6 when both are filled.
                                if (fields[6] != null && fields[6] != "") toro = fields[6].Trim();
                                if (fields[7] != null && fields[7] != "") toro = fields[7].Trim();
                                // The date must be dd/MM/yyyy, e.g. "05/03/2024". Any other format
                                // throws, and the rows read so far are never added to the grid
                                // because the adding happens only after the file is fully read.
                                DateTime fecha = DateTime.ParseExact(fields[4], "dd/MM/yyyy", CultureInfo.InvariantCulture);
                                string observaciones = fields[13].Trim();
                                string tipo = fields[5].Trim();
                                string atributo = fields[8].Trim();
                                string responsable = fields[10].Trim();
                                string medicamento = fields[9].Trim();
                                string accion = fields[11].Trim();
                                VM_CargasServicio entidad = new VM_CargasServicio()
                                {
                                    RP = rp,
                                    Fecha = fecha, 
                                    Toro = toro, 
                                    Observaciones = observaciones,
                                    Tipo = tipo,
                                    Atributo = atributo,
                                    Responsable = responsable, 
                                    Medicamento = medicamento,
                                    Accion = accion, 
                                    Estado = 0,
                                    OrigenCargaId = 5
                                };
                                // The duplicate check runs before this row is added. So when a
                                // file holds the same RP and date twice, the first row stays clean
                                // and only the second is marked as an error.
                                if (ValidaBuscarEnLista_Servicio(entidad.RP, entidad.Fecha)) { 
                                    entidad.ErrorValidacion = "Ya existe el evento para el animal en la carga ";
                                    entidad.CodigoValidacion = 1;
                                    entidad.Validacion = "Error";
                                }
                                listaImportada_Servicio.Add(entidad);
                        }
                    }
                }
                // The form stays disabled while the database validation runs. The finally block
                // re-enables it even if the dialog was cancelled or the import failed.
                Cursor.Current = Cursors.WaitCursor;
                this.Enabled = false;
                    // Validation runs before the rows reach the grid, so each row already carries
                    // its error code and message when it is displayed.
                    await ValidaCargaServicioAsync(listaImportada_Servicio);
                    // The cast assumes listaEntidades_Servicio holds a BindingList. Adding to it
                    // directly lets the bound grid show the new rows.
                    BindingList<VM_CargasServicio> listVM = (BindingList<VM_CargasServicio>)listaEntidades_Servicio;
                    foreach (VM_CargasServicio entidadOrigen in listaImportada_Servicio)
                    {
                        // A row without an EntidadOrigen points to itself, so code that reads
                        // EntidadOrigen always gets a value.
                        if (entidadOrigen.EntidadOrigen == null)
                        {
                            entidadOrigen.EntidadOrigen = entidadOrigen;
                        }
                        listVM.Add(entidadOrigen);
                    }
                    SplashScreenManager.CloseForm();
                    InicializarEstadoDeColumnas_Servicio();
                }
            }
            catch (Exception e)
            {
                // The splash may not be open if the failure happened before ShowForm, hence the
                // check on SplashScreenManager.Default.
                if (SplashScreenManager.Default != null)
                    SplashScreenManager.CloseForm(false);
                MessageBox.Show("Error al importar el archivo: " + e.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                this.Enabled = true;
            }
        }

        public async Task ValidaCargaServicioAsync(List<VM_CargasServicio> listaAnimales)
        {
            // The query and matching run on a thread-pool thread and write validation results
            // straight onto the row objects while the form is disabled.
            await Task.Run(() =>
            {
                // Obtener todas las RP de listaAnimales
                var rpList = listaAnimales.Select(y => y.RP).ToList();
                using (Model bdd = new Model())
                {
                    // One query loads all candidate animals with their Partos, Abortos, Descartes
                    // and Servicios. These are the establishment's animals with Sexo equal to 2
                    // whose RP, Trazabilidad or IdentificadorElectronico appears among the
                    // imported identifiers. The related collections are included for
                    // ValidaCarga_Servicio to use.
                    List<Animal> animales = bdd.Animales
                                              .Include(x => x.Partos)
                                              .Include(x => x.Abortos)
                                              .Include(x => x.Descartes)
                                              .Include(x => x.Servicios)
                                              .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId
                                                                  && x.Sexo == 2 && (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad)
                                                                  || rpList.Contains(x.IdentificadorElectronico)))
                                              .ToList();
                    foreach (VM_CargasServicio entidad in listaAnimales)
                    {
                        // Matching ignores case and tries RP first, then Trazabilidad, then
                        // IdentificadorElectronico. So an identifier that equals one animal's RP
                        // and another's Trazabilidad resolves to the RP match.
                        Animal animal = (animales?.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))) ??
                        (animales?.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))) ??
                        (animales?.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)));
                        if (animal != null)
                        {
                            RutinasCargas.ValidaCarga_Servicio(entidad, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            // A row with no matching animal, including one whose identifier was
                            // empty, is marked as an error with code 1.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Returns null when no animal has that id. No related data is included, and the entity is
        /// returned after its context has been disposed.
        /// </summary>
        private Animal BuscarAnimalId (int id )
        {
            using (Model bdd = new Model())
            {
                return bdd.Animales.Where(x => x.AnimalId == id).FirstOrDefault();
            }
        }


        /// <summary>
        /// Both load-mode radio buttons call the same routine, which sets which load buttons are
        /// enabled.
        /// </summary>
        private void rbMasiva_Click(object sender, EventArgs e)
        {
            HabilitarBotonesCarga();
        }

        private void rbIndividual_Click(object sender, EventArgs e)
        {
            HabilitarBotonesCarga();
        }

       
        private void bbNuevoSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Dispose();
        }

        private void FrmCargaEventosServicios_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }
        /// <summary>
        /// Returns true when a non-empty rp with the same date exists either in the grid or among
        /// the rows imported so far. The rp comparison is exact and case-sensitive, and a blank rp
        /// is never reported as a duplicate.
        /// </summary>
        private bool ValidaBuscarEnLista_Servicio(string rp, DateTime fecha)
        {
            bool ok = false;
            foreach (VM_CargasServicio itemAprobado in listaEntidades_Servicio)
            {
                if (rp != "")
                {
                    if (     rp == itemAprobado.RP 
                          && fecha == itemAprobado.Fecha
                        )
                    {
                        ok = true;
                    }
                }
            }
            foreach (VM_CargasServicio itemAprobado in listaImportada_Servicio)
            {
                if (rp != "")
                {
                    if (         rp == itemAprobado.RP 
                             &&  fecha == itemAprobado.Fecha
                        )
                    {
                        ok = true;
                    }
                }
            }
            return ok;
        }

        private void bbiImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            string nombrePropietario = null;
            if (RepositorioParametros.EstablecimientoActual.Propietario != null)
                nombrePropietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            // If the establishment has no owner, the concatenation prints empty parentheses, e.g.
            // "Establecimiento: X ()".
            ReportGenerator.GenerateReport(gcResultadosDeBusqueda_Servicio, lcTitulo.Text, "Establecimiento: " + RepositorioParametros.EstablecimientoActual.Nombre + " (" + nombrePropietario + ")", true);
        }


        private async void bbiBorrarCarga_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The form is disabled for the whole confirm-and-delete sequence and re-enabled at the
            // end in every branch.
            Enabled = false;
            bool puedeBorrar = true;
            string stext;
            stext = "Desea Borrar la carga de Servicios correspondiente al   " + deFechaCarga.DateTime.ToShortDateString() + "?.\n Solo seran eliminados los Sercicios que no tengan preñeces, abortos o partos asociados. \n Esta operación es irreversible.";
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = XtraMessageBox.Show(stext, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
            if (dialogResult == DialogResult.Yes)
            {
                // Only a load that already has an id, so it was saved, can be deleted.
                if (idCarga > 0)
                {
                    if (puedeBorrar)
                    {
                        SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
                        SplashScreenManager.Default.SetWaitFormCaption("Borrando Servicios...");
                        // Guardar los cambios y refrescar
                        bool rs = await EliminarCarga();
                        // The splash is closed before the result is checked, so the error box is
                        // not hidden behind it.
                        SplashScreenManager.CloseForm(false);
                        if (!rs)
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                        }
                        else
                        {
                            // On success the form is hidden before the animal cache, bull data and
                            // animal indicators are refreshed, and then disposed.
                            Hide();
                            AnimalCache.ClearCacheAnimalesActivos();
                            await DataBases.ActualizarDatosToros();
                            await DataBases.CargarIndicadoresAnimales();
                            Dispose(); 
                        }
                    }
                }
            }
            Enabled = true;
        }

        /// <summary>
        /// Transactional variant of the deletion, which removes only services of this load that no
        /// Aborto, Parto or Tacto references. Services still referenced stay, and so does the load.
        /// </summary>
        private bool EliminarCarga_Ori()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                using (var model = new Model())
                using (var transaction = model.Database.BeginTransaction())
                {
                try
                {
                    Trace.TraceInformation("Iniciando EliminarCargaServicio..."+DateTime.Now +" Usuario: "+ RepositorioParametros.UsuarioActual.Login +" Establecimiento "+ RepositorioParametros.EstablecimientoActual.Nombre);
                    // The reference checks are part of the query, so linked services are filtered
                    // out in the database rather than removed and rolled back.
                    var serviciosABorrar = model.Servicios
                        .Include(x => x.Toro)
                        .Where(s => s.CargaId == this.idCarga
                                    && !model.Abortos.Any(a => a.ServicioId == s.ServicioId)
                                    && !model.Partos.Any(p => p.ServicioId == s.ServicioId)
                                    && !model.Tactos.Any(t => t.ServicioId == s.ServicioId)
                                    ).ToList();

                    Trace.TraceInformation($"Eliminando carga con ID: {this.idCarga}");
                    Trace.TraceInformation($"Se encontraron {serviciosABorrar.Count} servicios a borrar.");
                    model.Servicios.RemoveRange(serviciosABorrar);
                    model.SaveChanges();
                    // The commit covers only the service deletion. The later change to the load
                    // record is saved after the commit, so a rollback does not undo it.
                    transaction.Commit();
                    // The load record is touched only when no service with this CargaId is left.
                    // Then it is removed if CargaVacia says the load is empty, otherwise it is
                    // marked Visible = 1.
                    if (!model.Servicios.Any(x => x.CargaId == idCarga))
                    {
                        if (Negocio.Clases.Validaciones.CargaVacia(idCarga))
                        {
                            Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                            var cargaEliminar = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                            if (cargaEliminar != null)
                            {
                                model.Cargas.Remove(cargaEliminar);
                            }
                        }
                        else
                        {
                            Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                            var cargaEliminar = model.Cargas.FirstOrDefault(c => c.CargaId == idCarga);
                            if (cargaEliminar != null)
                            {
                                cargaEliminar.Visible = 1;
                                model.Entry(cargaEliminar).State = EntityState.Modified;
                            }
                        }
                    }
                    model.SaveChanges();
                    Cursor.Current = Cursors.Default;
                    Trace.TraceInformation("Borrado Ok");
                    return true;
                }
                catch (Exception e)
                {
                    // Any failure inside the transaction rolls back the service removal and
                    // reports false. The outer catch covers failures in opening the context or
                    // transaction and in the rollback itself.
                    transaction.Rollback();
                    Trace.TraceError("Error en EliminarCargaServicio: " + e.Message);
                    return false;
                }
                }
            }
            catch (Exception e)
            {
                Trace.TraceError("Error en EliminarCargaServicio: " + e.Message);
                return false;
            }
        }

        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the RP box starts the animal search.
            if (e.KeyCode.Equals(Keys.Return))
            {
                BuscarAnimal();
            }
        }
            /// <summary>
        /// Borra los servicios de la carga; la carga se borra si queda vacía y, si no, queda visible.
        /// </summary>
        private async Task<bool> EliminarCarga()
        {
            try
            {
                // Unlike the transactional variant, every service of the load is removed, whether
                // or not other records refer to it.
                using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
                {
                    db.Servicios.RemoveRange(db.Servicios.Where(x => x.CargaId == idCarga));
                    // Saved before the load is looked up, so the services are already gone from
                    // the database when CargaVacia(idCarga) is consulted.
                    await db.SaveChangesAsync();
                    var carga = await db.Cargas.FirstOrDefaultAsync(c => c.CargaId == idCarga);
                    // If the load row no longer exists, only the service deletion takes effect and
                    // the method still returns true.
                    if (carga != null)
                    {
                        if (Negocio.Clases.Validaciones.CargaVacia(idCarga))
                            db.Cargas.Remove(carga);
                        else
                            carga.Visible = 1;
                    }
                    await db.SaveChangesAsync();
                }
                return true;
            }
            catch (Exception ex)
            {
                // The splash is closed here as well as in the caller, so a failure leaves no wait
                // form open before the error message is shown.
                SplashScreenManager.CloseForm(false);
                System.Diagnostics.Trace.TraceError("Error en EliminarCarga: " + ex.Message);
                return false;
            }
        }
    }
}
