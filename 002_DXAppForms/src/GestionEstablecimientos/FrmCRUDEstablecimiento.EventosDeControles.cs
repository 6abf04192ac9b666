/*
 * Edits one Establecimiento record on a DevExpress ribbon form and wires the form's controls to
 * that record. On save, ModificarEntidad calls TransferirDatosDeVMAEntidad, which reads the
 * editors through ObtenerVM into a VMUnico and copies it onto the shared entidadPrincipal; the
 * record is then attached to a new context and written inside a transaction. Closing goes through
 * LogicaBotonCerrar, which sets puedeCerrarFormulario and asks before discarding changes in the
 * Crear and Modificar modes. Other handlers move focus on Enter, clear lookups, open the map,
 * report and indicator views, and set up the mobile-group grid, whose visible column names are
 * kept in columnasCargadas.
 */
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.Movil.Configurar;
using DXApp.Forms.Reportes;
using DXApp.Forms.UserControl;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionEstablecimientos
{
    public partial class FrmCRUDEstablecimiento : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Constructores

        #endregion

        #region Operaciones

        #region Editar & Borrar

        // <summary>
        /// Ejecuta la operación de modificación de un registro ya existente en la base de datos
        /// </summary>
        /// <returns> Resultado de la operación de modificación</returns>
        private bool ModificarEntidad()
        {
            // The outer try catches failures before the transaction exists, such as int.Parse or
            // float.Parse throwing inside ObtenerVM on text that is not a number, and turns them
            // into a false result.
            try
            {
                // Starts true and becomes false only when the save inside the transaction throws.
                bool resultado = true;

                // The record must be refreshed from the editors before it is attached, because the
                // whole object is then marked Modified and every column is written.
                TransferirDatosDeVMAEntidad();
                using (var dbContext = new CDatos.Model())
                {
                    using (var transaccion = dbContext.Database.BeginTransaction())
                    {
                        try
                        {
                            // The navigation properties are set to null so that Attach takes only
                            // this record and not the attached Ciudad or Propietario objects. The
                            // relations are still saved through the foreign key ids copied by
                            // TransferirDatosDeVMAEntidad.
                            entidadPrincipal.Ciudad = null;
                            entidadPrincipal.Propietario = null;
                            dbContext.Establecimientos.Attach(entidadPrincipal);
                            // Marking the entry Modified makes SaveChanges issue an update of all
                            // mapped columns, whatever the form changed.
                            dbContext.Entry<Establecimiento>(entidadPrincipal).State = System.Data.Entity.EntityState.Modified;
                            dbContext.SaveChanges();
                            transaccion.Commit();
                            // The log line joins the name and the current time with no separator,
                            // then the login of the current user.
                            System.Diagnostics.Trace.TraceInformation("Establecimiento Modificado... " + entidadPrincipal.Nombre + System.DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                            dbContext.Establecimientos.Include(e => e.Ciudad).First(p => p.EstablecimientoId == entidadPrincipal.EstablecimientoId);
                        }
                        catch (System.Exception)
                        {
                            // Any failure of the attach, the save or the commit rolls back the
                            // transaction, and the method returns false instead of rethrowing.
                            transaccion.Rollback();
                            resultado = false;
                        }
                    }
                }
                return resultado;
            }
            catch (System.Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Disposes the form directly, so it is closed without raising the normal FormClosing path.
        /// </summary>
        private void CerrarFormulario()
        {
            this.Dispose();
        }

        /// <summary>
        /// Registers the open record with GestorDeEntidadesEnUso under the current mode: read
        /// permission for Consultar and write permission for Modificar. Crear registers nothing,
        /// because the new record has no EstablecimientoId yet.
        /// </summary>
        private void RegistrarEntidadesEnUso()
        {
            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    bool eu110 = GestorDeEntidadesEnUso.RegistrarEntidad(typeof(CDatos.DataModel.Establecimiento), GestorDeEntidadesEnUso.TipoDePermiso.Lectura, entidadPrincipal.EstablecimientoId, this);
                    break;

                case Verbo.Crear:
                    break;

                case Verbo.Modificar:
                    bool eu111 = GestorDeEntidadesEnUso.RegistrarEntidad(typeof(CDatos.DataModel.Establecimiento), GestorDeEntidadesEnUso.TipoDePermiso.Escritura, entidadPrincipal.EstablecimientoId, this);
                    break;
            }
        }

        /// <summary>
        /// Decides whether the form may close and returns that decision. With CerrarFrm false the
        /// caller only gets the answer, and the form stays open.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            // The flag is reset on every call, so a "No" from an earlier call does not block a
            // later one.
            puedeCerrarFormulario = true;


            // Only the Crear and Modificar modes can hold unsaved edits. In Consultar the form
            // always closes without a question.
            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                if (this.HayCambios())
                {
                    DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                    DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
                    // "No" means the user wants to keep the edits, so the form stays open. "Yes"
                    // discards them.
                    if (dr == DialogResult.No)
                    {
                        puedeCerrarFormulario = false;
                    }
                    else
                    {
                        puedeCerrarFormulario = true;
                    }
                }
            }
            if (puedeCerrarFormulario && CerrarFrm)
            {
                CerrarFormulario();
            }
            return puedeCerrarFormulario;
        }

        private void bbNuevoSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.LogicaBotonCerrar(true);

        }

        #endregion

        #endregion

        #region Eventos Base de Datos
        #endregion

        #region FUNCIONES COMUNES

        /// <summary>
        /// Builds a VMUnico from the editors. Text fields are trimmed, and blank text becomes null.
        /// Lookup editors give a nullable int, parsed from the string form of EditValue, or null
        /// when empty. A value that is not a number throws, and the caller has to catch it.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            VMUnico miVM = new VMUnico();
            miVM.Nombre = string.IsNullOrEmpty(teNombre.Text.Trim()) ? null : teNombre.Text.Trim();
            miVM.Numero = string.IsNullOrEmpty(teNumero.Text.Trim()) ? null : teNumero.Text.Trim();
            if (slePropietario.EditValue != null && slePropietario.EditValue.ToString() != "") miVM.PropietarioId = int.Parse(slePropietario.EditValue.ToString()); else miVM.PropietarioId = null;
            miVM.CUIG = string.IsNullOrEmpty(teCUIG.Text.Trim()) ? null : teCUIG.Text.Trim();
            miVM.CUIT = string.IsNullOrEmpty(teCUIT.Text.Trim()) ? null : teCUIT.Text.Trim();
            miVM.RENSPA = string.IsNullOrEmpty(teRENSPA.Text.Trim()) ? null : teRENSPA.Text.Trim();
            miVM.Web = string.IsNullOrEmpty(teWEB.Text.Trim()) ? null : teWEB.Text.Trim();
            if (sleELLADEX.EditValue != null && sleELLADEX.EditValue.ToString() != "") miVM.OficinaElladexId = int.Parse(sleELLADEX.EditValue.ToString()); else miVM.OficinaElladexId = null;
            miVM.Direccion = string.IsNullOrEmpty(teDireccion.Text.Trim()) ? null : teDireccion.Text.Trim();
            if (sleCiudad.EditValue != null && sleCiudad.EditValue.ToString() != "") miVM.CiudadId = int.Parse(sleCiudad.EditValue.ToString()); else miVM.CiudadId = null;
            if (sleProvincia.EditValue != null && sleProvincia.EditValue.ToString() != "") miVM.ProvinciaId = int.Parse(sleProvincia.EditValue.ToString()); else miVM.ProvinciaId = null;
            // The hectare fields become 0 when empty, not null. float.Parse uses the current
            // culture, so the decimal separator depends on the machine's settings.
            if (teHasPropias.Text.ToString() != "") miVM.haPropias = float.Parse(teHasPropias.Text.Trim()); else miVM.haPropias = 0;
            if (teHasAlquiladas.Text.ToString() != "") miVM.haAlquiladas = float.Parse(teHasAlquiladas.Text.Trim()); else miVM.haAlquiladas = 0;
            miVM.Telefono = string.IsNullOrEmpty(teTelefono.Text.Trim()) ? null : teTelefono.Text.Trim();
            miVM.Email = string.IsNullOrEmpty(teEmail.Text.Trim()) ? null : teEmail.Text.Trim();
            miVM.CP = string.IsNullOrEmpty(teCP.Text.Trim()) ? null : teCP.Text.Trim();
            miVM.Notas = string.IsNullOrEmpty(meNotas.Text.Trim()) ? null : meNotas.Text.Trim();
            // EsGuachera has no control on this form, so the stored value is kept; a new record
            // gets false. UltimaExportacion is always null, whatever the record held before.
            miVM.EsGuachera = this.entidadPrincipal != null && this.entidadPrincipal.EsGuachera;
            // The update time is taken when the view model is built, so it records the time of the
            // save attempt.
            miVM.FechaUltimaActualizacion = DateTime.Now;
            miVM.UltimaExportacion = null;
            miVM.Activo = cheActivo.IsOn;

            // NroMovil is set only for a number greater than zero. For example "0" or an empty box
            // leaves it at its VMUnico default.
            if (teNroMovil.Text != "" && int.Parse(teNroMovil.Text.ToString()) > 0) miVM.NroMovil = int.Parse(teNroMovil.Text);
            // When the form is editing an existing record, its id is carried so that the later
            // Attach matches the existing row.
            if (this.IdEntidadPrincipal != null) miVM.EstablecimientoId = idEntidadPrincipal.Value;
            return miVM;
        }



        /// <summary>
        /// Copies every field of the view model onto entidadPrincipal, which must already exist.
        /// NroMovil is stored in IdMovil, and the foreign keys are copied as ids only.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            VMUnico miVM = ObtenerVM();
            entidadPrincipal.Nombre = miVM.Nombre;
            entidadPrincipal.Numero = miVM.Numero;
            entidadPrincipal.PropietarioId = miVM.PropietarioId;
            entidadPrincipal.CUIG = miVM.CUIG;
            entidadPrincipal.CUIT = miVM.CUIT;
            entidadPrincipal.RENSPA = miVM.RENSPA;
            entidadPrincipal.OficinaElladexId = miVM.OficinaElladexId;
            entidadPrincipal.Web = miVM.Web;
            entidadPrincipal.Direccion = miVM.Direccion;
            entidadPrincipal.CiudadId = miVM.CiudadId;
            entidadPrincipal.ProvinciaId = miVM.ProvinciaId;
            entidadPrincipal.haPropias = miVM.haPropias;
            entidadPrincipal.haAlquiladas = miVM.haAlquiladas;
            entidadPrincipal.CP = miVM.CP;
            entidadPrincipal.Email = miVM.Email;
            entidadPrincipal.Notas = miVM.Notas;
            entidadPrincipal.Telefono = miVM.Telefono;
            entidadPrincipal.IdMovil = miVM.NroMovil;
            entidadPrincipal.Activo = miVM.Activo;
            entidadPrincipal.EsGuachera = miVM.EsGuachera;
            entidadPrincipal.FechaUltimaActualizacion = miVM.FechaUltimaActualizacion;
            entidadPrincipal.UltimaExportacion = miVM.UltimaExportacion;

            if (this.IdEntidadPrincipal != null) entidadPrincipal.EstablecimientoId = IdEntidadPrincipal.Value;
        }

        private void SalirFoco()
        {
            List<LayoutControlItem> Entradas = Controls.OfType<LayoutControlItem>().ToList();
            foreach (LayoutControlItem Entrada in Entradas)
            {
                if (Entrada.Control != null)
                {
                }
            }
        }

        /// <summary>
        /// Puts focus on the first editable field of the selected navigation page. Only the
        /// "General" page has a target, teNombre, and focus moves only when that field is not
        /// read-only.
        /// </summary>
        private void EstablecerFoco()
        {
            SalirFoco();
            // The cases match the page caption text exactly, so renaming a page changes which case
            // applies.
            switch (navigationPane1.SelectedPage.Caption)
            {
                case "General":
                    if (!teNombre.ReadOnly) { teNombre.Focus(); }
                    break;
                case "Indicadores":
                    break;
                case "Eventos":

                    break;
            }
        }
        #endregion

        #region PanelPrincipal

        /// <summary>
        /// Enter moves focus through the fields: Nombre to Numero, Numero to Propietario,
        /// Alquiladas and ELLADEX to Notas, and Notas or Guachera back to Nombre. Each step is
        /// skipped when its target is read-only.
        /// </summary>
        private void teNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!teNumero.ReadOnly) teNumero.Focus();
            }
        }

        private void slePropietario_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 opens the same add-owner action as the "MAS" button of the owner lookup.
            if (e.KeyCode.Equals(Keys.F1))
            {
                MasPropietario();
            }
        }

        private void teHasAlquiladas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!meNotas.ReadOnly) meNotas.Focus();
            }
        }

        private void tcCP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                // The city search runs only for a non-blank postal code, and it gets the trimmed
                // text.
                if (teCP.Text != null && teCP.Text.Trim() != "") BuscarCiudadCP(teCP.Text.Trim());
            }
        }

        private void cheGuachera_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!teNombre.ReadOnly) teNombre.Focus();
            }
        }

        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!teNombre.ReadOnly) teNombre.Focus();
            }
        }

        private void teNumero_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!slePropietario.ReadOnly) slePropietario.Focus();
            }
        }

        private void sleELLADEX_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (!meNotas.ReadOnly) meNotas.Focus();
            }
        }

        #endregion

        #region PanelIndicadores
        /// <summary>
        /// Both hectare fields recompute the total on every edit, so the total follows each
        /// keystroke.
        /// </summary>
        private void teHasPropias_EditValueChanged(object sender, EventArgs e)
        {
            CalcularHaTotales();
        }

        private void teHasAlquiladas_EditValueChanged(object sender, EventArgs e)
        {
            CalcularHaTotales();
        }
        #endregion

        #region EventosFormulario

        private void FrmCRUDEstablecimiento_Activated(object sender, EventArgs e)
        {
            // Focus returns to the name field each time the form is activated, unless the form is
            // read-only.
            if (!teNombre.ReadOnly) teNombre.Focus();
        }

        private void sbMapa_Click(object sender, EventArgs e)
        {
            // Looks for an open FrmMapa among this form's MDI children and brings it forward
            // instead of opening a second one. When there is none, a new map opens modally with
            // the current name, city text and coordinates.
            Form frmMap = MdiChildren.FirstOrDefault(x => x is FrmMapa);
            if (frmMap != null)
            {
                frmMap.BringToFront();
            }
            else
            {
                FrmMapa mapa = new FrmMapa(teNombre.Text, sleCiudad.Text, this.Latitud, this.Longitud);
                mapa.ShowDialog();
            }
        }

        private void bbiActualizarIndicadores_ItemClick(object sender, ItemClickEventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            // Recomputes the indicators of the establishment's animals only after the user
            // confirms, because every matching animal is processed.
            DialogResult dr1 = DevExpress.XtraEditors.XtraMessageBox.Show("Esta operación puede tardar varios minutos ya que se actualizarán todos los animales activos del establecimiento. \n Desea Continuar?. ", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);
            if (dr1 == DialogResult.Yes)
            {
                // A wait form is shown during the work, and its caption names the establishment.
                SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);

                SplashScreenManager.Default.SetWaitFormCaption("Actualizando..." + entidadPrincipal.Nombre);
                List<Animal> lista;
                using (CDatos.Model db = new CDatos.Model())
                {
                    // Only animals of this establishment whose EstadoAnimalId equals 1 are loaded.
                    // The update runs while the context is still open.
                    lista = db.Animales.Where(ci => ci.EstablecimientoId == entidadPrincipal.EstablecimientoId && ci.EstadoAnimalId == 1).ToList();
                    Indicadores.ActualizarIndicadoresAnimal(lista);
                }
                SplashScreenManager.CloseForm();
            }
        }

        private void bbiExportarPDF_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void sleCiudad_KeyUp(object sender, KeyEventArgs e)
        {
            // Delete closes the popup and clears the city. e.Handled is set for every key here,
            // unlike the ELLADEX handler below.
            LookUpEdit editor = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();
                editor.EditValue = null;
            }
            e.Handled = true;
        }


        private void sleELLADEX_KeyUp(object sender, KeyEventArgs e)
        {
            LookUpEdit editor = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();
                editor.EditValue = null;
            }
        }
        #endregion

        #region Eventos de los Controles

        private void navigationPane1_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Entering the "Indicadores" page hands the current record to the indicators control
            // and resets its Origen and OrigenLoteo to 0 each time.
            if (navigationPane1.SelectedPage.Caption == "Indicadores")
            {
                ucIndicadoresEstablecimiento.Establecimiento = this.entidadPrincipal;
                ucIndicadoresEstablecimiento.Origen = 0;
                ucIndicadoresEstablecimiento.OrigenLoteo = 0;
            }
            this.Cursor = this.DefaultCursor;
        }

        private void slePropietario_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit editor = (SearchLookUpEdit)sender;
            // Convert.ToString gives an empty string for a button with no Tag, so such buttons
            // match neither case.
            string tag = Convert.ToString(e.Button.Tag);

            if (tag == "MAS")
            {
                MasPropietario();
            }
            // "DELETE" clears both EditValue and Text, so ObtenerVM then reads a null
            // PropietarioId.
            if (tag == "DELETE")
            {
                slePropietario.EditValue = null;
                slePropietario.Text = null;
            }
        }

        private void sleProvincia_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit editor = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);

            if (tag == "DELETE")
            {
                sleProvincia.EditValue = null;
                sleProvincia.Text = null;
            }
        }

        private void sleCiudad_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit editor = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleCiudad.EditValue = null;
                sleCiudad.Text = null;
            }
        }

        private void sleELLADEX_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit editor = (LookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);
            if (tag == "DELETE")
            {
                sleELLADEX.EditValue = null;
                sleELLADEX.Text = null;
            }
        }
        #endregion


        private void bbiImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The report gets the record in memory, so unsaved edits that were already transferred
            // to it appear in the preview.
            ReporteFichaEstablecimiento rep = new ReporteFichaEstablecimiento();
            rep.Establecimiento = this.entidadPrincipal;
            ReportPrintTool printTool = new ReportPrintTool(rep, false);

            // Show the Preview.
            printTool.ShowPreviewDialog();

        }

        /// <summary>
        /// Gives the title and the listed captions the color from RepositorioParametros and centers
        /// the form on the screen.
        /// </summary>
        private void FrmCRUDEstablecimiento_Load(object sender, EventArgs e)
        {
            this.lcTitulo.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.lciNombre.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.lciNumero.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.lciPropietario.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.sliLatitud.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.sliLongitud.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.sliHasTotales.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.sliActualizacion.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;

            this.lciUltimaExportacion.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;
            this.StartPosition = FormStartPosition.CenterScreen;


        }


        #region Inicializadores
        /// <summary>
        /// Records the field names of the columns visible at this point in columnasCargadas, and
        /// only then hides the columns. Because of this order, columns hidden here are still
        /// listed.
        /// </summary>
        private void InicializarEstadoDeColumnas()
        {
            columnasCargadas = new List<string>();
            string[] arreglo = this.gridViewGrupoMovil.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (var item in arreglo)
            {
                columnasCargadas.Add(item);
            }

            var columnas = gridViewGrupoMovil.Columns.ToArray();
            foreach (var columna in columnas)
            {
                // Hiding is decided by the column Name, not FieldName. A Name ending in "Id" hides
                // the column, and so does colEntidadOrigen.
                if (columna.Name == "colEntidadOrigen") columna.Visible = false;
                if (columna.Name.EndsWith("Id")) columna.Visible = false;
                if (columna.Name.EndsWith(" Id")) columna.Visible = false;
            }
        }


        private void gridViewGrupoMovil_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridViewGrupoMovil.GetFocusedRow() != null)
            {
                if (gridViewGrupoMovil.RowCount > 0)
                {
                    // The focused row is cast to VMGruposMovil, so any other row type throws here.
                    object ogeneralVM = (VMGruposMovil)gridViewGrupoMovil.GetFocusedRow();
                    if (ogeneralVM != null)
                    {
                        ogeneralVM = ((VMGruposMovil)gridViewGrupoMovil.GetFocusedRow()).EntidadOrigen;
                        if (ogeneralVM != null)
                        {

                        }
                    }
                }
            }
        }


        /// <summary>
        /// Puts a row count in the footer of the first visible column. Existing summaries of that
        /// column are cleared first and its width is set to 200. Nothing happens when no column is
        /// visible.
        /// </summary>
        private void PonerTotales()
        {
            if (this.gridViewGrupoMovil.VisibleColumns.Count > 0)
            {
                var firstColumn = this.gridViewGrupoMovil.VisibleColumns[0];
                DevExpress.XtraGrid.GridColumnSummaryItem gpsi = new DevExpress.XtraGrid.GridColumnSummaryItem();
                this.gridViewGrupoMovil.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                this.gridViewGrupoMovil.Columns[firstColumn.AbsoluteIndex].Width = 200;
                gpsi.SummaryType = DevExpress.Data.SummaryItemType.Count;
                gpsi.DisplayFormat = "<p style='text-align:left'>Registros Encontrados: {0}</p>";
                this.gridViewGrupoMovil.Columns[firstColumn.AbsoluteIndex].Summary.Add(gpsi);

                // The footer handler left-aligns only the counting column, which it finds again
                // through the captured AbsoluteIndex.
                this.gridViewGrupoMovil.CustomDrawFooterCell +=
                    (sender, e) =>
                    {
                        if (e.Column == this.gridViewGrupoMovil.Columns[firstColumn.AbsoluteIndex])
                        {
                            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                            e.Appearance.Options.UseTextOptions = true;
                        }
                    };
                this.gridViewGrupoMovil.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Fills only the view-model properties whose names appear in columnasACargar. GrupoMovilId
        /// comes from GrupoId and EmailVerificador from emailPrincipal. For example, {"Nombre"}
        /// copies just the name.
        /// </summary>
        private void LlenarVM(VMGruposMovil vm, CDatos.DataModel.GrupoMovil entidadOrigen, string[] columnasACargar)
        {
            try
            {
                if (columnasACargar.Contains("GrupoMovilId") == true)
                {
                    vm.GrupoMovilId = entidadOrigen.GrupoId;
                }

                if (columnasACargar.Contains("Nombre") == true)
                {
                    vm.Nombre = entidadOrigen.Nombre;
                }

                if (columnasACargar.Contains("Codigo") == true)
                {
                    vm.Codigo = entidadOrigen.Codigo;
                }
                if (columnasACargar.Contains("EmailVerificador") == true)
                {
                    vm.EmailVerificador = entidadOrigen.emailPrincipal;
                }
                // An EntidadOrigen that is already set is kept, and only an empty one gets this
                // entity.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }

            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
