/*
 * Reads the single-load editors of ucCargaDesparacitado into a VMUnico_Desparacitado. It moves
 * that data between VM_CargasDesparacitado grid rows and the form's EventoDesparacitado entity,
 * fills grid rows from stored events, and prepares the form, grids and validation for a new load.
 * Most methods share form-level state: entidadPrincipal_Desparacitado, the animal last looked up
 * in bovino, rp and columnasCargadas. The result of one call therefore depends on which others ran
 * before it. NuevaCarga_Desparacitado resets that state and the screen,
 * ValidaInicial_Desparacitado checks the header fields and creates a fresh entity, and the
 * Transferir methods copy data in either direction.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Eventos;
using DXApp.Forms.Eventos.UC;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static DXApp.Forms.GestionCargas.FrmCargaEventosSuplementarios;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : RibbonForm
    {
        #region VMs
        /// <summary>
        /// Builds a snapshot of what the individual-load controls currently show. Each lookup
        /// editor contributes both its id and its display text, and only when it has a non-empty
        /// value, so unselected lookups leave the matching id and text null.
        /// </summary>
        VMUnico_Desparacitado ObtenerVM_Desparacitado()
        {
            var vm = new VMUnico_Desparacitado();
            // A blank or whitespace-only RP becomes null rather than an empty string.
            vm.RP = string.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();
            // The date counts as set only when the editor has both a value and visible text.
            // Otherwise the fallback is 1 January 1950, and because day and month are both 01 the
            // parse gives that date whatever the culture's day/month order.
            if (ucCargaDesparacitado.deFecha.EditValue != null && ucCargaDesparacitado.deFecha.Text != "")
                vm.Fecha = ucCargaDesparacitado.deFecha.DateTime.Date;
            else
                vm.Fecha = DateTime.Parse("01/01/1950");
            if (ucCargaDesparacitado.sleResponsable.EditValue != null && ucCargaDesparacitado.sleResponsable.EditValue.ToString() != "")
            {
                // int.Parse means the lookup's EditValue must print as a whole number. Any other
                // value throws here and the method does not return.
                vm.ResponsableId = int.Parse(ucCargaDesparacitado.sleResponsable.EditValue.ToString());
                vm.Responsable = ucCargaDesparacitado.sleResponsable.Text;
            }
            if (ucCargaDesparacitado.sleLote.EditValue != null && ucCargaDesparacitado.sleLote.EditValue.ToString() != "")
            {
                vm.LoteDestinoId = int.Parse(ucCargaDesparacitado.sleLote.EditValue.ToString());
                vm.LoteDestino = ucCargaDesparacitado.sleLote.Text;
            }
            if (ucCargaDesparacitado.sleMedicamento.EditValue != null && ucCargaDesparacitado.sleMedicamento.EditValue.ToString() != "")
            {
                vm.MedicamentoId = int.Parse(ucCargaDesparacitado.sleMedicamento.EditValue.ToString());
                vm.Medicamento = ucCargaDesparacitado.sleMedicamento.Text;

            }
            if (ucCargaDesparacitado.sleAccion.EditValue != null && ucCargaDesparacitado.sleAccion.EditValue.ToString() != "")
            {
                vm.AccionId = int.Parse(ucCargaDesparacitado.sleAccion.EditValue.ToString());
                vm.Accion = ucCargaDesparacitado.sleAccion.Text;

            }
            if (ucCargaDesparacitado.sleRechazo.EditValue != null && ucCargaDesparacitado.sleRechazo.EditValue.ToString() != "")
            {
                vm.RechazoId = int.Parse(ucCargaDesparacitado.sleRechazo.EditValue.ToString());
                vm.Rechazo = ucCargaDesparacitado.sleRechazo.Text;
            }
            // A body condition is parsed from the editor's text, not its EditValue, so the text
            // must parse as a double in the current culture. A null EditValue gives a null CC.
            vm.CC = ucCargaDesparacitado.seCondicionCorporal.EditValue != null ? (double?)double.Parse(ucCargaDesparacitado.seCondicionCorporal.Text) : null;
            vm.Obs = ucCargaDesparacitado.meNotas.Text;


            return vm;

        }
        #endregion

        #region ALTA
        /// <summary>
        /// Copies a grid row's values onto the shared entity before it is saved, stamping it with
        /// today's date and the session's farm and user. The animal is reloaded from the database
        /// together with its Lactancias.
        /// </summary>
        void TransferirEntidadAGuardar_Desparacitado(VM_CargasDesparacitado vm)
        {
            entidadPrincipal_Desparacitado.Fecha = vm.Fecha;
            entidadPrincipal_Desparacitado.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Desparacitado.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Desparacitado.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Desparacitado.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Desparacitado.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Desparacitado.Observaciones = vm.Observaciones;
            entidadPrincipal_Desparacitado.OrigenEntradaEventoId = vm.OrigenCargaId;
            entidadPrincipal_Desparacitado.CondicionCorporal = vm.CC;
            entidadPrincipal_Desparacitado.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Desparacitado.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            // The context lives only for this lookup, so the loaded animal is detached once the
            // using block ends.
            using (var c = new Model())
            {
                // With no AnimalId on the row no query runs, and both bovino and the entity's
                // AnimalId keep their earlier values.
                if (vm.AnimalId != null)
                {

                    bovino = c.Animales.Include(x => x.Lactancias).Where(x => x.AnimalId == vm.AnimalId).FirstOrDefault();

                    if (bovino != null)
                    {
                        entidadPrincipal_Desparacitado.AnimalId = bovino.AnimalId;
                    }

                }
            }
            // LactanciaId is cleared on every call, whatever animal was found.
            entidadPrincipal_Desparacitado.LactanciaId = null;
        }
        /// <summary>
        /// Copies a stored row back onto the shared entity and pushes its lookup ids into the
        /// individual-load editors so the screen shows that row. It also records the row's RP in
        /// the form field rp.
        /// </summary>
        void TransferirDatosDeEntidadAEntidadPrincipal_Desparacitado(VM_CargasDesparacitado vm)
        {
            rp = vm.RP;
            entidadPrincipal_Desparacitado.Fecha = vm.Fecha;
            entidadPrincipal_Desparacitado.Observaciones = vm.Observaciones;
            entidadPrincipal_Desparacitado.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Desparacitado.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Desparacitado.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Desparacitado.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Desparacitado.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Desparacitado.CondicionCorporal = vm.CC;
            entidadPrincipal_Desparacitado.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Desparacitado.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            // vm.AnimalId.Value throws InvalidOperationException when the row has no animal, so
            // callers must pass rows that already carry one.
            entidadPrincipal_Desparacitado.AnimalId = vm.AnimalId.Value;
            entidadPrincipal_Desparacitado.OrigenEntradaEventoId = vm.OrigenCargaId;
            // Each editor is only written when the row has that id. A row without a RechazoId, for
            // example, leaves whatever rejection was already selected on screen.
            if (vm.AccionId.HasValue)
                ucCargaDesparacitado.sleAccion.EditValue = vm.AccionId;
            if (vm.RechazoId.HasValue)
                ucCargaDesparacitado.sleRechazo.EditValue = vm.RechazoId;
            if (vm.MedicamentoId.HasValue)
                ucCargaDesparacitado.sleMedicamento.EditValue = vm.MedicamentoId;
            if (vm.ResponsableId.HasValue)
                ucCargaDesparacitado.sleResponsable.EditValue = vm.ResponsableId;
            if (vm.LoteDestinoId.HasValue)
                ucCargaDesparacitado.sleLote.EditValue = vm.LoteDestinoId;

        }
        /// <summary>
        /// Fills a new grid row from the current control values by way of ObtenerVM_Desparacitado.
        /// It marks the row with origin 1 and state 0.
        /// </summary>
        void TransferirDatosVM_Alta_Desparacitado(VM_CargasDesparacitado entidadPrincipal)
        {

            var parametros = ObtenerVM_Desparacitado();

            entidadPrincipal.RP = parametros.RP;
            entidadPrincipal.Fecha = parametros.Fecha;
            entidadPrincipal.MedicamentoId = parametros.MedicamentoId;
            entidadPrincipal.Medicamento = parametros.Medicamento;
            entidadPrincipal.ResponsableId = parametros.ResponsableId;
            entidadPrincipal.Responsable = parametros.Responsable;
            entidadPrincipal.LoteDestinoId = parametros.LoteDestinoId;
            // The lot's display text goes into LoteNuevo, not a property named after LoteDestino.
            entidadPrincipal.LoteNuevo = parametros.LoteDestino;
            entidadPrincipal.AccionId = parametros.AccionId;
            entidadPrincipal.Accion = parametros.Accion;
            entidadPrincipal.RechazoId = parametros.RechazoId;
            entidadPrincipal.Rechazo = parametros.Rechazo;
            entidadPrincipal.CC = parametros.CC;
            entidadPrincipal.Observaciones = parametros.Obs;
            entidadPrincipal.OrigenCargaId = 1;
            entidadPrincipal.Estado = 0;
            // The animal id comes from the last animal the form looked up. If bovino is null the
            // row's AnimalId is left as it was.
            if (bovino != null)
                entidadPrincipal.AnimalId = bovino.AnimalId;
        }
        #endregion

        /// <summary>
        /// Copies the controls onto the entity. EstablecimientoId comes from the session farm, as
        /// in the other transfer methods.
        /// </summary>
        void TransferirDatosDeVMAEntidad_Desparacitado()
        {
            // Unlike the grid-row transfers, this reads straight from the controls. It leaves the
            // validation fields, origin and update date untouched.
            var vm = ObtenerVM_Desparacitado();
            entidadPrincipal_Desparacitado.CondicionCorporal = vm.CC;
            entidadPrincipal_Desparacitado.Fecha = vm.Fecha;
            entidadPrincipal_Desparacitado.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Desparacitado.Observaciones = vm.Obs;
            entidadPrincipal_Desparacitado.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Desparacitado.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Desparacitado.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            // Without a current bovino the entity keeps its previous AnimalId.
            if (bovino != null)
                entidadPrincipal_Desparacitado.AnimalId = bovino.AnimalId;

        }
        /// <summary>
        /// Copies the fields of a stored event into a grid row, but only for the field names listed
        /// in columnasACargar. Lookups turn the MedicamentoId and ResponsableId into their display
        /// texts. For example, with columnasACargar {"Fecha","RP"} only Fecha and RP are set, and
        /// RP needs a database query.
        /// </summary>
        private void LlenarVM_Desparacitado(VM_CargasDesparacitado vm, EventoDesparacitado entidadOrigen, string[] columnasACargar)
        {
            // Any exception ends the filling silently. Fields set before the failing step stay,
            // and the later ones, including EntidadOrigen, are skipped.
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
                    string RP = null;
                    using (var c = new Model())
                    {
                        // The query runs only for a positive AnimalId, and it overwrites the
                        // form-wide bovino. The RP is then taken from bovino, whatever animal it
                        // holds.
                        if (entidadOrigen.AnimalId > 0)
                            bovino = c.Animales.Where(x => x.AnimalId == entidadOrigen.AnimalId).FirstOrDefault();
                    }
                    if (bovino != null)
                        RP = bovino.RP;
                    vm.RP = RP;
                }
                if (columnasACargar.Contains("MedicamentoId"))
                {
                    if (entidadOrigen.MedicamentoId > 0)
                    {
                        // FirstOrDefault returns null when the id is not in the cached list, and
                        // reading Descripcion on it then throws into the empty catch. The same
                        // holds for the Responsable lookup below.
                        var medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(e => (e.MedicamentoId == entidadOrigen.MedicamentoId));
                        vm.Medicamento = medicamento.Descripcion;
                    }
                }
                if (columnasACargar.Contains("Observaciones"))
                {
                    vm.Observaciones = entidadOrigen.Observaciones;
                }
                if (columnasACargar.Contains("CodigoValidacion"))
                {
                    // .Value throws when the stored event has no CodigoValidacion, which also ends
                    // the filling through the catch.
                    vm.CodigoValidacion = entidadOrigen.CodigoValidacion.Value;
                }
                if (columnasACargar.Contains("ErrorValidacion"))
                {
                    vm.ErrorValidacion = entidadOrigen.ErrorValidacion;
                }

                if (columnasACargar.Contains("ResponsableId"))
                {
                    if (entidadOrigen.ResponsableId > 0)
                    {
                        Responsable responsable = RepositorioParametros.Responsables.FirstOrDefault(e => e.ResponsableId == entidadOrigen.ResponsableId);
                        vm.Responsable = responsable.Nombre;
                    }
                }

                // EntidadOrigen is only assigned the first time, so filling the same row again
                // keeps its original source entity.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }
            }
            catch (Exception)
            {
            }

        }
        #region GRILLA DETALLE

        private void gvParcial_Desparacitado_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }
        private void gvResultadosDeBusqueda_Desparacitado_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }
        void gcResultadosDeBusqueda_Desparacitado_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Desparacitado.RowCount > 0)
            {
                object vm = (VM_CargasDesparacitado)gvResultadosDeBusqueda_Desparacitado.GetFocusedRow();
                if (vm != null)
                {
                    vm = ((VM_CargasDesparacitado)gvResultadosDeBusqueda_Desparacitado.GetFocusedRow()).EntidadOrigen;

                }
            }
        }
        /// <summary>
        /// Opens the record for the focused row: it sets the tag, runs the animal search, and then
        /// shows the record for the animal that search found. Nothing happens if no row is focused.
        /// </summary>
        private void gcResultadosDeBusqueda_Desparacitado_DoubleClick(object sender, EventArgs e)
        {
            object estado = null;
            // The null-conditional operator gives null when no row is focused, so the block below
            // is skipped.
            estado = ((VM_CargasDesparacitado)gvResultadosDeBusqueda_Desparacitado.GetFocusedRow())?.EntidadOrigen;
            if (estado != null)
            {
                VM_CargasDesparacitado vm = (VM_CargasDesparacitado)estado;
                teRP.Text = vm.RP;
                BuscarAnimalConsulta();
                ConsultarRegistro(bovino);
            }
        }
        private void gvResultadosDeBusqueda_Desparacitado_ColumnPositionChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Records the field names of the columns that are visible on entry into columnasCargadas,
        /// then hides bookkeeping columns by their control Name. Because the list is taken first,
        /// it still includes columns this method then hides.
        /// </summary>
        private void InicializarEstadoDeColumnas_Desparacitado()
        {
            columnasCargadas = new List<string>();
            string[] columnas = gvResultadosDeBusqueda_Desparacitado.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var col in columnas)
            {
                columnasCargadas.Add(col);
            }
            var cols = gvResultadosDeBusqueda_Desparacitado.Columns.ToArray();
            foreach (var c in cols)
            {
                if (c.Name == "colEstado")
                    c.Visible = false;
                if (c.Name == "colCodigoValidacion")
                    c.Visible = false;
                // Any column whose Name ends in "Id" is hidden. For example, a column named
                // colMedicamentoId disappears while colMedicamento stays.
                if (c.Name.EndsWith("Id"))
                    c.Visible = false;
                if (c.Name.EndsWith("colValidacion"))
                    c.Visible = false;

                if (c.Name.EndsWith("colEntidadOrigen"))
                    c.Visible = false;
                if (c.Name.EndsWith("colEstado"))
                    c.Visible = false;
                if (c.Name.EndsWith("colCambioDG"))
                    c.Visible = false;

            }
        }
        /// <summary>
        /// Same recording step as for the results grid, writing into the same columnasCargadas
        /// list, so whichever of the two ran last decides its contents.
        /// </summary>
        private void InicializarEstadoDeColumnasParcial_Desparacitado()
        {
            columnasCargadas = new List<string>();
            string[] columnas = gvParcial_Desparacitado.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var col in columnas)
            {
                columnasCargadas.Add(col);
            }
            var cols = gvParcial_Desparacitado.Columns.ToArray();
            foreach (var c in cols)
            {
                // Only colRP, colMedicamento and colFecha stay visible in the pending grid; every
                // other column is hidden.
                if (c.Name == "colRP")
                {
                    c.Visible = true;
                }
                else
                {

                    if (c.Name == "colMedicamento")
                        c.Visible = true;
                    else
                        if (c.Name == "colFecha")
                        c.Visible = true;
                    else
                        c.Visible = false;
                }
            }
        }
        #endregion
        /// <summary>
        /// Resets the form for a fresh load: it clears the lists, controls and shared entity,
        /// reloads the combos and grid setup, and shows either the individual or the bulk page
        /// according to rbIndividual.
        /// </summary>
        void NuevaCarga_Desparacitado()
        {
            InicializarListaDeEntidades();

            LimpiarControles_Desparacitado();
            ucCargaDesparacitado.LimpiarControles();
            ucCargaDesparacitadoMasivo.LimpiarControles();
            idCarga = -1;
            f = new FocoControles();
            // Event dates may be anything up to the moment of this call. The later limit does not
            // move while the form stays open.
            ucCargaDesparacitado.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaDesparacitado.deFecha.Properties.MinValue = DateTime.MinValue;
            ucCargaDesparacitadoMasivo.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaDesparacitadoMasivo.deFecha.Properties.MinValue = DateTime.MinValue;
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;
            // Both event-date editors start from the same value as deFechaCarga, so all three show
            // the same instant.
            ucCargaDesparacitado.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaDesparacitadoMasivo.deFecha.EditValue = deFechaCarga.EditValue;
            // The entity is set to null here and only replaced with a new instance further down,
            // so code run in between sees no entity.
            entidadPrincipal_Desparacitado = null;
            EntidadOrigen_Desparacitado = null;
            CargarCombos();
            ConfigurarColumnasGrilla_Desparacitado();
            // All three pages are hidden first, so that after the radio-button check exactly one
            // load page is visible.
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
            EstablecerControlesEnSoloLectura_Desparacitado(false);
            lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            entidadPrincipal_Desparacitado = new EventoDesparacitado();
            estaEditando = false;
            agregaRango = false;
            listaEntidades_Desparacitado.Clear();
            flpBotones.Visible = true;
            sbSiguiente.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
            rgpSalir.Visible = false;
            this.Text = "Carga de Desparacitados";
            // Runs after the grid setup above, so the pending grid ends up showing only its RP,
            // Medicamento and Fecha columns.
            InicializarEstadoDeColumnasParcial_Desparacitado();
            listaEntidadesParciales_Desparacitado.Clear();
            using (var c = new Model())
            {
                // The load type is the TiposCarga row with ValorReferencia 6. If no such row
                // exists, tipo is null and reading TipoCargaId throws.
                TipoCarga tipo = c.TiposCarga.Where(x => x.ValorReferencia == 6).FirstOrDefault();
                tipoCarga = tipo.TipoCargaId;
            }
            tabEvento.SelectedTabPage = carga_Desparacitado;
            carga_Desparacitado.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            tabEventoMasivo.SelectedTabPage = carga_DesparacitadoMasivo;
            carga_DesparacitadoMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            tabPendientes.SelectedTabPage = grillaParcial_Desparacitado;
            grillaParcial_Desparacitado.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            tabDetalle.SelectedTabPage = grillaDetalle_Desparacitado;
            grillaDetalle_Desparacitado.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            bbiSW.Enabled = false;

        }

        /// <summary>
        /// Checks every rule instead of stopping at the first failure. Each failure sets its error
        /// mark and moves focus, so the last failing editor ends up focused. For example, an
        /// individual load with an empty RP and no event date marks both, focuses the date and
        /// returns false.
        /// </summary>
        bool ValidaInicial_Desparacitado()
        {
            bool result = true;
            // Only the RP error mark is cleared up front. Marks set earlier on the date editors
            // stay until something else clears them.
            dxErrorProvider.SetError(teRP, "");
            if (rbIndividual.Checked)
            {
                if (string.IsNullOrEmpty(teRP.Text.Trim()))
                {
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                    teRP.Focus();
                    result = false;
                }
                // The date counts as missing only when the value is null and the text is empty.
                if (ucCargaDesparacitado.deFecha.EditValue == null && ucCargaDesparacitado.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaDesparacitado.deFecha, "Ingrese fecha de evento.");
                    ucCargaDesparacitado.deFecha.Focus();
                    result = false;
                }
            }
            // The load date is only checked when one is entered; an empty load date passes.
            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    deFechaCarga.Focus();
                    result = false;
                }
            }
            // A new entity is created and handed, with the current bovino, to the bulk-load
            // control on every call, whether or not validation passed. Any entity built before is
            // dropped.
            entidadPrincipal_Desparacitado = new EventoDesparacitado();
            ucCargaDesparacitadoMasivo.EntidadPrincipal = entidadPrincipal_Desparacitado;
            ucCargaDesparacitadoMasivo.Bovino = bovino;
            // The bulk event date is required only when the bulk load is selected.
            if (rbMasiva.Checked)
            {
                if (ucCargaDesparacitadoMasivo.deFecha.EditValue == null && ucCargaDesparacitadoMasivo.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaDesparacitadoMasivo.deFecha, "Ingrese fecha de evento.");
                    ucCargaDesparacitadoMasivo.deFecha.Focus();
                    result = false;
                }
            }

            return result;
        }

        void CargarInfoEnControles_Desparacitado()
        {

        }
    }
}
