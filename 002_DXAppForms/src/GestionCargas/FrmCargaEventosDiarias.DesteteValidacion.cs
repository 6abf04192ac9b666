/*
 * Handles the weaning (Destete) events on the daily-events load form. It resets the form for a new
 * batch, checks the header inputs, and matches typed identifiers against the current
 * establishment's animals so each can be run through the weaning validation. It also keeps the
 * main and pending grids in step with their bound lists. Rows are VM_CargasDestete view models
 * that can carry their source EventoDestete; LlenarVM_Destete copies chosen fields into them by
 * column name, and the grid colors each row from its ErrorValidacion and Estado text. Several
 * methods share form fields such as bovino, columnasCargadas, entidadPrincipal_Destete and the
 * entity lists, and NuevaCarga_Destete resets that state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System.Security.Policy;
using DXApp.Forms.GestionCargas;
using System.Runtime.ConstrainedExecution;
using DevExpress.XtraLayout.Utils;
using System.Data;
using System.Data.Entity;
using DevExpress.XtraEditors.Controls;
using System.Net.WebSockets;
using DevExpress.XtraLayout;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ToolTip;


namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosDiarias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Copies into vm only the fields whose names appear in columnasACargar, turning ids into
        /// display text: the animal's RP comes from the database, and the medicine description and
        /// responsible name come from the cached RepositorioParametros lists. For example, with
        /// columnasACargar {"Fecha","RP"} only Fecha and RP are set, and every other property keeps
        /// its current value. The source entity is attached only when vm has none yet, so a row
        /// keeps its first source.
        /// </summary>
        private void LlenarVM_Destete(VM_CargasDestete vm, EventoDestete entidadOrigen, string[] columnasACargar)
        {
            // Any exception ends the copy with no message, so fields checked after the failing one
            // stay as they were.
            try
            {
                if (columnasACargar.Contains("Fecha"))
                {
                    vm.Fecha = entidadOrigen.Fecha;
                }

                if (columnasACargar.Contains("AnimalId"))
                {
                    vm.AnimalId = entidadOrigen.AnimalId;
                }

                if (columnasACargar.Contains("RP"))
                {
                    string rp = null;
                    // The RP lookup opens its own Model context and stores the found animal in the
                    // shared bovino field, which other methods of the form also read.
                    using (Model d = new Model())
                    {
                        if (entidadOrigen.AnimalId > 0 && entidadOrigen.AnimalId != null)
                            bovino = d.Animales.Where(x => x.AnimalId == entidadOrigen.AnimalId).FirstOrDefault();
                    }

                    if (bovino != null)
                        rp = bovino.RP;

                    vm.RP = rp;
                }

                if (columnasACargar.Contains("CC"))
                {
                    vm.CC = entidadOrigen.CondicionCorporal;

                }

                if (columnasACargar.Contains("Peso"))
                {
                    vm.Peso = entidadOrigen.Peso;
                }

                if (columnasACargar.Contains("MedicamentoId"))
                {
                    if (entidadOrigen.MedicamentoId > 0 && entidadOrigen.MedicamentoId != null)
                    {
                        Medicamento r = RepositorioParametros.Medicamentos.FirstOrDefault(e => e.MedicamentoId == entidadOrigen.MedicamentoId);
                        vm.Medicamento = r.Descripcion;
                    }
                }

                if (columnasACargar.Contains("Observaciones"))
                {
                    vm.Observaciones = entidadOrigen.Observaciones;
                }

                if (columnasACargar.Contains("CodigoValidacion"))
                {
                    vm.CodigoValidacion = (int)entidadOrigen.CodigoValidacion;
                }

                if (columnasACargar.Contains("ErrorValidacion"))
                {
                    vm.ErrorValidacion = entidadOrigen.ErrorValidacion;
                }

                if (columnasACargar.Contains("ResponsableId"))
                {
                    if (entidadOrigen.ResponsableId > 0 && entidadOrigen.ResponsableId != null)
                    {
                        Responsable resp = RepositorioParametros.Responsables.FirstOrDefault(e => e.ResponsableId == entidadOrigen.ResponsableId);
                        vm.Responsable = resp.Nombre;
                    }
                }

                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void gvParcial_Destete_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void gvResultadosDeBusqueda_Destete_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void gcResultadosDeBusqueda_Destete_Click(object sender, EventArgs e) 
        {
            if (gvResultadosDeBusqueda_Destete.RowCount > 0)
            {
                object entidad = (VM_CargasDestete)gvResultadosDeBusqueda_Destete.GetFocusedRow();
                if (entidad != null)
                {
                    entidad = ((VM_CargasDestete)gvResultadosDeBusqueda_Destete.GetFocusedRow()).EntidadOrigen;
                }
            }
        }

        private void gcResultadosDeBusqueda_Destete_DoubleClick(object sender, EventArgs e)
        {

            object entidad = null;
            // The null-conditional makes a double-click with no focused row do nothing.
            entidad = ((VM_CargasDestete)gvResultadosDeBusqueda_Destete.GetFocusedRow())?.EntidadOrigen;
            if (entidad != null)
            {
                VM_CargasDestete vm = (VM_CargasDestete)entidad;
                // The RP is written into teRP before BuscarAnimalConsulta, which takes no
                // arguments, and bovino is then passed to ConsultarRegistro.
                teRP.Text = vm.RP;
                BuscarAnimalConsulta();
                ConsultarRegistro(bovino);
            }

        }

        private void gvResultadosDeBusqueda_Destete_ColumnPositionChanged(object sender, EventArgs e)
        {
        }

        private void InicializarEstadoDeColumnas_Destete()
        {
            // columnasCargadas is rebuilt from the columns that are visible before any hiding
            // below, so it still lists fields that the loop then hides.
            columnasCargadas = new List<string>();

            string[] columnasDatos = gvResultadosDeBusqueda_Destete.VisibleColumns
                                        .Select(c => c.FieldName).ToArray();
            foreach (var col in columnasDatos)
            {
                columnasCargadas.Add(col);
            }

            GridColumn[] columnasDestetes = gvResultadosDeBusqueda_Destete.Columns.ToArray();
            // Hiding goes by control Name, not FieldName; for example, colAnimalId is hidden
            // because it ends with Id. The checks are independent ifs, so one column can match
            // several of them.
            foreach (GridColumn c in columnasDestetes)
            {
                if (c.Name == "colEstado")
                    c.Visible = false;

                if (c.Name == "colCodigoValidacion")
                    c.Visible = false;

                if (c.Name.EndsWith("Id"))
                    c.Visible = false;

                if (c.Name.EndsWith("colValidacion"))
                    c.Visible = false;

                if (c.Name.EndsWith("colEntidadOrigen"))
                    c.Visible = false;

                if (c.Name.EndsWith("colEstado"))
                    c.Visible = false;

                

            }
        }

        private void InicializarEstadoDeColumnasParcial_Destete()
        {
            // Shares columnasCargadas with InicializarEstadoDeColumnas_Destete, so whichever of
            // the two runs last decides its contents.
            columnasCargadas = new List<string>();

            string[] columnasDatos = gvParcial_Destete.VisibleColumns
                                        .Select(c => c.FieldName).ToArray();
            foreach (var col in columnasDatos)
            {
                columnasCargadas.Add(col);
            }

            GridColumn[] columnasDestetes = gvParcial_Destete.Columns.ToArray();
            foreach (GridColumn c in columnasDestetes)
            {
                // Every column except RP, medicine and date is hidden, so the pending grid shows
                // at most three columns.
                if (c.Name == "colRP")
                    c.Visible = true;
                else
                if (c.Name == "colMedicamento")
                    c.Visible = true;
                else
                if (c.Name == "colFecha")
                    c.Visible = true;
                else
                    c.Visible = false;
            }
        }

        private void NuevaCarga_Destete()
        {

            // Lists and controls are cleared first, so the later steps start from an empty batch.
            InicializarListaDeEntidades();
            LimpiarControles_Destete();
            ucCargaDestete.LimpiarControles();
            ucCargaDesteteMasivo.LimpiarControles(); 

            idCarga = -1;

            f = new FocoControles();

            // Event dates in both entry controls and the load date are capped at the current
            // moment; DateTime.MinValue leaves the event date with no practical lower bound.
            ucCargaDestete.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaDestete.deFecha.Properties.MinValue = DateTime.MinValue;
            ucCargaDesteteMasivo.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaDesteteMasivo.deFecha.Properties.MinValue = DateTime.MinValue;
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            
            // The load date starts at now and is copied to both controls, so a new event defaults
            // to the load date.
            deFechaCarga.EditValue = DateTime.Now;
            ucCargaDestete.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaDesteteMasivo.deFecha.EditValue = deFechaCarga.EditValue;

            entidadPrincipal_Destete = null;
            EntidadOrigen_Destete = null;

            CargarCombos();
            ConfigurarColumnasGrilla_Destete();

            // All three tab pages are hidden, then only the page for the chosen individual or bulk
            // mode is shown and selected.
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

            EstablecerControlesEnSoloLectura_Destete(false);

            lciAgregar.Visibility = LayoutVisibility.Always;
            lciCerrar.Visibility = LayoutVisibility.Always;

            // A fresh EventoDestete replaces the null set above, so later steps have an entity to
            // fill.
            entidadPrincipal_Destete = new EventoDestete();
            estaEditando = false;
            agregaRango = false;
            listaEntidades_Destete.Clear();

            flpBotones.Visible = true;
            sbSiguiente.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";

            rgpSalir.Visible = false;

            // The pending grid is reduced to RP, medicine and date before its list is emptied.
            InicializarEstadoDeColumnasParcial_Destete();
            listaEntidadesParciales_Destete.Clear();

            using (var archivo = new Model())
            {
                // tipoCarga is read from the TiposCarga row whose ValorReferencia is 13.
                TipoCarga tipo = archivo.TiposCarga.Where(x => x.ValorReferencia == 13).FirstOrDefault();
                tipoCarga = tipo.TipoCargaId;
            }

            // Each tab control is switched to its Destete page, and that page is made visible.
            tabEvento.SelectedTabPage = carga_Destete;
            carga_Destete.Visibility = LayoutVisibility.Always;

            tabEventoMasivo.SelectedTabPage = carga_DesteteMasivo;
            carga_DesteteMasivo.Visibility = LayoutVisibility.Always;

            tabPendientes.SelectedTabPage = grillaParcial_Destete;
            grillaParcial_Destete.Visibility = LayoutVisibility.Always;

            tabDetalle.SelectedTabPage = grillaDetalle_Destete;
            grillaDetalle_Destete.Visibility = LayoutVisibility.Always;

            this.Text = "Carga de Destetes";


        }

        /// <summary>
        /// Runs every check without returning early, so several errors can be flagged at once, and
        /// the control focused last keeps the focus. Returns false if any check failed.
        /// </summary>
        private bool ValidaInicial_Destete()
        {
            bool retorno = true;

            // Clearing the RP error first keeps a message from an earlier attempt from staying on
            // screen.
            dxErrorProvider.SetError(teRP, "");

            if (rbIndividual.Checked)
            {
                if (string.IsNullOrEmpty(teRP.Text.Trim()))
                {
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                    teRP.Focus();
                    retorno = false;
                }


                // A date counts as missing only when EditValue is null and the text is also empty.
                if (ucCargaDestete.deFecha.EditValue == null && ucCargaDestete.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaDestete.deFecha, "Ingrese fecha de evento.");
                    ucCargaDestete.deFecha.Focus();
                    retorno = false;
                }
            }

            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {

                // As its message states, a load date later than today is rejected here; the check
                // is skipped while the load date is empty.
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    MessageBox.Show("La fecha de carga no puede ser superior a hoy.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    deFechaCarga.Focus();
                    retorno = false;
                    
                }
            }

            // This new entity and the current bovino are handed to the bulk control whatever the
            // validation outcome, before the bulk date is checked.
            entidadPrincipal_Destete = new EventoDestete();

            ucCargaDesteteMasivo.EntidadPrincipal = entidadPrincipal_Destete;
            ucCargaDesteteMasivo.Bovino= bovino;
            if (rbMasiva.Checked)
            {
                if (ucCargaDesteteMasivo.deFecha.EditValue == null && ucCargaDesteteMasivo.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaDesteteMasivo.deFecha, "Ingrese fecha de evento.");
                    ucCargaDesteteMasivo.deFecha.Focus();
                    retorno = false;
                }
            }


            return retorno;
        }

        private void CargarInfoEnControles_Destete()
        {
        }

        /// <summary>
        /// Runs the work on a thread-pool thread through Task.Run and marks each entry of
        /// listaAnimales in place; the returned task completes once every entry has been handled.
        /// </summary>
        public async Task ValidaCargaDesteteAsync(List<VM_CargasDestete> listaAnimales)
        {
            await Task.Run(() =>
            {
                // The RP text of each entry is used as the key against three identifiers: RP,
                // Trazabilidad and IdentificadorElectronico.
                List<string> rpList = listaAnimales.Select(y => y.RP).ToList();

                using (Model contexto = new Model())
                {
                    // One query loads all candidate animals of the current establishment, with
                    // Descartes, Partos and Destetes included, instead of one query per entry.
                    List<Animal> listaAnimalesDestetes = contexto.Animales
                        .Include(x => x.Descartes)
                        .Include(x => x.Partos)
                        .Include(x => x.Destetes)
                        .Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId &&
                                    (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico)))
                        .ToList();

                    foreach (var entidad in listaAnimales)
                    {
                        // Matching in memory prefers RP, then Trazabilidad, then the electronic
                        // identifier, ignoring case. For example, an entry "ab12" takes the animal
                        // whose RP is "AB12" even if another animal has Trazabilidad "ab12".
                        var animal = listaAnimalesDestetes.FirstOrDefault(x => (x.RP != null && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))) ??
                                     listaAnimalesDestetes.FirstOrDefault(x => (x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase))) ??
                                     listaAnimalesDestetes.FirstOrDefault(x => (x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)));

                        if (animal != null)
                        {
                            RutinasCargas.ValidaCarga_Destete(entidad, animal, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        }
                        else
                        {
                            // An entry with no matching animal is marked as an error, with code 1
                            // and the AnimalInexistente resource text.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Asks for confirmation, then removes the row from the main list and refreshes the grid.
        /// The confirmed row itself is removed, even when several rows share its RP.
        /// </summary>
        private void Borrar_Destete(object entidad)
        {
            // The row is transferred to entidadPrincipal_Destete before the dialog, so this
            // happens even when the user answers No.
            entidadPrincipal_Destete = new EventoDestete();
            TransferirDatosDeEntidadAEntidadPrincipal_Destete((VM_CargasDestete)entidad); 
            VM_CargasDestete entidad1 = new VM_CargasDestete();

            entidad1 = (VM_CargasDestete)entidad;

            XtraMessageBox.SmartTextWrap = true;
            DialogResult result = XtraMessageBox.Show("Esta a punto de Eliminar el Destete con fecha " + entidad1.Fecha.ToString() + " para el Animal  " + entidad1.RP + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.False);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                string[] columnasVisiblesGrilla = gvResultadosDeBusqueda_Destete.VisibleColumns.Select(c => c.FieldName).ToArray();

                int i = 0;
                int index = 0;
                bool encontrado = false;

                // The loop does not stop on a match; index ends at the row that is the selected
                // one.
                foreach (VM_CargasDestete item in listaEntidades_Destete)
                {
                    string rp = item.RP;

                    if (item == entidad1)
                    {
                        index = i;
                        encontrado = true;
                    }

                    i++;
                }
                if (encontrado)
                    listaEntidades_Destete.RemoveAt(index);
                listaEntidades_Destete.ListChanged += new ListChangedEventHandler(OnListChanged);

                // The list is cast to BindingList so that ResetBindings can tell the bound grid to
                // redraw after the removal.
                BindingList<VM_CargasDestete> filteredData = (BindingList<VM_CargasDestete>)listaEntidades_Destete;
                TransferirDatosDeVMAEntidad_Destete();

                filteredData.ResetBindings();

                LimpiarControles_Destete();

            }
        }

        /// <summary>
        /// Works like Borrar_Destete but on the pending list. After the removal the grid is rebound
        /// by clearing DataSource and setting it again, so it shows the shorter list.
        /// </summary>
        private void BorrarParcial_Destete(object entidad)
        {
            entidadPrincipal_Destete = new EventoDestete();
            TransferirDatosDeEntidadAEntidadPrincipal_Destete((VM_CargasDestete)entidad);
            VM_CargasDestete entidad1 = new VM_CargasDestete();

            entidad1 = (VM_CargasDestete)entidad;

            XtraMessageBox.SmartTextWrap = true;
            DialogResult result = XtraMessageBox.Show("Esta a punto de quitar el Destete con fecha " + entidad1.Fecha.ToString() + " para el Animal  " + entidad1.RP + "  de los pendientes a Incluir, Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.False);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                string[] columnasVisiblesGrilla = gvParcial_Destete.VisibleColumns.Select(c => c.FieldName).ToArray();

                int i = 0;
                int index = 0;
                bool encontrado = false;

                foreach (VM_CargasDestete item in listaEntidadesParciales_Destete)
                {
                    string rp = item.RP;

                    if (item == entidad1)
                    {
                        index = i;
                        encontrado = true;
                    }

                    i++;
                }
                if (encontrado)
                    listaEntidadesParciales_Destete.RemoveAt(index);

                TransferirDatosDeVMAEntidad_Destete();

                LimpiarControles_Destete();

                gridControlParcial_Destete.DataSource = null;
                gridControlParcial_Destete.DataSource = listaEntidadesParciales_Destete;

                // Once no pending rows remain, the individual and bulk mode buttons and the import
                // button are enabled again.
                if (listaEntidadesParciales_Destete.Count() == 0)
                {
                    rbIndividual.Enabled = true;
                    rbMasiva.Enabled = true;
                    bbiImportar.Enabled = true;
                }


            }

        }

        /// <summary>
        /// Hides columns by FieldName: the source entity, the validation code, the validation text
        /// and any field ending in Id. Nothing here sets Visible to true, so other columns keep
        /// their visibility.
        /// </summary>
        private void ConfigurarColumnasGrilla_Destete()
        {
            GridColumn[] columnasDestetes = gvResultadosDeBusqueda_Destete.Columns.ToArray();
            foreach (GridColumn c in columnasDestetes)
            {
                if (c.FieldName == "EntidadOrigen")
                    c.Visible = false;
                else
                if (c.FieldName == "CodigoValidacion")
                    c.Visible = false;
                else
                if (c.FieldName == "Validacion")
                    c.Visible = false;
                else
                if (c.FieldName.EndsWith("Id"))
                    c.Visible = false;


            }
        }

        /// <summary>
        /// Counts rows of the main list whose RP equals rp exactly (case-sensitive) and returns
        /// true only when there is more than one. For example, with the checked row already in the
        /// list, one other row with the same RP gives a count of 2 and true, while the row alone
        /// gives false.
        /// </summary>
        private bool BuscarEnLista_Destete(string rp, DateTime fecha)
        {

            bool existe = false;
            // The items are copied to a new list, so the query runs on a snapshot of the bound
            // list.
            List<VM_CargasDestete> items = new List<VM_CargasDestete>(listaEntidades_Destete.Cast<VM_CargasDestete>());

            List<VM_CargasDestete> query = new List<VM_CargasDestete>();

            query = items.Where(x => x.RP == rp).ToList();

            if (query.Count() > 1)
                existe = true;

            return existe;
        }

        /// <summary>
        /// Returns true as soon as a row in the main list or in listaImportada_Destete has both the
        /// same RP and the same Fecha; an empty rp never matches. Fecha is compared as a full
        /// DateTime, so 10:00 and 10:01 on the same day do not match.
        /// </summary>
        private bool ValidaBuscarEnLista_Destete(string rp, DateTime fecha)
        {

            bool existe = false;
            foreach (VM_CargasDestete item in listaEntidades_Destete)
            {
                if (rp != "")
                {
                    if (rp == item.RP && fecha == item.Fecha )
                    {
                        return true;
                    }
                }
            }

            foreach (VM_CargasDestete item in listaImportada_Destete)
            {
                if (rp != "")
                {
                    if (rp == item.RP && fecha == item.Fecha )
                    {
                        return true;
                    }
                }
            }

            return existe;
        }


        /// <summary>
        /// Applies the same count rule as BuscarEnLista_Destete to the pending list: true only when
        /// more than one pending row has this RP.
        /// </summary>
        private bool BuscarEnListaParcial_Destete(string rp, DateTime fecha)
        {

            bool existe = false;


            List<VM_CargasDestete> query = new List<VM_CargasDestete>();

            query = listaEntidadesParciales_Destete.Where(x => x.RP == rp).ToList();

            if (query.Count() > 1)
                existe = true;



            return existe;
        }


        /// <summary>
        /// Colors a row from the display text of its ErrorValidacion cell, compared in lower case:
        /// "ok" is white, "insertado" is dark green, text starting with "advertencia" is light
        /// yellow, and any other non-empty text is red. An empty value leaves the default look.
        /// </summary>
        private void gvResultadosDeBusqueda_Destete_RowStyle(object sender, RowStyleEventArgs e)
        {

            GridView view = sender as GridView;

            // Negative handles belong to non-data rows such as group rows, which have no cells to
            // read.
            if (e.RowHandle >= 0)
            {

                string valor = view.GetRowCellDisplayText(e.RowHandle, view.Columns["ErrorValidacion"]);
                // Each branch sets HighPriority so that this row appearance wins over the view's
                // other appearances.
                if (valor != "")
                {
                    if (valor.ToLower() == "ok")
                    {
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;
                    }
                    else
                    if (valor.ToLower() == "insertado")
                    {
                        e.Appearance.BackColor = Color.DarkGreen;
                        e.Appearance.ForeColor = Color.White;
                        e.HighPriority = true;
                    } else 
                    if (valor.ToLower().StartsWith("advertencia"))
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
                // Estado is checked last, so a row whose Estado shows 1 turns gray even when it
                // already has a validation color; for example, an "insertado" row with Estado 1
                // ends up Gainsboro.
                string estado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Estado"]);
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
