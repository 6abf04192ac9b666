/*
 * Saves edits to the animal shown in this form and handles the form's printing, focus, search and
 * tab-switching events. Saving opens a context and a transaction, brings the animal's birth
 * weighing, birth lot change and first establishment change in line with the edited birth data,
 * then saves the animal and commits. After the commit it records a tag change, moves the lactation
 * start, refreshes the animal type and cache and recalculates age. The other handlers read and
 * replace the shared entidadPrincipal, and switch pages by showing one tab and locking the rest of
 * the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.UserControl;
using Negocio;
using Negocio.Clases;
using EstadoReproductivo = CDatos.DataModel.EstadoReproductivo;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmFichaAnimalNEW : DevExpress.XtraBars.TabForm
    {
        #region Eventos

        /// <summary>
        /// Returns true when the save succeeds and false when an exception happens before the
        /// commit, in which case the transaction is rolled back and the form goes back to
        /// Modificar. Writes made after the commit are saved on their own: a failure there is only
        /// traced and the method still returns true.
        /// </summary>
        private bool ModificarEntidad()
        {
            try
            {
                bool retorna = true;
                bool confirmado = false;
                string CuerpoCarga = null;

                CDatos.DataModel.EventoPesada pesada;
                int pesadaNacimientoId = 0;
                CDatos.DataModel.EventoPesada pesadaNacimiento;

                CDatos.DataModel.EventoCambioLote cambioloteNacimiento;
                CDatos.DataModel.EventoCambioLote cambiolote;
                int cambioLoteNacimientoId = 0;

                // Identifier used only in trace messages: the first non-null of RP, Trazabilidad
                // and IdentificadorElectronico. For example, RP null and Trazabilidad "X" gives
                // "X". An empty RP is not null, so it is still chosen.
                var rp = entidadPrincipal.RP ?? entidadPrincipal.Trazabilidad  ?? entidadPrincipal.IdentificadorElectronico ;

                using (var db = ConexionActual.CrearDbContext())
                {
                    // Every SaveChanges up to Commit runs inside this transaction, so an exception
                    // in that stretch undoes the weighing, lot and establishment changes along
                    // with the animal itself.
                    using (DbContextTransaction transsaction = db.Database.BeginTransaction())
                    {

                        try
                        {
                            // The birth weighing is the first weighing of this animal with
                            // EsAlNacimiento == 1. A pesadaNacimientoId of 0 means there is none.
                            pesada = db.Pesadas.Where(x => x.AnimalId == entidadPrincipal.AnimalId &&
                                x.EsAlNacimiento == 1).FirstOrDefault();
                            if (pesada != null)
                                pesadaNacimientoId = pesada.PesadaId;

                            // The branches are chosen from the weight editor and the stored birth
                            // weighing. If one exists and the editor is empty, it is deleted. If
                            // one exists and either the birth date changed or the weight is
                            // positive, it is updated. If none exists and the weight is positive,
                            // one is created. For example, id 15 with the editor at 0 and the date
                            // unchanged falls through all three and leaves the weighing untouched.
                            if (pesadaNacimientoId > 0 && sePeso.EditValue == null)
                            {
                                // The animal is saved as Modified before the weighing is looked up
                                // again and removed.
                                db.Entry(entidadPrincipal).State = EntityState.Modified;
                                db.SaveChanges();

                                //Existe pero quedo en Null Desasocio y Borró
                                pesadaNacimiento = db.Pesadas.Where(c => c.PesadaId == pesadaNacimientoId).FirstOrDefault();
                                if (pesadaNacimiento != null)
                                {
                                    // The deleted weighing is written to the deletion log as text
                                    // built by CargaEventos, with the time and animal id. The log
                                    // is saved before the weighing is removed, in a separate
                                    // SaveChanges.
                                    LogBorradoEvento log = new LogBorradoEvento()
                                    {
                                        CuerpoCarga = CuerpoCarga,
                                        CuerpoEvento = CargaEventos.ArmarStringEventoPesada(
                                        entidadPrincipal, pesadaNacimientoId),
                                        FechaBorrado = DateTime.Now,
                                        NombreEvento = "Pesada",
                                        AnimalId = entidadPrincipal.AnimalId,
                                    };
                                    db.LogBorradoEventos.Add(log);
                                    db.SaveChanges();
                                    db.Pesadas.Remove(pesadaNacimiento);
                                    db.SaveChanges();
                                }
                            }
                            else if (entidadPrincipal.FechaNacimiento != fechaEntidad && pesadaNacimientoId > 0 ||
                                (pesadaNacimientoId > 0 && sePeso.Value > 0))
                            {
                                //Existe - Modifico la Fecha
                                pesada = db.Pesadas.Where(s => s.AnimalId == entidadPrincipal.AnimalId &&
                                s.PesadaId == pesadaNacimientoId).FirstOrDefault();

                                if (pesada != null)
                                {
                                    // Copies the birth date, weight, size, establishment and user
                                    // from the animal onto the weighing. The note appends the
                                    // animal's update date as a short date string.
                                    pesada.Fecha = entidadPrincipal.FechaNacimiento;
                                    pesada.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                    pesada.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                    pesada.Peso = entidadPrincipal.Peso;
                                    pesada.Talla = entidadPrincipal.Talla;
                                    pesada.EsAlNacimiento = 1;
                                    pesada.PesadaId = pesadaNacimientoId;
                                    pesada.Observaciones = "Asociado a Carga de Animal Hembra " +
                                        entidadPrincipal.FechaActualizacion.ToShortDateString();
                                    pesada.UsuarioId = entidadPrincipal.UsuarioId;

                                    // Marking the entry Modified makes SaveChanges write every
                                    // mapped column, not only the ones changed above.
                                    db.Pesadas.Attach(pesada);
                                    db.Entry(pesada).State = EntityState.Modified;
                                    db.SaveChanges();
                                }
                            }
                            else if (pesadaNacimientoId == 0 && sePeso.Value > 0)
                            {
                                //No existia --Creo Pesada
                                CDatos.DataModel.EventoPesada eventoPesada = new CDatos.DataModel.EventoPesada();
                                eventoPesada.AnimalId = entidadPrincipal.AnimalId;
                                eventoPesada.Fecha = entidadPrincipal.FechaNacimiento;
                                eventoPesada.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                eventoPesada.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                eventoPesada.EsAlNacimiento = 1;
                                eventoPesada.Peso = (double)entidadPrincipal.Peso;
                                // Size is copied only when positive, so a size of 0 leaves the new
                                // weighing's Talla at its default.
                                if (entidadPrincipal.Talla > 0)
                                    eventoPesada.Talla = (double)entidadPrincipal.Talla;
                                eventoPesada.Observaciones = "Carga Peso al Nacimiento";
                                eventoPesada.UsuarioId = entidadPrincipal.UsuarioId;
                                db.Pesadas.Add(eventoPesada);
                                db.SaveChanges();
                            }

                            // Unlike the establishment change below, the birth lot change is only
                            // updated when it exists. No new one is created here.
                            cambioloteNacimiento = db.CambiosLote.Where(x => x.AnimalId == entidadPrincipal.AnimalId && x.EsAlNacimiento == 1).FirstOrDefault();
                            if (cambioloteNacimiento != null)
                                cambioLoteNacimientoId = cambioloteNacimiento.CambioLoteId;

                            if (cambioLoteNacimientoId > 0)
                            {
                                //Existe - Modifico la Fecha
                                cambiolote = db.CambiosLote.Where(s =>
                                s.CambioLoteId == cambioLoteNacimientoId).FirstOrDefault();

                                if (cambiolote != null)
                                {
                                    // Only the date, the update time (now), the user and the birth
                                    // flag are changed. The lot itself is left as stored.
                                    cambiolote.Fecha = entidadPrincipal.FechaNacimiento;
                                    cambiolote.FechaActualizacion = DateTime.Now;
                                    cambiolote.UsuarioId = entidadPrincipal.UsuarioId;
                                    cambiolote.EsAlNacimiento = 1;
                                    db.CambiosLote.Attach(cambiolote);
                                    db.Entry(cambiolote).State = EntityState.Modified;
                                    db.SaveChanges();
                                }

                            }

                            // Takes the first establishment change of the animal, with no ordering
                            // and no birth flag, and moves it to the birth date. If there is none,
                            // one is created whose destination is the animal's current
                            // establishment.
                            CDatos.DataModel.EventoCambioEstablecimiento cambioEstablecimiento =
                                db.CambiosEstablecimientos.Where(x => x.AnimalId == entidadPrincipal.AnimalId).FirstOrDefault();
                            if (cambioEstablecimiento != null)
                            {
                                cambioEstablecimiento.Fecha = entidadPrincipal.FechaNacimiento;
                                cambioEstablecimiento.FechaActualizacion = DateTime.Now;
                                cambioEstablecimiento.UsuarioId = entidadPrincipal.UsuarioId;
                                db.CambiosEstablecimientos.Attach(cambioEstablecimiento);
                                db.Entry(cambioEstablecimiento).State = EntityState.Modified;
                                db.SaveChanges();
                            }
                            else
                            {
                                cambioEstablecimiento = new CDatos.DataModel.EventoCambioEstablecimiento();
                                cambioEstablecimiento.AnimalId = entidadPrincipal.AnimalId;
                                cambioEstablecimiento.Fecha = entidadPrincipal.FechaNacimiento;
                                cambioEstablecimiento.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                cambioEstablecimiento.EstablecimientoDestinoId = entidadPrincipal.EstablecimientoId;
                                cambioEstablecimiento.UsuarioId = entidadPrincipal.UsuarioId;
                                
                                db.CambiosEstablecimientos.Add(cambioEstablecimiento);
                                db.SaveChanges();
                            }

                            #region SetNulls
                            // Clearing the navigation properties makes Attach and the Modified
                            // state below act on the animal row alone, instead of bringing the
                            // related objects into this context. The in-memory animal keeps these
                            // references cleared after the save.
                            entidadPrincipal.EstadoAnimal = null;
                            entidadPrincipal.OrigenBiologico = null;
                            entidadPrincipal.Origen = null;
                            entidadPrincipal.TipoAnimal = null;
                            entidadPrincipal.TipoAnimalCRIAR = null;
                            entidadPrincipal.EstadoReproductivo = null;
                            entidadPrincipal.Usuario = null;
                            entidadPrincipal.Raza1 = null;
                            entidadPrincipal.Raza2 = null;
                            entidadPrincipal.Raza3 = null;
                            entidadPrincipal.Propietario = null;
                            entidadPrincipal.Madre = null;
                            entidadPrincipal.Padre = null;
                            entidadPrincipal.CambiosLote = null;
                            entidadPrincipal.CambiosEstablecimiento = null;
                            entidadPrincipal.Pesadas = null;
                            #endregion
                            db.Animales.Attach(entidadPrincipal);
                            db.Entry(entidadPrincipal).State = EntityState.Modified;
                            db.SaveChanges();
                            // Once confirmado is true, the catch below neither rolls back nor
                            // returns false. The writes that follow are therefore kept or lost one
                            // by one.
                            transsaction.Commit();
                            confirmado = true;

                            
                                Trace.TraceInformation("Modificar Animal... " + rp + DateTime.Now.ToString() + " Usuario: " +
                                RepositorioParametros.UsuarioActual.Login);

                            // A tag change is recorded only when the previous tag (Caravana) and
                            // the new RP are both non-empty and differ. For example, Caravana "A1"
                            // and RP "A2" records RPAnterior "A1" and RPActual "A2". A null or
                            // empty Caravana records nothing.
                            if (entidadPrincipal.RP != Caravana && entidadPrincipal.RP != null &&
                                Caravana != null && entidadPrincipal.RP.Length > 0 && Caravana.Length > 0)
                            {
                                EventoCambioRP eventocambiorp = new EventoCambioRP();
                                eventocambiorp.Fecha = DateTime.Now;
                                eventocambiorp.AnimalId = entidadPrincipal.AnimalId;
                                eventocambiorp.FechaActualizacion = DateTime.Now;
                                eventocambiorp.UsuarioId = entidadPrincipal.UsuarioId;
                                eventocambiorp.CargaId = entidadPrincipal.CargaId;
                                eventocambiorp.RPAnterior = Caravana;
                                eventocambiorp.RPActual = entidadPrincipal.RP;
                                eventocambiorp.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                eventocambiorp.Observaciones = "Modifico Caravana al Modificar Animal";
                                db.CambiosRP.Add(eventocambiorp);
                                db.SaveChanges();
                            }

                            // The first lactation found for the animal has its start date set to
                            // the birth date.
                            var lactancia = db.Lactancias.Where(x => x.AnimalId == entidadPrincipal.AnimalId).FirstOrDefault();
                            if (lactancia != null)
                            {
                                lactancia.FechaInicio = entidadPrincipal.FechaNacimiento;
                                db.Lactancias.Attach(lactancia);
                                db.Entry(lactancia).State = EntityState.Modified;
                                db.SaveChanges();
                            }

                            Operatoria.ActualizarTipoAnimalBovino(entidadPrincipal);
                            Animal animal = db.Animales.Include(e => e.Establecimiento).Include(e => e.CambiosLote).Where(b => b.AnimalId == entidadPrincipal.AnimalId).First();
                            // The cached entry is removed and added again, so the cache holds the
                            // edited object.
                            AnimalCache.BorrarAnimal(entidadPrincipal);
                            AnimalCache.AgregarAnimal(entidadPrincipal);
                            // Age is recalculated after the birth date may have changed.
                            CalcularEdad();
                        }
                        catch (Exception ex)
                        {
                             Trace.TraceError("Error al Modificar Animal: " + rp + " / Error: " + ex.Message);
                             // Only a failure before the commit rolls back, reports false and
                             // returns the form to Modificar so the user can keep editing.
                             if (!confirmado)
                             {
                                 retorna = false;
                                 CambiarEstado(Verbo.Modificar);
                                 transsaction.Rollback();
                             }
                        }
                    }
                }

                return retorna;
            }
            catch (Exception ex)
            {
                // Catches failures outside the inner try, such as creating the context or starting
                // the transaction. rp is rebuilt here because the inner variable is out of scope.
                var rp = entidadPrincipal.RP ?? entidadPrincipal.Trazabilidad ?? entidadPrincipal.IdentificadorElectronico;

                Trace.TraceError("Error al Modificar Animal: " + rp +
                    " / Error: " + ex.Message);
                CambiarEstado(Verbo.Modificar);

                return false;
            }
        }
        
        /// <summary>
        /// When Origen is 0, the indicators for this animal are reloaded and the main form's animal
        /// list is refreshed before the form is disposed. Any other Origen only disposes.
        /// </summary>
        private void CerrarFormulario()
        {
            if (entidadPrincipal != null )
            {
                if (Origen == 0)
                {
                    DataBases.CargarIndicadoresAnimalIndividual(entidadPrincipal.AnimalId);
                    CPrimario.MainForm.RecargarListaAnimales();
                }
            }
            base.Dispose();
        }

        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // The preview uses the female report layout with the current animal, whatever its sex.
            ReporteFichaAnimalHembra xtr = new ReporteFichaAnimalHembra();
            xtr.Bovino = entidadPrincipal;
            ReportPrintTool printTool = new ReportPrintTool(xtr, false);
            printTool.ShowPreviewDialog();
        }

        private void bbiExportarPDF_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // Sexo 2 selects the female report and 1 the male one. Any other value shows nothing.
            // The viewer title is "Ficha Animal" followed directly by the RP, with no space.
            if (entidadPrincipal.Sexo == 2)
            {
                ReporteFichaAnimalHembra xtr = new ReporteFichaAnimalHembra();
                xtr.Bovino = entidadPrincipal;
                Impresion.MostrarVisorPersonalizado(xtr, "Ficha Animal"+entidadPrincipal.RP );
            }
            else if (entidadPrincipal.Sexo == 1)
            {
                ReporteFichaAnimalMacho xtr = new ReporteFichaAnimalMacho();
                xtr.Bovino = entidadPrincipal;
                Impresion.MostrarVisorPersonalizado(xtr, "Ficha Animal" + entidadPrincipal.RP);
            }
        }

        private void bbiActualizarIndicadores_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // A wait form stays up while the indicators for this single animal are recalculated.
            // It is closed before the genealogy control is refreshed.
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Actualizando Información");
            // lista is replaced by a one-element list holding the current animal.
            lista = new List<Animal>();
            lista.Add(entidadPrincipal);
            DataBases.CargarIndicadoresAnimalIndividual(entidadPrincipal.AnimalId);
            SplashScreenManager.CloseForm();
            // Assigning null first means the Animal setter receives a changed value before the
            // same animal is set again.
            ucGenealogia.Animal = null;
            ucGenealogia.Animal = entidadPrincipal;
        }

        #endregion

        #region Campos

        private void teIdentificadorElectronico_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the first breed selector only when it is editable and enabled.
            // Otherwise focus stays put.
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (!swLUE_RazaN1.ReadOnly &&swLUE_RazaN1.Enabled) swLUE_RazaN1.Focus();
            }
        }

        /// <summary>
        /// Part of the Enter-key chain: the father field leads to the birth date, and the birth
        /// date leads to the biological origin.
        /// </summary>
        private void deNacimiento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                sleOrigenBiologico.Focus();
            }
        }

        private void tePadreX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                deNacimiento.Focus();
            }

        }

        #endregion

    
        private void sePeso_EditValueChanged(object sender, EventArgs e)
        {
          
        }

        private void rbHembra_CheckedChanged(object sender, EventArgs e)
        {
            // The selected sex button is shown bold in white and the other regular in black. Each
            // call builds new Font objects from rbHembra's current font.
            if (rbHembra.Checked)
            {
                rbHembra.Font = new Font(rbHembra.Font, FontStyle.Bold);
                rbHembra.ForeColor = Color.White;

                rbMacho.Font = new Font(rbHembra.Font, FontStyle.Regular);
                rbMacho.ForeColor = Color.Black;
            }
            else if (rbMacho.Checked)
            {
                rbMacho.Font = new Font(rbHembra.Font, FontStyle.Bold);
                rbMacho.ForeColor = Color.White;

                rbHembra.Font = new Font(rbHembra.Font, FontStyle.Regular);
                rbHembra.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Looks up an animal of the current establishment by the given text, case-insensitively.
        /// RP is tried first, then Trazabilidad, then IdentificadorElectronico, and the first match
        /// wins. For example, "123" that matches no RP but one Trazabilidad loads that animal.
        /// </summary>
        private void BuscarAnimal(String  rp)
        {
            Cursor.Current = Cursors.WaitCursor;
            Animal animal = null;
            if (!string.IsNullOrEmpty(rp))
            {
                using (var db = ConexionActual.CrearDbContext())
                {
                    animal = db.Animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId) ??
                             db.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId) ??
                             db.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    if (animal != null)
                    {
                        // A found animal replaces the form's contents in Consultar mode. The
                        // general tab is brought forward only if it is not already selected.
                        LimpiarControles();
                        PrepararFormulario(Verbo.Consultar, ref animal);
                        if(xtControl.SelectedTabPage!= xtpGeneral) sbGeneral.PerformClick();
                    }
                    else
                    {
                        XtraMessageBox.SmartTextWrap = true;

                        // Not found: shows an error whose caption is the searched text followed
                        // directly by "No Encontrado.".
                        var result = DevExpress.XtraEditors.XtraMessageBox.Show("El Animal que busca o no existe",
                            rp + "No Encontrado.", MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                    }
                }
            }
            else
            {
                // A null or empty search text gets the same message without querying the database.
                XtraMessageBox.SmartTextWrap = true;

                var result = DevExpress.XtraEditors.XtraMessageBox.Show("El Animal que busca o no existe",
                   rp + "No Encontrado.", MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
            // The wait cursor set at the start is restored here on the normal path.
            Cursor.Current = Cursors.Default;
        }

        private void sbEventos_Click(object sender, EventArgs e)
        {
            // Like the other tab buttons below, this one binds its control to the current animal
            // and makes the form read-only. It disables modify, new and delete, shows only its own
            // tab page and switches to Consultar.
            grillaEventoDetalle.Bovino = entidadPrincipal;
            EstablecerControlesEnSoloLectura(true);

            bbiAbrirModificar.Enabled = false;
            bbiAbrirNuevo.Enabled = false;
            bbiEliminar.Enabled = false;

            xtControl.SelectedTabPage = xtpEventos;
            xtpEventos.PageVisible = true;
            xtpCambioEstablecimiento.PageVisible = false;
            xtpGeneral.PageVisible = false;
            xtpCambioLote.PageVisible = false;
            xtpCambioCaravana.PageVisible = false;
            xtpPesadas.PageVisible = false;
            xtpPoblacion.PageVisible = false;
            xtpAccion.PageVisible = false;
            xtpCut.PageVisible = false;
            xtpDescendencia.PageVisible = false;

            CambiarEstado(Verbo.Consultar);
            // The header shows the animal type description in upper case with a suffix naming the
            // open page. The type is looked up in the cached type list by TipoAnimalId.
            if (entidadPrincipal.TipoAnimalId.HasValue)
                slTipoAnimal.Text = RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == entidadPrincipal.TipoAnimalId).Descripcion.ToUpper() + " (EVENTOS...) ";
        }

        private void xtControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {

        }

        /// <summary>
        /// Returns to the general page and enables modify, new and delete again. Unlike the other
        /// tab buttons, it does not change read-only mode or call CambiarEstado.
        /// </summary>
        private void sbGeneral_Click(object sender, EventArgs e)
        {
          
            xtpEventos.PageVisible = false;
            xtpCambioEstablecimiento.PageVisible = false;
            xtpGeneral.PageVisible = true;
            xtpCambioLote.PageVisible = false;
            xtpCambioCaravana.PageVisible = false;
            xtpPesadas.PageVisible = false;
            xtpPoblacion.PageVisible = false;
            xtpAccion.PageVisible = false;
            xtpCut.PageVisible = false;
            xtpDescendencia.PageVisible = false;
            // Here the general page is made visible before it is selected.
            xtControl.SelectedTabPage = xtpGeneral;
            bbiAbrirModificar.Enabled = true;
            bbiAbrirNuevo.Enabled = true;
            bbiEliminar.Enabled = true;
            if (entidadPrincipal.TipoAnimalId.HasValue)
                slTipoAnimal.Text = RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == entidadPrincipal.TipoAnimalId).Descripcion.ToUpper() + " (GENERAL...) ";
        }

        private void sbCambioEstablecimiento_Click(object sender, EventArgs e)
        {
            // The establishment-change control gets the current animal before its page is shown.
            ucCambiosEstablecimiento.Bovino = entidadPrincipal;
            EstablecerControlesEnSoloLectura(true);

            bbiAbrirModificar.Enabled = false;
            bbiAbrirNuevo.Enabled = false;
            bbiEliminar.Enabled = false;

            xtControl.SelectedTabPage = xtpCambioEstablecimiento;
            xtpEventos.PageVisible = false;
            xtpCambioEstablecimiento.PageVisible = true;
            xtpGeneral.PageVisible = false;
            xtpCambioLote.PageVisible = false;
            xtpCambioCaravana.PageVisible = false;
            xtpPesadas.PageVisible = false;
            xtpPoblacion.PageVisible = false;
            xtpAccion.PageVisible = false;
            xtpCut.PageVisible = false;
            xtpDescendencia.PageVisible = false;

            if (entidadPrincipal.TipoAnimalId.HasValue)
                slTipoAnimal.Text = RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == entidadPrincipal.TipoAnimalId).Descripcion.ToUpper() + " (CAMBIOS ESTABLECIMIENTO...) ";

            // Here the header text is set before CambiarEstado, whereas the events page sets it
            // after.
            CambiarEstado(Verbo.Consultar);
        }

        private void sbCambioLote_Click(object sender, EventArgs e)
        {
            // The lot-change control is bound to the current animal. The rest follows the same
            // read-only, single-page pattern as the other tabs.
            ucLoteos.Bovino = entidadPrincipal;
            EstablecerControlesEnSoloLectura(true);

            bbiAbrirModificar.Enabled = false;
            bbiAbrirNuevo.Enabled = false;
            bbiEliminar.Enabled = false;

            xtControl.SelectedTabPage = xtpCambioLote;
            xtpEventos.PageVisible = false;
            xtpCambioEstablecimiento.PageVisible = false;
            xtpGeneral.PageVisible = false;
            xtpCambioLote.PageVisible = true;
            xtpCambioCaravana.PageVisible = false;
            xtpPesadas.PageVisible = false;
            xtpPoblacion.PageVisible = false;
            xtpAccion.PageVisible = false;
            xtpCut.PageVisible = false;
            xtpDescendencia.PageVisible = false;

            if (entidadPrincipal.TipoAnimalId.HasValue)
                slTipoAnimal.Text = RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == entidadPrincipal.TipoAnimalId).Descripcion.ToUpper() + " (CAMBIOS LOTE...) ";

            CambiarEstado(Verbo.Consultar);
        }
    }
}
