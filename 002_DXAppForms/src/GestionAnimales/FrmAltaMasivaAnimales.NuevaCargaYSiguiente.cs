/*
 * Resets a bulk animal-entry form to a fresh load, validates what the user typed on the general
 * tab, copies those values into form-level fields and moves the user to the detail tab. NuevaCarga
 * clears the lists and flags, loads lots and combos, and shows the general page. sbSiguiente_Click
 * then runs, in range mode, ValidaInicial, EjecutarBusquedaCargaManual, CargarInfoEnVariables and
 * LimpiarControles, in that order. The handlers share the flags estaEditando and agregaRango and
 * the lists listaEntidades and listaEntidadesParciales. LogicaBotonCerrar decides from guardado
 * whether closing needs the user to confirm discarding changes.
 */
using CDatos.DataModel;
using System;
using DevExpress.Data.Mask;
using System.Data;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Net.Http;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.SqlClient;
using Negocio.Clases;
using CDatos;
using System.Data.Entity.Infrastructure;
using DXApp.Forms.GestionAnimales;
using DXApp.Razas;
using DevExpress.XtraLayout;
using System.Reflection.Emit;


namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmAltaMasivaAnimales : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Puts the form back into its starting state for a new load. It empties the race,
        /// proportion, lot and entity lists, sets date limits, reloads the lookup data and shows
        /// only the general tab with editable controls. It also reads the load type and the highest
        /// external-owner number from the database and parameters.
        /// </summary>
        private void NuevaCarga()
        {
            //Limpiar los controles de entrada
            LimpiarControles();

            // CargaId goes back to -1 so the form no longer holds the previous load's id.
            CargaId = -1;
            InicializarListaDeEntidades();

            //Limpiar razas y lotes
            listaRazasN1.Clear();
            // Each race list and its proportion list are cleared in pairs, so ValidaInicial finds
            // nothing for a race level until the combos are loaded again.
            proporcionesDeRazaN1.Clear();
            listaRazasN2.Clear();
            proporcionesDeRazaN2.Clear();
            listaRazasN3.Clear();
            proporcionesDeRazaN3.Clear();

            listaLotes.Clear();

            //Instanciar el objeto/variable del foco
            f = new Negocio.Clases.FocoControles();

            //Se limitan las fechas de nacimiento y de ingreso para que No puedan sean mayoras a la actual en el dataedit
            deNacimiento.Properties.MaxValue = DateTime.Now;
            // MaxValue is taken from DateTime.Now once, when this method runs. If the form stays
            // open past midnight, the limit does not move to the new day until NuevaCarga runs
            // again.
            deNacimiento.Properties.MinValue = DateTime.MinValue;
            deIngreso.Properties.MaxValue = DateTime.Now;
            deIngreso.Properties.MinValue = DateTime.MinValue;

            //Limpiar los DateEdit
            deNacimiento.EditValue = null;
            // Clearing EditValue leaves the dates empty, so ValidaInicial reports a missing birth
            // date until the user enters one.
            deIngreso.EditValue = null;

            //Colocar fecha de hoy en la fecha del formulario
            deFecha.Properties.MaxValue = DateTime.Now;
            // The form date is limited to today and starts at the current date and time.
            deFecha.EditValue = DateTime.Now;

            //Inicializar variables auxiliares
            entidadPrincipal = null;
            // EntidadOrigen is cleared together with entidadPrincipal, which is replaced by a new
            // Animal further down.
            EntidadOrigen = null;

            //Carga listado de lotes
            CargarLotes();

            //Carga de combos
            CargarCombos();

            //Personalizar las columnas de la grilla tanto la general como la parcial con la codificaciones
            ConfigurarColumnasGrilla();

            //establecer la primera carga se hace con los controles habilitados
            tnpDetalle.PageVisible = false;
            // The first step of a load happens on the general tab. The detail tab stays hidden
            // until sbSiguiente_Click shows it.
            tnpGeneral.PageVisible = true;
            // Controls are made editable again, since an earlier load may have left them
            // read-only.
            EstablecerControlesEnSoloLectura(false);
            lciLetra.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciIncremento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // The range fields (letter, increment, quantity, starting RP) are shown. The
            // single-animal identifier fields are hidden, matching the layout that ValidaInicial
            // checks while estaEditando is false.
            lciCantidad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciRPInicial.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciRP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciTrazabilidad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The electronic identifier stays hidden until a later step shows it.
            lciIdentificadorElectronico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            bbiImportar.Enabled = true;
            lciCerrar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // A new Animal becomes the main entity for the load.
            entidadPrincipal = new Animal();
            // Both flags start false. With estaEditando false, ValidaInicial checks the range
            // fields. With agregaRango false, the first range click of sbSiguiente_Click clears
            // listaEntidades.
            estaEditando = false;
            agregaRango = false;

            // listaEntidades is cleared again here, after InicializarListaDeEntidades, so the load
            // always starts with no entities.
            listaEntidades.Clear();

            tabPane1.SelectedPage = tnpGeneral;
            flpBotones.Visible = true;
            // The Next button is shown because every load starts on the general tab.
            sbSiguiente.Visible = true;

            rbTodos.Text = "Todos";
            rbConAdvertencia.Text = "Con Advertencia";
            rbConError.Text = "Con Error";
            // The filter captions are reset and rgpSalir is hidden for the new load.
            rgpSalir.Visible = false;


            // Focus goes to the first field of the chosen mode: the letter in range mode, the RP
            // in individual mode. If neither radio is checked, focus does not change.
            if (rbRango.Checked)
                teLetra.Focus();
            else if (rbIndividual.Checked)
                teRP.Focus();

            // The partial grid's column state is reset along with the rest of the form.
            InicializarEstadoDeColumnasParcial();

            // The database context is disposed as soon as the load type id has been read.
            using (Model db = new Model())
            {
                // Takes the first load type whose ValorReferencia equals 1 and keeps its
                // TipoCargaId for the rest of the load.
                var val = db.TiposCarga.Where(x => x.ValorReferencia == 1).FirstOrDefault();
                tipoCargaId = val.TipoCargaId;
            }

            // Max throws on an empty sequence, so the count check keeps it from running when there
            // are no external owners.
            if (RepositorioParametros.PropietariosExternos.Count() > 0)
                ContPropietariosExternos = RepositorioParametros.PropietariosExternos.Select(e => int.TryParse(e.Numero, out int Valor) ? Valor : 0).Max();
        }

        private void bbNuevoSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Returns whether the form may close. With CerrarFrm false, it only asks and reports, so a
        /// caller can use the answer without the form being disposed.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            // Starts as allowed, so a load that is already saved closes with no prompt.
            puedeCerrarFormulario = true;

            if (!guardado)
            {
                XtraMessageBox.SmartTextWrap = true;
                // The user is asked to confirm discarding unsaved changes. Yes allows closing and
                // No cancels it.
                DialogResult dgRes = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);

                if (dgRes == DialogResult.No)
                {
                    puedeCerrarFormulario = false;
                }
                else
                {
                    puedeCerrarFormulario = true;
                }
            }

            // The form is disposed only when closing is allowed and the caller asked for it.
            if (puedeCerrarFormulario && CerrarFrm)
            {
                CerrarFormulario();
            }

            return puedeCerrarFormulario;
        }

        /// <summary>
        /// Dispose closes the form and frees its controls, so nothing should touch the form after
        /// this call.
        /// </summary>
        private void CerrarFormulario()
        {
            this.Dispose();
        }

        /// <summary>
        /// Moves from the general tab to the detail tab. The form is disabled while it works and
        /// enabled again at the end. The end block runs whether or not validation passed.
        /// </summary>
        private void sbSiguiente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Enabled = false;



            // In range mode, nothing happens unless ValidaInicial passes. In that case the tabs
            // stay as they are, but the buttons below are still enabled.
            if (rbRango.Checked)
            {
                if (ValidaInicial())
                {

                    // agregaRango is false only on the first click after NuevaCarga, so only that
                    // click starts from an empty listaEntidades. Example: NuevaCarga, then a click
                    // (list cleared, flag set to true at the end), then a second click, which
                    // keeps the entities already there.
                    if (!agregaRango)
                        listaEntidades.Clear();

                    EjecutarBusquedaCargaManual();
                    // CargarInfoEnVariables reads the input controls, so it has to run before
                    // LimpiarControles.
                    CargarInfoEnVariables();
                    LimpiarControles();

                    tnpDetalle.PageVisible = true;
                    tnpGeneral.PageVisible = false;

                    this.tabPane1.SelectedPage = this.tnpDetalle;

                    // With estaEditando true, later calls to ValidaInicial check the single-animal
                    // identifier fields instead of the range fields.
                    estaEditando = true;
                    agregaRango = false;

                    // The partial list is emptied, then DataSource is set to null and back so the
                    // grid binds to the emptied list again.
                    listaEntidadesParciales.Clear();
                    gridControlParcial.DataSource = null;
                    gridControlParcial.DataSource = listaEntidadesParciales;
                    // The totals are recalculated after the new range has been added.
                    PonerTotales();
                }
            }
            else if (rbIndividual.Checked)
            {
                // Individual mode skips ValidaInicial and goes straight to the detail tab.
                tnpDetalle.PageVisible = true;
                tnpGeneral.PageVisible = false;

                this.tabPane1.SelectedPage = this.tnpDetalle;

                estaEditando = true;
                agregaRango = false;
                // Pending animals are brought in before the partial list is emptied and bound
                // again.
                IncluirAnimalesPendientes();
                listaEntidadesParciales.Clear();
                gridControlParcial.DataSource = null;
                gridControlParcial.DataSource = listaEntidadesParciales;
            }

            sbGuardar.Enabled = true;
            // agregaRango ends as true after every click, even though the range branch set it to
            // false, so later range clicks add to listaEntidades instead of replacing it.
            agregaRango = true;
            sbSiguiente.Enabled = true;
            sbGuardar.Enabled = true;
            rbConError.Enabled = true;
            rbTodos.Enabled = true;
            rbConAdvertencia.Enabled = true;
            Cursor.Current = Cursors.Default;
            Enabled = true;
        }

        /// <summary>
        /// Checks the general-tab inputs and shows any problems through dxErrorProvider. It returns
        /// true only when no check has set EsValido to false. Every check runs even after one
        /// fails, so all the errors show at once.
        /// </summary>
        private bool ValidaInicial()
        {
            bool EsValido = true;

            // Errors from an earlier attempt are cleared first, so only the problems found now are
            // shown on these controls.
            dxErrorProvider.SetError(teRPInicial, "");
            dxErrorProvider.SetError(teRP, "");
            dxErrorProvider.SetError(sePeso, "");
            dxErrorProvider.SetError(sleLotes, "");
            dxErrorProvider.SetError(deNacimiento, "");
            dxErrorProvider.SetError(deIngreso, "");
            dxErrorProvider.SetError(seIncremento, "");
            dxErrorProvider.SetError(seCantidad, "");
            dxErrorProvider.SetError(teIdentificadorElectronico, "");
            dxErrorProvider.SetError(teTrazabilidad, "");
            dxErrorProvider.SetError(cheMacho, "");


            #region Los campos de identificacion solo se habilitan cuando se va a crear 1 solo animal con los datos
            // One of the two sex checkboxes must be checked, in both modes.
            if (cheMacho.Checked == false && cheHembra.Checked == false)
            {
                dxErrorProvider.SetError(cheMacho, "Debe ingresar sexo del animal.");
                EsValido = false;
            }
            // Before the first Next (estaEditando false), the range inputs are checked: starting
            // RP, increment, quantity and historic births. After that, the individual identifiers
            // are checked instead.
            if (!estaEditando)
            {
                if (string.IsNullOrEmpty(teRPInicial.Text.Trim()))
                {
                    dxErrorProvider.SetError(teRPInicial, resxOwn.GetString("RequeridoCaravana"));
                    EsValido = false;
                }

                // Increment and quantity must be at least 1. Historic births only need to be 0 or
                // more.
                if (seIncremento.Value <= 0)
                {
                    dxErrorProvider.SetError(seIncremento, "El valor mínimo para incremento es 1");
                    EsValido = false;
                }

                if (seCantidad.Value <= 0)
                {
                    dxErrorProvider.SetError(seCantidad, "El valor mínimo cantidad de animales a generar es 1");
                    EsValido = false;
                }

                if (sePartos.Value < 0)
                {
                    dxErrorProvider.SetError(sePartos, "El valor mínimo partos historicos es 0");
                    EsValido = false;
                }

            }
            else
            {
                // It is enough to fill in one of RP, traceability or electronic identifier. The
                // error is shown on teRP when all three are empty.
                if (string.IsNullOrEmpty(teRP.Text.Trim()) && string.IsNullOrEmpty(teTrazabilidad.Text.Trim()) && string.IsNullOrEmpty(teIdentificadorElectronico.Text.Trim()))
                {
                    dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                    EsValido = false;
                }

                if (teIdentificadorElectronico.Text != null)
                {
                    // Each identifier is checked for a collision with stored animals, passing -1
                    // as the animal id.
                    if (NAnimal.ColisionIdentificadorElectronico(teIdentificadorElectronico.Text, -1))
                    {
                        dxErrorProvider.SetError(teIdentificadorElectronico, resxOwn.GetString("ColisionIdentificadorElectronico"));
                    }
                }
                if (teTrazabilidad.Text != null)
                {
                    if (NAnimal.ColisionTrazabilidad(teTrazabilidad.Text, -1))
                    {
                        dxErrorProvider.SetError(teTrazabilidad, resxOwn.GetString("ColisionTrazabilidad"));
                    }
                }
            }

            #endregion

            #region Validaciones NUEVO

            // A birth date is required. It must not be later than today, which is checked through
            // Validaciones.ValidarFecha.
            if (deNacimiento.EditValue == null || deNacimiento.Text == "")
            {
                dxErrorProvider.SetError(deNacimiento, resxOwn.GetString("RequeridoNacimiento"));
                EsValido = false;
            }

            if (!Validaciones.ValidarFecha(deNacimiento.DateTime))
            {
                dxErrorProvider.SetError(deNacimiento, "La fecha de nacimiento no puede ser superior a hoy.");
                EsValido = false;
            }

            // The entry date is optional. When it is given, it must not be before the birth date
            // and must not be later than today.
            if (deIngreso.EditValue != null && deIngreso.Text != "")
            {
                if (!Validaciones.ValidarFechaNacimiento(deNacimiento.DateTime, deIngreso.DateTime))
                {
                    dxErrorProvider.SetError(deIngreso, "La fecha de ingreso no puede ser anterior al nacimiento.");
                    EsValido = false;
                }

                if (!Validaciones.ValidarFecha(deIngreso.DateTime))
                {
                    dxErrorProvider.SetError(deIngreso, "La fecha de ingreso no puede ser superior a hoy.");
                    EsValido = false;
                }
            }

            Raza razaN1Seleccionada = null;
            Raza razaN2Seleccionada = null;
            Raza razaN3Seleccionada = null;
            VM_ProporciónDeRaza proporcionSeleccionadaN1 = null;
            VM_ProporciónDeRaza proporcionSeleccionadaN2 = null;
            VM_ProporciónDeRaza proporcionSeleccionadaN3 = null;

            //Obtengo los objetos de las razas y las proporciones de raza

            if (swLUE_RazaN1.EditValue != null && swLUE_RazaN1.EditValue != "")
                razaN1Seleccionada = listaRazasN1.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN1.EditValue.ToString()));
            // Each lookup's EditValue is parsed to an int and matched against the list loaded for
            // that level. Unset lookups leave the selected race or proportion null.
            if (swLUE_RazaN2.EditValue != null && swLUE_RazaN2.EditValue != "")
                razaN2Seleccionada = listaRazasN2.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN2.EditValue.ToString()));
            if (swLUE_RazaN3.EditValue != null && swLUE_RazaN3.EditValue != "")
                razaN3Seleccionada = listaRazasN3.FirstOrDefault(r => r.RazaId == int.Parse(swLUE_RazaN3.EditValue.ToString()));

            if (swLUE_ProporciónRaza1.EditValue != null && swLUE_ProporciónRaza1.EditValue != "")
                proporcionSeleccionadaN1 = proporcionesDeRazaN1.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()));
            if (swLUE_ProporciónRaza2.EditValue != null && swLUE_ProporciónRaza2.EditValue != "")
                proporcionSeleccionadaN2 = proporcionesDeRazaN2.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza2.EditValue.ToString()));
            if (swLUE_ProporciónRaza3.EditValue != null && swLUE_ProporciónRaza3.EditValue != "")
                proporcionSeleccionadaN3 = proporcionesDeRazaN3.FirstOrDefault(p => p.Id == int.Parse(swLUE_ProporciónRaza3.EditValue.ToString()));

            //Validaciones de la primera raza y sus proporciones

            //Validaciones del HasDP 100% solo cuandola raza sea uuno
            if (razaN1Seleccionada != null && razaN2Seleccionada == null && razaN3Seleccionada == null)
            {
                if (proporcionSeleccionadaN1 != null)
                {
                    // With one race, a selected proportion must have Id 16. If no proportion is
                    // chosen, there is no error.
                    if (proporcionSeleccionadaN1.Id != 16)
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, resxOwn.GetString("VálidoUnaRazaProporciónObligaria16Sobre16"));
                        EsValido = false;
                    }
                    else
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, "");
                    }
                }
            }
            else if (razaN1Seleccionada != null && razaN2Seleccionada != null && razaN3Seleccionada == null)//validaciones de la proporcion para dos razas
            {
                // With two races, the races must differ, and both proportions are required with
                // Ids that add up to 16. For example, 8 + 8 passes and 10 + 8 fails.
                if (razaN1Seleccionada.RazaId == razaN2Seleccionada.RazaId)
                {
                    dxErrorProvider.SetError(swLUE_RazaN2, resxOwn.GetString("VálidoNoPuedeHaberDosRazasIguales"));
                    EsValido = false;
                }
                else
                {
                    dxErrorProvider.SetError(swLUE_RazaN2, "");
                }

                if (proporcionSeleccionadaN1 != null && proporcionSeleccionadaN2 != null)
                {
                    if (proporcionSeleccionadaN1.Id + proporcionSeleccionadaN2.Id != 16)
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                        dxErrorProvider.SetError(swLUE_ProporciónRaza2, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                        EsValido = false;
                    }
                    else
                    {
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, "");
                        dxErrorProvider.SetError(swLUE_ProporciónRaza2, "");
                    }
                }
                else
                {
                    dxErrorProvider.SetError(swLUE_ProporciónRaza1, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                    dxErrorProvider.SetError(swLUE_ProporciónRaza2, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                    EsValido = false;
                }
            }
            else if (razaN1Seleccionada != null && razaN2Seleccionada != null && razaN3Seleccionada != null)//validaciones de la proporcion para tres razas
            {
                // With three races, any equal pair marks all three race lookups. Proportions are
                // checked only when the races are all different.
                if (razaN1Seleccionada.RazaId == razaN2Seleccionada.RazaId || razaN1Seleccionada.RazaId == razaN3Seleccionada.RazaId || razaN2Seleccionada.RazaId == razaN3Seleccionada.RazaId)
                {
                    dxErrorProvider.SetError(swLUE_RazaN1, resxOwn.GetString("VálidoTodasLasRazasDebenSerDistintas"));
                    dxErrorProvider.SetError(swLUE_RazaN2, resxOwn.GetString("VálidoTodasLasRazasDebenSerDistintas"));
                    dxErrorProvider.SetError(swLUE_RazaN3, resxOwn.GetString("VálidoTodasLasRazasDebenSerDistintas"));
                    EsValido = false;
                }
                else
                {
                    dxErrorProvider.SetError(swLUE_RazaN1, "");
                    dxErrorProvider.SetError(swLUE_RazaN2, "");
                    dxErrorProvider.SetError(swLUE_RazaN3, "");

                    if (proporcionSeleccionadaN1 != null && proporcionSeleccionadaN2 != null && proporcionSeleccionadaN3 != null)
                    {
                        // The three proportion Ids must add up to 16. For example, 8 + 4 + 4
                        // passes and 8 + 8 + 4 fails.
                        if (proporcionSeleccionadaN1.Id + proporcionSeleccionadaN2.Id + proporcionSeleccionadaN3.Id != 16)
                        {
                            dxErrorProvider.SetError(swLUE_ProporciónRaza1, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                            dxErrorProvider.SetError(swLUE_ProporciónRaza2, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                            dxErrorProvider.SetError(swLUE_ProporciónRaza3, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                            EsValido = false;
                        }
                        else
                        {
                            dxErrorProvider.SetError(swLUE_ProporciónRaza1, "");
                            dxErrorProvider.SetError(swLUE_ProporciónRaza2, "");
                            dxErrorProvider.SetError(swLUE_ProporciónRaza3, "");
                        }
                    }
                    else
                    {
                        // A missing proportion at any level marks all three proportion lookups
                        // with the same sum message.
                        dxErrorProvider.SetError(swLUE_ProporciónRaza1, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                        dxErrorProvider.SetError(swLUE_ProporciónRaza2, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                        dxErrorProvider.SetError(swLUE_ProporciónRaza3, resxOwn.GetString("VálidoLaSumaDeLasProporcionesDeResultar16Sobre16"));
                        EsValido = false;
                    }
                }
            }
            #endregion

            #region Validaciones Peso pesada de Animales

            // A weight of 0 or an empty field skips the weight checks, so weight is optional.
            if (sePeso.EditValue != null)
            {
                if (sePeso.Value > 0)
                {
                    if (!Validaciones.ValidarPesoMinimoEnPesada((double)sePeso.Value))
                    {
                        // The message shows the Valor of the establishment parameter with
                        // Referencia 7 as the lower limit. The maximum message below uses
                        // Referencia 8 the same way.
                        dxErrorProvider.SetError(sePeso, "Valor de peso mínimo incorrecto, el peso no puede ser inferior a " + RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 7).Valor.ToString() + ".");
                        EsValido = false;
                    }

                    if (!Validaciones.ValidarPesoMaximoEnPesada((double)sePeso.Value))
                    {
                        dxErrorProvider.SetError(sePeso, "Valor de peso máximo incorrecto, el peso no puede ser superior a " + RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 8).Valor.ToString() + ".");
                        EsValido = false;
                    }
                }
            }

            #endregion

            //Retornar True si todo se validó correctamente
            return EsValido;
        }

        /// <summary>
        /// Copies the general-tab inputs into form fields so they are kept after LimpiarControles
        /// empties the controls. Empty inputs get defaults: null text, 0 for numbers and ids, 1 for
        /// the increment, and 01/01/1950 for missing dates.
        /// </summary>
        private void CargarInfoEnVariables()
        {
            // Text is trimmed, and whitespace-only input is stored as null.
            letra = string.IsNullOrEmpty(teLetra.Text.Trim()) ? null : teLetra.Text.Trim();
            rp = string.IsNullOrEmpty(teRPInicial.Text.Trim()) ? null : teRPInicial.Text.Trim();
            // An empty increment defaults to 1 and an empty quantity defaults to 0.
            incremento = seIncremento.EditValue == null ? 1 : (int)seIncremento.Value;
            cantidadAnimales = seCantidad.EditValue == null ? 0 : (int)seCantidad.Value;

            if (deNacimiento.EditValue != null && deNacimiento.Text != "")
                fechaN = deNacimiento.DateTime;
            else
                fechaN = DateTime.Parse("01/01/1950");

            if (deIngreso.EditValue != null && deIngreso.Text != "")
                fechaI = deIngreso.DateTime;
            else
                fechaI = DateTime.Parse("01/01/1950");
            // When cheIngreso is checked, the entry date is set to the birth date, replacing
            // whatever was typed in deIngreso.
            if (cheIngreso.Checked == true) fechaI = fechaN;
            peso = sePeso.EditValue == null ? 0 : (double)sePeso.Value;
            partos = sePartos.EditValue == null ? 0 : (int)sePartos.Value;

            // sexo is set to 1 for male or 2 for female. If neither box is checked, it keeps its
            // previous value.
            if (cheMacho.Checked == true) sexo = 1;
            else if (cheHembra.Checked == true) sexo = 2;

            // Each race and proportion lookup becomes its parsed id, or 0 when nothing is
            // selected. So 0 stands for an unset level.
            if (swLUE_RazaN1.EditValue != null && swLUE_RazaN1.EditValue.ToString() != "") raza1 = int.Parse(swLUE_RazaN1.EditValue.ToString()); else raza1 = 0;
            if (swLUE_RazaN2.EditValue != null && swLUE_RazaN2.EditValue.ToString() != "") raza2 = int.Parse(swLUE_RazaN2.EditValue.ToString()); else raza2 = 0;
            if (swLUE_RazaN3.EditValue != null && swLUE_RazaN3.EditValue.ToString() != "") raza3 = int.Parse(swLUE_RazaN3.EditValue.ToString()); else raza3 = 0;

            if (swLUE_ProporciónRaza1.EditValue != null && swLUE_ProporciónRaza1.EditValue.ToString() != "") praza1 = int.Parse(swLUE_ProporciónRaza1.EditValue.ToString()); else praza1 = 0;
            if (swLUE_ProporciónRaza2.EditValue != null && swLUE_ProporciónRaza2.EditValue.ToString() != "") praza2 = int.Parse(swLUE_ProporciónRaza2.EditValue.ToString()); else praza2 = 0;
            if (swLUE_ProporciónRaza3.EditValue != null && swLUE_ProporciónRaza3.EditValue.ToString() != "") praza3 = int.Parse(swLUE_ProporciónRaza3.EditValue.ToString()); else praza3 = 0;

            // Origin, biological origin, capitalization and lot also use 0 when their lookup is
            // empty.
            if (sleOrigen.EditValue != null && sleOrigen.EditValue.ToString() != "") origen = int.Parse(sleOrigen.EditValue.ToString()); else origen = 0;
            if (sleOrigenBiologico.EditValue != null && sleOrigenBiologico.EditValue.ToString() != "") origenBiologico = int.Parse(sleOrigenBiologico.EditValue.ToString()); else origenBiologico = 0;
            if (sleCapitalizacion.EditValue != null && sleCapitalizacion.EditValue.ToString() != "") capitalizacion = int.Parse(sleCapitalizacion.EditValue.ToString()); else capitalizacion = 0;

            if (sleLotes.EditValue != null && sleLotes.EditValue.ToString() != "") lote = int.Parse(sleLotes.EditValue.ToString()); else lote = 0;

        }
    }
}
