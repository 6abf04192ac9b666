/*
 * Handles the RP (tag) change events on the load form: resetting the form for a new load, checking
 * the entry controls in individual or mass mode, moving from mass setup to the detail page, and
 * checking a list of changes against the establishment's animals. It also removes entries from the
 * main or pending list, finds duplicates in those lists and colours result rows. The methods share
 * form state: listaEntidades_CambioRP (main list), listaEntidadesParciales_CambioRP (pending
 * list), entidadPrincipal_CambioRP, estaEditando and agregaRango. NuevaCarga_CambioRP resets that
 * state, the validation and next-step methods run against it, and ValidaCargaCambioRPAsync writes
 * the ErrorValidacion text that the row-style handler reads to pick row colours.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using CDatos;
using CDatos.DataModel;
using Negocio;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Negocio.Clases;
using System.Data.Entity;
using DevExpress.XtraGrid.Columns;
using Animal = CDatos.DataModel.Animal;
using System.Resources;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DXApp.Forms.Eventos.UC;
using DevExpress.XtraGrid.Views.Grid;
using System.Security.Cryptography;
using System.Net.Http;
using DevExpress.XtraBars.Navigation;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosMovimientos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Stores the field names of the pending grid's visible columns in columnasCargadas, then
        /// shows only the previous RP, new RP and date columns and hides the rest. The names are
        /// read before visibility changes, so columnasCargadas holds the column layout as it was
        /// before this call.
        /// </summary>
        private void InicializarEstadoDeColumnasParcial_CambioRP()
        {
            columnasCargadas = new List<string>();
            string[] fieldNames = gvParcial_CambioRP.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string fieldName in fieldNames)
            {
                columnasCargadas.Add(fieldName);
            }
            // Column visibility
            DevExpress.XtraGrid.Columns.GridColumn[] columns = gvParcial_CambioRP.Columns.ToArray();
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in columns)
            {
                if (column.Name == "colRPAnterior")
                    column.Visible = true;
                else if (column.Name == "colRPNuevo")
                    column.Visible = true;
                else if (column.Name == "colFecha")
                    column.Visible = true;
                else
                    column.Visible = false;
            }
        }
        /// <summary>
        /// Moves from mass-load setup to the detail page. It needs a non-blank letter, stops
        /// without a message when the load date is empty, and rejects a load date that ValidarFecha
        /// refuses. It then adds the selected animals, shows only the detail page, disables two of
        /// the filter radio buttons and marks the form as editing.
        /// </summary>
        private void SiguienteMasivo_CambioRP()
        {
            // Clears the previous error on the letter box first, so a corrected value stops
            // showing the old message.
            dxErrorProvider.SetError(teLetra, "");
            if (string.IsNullOrEmpty(teLetra.Text.Trim()))
            {
                dxErrorProvider.SetError(teLetra, "Ingrese una Letra.");
                teLetra.Focus();
                return;
            }
            // An empty load date stops the step without setting any error.
            if (deFechaCarga.EditValue == null || deFechaCarga.Text == "")
                return;
            if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
            {
                dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                tabEventoMasivo.SelectedTabPage = carga_CambioRPMasivo;
                return;
            }

            // When agregaRango is false, the new selection replaces earlier entries. When it is
            // true, the new selection is added to the entries already in the list.
            if (!agregaRango)
                listaEntidades_CambioRP.Clear();

            IncluirAnimalesSeleccionados_CambioRP();
            tnpDetalle.PageVisible = true;
            tnpCargaIndividual.PageVisible = false;
            tnpCargaMasiva.PageVisible = false;
            tabPane1.SelectedPage = tnpDetalle;
            rbTodos.Enabled = false;
            rbConError.Enabled = false;
            estaEditando = true;
            // Reset after use, so the next call replaces the list unless agregaRango is set to
            // true again.
            agregaRango = false;

            listaEntidadesParciales_CambioRP.Clear();
            // Setting DataSource to null before rebinding makes the grid re-read the list, which
            // has just been emptied.
            gridControlParcial_CambioRP.DataSource = null;
            gridControlParcial_CambioRP.DataSource = listaEntidadesParciales_CambioRP;
            PonerTotales_CambioRP();
        }

        /// <summary>
        /// Resets the form for a fresh load. It clears controls and lists, sets idCarga to -1 and
        /// creates a new empty EventoCambioRP. It limits all event and load dates to no later than
        /// now, shows the individual or mass page according to rbIndividual, and looks up the load
        /// type.
        /// </summary>
        private void NuevaCarga_CambioRP()
        {
            InicializarListaDeEntidades();
            LimpiarControles_CambioRP();
            ucCargaCambioRP.LimpiarControles();
            ucCargaCambioRPMasivo.LimpiarControles();
            idCarga = -1;
            f = new FocoControles();
            // The event dates in both user controls cannot be later than the moment the load
            // began. The lower limit is left open.
            ucCargaCambioRP.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaCambioRP.deFecha.Properties.MinValue = DateTime.MinValue;
            ucCargaCambioRPMasivo.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaCambioRPMasivo.deFecha.Properties.MinValue = DateTime.MinValue;
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;
            // Both user controls start with the load date as their event date.
            ucCargaCambioRP.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaCambioRPMasivo.deFecha.EditValue = deFechaCarga.EditValue;
            entidadPrincipal_CambioRP = null;
            EntidadOrigen_CambioRP = null;
            CargarCombos();
            ConfigurarColumnasGrilla_CambioRP();

            // All three pages are hidden first, so that only the page for the selected mode ends
            // up visible.
            tnpCargaIndividual.PageVisible = false;
            tnpCargaMasiva.PageVisible = false;
            tnpDetalle.PageVisible = false;
            if (rbIndividual.Checked)
            {
                tnpCargaIndividual.PageVisible = true;
                tabPane1.SelectedPage = tnpCargaIndividual;
            }
            else
            {
                tnpCargaMasiva.PageVisible = true;
                tabPane1.SelectedPage = tnpCargaMasiva;
            }

            EstablecerControlesEnSoloLectura_CambioRP(false);
            lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            entidadPrincipal_CambioRP = new CDatos.DataModel.EventoCambioRP();
            estaEditando = false;
            agregaRango = false;
            listaEntidades_CambioRP.Clear();
            flpBotones.Visible = true;
            sbSiguiente.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
            rgpSalir.Visible = false;
            InicializarEstadoDeColumnasParcial_CambioRP();
            listaEntidadesParciales_CambioRP.Clear();
            using (Model _context = new Model())
            {
                // tipoCarga is taken from the first TiposCarga row whose ValorReferencia equals 3.
                TipoCarga tipoCargaDNDV = _context.TiposCarga.Where(x => x.ValorReferencia == 3).FirstOrDefault();
                tipoCarga = tipoCargaDNDV.TipoCargaId;
            }
            // Selects the RP-change page in each tab group and makes it visible.
            tabEvento.SelectedTabPage = carga_CambioRP;
            carga_CambioRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            tabEventoMasivo.SelectedTabPage = carga_CambioRPMasivo;
            carga_CambioRPMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            tabPendientes.SelectedTabPage = grillaParcial_CambioRP;
            grillaParcial_CambioRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            tabDetalle.SelectedTabPage = grillaDetalle_CambioRP;
            grillaDetalle_CambioRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        /// <summary>
        /// Checks the entry controls before an entry is added and returns false if any check fails.
        /// It does not stop at the first failure: every failing control gets its message and focus,
        /// so the last failing control keeps the focus. Individual mode needs an animal, an event
        /// date and a new RP. Mass mode needs an event date and a letter. A filled load date is
        /// checked in both modes.
        /// </summary>
        private bool ValidaInicial_CambioRP()
        {
            bool valida = true;
            dxErrorProvider.SetError(teRP, "");
            if (rbIndividual.Checked)
            {
                if (string.IsNullOrEmpty(teRP.Text.Trim()))
                {
                    MessageBox.Show("Ingrese animal.",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    teRP.Focus();
                    valida = false;
                }

                // This date error is set only when EditValue is null and the displayed text is
                // also empty.
                if (ucCargaCambioRP.deFecha.EditValue == null && ucCargaCambioRP.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaCambioRP.deFecha, "Ingrese fecha de evento.");
                    ucCargaCambioRP.deFecha.Focus();
                    valida = false;
                }
                if (ucCargaCambioRP.teRPNuevo.Text == null || ucCargaCambioRP.teRPNuevo.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaCambioRP.teRPNuevo, "Ingrese nueva caravana.");
                    ucCargaCambioRP.teRPNuevo.Focus();
                    valida = false;
                }
            }

            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    deFechaCarga.Focus();
                    valida = false;
                }
            }

            // A new EventoCambioRP is created on every call, whatever the checks find, and is
            // passed to the mass user control together with bovino. It replaces the previous
            // principal entity.
            entidadPrincipal_CambioRP = new CDatos.DataModel.EventoCambioRP();
            ucCargaCambioRPMasivo.EntidadPrincipal = entidadPrincipal_CambioRP;
            ucCargaCambioRPMasivo.Bovino = bovino;
            if (rbMasiva.Checked)
            {
                if (ucCargaCambioRPMasivo.deFecha.EditValue == null && ucCargaCambioRPMasivo.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaCambioRPMasivo.deFecha, "Ingrese fecha de evento.");
                    ucCargaCambioRPMasivo.deFecha.Focus();
                    valida = false;
                }
                // In mass mode the letter is the prefix put in front of each tag, as the error
                // message states.
                if (teLetra.Text == null || teLetra.Text == "")
                {
                    dxErrorProvider.SetError(teLetra, "Ingrese Letra para anteponer a la caravana.");
                    teLetra.Focus();
                    valida = false;
                }
            }
            return valida;
        }

        private void CargarInfoEnControles_CambioRP()
        {
        }
        /// <summary>
        /// Checks each row of listaAnimales in place, on a thread-pool thread so the form stays
        /// responsive. One query loads the current establishment's animals whose RP, Trazabilidad
        /// or IdentificadorElectronico equals any RPAnterior in the list, with their RP changes and
        /// discards. Each row is then matched in memory. Results are written into the rows, so
        /// callers should read them only after awaiting.
        /// </summary>
        public async Task ValidaCargaCambioRPAsync(List<VM_CargasCambioRP> listaAnimales)
        {
            await Task.Run(() =>
            {
                // The previous RPs are collected once, so one query with a Contains list serves
                // every row instead of one query per row.
                var rpList = listaAnimales.Select(y => y.RPAnterior).ToList();
                using (Model _context = new Model())
                {
                    List<Animal> animales = _context.Animales.Include(x => x.CambiosRP)
                                                     .Include(x => x.Descartes).Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                                                    (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico))
                                                    ).ToList();
                    foreach (VM_CargasCambioRP entidad in listaAnimales)
                    {
                        // Match order is RP first, then Trazabilidad, then electronic ID, each
                        // compared without regard to case. Example: if "A12" is one animal's RP
                        // and another animal's Trazabilidad, the animal with RP "A12" is used.
                        Animal bovino = animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.RPAnterior, StringComparison.OrdinalIgnoreCase))
                               ?? animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RPAnterior, StringComparison.OrdinalIgnoreCase))
                               ?? animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RPAnterior, StringComparison.OrdinalIgnoreCase));

                        if (bovino != null)
                        {
                            // The rule checks for a matched animal are done by RutinasCargas,
                            // using the current establishment ID.
                            RutinasCargas.ValidaCarga_CambioRP(entidad, bovino, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            // A row with no matching animal gets the localized "AnimalInexistente"
                            // text, code 1 and Validacion "Error".
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Removes an entry from the main list after a Yes in the confirmation dialog. The clicked
        /// row is copied into a new principal entity only to build the message. The loop compares
        /// RPAnterior with every entry and keeps the last matching index, so when several entries
        /// share that previous RP, only the last of them is removed.
        /// </summary>
        private void Borrar_CambioRP(object entidad)
        {
            entidadPrincipal_CambioRP = new CDatos.DataModel.EventoCambioRP();
            TransferirDatosDeEntidadAEntidadPrincipal_CambioRP(((VM_CargasCambioRP)entidad));
            XtraMessageBox.SmartTextWrap = true;
            DialogResult resultado = XtraMessageBox.Show("Esta a punto de Eliminar el cambio de caravana (" + entidadPrincipal_CambioRP.RPAnterior + " a " + entidadPrincipal_CambioRP.RPActual +" ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (resultado == DialogResult.Yes)
            {
                string[] headerNames = gvResultadosDeBusqueda_CambioRP.VisibleColumns.Select(c => c.FieldName).ToArray();
                int indiceAux = 0;
                int indiceAnterior = 0;
                bool borrar = false;
                foreach (VM_CargasCambioRP entry in listaEntidades_CambioRP)
                {
                    string rP = entry.RPAnterior;
                    if (rP == entidadPrincipal_CambioRP.RPAnterior)
                    {
                        indiceAnterior = indiceAux;
                        borrar = true;
                    }
                    indiceAux++;
                }
                if (borrar)
                    listaEntidades_CambioRP.RemoveAt(indiceAnterior);

                listaEntidades_CambioRP.ListChanged += OnListChanged;
                // The cast requires the main list to be a BindingList. ResetBindings then tells
                // bound grids to reload the whole list.
                var newListCA = (BindingList<VM_CargasCambioRP>)listaEntidades_CambioRP;
                TransferirDatosDeVMAEntidad_CambioRP();
                newListCA.ResetBindings();
                LimpiarControles_CambioRP();
            }

        }

        /// <summary>
        /// Removes an entry from the pending list after a Yes in the confirmation dialog. Unlike
        /// Borrar_CambioRP, it matches each entry against the clicked object with == and does not
        /// compare the RP text.
        /// </summary>
        private void BorrarParcial_CambioRP(object entidad)
        {
            entidadPrincipal_CambioRP = new CDatos.DataModel.EventoCambioRP();
            TransferirDatosDeEntidadAEntidadPrincipal_CambioRP(((VM_CargasCambioRP)entidad));
            XtraMessageBox.SmartTextWrap = true;
            DialogResult resultado = XtraMessageBox.Show("Esta a punto de Quitar el cambio de caravana   ( " + entidadPrincipal_CambioRP.RPAnterior + " a " + entidadPrincipal_CambioRP.RPActual + " ) de los pendientes a Incluir, Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (resultado == DialogResult.Yes)
            {
                string[] headerNames = gvParcial_CambioRP.VisibleColumns.Select(c => c.FieldName).ToArray();
                int indiceAux = 0;
                int indiceAnterior = 0;
                bool borrar = false;
                foreach (VM_CargasCambioRP entry in listaEntidadesParciales_CambioRP)
                {
                    string rP = entry.RPAnterior;
                    if (entry == entidad)
                    {
                        indiceAnterior = indiceAux;
                        borrar = true;
                    }
                    indiceAux++;
                }
                if (borrar)
                    listaEntidadesParciales_CambioRP.RemoveAt(indiceAnterior);

                TransferirDatosDeVMAEntidad_CambioRP();
                LimpiarControles_CambioRP();
                // Rebinding through null makes the pending grid show the list without the removed
                // entry.
                gridControlParcial_CambioRP.DataSource = null;
                gridControlParcial_CambioRP.DataSource = listaEntidadesParciales_CambioRP;

                // Once nothing is pending, both mode radio buttons are enabled again, so the user
                // can switch between individual and mass entry.
                if (listaEntidadesParciales_CambioRP.Count() == 0)
                {
                    rbIndividual.Enabled = true;
                    rbMasiva.Enabled = true;
                }
            }

        }
        /// <summary>
        /// Hides the bookkeeping columns of the main results grid: EntidadOrigen, CodigoValidacion,
        /// Validacion and every field whose name ends in "Id", such as "AnimalId". No column is
        /// made visible here, so other columns keep their current state.
        /// </summary>
        private void ConfigurarColumnasGrilla_CambioRP()
        {
            DevExpress.XtraGrid.Columns.GridColumn[] columns = gvResultadosDeBusqueda_CambioRP.Columns.ToArray();
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in columns)
            {
                if (column.FieldName == "EntidadOrigen")
                    column.Visible = false;
                else if (column.FieldName == "CodigoValidacion")
                    column.Visible = false;
                else if (column.FieldName == "Validacion")
                    column.Visible = false;
                else if (column.FieldName.EndsWith("Id"))
                    column.Visible = false;
            }
        }

        /// <summary>
        /// Returns true when an entry after position indice in the main list has the same new RP
        /// and date. Example: new RPs [X, Y, X] on one date with indice 0 finds the X at position 2
        /// and returns true. With indice 2 there is no later entry, so it returns false. An empty
        /// rp always gives false.
        /// </summary>
        private bool ValidaBuscarEnListaRPNuevo_CambioRP(string rp, DateTime fecha, int indice)
        {
            bool valida = false;
            int indiceAux = 0;
            foreach (VM_CargasCambioRP entry in listaEntidades_CambioRP)
            {
                if (rp != "")
                {
                    if (rp == entry.RPNuevo && fecha == entry.Fecha)
                    {
                        if (indiceAux > indice)
                        {
                            if (indiceAux != indice)
                                valida = true;
                        }
                    }
                }
                indiceAux++;
            }
            return valida;
        }

        /// <summary>
        /// Returns true as soon as the previous RP and date appear in the main list or the imported
        /// list. An empty rp always gives false.
        /// </summary>
        private bool ValidaBuscarEnLista_CambioRP(string rp, DateTime fecha)
        {
            bool valida = false;
            foreach (VM_CargasCambioRP entry in listaEntidades_CambioRP)
            {
                if (rp != "")
                {
                    if (rp == entry.RPAnterior && fecha == entry.Fecha)
                    {
                        return true;
                    }
                }
            }
            foreach (VM_CargasCambioRP entry in listaImportada_CambioRP)
            {
                if (rp != "")
                {
                    if (rp == entry.RPAnterior && fecha == entry.Fecha)
                    {
                        return true;
                    }
                }
            }
            return valida;
        }

        /// <summary>
        /// Works on a copy of the main list and returns true only when at least two entries share
        /// this previous RP and date. A single occurrence, such as the entry being checked, does
        /// not count as a duplicate.
        /// </summary>
        private bool BuscarEnLista_CambioRP(string rp, DateTime fecha)
        {
            bool valida = false;
            List<VM_CargasCambioRP> list = new List<VM_CargasCambioRP>((IEnumerable<VM_CargasCambioRP>)listaEntidades_CambioRP);
            var listaMistaria = new List<VM_CargasCambioRP>();
            listaMistaria = list.Where(x => x.RPAnterior == rp && x.Fecha == fecha).ToList();
            if (listaMistaria.Count() > 1)
                valida = true;
            return valida;
        }
        /// <summary>
        /// Same rule as BuscarEnLista_CambioRP, but compares the new RP instead of the previous
        /// one.
        /// </summary>
        private bool BuscarEnLista_CambioRPNuevo(string rp, DateTime fecha)
        {
            bool valida = false;
            List<VM_CargasCambioRP> list = new List<VM_CargasCambioRP>((IEnumerable<VM_CargasCambioRP>)listaEntidades_CambioRP);
            var listaMistaria = new List<VM_CargasCambioRP>();
            listaMistaria = list.Where(x => x.RPNuevo == rp && x.Fecha == fecha).ToList();
            if (listaMistaria.Count() > 1)
                valida = true;
            return valida;
        }

        /// <summary>
        /// In the pending list a single match is enough to return true, unlike the main-list
        /// checks, which need two.
        /// </summary>
        private bool BuscarEnListaParcial_CambioRP(string rp, DateTime fecha)
        {
            bool valida = false;
            var listaMistaria = new List<VM_CargasCambioRP>();
            listaMistaria = listaEntidadesParciales_CambioRP.Where(x => x.RPAnterior == rp && x.Fecha == fecha).ToList();
            if (listaMistaria.Count() > 0)
                valida = true;
            return valida;
        }

        /// <summary>
        /// Colours result rows from the displayed ErrorValidacion text, ignoring case: "ok" is
        /// white, "insertado" is dark green, text starting with "advertencia" is light yellow, and
        /// any other non-empty text is red. Empty text keeps the default look. Rows with negative
        /// handles, such as group rows, are skipped.
        /// </summary>
        private void gvResultadosDeBusqueda_CambioRP_RowStyle(object sender, RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                string fila = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
                if (fila != "")
                {
                    if (fila.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else if (fila.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                    else if (fila.ToLower().StartsWith("advertencia"))
                    {
                        e.Appearance.BackColor = Color.LightYellow;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.Red;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    }
                }
                // This check runs after the validation colours, so a row whose Estado shows "1"
                // turns grey whatever its validation text.
                String estado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
                if (estado == "1")
                {
                    e.Appearance.BackColor = Color.Gainsboro;
                    e.Appearance.ForeColor = Color.Black;
                    e.HighPriority = true;
                }
            }
        }
    }
}
