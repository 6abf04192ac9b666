/*
 * Backs the supplement-event load form. ObtenerVM_Suplemento is the single reader of the
 * individual-load editors, and its result feeds either a new grid row (VM_CargasSuplemento) or the
 * shared entity entidadPrincipal_Suplemento. Other methods move values between grid rows, that
 * entity and the editors, and fill rows from stored EventoSuplemento records. Several steps share
 * the form-wide fields bovino, entidadPrincipal_Suplemento and columnasCargadas, so bovino must be
 * resolved before a row or the entity takes its AnimalId. NuevaCarga_Suplemento resets the screen
 * and creates a fresh entity, so it must run before any transfer writes to that entity.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using CDatos.DataModel;
using Conexion;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.GestionAnimales;
using Negocio.Clases;
using System.Collections.Generic;
using CDatos;
using DevExpress.XtraBars.Ribbon;

using DXApp.Forms.Eventos.UC;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : RibbonForm
    {
        /// <summary>
        /// Reads the individual-load controls into a new VMUnico_Suplemento. Each lookup editor
        /// adds its key and its display text only when it holds a non-empty value, so unset lookups
        /// leave that id and text at the view model's defaults.
        /// </summary>
        private VMUnico_Suplemento ObtenerVM_Suplemento()
        {
            VMUnico_Suplemento vm = new VMUnico_Suplemento();
            // A blank or whitespace-only RP becomes null rather than an empty string, so later
            // code only needs a null check. For example, "  " trims to "" and gives null, while "
            // 123 " gives "123".
            vm.RP = string.IsNullOrEmpty(teRP.Text.Trim()) ? null : teRP.Text.Trim();

            // Both the edit value and the visible text must be present. Then .Date drops the time
            // part; otherwise a fixed date is stored so that Fecha is never left unset.
            if (ucCargaSuplemento.deFecha.EditValue != null && ucCargaSuplemento.deFecha.Text != "")
                vm.Fecha = ucCargaSuplemento.deFecha.DateTime.Date;
            else
                vm.Fecha = DateTime.Parse("01/01/1950");

            // The key goes through ToString and int.Parse, so EditValue must convert to an
            // integer. Text supplies the name kept beside the id in the row.
            if (ucCargaSuplemento.sleResponsable.EditValue != null && ucCargaSuplemento.sleResponsable.EditValue.ToString() != "")
            {
                vm.ResponsableId = int.Parse(ucCargaSuplemento.sleResponsable.EditValue.ToString());
                vm.Responsable = ucCargaSuplemento.sleResponsable.Text;
            }

            // Same key-and-text pattern as the responsible person, here for the destination lot.
            if (ucCargaSuplemento.sleLote.EditValue != null && ucCargaSuplemento.sleLote.EditValue.ToString() != "")
            {
                vm.LoteDestinoId = int.Parse(ucCargaSuplemento.sleLote.EditValue.ToString());
                vm.LoteDestino = ucCargaSuplemento.sleLote.Text;
            }

            if (ucCargaSuplemento.sleMedicamento.EditValue != null && ucCargaSuplemento.sleMedicamento.EditValue.ToString() != "")
            {
                vm.MedicamentoId = int.Parse(ucCargaSuplemento.sleMedicamento.EditValue.ToString());
                vm.Medicamento = ucCargaSuplemento.sleMedicamento.Text;
            }

            if (ucCargaSuplemento.sleAccion.EditValue != null && ucCargaSuplemento.sleAccion.EditValue.ToString() != "")
            {
                vm.AccionId = int.Parse(ucCargaSuplemento.sleAccion.EditValue.ToString());
                vm.Accion = ucCargaSuplemento.sleAccion.Text;
            }

            if (ucCargaSuplemento.sleRechazo.EditValue != null && ucCargaSuplemento.sleRechazo.EditValue.ToString() != "")
            {
                vm.RechazoId = int.Parse(ucCargaSuplemento.sleRechazo.EditValue.ToString());
                vm.Rechazo = ucCargaSuplemento.sleRechazo.Text;
            }


            // Body condition is null when the spin editor has no value; otherwise its decimal
            // Value is cast to double.
            vm.CC = ucCargaSuplemento.seCondicionCorporal.EditValue != null ? (double)ucCargaSuplemento.seCondicionCorporal.Value : (double?)null;
            // Notes are copied as typed, including an empty string.
            vm.Obs = ucCargaSuplemento.meNotas.Text;

            return vm;
        }

        /// <summary>
        /// Prepares the shared entity for saving from a grid row. Establishment and user come from
        /// the session, and FechaActualizacion is today's date without time. The row's animal is
        /// also reloaded into the form-wide bovino.
        /// </summary>
        private void TransferirEntidadAGuardar_Suplemento(VM_CargasSuplemento vm)
        {
            entidadPrincipal_Suplemento.Fecha = vm.Fecha;
            entidadPrincipal_Suplemento.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Suplemento.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Suplemento.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Suplemento.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Suplemento.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Suplemento.Observaciones = vm.Observaciones;
            entidadPrincipal_Suplemento.OrigenEntradaEventoId = vm.OrigenCargaId;
            entidadPrincipal_Suplemento.CondicionCorporal = vm.CC;
            entidadPrincipal_Suplemento.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Suplemento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            // A short-lived context is opened only to resolve the animal. When vm.AnimalId is
            // null, neither bovino nor the entity's AnimalId is changed, and AnimalId is only set
            // when the lookup finds the animal.
            using (var db = new CDatos.Model())
            {
                if (vm.AnimalId != null)
                {
                    // Lactancias is eager-loaded with Include, so it can still be read from bovino
                    // after the context is disposed.
                    bovino = db.Animales.Include(x => x.Lactancias).Where(x => x.AnimalId == vm.AnimalId.Value).FirstOrDefault();
                    if (bovino != null)
                    {
                        entidadPrincipal_Suplemento.AnimalId = bovino.AnimalId;
                        
                    }
                }
            }

            // LactanciaId is cleared on every call, whether or not an animal was found.
            entidadPrincipal_Suplemento.LactanciaId = null;
        }
        /// <summary>
        /// Loads an existing grid row for editing. It copies the row onto the shared entity, stores
        /// its RP in the form field rp, and pushes the row's lookup ids back into the
        /// individual-load editors.
        /// </summary>
        private void TransferirDatosDeEntidadAEntidadPrincipal_Suplemento(VM_CargasSuplemento vm)
        {
            rp = vm.RP;
            entidadPrincipal_Suplemento.Fecha = vm.Fecha;
            entidadPrincipal_Suplemento.Observaciones = vm.Observaciones;
            entidadPrincipal_Suplemento.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal_Suplemento.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal_Suplemento.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal_Suplemento.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Suplemento.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Suplemento.CondicionCorporal = vm.CC;
            entidadPrincipal_Suplemento.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Suplemento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            // Calling .Value on a null AnimalId throws InvalidOperationException, so this method
            // needs a row that has an animal.
            entidadPrincipal_Suplemento.AnimalId = vm.AnimalId.Value;
            entidadPrincipal_Suplemento.OrigenEntradaEventoId = vm.OrigenCargaId;

            // An editor is only set when its id is non-null. A null id leaves the editor showing
            // whatever value it held before.
            if (vm.AccionId != null)
                ucCargaSuplemento.sleAccion.EditValue = vm.AccionId;
            if (vm.RechazoId != null)
                ucCargaSuplemento.sleRechazo.EditValue = vm.RechazoId;
            if (vm.MedicamentoId != null)
                ucCargaSuplemento.sleMedicamento.EditValue = vm.MedicamentoId;
            if (vm.LoteDestinoId != null)
                ucCargaSuplemento.sleLote.EditValue = vm.LoteDestinoId;
            if (vm.ResponsableId != null)
                ucCargaSuplemento.sleResponsable.EditValue = vm.ResponsableId;

        }
        /// <summary>
        /// Fills a grid row from the screen, copying both ids and display texts. The lot text goes
        /// into LoteNuevo, and rows built here always get OrigenCargaId 1 and Estado 0.
        /// </summary>
        private void TransferirDatosVM_Alta_Suplemento(VM_CargasSuplemento entidadPrincipal)
        {
            var vm = ObtenerVM_Suplemento();

            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.Fecha = vm.Fecha;
            entidadPrincipal.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal.Medicamento = vm.Medicamento;
            entidadPrincipal.ResponsableId = vm.ResponsableId;
            entidadPrincipal.Responsable = vm.Responsable;
            entidadPrincipal.LoteDestinoId = vm.LoteDestinoId;
            entidadPrincipal.LoteNuevo = vm.LoteDestino;
            entidadPrincipal.AccionId = vm.AccionId;
            entidadPrincipal.Accion = vm.Accion;
            entidadPrincipal.RechazoId = vm.RechazoId;
            entidadPrincipal.Rechazo = vm.Rechazo;
            entidadPrincipal.CC = vm.CC;
            entidadPrincipal.Observaciones = vm.Obs;
            entidadPrincipal.OrigenCargaId = 1;
            entidadPrincipal.Estado = 0;

            // AnimalId comes from the form-wide bovino, not from the RP text, so bovino must
            // already match the current RP. When bovino is null, the row keeps its previous
            // AnimalId.
            if (bovino != null)
                entidadPrincipal.AnimalId = bovino.AnimalId;

        }

        /// <summary>
        /// Copies the screen values straight onto the entity. As in the grid path,
        /// EstablecimientoId comes from the session.
        /// </summary>
        private void TransferirDatosDeVMAEntidad_Suplemento()
        {

            // Only a subset of fields is written here. Validation fields, origin, lot, action and
            // rejection on the entity stay as they were.
            var vm = ObtenerVM_Suplemento();
            entidadPrincipal_Suplemento.CondicionCorporal = vm.CC;
            entidadPrincipal_Suplemento.Fecha = vm.Fecha;
            entidadPrincipal_Suplemento.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            entidadPrincipal_Suplemento.Observaciones = vm.Obs;
            entidadPrincipal_Suplemento.ResponsableId = vm.ResponsableId;
            entidadPrincipal_Suplemento.MedicamentoId = vm.MedicamentoId;
            entidadPrincipal_Suplemento.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;

            // The same bovino rule as for new rows applies: a null bovino leaves the entity's
            // AnimalId unchanged.
            if (bovino != null)
                entidadPrincipal_Suplemento.AnimalId = bovino.AnimalId;


        }
        /// <summary>
        /// Copies chosen fields of a stored EventoSuplemento into a grid row. A field is filled
        /// only when its name is in columnasACargar, such as the names gathered in
        /// columnasCargadas; fields not listed keep the row's current value.
        /// </summary>
        private void LlenarVM_Suplemento(VM_CargasSuplemento vm, EventoSuplemento entidadOrigen, string[] columnasACargar)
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

                if (columnasACargar.Contains("AnimalId"))
                {
                    vm.AnimalId = entidadOrigen.AnimalId;
                }

                // The animal is loaded by id in its own context and its RP is copied. bovino is
                // reset to null first, so afterwards it holds the animal of the last record
                // processed, or null when that record has no positive AnimalId or the animal is
                // missing.
                if (columnasACargar.Contains("RP"))
                {
                    string rp = null;
                    using (var db = new CDatos.Model())
                    {
                        bovino = null;
                        if (entidadOrigen.AnimalId > 0 && entidadOrigen.AnimalId != null)
                            bovino = db.Animales.Where(x => x.AnimalId == entidadOrigen.AnimalId).FirstOrDefault();
                    }

                    if (bovino != null)
                        rp = bovino.RP;


                    vm.RP = rp;
                }

                // Only the description is set, taken from the cached
                // RepositorioParametros.Medicamentos list. A null or zero id leaves Medicamento
                // unchanged, while an id missing from the cache sets it to null through ?. .
                if (columnasACargar.Contains("MedicamentoId"))
                {
                    if (entidadOrigen.MedicamentoId > 0 && entidadOrigen.MedicamentoId != null)
                    {
                        Medicamento medicamento = RepositorioParametros.Medicamentos.FirstOrDefault(e => e.MedicamentoId == entidadOrigen.MedicamentoId);
                        vm.Medicamento = medicamento?.Descripcion;
                    }
                }

                if (columnasACargar.Contains("Observaciones"))
                {
                    vm.Observaciones = entidadOrigen.Observaciones;
                }

                // A null CodigoValidacion leaves the row's current value in place.
                if (columnasACargar.Contains("CodigoValidacion"))
                {
                    if (entidadOrigen.CodigoValidacion.HasValue)
                        vm.CodigoValidacion = entidadOrigen.CodigoValidacion.Value;
                }

                if (columnasACargar.Contains("ErrorValidacion"))
                {
                    vm.ErrorValidacion = entidadOrigen.ErrorValidacion;
                }

                // Same pattern as the medication, using the cached Responsables list and storing
                // the person's Nombre.
                if (columnasACargar.Contains("ResponsableId"))
                {
                    if (entidadOrigen.ResponsableId > 0 && entidadOrigen.ResponsableId != null)
                    {
                        Responsable responsableX = RepositorioParametros.Responsables.FirstOrDefault(e => e.ResponsableId == entidadOrigen.ResponsableId);
                        vm.Responsable = responsableX?.Nombre;
                    }
                }

                // EntidadOrigen is set only once, so a row keeps the first entity it was built
                // from even if this method runs again with another one.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }
            }
            catch (Exception)
            {
            }
        }

        private void gvParcial_Suplemento_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }

        private void gvResultadosDeBusqueda_Suplemento_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }
        private void gcResultadosDeBusqueda_Suplemento_Click(object sender, EventArgs e)
        {

            if (gvResultadosDeBusqueda_Suplemento.RowCount > 0)
            {
                object entidadX = (VM_CargasSuplemento)gvResultadosDeBusqueda_Suplemento.GetFocusedRow();

                if (entidadX != null)
                {
                    entidadX =
                        ((VM_CargasSuplemento)gvResultadosDeBusqueda_Suplemento.GetFocusedRow()).EntidadOrigen;
                    }
            }

        }
        /// <summary>
        /// Opens the animal behind a double-clicked search result. The row's RP is copied into teRP
        /// and BuscarAnimalConsulta runs; ConsultarRegistro then receives whatever bovino holds
        /// afterwards.
        /// </summary>
        private void gcResultadosDeBusqueda_Suplemento_DoubleClick(object sender, EventArgs e)
        {
            object entidadX = null;
            entidadX =
            gvResultadosDeBusqueda_Suplemento.GetFocusedRow();

            if (entidadX != null)
            {
                // A direct cast is used, so every row in this grid must be a VM_CargasSuplemento.
                var entidad = (VM_CargasSuplemento)entidadX;
                
                teRP.Text = entidad.RP;
                BuscarAnimalConsulta();
                ConsultarRegistro(bovino);
            }
        }

        /// <summary>
        /// Opens the record form for an animal. When the establishment parameter with Referencia 19
        /// equals 2, the reduced sheet opens; any other value opens the male or female CRUD form in
        /// Consultar mode, chosen by sex. If a form of that type is already an MDI child, it is
        /// brought to the front and the method returns before the cursor is restored.
        /// </summary>
        private void ConsultarRegistro(Animal bovino)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bovino != null)
            {
                // The establishment must have a parameter with Referencia 19, because a null
                // result from Find makes the .Valor access throw.
                var manejoM = (int)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 19 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;
                if (manejoM == 2)
                {
                    var chForm1 = MdiChildren.FirstOrDefault(x => x is FrmFichaReducidaAnimal);
                    if (chForm1 != null)
                    {
                        chForm1.BringToFront();
                        return;
                    }
                    else
                    {
                        var frmFicha = new FrmFichaReducidaAnimal
                        {
                            AnimalSeleccionado = bovino
                        };
                        frmFicha.Show();
                    }
                }
                else
                {
                    // Any Sexo other than CN.tipoSexo.macho, including an unset value, leads to
                    // the female form.
                    if (bovino.Sexo == (int)CN.tipoSexo.macho)
                    {
                        var chForm1 = MdiChildren.FirstOrDefault(x => x is FrmCRUDMacho);
                        if (chForm1 != null)
                        {
                            chForm1.BringToFront();
                            return;
                        }
                        else
                        {
                            // EstablecimientoId.Value requires the animal to have an
                            // establishment.
                            FrmCRUDMacho formulario = new FrmCRUDMacho(bovino.EstablecimientoId.Value);
                            formulario.PrepararFormulario(FrmCRUDMacho.Verbo.Consultar, ref bovino);
                            formulario.Show();
                        }
                    }
                    else
                    {
                        var chForm1 = MdiChildren.FirstOrDefault(x => x is FrmCRUDHembra);
                        if (chForm1 != null)
                        {
                            chForm1.BringToFront();
                            return;
                        }
                        else
                        {
                            FrmCRUDHembra formulario = new FrmCRUDHembra(bovino.EstablecimientoId.Value);
                            formulario.PrepararFormulario(FrmCRUDHembra.Verbo.Consultar, ref bovino);
                            // The female form is shown modally with ShowDialog, while the male and
                            // reduced forms are modeless, so this call blocks until the form
                            // closes.
                            formulario.ShowDialog();
                        }


                    }
                }


            }
            else
            {
                // SmartTextWrap is a static setting, so it also affects later XtraMessageBox
                // calls.
                XtraMessageBox.SmartTextWrap = true;
                DialogResult x = XtraMessageBox.Show("Animal No Encotrado", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
            }
            Cursor.Current = Cursors.Default;
        }

        private void gvResultadosDeBusqueda_Suplemento_ColumnPositionChanged(object sender, EventArgs e)
        {



        }



        /// <summary>
        /// Records the field names of the currently visible result-grid columns into
        /// columnasCargadas, then hides technical columns. Because the names are captured before
        /// hiding, the columns hidden here are still listed in columnasCargadas after this call.
        /// </summary>
        private void InicializarEstadoDeColumnas_Suplemento()
        {
            columnasCargadas = new List<string>();

            string[] columnas = gvResultadosDeBusqueda_Suplemento.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (var columnaX in columnas)
            {
                columnasCargadas.Add(columnaX);
            }

            GridColumn[] columnasX = gvResultadosDeBusqueda_Suplemento.Columns.ToArray();
            foreach (GridColumn columna in columnasX)
            {
                if (columna.Name == "colEstado")
                    columna.Visible = false;

                if (columna.Name == "colCodigoValidacion")
                    columna.Visible = false;

                // Any column whose Name ends with "Id" is hidden, which covers every key column at
                // once; the match is case-sensitive.
                if (columna.Name.EndsWith("Id"))
                    columna.Visible = false;

                if (columna.Name.EndsWith("colValidacion"))
                    columna.Visible = false;

                if (columna.Name.EndsWith("colEntidadOrigen"))
                    columna.Visible = false;

                if (columna.Name.EndsWith("colEstado"))
                    columna.Visible = false;

                if (columna.Name.EndsWith("colCambioDG"))
                    columna.Visible = false;
            }
        }
        /// <summary>
        /// Captures the pending grid's visible fields in the same way, then shows only the RP,
        /// Medicamento and Fecha columns. Both column methods replace columnasCargadas, so
        /// whichever runs last decides its contents.
        /// </summary>
        private void InicializarEstadoDeColumnasParcial_Suplemento()
        {
            columnasCargadas = new List<string>();

            string[] columnas = gvParcial_Suplemento.VisibleColumns.Select(c => c.FieldName).ToArray();

            foreach (var columnaX in columnas)
            {
                columnasCargadas.Add(columnaX);
            }

            GridColumn[] columnasX = gvParcial_Suplemento.Columns.ToArray();
            foreach (GridColumn columna in columnasX)
            {
                if (columna.Name == "colRP")
                    columna.Visible = true;

                else if (columna.Name == "colMedicamento")
                    columna.Visible = true;

                else if (columna.Name == "colFecha")
                    columna.Visible = true;

                else columna.Visible = false;
            }
        }


        /// <summary>
        /// Resets the form for a new supplement load. It clears lists and editors, limits the date
        /// editors to now or earlier, and sets every date to the load date. It then reloads the
        /// combos, shows the individual or bulk page according to rbIndividual, and creates a fresh
        /// EventoSuplemento.
        /// </summary>
        private void NuevaCarga_Suplemento()
        {
            bbiSW.Enabled = false;

            InicializarListaDeEntidades();
            LimpiarControles_Suplemento();
            ucCargaSuplemento.LimpiarControles();
            ucCargaSuplementoMasivo.LimpiarControles();
            idCarga = -1;
            f = new FocoControles();
            // MaxValue takes DateTime.Now at the moment of the call, so the limit does not move
            // forward while the form stays open.
            ucCargaSuplemento.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaSuplemento.deFecha.Properties.MinValue = DateTime.MinValue;

            ucCargaSuplementoMasivo.deFecha.Properties.MaxValue = DateTime.Now;
            ucCargaSuplementoMasivo.deFecha.Properties.MinValue = DateTime.MinValue;
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            deFechaCarga.EditValue = DateTime.Now;
            // Both load editors start with the load date's value, keeping the individual and bulk
            // dates in step.
            ucCargaSuplemento.deFecha.EditValue = deFechaCarga.EditValue;
            ucCargaSuplementoMasivo.deFecha.EditValue = deFechaCarga.EditValue;
            // The entity stays null while combos and grids are configured, and is only replaced
            // with a new EventoSuplemento further down.
            entidadPrincipal_Suplemento = null;
            EntidadOrigen_Suplemento = null;
            CargarCombos();



            ConfigurarColumnasGrilla_Suplemento();
            // All three pages are hidden first, so afterwards exactly one load page is visible and
            // selected.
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

            EstablecerControlesEnSoloLectura_Suplemento(false);
            lciAgregar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            entidadPrincipal_Suplemento = new EventoSuplemento();
            estaEditando = false;
            agregaRango = false;
            listaEntidades_Suplemento.Clear();
            flpBotones.Visible = true;
            sbSiguiente.Visible = true;
            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
            this.Text = "Carga de Suplementos";
            rgpSalir.Visible = false;


            // Runs after ConfigurarColumnasGrilla_Suplemento. columnasCargadas therefore ends up
            // with the pending grid's fields as they were visible before all but three columns are
            // hidden.
            InicializarEstadoDeColumnasParcial_Suplemento();
            listaEntidadesParciales_Suplemento.Clear();
            using (var db = new CDatos.Model())
            {
                // tipoCarga is set to the TipoCargaId whose ValorReferencia is 7. That row must
                // exist, because a null result makes the TipoCargaId access throw.
                var tipoX = db.TiposCarga.Where(x => x.ValorReferencia == 7).FirstOrDefault();
                tipoCarga = tipoX.TipoCargaId;
            }
            // In each tab control, the supplement page is selected and made visible.
            tabEvento.SelectedTabPage = carga_Suplemento;
            carga_Suplemento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            tabEventoMasivo.SelectedTabPage = carga_SuplementoMasivo;
            carga_SuplementoMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            tabPendientes.SelectedTabPage = grillaParcial_Suplemento;
            grillaParcial_Suplemento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            tabDetalle.SelectedTabPage = grillaDetalle_Suplemento;
            grillaDetalle_Suplemento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

        }
        
    }
}
