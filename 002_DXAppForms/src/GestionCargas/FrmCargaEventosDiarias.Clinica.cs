/*
 * Handles the clinical-event variant of the daily event load form. It reads the individual-entry
 * controls into a VMUnico_Clinica and copies values between VM_CargasClinica grid rows, the
 * EventoEvSanitario held in entidadPrincipal_Clinica, and the lookup editors. It also fills rows
 * from stored entities for selected columns, sets which grid columns show, resets the form for a
 * new load, and validates the entry and checks for duplicates. Several methods share state: bovino
 * is written by the database lookups and read when building rows or entities, columnasCargadas is
 * rebuilt by both column initializers, and ValidaInicial_Clinica replaces entidadPrincipal_Clinica
 * each time it runs.
 */
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraSplashScreen;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace DXApp.Forms.GestionCargas
{
    ///
    /// EV.Sanitario: CLINICA
    ///
    public partial class FrmCargaEventosDiarias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Rebuilds a snapshot from the controls on every call. Each lookup editor fills its id and
        /// display-text pair only when EditValue is non-null and its string form is non-empty;
        /// otherwise both stay at their defaults. A selected EditValue must parse as an int,
        /// because int.Parse throws on anything else.
        /// </summary>
        private VMUnico_Clinica ObtenerVM_Clinica()
        {
            var resultado = new VMUnico_Clinica();

            // The text is trimmed for both the test and the stored value, so " A12 " is stored as
            // "A12" and a blank or all-space entry becomes null.
            resultado.RP = string.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();

            // Only the date part is kept. With no date entered, the fixed 1950 date is used. Its
            // day and month are both 01, so it parses to the same value under either day-first or
            // month-first culture rules.
            if (ucCargaClinica.deFecha.EditValue != null && ucCargaClinica.deFecha.Text != "")
                resultado.Fecha = ucCargaClinica.deFecha.DateTime.Date;
            else
                resultado.Fecha = DateTime.Parse("01/01/1950");

            if (ucCargaClinica.sleResponsable.EditValue != null && ucCargaClinica.sleResponsable.EditValue.ToString() != "")
            {
                resultado.ResponsableId = int.Parse(ucCargaClinica.sleResponsable.EditValue.ToString());
                resultado.Responsable = ucCargaClinica.sleResponsable.Text;
            }

            if (ucCargaClinica.sleDiagnosticos.EditValue != null && ucCargaClinica.sleDiagnosticos.EditValue.ToString() != "")
            {
                resultado.DiagnosticoId = int.Parse(ucCargaClinica.sleDiagnosticos.EditValue.ToString());
                resultado.Diagnostico = ucCargaClinica.sleDiagnosticos.Text;
            }

            if (ucCargaClinica.sleLote.EditValue != null && ucCargaClinica.sleLote.EditValue.ToString() != "")
            {
                resultado.LoteDestinoId = int.Parse(ucCargaClinica.sleLote.EditValue.ToString());
                resultado.LoteDestino = ucCargaClinica.sleLote.Text;
            }

            if (ucCargaClinica.sleMedicamento.EditValue != null && ucCargaClinica.sleMedicamento.EditValue.ToString() != "")
            {
                resultado.MedicamentoId = int.Parse(ucCargaClinica.sleMedicamento.EditValue.ToString());
                resultado.Medicamento = ucCargaClinica.sleMedicamento.Text;
            }

            if (ucCargaClinica.sleAccion.EditValue != null && ucCargaClinica.sleAccion.EditValue.ToString() != "")
            {
                resultado.AccionId = int.Parse(ucCargaClinica.sleAccion.EditValue.ToString());
                resultado.Accion = ucCargaClinica.sleAccion.Text;
            }

            if (ucCargaClinica.sleRechazo.EditValue != null && ucCargaClinica.sleRechazo.EditValue.ToString() != "")
            {
                resultado.RechazoId = int.Parse(ucCargaClinica.sleRechazo.EditValue.ToString());
                resultado.Rechazo = ucCargaClinica.sleRechazo.Text;
            }

            // An empty spin editor leaves EditValue null, so CC stays null rather than 0.
            // Otherwise its decimal Value is cast to double.
            resultado.CC = ucCargaClinica.seCondicionCorporal.EditValue == null ?
                (double?)null : (double)ucCargaClinica.seCondicionCorporal.Value;

            resultado.Peso = ucCargaClinica.sePeso.EditValue == null ?
                (double?)null : (double)ucCargaClinica.sePeso.Value;

            // Notes are copied as typed, with no trim, so an empty box gives an empty string.
            resultado.Obs = ucCargaClinica.meNotas.Text;

            return resultado;
        }
        /// <summary>
        /// Copies a grid row onto entidadPrincipal_Clinica for saving, stamping the current
        /// establishment and user. When the row has an AnimalId, the animal is reloaded with its
        /// Lactancias into bovino through a new context. If no animal matches, bovino becomes null
        /// and the entity's AnimalId keeps whatever it held before. When the row has no AnimalId,
        /// neither bovino nor the entity's AnimalId is touched. Lote, Accion and Rechazo are not
        /// copied, since the entity fields set here have no place for them.
        /// </summary>
        private void TransferirEntidadAGuardar_Clinica(VM_CargasClinica vm)
        {
            entidadPrincipal_Clinica.Fecha = vm.Fecha;
            entidadPrincipal_Clinica.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Clinica.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Clinica.DiagnosticoId = vm.DiagnosticoId;
            // Stores only today's date; the time of day is dropped.
            entidadPrincipal_Clinica.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Clinica.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Clinica.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Clinica.Observaciones = vm.Observaciones;
            entidadPrincipal_Clinica.OrigenEntradaEventoId = vm.OrigenCargaId;
            entidadPrincipal_Clinica.CondicionCorporal = vm.CC;
            entidadPrincipal_Clinica.Peso = vm.Peso;
            entidadPrincipal_Clinica.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Clinica.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            if (vm.AnimalId != null)
            {
                using (var context = new CDatos.Model())
                {
                    bovino = context.Animales.Include(x => x.Lactancias)
                        .Where(x => x.AnimalId == vm.AnimalId).FirstOrDefault();

                    if (bovino != null)
                    {
                        entidadPrincipal_Clinica.AnimalId = bovino.AnimalId;
                    }
                }
            }
            // Cleared on every call, whether or not an animal was found or its lactations were
            // loaded.
            entidadPrincipal_Clinica.LactanciaId = null;
        }
        /// <summary>
        /// Loads a grid row into the form. It sets the rp field, copies the row onto
        /// entidadPrincipal_Clinica with AnimalId taken directly from the row without a database
        /// lookup, and pushes the ids back into the lookup editors so the individual entry shows
        /// the row.
        /// </summary>
        private void TransferirDatosDeEntidadAEntidadPrincipal_Clinica(VM_CargasClinica vm)
        {
            rp = vm.RP;
            entidadPrincipal_Clinica.Fecha = vm.Fecha;
            entidadPrincipal_Clinica.Observaciones = vm.Observaciones;
            entidadPrincipal_Clinica.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Clinica.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Clinica.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Clinica.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Clinica.DiagnosticoId = vm.DiagnosticoId;
            entidadPrincipal_Clinica.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Clinica.CondicionCorporal = vm.CC;
            entidadPrincipal_Clinica.Peso = vm.Peso;
            entidadPrincipal_Clinica.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Clinica.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            // A row with no AnimalId, one not matched to an animal, leaves AnimalId at its default.
            entidadPrincipal_Clinica.AnimalId = vm.AnimalId.GetValueOrDefault();
            entidadPrincipal_Clinica.OrigenEntradaEventoId = vm.OrigenCargaId;

            // A null id leaves that editor at its current selection instead of clearing it. Lote,
            // Accion and Rechazo exist only in the editors, because the entity fields set above do
            // not hold them.
            if (vm.AccionId != null)
                ucCargaClinica.sleAccion.EditValue = vm.AccionId;

            if (vm.RechazoId != null)
                ucCargaClinica.sleRechazo.EditValue = vm.RechazoId;

            if (vm.MedicamentoId != null)
                ucCargaClinica.sleMedicamento.EditValue = vm.MedicamentoId;

            if (vm.LoteDestinoId != null)
                ucCargaClinica.sleLote.EditValue = vm.LoteDestinoId;

            if (vm.ResponsableId != null)
                ucCargaClinica.sleResponsable.EditValue = vm.ResponsableId;

            if (vm.DiagnosticoId != null)
                ucCargaClinica.sleDiagnosticos.EditValue = vm.DiagnosticoId;
        }
        /// <summary>
        /// Fills a new grid row from the controls through ObtenerVM_Clinica, copying each id
        /// together with its display text. The lote text goes into LoteNuevo.
        /// </summary>
        private void TransferirDatosVM_Alta_Clinica(VM_CargasClinica entidadPrincipal)
        {
            var x = ObtenerVM_Clinica();

            entidadPrincipal.RP = x.RP;
            entidadPrincipal.Fecha = x.Fecha;
            entidadPrincipal.MedicamentoId = x.MedicamentoId;
            entidadPrincipal.Medicamento = x.Medicamento;
            entidadPrincipal.ResponsableId = x.ResponsableId;
            entidadPrincipal.Responsable = x.Responsable;
            entidadPrincipal.DiagnosticoId = x.DiagnosticoId;
            entidadPrincipal.Diagnostico = x.Diagnostico;

            entidadPrincipal.LoteDestinoId = x.LoteDestinoId;
            entidadPrincipal.LoteNuevo = x.LoteDestino;
            entidadPrincipal.AccionId = x.AccionId;
            entidadPrincipal.Accion = x.Accion;
            entidadPrincipal.RechazoId = x.RechazoId;
            entidadPrincipal.Rechazo = x.Rechazo;
            entidadPrincipal.CC = x.CC;
            entidadPrincipal.Peso = x.Peso;
            entidadPrincipal.Observaciones = x.Obs;

            // Rows created from the form are always stamped with these fixed origin and state
            // values.
            entidadPrincipal.OrigenCargaId = 1;
            entidadPrincipal.Estado = 0;
            // AnimalId comes from whichever animal bovino last held. When bovino is null, the
            // row's AnimalId is left as it was.
            if (bovino != null)
                entidadPrincipal.AnimalId = bovino.AnimalId;
        }

        /// <summary>
        /// Writes the current control values straight onto entidadPrincipal_Clinica, which must
        /// already be non-null. Unlike the row-based transfers above, it does not set
        /// FechaActualizacion, the validation fields or OrigenEntradaEventoId.
        /// </summary>
        private void TransferirDatosDeVMAEntidad_Clinica()
        {
            var x = ObtenerVM_Clinica();

            entidadPrincipal_Clinica.CondicionCorporal = x.CC;
            entidadPrincipal_Clinica.Peso = x.Peso;
            entidadPrincipal_Clinica.Fecha = x.Fecha;
            entidadPrincipal_Clinica.EstablecimientoId = x.EstablecimientoId;
            entidadPrincipal_Clinica.Observaciones = x.Obs;
            entidadPrincipal_Clinica.ResponsableId = x.ResponsableId;
            entidadPrincipal_Clinica.MedicamentoId = x.MedicamentoId;
            entidadPrincipal_Clinica.DiagnosticoId = x.DiagnosticoId;
            entidadPrincipal_Clinica.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            if (bovino != null) entidadPrincipal_Clinica.AnimalId = bovino.AnimalId;
        }
        /// <summary>
        /// Copies onto the row only the fields whose names appear in columnasACargar. For example,
        /// { "Fecha", "RP" } sets just the date and RP. For MedicamentoId, DiagnosticoId and
        /// ResponsableId only the description is set, looked up in the cached RepositorioParametros
        /// lists. An id that is null or not positive, or that has no match, leaves the text as it
        /// was or sets it to null. Any exception is swallowed, so the row can be left partly
        /// filled.
        /// </summary>
        private void LlenarVM_Clinica(VM_CargasClinica vm, EventoEvSanitario entidadOrigen, string[] columnasACargar)
        {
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
                    // Sets bovino as a side effect. When AnimalId is null or not positive, no
                    // query runs, and the RP comes from whatever animal bovino already held, or is
                    // null.
                    using (var context = new CDatos.Model())
                    {
                        if (entidadOrigen.AnimalId > 0 && entidadOrigen.AnimalId != null)
                            bovino = context.Animales.Where(x => x.AnimalId == entidadOrigen.AnimalId).FirstOrDefault();
                    }
                    if (bovino != null)
                        rp = bovino.RP;
                    vm.RP = rp;
                }
                if (columnasACargar.Contains("MedicamentoId"))
                {
                    if (entidadOrigen.MedicamentoId > 0)
                    {
                        Medicamento medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(e => e.MedicamentoId == entidadOrigen.MedicamentoId);
                        vm.Medicamento = medicamento?.Descripcion;
                    }
                }
                if (columnasACargar.Contains("DiagnosticoId"))
                {
                    if (entidadOrigen.DiagnosticoId > 0)
                    {
                        Diagnostico diagnostico = RepositorioParametros.Diagnosticos.FirstOrDefault(e => e.DiagnosticoId == entidadOrigen.DiagnosticoId);
                        vm.Diagnostico = diagnostico?.Descripcion;
                    }
                }
                if (columnasACargar.Contains("Observaciones"))
                {
                    vm.Observaciones = entidadOrigen.Observaciones;
                }

                if (columnasACargar.Contains("CC"))
                {
                    vm.CC = entidadOrigen.CondicionCorporal;
                }

                if (columnasACargar.Contains("Peso"))
                {
                    vm.Peso = entidadOrigen.Peso;
                }

                if (columnasACargar.Contains("CodigoValidacion"))
                {
                    // A null code leaves the row's previous CodigoValidacion in place.
                    if (entidadOrigen.CodigoValidacion.HasValue)
                        vm.CodigoValidacion = (int)entidadOrigen.CodigoValidacion;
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
                        vm.Responsable = responsable?.Nombre;
                    }
                }
                // Only the first call on a row records its source entity; later calls keep the
                // original.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }
            }
            catch (Exception)
            {
            }
        }
        private void gvParcial_Clinica_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void gvResultadosDeBusqueda_Clinica_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void gcResultadosDeBusqueda_Clinica_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Clinica.RowCount > 0)
            {
                object obj = null;
                obj = (VM_CargasClinica)gvResultadosDeBusqueda_Clinica.GetFocusedRow();
                if (obj != null)
                {
                    var vm = (VM_CargasClinica)gvResultadosDeBusqueda_Clinica.GetFocusedRow();
                    obj = vm.EntidadOrigen;
                }
            }
        }

        /// <summary>
        /// Takes the source stored in the focused row's EntidadOrigen, puts its RP in teRP and
        /// opens that record. BuscarAnimalConsulta runs first, on the new RP text, and bovino is
        /// read only after it returns.
        /// </summary>
        private void gcResultadosDeBusqueda_Clinica_DoubleClick(object sender, EventArgs e)
        {
            object obj = null;
            // A double click with no focused row leaves obj null. EntidadOrigen has to cast to
            // VM_CargasClinica for the RP to be read.
            obj = ((VM_CargasClinica)gvResultadosDeBusqueda_Clinica.GetFocusedRow())?.EntidadOrigen;
            if (obj != null)
            {
                var vm = (VM_CargasClinica)obj;
                teRP.Text = vm.RP;
                BuscarAnimalConsulta();
                ConsultarRegistro(bovino);
            }
        }

        private void gvResultadosDeBusqueda_Clinica_ColumnPositionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Records the FieldNames of the columns visible at call time into a new columnasCargadas,
        /// then hides the state and validation columns, the source-entity column and any column
        /// whose Name ends in "Id", such as colAnimalId. Matching is by column Name, not FieldName.
        /// The recorded list is taken before the hiding, so it still includes columns this call
        /// hides.
        /// </summary>
        private void InicializarEstadoDeColumnas_Clinica()
        {
            columnasCargadas = new List<string>();
            string[] campos;
            campos = gvResultadosDeBusqueda_Clinica.VisibleColumns.Select(c => c.FieldName).ToArray();
            DevExpress.XtraGrid.Columns.GridColumn[] columnas;
            foreach (var nombre in campos)
            {
                columnasCargadas.Add(nombre);
            }

            columnas = gvResultadosDeBusqueda_Clinica.Columns.ToArray();
            foreach (var column in columnas)
            {
                if (column.Name == "colEstado")
                    column.Visible = false;

                if (column.Name == "colCodigoValidacion")
                    column.Visible = false;

                if (column.Name.EndsWith("Id"))
                    column.Visible = false;

                if (column.Name.EndsWith("colValidacion"))
                    column.Visible = false;

                if (column.Name.EndsWith("colEntidadOrigen"))
                    column.Visible = false;
                if (column.Name.EndsWith("colEstado"))
                    column.Visible = false;
            }
        }

        /// <summary>
        /// Same recording step as the search-grid version, but it replaces the same shared
        /// columnasCargadas, so the list reflects whichever initializer ran last. Only colRP,
        /// colMedicamento, colDiagnostico and colFecha stay visible; every other column is hidden.
        /// </summary>
        private void InicializarEstadoDeColumnasParcial_Clinica()
        {
            columnasCargadas = new List<string>();
            string[] campos;
            campos = gvParcial_Clinica.VisibleColumns.Select(c => c.FieldName).ToArray();
            DevExpress.XtraGrid.Columns.GridColumn[] columnas;
            foreach (var nombre in campos)
            {
                columnasCargadas.Add(nombre);
            }

            columnas = gvParcial_Clinica.Columns.ToArray();
            foreach (var column in columnas)
            {
                if (column.Name == "colRP")
                    column.Visible = true;
                else if (column.Name == "colMedicamento")
                    column.Visible = true;
                else if (column.Name == "colDiagnostico")
                    column.Visible = true;
                else if (column.Name == "colFecha")
                    column.Visible = true;
                else
                    column.Visible = false;
            }
        }
        /// <summary>
        /// Resets the form for a new clinical load. It clears lists and controls, bounds the date
        /// editors by the current moment, defaults the event date to the load date, picks the
        /// individual or bulk page from rbIndividual, and resolves the load type.
        /// </summary>
        private void NuevaCarga_Clinica()
        {
            InicializarListaDeEntidades();
            LimpiarControles_Clinica();

            ucCargaClinica.LimpiarControles();
            ucCargaClinicaMasivo.LimpiarControles();
            idCarga = -1;

            f = new FocoControles();
            // MaxValue is fixed at the moment of this call, not updated later.
            ucCargaClinica.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaClinica.deFecha.Properties.MinValue = DateTime.MinValue;
            ucCargaClinicaMasivo.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaClinicaMasivo.deFecha.Properties.MinValue = DateTime.MinValue;
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;
            // Both event-date editors take the load date, which was just set to now, as their
            // starting value.
            ucCargaClinica.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaClinicaMasivo.deFecha.EditValue = deFechaCarga.EditValue;
            // The entity stays null while CargarCombos and ConfigurarColumnasGrilla_Clinica run,
            // and is replaced with a fresh EventoEvSanitario further down.
            entidadPrincipal_Clinica = null;
            EntidadOrigen_Clinica = null;
            CargarCombos();
            //Grillas
            ConfigurarColumnasGrilla_Clinica();
            //Controles
            tnpCargaIndividual.PageVisible = false;
            tnpCargaMasiva.PageVisible = false;
            tnpDetalle.PageVisible = false;

            // Only one of the two entry pages is made visible and selected; the detail page stays
            // hidden.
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

            EstablecerControlesEnSoloLectura_Clinica(false);
            lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            entidadPrincipal_Clinica = new EventoEvSanitario();
            estaEditando = false;
            agregaRango = false;
            listaEntidades_Clinica.Clear();
            flpBotones.Visible = true;
            sbSiguiente.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
            rgpSalir.Visible = false;
            // Rebuilds columnasCargadas from the partial grid, replacing any list set earlier in
            // this reset.
            InicializarEstadoDeColumnasParcial_Clinica();
            listaEntidadesParciales_Clinica.Clear();

            using (var context = new CDatos.Model())
            {
                // Expects a TiposCarga row whose ValorReferencia is 11. With none, tipoCarga is
                // null and reading TipoCargaId throws.
                TipoCarga tipoCarga = context.TiposCarga.Where(x => x.ValorReferencia == 11).FirstOrDefault();
                this.tipoCarga = tipoCarga.TipoCargaId;
            }
            tabEvento.SelectedTabPage = carga_Clinica;
            carga_Clinica.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            tabEventoMasivo.SelectedTabPage = carga_ClinicaMasivo;
            carga_ClinicaMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            tabPendientes.SelectedTabPage = grillaParcial_Clinica;
            grillaParcial_Clinica.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            tabDetalle.SelectedTabPage = grillaDetalle_Clinica;
            grillaDetalle_Clinica.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.Text = "Carga de Clínicas";
        }
        /// <summary>
        /// Duplicate check against both the pending list and the imported list. A match needs the
        /// exact same RP, the exact same Fecha, and diagnoses that are either equal ignoring case
        /// or both null. For example, "Mastitis" and "MASTITIS" match, while "Mastitis" and null do
        /// not. An empty rp never matches, but a null rp is still compared.
        /// </summary>
        private bool ValidaBuscarEnLista_Clinica(string rp, DateTime fecha, string diagnostico)
        {
            bool existe = false;
            foreach (VM_CargasClinica vm in listaEntidades_Clinica)
            {
                // The test is against "" only, so the RP is compared without trimming and
                // case-sensitively.
                if (rp != "")
                {
                    if (rp == vm.RP && fecha == vm.Fecha)
                    {
                        if (vm.Diagnostico != null && diagnostico != null)
                        {
                            if (vm.Diagnostico.ToUpper() == diagnostico.ToUpper())
                            {
                                return true;
                            }
                        }
                        else if (vm.Diagnostico == null && diagnostico == null)
                        {
                            return true;
                        }
                    }
                }
            }
            // Same matching rules as the pending-list loop, applied to rows already imported.
            foreach (VM_CargasClinica vm in listaImportada_Clinica)
            {
                if (rp != "")
                {
                    if (rp == vm.RP && fecha == vm.Fecha)
                    {
                        if (vm.Diagnostico != null && diagnostico != null)
                        {
                            if (vm.Diagnostico.ToUpper() == diagnostico.ToUpper())
                            {
                                return true;
                            }
                        }
                        else if (vm.Diagnostico == null && diagnostico == null)
                        {
                            return true;
                        }
                    }
                }
            }
            return existe;
        }

        /// <summary>
        /// Runs every check instead of stopping at the first failure. Each failure sets an error
        /// and moves focus, so the last failing control ends up focused. Only the RP error is
        /// cleared at the start, so errors left on the date editors from an earlier call stay set.
        /// </summary>
        private bool ValidaInicial_Clinica()
        {
            bool valido = true;

            dxErrorProvider.SetError(teRP, "");
            if (rbIndividual.Checked)
            {
                if (string.IsNullOrEmpty(teRP.Text.Trim()))
                {
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                    teRP.Focus();
                    valido = false;
                }

                // The date counts as missing only when EditValue is null and the text is also
                // empty.
                if (ucCargaClinica.deFecha.EditValue == null && ucCargaClinica.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaClinica.deFecha, "Ingrese fecha de evento.");
                    ucCargaClinica.deFecha.Focus();
                    valido = false;
                }
            }
            // The load date is checked only when one is entered, and fails when
            // Validaciones.ValidarFecha returns false.
            if (deFechaCarga.EditValue != null && deFechaCarga.Text != "")
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    dxErrorProvider.SetError(deFechaCarga, "La fecha de carga no puede ser superior a hoy.");
                    deFechaCarga.Focus();
                    valido = false;
                }
            }
            // Runs whatever the checks decide: it discards the previous entity, then hands the new
            // one and the current bovino to the bulk-entry control, so that control works on the
            // same instance.
            entidadPrincipal_Clinica = new EventoEvSanitario();

            ucCargaClinicaMasivo.EntidadPrincipal = entidadPrincipal_Clinica;
            ucCargaClinicaMasivo.Bovino = bovino;

            if (rbMasiva.Checked)
            {
                // The bulk date is required only in bulk mode, using the same null-and-empty test
                // as the individual date.
                if (ucCargaClinicaMasivo.deFecha.EditValue == null && ucCargaClinicaMasivo.deFecha.Text == "")
                {
                    dxErrorProvider.SetError(ucCargaClinicaMasivo.deFecha, "Ingrese fecha de evento.");
                    ucCargaClinicaMasivo.deFecha.Focus();
                    valido = false;
                }
            }

            return valido;
        }
    }
}
