/*
 * Runs the Podal load screen of this form. NuevaCarga_Podal resets the controls, dates, entity
 * state, tab pages and grid columns, and looks up the load type. ValidaInicial_Podal checks the
 * entered key and dates before a record is saved. ValidaCargaPodalAsync matches each loaded row to
 * an animal of the current establishment and marks the row with its result. Rows are held in the
 * shared lists listaEntidades_Podal, listaEntidadesParciales_Podal and listaImportada_Podal; the
 * duplicate searches read these lists and the delete methods remove rows from them after a
 * confirmation dialog. Grid handlers hide helper columns, color result rows from their validation
 * text and state, and load a row back into the form on double click.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : RibbonForm
    {
        /// <summary>
        /// Evento para handleo de la seleccion de la fila en curso
        /// </summary>
        private void gvParcial_Podal_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        private void gvResultadosDeBusqueda_Podal_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        private void gcResultadosDeBusqueda_Podal_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Podal.RowCount > 0)
            {
                VM_CargasPodal gridItem = (VM_CargasPodal)gvResultadosDeBusqueda_Podal.GetFocusedRow();
                if (gridItem != null)
                {
                    object entidadOrigenObj = ((VM_CargasPodal)gvResultadosDeBusqueda_Podal.GetFocusedRow()).EntidadOrigen;
                }
            }
        }
        private void gcResultadosDeBusqueda_Podal_DoubleClick(object sender, EventArgs e)
        {
            object entidadOrigenObj = null;
            // When no row is focused, GetFocusedRow returns null and nothing is loaded.
            entidadOrigenObj = ((VM_CargasPodal)gvResultadosDeBusqueda_Podal.GetFocusedRow())?.EntidadOrigen;
            // EntidadOrigen is cast back to VM_CargasPodal here, so this path expects the origin
            // entity stored on a grid row to be a VM_CargasPodal as well.
            if (entidadOrigenObj != null)
            {
                VM_CargasPodal entidadCarga = (VM_CargasPodal)entidadOrigenObj;
                // The row's RP goes into the key box so that BuscarAnimalConsulta looks the animal
                // up from that text. ConsultarRegistro then receives the bovino field as it stands
                // after that lookup, which is why the two calls must run in this order.
                teRP.Text = entidadCarga.RP;
                BuscarAnimalConsulta();
                ConsultarRegistro(bovino);
            }
        }

        private void gvResultadosDeBusqueda_Podal_ColumnPositionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Takes the visible field names of the results grid before any column is hidden, then
        /// hides helper columns matched by their control Name, not their FieldName. For example, a
        /// column named "colAnimalId" is hidden by the EndsWith("Id") test.
        /// </summary>
        private void InicializarEstadoDeColumnas_Podal()
        {
            // columnasCargadas is a form-level list that the Parcial variant also replaces, so it
            // holds the snapshot from whichever of the two methods ran last.
            columnasCargadas = new List<string>();
            string[] columnNames = gvResultadosDeBusqueda_Podal.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string cname in columnNames)
            {
                columnasCargadas.Add(cname);
            }
            DevExpress.XtraGrid.Columns.GridColumn[] columns = gvResultadosDeBusqueda_Podal.Columns.ToArray();
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in columns)
            {
                if (c.Name == "colEstado") c.Visible = false;
                if (c.Name == "colCodigoValidacion") c.Visible = false;
                if (c.Name.EndsWith("Id")) c.Visible = false;
                if (c.Name.EndsWith("colValidacion")) c.Visible = false;
                if (c.Name.EndsWith("colEntidadOrigen")) c.Visible = false;
                if (c.Name.EndsWith("colEstado")) c.Visible = false;
                if (c.Name.EndsWith("colCambioDG")) c.Visible = false;
            }
        }
        /// <summary>
        /// Unlike the results grid, the pending grid works as a whitelist: only colRP,
        /// colDiagnostico, colMedicamento and colFecha remain visible, and every other column is
        /// hidden. The snapshot is taken first, so it lists the columns that were visible before
        /// this filtering.
        /// </summary>
        private void InicializarEstadoDeColumnasParcial_Podal()
        {
            columnasCargadas = new List<string>();
            string[] columnNames = gvParcial_Podal.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (string cname in columnNames)
            {
                columnasCargadas.Add(cname);
            }
            DevExpress.XtraGrid.Columns.GridColumn[] columns = gvParcial_Podal.Columns.ToArray();
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in columns)
            {
                if (c.Name == "colRP") c.Visible = true;
                else if (c.Name == "colDiagnostico") c.Visible = true;
                else if (c.Name == "colMedicamento") c.Visible = true;
                else if (c.Name == "colFecha") c.Visible = true;
                else c.Visible = false;
            }
        }
        /// <summary>
        /// Prepara el formulario para iniciar el proceso de carga Podal
        /// </summary>
        private void NuevaCarga_Podal()
        {
            // The order matters: lists and controls are cleared and idCarga is set back to -1
            // before any new default is written, so nothing from the previous load carries over.
            InicializarListaDeEntidades();
            LimpiarControles_Podal();
            ucCargaPodal.LimpiarControles();
            ucCargaPodalMasivo.LimpiarControles();
            idCarga = -1;
            f = new FocoControles();

            // DateTime.Now is read once, at this call, so the allowed maximum date stays fixed at
            // the moment the new load starts.
            ucCargaPodal.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaPodal.deFecha.Properties.MinValue = DateTime.MinValue;

            ucCargaPodalMasivo.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaPodalMasivo.deFecha.Properties.MinValue = DateTime.MinValue;

            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;



            // Both event-date pickers start from the load date just set, so all three dates agree
            // until the user edits one of them.
            ucCargaPodal.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaPodalMasivo.deFecha.EditValue = deFechaCarga.EditValue;

            // The entity is cleared while the combos and grid columns are rebuilt, and a fresh
            // EventoPodal is only assigned further down.
            entidadPrincipal_Podal = null;
            EntidadOrigen_Podal = null;
            CargarCombos();
            ConfigurarColumnasGrilla_Podal();

            // All three pages are hidden first, and then only the page for the mode chosen by
            // rbIndividual/rbMasiva is shown and selected. The detail page stays hidden.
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

            this.Text = "Carga de Patologías Podales";




            EstablecerControlesEnSoloLectura_Podal(false);
            lciAgregar.Visibility = LayoutVisibility.Always;
            lciCerrar.Visibility = LayoutVisibility.Always;
            entidadPrincipal_Podal = new EventoPodal();
            estaEditando = false;
            agregaRango = false;
            listaEntidades_Podal.Clear();

            flpBotones.Visible = true;
            sbSiguiente.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";

            rgpSalir.Visible = false;
            

            // Runs after the results-grid setup, so columnasCargadas ends up holding the pending
            // grid's column snapshot.
            InicializarEstadoDeColumnasParcial_Podal();
            listaEntidadesParciales_Podal.Clear();
            using (CDatos.Model dba = new Model())
            {
                //esta linea busca el codigo asignado en la tabla TipoCarga
                TipoCarga entidad = dba.TiposCarga.Where(x => x.ValorReferencia == 10).FirstOrDefault();
                // The Id of the TipoCarga row found above is kept in tipoCarga for the rest of
                // this load.
                this.tipoCarga = entidad.TipoCargaId;

            }

            // Every Podal tab page is made visible and selected within its tab group, so the
            // screen opens on the Podal views.
            tabEvento.SelectedTabPage = carga_Podal;
            carga_Podal.Visibility = LayoutVisibility.Always;
            tabEventoMasivo.SelectedTabPage = carga_PodalMasivo;
            carga_PodalMasivo.Visibility = LayoutVisibility.Always;
            tabPendientes.SelectedTabPage = grillaParcial_Podal;
            grillaParcial_Podal.Visibility = LayoutVisibility.Always;
            tabDetalle.SelectedTabPage = grillaDetalle_Podal;
            grillaDetalle_Podal.Visibility = LayoutVisibility.Always;

        }

        /// <summary>
        /// Realiza las validaciones iniciales cuando comienza el proceso de grabacion del registro Podal
        /// </summary>
        /// <returns>Exito o Fracaso</returns>
        private bool ValidaInicial_Podal()
        {
            // The checks do not stop at the first failure: each failing check sets its own error
            // and takes the focus, so the last failing control keeps the focus and valido stays
            // false.
            bool valido = true;
            dxErrorProvider.SetError(teRP, "");
            if (rbIndividual.Checked)
            {
                if (String.IsNullOrEmpty(teRP.Text.Trim()))
                {
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                    teRP.Focus();
                    valido = false;
                }
                // A date counts as missing only when both EditValue is null and the text box is
                // empty.
                if (ucCargaPodal.deFecha.EditValue == null && ucCargaPodal.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaPodal.deFecha, "Ingrese fecha de evento.");
                    ucCargaPodal.deFecha.Focus();
                    valido = false;
                }
            }
            // The load date is optional here; it is checked with Validaciones.ValidarFecha only
            // when it has been filled in.
            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    deFechaCarga.Focus();
                    valido = false;
                }
            }

            // This runs even when validation has failed: a new EventoPodal replaces
            // entidadPrincipal_Podal, and it is handed to the bulk control together with the
            // current bovino.
            entidadPrincipal_Podal = new EventoPodal();
            ucCargaPodalMasivo.EntidadPrincipal = entidadPrincipal_Podal;
            ucCargaPodalMasivo.Bovino = bovino;


            if (rbMasiva.Checked)
            {
                if (ucCargaPodalMasivo.deFecha.EditValue == null && ucCargaPodalMasivo.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaPodalMasivo.deFecha, "Ingrese fecha de evento.");
                    ucCargaPodalMasivo.deFecha.Focus();
                    valido = false;
                }
            }
            return valido;
        }

        private void CargarInfoEnControles_Podal()
        {
        }
        /// <summary>
        /// Este metodo valida los registros de una carga en particular, validando el existencia del animal y la información de las patologias podales
        /// </summary>
        /// <param name="listaAnimales">Un objeto de tipo List</param>
        /// <returns>Retorna una tarea asíncrona, puesto que el método no devuelve ningún valor.</returns>
        public async Task ValidaCargaPodalAsync(List<VM_CargasPodal> listaAnimales)
        {
            // The work runs on a thread-pool thread, and the results are written straight into the
            // entries of listaAnimales. Callers should await the task before they read or bind
            // those entries.
            await Task.Run(() =>
            {
                // Inicializar el proceso
                List<string> rpList = listaAnimales.Select(y => y.RP).ToList();
                using (Model contexto = new Model())
                {
                    // A single query fetches, for the current establishment, every animal whose
                    // RP, Trazabilidad or IdentificadorElectronico equals any of the loaded keys.
                    // Podales and Descartes are included, so the animals passed to
                    // RutinasCargas.ValidaCarga_Podal already have those collections loaded. An
                    // empty list produces an empty query, and the loop below then does nothing.
                    List<Animal> animales =
                        contexto.Animales
                            .Include(x => x.Podales)
                            .Include(x => x.Descartes)
                            .Where(x => (x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId) &&
                                    (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico))).ToList();
                    foreach (VM_CargasPodal entidad in listaAnimales)
                    {
                        // The match is made in memory and ignores case, with a fixed priority: RP
                        // first, then Trazabilidad, then IdentificadorElectronico. For example,
                        // the key "ab12" matches an animal whose RP is "AB12" before any animal
                        // whose Trazabilidad is "ab12" is considered.
                        Animal animal = animales.FirstOrDefault(x => (x.RP != null) && (x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))) ??
                                           animales.FirstOrDefault(x => (x.Trazabilidad != null) && (x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))) ??
                                           animales.FirstOrDefault(x => (x.IdentificadorElectronico != null) && (x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)));

                        if (animal != null)
                        {
                            RutinasCargas.ValidaCarga_Podal(entidad, animal);
                        }
                        else
                        {
                            // A key with no matching animal is marked as an error with code 1, and
                            // RutinasCargas is never called for it.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                } 
            });
        }

        private void Borrar_Podal(object entidad)
        {

            // entidadPrincipal_Podal is rebuilt from the row before the dialog is shown, so it
            // changes even when the user answers No.
            entidadPrincipal_Podal = new EventoPodal();
            TransferirDatosDeEntidadAEntidadPrincipal_Podal((VM_CargasPodal)entidad);
            VM_CargasPodal vmCargas = new VM_CargasPodal();
            vmCargas = (VM_CargasPodal)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dlgResult = XtraMessageBox.Show("Esta a punto de Eliminar el Podal con fecha " + vmCargas.Fecha.ToString() + " para el Animal  " + vmCargas.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgResult == DialogResult.Yes)
            {
                {
                    string[] columnNames = gvResultadosDeBusqueda_Podal.VisibleColumns.Select(c => c.FieldName).ToArray();

                    int index = 0;
                    int indexEliminar = 0;
                    bool eliminarall = false;
                    foreach (VM_CargasPodal item in listaEntidades_Podal)
                    {
                        // The confirmed row itself is removed, even when several rows share its
                        // tag.
                        if (item == vmCargas) { indexEliminar = index; eliminarall = true; }
                        index++;
                    }
                    // If several entries match, the loop keeps the index of the last one; if none
                    // matches, the list is left unchanged.
                    if (eliminarall) listaEntidades_Podal.RemoveAt(indexEliminar);
                    listaEntidades_Podal.ListChanged += OnListChanged;
                    // This cast requires listaEntidades_Podal to be a BindingList at runtime.
                    // ResetBindings then tells the bound grid to redraw after the removal.
                    BindingList<VM_CargasPodal> lstEntidades = (BindingList<VM_CargasPodal>)listaEntidades_Podal;
                    TransferirDatosDeVMAEntidad_Podal();

                    lstEntidades.ResetBindings();
                    LimpiarControles_Podal();
                }
            }
        }
        /// <summary>
        /// Este metodo quita de los pendientes la entidad de evento podal que se está seleccionando.
        /// </summary>
        /// <param name="entidad"></param>
        private void BorrarParcial_Podal(object entidad)
        {
            entidadPrincipal_Podal = new EventoPodal();
            TransferirDatosDeEntidadAEntidadPrincipal_Podal((VM_CargasPodal)entidad);
            VM_CargasPodal vmCargas = new VM_CargasPodal();
            vmCargas = (VM_CargasPodal)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult dlgResult = XtraMessageBox.Show("Esta a punto de quitar el Podal con fecha " + vmCargas.Fecha.ToString() + " para el Animal  " + vmCargas.RP + "  de los pendientes a Incluir, Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dlgResult == DialogResult.Yes)
            {
                {
                    string[] columnNames = gvParcial_Podal.VisibleColumns.Select(c => c.FieldName).ToArray();

                    int index = 0;
                    int indexEliminar = 0;
                    bool eliminarall = false;
                    foreach (VM_CargasPodal item in listaEntidadesParciales_Podal)
                    {
                        // The confirmed pending row itself is removed, even when several rows
                        // share its tag.
                        if (item == vmCargas) { indexEliminar = index; eliminarall = true; }
                        index++;
                    }
                    // The same search as in Borrar_Podal: the last matching index is removed, and
                    // nothing is removed when no entry matches.
                    if (eliminarall) listaEntidadesParciales_Podal.RemoveAt(indexEliminar);
                    TransferirDatosDeVMAEntidad_Podal();
                    LimpiarControles_Podal();
                    // Setting DataSource to null and then back to the list makes the pending grid
                    // rebind and show the shortened list.
                    gridControlParcial_Podal.DataSource = null;
                    gridControlParcial_Podal.DataSource = listaEntidadesParciales_Podal;

                    // Once no pending rows remain, the mode buttons and import are enabled again,
                    // so the load mode can be changed.
                    if (listaEntidadesParciales_Podal.Count() == 0)
                    {
                        rbIndividual.Enabled = true;
                        rbMasiva.Enabled = true;
                        bbiImportar.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Hides helper columns by FieldName; columns that match no test keep whatever visibility
        /// they already had.
        /// </summary>
        private void ConfigurarColumnasGrilla_Podal()
        {
            DevExpress.XtraGrid.Columns.GridColumn[] columns = gvResultadosDeBusqueda_Podal.Columns.ToArray();
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in columns)
            {
                if (c.FieldName == "EntidadOrigen") c.Visible = false;
                else if (c.FieldName == "CodigoValidacion") c.Visible = false;
                else if (c.FieldName == "Validacion") c.Visible = false;
                else if (c.FieldName.EndsWith("Id")) c.Visible = false;
            }
        }

        /// <summary>
        /// Returns true if either the current list or the imported list holds an entry with the
        /// same RP (case-sensitive) and exactly the same Fecha, time of day included. An empty rp
        /// always gives false. Both lists are scanned in full, with no early exit.
        /// </summary>
        private bool ValidaBuscarEnLista_Podal(string rp, DateTime fecha)
        {
            bool resultado = false;
            foreach (VM_CargasPodal x in listaEntidades_Podal)
            {
                if (rp != "")
                {
                    if (rp == x.RP)
                    {
                        if (fecha == x.Fecha)
                        {

                            resultado = true;
                        }
                    }
                }
            }
            foreach (VM_CargasPodal x in listaImportada_Podal)
            {
                if (rp != "")
                {
                    if (rp == x.RP)
                    {
                        if (fecha == x.Fecha)
                        {
                            resultado = true;
                        }
                    }
                }
            }
            return resultado;
        }

        /// <summary>
        /// Returns true only when at least two entries share this RP and Fecha. For example, if the
        /// list holds one row with RP "100" on date D, the result is false; if it holds two such
        /// rows, the result is true. This counts the row being checked when it is already in the
        /// list.
        /// </summary>
        private bool BuscarEnLista_Podal(string rp, DateTime fecha)
        {
            bool t = false;
            List<VM_CargasPodal> LCargas = new List<VM_CargasPodal>((IEnumerable<VM_CargasPodal>)listaEntidades_Podal);
            List<VM_CargasPodal> Listt = new List<VM_CargasPodal>();
            Listt = LCargas.Where(x => x.RP == rp && x.Fecha == fecha).ToList();
            if (Listt.Count() > 1) t = true;

            return t;

        }

        /// <summary>
        /// In contrast to BuscarEnLista_Podal, a single match is enough here: any pending entry
        /// with the same RP and Fecha returns true.
        /// </summary>
        private bool BuscarEnListaParcial_Podal(string rp, DateTime fecha)
        {
            bool t = false;
            List<VM_CargasPodal> Listt = new List<VM_CargasPodal>();
            Listt = listaEntidadesParciales_Podal.Where(x => x.RP == rp && x.Fecha == fecha).ToList();
            if (Listt.Count() > 0) t = true;

            return t;

        }
        private void gvResultadosDeBusqueda_Podal_RowStyle(object sender, RowStyleEventArgs e)
        {

            GridView View = sender as GridView;

            // Negative row handles, such as group rows, are skipped, so only data rows are
            // colored.
            if (e.RowHandle >= 0)
            {
                var val = View.GetRowCellDisplayText(e.RowHandle, View.Columns["ErrorValidacion"]);

                // The ErrorValidacion text is compared in lower case. "ok" gives white,
                // "insertado" gives dark green, text starting with "advertencia" gives light
                // yellow, and any other non-empty text gives red. Empty text leaves the row's
                // appearance unchanged.
                if (val != "")
                {
                    if (val.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.White;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    {
                        if (val.ToLower() == "insertado")
                        {
                            e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                            e.Appearance.ForeColor = System.Drawing.Color.White;
                            e.HighPriority = true;
                        }
                        else
                        {
                            if (val.ToLower().StartsWith("advertencia"))
                            {
                                e.Appearance.BackColor = System.Drawing.Color.LightYellow;
                                e.Appearance.ForeColor = System.Drawing.Color.Black;
                                e.HighPriority = true;
                            }
                            else
                            {
                                e.Appearance.BackColor = System.Drawing.Color.Red;
                                e.Appearance.ForeColor = System.Drawing.Color.White;
                                e.HighPriority = true;
                            }
                        }
                    }
                }

                var val2 = View.GetRowCellDisplayText(e.RowHandle, View.Columns["Estado"]);

                // This check runs after the validation colors, so a row whose Estado shows "1" is
                // painted gainsboro whatever its validation text says.
                if (val2 == "1")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Gainsboro;
                    e.Appearance.ForeColor = System.Drawing.Color.Black;
                    e.HighPriority = true;
                }
            }
        }
    }
}
