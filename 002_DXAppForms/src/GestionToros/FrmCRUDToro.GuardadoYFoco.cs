/*
 * Saves a bull record from this form's editors, and handles closing, field highlighting, keyboard
 * moves and the image buttons. Both save paths first copy the editors into entidadPrincipal
 * through ObtenerVM and TransferirDatosDeVMAEntidad. They then write on a new CDatos.Model context
 * inside one database transaction, so an exception before Commit rolls back every row already
 * saved in that call. GuardarEntidad inserts a new animal, while ModificarEntidad updates an
 * existing one and keeps its image row in step with the picture editor. The form fields
 * entidadPrincipal, idEntidadPrincipal, estadoAnimal, Caravana and the current verb carry state
 * between these methods.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using Negocio.Clases;
using System.Data.Entity;
using System.ComponentModel;

namespace DXApp.Forms.GestionToros
{
    public partial class FrmCRUDToro : DevExpress.XtraBars.Ribbon.RibbonForm
    {
          
        /// <summary>
        /// Inserts entidadPrincipal as a new animal and returns true on success. An exception
        /// inside the transaction is traced and rolled back, and the method returns false straight
        /// from that catch. An exception before the transaction opens (copying editors, converting
        /// the image, creating the context) goes to the outer catch, which traces it, calls
        /// CambiarEstado(Verbo.Crear) and returns false.
        /// </summary>
        private bool GuardarEntidad()
        {
            var estaBien = true;
            try
            {
                TransferirDatosDeVMAEntidad();
                // The trace name is the first non-null of Apodo, Nombre, HBA, NumeroHerdBook and
                // RP. ObtenerVM turns blank editors into null, so an empty field is skipped; if
                // all five are blank the name is null and concatenates as an empty string.
                var nombreAnimal = entidadPrincipal.Apodo ?? entidadPrincipal.Nombre ??
                                  entidadPrincipal.HBA ?? entidadPrincipal.NumeroHerdBook ?? entidadPrincipal.RP;
                CDatos.DataModel.Imagen nuevaImagen = null;
                if (peImagen.Image != null)
                {
                    nuevaImagen = new CDatos.DataModel.Imagen();
                    System.Drawing.ImageConverter converter = new System.Drawing.ImageConverter();
                    // ImageConverter serialises the picture editor's image to a byte array, which
                    // becomes the body of the new Imagen row.
                    nuevaImagen.Cuerpo = (byte[])converter.ConvertTo(peImagen.Image, typeof(byte[]));
                }
                using (CDatos.Model db = new CDatos.Model())
                {
                    using (var dbContextTransaction = db.Database.BeginTransaction())
                    {
                        try
                        {
                            // The image row is saved first so that its generated ImagenId exists
                            // before the animal row that refers to it is inserted.
                            if (nuevaImagen != null)
                            {
                                nuevaImagen.Fecha = DateTime.Now;
                                db.ImagenesAnimales.Add(nuevaImagen);
                                db.SaveChanges();
                                entidadPrincipal.ImagenId = nuevaImagen.ImagenId;
                            }

                            // These fixed ids are written on every new bull and override the
                            // EstadoAnimalId copied from the view model.
                            entidadPrincipal.EstadoAnimalId = 1;
                            entidadPrincipal.TipoAnimalId = 10;
                            entidadPrincipal.TipoAnimalCRIARId = 10;
                            db.Animales.Add(entidadPrincipal);
                            // This SaveChanges assigns AnimalId, which the Lactancia and
                            // EventoCambioLote rows below need as their key.
                            db.SaveChanges();
                            // Every new bull gets one Lactancia row whose start is the birth date,
                            // or ObtenerVM's fallback date when no birth date was entered.
                            Lactancia lactancia = new Lactancia();
                            lactancia.AnimalId = entidadPrincipal.AnimalId;
                            lactancia.FechaInicio = entidadPrincipal.FechaNacimiento;

                            db.Lactancias.Add(lactancia);
                            db.SaveChanges();

                            // A lot-change event is written only when a lot is chosen. The editor
                            // value is parsed as an int, so a non-numeric value throws here and
                            // the whole insert, image included, is rolled back.
                            if (sleLotes.EditValue != null && sleLotes.EditValue.ToString() != "")
                            {
                                EventoCambioLote eventoCambioLote = new EventoCambioLote();
                                eventoCambioLote.AnimalId = entidadPrincipal.AnimalId;
                                eventoCambioLote.Fecha = entidadPrincipal.FechaNacimiento;
                                eventoCambioLote.FechaActualizacion = entidadPrincipal.FechaActualizacion;
                                eventoCambioLote.EstablecimientoId = entidadPrincipal.EstablecimientoId;
                                eventoCambioLote.LoteDestinoId = int.Parse(sleLotes.EditValue.ToString());
                                eventoCambioLote.Observaciones = "Carga Lote Inicial";
                                eventoCambioLote.UsuarioId = entidadPrincipal.UsuarioId;
                                eventoCambioLote.LactanciaId = null;
                                eventoCambioLote.EsAlNacimiento = 1;
                                db.CambiosLote.Add(eventoCambioLote);
                                db.SaveChanges();
                                // The chosen lot becomes the animal's current lot; the Modified
                                // save below writes it to the animal row.
                                entidadPrincipal.LoteActualId = eventoCambioLote.LoteDestinoId;
                            }

                            // The animal is marked Modified and saved again so that LoteActualId,
                            // set after the insert, is stored before Commit.
                            db.Animales.Attach(entidadPrincipal);
                            db.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;

                            db.SaveChanges();
                            // Commit runs only after every SaveChanges above has succeeded; until
                            // then any exception reaches the catch below.
                            dbContextTransaction.Commit();
                            Trace.TraceInformation("Toro Guardado... " + nombreAnimal + DateTime.Now.ToString() + " Usuario: " +
                                                   RepositorioParametros.UsuarioActual.Login);

                            // The form-level id and state now match the saved row; ObtenerVM reads
                            // idEntidadPrincipal and estadoAnimal on the next save.
                            idEntidadPrincipal = entidadPrincipal.AnimalId;
                            estadoAnimal = 1;

                            db.Animales.Include(a => a.Imagen).Include(b => b.Descartes).First(b => b.AnimalId == entidadPrincipal.AnimalId);
                            // The same entity instance is added to the shared
                            // RepositorioParametros.ListaToros list, so later changes to
                            // entidadPrincipal are also seen through that list.
                            RepositorioParametros.ListaToros.Add(entidadPrincipal);
                            CalcularEdad();
                        }
                        catch (Exception e)
                        {
                            // Rollback undoes every SaveChanges made on this transaction,
                            // including the image row and the lot event.
                            Trace.TraceError("Error al Guardar Animal: " + nombreAnimal + " / Error: " + e.Message);
                            dbContextTransaction.Rollback();
                            return false;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                    // The trace name is built again because nombreAnimal belongs to the try block
                    // and is out of scope here.
                    String acc = entidadPrincipal.Apodo ?? entidadPrincipal.Nombre ?? entidadPrincipal.HBA ?? entidadPrincipal.NumeroHerdBook ?? entidadPrincipal.RP;
                    Trace.TraceError("Error al Guardar Toro: " + acc + " / Error: " + e.Message);

                    // Puts the form back in create mode after a failed insert.
                    CambiarEstado(Verbo.Crear);
                    estaBien = false;
            }

            return estaBien;
        }
        

        /// <summary>
        /// Updates the existing animal from the editors and returns true on success. Before the
        /// animal is saved, the image row is handled in one of three ways: deleted when the picture
        /// was cleared, inserted when it is the first picture, or overwritten when the bytes
        /// differ. As in GuardarEntidad, transaction failures roll back and return false, and
        /// earlier failures go to the outer catch, which calls CambiarEstado(Verbo.Modificar).
        /// </summary>
        private bool ModificarEntidad()
        {
            var estaBien = true;
            try
            {
                TransferirDatosDeVMAEntidad();
                var nombreAnimal = entidadPrincipal.Apodo ?? entidadPrincipal.Nombre ??
                                  entidadPrincipal.HBA ?? entidadPrincipal.NumeroHerdBook ?? entidadPrincipal.RP;
                CDatos.DataModel.Imagen nuevaImagen = null;
                if (peImagen.Image != null)
                {
                    nuevaImagen = new CDatos.DataModel.Imagen();
                    System.Drawing.ImageConverter converter = new System.Drawing.ImageConverter();
                    nuevaImagen.Cuerpo = (byte[])converter.ConvertTo(peImagen.Image, typeof(byte[]));
                    nuevaImagen.Fecha = DateTime.Now;
                }
                using (CDatos.Model db = new CDatos.Model())
                {
                    using (var dbContextTransaction = db.Database.BeginTransaction())
                        try
                        {
                            if (nuevaImagen == null && entidadPrincipal.ImagenId != null)
                            {
                                // Se cargo una imagen anteriormente 
                                //y ahora no se desea que tenga imagen asociada
                                //Por lo tanto: se eliminara la imagen.
                                Imagen imagenEliminada =
                                    db.ImagenesAnimales.First(i => i.ImagenId == entidadPrincipal.ImagenId);
                                // The animal's reference is cleared and saved first, so the animal
                                // no longer points at the image row when the next SaveChanges
                                // deletes that row.
                                entidadPrincipal.Imagen = null;
                                entidadPrincipal.ImagenId = null;
                                db.Animales.Attach(entidadPrincipal);
                                db.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                                db.SaveChanges();
                                db.ImagenesAnimales.Attach(imagenEliminada);
                                db.ImagenesAnimales.Remove(imagenEliminada);
                                db.SaveChanges();
                            }
                            else if (nuevaImagen != null && entidadPrincipal.ImagenId == null)
                            {
                                //Cargamos por primera vez una imagen
                                db.ImagenesAnimales.Add(nuevaImagen);
                                db.SaveChanges();
                                // The new key is set on the entity, and the Modified save below
                                // writes it to the animal row.
                                entidadPrincipal.ImagenId = nuevaImagen.ImagenId;
                            }
                            else if (nuevaImagen != null && entidadPrincipal.ImagenId != null &&
                                     !nuevaImagen.Cuerpo.SequenceEqual(entidadPrincipal.Imagen.Cuerpo))
                            {
                                //se reemplazo la imagen actual por una nueva
                                entidadPrincipal.Imagen = null;
                                // The existing row keeps its ImagenId and only its body and date
                                // are replaced, so the animal's key to it needs no change.
                                var imagenActualizada =
                                    db.ImagenesAnimales.First(i => i.ImagenId == entidadPrincipal.ImagenId);
                                imagenActualizada.Cuerpo = nuevaImagen.Cuerpo;
                                imagenActualizada.Fecha = DateTime.Now;
                                db.ImagenesAnimales.Attach(imagenActualizada);
                                db.Entry(imagenActualizada).State = System.Data.Entity.EntityState.Modified;
                                db.SaveChanges();
                            }

                            // Navigation properties are cleared before Attach so that only the
                            // animal itself is attached and marked Modified, with its foreign-key
                            // ids carrying the relations.
                            entidadPrincipal.Propietario = null;
                            entidadPrincipal.Imagen = null;
                            entidadPrincipal.EstadoAnimal = null;
                            entidadPrincipal.OrigenBiologico = null;
                            entidadPrincipal.Origen = null;
                            entidadPrincipal.Raza1 = null;
                            entidadPrincipal.Raza2 = null;
                            entidadPrincipal.Raza3 = null;
                            entidadPrincipal.Madre = null;
                            entidadPrincipal.Padre = null;
  
                            //Si no hay imagen nueva, queda lo que ya tenia. 
                            if (nuevaImagen != null && nuevaImagen.ImagenId != 0) entidadPrincipal.ImagenId = nuevaImagen.ImagenId;

                            db.Animales.Attach(entidadPrincipal);
                            db.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;

                            db.SaveChanges();
                            // Commit covers the image work and the animal update; the RP event
                            // below is saved after this point.
                            dbContextTransaction.Commit();
                            Trace.TraceInformation("Modificar Toro... " + nombreAnimal + DateTime.Now.ToString() + " Usuario: " +
                                                   RepositorioParametros.UsuarioActual.Login);

                            // Caravana is recorded as the previous RP. An event is written only
                            // when both the old and the new RP are non-empty and differ; for
                            // example, changing an empty RP to a value, or a value to empty,
                            // writes no event.
                            if (entidadPrincipal.RP != Caravana && entidadPrincipal.RP != null &&
                                Caravana != null && entidadPrincipal.RP.Length > 0 && Caravana.Length > 0)
                            {
                                CDatos.DataModel.EventoCambioRP eventoRP = new CDatos.DataModel.EventoCambioRP();
                                eventoRP.Fecha = DateTime.Now;
                                eventoRP.FechaActualizacion = DateTime.Now;
                                eventoRP.UsuarioId = entidadPrincipal.UsuarioId;
                                eventoRP.AnimalId = entidadPrincipal.AnimalId;
                                eventoRP.RPAnterior = Caravana;
                                eventoRP.RPActual = entidadPrincipal.RP;
                                eventoRP.EstablecimientoId =
                                    entidadPrincipal.EstablecimientoId;
                                eventoRP.Observaciones = "Modifico Caravana al Modificar Animal";
                                db.CambiosRP.Add(eventoRP);
                                // This SaveChanges runs on the same context after Commit, so the
                                // RP event is not part of the committed transaction.
                                db.SaveChanges();
                            }

                            db.Animales.Include(a => a.Imagen).Include(b => b.Descartes).First(b => b.AnimalId == entidadPrincipal.AnimalId);
                            // The age shown on the form is recalculated after a successful
                            // modification.
                            CalcularEdad();

                        }
                        catch (Exception e)
                        {
                            Trace.TraceError("Error al Modificar Toro: " + nombreAnimal + " / Error: " + e.Message);
                            dbContextTransaction.Rollback();
                            return false;
                        }
                }
            }
            catch (Exception e)
            {
                String acc = entidadPrincipal.Apodo ?? entidadPrincipal.Nombre ?? entidadPrincipal.HBA ?? entidadPrincipal.NumeroHerdBook ?? entidadPrincipal.RP;
                Trace.TraceError("Error al Modificar Toro: " + acc + " / Error: " + e.Message);
                // Returns the form to edit mode after a failed update.
                CambiarEstado(Verbo.Modificar);
                estaBien = false;
            }

            return estaBien;
        }
        #region Logica del Formulario Generico 
        /// <summary>
        /// Para que cierre este formulario
        /// </summary>
        private void CerrarFormulario()
        {
            // LogicaBotonCerrar calls this once closing is allowed; the form must not be used
            // afterwards.
            Dispose();
        }

        /// <summary>
        /// Segun el verbo actual del formulario, debo definir si lo registro como lectura,
        /// o escritura el la Entidades en uso
        /// </summary>
        private void RegistrarEntidadesEnUso()
        {
            // Consultar registers a read permission and Modificar a write permission for the
            // animal id in GestorDeEntidadesEnUso. Crear and any other verb register nothing.
            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    GestorDeEntidadesEnUso.RegistrarEntidad(typeof(Animal), GestorDeEntidadesEnUso.TipoDePermiso.Lectura,
                        entidadPrincipal.AnimalId, this);
                    break;
                case Verbo.Crear:
                    break;
                case Verbo.Modificar:
                    bool exito = GestorDeEntidadesEnUso.RegistrarEntidad(typeof(Animal), GestorDeEntidadesEnUso.TipoDePermiso.Escritura,
                        entidadPrincipal.AnimalId, this);
                    break;
            }
        }

        /// <summary>
        /// Returns whether the form may close and, when CerrarFrm is true, disposes it. The user is
        /// asked only in Crear or Modificar mode and only when HayCambios is true: answering No
        /// keeps the form open and Yes discards the changes. In every other mode the result is
        /// true.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            // The shared field is reset on every call, so a refusal from an earlier call does not
            // carry over.
            puedeCerrarFormulario = true;
            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                if ( HayCambios() )
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult d1 = 
                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), Text,
                    MessageBoxButtons.YesNo,MessageBoxIcon.Question,DevExpress.Utils.DefaultBoolean.True);
                   
                    if (d1 == DialogResult.No)
                    {
                        puedeCerrarFormulario = false;

                    }
                    else
                    {
                        puedeCerrarFormulario = true;
                    }
                }
            };


            if (puedeCerrarFormulario && CerrarFrm)
            {
                //Fix para que no pregunte de nuevo al cerrar el formulario 
                CerrarFormulario();
            }

            return puedeCerrarFormulario;
        }

        #endregion
        

        private void bbNuevoSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The ribbon exit button closes the form through the same confirmation logic.
            LogicaBotonCerrar(true);
        }

        /// <summary>
        /// Builds a VMUnico snapshot of the editors. Trimmed text becomes null when empty, lookup
        /// editors are parsed as int or left null, and a missing birth date falls back to a fixed
        /// date. For example, a name editor holding only spaces gives Nombre null, which the
        /// trace-name chain then skips.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            
            var vm = new VMUnico();
            vm.Nombre = string.IsNullOrEmpty(teNombre.Text.Trim()) ? null : teNombre.Text.Trim();
            vm.NumeroHerdBook = string.IsNullOrEmpty(teHerdBook.Text.Trim()) ? null : teHerdBook.Text.Trim();
            if (slePropietario.EditValue != null && slePropietario.EditValue.ToString() != "")
                vm.PropietarioId = int.Parse(slePropietario.EditValue.ToString());
            else
            {
                vm.PropietarioId = null;
            }
            vm.Apodo = string.IsNullOrEmpty(teApodo.Text.Trim()) ? null : teApodo.Text.Trim();
            vm.HBA = string.IsNullOrEmpty(teHBA.Text.Trim()) ? null : teHBA.Text.Trim();
            vm.RP = string.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();
            vm.MadreX = string.IsNullOrEmpty(teMadre.Text.Trim()) ? null : teMadre.Text.Trim();
            vm.PadreX = string.IsNullOrEmpty(tePadre.Text.Trim()) ? null : tePadre.Text.Trim();
            if (sleLotes.EditValue != null && sleLotes.EditValue.ToString() != "")
                vm.LoteId = int.Parse(sleLotes.EditValue.ToString());
            else
            {
                vm.LoteId = null;
            }

            // Notas becomes null only for an empty string; text made only of spaces passes this
            // check and trims to an empty string, not null.
            vm.Notas = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();
            vm.FechaActualizacion = DateTime.Now;
            if (deNacimiento.EditValue != null)
            {
                // A birth date is used only when both EditValue and Text are non-empty;
                // sbMenosFechaNacimiento_Click clears both, which sends the save to the fallback
                // date.
                if (deNacimiento.EditValue.ToString() != "" && deNacimiento.Text != "")
                    vm.FechaNacimiento = deNacimiento.DateTime;
                else vm.FechaNacimiento = DateTime.Parse("01/01/1950");
            }
            else vm.FechaNacimiento = DateTime.Parse("01/01/1950");

            // The entry date always equals the birth date or its fallback, and EsAproximada is
            // always false.
            vm.FechaIngreso = vm.FechaNacimiento;
            vm.EsAproximada = false;
            if (sleRaza.EditValue != null && sleRaza.EditValue.ToString() != "")
                vm.RazaId = int.Parse(sleRaza.EditValue.ToString());
            else
            {
                vm.RazaId = null;
            }
            // AnimalId is filled only when the form already has an id for the record.
            if (IdEntidadPrincipal != null) vm.AnimalId = (int)idEntidadPrincipal;
            vm.EstadoAnimalId = estadoAnimal;
            return vm;
        }

        /// <summary>
        /// Copies the ObtenerVM snapshot onto entidadPrincipal, and both save methods call it
        /// first. Sexo is always set to 1, UsuarioId always comes from the current user and
        /// EstablecimientoId is always cleared, whatever the editors hold. vm.LoteId is not copied;
        /// GuardarEntidad reads the lot editor directly.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            var vm = ObtenerVM();

            //Datos de VM a Entity
            entidadPrincipal.Nombre = vm.Nombre;
            entidadPrincipal.Apodo = vm.Apodo;
            entidadPrincipal.Sexo = 1;
            entidadPrincipal.PropietarioId = vm.PropietarioId;
            entidadPrincipal.HBA = vm.HBA;
            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.NumeroHerdBook = vm.NumeroHerdBook;
            entidadPrincipal.EstadoAnimalId = vm.EstadoAnimalId;
            entidadPrincipal.FechaNacimiento = vm.FechaNacimiento;
            // The view model never sets ImagenId here, so the current one is kept; the save methods
            // set it again from the image handling.
            entidadPrincipal.ImagenId = vm.ImagenId ?? entidadPrincipal.ImagenId;
            entidadPrincipal.MadreX = vm.MadreX;
            entidadPrincipal.PadreX = vm.PadreX;
            entidadPrincipal.FechaIngreso = vm.FechaIngreso;
            entidadPrincipal.Raza1Id = vm.RazaId;
            entidadPrincipal.EstadoAnimalId = vm.EstadoAnimalId;
            entidadPrincipal.FechaActualizacion = vm.FechaActualizacion;
            entidadPrincipal.Observaciones = vm.Notas;
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            entidadPrincipal.EstablecimientoId = null;


            // The form's id overrides the entity's AnimalId so that the Modified save targets the
            // existing row.
            if (IdEntidadPrincipal != null) entidadPrincipal.AnimalId = (int)IdEntidadPrincipal;


        }
        #region Logica de Focus
        /// <summary>
        /// Calls f.DejarFoco for every layout item with a control in the form's Controls
        /// collection; EstablecerFoco runs it first to clear highlighting.
        /// </summary>
        private void SalirFoco()
        {
            //Sin foco
            var controles = Controls.OfType<LayoutControlItem>().ToList();
            foreach (var item in controles)
            {
                if (item.Control != null)
                {
                    f.DejarFoco(item);
                }
            }
        
        }
        private void EstablecerFoco()
        {
            SalirFoco();
            // Only the General page has a focus target. RP gets focus when it is editable, and
            // f.TomarFoco is skipped when RP's caption colour is already Blue.
            switch (navigationPane1.SelectedPage.Caption)
            {
                case "General":
                    if (!teRP.ReadOnly) { teRP.Focus(); if( lciRP.AppearanceItemCaption.ForeColor != System.Drawing.Color.Blue ) f.TomarFoco(lciRP); }
                    break;
            }
        }


        #endregion


        #region Eventos de Foco en los controles 
        /// <summary>
        /// Each editor's Enter handler passes its layout item to f.TomarFoco and each Leave handler
        /// passes it to f.DejarFoco; read-only editors are skipped, so fields in consult mode are
        /// never highlighted.
        /// </summary>
        private void teHerdBook_Enter(object sender, EventArgs e)
        {
       
            if (!teHerdBook.ReadOnly) f.TomarFoco(lcinumeroHerdBook);
        }

        private void teNombre_Enter(object sender, EventArgs e)
        {
          
            if (!teNombre.ReadOnly) f.TomarFoco(lciNombre);
        }

        private void teApodo_Enter(object sender, EventArgs e)
        {
           
            if (!teApodo.ReadOnly) f.TomarFoco(lciApodo);
        }

        private void teHBA_Enter(object sender, EventArgs e)
        {

            if (!teHBA.ReadOnly) f.TomarFoco(lciHBA);
        }
        private void teRP_Enter(object sender, EventArgs e)
        {
      
            if (!teRP.ReadOnly) f.TomarFoco(lciRP);
        }
  

        private void slePropietario_Enter(object sender, EventArgs e)
        {
             
            if (!slePropietario.ReadOnly) f.TomarFoco(lciPropietario);
        }

        private void deNacimiento_Enter(object sender, EventArgs e)
        {
          
            if (!deNacimiento.ReadOnly) f.TomarFoco(lciNacimiento);
        }

        private void teNombre_Leave(object sender, EventArgs e)
        {
        
            if (!teNombre.ReadOnly) f.DejarFoco(lciNombre);
        }



        private void teRP_Leave(object sender, EventArgs e)
        {
            
            if (!teRP.ReadOnly) f.DejarFoco(lciRP);
        }

        private void teHBA_Leave(object sender, EventArgs e)
        {
         
            if (!teHBA.ReadOnly) f.DejarFoco(lciHBA);
        }

        private void teApodo_Leave(object sender, EventArgs e)
        {
            
            if (!teApodo.ReadOnly) f.DejarFoco(lciApodo);
        }

 

        private void teHerdBook_Leave(object sender, EventArgs e)
        {
           
            if (!teHerdBook.ReadOnly) f.DejarFoco(lcinumeroHerdBook);
        }

   

        private void deNacimiento_Leave(object sender, EventArgs e)
        {
           
            if (!deNacimiento.ReadOnly) f.DejarFoco(lciNacimiento);
        }

        private void meNotas_Enter(object sender, EventArgs e)
        {
     
            if (!meNotas.ReadOnly) f.TomarFoco(lciNotas);
        }
  

        private void meLotes_Leave(object sender, EventArgs e)
        {
     
            if (!meNotas.ReadOnly) f.DejarFoco(lciNotas);
        }

        private void meLotes_Enter(object sender, EventArgs e)
        {
       
            if (!meNotas.ReadOnly) f.TomarFoco(lciNotas);
        }

        private void meNotas_Leave(object sender, EventArgs e)
        {
           
            if (!meNotas.ReadOnly) f.DejarFoco(lciNotas);
        }
        /// <summary>
        /// F1 in the owner editor runs MasPropietario, as F1 in the lot editor runs MasLote.
        /// </summary>
        private void slePropietario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                MasPropietario();
            }
        }
    

        /// <summary>
        /// Enter in the notes editor sends focus back to RP, and teRP_KeyDown sends Enter on from
        /// RP to Nombre.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                if (!teRP.ReadOnly) teRP.Focus();

            }
            
        }

        private void sleLotes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.F1))
            {
                MasLote();
            }
        }

        private void slePropietario_Leave(object sender, EventArgs e)
        {
            
            if (!slePropietario.ReadOnly) f.DejarFoco(lciPropietario);
        }



  

        private void teMadre_Leave(object sender, EventArgs e)
        {
            
            if (!teMadre.ReadOnly) f.DejarFoco(lciMadre);
        }

        private void tePadre_Leave(object sender, EventArgs e)
        {
       
            if (!tePadre.ReadOnly) f.DejarFoco(lciPadre);
        }

        private void teMadre_Enter(object sender, EventArgs e)
        {
         
            if (!teMadre.ReadOnly) f.TomarFoco(lciMadre);
        }

        private void tePadre_Enter(object sender, EventArgs e)
        {
            
            if (!tePadre.ReadOnly) f.TomarFoco(lciPadre);
        }

        private void teNombre_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void deNacimiento_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void tePadre_KeyDown(object sender, KeyEventArgs e)
        {
          
        }

        private void sleRaza_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void teRaza_Enter(object sender, EventArgs e)
        {
          
            if (!sleRaza.ReadOnly) f.TomarFoco(lciRaza);
        }

        private void teRaza_Leave(object sender, EventArgs e)
        {
       
            if (!sleRaza.ReadOnly) f.DejarFoco(lciRaza);
        }

        private void teMadre_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Enter))
            {
                // Focus moves on to Nombre only when it is both editable and enabled.
                if (!teNombre.ReadOnly && teNombre.Enabled) teNombre.Focus();
            }
            
        }
        #endregion

        private void FrmCRUDToro_Activated(object sender, EventArgs e)
        {
            // Each time the form is activated, focus returns to RP if it is editable.
            if (!teRP.ReadOnly) teRP.Focus();
        }

        private void lcgImagen_CustomButtonClick(object sender,  DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {

            // The Tag of the clicked group button picks the action: "Mas" loads an image and
            // "Menos" clears it; any other tag does nothing.
            var val = (e.Button as DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton).Tag.ToString();

            if (val == "Mas") masImagen();
            else if (val == "Menos") menosImagen();

        }
        private void menosImagen()
        {

            // In consult mode the picture cannot be cleared.
            if (verboActualDelFormulario != Verbo.Consultar)
            {
                // The old image is disposed before it is removed. An empty picture editor makes
                // ModificarEntidad delete the stored image row on the next save.
                peImagen.Image?.Dispose();
                peImagen.Image = null;
            }

        }

        private void masImagen()
        {
            if (verboActualDelFormulario != Verbo.Consultar)
            {
                System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
                // Only .jpg files are offered, and the dialog starts in the folder of the running
                // executable.
                ofd.Filter = "Archivos de Imagen|*.jpg";
                ofd.FileName = "";
                ofd.Title = "Cargar Imagen para Marca ";
                string directorio = System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
                ofd.InitialDirectory = directorio;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // The loaded picture is turned into bytes only when GuardarEntidad or
                    // ModificarEntidad runs.
                    peImagen.Image = System.Drawing.Image.FromFile(ofd.FileName);
                }
            }
        }

        private void sbMenosFechaNacimiento_Click(object sender, EventArgs e)
        {
            // Clearing both EditValue and Text makes ObtenerVM use its fallback birth date on the
            // next save.
            deNacimiento.EditValue = null;
            deNacimiento.Text = "";
        }
    }
}
