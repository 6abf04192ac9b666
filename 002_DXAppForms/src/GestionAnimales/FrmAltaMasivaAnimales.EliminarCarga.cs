/*
 * Deletes a whole mass-load batch of animals and also holds small editor handlers for the bulk
 * animal entry form. A ribbon button asks the user to confirm, opens a wait form and awaits
 * EliminarCarga. Inside one database transaction, EliminarCarga unlinks parent and calf references
 * to the batch animals, deletes their log, action and load rows, deletes the animals and commits,
 * then removes or updates the Cargas row. EliminarCarga relabels and closes the wait form that its
 * caller opened, so the caller must show it first. On success the animal cache and indicators are
 * refreshed and the form closes. The other handlers clear lookup editors by button tag, show or
 * hide the load panel, move focus on Enter and add the current individual entry to the pending
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Negocio;
using Negocio.Clases;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmAltaMasivaAnimales : DevExpress.XtraBars.Ribbon.RibbonForm


    {
        #region Borrar
        private void bbiBorrarCarga_ItemClick(object sender, ItemClickEventArgs e)
        {
            LogicaBotonEliminar();
        }
        /// <summary>
        /// Runs as async void because an event handler starts it, so nothing waits for it. The form
        /// stays open unless the deletion reports success. Answering No, or a CargaId of zero or
        /// less, ends the method with nothing changed.
        /// </summary>
        private async void LogicaBotonEliminar()
        {
            
                bool puedeCerrarFormulario = false;
                // The prompt shows the date held by deFecha in the short date format of the
                // current culture, with line breaks splitting the warning over three lines.
                string stext = "Desea Borrar la carga de Alta Masiva de Animales correspondiente al " + deFecha.DateTime.ToShortDateString() + "?" + "\n" + " y todos los eventos asociados " + "\n" + " Esta operación es irreversible";
                XtraMessageBox.SmartTextWrap = true;
                var dialogResult = XtraMessageBox.Show(stext, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    if (CargaId > 0)
                    {
                    // The wait form is opened only here. EliminarCarga uses
                    // SplashScreenManager.Default, set by this call, to change the caption, and it
                    // closes the form itself after committing.
                    SplashScreenManager.ShowForm(this, typeof(DXApp.WFProceso), true, true);
                    SplashScreenManager.Default.SetWaitFormCaption("Borrando Animales...");

                    if (!await EliminarCarga())
                        {
                            // On failure the wait form may already be closed, because
                            // EliminarCarga closes it right after commit, before its last step. So
                            // it is closed here only when still visible.
                            if (SplashScreenManager.Default != null && SplashScreenManager.Default.IsSplashFormVisible)
                                SplashScreenManager.CloseForm(false);
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // The flag is read after the if blocks, so the form closes only after
                            // the cache is cleared and the indicator reload has finished.
                            puedeCerrarFormulario = true;

                            // The active animal cache is cleared first, and then the animal
                            // indicators are reloaded and awaited, both before CerrarFormulario
                            // runs.
                            AnimalCache.ClearCacheAnimalesActivos();
                            await DataBases.CargarIndicadoresAnimales();

                        }
                    }
                }
                if(puedeCerrarFormulario)
                {
                    CerrarFormulario();
                }
        }
        /// <summary>
        /// Synchronous deletion of the batch with the same step order as EliminarCarga but broader
        /// unlinking, and it never touches the wait form. Any animal whose PartoId, MadreId or
        /// PadreId points to a batch animal loses all three links. Any birth row naming a batch
        /// calf loses all five calf slots.
        /// </summary>
        private bool EliminarCarga_ori()
        {
            try
            {
                Trace.TraceInformation("Iniciando EliminarCarga Animales..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                Cursor.Current = Cursors.WaitCursor;
                using (var bdd = new CDatos.Model())
                {
                    using (var transaction = bdd.Database.BeginTransaction())
                    {
                        try
                        {
                            List<int> animalIds;
                            int cargaId = CargaId;
                            Trace.TraceInformation($"Eliminando carga con ID: {cargaId}");
                            animalIds = bdd.Animales.Where(x => x.CargaId == cargaId).Select(a => a.AnimalId).ToList();
                            Trace.TraceInformation($"Se encontraron {animalIds.Count} animales a borrar.");
                            // 2️⃣ Eliminar referencias en Partos y Animales (PartoId, MadreId)
                            Trace.TraceInformation("Limpiando referencias de parto y madre en los animales...");
                            // Example with batch ids {10, 11}: an animal with MadreId 10, PadreId
                            // 40 and PartoId 7 ends with all three null, because the whole record
                            // is cleared whichever link matched.
                            var animalesParaActualizar = bdd.Animales.Where(a => animalIds.Contains((int)a.PartoId) || animalIds.Contains((int)a.MadreId) || animalIds.Contains((int)a.PadreId)).ToList();
                            animalesParaActualizar.ForEach(ani =>
                            {
                                ani.PartoId = null;
                                ani.MadreId = null;
                                ani.PadreId = null;
                            });
                            // 2️⃣ Eliminar referencias en Partos a Cria1Id - Cria5Id
                            Trace.TraceInformation("Limpiando referencias de crías en los partos...");
                            // All five calf slots are cleared even when only one matched. A birth
                            // row with Cria1Id 10 from the batch and Cria2Id 25 from another batch
                            // loses both.
                            var partos = bdd.Partos.Where(p => animalIds.Contains((int)p.Cria1Id) || animalIds.Contains((int)p.Cria2Id) ||
                                                               animalIds.Contains((int)p.Cria3Id) || animalIds.Contains((int)p.Cria4Id) ||
                                                               animalIds.Contains((int)p.Cria5Id)).ToList();
                            partos.ForEach(parto =>
                            {
                                parto.Cria1Id = null;
                                parto.Cria2Id = null;
                                parto.Cria3Id = null;
                                parto.Cria4Id = null;
                                parto.Cria5Id = null;
                            });
                            // 3️⃣ Eliminar registros en LogBorradoEventos
                            Trace.TraceInformation("Eliminando registros relacionados en LogBorradoEventos y LogErroresEventos...");
                            bdd.LogBorradoEventos.RemoveRange(bdd.LogBorradoEventos.Where(a => animalIds.Contains((int)a.AnimalId)));
                            bdd.LogErroresEventos.RemoveRange(bdd.LogErroresEventos.Where(a => animalIds.Contains((int)a.AnimalId)));
                            // 5️⃣ Eliminar registros en AccionesASeguir y AccionesRechazos
                            Trace.TraceInformation("Eliminando registros relacionados en Acciones a Seguir y Acciones Rechazos...");
                            bdd.AccionesASeguir.RemoveRange(bdd.AccionesASeguir.Where(a => animalIds.Contains((int)a.AnimalId)));
                            bdd.AccionesRechazos.RemoveRange(bdd.AccionesRechazos.Where(a => animalIds.Contains((int)a.AnimalId)));
                            // 9️⃣ Eliminar registros en AnimalesCarga
                            Trace.TraceInformation("Eliminando registros en AnimalesCarga...");
                            bdd.AnimalesCarga.RemoveRange(bdd.AnimalesCarga.Where(x => x.CargaId == cargaId));
                            // This first save writes the cleared links and the removed dependent
                            // rows while the animal rows still exist. The animals are deleted by a
                            // second save, still inside the open transaction.
                            bdd.SaveChanges();
                            // 1️⃣ Eliminar animales en Animales y sus relaciones en cascada
                            Trace.TraceInformation("Eliminando animales y sus relaciones en cascada...");
                            // The animals are selected again by CargaId rather than by the id
                            // list, so the rows deleted are whatever the batch holds at this point
                            // in the transaction.
                            List<CDatos.DataModel.Animal> animalesABorrar = bdd.Animales.Where(x => x.CargaId == cargaId).ToList();
                            bdd.Animales.RemoveRange(animalesABorrar);
                            bdd.SaveChanges();
                            // 3️⃣ Confirmar transacción si todo fue exitoso
                            transaction.Commit();
                            Trace.TraceInformation("Terminado OK");
                            // This check runs after Commit, so the final SaveChanges writes the
                            // removal or Visible update of the Cargas row outside the committed
                            // transaction.
                            if (Validaciones.CargaVacia(cargaId))
                            {
                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");
                                var cargaABorrar = bdd.Cargas.FirstOrDefault(c => c.CargaId == cargaId);
                                if (cargaABorrar != null)
                                {
                                    bdd.Cargas.Remove(cargaABorrar);
                                }
                            }
                            else
                            {
                                Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");
                                var cargaABorrar = bdd.Cargas.FirstOrDefault(c => c.CargaId == cargaId);
                                if (cargaABorrar != null)
                                {
                                    // A non-empty batch keeps its row with Visible set to 1.
                                    // Forcing the entry state to Modified makes the save write the
                                    // row even if change tracking saw no difference.
                                    cargaABorrar.Visible = 1;
                                    bdd.Entry(cargaABorrar).State = System.Data.Entity.EntityState.Modified;
                                }
                            }
                            bdd.SaveChanges();
                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception ex)
                        {
                            // Undoes every change made since BeginTransaction, then logs and
                            // reports failure by returning false instead of rethrowing.
                            transaction.Rollback();
                            var innerEx = ex.InnerException;
                            // Only the InnerException chain is written, starting one level below
                            // ex, so an exception with no inner exception adds no error line.
                            while (innerEx != null)
                            {
                                Trace.TraceError($"Error en EliminarCargarAnimales: {innerEx.Message}");
                                innerEx = innerEx.InnerException;
                            }
                            Cursor.Current = Cursors.Default;
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the transaction block, such as creating the Model
                // context, starting the transaction or reading UsuarioActual for the first trace
                // line.
                var innerEx = ex.InnerException;
                while (innerEx != null)
                {
                    Trace.TraceError($"Error en EliminarCargarAnimales: {innerEx.Message}");
                    innerEx = innerEx.InnerException;
                }
                return false;
            }
        }
        /// <summary>
        /// Deletes the batch named by CargaId and returns true only when every step up to the
        /// Cargas update finished. Any exception yields false after logging. It needs the caller's
        /// wait form: with no form shown, SplashScreenManager.Default is null, and the first
        /// caption update throws into the catch and rolls back.
        /// </summary>
        private async Task<bool> EliminarCarga()
        {
            try
            {
                Trace.TraceInformation("Iniciando EliminarCarga Animales..." + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);
                Cursor.Current = Cursors.WaitCursor;

                using (var bdd = new CDatos.Model())
                {
                    using (var transaction = bdd.Database.BeginTransaction())
                    {
                        try
                        {
                            // CargaId is copied to a local so every query below captures one plain
                            // int value instead of reading the form property.
                            int cargaId = CargaId;
                            Trace.TraceInformation($"Eliminando carga con ID: {cargaId}");

                            // **1️⃣ Obtener los AnimalId de la carga como lista**
                            List<int> animalIds = await bdd.Animales.Where(x => x.CargaId == cargaId).Select(a => a.AnimalId).ToListAsync();

                            // With an empty batch the id list is empty and every Contains filter
                            // matches no row. The method still deletes the AnimalesCarga rows for
                            // the batch and goes on to the Cargas check.
                            Trace.TraceInformation($"Se encontraron {animalIds.Count} animales a borrar.");

                            // **2️⃣ Eliminar referencias en Partos y Animales (PartoId, MadreId)**
                            Trace.TraceInformation("Limpiando referencias de parto y madre en los animales...");
                            // Any animal whose MadreId or PadreId names an animal of this batch
                            // has only the matching link cleared; its other links stay. A calf of
                            // a batch mother also loses PartoId, as her births go with her.
                            var animalesParaActualizar = await bdd.Animales
                                .Where(a => animalIds.Contains((int)a.MadreId) || animalIds.Contains((int)a.PadreId))
                                .ToListAsync();

                            // The HasValue checks keep a null link from being unwrapped, since a
                            // row matched on one link may have the other empty. Example with ids
                            // {10, 11}: MadreId 10, PadreId 40, PartoId 7 becomes MadreId and
                            // PartoId null with PadreId 40 kept. MadreId 30, PadreId 11 loses only
                            // PadreId.
                            animalesParaActualizar.ForEach(ani =>
                            {
                                if (ani.MadreId.HasValue && animalIds.Contains(ani.MadreId.Value))
                                {
                                    ani.MadreId = null;
                                    ani.PartoId = null;
                                }
                                if (ani.PadreId.HasValue && animalIds.Contains(ani.PadreId.Value))
                                    ani.PadreId = null;

                            });
                            SplashScreenManager.Default.SetWaitFormCaption("Limpiando Referencias...");
                            // 2️⃣ Eliminar referencias en Partos a Cria1Id - Cria5Id
                            Trace.TraceInformation("Limpiando referencias de crías en los partos...");
                            // A birth row that names a batch animal as a calf has only that calf
                            // slot cleared, so calves from other batches in that same row keep
                            // their link.
                            var partos = await bdd.Partos
                                .Where(p => animalIds.Contains((int)p.Cria1Id) || animalIds.Contains((int)p.Cria2Id) ||
                                            animalIds.Contains((int)p.Cria3Id) || animalIds.Contains((int)p.Cria4Id) ||
                                            animalIds.Contains((int)p.Cria5Id))
                                .ToListAsync();

                            // Example with ids {10, 11}: a birth row with Cria1Id 10, Cria2Id 25
                            // and Cria3Id 11 ends with Cria1Id and Cria3Id null and Cria2Id still
                            // 25.
                            partos.ForEach(parto =>
                            {
                                if (parto.Cria1Id.HasValue && animalIds.Contains(parto.Cria1Id.Value)) parto.Cria1Id = null;
                                if (parto.Cria2Id.HasValue && animalIds.Contains(parto.Cria2Id.Value)) parto.Cria2Id = null;
                                if (parto.Cria3Id.HasValue && animalIds.Contains(parto.Cria3Id.Value)) parto.Cria3Id = null;
                                if (parto.Cria4Id.HasValue && animalIds.Contains(parto.Cria4Id.Value)) parto.Cria4Id = null;
                                if (parto.Cria5Id.HasValue && animalIds.Contains(parto.Cria5Id.Value)) parto.Cria5Id = null;
                            });
                            SplashScreenManager.Default.SetWaitFormCaption("Eliminando información Relacionada");
                            // 3️⃣ Eliminar registros en LogBorradoEventos
                            Trace.TraceInformation("Eliminando registros relacionados en LogBorradoEventos y LogErroresEventos...");
                            // RemoveRange enumerates each query, loading the matching rows, and
                            // marks them Deleted. Nothing reaches the database until the
                            // SaveChangesAsync below.
                            bdd.LogBorradoEventos.RemoveRange(bdd.LogBorradoEventos.Where(a => animalIds.Contains((int)a.AnimalId)));
                            bdd.LogErroresEventos.RemoveRange(bdd.LogErroresEventos.Where(a => animalIds.Contains((int)a.AnimalId)));

                            // 5️⃣ Eliminar registros en AccionesASeguir y AccionesRechazos
                            Trace.TraceInformation("Eliminando registros relacionados en AccionesASeguir y AccionesRechazos...");
                            bdd.AccionesASeguir.RemoveRange(bdd.AccionesASeguir.Where(a => animalIds.Contains((int)a.AnimalId)));
                            bdd.AccionesRechazos.RemoveRange(bdd.AccionesRechazos.Where(a => animalIds.Contains((int)a.AnimalId)));
                            
                            // 9️⃣ Eliminar registros en AnimalesCarga
                            Trace.TraceInformation("Eliminando registros en AnimalesCarga...");
                            // Load rows are chosen by CargaId, not by the id list, so they are
                            // removed even when the batch has no animals.
                            bdd.AnimalesCarga.RemoveRange(bdd.AnimalesCarga.Where(x => x.CargaId == cargaId));
                            // The first save writes the unlinking and the dependent deletions
                            // while the animal rows still exist. The animals are deleted by a
                            // separate save that follows.
                            await bdd.SaveChangesAsync();
                            // 1️⃣ Eliminar Animales y sus relaciones en cascada
                            Trace.TraceInformation("Eliminando animales y sus relaciones en cascada...");
                            // The animals are selected again by CargaId inside the transaction,
                            // after the first save, and then removed with a second save.
                            var animalesABorrar = await bdd.Animales.Where(x => x.CargaId == cargaId).ToListAsync();
                            bdd.Animales.RemoveRange(animalesABorrar);
                            await bdd.SaveChangesAsync();

                            // 4️⃣ Confirmar la transacción si todo fue exitoso
                            transaction.Commit();
                            // The wait form closes right after commit, so the Cargas step runs
                            // without it. The caller's success branch does not close it again.
                            SplashScreenManager.CloseForm();
                            // Everything below runs after Commit, so the Cargas change is saved by
                            // itself outside the transaction. If the Cargas row is missing, that
                            // step is skipped and the method still returns true.
                            Trace.TraceInformation("Terminado OK");

                            // 6️⃣ Verificar si la carga está vacía y eliminarla
                            if (Validaciones.CargaVacia(cargaId))
                            {
                                Trace.TraceInformation("La Carga está vacía. Eliminando carga...");

                                // The row is removed only when Validaciones.CargaVacia reports the
                                // batch empty. Its own SaveChangesAsync deletes it.
                                var cargaABorrar = await bdd.Cargas.FirstOrDefaultAsync(c => c.CargaId == cargaId);
                                if (cargaABorrar != null)
                                {
                                    bdd.Cargas.Remove(cargaABorrar);
                                    await bdd.SaveChangesAsync();
                                }
                            }
                            else
                            {
                                Trace.TraceInformation("La Carga no está vacía. Actualizando carga...");

                                var cargaABorrar = await bdd.Cargas.FirstOrDefaultAsync(c => c.CargaId == cargaId);
                                if (cargaABorrar != null)
                                {
                                    // As in the synchronous path, Visible becomes 1 and the state
                                    // is forced to Modified so the save issues the update.
                                    cargaABorrar.Visible = 1;
                                    bdd.Entry(cargaABorrar).State = System.Data.Entity.EntityState.Modified;
                                    await bdd.SaveChangesAsync();
                                }
                            }
                            
                            // The cursor is reset here and in the inner catch after a rollback.
                            Cursor.Current = Cursors.Default;
                            return true;
                        }
                        catch (Exception ex)
                        {
                            // Undoes every change made since BeginTransaction, then logs the
                            // nested messages and returns false.
                            transaction.Rollback();

                            var innerEx = ex.InnerException;
                            while (innerEx != null)
                            {
                                Trace.TraceError($"Error en EliminarCargarAnimales: {innerEx.Message}");
                                innerEx = innerEx.InnerException;
                            }
                            Cursor.Current = Cursors.Default;
                            return false;
                                 }
                    }
                }
            }
            catch (Exception ex)
            {
                // Covers failures before the transaction begins, such as creating the context or
                // reading UsuarioActual for the first trace line.
                var innerEx = ex.InnerException;
                while (innerEx != null)
                {
                    Trace.TraceError($"Error en EliminarCargarAnimales: {innerEx.Message}");
                    innerEx = innerEx.InnerException;
                }
                return false;
            }

        }
        #endregion



        /// <summary>
        /// Acts on the editor button by its Tag. "MAS" opens MasPropietario and "DELETE" empties
        /// both EditValue and Text. A button with no Tag gives an empty string from
        /// Convert.ToString, so it matches neither branch.
        /// </summary>
        private void sleCapitalizacion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var sle = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            // Accedo directamente a la propiedad Tag del botón
            string tagText = Convert.ToString(e.Button.Tag);

            if (tagText == "MAS")
            {
                MasPropietario();
            }

            if (tagText == "DELETE")
            {
                sleCapitalizacion.EditValue = null;
                sleCapitalizacion.Text = null;
            }
        }

        /// <summary>
        /// Same tag rules as the capitalization editor: "MAS" calls MasResponsable and "DELETE"
        /// empties sleResponsable.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var sle = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            // Accedo directamente a la propiedad Tag del botón
            string tagText = Convert.ToString(e.Button.Tag);

            if (tagText == "MAS")
            {
                MasResponsable();
            }

            if (tagText == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        /// <summary>
        /// "MAS" calls MasLote, and "DELETE" empties the sleLotes editor.
        /// </summary>
        private void sleLote_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var sle = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            // Accedo directamente a la propiedad Tag del botón
            string tagText = Convert.ToString(e.Button.Tag);

            if (tagText == "MAS")
            {
                MasLote();
            }

            if (tagText == "DELETE")
            {
                sleLotes.EditValue = null;
                sleLotes.Text = null;
            }
        }

      
        /// <summary>
        /// This editor reacts only to a "DELETE" tag, emptying its value and text. Any other button
        /// does nothing.
        /// </summary>
        private void sleOrigenBiologico_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var sle = (DevExpress.XtraEditors.LookUpEdit)sender;
            // Accedámos directamente a la propiedad Tag del botón
            string tagText = Convert.ToString(e.Button.Tag);


            if (tagText == "DELETE")
            {
                sleOrigenBiologico.EditValue = null;
                sleOrigenBiologico.Text = null;
            }
        }

        /// <summary>
        /// Clearing breed N1 also clears ProporciónRaza1. The proportion handlers below do the
        /// reverse, so these handlers always empty a breed and its proportion together.
        /// </summary>
        private void swLUE_RazaN1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var sle = (DevExpress.XtraEditors.LookUpEdit)sender;
            // Accedámos directamente a la propiedad Tag del botón
            string tagText = Convert.ToString(e.Button.Tag);


            if (tagText == "DELETE")
            {
                swLUE_RazaN1.EditValue = null;
                swLUE_RazaN1.Text = null;
                swLUE_ProporciónRaza1.EditValue = null;
                swLUE_ProporciónRaza1.Text = null;
            }
        }

        /// <summary>
        /// Same pairing for level 2: breed N2 and ProporciónRaza2 are emptied together.
        /// </summary>
        private void swLUE_RazaN2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var sle = (DevExpress.XtraEditors.LookUpEdit)sender;
            // Accedámos directamente a la propiedad Tag del botón
            string tagText = Convert.ToString(e.Button.Tag);


            if (tagText == "DELETE")
            {
                swLUE_RazaN2.EditValue = null;
                swLUE_RazaN2.Text = null;
                swLUE_ProporciónRaza2.EditValue = null;
                swLUE_ProporciónRaza2.Text = null;
            }
        }

        /// <summary>
        /// Same pairing for level 3: breed N3 and ProporciónRaza3 are emptied together.
        /// </summary>
        private void swLUE_RazaN3_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var sle = (DevExpress.XtraEditors.LookUpEdit)sender;
            // Accedámos directamente a la propiedad Tag del botón
            string tagText = Convert.ToString(e.Button.Tag);


            if (tagText == "DELETE")
            {
                swLUE_RazaN3.EditValue = null;
                swLUE_RazaN3.Text = null;
                swLUE_ProporciónRaza3.EditValue = null;
                swLUE_ProporciónRaza3.Text = null;
            }
        }

        /// <summary>
        /// "DELETE" on a proportion also clears the breed of the same level, matching what the
        /// breed handler does.
        /// </summary>
        private void swLUE_ProporciónRaza1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var sle = (DevExpress.XtraEditors.LookUpEdit)sender;
            // Accedámos directamente a la propiedad Tag del botón
            string tagText = Convert.ToString(e.Button.Tag);


            if (tagText == "DELETE")
            {
                swLUE_RazaN1.EditValue = null;
                swLUE_RazaN1.Text = null;
                swLUE_ProporciónRaza1.EditValue = null;
                swLUE_ProporciónRaza1.Text = null;
            }
        }

        /// <summary>
        /// Level 2 counterpart: clears ProporciónRaza2 and breed N2 together.
        /// </summary>
        private void swLUE_ProporciónRaza2_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var sle = (DevExpress.XtraEditors.LookUpEdit)sender;
            // Accedámos directamente a la propiedad Tag del botón
            string tagText = Convert.ToString(e.Button.Tag);


            if (tagText == "DELETE")
            {
                swLUE_RazaN2.EditValue = null;
                swLUE_RazaN2.Text = null;
                swLUE_ProporciónRaza2.EditValue = null;
                swLUE_ProporciónRaza2.Text = null;
            }
        }

        /// <summary>
        /// Level 3 counterpart: clears ProporciónRaza3 and breed N3 together.
        /// </summary>
        private void swLUE_ProporciónRaza3_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var sle = (DevExpress.XtraEditors.LookUpEdit)sender;
            // Accedámos directamente a la propiedad Tag del botón
            string tagText = Convert.ToString(e.Button.Tag);


            if (tagText == "DELETE")
            {
                swLUE_RazaN3.EditValue = null;
                swLUE_RazaN3.Text = null;
                swLUE_ProporciónRaza3.EditValue = null;
                swLUE_ProporciónRaza3.Text = null;
            }
        }
        /// <summary>
        /// Only a "DELETE" tag acts here, emptying sleOrigen's value and text.
        /// </summary>
        private void sleOrigen_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var sle = (DevExpress.XtraEditors.LookUpEdit)sender;
            // Accedámos directamente a la propiedad Tag del botón
            string tagText = Convert.ToString(e.Button.Tag);


            if (tagText == "DELETE")
            {
                sleOrigen.EditValue = null;
                sleOrigen.Text = null;
            }
        }
        /// <summary>
        /// SizeType is set on every click, so hiding works whether row 0 of tlpContenido was last
        /// in Percent or Absolute mode.
        /// </summary>
        private void sbOcultarCarga_Click(object sender, EventArgs e)
        {
            // Establecer el tamaño absoluto y ajustar la altura
            tlpContenido.RowStyles[0].SizeType = SizeType.Absolute;
            tlpContenido.RowStyles[0].Height = 0f;  // Cambiar de Percent a Absolute (0 puntos)
        }
        /// <summary>
        /// Restores row 0 to a fixed 67. The row never goes back to any earlier percent size.
        /// </summary>
        private void sbMostrarCarga_Click(object sender, EventArgs e)
        {
            // Establecer el tamaño absoluto y ajustar la altura
            tlpContenido.RowStyles[0].SizeType = SizeType.Absolute;
            tlpContenido.RowStyles[0].Height = 67f;  // Cambiar de Percent a Absolute (67 puntos)
        }

        /// <summary>
        /// Enter in the notes memo moves focus to the first entry field for the chosen mode: teRP
        /// for an individual animal, teLetra for a range. With neither option checked, focus stays
        /// where it is.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {

                if (rbIndividual.Checked)
                    teRP.Focus();
                else if (rbRango.Checked)
                    teLetra.Focus();
            }
        }

        /// <summary>
        /// Forwards to AgregarAnimalAPendiente.
        /// </summary>
        private void CargarEnPendientes()
        {
            AgregarAnimalAPendiente();
        }
        /// <summary>
        /// Adds the current individual entry to listaEntidadesParciales and rebinds the pending
        /// grid. In range mode nothing is added here; the list is only normalised and rebound.
        /// </summary>
        private void AgregarAnimalAPendiente()
        {
            // Any exception in adding or rebinding is caught and dropped. The user sees no
            // message, and the list keeps whatever was added before the failure.
            try
            {
                // Si es un registro individual lo agrego sin comprobar Rp, raza ni nada
                if (rbIndividual.Checked)
                {

                    // TransferirDatosVM_Alta fills a fresh view model from the form. It is added
                    // only when the list does not already contain it and ExisteRP returns false
                    // for the text in teRP.
                    VM_AltaMasiva EntidadOrigenVMAux = new VM_AltaMasiva();
                    TransferirDatosVM_Alta(EntidadOrigenVMAux);
                    if (!listaEntidadesParciales.Contains(EntidadOrigenVMAux))
                        if (!ExisteRP(teRP.Text))
                            listaEntidadesParciales.Add(EntidadOrigenVMAux);
                }

                foreach (var item in listaEntidadesParciales)
                {
                    // After this loop no item in the list has a null EntidadOrigen.
                    if (item.EntidadOrigen == null)
                    {
                        item.EntidadOrigen = item; // Inicializar a sí mismo si no está asignado
                    }
                }

                // Actualizar el DataSource
                gridControlParcial.DataSource = null;
                // DataSource was cleared first, so the grid rebinds to the same list instance and
                // shows its current contents.
                gridControlParcial.DataSource = listaEntidadesParciales;
            }
            catch (Exception)
            {
            }
        }

    }
}
