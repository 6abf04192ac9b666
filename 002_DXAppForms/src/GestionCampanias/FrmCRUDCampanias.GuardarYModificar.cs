/*
 * Handles the campaign form's accept, close, focus, responsible picker and new-group actions for a
 * single campaign record. Accept checks the input, builds a view model from the controls with
 * ObtenerVM, copies it onto entidadPrincipal and then inserts or updates the record in its own
 * Model context and transaction. After a successful create, the form moves into Modificar; after a
 * successful edit, it moves into Consultar. Close asks before discarding unsaved edits. The
 * new-group action opens the group form with default start and end months taken from this
 * campaign's existing groups, each read with a separate query.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DXApp.Forms.GestionResponsables;
using Negocio.Clases;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCampanias
{
    public partial class FrmCRUDCampanias : RibbonForm
    {
        #region Logica del Boton Aceptar

        /// <summary>
        /// Entry point for the accept button. It saves only when the required, validity and
        /// collision checks all pass, in that order; the &amp;&amp; stops at the first check that
        /// fails. When HayCambios finds nothing to save, the form just returns to read-only
        /// Consultar. Every failure path shows a message box and returns, leaving the form's state
        /// as it was.
        /// </summary>
        private void LogicaBotonCrearYModificarEntidad()
        {
            // Set inside the using block and read after the context is disposed, so it has to live
            // outside the block.
            bool existeCampania = false;
            // Any exception not handled further down reaches the catch at the end and is shown as
            // a generic save error. One example is int.Parse rejecting non-numeric text in
            // cboAnio.
            try
            {
                if (EstanTodosLosDatosRequeridos() && EstanTodosLosDatosValidos() && !HayColision())
                {
                    if (HayCambios())
                    {
                        switch (verboActualDelFormulario)
                        {
                            case Verbo.Crear:

                                using (Model model = new Model())
                                {
                                    // This int.Parse throws on empty or non-numeric year text, and
                                    // the outer catch then reports it.
                                    int anio = int.Parse( cboAnio.Text);
                                    // Looks for a campaign with the same year in the current
                                    // establishment. A match does not block the insert; it only
                                    // triggers the confirmation question below.
                                    Campania existe = model.Campanias.FirstOrDefault(x => x.Anio == anio
                                    && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                    if (existe != null) existeCampania = true;
                                }

                                // On Yes, the duplicate year is saved anyway through the same
                                // GuardarEntidad call as the normal path.
                                if (existeCampania)
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("PreguntaCampaniaExistente"),
                                        this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                    // Answering No saves nothing and leaves the form in its
                                    // current state.
                                    if (dialogResult != DialogResult.Yes) return;
                                    if (dialogResult == DialogResult.Yes)
                                    {
                                        if (!GuardarEntidad())
                                        {
                                            XtraMessageBox.SmartTextWrap = true;
                                            DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"),
                                                this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    if (!GuardarEntidad())
                                    {
                                        XtraMessageBox.SmartTextWrap = true;
                                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"),
                                            this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }
                                break;

                            case Verbo.Modificar:
                                if (!ModificarEntidad())
                                {
                                    XtraMessageBox.SmartTextWrap = true;
                                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarModificar"),
                                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                                break;
                        }
                        // After a create, GuardarEntidad has set idEntidadPrincipal, so the form
                        // can switch to editing the saved record. The entities registered for this
                        // form are released first, then registered again.
                        if (verboActualDelFormulario == Verbo.Crear)
                        {
                            GestorDeEntidadesEnUso.LiberarRecursosDeFormulario(this);
                            RegistrarEntidadesEnUso();
                            // The form stays editable in Modificar rather than going read-only, so
                            // groups can be added to the new campaign right away.
                            CambiarEstado(Verbo.Modificar);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }
                        else
                        {
                            // After an edit, the form reloads entidadPrincipal in read-only
                            // Consultar mode.
                            CambiarEstado(Verbo.Consultar);
                            PrepararFormulario(Verbo.Consultar, ref entidadPrincipal);
                            EstablecerFoco();
                            ConfigurarTituloDeFormulario();
                        }
                    }
                    else
                    {
                        // Nothing changed, so no save is made. The controls are locked and the
                        // mode is set to Consultar directly.
                        EstablecerControlesEnSoloLectura(true);
                        CambiarEstado(Verbo.Consultar);
                        ConfigurarTituloDeFormulario();
                    }
                }
                else
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("FaltaRequeridoOValidoOHayColision"),
                        this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.SmartTextWrap = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar"),
                    this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Inserts entidadPrincipal in a new context and transaction. It returns false when an
        /// exception happens while copying the view model, creating the context, saving or
        /// committing. A failure inside the transaction is rolled back before false is returned.
        /// </summary>
        private bool GuardarEntidad()
        {
            bool resultado = true;
            string fechaCreacion;
            try
            {
                // The controls are copied into entidadPrincipal first, so the date default below
                // sees the start date that came from the view model.
                TransferirDatosDeVMAEntidad();
                using (Model db = new Model())
                {
                    using (DbContextTransaction transaction = db.Database.BeginTransaction())
                    {
                        try
                        {
                            // With no start date, a default of "01/04/" plus the year is built and
                            // then parsed with the thread's current culture. For example, a year
                            // of 2024 gives the text "01/04/2024".
                            if (!entidadPrincipal.FechaInicio.HasValue)
                            {
                                fechaCreacion = "01/04/" + int.Parse( cboAnio.Text.Trim());
                                entidadPrincipal.FechaInicio = DateTime.Parse(fechaCreacion);
                            }

                            db.Campanias.Add(entidadPrincipal);
                            db.SaveChanges();
                            transaction.Commit();
                            // The group ribbon page and the new-group button are enabled only
                            // after the commit, so group actions become available only for a
                            // campaign that has been stored.
                            rbpggrupoLiberadas.Enabled = true;
                            bbiNuevoGrupo.Enabled = true;
                            System.Diagnostics.Trace.TraceInformation(
                                "Campaña Guardada... " + entidadPrincipal.Descripcion +
                                DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login
                                );
                            // The key that SaveChanges left on the entity is kept in
                            // idEntidadPrincipal. ObtenerVM and TransferirDatosDeVMAEntidad then
                            // copy it into CampaniaId on later saves.
                            idEntidadPrincipal = entidadPrincipal.CampaniaId;
                            var result = db.Campanias.First(b => b.CampaniaId == entidadPrincipal.CampaniaId);
                        }
                        catch (Exception)
                        {
                            transaction.Rollback();
                            resultado = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return resultado;
        }

        /// <summary>
        /// Updates the existing record in a new context and transaction. Exceptions other than
        /// entity validation errors leave the inner block without a commit and make the outer catch
        /// return false.
        /// </summary>
        private bool ModificarEntidad()
        {
            bool resultado = true;
            string fechaCreacion;
            try
            {
                TransferirDatosDeVMAEntidad();
                using (Model db = new Model())
                {
                    using (DbContextTransaction transaction = db.Database.BeginTransaction())
                    {
                        try
                        {
                            if (!entidadPrincipal.FechaInicio.HasValue)
                            {
                                // A missing start date is taken from the group with the lowest
                                // NroSecuencia. When the campaign has no groups, the same "01/04/"
                                // plus year default used on create applies.
                                fechaCreacion = MinInicioCampania();
                                if (fechaCreacion == null) fechaCreacion = fechaCreacion = "01/04/" + int.Parse( cboAnio.Text.Trim());
                                entidadPrincipal.FechaInicio = DateTime.Parse(fechaCreacion);
                            }

                            // Attaching the detached entity and marking it Modified makes
                            // SaveChanges write all of its scalar properties, not only the ones
                            // that changed. The entity must already carry CampaniaId, which
                            // TransferirDatosDeVMAEntidad sets.
                            db.Campanias.Attach(entidadPrincipal);
                            db.Entry(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;

                            db.SaveChanges();
                            transaction.Commit();
                            System.Diagnostics.Trace.TraceInformation(
                                "Campaña Modificada... " + entidadPrincipal.Descripcion +
                                DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login
                                );
                            var result = db.Campanias.First(b => b.CampaniaId == entidadPrincipal.CampaniaId);
                            // After the commit, the controls are refreshed from the saved entity.
                            CargarEntidadEnControles();
                        }
                        catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
                        {
                            // Each validation error is shown in its own plain message box as the
                            // property name and its message.
                            foreach (var validationErrors in dbEx.EntityValidationErrors)
                            {
                                foreach (var validationError in validationErrors.ValidationErrors)
                                {
                                    System.Windows.Forms.MessageBox.Show("Error en la propiedad '" + validationError.PropertyName + "': " + validationError.ErrorMessage);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return resultado;
        }

        #endregion Logica del Boton Aceptar

        #region Logica del Boton Cerrar

        private void CerrarFormulario()
        {
            this.Dispose();
        }

        /// <summary>
        /// Registers this form's use of the current campaign with GestorDeEntidadesEnUso. Consultar
        /// registers read permission and Modificar registers write permission, both keyed by
        /// CampaniaId. Crear registers nothing, because an unsaved campaign has no key yet.
        /// </summary>
        private void RegistrarEntidadesEnUso()
        {
            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    GestorDeEntidadesEnUso.RegistrarEntidad(typeof(Campania), GestorDeEntidadesEnUso.TipoDePermiso.Lectura,
                        entidadPrincipal.CampaniaId, this);
                    break;

                case Verbo.Crear:
                    break;

                case Verbo.Modificar:
                    bool resultado = GestorDeEntidadesEnUso.RegistrarEntidad(typeof(Campania),
                        GestorDeEntidadesEnUso.TipoDePermiso.Escritura, entidadPrincipal.CampaniaId, this);
                    break;
            }
        }

        /// <summary>
        /// Returns whether the form may close, and disposes it only when CerrarFrm is true. With
        /// CerrarFrm false, a caller can use this just to ask permission. The discard question
        /// appears only in Crear or Modificar mode and only when HayCambios reports edits. Any
        /// other case allows the close.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            puedeCerrarFormulario = true;
            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                if (HayCambios())
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"),
                        this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Only an explicit No keeps the form open; Yes discards the unsaved edits.
                    if (dialogResult == DialogResult.No)
                    {
                        puedeCerrarFormulario = false;
                    }
                    else
                    {
                        puedeCerrarFormulario = true;
                    }
                }
            }
            if (puedeCerrarFormulario == true && CerrarFrm)
            {
                CerrarFormulario();
            }
            return puedeCerrarFormulario;
        }

        #endregion Logica del Boton Cerrar

        #region Barra de Herramientas

        /// <summary>
        /// The form is hidden before the indicators are updated and the close is attempted. If the
        /// user chooses to keep the unsaved edits, the form is shown again.
        /// </summary>
        private void bbNuevoSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Hide();
            Indicadores.ActualizarIndicadoresCampania(entidadPrincipal);
            if (!LogicaBotonCerrar(true)) this.Show();
        }

        #endregion Barra de Herramientas

        #region ViewModel

        /// <summary>
        /// Builds a snapshot of the controls. Text fields that are blank after trimming become
        /// null, and an empty responsible becomes null. FechaCreacion is always set to the current
        /// time; it reaches the entity only when a campaign is created.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            VMUnico viewModel = new VMUnico();
            viewModel.Descripcion = String.IsNullOrEmpty(teNombre.Text.Trim()) ? null : teNombre.Text.Trim();
            viewModel.FechaCreacion = System.DateTime.Now;
            // The responsible id is parsed from the string form of EditValue, so a value that is
            // not numeric would throw here.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") viewModel.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
            else viewModel.ResponsableId = null;
            viewModel.Notas = String.IsNullOrEmpty(meNotas.Text.Trim()) ? null : meNotas.Text.Trim();
            viewModel.Activo = cheActivo.IsOn;
            // When the year combo is empty, Anio keeps whatever default VMUnico gives it.
            if (cboAnio.EditValue != null && cboAnio.EditValue.ToString() != "") viewModel.Anio = int.Parse(cboAnio.Text.Trim());
            if (viewModel.FechaInicio.HasValue)
            {
                if (cboAnio.EditValue != null && cboAnio.EditValue.ToString() != "") viewModel.Anio = int.Parse(cboAnio.Text.Trim());
                else viewModel.Anio = viewModel.FechaInicio.Value.Year;
            }
            // CampaniaId is filled only after the record has a key, that is, after a save or when
            // an existing campaign is loaded.
            if (this.IdEntidadPrincipal.HasValue) viewModel.CampaniaId = this.IdEntidadPrincipal.Value;
            return viewModel;
        }

        /// <summary>
        /// Copies the snapshot onto entidadPrincipal. EstablecimientoId always comes from the
        /// current establishment, not from the entity. FechaInicio, FechaCreacion and FechaCierre
        /// are taken from the view model only on create; an existing entity keeps its values.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            VMUnico viewModel = ObtenerVM();
            entidadPrincipal.Descripcion = viewModel.Descripcion;
            if (verboActualDelFormulario == Verbo.Crear) entidadPrincipal.FechaInicio = viewModel.FechaInicio;
            if (verboActualDelFormulario == Verbo.Crear) entidadPrincipal.FechaCreacion = viewModel.FechaCreacion;
            if (verboActualDelFormulario == Verbo.Crear) entidadPrincipal.FechaCierre = viewModel.FechaCierre;
            entidadPrincipal.Anio = viewModel.Anio;
            entidadPrincipal.ResponsableId = viewModel.ResponsableId;
            entidadPrincipal.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal.Notas = viewModel.Notas;
            entidadPrincipal.Activo = viewModel.Activo;
            // Keeps the key on the entity so that Attach in ModificarEntidad refers to the stored
            // row.
            if (this.IdEntidadPrincipal.HasValue) entidadPrincipal.CampaniaId = this.IdEntidadPrincipal.Value;
        }

        #endregion ViewModel

        #region Configuracion de Foco

        /// <summary>
        /// Calls f.DejarFoco for every LayoutControlItem found directly in this.Controls that has a
        /// control assigned.
        /// </summary>
        private void SalirFoco()
        {
            var layoutControlItems = this.Controls.OfType<LayoutControlItem>().ToList();
            foreach (LayoutControlItem layoutControlItem in layoutControlItems)
            {
                if (layoutControlItem.Control != null)
                {
                    f.DejarFoco(layoutControlItem);
                }
            }
        }

        /// <summary>
        /// Clears the focus state of all items first, then moves the focus to the name field. This
        /// happens only when the name is editable.
        /// </summary>
        private void EstablecerFoco()
        {
            SalirFoco();
            if (!teNombre.ReadOnly)
            {
                teNombre.Focus();
                // TomarFoco is skipped when the caption of lciNombre is already blue.
                if (lciNombre.AppearanceItemCaption.ForeColor != System.Drawing.Color.Blue) f.TomarFoco(lciNombre);
            }
        }

        #endregion Configuracion de Foco

        #region Events

        private void sleResponsable_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter and Leave are paired for each editor. Both check ReadOnly, so read-only editors
        /// never get the TomarFoco or DejarFoco calls.
        /// </summary>
        private void cheActivo_Enter(object sender, EventArgs e)
        {
            if (!cheActivo.ReadOnly) f.TomarFoco(lciActivo);
        }

        private void cheActivo_Leave(object sender, EventArgs e)
        {
            if (!cheActivo.ReadOnly) f.DejarFoco(lciActivo);
        }

        private void meNotas_Enter(object sender, EventArgs e)
        {
            if (!meNotas.ReadOnly) f.TomarFoco(lciNotas);
        }

        private void meNotas_Leave(object sender, EventArgs e)
        {
            if (!meNotas.ReadOnly) f.DejarFoco(lciNotas);
        }

        #endregion Events

        /// <summary>
        /// Returns the focus to the name field whenever the window is activated, as long as the
        /// form is editable.
        /// </summary>
        private void FrmCRUDCampanias_Activated(object sender, EventArgs e)
        {
            if (!teNombre.ReadOnly) teNombre.Focus();
        }

        #region Responsable

        /// <summary>
        /// Pressing Delete in the responsible picker closes its popup and clears the selection.
        /// This sets ResponsableId to null on the next ObtenerVM.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.PopupBaseEdit box = sender as DevExpress.XtraEditors.PopupBaseEdit;

            if (e.KeyCode == Keys.Delete)
            {
                box.ClosePopup();
                box.EditValue = null;
            }
        }

        /// <summary>
        /// The editor's buttons are told apart by their Tag. "MAS" opens the new-responsible form,
        /// and "DELETE" clears both the value and the displayed text.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit correoLookUpEdit = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string buttonTag = System.Convert.ToString(e.Button.Tag);
            if (buttonTag == "MAS")
            {
                MasResponsable();
            }
            if (buttonTag == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }

        /// <summary>
        /// Opens the responsible form modally in Crear mode. After it closes, the active
        /// responsibles are reloaded whether or not one was added. The reloaded list replaces the
        /// shared RepositorioParametros.Responsables and is bound to the picker again.
        /// </summary>
        private void MasResponsable()
        {
            DXApp.Forms.GestionResponsables.FrmCRUDResponsable fBase = new DXApp.Forms.GestionResponsables.FrmCRUDResponsable();
            CDatos.DataModel.Responsable rEnt = null;
            fBase.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref rEnt);
            fBase.ShowDialog();
            using (Model db = new Model())
            {
                // Proxy creation is turned off so the loaded entities are plain objects that can
                // still be bound after the context is disposed.
                db.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();
            }
            listaResponsables = RepositorioParametros.Responsables.ToList();
            BindingSource correoBindingSource = new BindingSource()
            {
                DataSource = listaResponsables
            };
            sleResponsable.Properties.DataSource = correoBindingSource;
        }

        #endregion Responsable

        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// CargarGrupos runs after NuevoGrupo returns. When a new group form was opened, that is
        /// after the modal dialog closes. When an existing one was only brought forward, it runs
        /// immediately.
        /// </summary>
        private void bbiNuevoGrupo_ItemClick(object sender, ItemClickEventArgs e)
        {
            NuevoGrupo();
            CargarGrupos();
        }

        /// <summary>
        /// Brings an open group form forward if there is one among this form's MdiChildren.
        /// Otherwise it opens a new one in Crear mode, linked to this campaign, with default start
        /// and end combos based on the campaign's existing groups.
        /// </summary>
        private void NuevoGrupo()
        {
            System.Windows.Forms.Form f = this.MdiChildren.FirstOrDefault(x => x is FrmCRUDGruposAutomatico);
            if (f != null)
            {
                f.BringToFront();
            }
            else
            {
                DXApp.Forms.GestionCampanias.FrmCRUDGruposAutomatico fBase = new FrmCRUDGruposAutomatico();
                CDatos.DataModel.CampaniaGrupo entBase = null;
                fBase.PrepararFormulario(FrmCRUDGruposAutomatico.Verbo.Crear, ref entBase);
                fBase.MyCampania = entidadPrincipal;
                fBase.AnioCampania = entidadPrincipal.Anio;
                fBase.CargaAnios(fBase.cboAnioInicio, entidadPrincipal.Anio);
                fBase.CargaAnios(fBase.cboAnioFin, entidadPrincipal.Anio);
                fBase.PoneMeses(fBase.cboMesInicio);
                // Dates travel between these helpers as strings, using ToString and DateTime.Parse
                // with the current culture.
                string ultimoInicioCampania = UltimoInicioCampania();
                fBase.FInicioCampania = MinInicioCampania();
                DateTime dateinicial = System.DateTime.Now;
                int mesinicial = 0;
                int anioInicial = 0;
                if (ultimoInicioCampania != null)
                {
                    // The start month is one past the month that falls 30 days after the 15th of
                    // the last group's start month. For example, a last start of 10 March 2024
                    // gives 15 March plus 30 days, which is 14 April; month 4 plus 1 sets the
                    // start month combo to 5.
                    DateTime fechaInicioCampania = DateTime.Parse(ultimoInicioCampania);
                    mesinicial = fechaInicioCampania.Month;
                    anioInicial = fechaInicioCampania.Year;
                    dateinicial = new DateTime(anioInicial, mesinicial, 15);
                    dateinicial = dateinicial.AddDays(30);
                    fBase.cboMesInicio.EditValue = dateinicial.Month + 1;
                    fBase.cboAnioInicio.EditValue = entidadPrincipal.Anio;
                    if (fBase.AnioCampania < dateinicial.Year)
                    {
                        fBase.cboAnioInicio.EditValue = fBase.AnioCampania;
                    }
                }
                else
                {
                    // With no groups yet, the start defaults to month 5 of the campaign year.
                    fBase.cboMesInicio.EditValue = 5;
                    fBase.cboAnioInicio.EditValue = entidadPrincipal.Anio;
                }

                string ultimoFinCampania = UltimoFinCampania();
                fBase.FFinCampania = ultimoFinCampania;
                fBase.PoneMeses(fBase.cboMesFin);
                if (ultimoFinCampania != null)
                {
                    // The end month is one less than the month of the last group's end date; for
                    // example, an end in November (11) gives 10. The end year moves to the
                    // campaign year plus one when the campaign year is earlier than that end
                    // date's year.
                    DateTime fechaFinCampania = DateTime.Parse(ultimoFinCampania);
                    fBase.cboMesFin.EditValue = fechaFinCampania.Month - 1;
                    fBase.cboAnioFin.EditValue = entidadPrincipal.Anio;
                    if (fBase.AnioCampania < fechaFinCampania.Year)
                    {
                        fBase.cboAnioFin.EditValue = fBase.AnioCampania + 1;
                    }
                }
                else
                {
                    // With no groups, the end defaults to month 4 of the year after the campaign
                    // year.
                    fBase.cboMesFin.EditValue = 4;
                    fBase.cboAnioFin.EditValue = entidadPrincipal.Anio + 1;
                }
                fBase.CboDiasEntre.EditValue = 30;
                fBase.ShowDialog();
                string[] spellix = gridViewGrupo.VisibleColumns.Select(c => c.FieldName).ToArray();
            }
        }

        /// <summary>
        /// Returns the start date, as a string, of this campaign's group with the highest
        /// NroSecuencia, or null when the campaign has no groups.
        /// </summary>
        private string UltimoInicioCampania()
        {
            string fecha = null;
            using (Model db = new Model())
            {
                CampaniaGrupo ultima = db.CampaniaGrupos.OrderByDescending(x => x.NroSecuencia).FirstOrDefault(x => x.CampaniaId == entidadPrincipal.CampaniaId);
                if (ultima != null)
                {
                    fecha = ultima.FechaDesde.ToString();
                }
            }
            return fecha;
        }

        /// <summary>
        /// Same query as UltimoInicioCampania, but it returns that group's end date.
        /// </summary>
        private string UltimoFinCampania()
        {
            string fecha = null;
            using (Model db = new Model())
            {
                CampaniaGrupo ultima = db.CampaniaGrupos.OrderByDescending(x => x.NroSecuencia).FirstOrDefault(x => x.CampaniaId == entidadPrincipal.CampaniaId);
                if (ultima != null)
                {
                    fecha = ultima.FechaHasta.ToString();
                }
            }
            return fecha;
        }

        /// <summary>
        /// Orders by NroSecuencia ascending to get the first group's start date, or null when there
        /// are no groups. ModificarEntidad and NuevoGrupo both use it as the earliest start of the
        /// campaign.
        /// </summary>
        private string MinInicioCampania()
        {
            string fecha = null;
            using (Model db = new Model())
            {
                CampaniaGrupo ultima = db.CampaniaGrupos.OrderBy(x => x.NroSecuencia).FirstOrDefault(x => x.CampaniaId == entidadPrincipal.CampaniaId);
                if (ultima != null)
                {
                    fecha = ultima.FechaDesde.ToString();
                }
            }
            return fecha;
        }
    }
}
