/*
 * Removes and edits rows on a form that reviews loaded events, with one grid and one entity list
 * per kind of event. Each Borrar_ method asks the user to confirm, takes the row out of that
 * kind's entity list and rebuilds that kind's line in the summary list lista, which feeds
 * gcResultadoDeBusqueda_Resumen, so the summary counts follow the detail grids. Each sbEditar
 * method finds the focused row's source entity in its list and opens a modal edit form. It then
 * checks the returned entity against the animal stored in the database for the current
 * EstablecimientoId and writes it back at the same list position. All these methods share the
 * form's entity lists, lista and the sbEditar button.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Eventos;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {

        /// <summary>
        /// Takes the row to delete, which must be a VM_CargasSuplemento or the cast below throws
        /// InvalidCastException; nothing changes unless the user answers Yes in the message box
        /// that shows the row's date and RP.
        /// </summary>
        private void Borrar_Suplemento(object entidad)
        {
            var eliminar = new VM_CargasSuplemento();
            eliminar = (VM_CargasSuplemento)entidad;
            XtraMessageBox.SmartTextWrap = true;
            var result = XtraMessageBox.Show("Esta a punto de Eliminar una Suplemento con fecha " + eliminar.Fecha.ToShortDateString() + " para el Animal  " + eliminar.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                string[] existingcolumns = gvResultadosDeBusqueda_Suplemento.VisibleColumns.Select(c => c.FieldName).ToArray();
                int indx = 0;
                int indxsel = 0;
                bool deleted = false;
                // The confirmed row itself is removed, even when several rows share its RP.
                foreach (VM_CargasSuplemento svu in listaEntidades_Suplemento)
                {
                    string findRP = svu.RP;
                    if (svu == eliminar)
                    {
                        indxsel = indx;
                        deleted = true;
                    }
                    indx++;
                }
                // If several rows compare equal, indxsel holds the last one's index, so only that
                // row is removed; when none matches, deleted stays false and the list is left as
                // it was.
                if (deleted == true) listaEntidades_Suplemento.RemoveAt(indxsel);

                listaEntidades_Suplemento.ListChanged += new ListChangedEventHandler(OnListChanged);

                indx = 0;
                indxsel = 0;
                // The cast requires listaEntidades_Suplemento to be a BindingList; ResetBindings
                // raises a reset notification so every grid bound to the list redraws after the
                // removal.
                var b_entidades = (BindingList<VM_CargasSuplemento>)listaEntidades_Suplemento;
                b_entidades.ResetBindings();
                // Finds the existing "Suplementos" summary line so it can be replaced rather than
                // duplicated; if the label occurs more than once, the last index is the one taken.
                foreach (VMResumen svu in lista)
                {
                    if (svu.Novedad == "Suplementos")
                    {
                        indxsel = indx;
                        deleted = true;
                    }
                    indx++;
                }
                if (deleted == true) lista.RemoveAt(indxsel);

                // When the last supplement has just been deleted, no new line is added, so the
                // category drops out of the summary grid.
                if (b_entidades.Count > 0)
                {
                    var lv = new VMResumen();
                    lv.Novedad = "Suplementos";
                    // Cant counts every row, including any with a code other than 0, 1 or 2; for
                    // example 4 rows with codes 0,1,3,0 give Cant 4, Error 1, Advertencia 0 and
                    // Correctos 2.
                    lv.Cant = b_entidades.Count();
                    // Validation code 1 is an error, 2 a warning and 0 correct. For example, 5 rows
                    // with codes 1,2,0,0,0 give Error 1, Advertencia 1, Correctos 3.
                    lv.Error = b_entidades.Where(m => m.CodigoValidacion == 1).Count();
                    lv.Advertencia = b_entidades.Where(m => m.CodigoValidacion == 2).Count();
                    lv.Correctos = b_entidades.Where(m => m.CodigoValidacion == 0).Count();
                    lista.Add(lv);
                }
                lista.OrderBy(x => x.Novedad);
                // Reassigning the DataSource and calling RefreshData makes the summary grid show
                // the rebuilt line.
                gcResultadoDeBusqueda_Resumen.DataSource = lista;
                gvResultadoDeBusqueda_Resumen.RefreshData();
            }
        }

        /// <summary>
        /// Same flow as Borrar_Suplemento for VM_CargasDesparacitado rows: the argument must be of
        /// that type, and on Yes the row leaves listaEntidades_Desparacitado and the
        /// "Desparacitados" summary line is rebuilt.
        /// </summary>
        private void Borrar_Desparacitado(object entidad)
        {
            var eliminar = new VM_CargasDesparacitado();
            eliminar = (VM_CargasDesparacitado)entidad;
            XtraMessageBox.SmartTextWrap = true;
            var result = XtraMessageBox.Show("Esta a punto de Eliminar una Desparacitado con fecha " + eliminar.Fecha.ToShortDateString() + " para el Animal  " + eliminar.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                string[] existingcolumns = gvResultadosDeBusqueda_Desparacitado.VisibleColumns.Select(c => c.FieldName).ToArray();
                int indx = 0;
                int indxsel = 0;
                bool deleted = false;
                // The confirmed row itself is removed, even when several rows share its RP.
                foreach (VM_CargasDesparacitado svu in listaEntidades_Desparacitado)
                {
                    string findRP = svu.RP;
                    if (svu == eliminar)
                    {
                        indxsel = indx;
                        deleted = true;
                    }
                    indx++;
                }
                // Removes only the last matching index; with no match the entity list is
                // untouched.
                if (deleted == true) listaEntidades_Desparacitado.RemoveAt(indxsel);

                listaEntidades_Desparacitado.ListChanged += new ListChangedEventHandler(OnListChanged);

                indx = 0;
                indxsel = 0;
                // Requires listaEntidades_Desparacitado to be a BindingList; ResetBindings tells
                // the bound grids to redraw.
                var b_entidades = (BindingList<VM_CargasDesparacitado>)listaEntidades_Desparacitado;
                b_entidades.ResetBindings();
                foreach (VMResumen svu in lista)
                {
                    // The label must equal the one written in the new summary line below, or the
                    // old line stays and a second one is added.
                    if (svu.Novedad == "Desparacitados")
                    {
                        indxsel = indx;
                        deleted = true;
                    }
                    indx++;
                }
                if (deleted == true) lista.RemoveAt(indxsel);

                // An emptied list leaves no "Desparacitados" line in the summary.
                if (b_entidades.Count > 0)
                {
                    var lv = new VMResumen();
                    lv.Novedad = "Desparacitados";
                    lv.Cant = b_entidades.Count();
                    // Code 1 counts as error, code 2 as warning and code 0 as correct.
                    lv.Error = b_entidades.Where(m => m.CodigoValidacion == 1).Count();
                    lv.Advertencia = b_entidades.Where(m => m.CodigoValidacion == 2).Count();
                    lv.Correctos = b_entidades.Where(m => m.CodigoValidacion == 0).Count();
                    lista.Add(lv);
                }
                lista.OrderBy(x => x.Novedad);
                // The summary grid is rebound and refreshed so the new counts appear.
                gcResultadoDeBusqueda_Resumen.DataSource = lista;
                gvResultadoDeBusqueda_Resumen.RefreshData();
            }
        }

        /// <summary>
        /// This asks for confirmation, then removes a castration row and rebuilds the "Castraciones"
        /// summary line.
        /// </summary>
        private void Borrar_Castracion(object entidad)
        {
            var eliminar = new VM_CargasCastracion();
            eliminar = (VM_CargasCastracion)entidad;
            XtraMessageBox.SmartTextWrap = true;
            var result = XtraMessageBox.Show("Esta a punto de Eliminar una Castracion con fecha " + eliminar.Fecha.ToShortDateString() + " para el Animal  " + eliminar.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                string[] existingcolumns = gvResultadosDeBusqueda_Castracion.VisibleColumns.Select(c => c.FieldName).ToArray();
                int indx = 0;
                int indxsel = 0;
                bool deleted = false;
                // The confirmed row itself is removed, even when several rows share its RP.
                foreach (VM_CargasCastracion svu in listaEntidades_Castracion)
                {
                    string findRP = svu.RP;
                    if (svu == eliminar)
                    {
                        indxsel = indx;
                        deleted = true;
                    }
                    indx++;
                }
                // Only the last matching row is removed, and nothing is removed when no row
                // matches.
                if (deleted == true) listaEntidades_Castracion.RemoveAt(indxsel);

                listaEntidades_Castracion.ListChanged += new ListChangedEventHandler(OnListChanged);

                indx = 0;
                indxsel = 0;
                // Requires listaEntidades_Castracion to be a BindingList; the reset notification
                // redraws its grid.
                var b_entidades = (BindingList<VM_CargasCastracion>)listaEntidades_Castracion;
                b_entidades.ResetBindings();
                // The summary key "Castraciones" must match the label used wherever the summary is
                // first built. Otherwise the old row is not found and a duplicate is added.
                foreach (VMResumen svu in lista)
                {
                    if (svu.Novedad == "Castraciones")
                    {
                        indxsel = indx;
                        deleted = true;
                    }
                    indx++;
                }
                if (deleted == true) lista.RemoveAt(indxsel);

                // With no castration rows left, the "Castraciones" line is removed and not added
                // back.
                if (b_entidades.Count > 0)
                {
                    var lv = new VMResumen();
                    lv.Novedad = "Castraciones";
                    lv.Cant = b_entidades.Count();
                    // Code 1 counts as error, code 2 as warning and code 0 as correct.
                    lv.Error = b_entidades.Where(m => m.CodigoValidacion == 1).Count();
                    lv.Advertencia = b_entidades.Where(m => m.CodigoValidacion == 2).Count();
                    lv.Correctos = b_entidades.Where(m => m.CodigoValidacion == 0).Count();
                    lista.Add(lv);
                }
                lista.OrderBy(x => x.Novedad);
                gcResultadoDeBusqueda_Resumen.DataSource = lista;
                gvResultadoDeBusqueda_Resumen.RefreshData();
            }
        }

        /// <summary>
        /// Same flow as Borrar_Suplemento for VM_CargasDestete rows, which rebuilds the "Destetes"
        /// summary line after the user confirms.
        /// </summary>
        private void Borrar_Destete(object entidad)
        {
            var eliminar = new VM_CargasDestete();
            eliminar = (VM_CargasDestete)entidad;
            XtraMessageBox.SmartTextWrap = true;
            var result = XtraMessageBox.Show("Esta a punto de Eliminar una Destete con fecha " + eliminar.Fecha.ToShortDateString() + " para el Animal  " + eliminar.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                string[] existingcolumns = gvResultadosDeBusqueda_Destete.VisibleColumns.Select(c => c.FieldName).ToArray();
                int indx = 0;
                int indxsel = 0;
                bool deleted = false;
                // The confirmed row itself is removed, even when several rows share its RP.
                foreach (VM_CargasDestete svu in listaEntidades_Destete)
                {
                    string findRP = svu.RP;
                    if (svu == eliminar)
                    {
                        indxsel = indx;
                        deleted = true;
                    }
                    indx++;
                }
                // Removes only the last matching index; no match leaves listaEntidades_Destete
                // unchanged.
                if (deleted == true) listaEntidades_Destete.RemoveAt(indxsel);

                listaEntidades_Destete.ListChanged += new ListChangedEventHandler(OnListChanged);

                indx = 0;
                indxsel = 0;
                // Requires listaEntidades_Destete to be a BindingList; ResetBindings redraws the
                // bound grid.
                var b_entidades = (BindingList<VM_CargasDestete>)listaEntidades_Destete;
                b_entidades.ResetBindings();
                foreach (VMResumen svu in lista)
                {
                    // Looks for the summary line under the same "Destetes" label that is written
                    // below.
                    if (svu.Novedad == "Destetes")
                    {
                        indxsel = indx;
                        deleted = true;
                    }
                    indx++;
                }
                if (deleted == true) lista.RemoveAt(indxsel);

                // An empty list leaves no "Destetes" line, and otherwise the counts are taken
                // again over all remaining rows.
                if (b_entidades.Count > 0)
                {
                    var lv = new VMResumen();
                    lv.Novedad = "Destetes";
                    lv.Cant = b_entidades.Count();
                    // Code 1 counts as error, code 2 as warning and code 0 as correct.
                    lv.Error = b_entidades.Where(m => m.CodigoValidacion == 1).Count();
                    lv.Advertencia = b_entidades.Where(m => m.CodigoValidacion == 2).Count();
                    lv.Correctos = b_entidades.Where(m => m.CodigoValidacion == 0).Count();
                    lista.Add(lv);
                }
                lista.OrderBy(x => x.Novedad);
                gcResultadoDeBusqueda_Resumen.DataSource = lista;
                gvResultadoDeBusqueda_Resumen.RefreshData();
            }
        }

        /// <summary>
        /// Empty handler that the Borrar_ methods attach to their entity list's ListChanged event
        /// after a removal; it runs on later list changes but does nothing.
        /// </summary>
        protected static void OnListChanged(object sender, ListChangedEventArgs args)
        {

        }

        /// <summary>
        /// Edits the focused abortion row in a modal form, checks the result again against the
        /// stored animal and puts it back at the same position in listaEntidades_Aborto.
        /// </summary>
        private void sbEditarAborto_Click()
        {
            // With no rows in the grid, the only effect is that sbEditar gets disabled.
            if (gvResultadosDeBusqueda_Aborto.RowCount > 0)
            {
                Object obj = ((VM_CargasAborto)gvResultadosDeBusqueda_Aborto.GetFocusedRow());
                if (obj != null)
                {
                    // The grid row's EntidadOrigen is what gets matched and edited, so it must be
                    // a VM_CargasAborto too.
                    obj = ((VM_CargasAborto)gvResultadosDeBusqueda_Aborto.GetFocusedRow()).EntidadOrigen;
                    VM_CargasAborto entidad = (VM_CargasAborto)obj;
                    int indx = 0;
                    string RPEntidad = entidad.RP.ToLower();
                    // Takes the first list entry with the same RP, ignoring case, and the same
                    // Fecha; when none matches, indx ends equal to the list's Count.
                    foreach (VM_CargasAborto ent in listaEntidades_Aborto)
                    {
                        if (ent.RP.ToLower() == RPEntidad && ent.Fecha == entidad.Fecha)
                        {
                            break;
                        }
                        indx++;
                    }
                    // The dialog is filled with the entity and the establishment before ShowDialog
                    // blocks until the user closes it.
                    var EntidadEditar = new FrmEditarAborto();
                    EntidadEditar.Identificacion = entidad.RP;
                    EntidadEditar.CargarEntidadEnControles(entidad);
                    EntidadEditar.EstablecimientoId = EstablecimientoId;
                    EntidadEditar.lcTitulo.Text = "Edición Aborto " + entidad.RP + " / Fecha: " + entidad.Fecha.ToShortDateString();
                    EntidadEditar.ShowDialog();
                    // The edited entity is read from the static Respuesta of FrmEditarAborto once
                    // the dialog has closed.
                    var newEnt = FrmEditarAborto.Respuesta;
                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        // Finds the animal in this establishment whose RP, Trazabilidad or
                        // IdentificadorElectronico, lowercased, equals the new RP; Partos,
                        // Abortos, Descartes and Servicios are loaded with it so the check can
                        // read them while the context is open.
                        Animal fehembra = db.Animales
                            .Include(x => x.Partos)
                            .Include(x => x.Abortos).
                            Include(x => x.Descartes)
                            .Include(x => x.Servicios)
                            .Where(x => x.EstablecimientoId == EstablecimientoId && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP)).FirstOrDefault();
                        if (fehembra != null)
                        {
                            // Any Sexo other than 2 gets code 1 with the "Animal Macho" message
                            // and skips ValidaCarga_Aborto.
                            if (fehembra.Sexo != 2)
                            {
                                newEnt.ErrorValidacion = "Animal Macho, no se admite para el evento";
                                newEnt.CodigoValidacion = 1;
                                newEnt.Validacion = "Error";
                            }
                            else
                            {
                                RutinasCargas.ValidaCarga_Aborto(newEnt, fehembra, EstablecimientoId);
                            }
                        }
                        else {
                            // No matching animal also gives code 1, with the AnimalInexistente
                            // text from resxOwn.
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }
                    // The load source id is copied from the original entity, so the replacement
                    // keeps its origin whatever the dialog returned.
                    newEnt.OrigenCargaId = entidad.OrigenCargaId;
                    var foco = gvResultadosDeBusqueda_Aborto.FocusedRowHandle;
                    // TopRowIndex is saved before the list changes and restored afterwards, so the
                    // grid keeps its scroll position.
                    var focusedRowIndex = gvResultadosDeBusqueda_Aborto.TopRowIndex;
                    // Skips the replacement when no entry matched (indx equal to Count), but the
                    // scroll position is still restored.
                    if (indx < listaEntidades_Aborto.Count)
                    {
                        listaEntidades_Aborto[indx] = newEnt;
                        gvResultadosDeBusqueda_Aborto.RefreshData();
                        gvResultadosDeBusqueda_Aborto.FocusedRowHandle = indx;
                    }
                    gvResultadosDeBusqueda_Aborto.TopRowIndex = focusedRowIndex;
                }
            }
            // The edit button is disabled after every call, whether or not a row was edited.
            sbEditar.Enabled = false;
        }

        /// <summary>
        /// Edits the focused pregnancy-check row the same way as sbEditarAborto_Click, and also
        /// sets the dialog's result radio buttons from the entity's Resultado.
        /// </summary>
        private void sbEditarTacto_Click()
        {
            // With an empty grid, only sbEditar is disabled.
            if (gvResultadosDeBusqueda_Tacto.RowCount > 0)
            {
                Object obj = ((VM_CargasTacto)gvResultadosDeBusqueda_Tacto.GetFocusedRow());
                if (obj != null)
                {
                    // Matching and editing use the row's EntidadOrigen, which must be a
                    // VM_CargasTacto.
                    obj = ((VM_CargasTacto)gvResultadosDeBusqueda_Tacto.GetFocusedRow()).EntidadOrigen;
                    VM_CargasTacto entidad = (VM_CargasTacto)obj;
                    var RPEntidad = entidad.RP.ToLower();
                    int indx = 0;
                    // First entry with the same RP, ignoring case, and the same Fecha wins; no
                    // match leaves indx equal to Count.
                    foreach (VM_CargasTacto ent in listaEntidades_Tacto)
                    {
                        if (ent.RP.ToLower() == RPEntidad && ent.Fecha == entidad.Fecha)
                        {
                            break;
                        }
                        indx++;
                    }
                    var EntidadEditar = new FrmEditarTacto();
                    EntidadEditar.Identificacion = entidad.RP;
                    EntidadEditar.CargarEntidadEnControles(entidad);
                    EntidadEditar.EstablecimientoId = EstablecimientoId;
                    // A Resultado whose first character is "P" or "p" checks rbPreniada; any other
                    // first character, null or an empty string checks rbVacia.
                    if (entidad.Resultado != null && entidad.Resultado != "")
                    {
                        if (entidad.Resultado.Substring(0, 1).ToUpper() == "P")
                        {
                            EntidadEditar.rbPreniada.Checked = true;
                        }
                        else
                            EntidadEditar.rbVacia.Checked = true;
                    }
                    else
                        EntidadEditar.rbVacia.Checked = true;
                    EntidadEditar.lcTitulo.Text = "Edición Tacto " + entidad.RP + " / Fecha: " + entidad.Fecha.ToShortDateString();
                    EntidadEditar.ShowDialog();
                    // The edited entity comes from the static Respuesta of FrmEditarTacto after
                    // ShowDialog returns.
                    var newEnt = FrmEditarTacto.Respuesta;
                    using (Model db = ConexionActual.CrearDbContext())
                    {
                        // Same animal lookup as in sbEditarAborto_Click: any of the three
                        // identifiers, lowercased, may match the new RP within this establishment.
                        Animal fehembra = db.Animales
                            .Include(x => x.Partos)
                            .Include(x => x.Abortos).
                            Include(x => x.Descartes)
                            .Include(x => x.Servicios)
                            .Where(x => x.EstablecimientoId == EstablecimientoId && (x.RP.ToLower() == newEnt.RP || x.Trazabilidad.ToLower() == newEnt.RP || x.IdentificadorElectronico.ToLower() == newEnt.RP)).FirstOrDefault();
                        if (fehembra != null)
                        {
                            // Sexo other than 2 is an error with code 1, and ValidaCarga_Tacto is
                            // not called.
                            if (fehembra.Sexo != 2)
                            {
                                newEnt.ErrorValidacion = "Animal Macho, no se admite para el evento";
                                newEnt.CodigoValidacion = 1;
                                newEnt.Validacion = "Error";
                            }
                            else
                            {
                                RutinasCargas.ValidaCarga_Tacto(newEnt, fehembra, EstablecimientoId);
                            }
                        }
                        else
                        {
                            // An unknown animal is marked as an error with code 1 and the
                            // AnimalInexistente resource text.
                            newEnt.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            newEnt.CodigoValidacion = 1;
                            newEnt.Validacion = "Error";
                        }
                    }
                    // The original OrigenCargaId is kept on the replacement entity.
                    newEnt.OrigenCargaId = entidad.OrigenCargaId;
                    var foco = gvResultadosDeBusqueda_Tacto.FocusedRowHandle;
                    var focusedRowIndex = gvResultadosDeBusqueda_Tacto.TopRowIndex;
                    // The replacement and refocus happen only when a match was found, while the
                    // saved top row is restored in both cases.
                    if (indx < listaEntidades_Tacto.Count)
                    {
                        listaEntidades_Tacto[indx] = newEnt;
                        gvResultadosDeBusqueda_Tacto.RefreshData();
                        gvResultadosDeBusqueda_Tacto.FocusedRowHandle = indx;
                    }
                    gvResultadosDeBusqueda_Tacto.TopRowIndex = focusedRowIndex;
                }
            }
            // sbEditar is disabled after every call, whether or not a row was edited.
            sbEditar.Enabled = false;
        }
    }
}
