/*
 * Handles the edit action for seven kinds of loaded rows: Profilaxis, Desparacitado, Suplemento,
 * CambioLote, Pesada, Castracion and Destete. Each handler takes the focused grid row and switches
 * to the entity it was built from. It finds that entity's position in the matching list by RP and
 * Fecha, then opens a modal editor seeded with it. After the dialog closes, it reads the editor
 * type's static Respuesta and re-validates it against the animal found in the database for the
 * current establishment. It then keeps the source OrigenCargaId, writes the result back at the
 * found position and refreshes the grid while keeping its scroll. Every handler ends by disabling
 * sbEditar.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.Eventos;
using DXApp.Properties;
using System;
using System.Data.Entity;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        #region botones carga

        /// <summary>
        /// Edits one Profilaxis row. The row shown in the grid is only the way in: the work is done
        /// on its EntidadOrigen. The edited result replaces that entity's slot in
        /// listaEntidades_Profilaxis, which the grid shows again after RefreshData.
        /// </summary>
        private void sbEditarProfilaxis_Click()
        {
            // With an empty grid there is nothing to edit, and control falls straight through to
            // disabling sbEditar.
            if (gvResultadosDeBusqueda_Profilaxis.RowCount > 0)
            {
                var entidad = (VM_CargasProfilaxis)gvResultadosDeBusqueda_Profilaxis.GetFocusedRow();
                // A null focused row skips the whole edit, but sbEditar is still disabled below.
                if (entidad != null)
                {
                    // From here on, the search, the editor seed, the dialog title and the copied
                    // OrigenCargaId all come from the source entity, not from the grid row.
                    entidad = (VM_CargasProfilaxis)((VM_CargasProfilaxis)gvResultadosDeBusqueda_Profilaxis.GetFocusedRow()).EntidadOrigen;
                    ///ubico el campo en el bind
                    var indice = 0;
                    // The loop stops at the first item whose lowercased RP equals the entity's
                    // lowercased RP and whose Fecha is equal. For example, with three items and a
                    // match at the third, indice ends at 2. With no match it counts up to 3, which
                    // equals Count and later skips the list update. Two items with the same RP and
                    // Fecha always resolve to the first.
                    var RPEntidad = entidad.RP.ToLower();
                    foreach (VM_CargasProfilaxis item in listaEntidades_Profilaxis)
                    {
                        if (item.RP.ToLower() == RPEntidad && item.Fecha == entidad.Fecha)
                            break;
                        else
                            indice++;
                    }

                    // Identificacion and EstablecimientoId are set on the editor before
                    // CargarEntidadEnControles fills its controls from the entity. ShowDialog
                    // blocks until the editor closes.
                    var editor = new FrmEditarProfilaxis();
                    editor.Identificacion = entidad.RP;
                    editor.EstablecimientoId = EstablecimientoId;
                    editor.CargarEntidadEnControles(entidad);
                    editor.lcTitulo.Text = "Edición Profilaxis " + entidad.RP + " / Fecha: " + entidad.Fecha.ToShortDateString();
                    editor.ShowDialog();

                    //Cargo animal q viene por refererncia
                    var newEnt = FrmEditarProfilaxis.Respuesta;

                    // The result comes from the static Respuesta on the editor type, not from the
                    // instance. A fresh context serves each edit and is disposed before the grid
                    // is touched. The lookup stays inside this establishment and compares
                    // newEnt.RP with the lowercased RP, Trazabilidad and IdentificadorElectronico,
                    // so any of the three identifiers can find the animal. Descartes is loaded
                    // with it through Include, and if several animals match, FirstOrDefault keeps
                    // one.
                    using (CDatos.Model ctx = ConexionActual.CrearDbContext())
                    {
                        //validar la carga
                        var animal = ctx.Animales.Include(x => x.Descartes)
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP))
                            .FirstOrDefault();
                        // A found animal is passed to RutinasCargas for validation. Otherwise
                        // newEnt is marked failed directly with the AnimalInexistente resource
                        // text, CodigoValidacion 1 and Validacion "Error".
                        if (animal != null)
                        {
                            RutinasCargas.ValidaCarga_Profilaxis(newEnt, animal, this.EstablecimientoId);
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }
                    // The source entity's OrigenCargaId is copied after validation, so the value
                    // coming back from the editor is overwritten with the original one.
                    newEnt.OrigenCargaId = entidad.OrigenCargaId;
                    var selItem = gvResultadosDeBusqueda_Profilaxis.FocusedRowHandle;
                    // TopRowIndex is saved before the list changes and restored after RefreshData
                    // and the focus change, so the visible rows stay where the user left them.
                    int scrollY = gvResultadosDeBusqueda_Profilaxis.TopRowIndex;
                    // Only a position found by the loop is replaced. When indice equals Count, the
                    // edited entity is not stored and only the scroll is restored.
                    if (indice < listaEntidades_Profilaxis.Count)
                    {
                        //actualiza la grilla
                        listaEntidades_Profilaxis[indice] = newEnt;
                        gvResultadosDeBusqueda_Profilaxis.RefreshData();
                        // The list index is used directly as the row handle to put focus back on
                        // the replaced entry.
                        gvResultadosDeBusqueda_Profilaxis.FocusedRowHandle = indice;
                    }
                    gvResultadosDeBusqueda_Profilaxis.TopRowIndex = scrollY;

                }
            }
            // This runs on every path, including an empty grid or a null row, so the edit button
            // stays disabled until something else enables it.
            sbEditar.Enabled = false;
        }

        /// <summary>
        /// Edits one Desparacitado row with the same steps as the Profilaxis handler, over
        /// listaEntidades_Desparacitado and FrmEditarDesparacitado.
        /// </summary>
        private void sbEditarDesparacitado_Click()
        {
            if (gvResultadosDeBusqueda_Desparacitado.RowCount > 0)
            {
                var entidad = (VM_CargasDesparacitado)gvResultadosDeBusqueda_Desparacitado.GetFocusedRow();
                if (entidad != null)
                {
                    // The grid row is replaced by its EntidadOrigen, so the lookup below matches
                    // the list on the source entity's RP and Fecha.
                    entidad = (VM_CargasDesparacitado)((VM_CargasDesparacitado)gvResultadosDeBusqueda_Desparacitado.GetFocusedRow()).EntidadOrigen;
                    ///ubico el campo en el bind
                    var indice = 0;
                    // Case is ignored on RP but Fecha must match exactly. A miss leaves indice at
                    // the list's Count.
                    var RPEntidad = entidad.RP.ToLower();
                    foreach (VM_CargasDesparacitado item in listaEntidades_Desparacitado)
                    {
                        if (item.RP.ToLower() == RPEntidad && item.Fecha == entidad.Fecha)
                            break;
                        else
                            indice++;
                    }

                    var editor = new FrmEditarDesparacitado();
                    editor.Identificacion = entidad.RP;
                    editor.EstablecimientoId = EstablecimientoId;
                    editor.CargarEntidadEnControles(entidad);
                    editor.lcTitulo.Text = "Edición Desparacitado " + entidad.RP + " / Fecha: " + entidad.Fecha.ToShortDateString();
                    // The dialog is modal, so the code below runs only once the editor has closed.
                    editor.ShowDialog();

                    //Cargo animal q viene por refererncia
                    var newEnt = FrmEditarDesparacitado.Respuesta;

                    // The editor's static Respuesta is validated in a short-lived context. Only
                    // Descartes is eager-loaded with the animal here.
                    using (CDatos.Model ctx = ConexionActual.CrearDbContext())
                    {
                        //validar la carga
                        var animal = ctx.Animales.Include(x => x.Descartes)
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP))
                            .FirstOrDefault();
                        if (animal != null)
                        {
                            RutinasCargas.ValidaCarga_Desparacitado(newEnt, animal, this.EstablecimientoId);
                        }
                        else
                        {
                            // With no animal for this establishment, the missing-animal text, code
                            // 1 and "Error" are set, and ValidaCarga_Desparacitado is not called.
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }
                    newEnt.OrigenCargaId = entidad.OrigenCargaId;
                    var selItem = gvResultadosDeBusqueda_Desparacitado.FocusedRowHandle;
                    int scrollY = gvResultadosDeBusqueda_Desparacitado.TopRowIndex;
                    // The result is stored only when the loop found a match; otherwise the list
                    // keeps the old entry.
                    if (indice < listaEntidades_Desparacitado.Count)
                    {
                        //actualiza la grilla
                        listaEntidades_Desparacitado[indice] = newEnt;
                        gvResultadosDeBusqueda_Desparacitado.RefreshData();
                        gvResultadosDeBusqueda_Desparacitado.FocusedRowHandle = indice;
                    }
                    gvResultadosDeBusqueda_Desparacitado.TopRowIndex = scrollY;

                }
            }
            // Disabled whether or not an edit happened.
            sbEditar.Enabled = false;
        }

        /// <summary>
        /// Edits one Suplemento row the same way, using listaEntidades_Suplemento and
        /// FrmEditarSuplemento.
        /// </summary>
        private void sbEditarSuplemento_Click()
        {
            if (gvResultadosDeBusqueda_Suplemento.RowCount > 0)
            {
                var entidad = (VM_CargasSuplemento)gvResultadosDeBusqueda_Suplemento.GetFocusedRow();
                if (entidad != null)
                {
                    entidad = (VM_CargasSuplemento)((VM_CargasSuplemento)gvResultadosDeBusqueda_Suplemento.GetFocusedRow()).EntidadOrigen;
                    ///ubico el campo en el bind
                    var indice = 0;
                    // Lowercasing both sides lets an RP typed in a different case still find its
                    // slot; the first match on RP and Fecha wins.
                    var RPEntidad = entidad.RP.ToLower();
                    foreach (VM_CargasSuplemento item in listaEntidades_Suplemento)
                    {
                        if (item.RP.ToLower() == RPEntidad && item.Fecha == entidad.Fecha)
                            break;
                        else
                            indice++;
                    }

                    var editor = new FrmEditarSuplemento();
                    editor.Identificacion = entidad.RP;
                    editor.EstablecimientoId = EstablecimientoId;
                    editor.CargarEntidadEnControles(entidad);
                    editor.lcTitulo.Text = "Edición Suplemento " + entidad.RP + " / Fecha: " + entidad.Fecha.ToShortDateString();
                    editor.ShowDialog();

                    //Cargo animal q viene por refererncia
                    var newEnt = FrmEditarSuplemento.Respuesta;

                    // Re-validation happens against the database after the dialog, not against the
                    // row that was edited. Descartes is the only collection included.
                    using (CDatos.Model ctx = ConexionActual.CrearDbContext())
                    {
                        //validar la carga
                        var animal = ctx.Animales.Include(x => x.Descartes)
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP))
                            .FirstOrDefault();
                        if (animal != null)
                        {
                            RutinasCargas.ValidaCarga_Suplemento(newEnt, animal, this.EstablecimientoId);
                        }
                        else
                        {
                            // A missing animal gets the same three error fields as in the other
                            // handlers.
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }
                    // OrigenCargaId always comes from the source entity, not from Respuesta.
                    newEnt.OrigenCargaId = entidad.OrigenCargaId;
                    var selItem = gvResultadosDeBusqueda_Suplemento.FocusedRowHandle;
                    int scrollY = gvResultadosDeBusqueda_Suplemento.TopRowIndex;
                    // Replacing in place keeps the row at the same list position; an unmatched
                    // index leaves the list untouched.
                    if (indice < listaEntidades_Suplemento.Count)
                    {
                        //actualiza la grilla
                        listaEntidades_Suplemento[indice] = newEnt;
                        gvResultadosDeBusqueda_Suplemento.RefreshData();
                        gvResultadosDeBusqueda_Suplemento.FocusedRowHandle = indice;
                    }
                    gvResultadosDeBusqueda_Suplemento.TopRowIndex = scrollY;
                }
            }
            // Always disabled at the end of the handler.
            sbEditar.Enabled = false;
        }

        /// <summary>
        /// Edits one CambioLote row: focused row to source entity, position lookup, modal
        /// FrmEditarCambioLote, re-validation, then write-back into listaEntidades_CambioLote.
        /// </summary>
        private void sbEditarCambioLote_Click()
        {
            if (gvResultadosDeBusqueda_CambioLote.RowCount > 0)
            {
                var entidad = (VM_CargasCambioLote)gvResultadosDeBusqueda_CambioLote.GetFocusedRow();
                if (entidad != null)
                {
                    entidad = (VM_CargasCambioLote)((VM_CargasCambioLote)gvResultadosDeBusqueda_CambioLote.GetFocusedRow()).EntidadOrigen;
                    ///ubico el campo en el bind
                    var indice = 0;
                    // The position is found by RP, ignoring case, plus equal Fecha. The count
                    // grows on each mismatch, so indice equals Count when nothing matches.
                    var RPEntidad = entidad.RP.ToLower();
                    foreach (VM_CargasCambioLote item in listaEntidades_CambioLote)
                    {
                        if (item.RP.ToLower() == RPEntidad && item.Fecha == entidad.Fecha)
                            break;
                        else
                            indice++;
                    }

                    var editor = new FrmEditarCambioLote();
                    editor.Identificacion = entidad.RP;
                    editor.EstablecimientoId = EstablecimientoId;
                    editor.CargarEntidadEnControles(entidad);
                    editor.lcTitulo.Text = "Edición CambioLote " + entidad.RP + " / Fecha: " + entidad.Fecha.ToShortDateString();
                    editor.ShowDialog();

                    //Cargo animal q viene por refererncia
                    var newEnt = FrmEditarCambioLote.Respuesta;

                    // Unlike the sanitary handlers, this lookup also includes Partos and Abortos
                    // alongside Descartes. The animal therefore arrives with all three collections
                    // loaded.
                    using (CDatos.Model ctx = ConexionActual.CrearDbContext())
                    {
                        //validar la carga
                        var animal = ctx.Animales.Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes)
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP))
                            .FirstOrDefault();
                        if (animal != null)
                        {
                            // ValidaCarga_CambioLote gets newEnt, the loaded animal and the
                            // current establishment.
                            RutinasCargas.ValidaCarga_CambioLote(newEnt, animal, this.EstablecimientoId);
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }
                    newEnt.OrigenCargaId = entidad.OrigenCargaId;
                    var selItem = gvResultadosDeBusqueda_CambioLote.FocusedRowHandle;
                    // The scroll position is kept across the refresh so the grid does not jump.
                    int scrollY = gvResultadosDeBusqueda_CambioLote.TopRowIndex;
                    if (indice < listaEntidades_CambioLote.Count)
                    {
                        //actualiza la grilla
                        listaEntidades_CambioLote[indice] = newEnt;
                        gvResultadosDeBusqueda_CambioLote.RefreshData();
                        gvResultadosDeBusqueda_CambioLote.FocusedRowHandle = indice;
                    }
                    gvResultadosDeBusqueda_CambioLote.TopRowIndex = scrollY;
                }
            }
            // Runs even when the grid was empty or no row was focused.
            sbEditar.Enabled = false;
        }

        /// <summary>
        /// Edits one Pesada row with FrmEditarPesada, writing the validated result back into
        /// listaEntidades_Pesada.
        /// </summary>
        private void sbEditarPesada_Click()
        {
            if (gvResultadosDeBusqueda_Pesada.RowCount > 0)
            {
                var entidad = (VM_CargasPesada)gvResultadosDeBusqueda_Pesada.GetFocusedRow();
                if (entidad != null)
                {
                    // Work switches from the displayed row to its EntidadOrigen before any lookup.
                    entidad = (VM_CargasPesada)((VM_CargasPesada)gvResultadosDeBusqueda_Pesada.GetFocusedRow()).EntidadOrigen;
                    ///ubico el campo en el bind
                    var indice = 0;
                    var RPEntidad = entidad.RP.ToLower();
                    foreach (VM_CargasPesada item in listaEntidades_Pesada)
                    {
                        if (item.RP.ToLower() == RPEntidad && item.Fecha == entidad.Fecha)
                            break;
                        else
                            indice++;
                    }

                    var editor = new FrmEditarPesada();
                    editor.Identificacion = entidad.RP;
                    editor.EstablecimientoId = EstablecimientoId;
                    editor.CargarEntidadEnControles(entidad);
                    editor.lcTitulo.Text = "Edición Pesada " + entidad.RP + " / Fecha: " + entidad.Fecha.ToShortDateString();
                    editor.ShowDialog();

                    //Cargo animal q viene por refererncia
                    var newEnt = FrmEditarPesada.Respuesta;

                    // The lookup includes Partos, Abortos and Descartes, and matches newEnt.RP
                    // against any of the three lowercased identifiers within this establishment.
                    using (CDatos.Model ctx = ConexionActual.CrearDbContext())
                    {
                        //validar la carga
                        var animal = ctx.Animales.Include(x => x.Partos).Include(x => x.Abortos).Include(x => x.Descartes)
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP))
                            .FirstOrDefault();
                        if (animal != null)
                        {
                            RutinasCargas.ValidaCarga_Pesada(newEnt, animal, EstablecimientoId);
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }
                    // Copying OrigenCargaId after validation means the validator sees whatever
                    // value Respuesta carried, and the list gets the source value.
                    newEnt.OrigenCargaId = entidad.OrigenCargaId;

                    var selItem = gvResultadosDeBusqueda_Pesada.FocusedRowHandle;
                    int scrollY = gvResultadosDeBusqueda_Pesada.TopRowIndex;
                    // When indice equals Count, the list and focus are not updated.
                    if (indice < listaEntidades_Pesada.Count)
                    {
                        //actualiza la grilla
                        listaEntidades_Pesada[indice] = newEnt;
                        gvResultadosDeBusqueda_Pesada.RefreshData();
                        gvResultadosDeBusqueda_Pesada.FocusedRowHandle = indice;
                    }
                    gvResultadosDeBusqueda_Pesada.TopRowIndex = scrollY;

                }
            }
            // The button ends disabled on every path.
            sbEditar.Enabled = false;
        }

       
        /// <summary>
        /// Edits one Castracion row. It adds a Sexo check before ValidaCarga_Castracion, which is
        /// called without an establishment id.
        /// </summary>
        private void sbEditarCastracion_Click()
        {
            if (gvResultadosDeBusqueda_Castracion.RowCount > 0)
            {
                var entidad = (VM_CargasCastracion)gvResultadosDeBusqueda_Castracion.GetFocusedRow();
                if (entidad != null)
                {
                    entidad = (VM_CargasCastracion)((VM_CargasCastracion)gvResultadosDeBusqueda_Castracion.GetFocusedRow()).EntidadOrigen;
                    ///ubico el campo en el bind
                    var indice = 0;
                    var RPEntidad = entidad.RP.ToLower();
                    // The first item with matching lowercased RP and equal Fecha gives the slot.
                    // Example: a match at position 0 leaves indice at 0 without incrementing.
                    foreach (VM_CargasCastracion item in listaEntidades_Castracion)
                    {
                        if (item.RP.ToLower() == RPEntidad && item.Fecha == entidad.Fecha)
                            break;
                        else
                            indice++;
                    }

                    var editor = new FrmEditarCastracion();
                    editor.Identificacion = entidad.RP;
                    editor.EstablecimientoId = EstablecimientoId;
                    editor.CargarEntidadEnControles(entidad);
                    editor.lcTitulo.Text = "Edición Castración " + entidad.RP + " / Fecha: " + entidad.Fecha.ToShortDateString();
                    editor.ShowDialog();

                    //Cargo animal q viene por refererncia
                    var newEnt = FrmEditarCastracion.Respuesta;

                    // Only Descartes is eager-loaded for this event.
                    using (CDatos.Model ctx = ConexionActual.CrearDbContext())
                    {
                        //validar la carga
                        var animal = ctx.Animales.Include(x => x.Descartes)
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP))
                            .FirstOrDefault();
                        if (animal != null)
                        {
                            // Any Sexo other than 1 is rejected with the fixed literal message,
                            // code 1 and "Error", and the validator is skipped. Unlike the
                            // missing-animal case, this text does not come from resxOwn.
                            if (animal.Sexo != 1)
                            {
                                newEnt.ErrorValidacion = "Animal Hembra, no se admite para el evento";
                                newEnt.CodigoValidacion = 1;
                                newEnt.Validacion = "Error";
                            }
                            else
                            {
                                RutinasCargas.ValidaCarga_Castracion(newEnt, animal);
                            }
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }
                    // The source OrigenCargaId is kept whichever branch set the validation fields.
                    newEnt.OrigenCargaId = entidad.OrigenCargaId;
                    
                    var selItem = gvResultadosDeBusqueda_Castracion.FocusedRowHandle;
                    int scrollY = gvResultadosDeBusqueda_Castracion.TopRowIndex;
                    // The result goes into the list only for a found position.
                    if (indice < listaEntidades_Castracion.Count)
                    {
                        //actualiza la grilla
                        listaEntidades_Castracion[indice] = newEnt;
                        gvResultadosDeBusqueda_Castracion.RefreshData();
                        gvResultadosDeBusqueda_Castracion.FocusedRowHandle = indice;
                    }
                    gvResultadosDeBusqueda_Castracion.TopRowIndex = scrollY;

                }
            }

            // Disabled after the edit, or immediately when there was nothing to edit.
            sbEditar.Enabled = false;
        }

        /// <summary>
        /// Edits one Destete row through FrmEditarDestete and writes the result back into
        /// listaEntidades_Destete.
        /// </summary>
        private void sbEditarDestete_Click()
        {
            if (gvResultadosDeBusqueda_Destete.RowCount > 0)
            {
                var entidad = (VM_CargasDestete)gvResultadosDeBusqueda_Destete.GetFocusedRow();
                if (entidad != null)
                {
                    entidad = (VM_CargasDestete)((VM_CargasDestete)gvResultadosDeBusqueda_Destete.GetFocusedRow()).EntidadOrigen;
                    ///ubico el campo en el bind
                    var indice = 0;
                    // Same RP-and-Fecha search as the other handlers; no match leaves indice equal
                    // to the list Count.
                    var RPEntidad = entidad.RP.ToLower();
                    foreach (VM_CargasDestete item in listaEntidades_Destete)
                    {
                        if (item.RP.ToLower() == RPEntidad && item.Fecha == entidad.Fecha)
                            break;
                        else
                            indice++;
                    }

                    var editor = new FrmEditarDestete();
                    editor.Identificacion = entidad.RP;
                    editor.EstablecimientoId = EstablecimientoId;
                    editor.CargarEntidadEnControles(entidad);
                    editor.lcTitulo.Text = "Edición Destete " + entidad.RP + " / Fecha: " + entidad.Fecha.ToShortDateString();
                    editor.ShowDialog();

                    //Cargo animal q viene por refererncia
                    var newEnt = FrmEditarDestete.Respuesta;

                    // Partos and Descartes are included with the animal; Abortos is not loaded in
                    // this handler.
                    using (CDatos.Model ctx = ConexionActual.CrearDbContext())
                    {
                        //validar la carga
                        var animal = ctx.Animales.Include(x => x.Partos).Include(x => x.Descartes)
                            .Where(x => x.EstablecimientoId == this.EstablecimientoId && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP))
                            .FirstOrDefault();
                        if (animal != null)
                        {
                            // ValidaCarga_Destete receives the establishment id along with newEnt
                            // and the animal.
                            RutinasCargas.ValidaCarga_Destete(newEnt, animal, EstablecimientoId);
                        }
                        else
                        {
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }
                    newEnt.OrigenCargaId = entidad.OrigenCargaId;
                    
                    var selItem = gvResultadosDeBusqueda_Destete.FocusedRowHandle;
                    int scrollY = gvResultadosDeBusqueda_Destete.TopRowIndex;
                    // Only a matched index is replaced and refocused; the saved TopRowIndex is
                    // restored either way.
                    if (indice < listaEntidades_Destete.Count)
                    {
                        //actualiza la grilla
                        listaEntidades_Destete[indice] = newEnt;
                        gvResultadosDeBusqueda_Destete.RefreshData();
                        gvResultadosDeBusqueda_Destete.FocusedRowHandle = indice;
                    }
                    gvResultadosDeBusqueda_Destete.TopRowIndex = scrollY;

                }
            }
            // Closes the handler with the edit button disabled.
            sbEditar.Enabled = false;
        }

        #endregion botones carga
    }
}
