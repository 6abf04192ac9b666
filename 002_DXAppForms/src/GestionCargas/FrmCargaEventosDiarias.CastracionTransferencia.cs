/*
 * Handles castration events on the daily event-loading form. It reads the single-entry controls
 * into view models, moves pending rows into the results grid after validation, copies view-model
 * data into the EventoCastracion held in entidadPrincipal_Castracion, and opens an animal's record
 * from the results grid. Several methods share form fields: bovino is set by database lookups in
 * some methods and read by others, entidadPrincipal_Castracion is recreated by
 * NuevaCarga_Castracion and ValidaInicial_Castracion, and columnasCargadas is overwritten by both
 * column initialisers. NuevaCarga_Castracion resets state for a new load, and
 * ValidaInicial_Castracion checks the required controls before values are transferred.
 */
using CDatos.DataModel;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.Reportes;
using Negocio;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosDiarias : RibbonForm
    {
        /// <summary>
        /// Builds fresh view models from the pending grid's rows, drops those already found by
        /// BuscarEnLista_Castracion, validates the batch, then appends it to the given binding list
        /// and rebinds the results grid to that list.
        /// </summary>
        private async Task AgregarPendientesAPrincipal_Castracion(IBindingList listaDeEntidadesGenerica)
        {
            try
            {
                List<VM_CargasCastracion> listEntidades = new List<VM_CargasCastracion>();
                // The caller must pass a BindingList<VM_CargasCastracion>; any other list type
                // makes this cast throw.
                var listVM = (BindingList<VM_CargasCastracion>)listaDeEntidadesGenerica;

                // DataRowCount counts only data rows, so GetRow(i) returns a row object for each
                // index visited here.
                for (var i = 0; i < gvParcial_Castracion.DataRowCount; i++)
                {

                    // A pending row's EntidadOrigen is later cast to VM_CargasCastracion, so
                    // pending rows are expected to point at a view model; rows whose EntidadOrigen
                    // is null are skipped.
                    var fila = ((VM_CargasCastracion)gvParcial_Castracion.GetRow(i)).EntidadOrigen;
                    if (fila != null)
                    {
                        // A new object is filled instead of reusing the pending row, so later
                        // edits to the batch do not touch the pending grid; CodigoValidacion and
                        // ErrorValidacion are not copied here.
                        VM_CargasCastracion entidad = new VM_CargasCastracion();
                        VM_CargasCastracion filaSeleccionada = ((VM_CargasCastracion)fila);

                        entidad.AnimalId = filaSeleccionada.AnimalId;
                        entidad.RP = filaSeleccionada.RP;
                        entidad.ResponsableId = filaSeleccionada.ResponsableId;
                        entidad.Responsable = filaSeleccionada.Responsable;
                        entidad.MedicamentoId = filaSeleccionada.MedicamentoId;
                        entidad.Medicamento = filaSeleccionada.Medicamento;
                        entidad.CC = filaSeleccionada.CC;
                        entidad.Fecha = filaSeleccionada.Fecha;
                        entidad.Observaciones = filaSeleccionada.Observaciones;
                        // OrigenCargaId 1 and Estado 0 are the same values
                        // TransferirDatosVM_Alta_Castracion sets for single-entry rows.
                        entidad.OrigenCargaId = 1;
                        entidad.Estado = 0;

                        // A row is kept only when it is not already in the batch and
                        // BuscarEnLista_Castracion returns false for its RP and date.
                        if (!listEntidades.Contains(entidad) && !BuscarEnLista_Castracion(entidad.RP, entidad.Fecha))
                            listEntidades.Add(entidad);
                    }
                }
                // The whole batch is validated before any row reaches the results list, so rows
                // are added already carrying their validation state.
                await ValidaCargaCastracionAsync(listEntidades);
                foreach (var entidadOrigen in listEntidades)
                {
                    // A row with no origin is made to point at itself, so the double-click
                    // handler, which casts EntidadOrigen to VM_CargasCastracion, can read the
                    // row's RP.
                    if (entidadOrigen.EntidadOrigen == null)
                    {
                        entidadOrigen.EntidadOrigen = entidadOrigen;
                    }
                    listVM.Add(entidadOrigen);

                }
                // Clearing and then reassigning DataSource forces the grid to rebind to listVM and
                // show the rows just added.
                gcResultadosDeBusqueda_Castracion.RefreshDataSource();
                gcResultadosDeBusqueda_Castracion.DataSource = null;
                gcResultadosDeBusqueda_Castracion.DataSource = listVM;
                gvResultadosDeBusqueda_Castracion.RefreshData();


            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// llenar el obj VMUnico con los valores de los controles de carga
        /// </summary>
        /// <returns>el objeto VMUnico con los valores de los controles de carga</returns>
        private VMUnico_Castracion ObtenerVM_Castracion()
        {

            VMUnico_Castracion v = new VMUnico_Castracion();
            // Whitespace-only input such as "  " trims to empty and is stored as null.
            v.RP = string.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();


            // Only the date part is kept, so a time typed in the editor is dropped.
            if (ucCargaCastracion.deFecha.EditValue != null && ucCargaCastracion.deFecha.Text != "")
                v.Fecha = Convert.ToDateTime(ucCargaCastracion.deFecha.DateTime.Date);
            else
            {
                // With no date entered, a fixed date is used; it is parsed with the current
                // culture, and because day and month are both 01 the result is the same under
                // day-first and month-first formats.
                v.Fecha = DateTime.Parse("01/01/1950");
            }

            if (ucCargaCastracion.sleResponsable.EditValue != null 
                && ucCargaCastracion.sleResponsable.EditValue.ToString() != "")
            {
                // The id comes from EditValue and the shown name from Text, so both reflect the
                // item selected in the lookup.
                v.ResponsableId = int.Parse(ucCargaCastracion.sleResponsable.EditValue.ToString());
                v.Responsable = ucCargaCastracion.sleResponsable.Text;
            }
            if (ucCargaCastracion.sleMedicamento.EditValue != null
                && ucCargaCastracion.sleMedicamento.EditValue.ToString() != "")
            {
                v.MedicamentoId = int.Parse(ucCargaCastracion.sleMedicamento.EditValue.ToString());
                v.Medicamento = ucCargaCastracion.sleMedicamento.Text;
            }
            // The value is parsed from the editor's Text with the current culture, and an empty
            // editor gives null rather than zero.
            v.CC = ucCargaCastracion.seCondicionCorporal.EditValue != null
                    ? double.Parse(ucCargaCastracion.seCondicionCorporal.Text)
                    : default(double?);

            v.Obs = ucCargaCastracion.meNotas.Text;

            return v;
        }
        /// <summary>
        /// Traslada los datos desde la entidad de la viewmodel
        /// al obj entidadPrincipal que es el que se guarda
        /// </summary>
        private void TransferirEntidadAGuardar_Castracion(VM_CargasCastracion vm)
        {
            entidadPrincipal_Castracion.Fecha = vm.Fecha;
            entidadPrincipal_Castracion.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Castracion.MedicamentoId = vm.MedicamentoId;
            // Only today's date is stored, with no time part.
            entidadPrincipal_Castracion.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Castracion.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Castracion.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Castracion.Observaciones = vm.Observaciones;
            entidadPrincipal_Castracion.OrigenEntradaEventoId = vm.OrigenCargaId;
            entidadPrincipal_Castracion.CondicionCorporal = vm.CC;
            // The establishment and user come from the current session in RepositorioParametros,
            // not from the view model.
            entidadPrincipal_Castracion.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Castracion.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            // The animal is looked up by id in a new context; the result overwrites the shared
            // bovino field, which other methods read afterwards.
            using (var db = new CDatos.Model())
            {
                if (vm.AnimalId != null)
                {
                    bovino = db.Animales.Include(x => x.Lactancias).Where(x => x.AnimalId == (int)vm.AnimalId).FirstOrDefault();
                    // When no animal matches, bovino becomes null and the entity's AnimalId keeps
                    // its earlier value.
                    if (bovino != null)
                    {
                        entidadPrincipal_Castracion.AnimalId = bovino.AnimalId;
                    }
                }
            }
            // LactanciaId is always cleared, even though the lookup above loads the animal's
            // lactancias.
            entidadPrincipal_Castracion.LactanciaId = null;
        }

        /// <summary>
        /// Traslada los datos desde el obj vm a la entidadPrincipal
        /// </summary>
        private void TransferirDatosDeEntidadAEntidadPrincipal_Castracion(VM_CargasCastracion vm)
        {
            // Stores the RP in the form-level rp field, which this method does not use itself.
            rp = vm.RP;
            entidadPrincipal_Castracion.Fecha = vm.Fecha;
            entidadPrincipal_Castracion.Observaciones = vm.Observaciones;
            entidadPrincipal_Castracion.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Castracion.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Castracion.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Castracion.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Castracion.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Castracion.CondicionCorporal = vm.CC;
            entidadPrincipal_Castracion.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Castracion.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            // A row with no AnimalId, one not matched to an animal, leaves AnimalId at its default.
            entidadPrincipal_Castracion.AnimalId = vm.AnimalId.GetValueOrDefault();
            entidadPrincipal_Castracion.OrigenEntradaEventoId = vm.OrigenCargaId;


            // Writes the ids back into the single-entry lookups so the controls show the selected
            // row's medication and responsible person; null ids leave the current selection
            // unchanged.
            if (vm.MedicamentoId != null)
                ucCargaCastracion.sleMedicamento.EditValue = vm.MedicamentoId;
            if (vm.ResponsableId != null)
                ucCargaCastracion.sleResponsable.EditValue = vm.ResponsableId;
        }

        /// <summary>
        /// Carga en el ViewModel los datos ingresados en los controles de carga
        /// </summary>
        private void TransferirDatosVM_Alta_Castracion(VM_CargasCastracion entidadPrincipal)
        {
            // Reads the current control values through ObtenerVM_Castracion, so the target takes
            // whatever is on screen when this is called.
            var vm = ObtenerVM_Castracion();

            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.Fecha = vm.Fecha;
            entidadPrincipal.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal.Medicamento = vm.Medicamento;
            entidadPrincipal.ResponsableId = vm.ResponsableId;
            entidadPrincipal.Responsable = vm.Responsable;
            entidadPrincipal.CC = vm.CC;
            entidadPrincipal.Observaciones = vm.Obs;
            entidadPrincipal.OrigenCargaId = 1;
            entidadPrincipal.Estado = 0;
            // AnimalId is taken from the shared bovino field as last set by a lookup; when bovino
            // is null, the row's AnimalId is left unchanged.
            if (bovino != null)
                entidadPrincipal.AnimalId = bovino.AnimalId;

        }


        /// <summary>
        /// Traslada los datos desde el ViewModel a la Entidad Principal
        /// para poder ser post-validados
        /// </summary>
        private void TransferirDatosDeVMAEntidad_Castracion()
        {
            // Copies only the control values plus the current user; OrigenEntradaEventoId, the
            // validation fields and LactanciaId on the entity are left untouched.
            var vm = ObtenerVM_Castracion();
            entidadPrincipal_Castracion.CondicionCorporal = vm.CC;
            entidadPrincipal_Castracion.Fecha = vm.Fecha;
            entidadPrincipal_Castracion.EstablecimientoId = vm.EstablecimientoId;
            entidadPrincipal_Castracion.Observaciones = vm.Obs;
            entidadPrincipal_Castracion.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Castracion.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Castracion.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            // As in the other transfer methods, AnimalId depends on bovino having been set by an
            // earlier lookup.
            if (bovino != null)
                entidadPrincipal_Castracion.AnimalId = bovino.AnimalId;
        }


        /// <summary>
        /// Llena un ViewModel con datos desde una entidad principal
        /// </summary>
        private void LlenarVM_Castracion(VM_CargasCastracion vm, EventoCastracion entidadOrigen, string[] columnasACargar)
        {
            // Each field is copied only when its name appears in columnasACargar, so the caller
            // chooses which grid columns to fill; for example, passing only "Fecha" and "RP"
            // leaves CC, Observaciones and the names unset.
            try
            {
                if (columnasACargar.Contains("Fecha"))
                { vm.Fecha = entidadOrigen.Fecha; }

                if (columnasACargar.Contains("AnimalId"))
                { vm.AnimalId = entidadOrigen.AnimalId; }

                // RP is not stored on the event, so it is read from Animales; the lookup writes
                // the shared bovino field, and vm.RP is then taken from whatever bovino holds.
                if (columnasACargar.Contains("RP"))
                {
                    string rp = null;
                    using (var db = new CDatos.Model())
                    {
                        if (entidadOrigen.AnimalId > 0 && entidadOrigen.AnimalId != null)
                            bovino = db.Animales.Where(x => x.AnimalId == entidadOrigen.AnimalId).FirstOrDefault();
                    }
                    if (bovino != null)
                        rp = bovino.RP;

                    vm.RP = rp;
                }
                // The ids for medication and responsible person are not copied; only their display
                // names are resolved from the cached lists in RepositorioParametros.
                if (columnasACargar.Contains("CC"))
                { vm.CC = entidadOrigen.CondicionCorporal; }

                // If the id is not in the cached list, FirstOrDefault gives null and the name is
                // left null.
                if (columnasACargar.Contains("MedicamentoId") && entidadOrigen.MedicamentoId > 0)
                {
                    var medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(e => e.MedicamentoId == entidadOrigen.MedicamentoId);
                    vm.Medicamento = medicamento?.Descripcion;
                }

                if (columnasACargar.Contains("Observaciones"))
                { vm.Observaciones = (entidadOrigen.Observaciones); }

                // A null CodigoValidacion is not copied.
                if (columnasACargar.Contains("CodigoValidacion") && entidadOrigen.CodigoValidacion != null)
                { vm.CodigoValidacion = (int)entidadOrigen.CodigoValidacion; }

                if (columnasACargar.Contains("ErrorValidacion"))
                { vm.ErrorValidacion = entidadOrigen.ErrorValidacion; }

                // Only positive ids are resolved; an id missing from the cached list leaves the
                // name null.
                if (columnasACargar.Contains("ResponsableId") && (entidadOrigen.ResponsableId > 0 && entidadOrigen.ResponsableId != null))
                {
                    var responsable = RepositorioParametros.Responsables.FirstOrDefault(e => e.ResponsableId == entidadOrigen.ResponsableId);
                    vm.Responsable = responsable?.Nombre;
                }

                // An existing origin link is kept, so filling the same view model again does not
                // replace it.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }
            }
            catch (Exception ex) { }
        }
        private void gvParcial_Castracion_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }
        private void gvResultadosDeBusqueda_Castracion_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }
        private void gcResultadosDeBusqueda_Castracion_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Castracion.RowCount > 0)
            {
                object focused_row = (VM_CargasCastracion)gvResultadosDeBusqueda_Castracion.GetFocusedRow();
                if (focused_row != null)
                    focused_row = ((VM_CargasCastracion)gvResultadosDeBusqueda_Castracion.GetFocusedRow()).EntidadOrigen;
            }
        }
        private void gcResultadosDeBusqueda_Castracion_DoubleClick(object sender, EventArgs e)
        {
            object entidadOrigen = null;
            // GetFocusedRow returns null when no row is focused, and entidadOrigen then stays
            // null.
            entidadOrigen = (gvResultadosDeBusqueda_Castracion.GetFocusedRow() as VM_CargasCastracion)?.EntidadOrigen;
            if (entidadOrigen != null)
            {
                VM_CargasCastracion recuperada = (VM_CargasCastracion)entidadOrigen;
                // The RP is placed in the search box and the search is run before bovino is read,
                // so ConsultarRegistro receives the animal found for this row.
                teRP.Text = recuperada.RP;
                BuscarAnimalConsulta();
                ConsultarRegistro(bovino);
            }
        }

        /// <summary>
        /// Abre la ficha del animal indicado
        /// </summary>
        private void ConsultarRegistro(Animal bovino)
        {
            // The wait cursor is reset at the end of the method.
            Cursor.Current = Cursors.WaitCursor;
            if (bovino != null)
            {
                //Verifica que formulario se debe llamar: si el ABM es conjunto es FrmFichaReducidaAnimal,
                //si es separado es FrmCRUDMacho o FrmCRUDHembra
                int Referencia = Convert.ToInt32(
                RepositorioParametros.ParametrosEstablecimiento
                .Find(x => x.Referencia == 19 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor);

                // Any value other than 2 falls through to the choice between the two per-animal
                // forms based on Sexo.
                if (Referencia == 2)
                {
                    // When a matching form is already among the MDI children, it is brought to
                    // front and the method returns without opening another one.
                    Form frm1 = MdiChildren.FirstOrDefault(x => x is FrmFichaReducidaAnimal);
                    if (frm1 != null)
                    {
                        frm1.BringToFront();
                        return;
                    }
                    FrmFichaReducidaAnimal frmAnimal = new FrmFichaReducidaAnimal();//primera instancia
                    frmAnimal.AnimalSeleccionado = bovino;
                    frmAnimal.Show();
                }
                else
                {
                    // A Sexo value of 1 opens FrmCRUDMacho; every other value, including null,
                    // opens FrmCRUDHembra.
                    if (bovino.Sexo == 1)
                    {
                        Form frm1 = MdiChildren.FirstOrDefault(x => x is FrmCRUDMacho);
                        if (frm1 != null)
                        {
                            frm1.BringToFront();
                            return;
                        }
                        FrmCRUDMacho frm = new FrmCRUDMacho((int)bovino.EstablecimientoId);
                        frm.PrepararFormulario(FrmCRUDMacho.Verbo.Consultar, ref bovino, null);
                        frm.Show();
                    }
                    else
                    {
                        Form frm1 = MdiChildren.FirstOrDefault(x => x is FrmCRUDHembra);
                        if (frm1 != null)
                        {
                            frm1.BringToFront();
                            return;
                        }
                        FrmCRUDHembra frm = new FrmCRUDHembra((int)bovino.EstablecimientoId);
                        frm.PrepararFormulario(FrmCRUDHembra.Verbo.Consultar, ref bovino, null);
                        // This form is shown modally, so the call blocks until it closes;
                        // FrmCRUDMacho above is shown without blocking.
                        frm.ShowDialog();
                    }
                }

            }
            else
            {
                // A null bovino, for example when the search found no animal, ends in an error
                // message instead of opening a form.
                XtraMessageBox.SmartTextWrap = true;
                DialogResult resDialogResult = XtraMessageBox.Show("Animal No Encotrado", Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            Cursor.Current = Cursors.Default;
        }
        private void gvResultadosDeBusqueda_Castracion_ColumnPositionChanged(object sender, EventArgs e)
        {
        }
        private void InicializarEstadoDeColumnas_Castracion()
        {
            // Records the field names of the columns visible before any are hidden; the
            // partial-grid initialiser overwrites the same list, so whichever runs last decides
            // its contents.
            columnasCargadas = new List<string>();
            var columnasVisibles = gvResultadosDeBusqueda_Castracion.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (var col in columnasVisibles)
            {
                columnasCargadas.Add(col);
            }

            var columnas = gvResultadosDeBusqueda_Castracion.Columns.ToArray();

            foreach (var col in columnas)
            {
                if (col.Name == "colEstado") col.Visible = false;
                if (col.Name == "colCodigoValidacion") col.Visible = false;
                // Any column whose name ends in "Id", such as "colAnimalId", is hidden, so ids
                // stay available in the data but are not shown.
                if (col.Name.EndsWith("Id")) col.Visible = false;
                if (col.Name.EndsWith("colValidacion")) col.Visible = false;
                if (col.Name.EndsWith("colEntidadOrigen")) col.Visible = false;
                if (col.Name.EndsWith("colEstado")) col.Visible = false;
            }
        }
        private void InicializarEstadoDeColumnasParcial_Castracion()
        {
            // Replaces columnasCargadas with the partial grid's visible field names.
            columnasCargadas = new List<string>();
            var columnasVisibles = gvParcial_Castracion.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (var col in columnasVisibles)
            {
                columnasCargadas.Add(col);
            }

            var columnas = gvParcial_Castracion.Columns.ToArray();

            foreach (var col in columnas)
            {
                // Only the four named columns are shown and every other column is hidden; a name
                // not in this chain is always hidden.
                if (col.Name == "colRP") col.Visible = true;
                else if (col.Name == "colDiagnostico") col.Visible = true;
                else if (col.Name == "colMedicamento") col.Visible = true;
                else if (col.Name == "colFecha") col.Visible = true;
                else col.Visible = false;
            }

        }
        private void NuevaCarga_Castracion()
        {
            // Resets the lists, both entry controls and the load id before configuring dates and
            // tabs.
            InicializarListaDeEntidades();
            LimpiarControles_Castracion();
            ucCargaCastracion.LimpiarControles();
            ucCargaCastracionMasivo.LimpiarControles();
            idCarga = -1;
            f = new FocoControles();

            // Event and load dates cannot go past the moment this runs, and both entry controls
            // start on the load date.
            ucCargaCastracion.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaCastracion.deFecha.Properties.MinValue = DateTime.MinValue;
            ucCargaCastracionMasivo.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaCastracionMasivo.deFecha.Properties.MinValue = DateTime.MinValue;
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;
            ucCargaCastracion.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaCastracionMasivo.deFecha.EditValue = deFechaCarga.EditValue;

            // The entity is null while CargarCombos and ConfigurarColumnasGrilla_Castracion run,
            // and a fresh EventoCastracion is assigned after them.
            entidadPrincipal_Castracion = null;
            EntidadOrigen_Castracion = null;

            CargarCombos();
            ConfigurarColumnasGrilla_Castracion();

            tnpCargaIndividual.PageVisible = false;
            tnpCargaMasiva.PageVisible = false;
            tnpDetalle.PageVisible = false;

            // Only the entry page for the chosen mode is made visible and selected; the other
            // entry page and the detail page stay hidden.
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

            EstablecerControlesEnSoloLectura_Castracion(false);

            lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            bbiSW.Enabled = false;

            entidadPrincipal_Castracion = new EventoCastracion();
            estaEditando = false;
            agregaRango = false;

            listaEntidades_Castracion.Clear();

            flpBotones.Visible = true;
            sbSiguiente.Visible = true;

            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";

            rgpSalir.Visible = false;

            InicializarEstadoDeColumnasParcial_Castracion();
            listaEntidadesParciales_Castracion.Clear();

            using (var db = new CDatos.Model())
            {
                // The load type is read from TiposCarga by ValorReferencia 12 and its id is kept
                // in tipoCarga.
                TipoCarga tc = db.TiposCarga.Where(x => x.ValorReferencia == 12).FirstOrDefault();
                tipoCarga = tc.TipoCargaId;
            }
            tabEvento.SelectedTabPage = carga_Castracion;
            carga_Castracion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            tabEventoMasivo.SelectedTabPage = carga_CastracionMasivo;
            carga_CastracionMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            tabPendientes.SelectedTabPage = grillaParcial_Castracion;
            grillaParcial_Castracion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            tabDetalle.SelectedTabPage = grillaDetalle_Castracion;
            grillaDetalle_Castracion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            Text = "Carga de Castraciones";
        }
        /// <summary>
        /// Valida que los controles requeridos tengan un valor cargado.
        /// </summary>
        /// <returns>
        /// false si alguno de los controles requeridos no tiene valor cargado o
        /// true si todos los controles requeridos tienen un valor cargado.
        /// </returns>
        private bool ValidaInicial_Castracion()
        {
            // Every check runs even after one fails, so all missing fields get an error and focus
            // ends on the last control that failed.
            bool b = true;

            // Only the RP error is cleared here; errors set earlier on the date editors are not
            // cleared by this method.
            dxErrorProvider.SetError(teRP, "");

            //Por carga unitaria
            if (rbIndividual.Checked)
            {
                if (string.IsNullOrEmpty(teRP.Text.Trim()))
                {
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                    teRP.Focus();
                    b = false;
                }

                // The date counts as missing only when EditValue is null and the text is also
                // empty.
                if (ucCargaCastracion.deFecha.EditValue == null && ucCargaCastracion.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaCastracion.deFecha, "Ingrese fecha de evento.");
                    ucCargaCastracion.deFecha.Focus();
                    b = false;
                }
            }
            // An empty load date is not checked; a filled one is rejected when
            // Validaciones.ValidarFecha returns false.
            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    deFechaCarga.Focus();
                    b = false;
                }
            }

            //Por carga masiva
            entidadPrincipal_Castracion = new EventoCastracion();
            // A new entity and the current bovino are handed to the bulk-entry control on every
            // call, whatever the mode and whether the checks above passed.
            ucCargaCastracionMasivo.EntidadPrincipal = entidadPrincipal_Castracion;
            ucCargaCastracionMasivo.Bovino = bovino;

            if (rbMasiva.Checked)
            {
                if (ucCargaCastracionMasivo.deFecha.EditValue == null && ucCargaCastracionMasivo.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaCastracionMasivo.deFecha, "Ingrese fecha de evento.");
                    ucCargaCastracionMasivo.deFecha.Focus();
                    b = false;
                }
            }
            // For example, in single-entry mode with a blank RP and a date filled in, teRP gets an
            // error and the method returns false.
            return b;
        }
    }
}
