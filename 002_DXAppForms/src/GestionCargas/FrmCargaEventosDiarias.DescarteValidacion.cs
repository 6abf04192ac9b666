/*
 * Supports the descarte (discard) load screen. It resets the form for a new load, builds grid rows
 * from EventoDescarte entities, checks the entry fields, validates a batch of rows against the
 * animals of the current establishment, detects repeated RP/date pairs, and removes rows from the
 * confirmed and pending lists after the user confirms. The methods share form-level state: the
 * bovino field, the columnasCargadas list, listaEntidades_Descarte,
 * listaEntidadesParciales_Descarte and entidadPrincipal_Descarte. NuevaCarga_Descarte sets that
 * state up, so the other routines expect it to have run first.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Resources;
using Negocio.Clases;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.Entity;



namespace DXApp.Forms.GestionCargas
{
    /// <summary>
    /// Formulario para cargas de eventos de Descarte
    /// </summary>
    public partial class FrmCargaEventosDiarias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Rutinas

        /// <summary>
        /// Copies into vm only the properties whose names appear in columnasACargar. Ids for type,
        /// reason and responsible are turned into their display text through the
        /// RepositorioParametros lists. The RP is read from the database by AnimalId.
        /// </summary>
        private void LlenarVM_Descarte(VM_CargasDescarte vm, EventoDescarte entidadOrigen, string[] columnasACargar)
        {
            // The empty catch swallows any exception. A failure at one step stops the copy there,
            // leaving the later properties and EntidadOrigen unset without any message.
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

                    // A short-lived Model context is opened only for this lookup. The result goes
                    // into the form's bovino field rather than a local, so other methods that read
                    // bovino see the last animal loaded here.
                    using (Model dbContext = new Model())
                    {
                        if (entidadOrigen.AnimalId > 0)
                            bovino = dbContext.Animales.Where(x => x.AnimalId == entidadOrigen.AnimalId).FirstOrDefault();
                    }

                    if (bovino != null)
                        RP = bovino.RP;

                    vm.RP = RP;
                }

                if (columnasACargar.Contains("Peso"))
                {
                    vm.Peso = entidadOrigen.Peso;
                }

                if (columnasACargar.Contains("TipoId"))
                {
                    if (entidadOrigen.TipoDescarteId > 0)
                    {
                        // Each description lookup runs only when its id is positive. An id of zero
                        // or less leaves the view-model property as it was.
                        var tipo = RepositorioParametros.TiposDescarte.FirstOrDefault(e => e.TipoDescarteId == entidadOrigen.TipoDescarteId);
                        vm.Tipo = tipo.Descripcion;
                    }
                }
                

                if (columnasACargar.Contains("MotivoId"))
                {
                    if (entidadOrigen.MotivoDescarteId > 0)
                    {
                        var motivo = RepositorioParametros.MotivoDescarte.FirstOrDefault(e => e.MotivoDescarteId == entidadOrigen.MotivoDescarteId);
                        vm.Motivo = motivo.Descripcion;
                    }
                }

                if (columnasACargar.Contains("Observaciones"))
                {
                    vm.Observaciones = entidadOrigen.Observaciones;
                }

                // A null CodigoValidacion in the source leaves the view-model's code unchanged
                // instead of overwriting it.
                if (columnasACargar.Contains("CodigoValidacion") && entidadOrigen.CodigoValidacion.HasValue)
                {
                    // CodigoValidacion is copied only when the source has a code.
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
                        var responsable = RepositorioParametros.Responsables.FirstOrDefault(e => e.ResponsableId == entidadOrigen.ResponsableId);
                        vm.Responsable = responsable.Nombre;
                    }
                }

                // EntidadOrigen is set only on the first fill. A later call with another entity
                // keeps the original source row attached.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;

                }
            }
            catch (Exception)
            {
            }
        }

        private void gvParcial_Descarte_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        private void gvResultadosDeBusqueda_Descarte_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
           
        }

        private void gcResultadosDeBusqueda_Descarte_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Descarte.RowCount > 0)
            {

                var eDescarte = (VM_CargasDescarte)gvResultadosDeBusqueda_Descarte.GetFocusedRow();
                if (eDescarte != null)
                {
                    var entidad = ((VM_CargasDescarte)gvResultadosDeBusqueda_Descarte.GetFocusedRow()).EntidadOrigen;
                }

            }
        }

        private void gcResultadosDeBusqueda_Descarte_DoubleClick(object sender, EventArgs e)
        {
            object entidad = null;

           
            // The null-conditional returns null when no row is focused, so a double-click on an
            // empty grid does nothing.
            entidad = ((VM_CargasDescarte)gvResultadosDeBusqueda_Descarte.GetFocusedRow())?.EntidadOrigen;
            if (entidad != null)
            {
                VM_CargasDescarte v1 = (VM_CargasDescarte)entidad;
                teRP.Text = v1.RP;
                // The row's RP is placed in teRP first. ConsultarRegistro then receives the bovino
                // field as it stands after BuscarAnimalConsulta has run, so these two calls must
                // stay in this order.
                BuscarAnimalConsulta(); ConsultarRegistro(bovino);
            }



        }

        private void gvResultadosDeBusqueda_Descarte_ColumnPositionChanged(object sender, EventArgs e)
        {

        }

        private void InicializarEstadoDeColumnas_Descarte()
        {
            // columnasCargadas is replaced, not appended to. It records the columns that were
            // visible before the hiding loop below runs.
            columnasCargadas = new List<string>();

            string[] columnasVisibles = gvResultadosDeBusqueda_Descarte.VisibleColumns.Select(c => c.FieldName)
                                                               .ToArray();
            foreach (string c in columnasVisibles)
            {
                columnasCargadas.Add(c);
            }

            // Columns are hidden by control Name, so a name ending in "Id" hides the column
            // whatever its FieldName is. Columns that match none of these tests keep their current
            // visibility.
            var columnas = gvResultadosDeBusqueda_Descarte.Columns.ToArray();
            foreach (var c in columnas)
            {
                if (c.Name == "colEstado") c.Visible = false;
                if (c.Name == "colCodigoValidacion") c.Visible = false;
                if (c.Name.EndsWith("Id")) c.Visible = false;
                if (c.Name.EndsWith("colValidacion")) c.Visible = false;
                if (c.Name.EndsWith("colEntidadOrigen")) c.Visible = false;
                if (c.Name.EndsWith("colEstado")) c.Visible = false;

            }
        }

		private void InicializarEstadoDeColumnasParcial_Descarte()
		{
			// This writes to the same columnasCargadas list as the search-grid version, so
			// whichever initializer runs last decides its contents.
			columnasCargadas = new List<string>();

			string[] columnasVisibles = gvParcial_Descarte.VisibleColumns.Select(c => c.FieldName)
															   .ToArray();
			foreach (string c in columnasVisibles)
			{
				columnasCargadas.Add(c);
			}

			var columnas = gvParcial_Descarte.Columns.ToArray();

			foreach (var c in columnas)
			{
				// A whitelist: only the RP, Tipo, Motivo and Fecha columns stay shown in the
				// pending grid, and every other column is hidden.
				if (c.Name == "colRP")  c.Visible = true;
				else if (c.Name=="colTipo") c.Visible = true;
				else if (c.Name=="colMotivo") c.Visible = true;
				else if (c.Name == "colFecha") c.Visible = true;
                else  c.Visible = false;
			}
		}

		private void NuevaCarga_Descarte()
        {

            // Resets the lists, the form controls and both entry user controls before any new
            // default values are applied.
            InicializarListaDeEntidades();
            LimpiarControles_Descarte();
            ucCargaDescarte.LimpiarControles();
            ucCargaDescarteMasivo.LimpiarControles();
            idCarga = -1;

            f = new FocoControles();

            // Event and load dates are capped at the current time, so dates in the future cannot
            // be picked.
            ucCargaDescarte.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaDescarte.deFecha.Properties.MinValue = DateTime.MinValue;
            ucCargaDescarteMasivo.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaDescarteMasivo.deFecha.Properties.MinValue = DateTime.MinValue;
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;
            // Both entry controls start with the load date as their event date.
            ucCargaDescarte.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaDescarteMasivo.deFecha.EditValue = deFechaCarga.EditValue;
            entidadPrincipal_Descarte = null;
            EntidadOrigen_Descarte = null;
            CargarCombos();
            ConfigurarColumnasGrilla_Descarte();

            tnpCargaIndividual.PageVisible = false;
            tnpCargaMasiva.PageVisible = false;
            tnpDetalle.PageVisible = false;
            // Only the entry page that matches the selected mode is shown and selected. The
            // individual page is used when rbIndividual is checked, and the bulk page in every
            // other case.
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

            EstablecerControlesEnSoloLectura_Descarte(false);
            lciAgregar.Visibility = LayoutVisibility.Always;
            lciCerrar.Visibility = LayoutVisibility.Always;

            // The fields were cleared earlier in the reset, and an empty EventoDescarte is set
            // here as the working entity for the new load.
            entidadPrincipal_Descarte = new EventoDescarte();

            estaEditando = false;
            agregaRango = false;

            listaEntidades_Descarte.Clear();

            flpBotones.Visible = true;
            sbSiguiente.Visible = true;

            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";

            rgpSalir.Visible = false;

            // This runs after the search-grid configuration, so columnasCargadas ends up holding
            // the pending grid's visible columns.
            InicializarEstadoDeColumnasParcial_Descarte();
			listaEntidadesParciales_Descarte.Clear();



			// tipoCarga is taken from the first TiposCarga row whose ValorReferencia equals 14.
			using (Model dbContext = new Model())
			{
				var tipoCarga2 = dbContext.TiposCarga
									.Where(x => x.ValorReferencia == 14).FirstOrDefault();
				tipoCarga = tipoCarga2.TipoCargaId;
			}


			// Selects and shows the descarte tabs in the entry, bulk entry, pending and detail
			// areas, then sets the window title.
			tabEvento.SelectedTabPage = carga_Descarte;
			carga_Descarte.Visibility = LayoutVisibility.Always;
			tabEventoMasivo.SelectedTabPage = carga_DescarteMasivo;
			carga_DescarteMasivo.Visibility = LayoutVisibility.Always;

			tabPendientes.SelectedTabPage = grillaParcial_Descarte;
			grillaParcial_Descarte.Visibility = LayoutVisibility.Always;

			tabDetalle.SelectedTabPage = grillaDetalle_Descarte;
            grillaDetalle_Descarte.Visibility = LayoutVisibility.Always;

            Text = "Carga de Descartes";

        }

        /// <summary>
        /// Every check runs without returning early, so all missing fields are flagged together.
        /// Each failure moves the focus, so the last failing control ends up focused. The result is
        /// true only when all checks pass.
        /// </summary>
        private Boolean ValidaInicial_Descarte()
        {

            Boolean salida = true;

            dxErrorProvider.SetError(teRP, "");

            if (rbIndividual.Checked)
            {
                if (string.IsNullOrEmpty(teRP.Text.Trim()))
                {
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                    teRP.Focus();
                    salida = false;
                }
                // A field counts as missing only when its EditValue is null and its text is empty.
                if (ucCargaDescarte.deFecha.EditValue == null && ((Control)ucCargaDescarte.deFecha).Text == "")
                {
                    dxErrorProvider.SetError(ucCargaDescarte.deFecha, "Ingrese fecha de evento.");
                    ((Control)ucCargaDescarte.deFecha).Focus();
                    salida = false;
                }

                if (ucCargaDescarte.sleTipo.EditValue == null && ((Control)ucCargaDescarte.sleTipo).Text == "")
                {
                    dxErrorProvider.SetError(ucCargaDescarte.sleTipo, "Ingrese tipo de evento.");
                    ((Control)ucCargaDescarte.sleTipo).Focus();
                    salida = false;
                }
            }
            

            // The load date is checked only when it has a value. Validaciones.ValidarFecha
            // decides, and the message shown states the rule.
            if (deFechaCarga.EditValue != null && ((Control)deFechaCarga).Text != "")
            {
                if (!Validaciones.ValidarFecha(deFechaCarga.DateTime))
                {
                    MessageBox.Show("La fecha de carga no puede ser superior a hoy.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    deFechaCarga.Focus();
                    salida = false;
                }
            }

			// This runs in both modes and whatever the earlier checks returned. The bulk control
			// gets a new EventoDescarte and the current bovino.
			entidadPrincipal_Descarte = new EventoDescarte();
			ucCargaDescarteMasivo.EntidadPrincipal = entidadPrincipal_Descarte;
			ucCargaDescarteMasivo.Bovino = bovino;

			if (rbMasiva.Checked)
			{
				if (ucCargaDescarteMasivo.deFecha.EditValue == null && ((Control)ucCargaDescarteMasivo.deFecha).Text == "")
				{
					dxErrorProvider.SetError(ucCargaDescarteMasivo.deFecha, "Ingrese fecha de evento.");
					((Control)ucCargaDescarteMasivo.deFecha).Focus();
					salida = false;
				}

				if (ucCargaDescarteMasivo.sleTipo.EditValue == null && ((Control)ucCargaDescarteMasivo.sleTipo).Text == "")
				{
					dxErrorProvider.SetError(ucCargaDescarteMasivo.sleTipo, "Ingrese tipo de evento.");
					((Control)ucCargaDescarteMasivo.sleTipo).Focus();
					salida = false;
				}

			}
			return salida;

        }

        private void CargarInfoEnControles_Descarte()
        {

        }

        /// <summary>
        /// Validation runs on a thread-pool thread through Task.Run, and the entries in
        /// listaAnimales are changed in place on that thread.
        /// </summary>
        public async Task ValidaCargaDescarteAsync(List<VM_CargasDescarte> listaAnimales)
        {

            await Task.Run(() =>
            {

                var rpList = listaAnimales.Select(y => y.RP).ToList<string>();


                using (Model dbContext = new Model())
                {
                    // One query fetches, with their Descartes, the current establishment's animals
                    // whose RP, Trazabilidad or IdentificadorElectronico appears among the entered
                    // identifiers.
                    var animales = dbContext.Animales.Include(x => x.Descartes).Where(x => x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && (rpList.Contains(x.RP) || rpList.Contains(x.Trazabilidad) || rpList.Contains(x.IdentificadorElectronico))).ToList();

                    foreach (VM_CargasDescarte entidad in listaAnimales)
                    {
                        // An entry is matched first by RP, then by Trazabilidad, then by
                        // electronic id, ignoring case. For example, an entry "ab12" matches an
                        // animal whose Trazabilidad is "AB12" only when no animal's RP equals
                        // "ab12".
                        Animal animal = animales.FirstOrDefault(x => x.RP is { } && x.RP.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                        animales.FirstOrDefault(x => x.Trazabilidad is { } && x.Trazabilidad.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase)) ??
                                        animales.FirstOrDefault(x => x.IdentificadorElectronico is { } && x.IdentificadorElectronico.Equals(entidad.RP, StringComparison.OrdinalIgnoreCase));

                        if (animal is not null)
                        {
                            RutinasCargas.ValidaCarga_Descarte(entidad, animal);

                        }
                        else
                        {
                            // An unmatched identifier is marked with code 1, "Error" and the
                            // AnimalInexistente resource text.
                            entidad.ErrorValidacion = resxOwn.GetString("AnimalInexistente");
                            entidad.CodigoValidacion = 1;
                            entidad.Validacion = "Error";
                        }
                    }



                }

            });


        }

        /// <summary>
        /// Returns true when an entry in either the confirmed list or the imported list has the
        /// same RP and the same Fecha. The DateTime comparison includes the time part.
        /// </summary>
        private Boolean ValidaBuscarEnLista_Descarte(string rp, DateTime fecha)
        {
            // This local hides the form field of the same name and is never changed, so the method
            // returns false when there is no match.
            Boolean agregaRango = false;

            foreach (VM_CargasDescarte entidad in listaEntidades_Descarte)
            {
                // An empty rp never matches, so it always produces false.
                if (rp != "")
                {
                    if (rp == entidad.RP && fecha == entidad.Fecha)
                        return true;
                }
            }

            foreach (VM_CargasDescarte entidad in listaImportada_Descarte)
            {
                if (rp != "")
                {
                    if (rp == entidad.RP && fecha == entidad.Fecha)
                        return true;
                }
            }

            return agregaRango;
        }

        /// <summary>
        /// Deletes one row from the confirmed list after a Yes/No prompt.
        /// </summary>
        private void Borrar_Descarte(object entidad)
        {
            // entidadPrincipal_Descarte is rebuilt from the row before the prompt, so it is
            // replaced even when the user answers No.
            entidadPrincipal_Descarte = new EventoDescarte();
            TransferirDatosDeEntidadAEntidadPrincipal_Descarte((VM_CargasDescarte)entidad);
            VM_CargasDescarte v1 = new VM_CargasDescarte();
            v1 = (VM_CargasDescarte)entidad;
            XtraMessageBox.SmartTextWrap = true;
            // The date is shown with Fecha.ToString(), so its format follows the current culture.
            DialogResult result = XtraMessageBox.Show("Esta a punto de Eliminar el Descarte con fecha " + v1.Fecha.ToString() + " para el Animal  " + v1.RP + " ,Desea Continuar?",
                    this.Text,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    DefaultBoolean.True);

            if (result == DialogResult.Yes)
            {
                string[] columnasVisibles = gvResultadosDeBusqueda_Descarte.VisibleColumns.Select(c => c.FieldName)
                                                                   .ToArray();
                int cantrow = 0;
                int registroSel = 0;
                Boolean encotroAnimal = false;
                // The row is located as the confirmed entry itself, so only that row is removed,
                // even when several rows share its RP.
                foreach (VM_CargasDescarte entidadAnimal in listaEntidades_Descarte)
                {
                    string rp = entidadAnimal.RP;
                    // The comparison uses ==, and the loop does not stop at a match, so if the
                    // same entry appeared twice the later index would be removed.
                    if (entidadAnimal == v1)
                    {
                        registroSel = cantrow;
                        encotroAnimal = true;
                    }

                    cantrow = cantrow + 1;
                }

                if (encotroAnimal) listaEntidades_Descarte.RemoveAt(registroSel); 

                listaEntidades_Descarte.ListChanged += OnListChanged;
                // This cast requires listaEntidades_Descarte to be a BindingList at runtime,
                // otherwise it throws InvalidCastException.
                BindingList<VM_CargasDescarte> listaEntradasComplement = (BindingList<VM_CargasDescarte>)listaEntidades_Descarte;

                TransferirDatosDeVMAEntidad_Descarte();

                // ResetBindings tells bound controls to reload the list after the removal.
                listaEntradasComplement.ResetBindings();

                LimpiarControles_Descarte();
            }
        }

        /// <summary>
        /// Removes one row from the pending list after a Yes/No prompt, using the same pattern as
        /// Borrar_Descarte.
        /// </summary>
        private void BorrarParcial_Descarte(object entidad)
        {
            entidadPrincipal_Descarte = new EventoDescarte();
            TransferirDatosDeEntidadAEntidadPrincipal_Descarte((VM_CargasDescarte)entidad);
            VM_CargasDescarte v1 = new VM_CargasDescarte();
            v1 = (VM_CargasDescarte)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult result = XtraMessageBox.Show("Esta a punto de quitar el Descarte con fecha " + v1.Fecha.ToString() + " para el Animal  " + v1.RP + "  de los pendientes a Incluir, Desea Continuar?",
                    this.Text,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question,
                    DefaultBoolean.True);

            if (result == DialogResult.Yes)
            {
                string[] columnasVisibles = gvParcial_Descarte.VisibleColumns.Select(c => c.FieldName)
                                                                   .ToArray();
                int cantrow = 0;
                int registroSel = 0;
                Boolean encotroAnimal = false;
                // As in Borrar_Descarte, only the confirmed pending row itself is removed.
                foreach (VM_CargasDescarte entidadAnimal in listaEntidadesParciales_Descarte)
                {
                    string rp = entidadAnimal.RP;
                    if (entidadAnimal == v1)
                    {
                        registroSel = cantrow;
                        encotroAnimal = true;
                    }

                    cantrow = cantrow + 1;
                }

                if (encotroAnimal) listaEntidadesParciales_Descarte.RemoveAt(registroSel);

                TransferirDatosDeVMAEntidad_Descarte();
                LimpiarControles_Descarte();
                // The DataSource is set to null and then back to the same list so the grid rebinds
                // and shows the removal.
                gridControlParcial_Descarte.DataSource = null;
                gridControlParcial_Descarte.DataSource = listaEntidadesParciales_Descarte;


				// Once no pending entries remain, the mode selectors and the import button are
				// enabled again.
				if (listaEntidadesParciales_Descarte.Count() == 0)
				{
					rbIndividual.Enabled = true;
					rbMasiva.Enabled = true;
					bbiImportar.Enabled = true;

				}
			}



        }

        
        /// <summary>
        /// Hides by FieldName the columns that are never shown in the search results. Columns not
        /// matched keep their current visibility.
        /// </summary>
        private void ConfigurarColumnasGrilla_Descarte()
        {
            var columnas = gvResultadosDeBusqueda_Descarte.Columns.ToArray();
            foreach (var c in columnas)
            {
                if (c.FieldName == "EntidadOrigen") c.Visible = false;
                else if (c.FieldName == "CodigoValidacion") c.Visible = false;
                else if (c.FieldName == "Validacion") c.Visible = false;
                else if (c.FieldName.EndsWith("Id")) c.Visible = false;
            }
        }


        /// <summary>
        /// The list is copied and scanned for entries with the same RP and Fecha.
        /// </summary>
        private Boolean BuscarEnLista_Descarte(string rp, DateTime fecha)
        {
            Boolean encontrado = false;
            List<VM_CargasDescarte> lista = new List<VM_CargasDescarte>((IEnumerable<VM_CargasDescarte>)listaEntidades_Descarte);
            List<VM_CargasDescarte> lista1 = new List<VM_CargasDescarte>();

            lista1 = lista.Where(x => x.RP == rp && x.Fecha == fecha).ToList();
            // A match is reported only for more than one entry. This treats the entry being
            // checked as already in the list, so one match returns false and two return true.
            if (lista1.Count() > 1) encontrado = true;
            return encontrado;
        }

        /// <summary>
        /// Unlike BuscarEnLista_Descarte, this checks the pending list by RP only and ignores
        /// fecha.
        /// </summary>
        private Boolean BuscarEnListaParcial_Descarte(string rp, DateTime fecha)
        {
            Boolean encontrado = false;

            List<VM_CargasDescarte> lista1 = new List<VM_CargasDescarte>();

            lista1 = listaEntidadesParciales_Descarte.Where(x => x.RP == rp).ToList();
            // A single pending entry with the RP is enough to return true.
            if (lista1.Count() > 0) encontrado = true;
            return encontrado;
        }

        #endregion
    }
}
