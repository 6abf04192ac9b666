/*
 * Moves an animal record between a DevExpress ribbon form and its `Animal` entity. It loads the
 * entity into the editors, clears the editors, toggles their read-only state and switches ribbon
 * buttons and layout groups for each form verb. It also creates a blank entity and checks the
 * required fields before saving. The methods share `entidadPrincipal`, `idEntidadPrincipal` and
 * the current verb. Clearing sets `entidadPrincipal` to null, so a new entity must be assigned
 * before loading runs again. The read-only pass reads `VerboActualDelFormulario`, so the verb
 * should be set first for the second and third race editors to be covered.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.DXErrorProvider;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmCRUDHembra : RibbonForm
    {
        #region Funciones y Procedimientos para IU

        #region Llenado de campos desde Entidades en BD y Viceversa (Seccion en la que se llena los campos del Formulario con los datos de la BD y luego de las Entidades en la BD con los valores de los controles del formulario)
        /// <summary>
        /// Copies every field of `entidadPrincipal` into its editor and also sets `Caravana` and
        /// `fechaEntidad`. The entity is dereferenced from the first field onward, so it must not
        /// be null. Editors the entity has no value for are mostly set to null or an empty string
        /// rather than left alone; the race percentage and lot editors are the exceptions.
        /// </summary>
        private void CargarEntidadEnControles()
        {
            // The age label is hidden up front. The only later step that touches age is the
            // `CalcularEdad` call in the valid-birth-date branch.
            slEdad.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // A null or empty RP becomes an empty string, and `Caravana` takes that same displayed
            // text.
            teRP.Text = string.IsNullOrEmpty(this.entidadPrincipal.RP) ? string.Empty : this.entidadPrincipal.RP;
            Caravana = teRP.Text;
            if (this.entidadPrincipal.Peso != null)
                sePeso.EditValue = this.entidadPrincipal.Peso;
            else
                sePeso.EditValue = null;
            if (this.entidadPrincipal.Talla != null)
                seTalla.EditValue = this.entidadPrincipal.Talla;
            else
                seTalla.EditValue = null;

            // The birth date is formatted with the current culture and parsed back. A value that
            // formats as `01/01/0001` (`DateTime.MinValue`) is treated as no date, so the editor
            // is cleared and `CalcularEdad` is skipped.
            var check = this.entidadPrincipal.FechaNacimiento != null;
            if (check)
            {
                var fecha = this.entidadPrincipal.FechaNacimiento.ToString();
                var date = DateTime.Parse(fecha);
                var fechaAux = date.ToString("dd/MM/yyyy");
                if (fechaAux == "01/01/0001")
                    deNacimiento.EditValue = null;
                else
                {
                    deNacimiento.DateTime = date;
                    CalcularEdad();
                }
                // Keeps the raw stored birth date, even when it is the minimum value and the
                // editor was cleared.
                this.fechaEntidad = this.entidadPrincipal.FechaNacimiento;
            }
            else
            {
                deNacimiento.EditValue = null;
            }

            cheAproximada.IsOn = this.entidadPrincipal.EsAproximada;

            // Uses the same minimum-date rule as the birth date, but no age is computed for the
            // entry date.
            var check2 = this.entidadPrincipal.FechaIngreso != null;
            if (check2)
            {
                var fecha = this.entidadPrincipal.FechaIngreso.ToString();
                var date = DateTime.Parse(fecha);
                var fechaAux = date.ToString("dd/MM/yyyy");
                if (fechaAux == "01/01/0001")
                    deIngreso.EditValue = null;
                else
                    deIngreso.DateTime = date;
            }
            else
            {
                deIngreso.EditValue = null;
            }

            // Equal entry and birth dates mark the animal as born in the herd: the switch is
            // checked and the entry date item is hidden and emptied. Nullable equality makes two
            // null dates equal, so a record with neither date also lands here.
            if (this.entidadPrincipal.FechaIngreso == this.entidadPrincipal.FechaNacimiento)
            {
                cheIngreso.Checked = true;
                lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                deIngreso.EditValue = null;
                deIngreso.Text = "";
            }
            else
            {
                cheIngreso.Checked = false;
                lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            teIdentificadorElectronico.Text = string.IsNullOrEmpty(this.entidadPrincipal.IdentificadorElectronico) ? string.Empty : this.entidadPrincipal.IdentificadorElectronico;
            teTrazabilidad.Text = string.IsNullOrEmpty(this.entidadPrincipal.Trazabilidad) ? string.Empty : this.entidadPrincipal.Trazabilidad;
            // Formatting a `DateTime` never yields an empty string, so the label always shows the
            // formatted update date.
            sliActualizacion.Text = "F.Ult. Actualización (" + (string.IsNullOrEmpty(this.entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) ? string.Empty : this.entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) + ")";
            teMadreX.Text = string.IsNullOrEmpty(this.entidadPrincipal.MadreX) ? string.Empty : this.entidadPrincipal.MadreX;
            tePadreX.Text = string.IsNullOrEmpty(this.entidadPrincipal.PadreX) ? string.Empty : this.entidadPrincipal.PadreX;

            // Lookup editors get an empty string, not null, when the foreign key is missing.
            if (this.entidadPrincipal.MadreId != null)
                sleMadre.EditValue = this.entidadPrincipal.MadreId.Value;
            else
                sleMadre.EditValue = "";
            if (this.entidadPrincipal.PadreId != null)
                slePadre.EditValue = this.entidadPrincipal.PadreId.Value;
            else
                slePadre.EditValue = "";

            if (this.entidadPrincipal.Raza1Id != null)
                swLUE_RazaN1.EditValue = this.entidadPrincipal.Raza1Id.Value;
            else
                swLUE_RazaN1.EditValue = "";

            if (this.entidadPrincipal.OrigenBiologicoId != null)
                sleOrigenBiologico.EditValue = this.entidadPrincipal.OrigenBiologicoId.Value;
            else
                sleOrigenBiologico.EditValue = "";

            if (this.entidadPrincipal.OrigenId != null)
                sleOrigen.EditValue = this.entidadPrincipal.OrigenId.Value;
            else
                sleOrigen.EditValue = "";
            // The origin editor now holds either an integer id or an empty string, so the parse
            // runs only for a real id. Origin id 3 shows the capitalization item; any other id
            // hides it and empties its editor.
            if (sleOrigen.EditValue != null && sleOrigen.EditValue.ToString() != "")
            {
                var val = int.Parse(this.sleOrigen.EditValue.ToString());
                if (val == 3)
                {
                    lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.sleCapitalizacion.EditValue = null;
                    this.sleCapitalizacion.Text = "";
                }
            }

            // Runs after the origin check, so a stored owner id refills the capitalization editor
            // even when its item was just hidden.
            if (this.entidadPrincipal.PropietarioId != null)
                sleCapitalizacion.EditValue = this.entidadPrincipal.PropietarioId.Value;
            else
                sleCapitalizacion.EditValue = "";

            // When `CambiosLote` is null the lot editor is left untouched. Otherwise the first lot
            // change flagged `EsAlNacimiento == 1` supplies the destination lot.
            if (this.entidadPrincipal.CambiosLote != null)
            {
                var tagetLote = this.entidadPrincipal.CambiosLote.Where(x => x.EsAlNacimiento == 1).FirstOrDefault();
                if (tagetLote != null)
                    sleLotes.EditValue = tagetLote.LoteDestinoId.Value;
                else
                    sleLotes.EditValue = "";
            }

            meNotas.Text = this.entidadPrincipal.Observaciones;

            if (this.entidadPrincipal.TipoAnimalId != null)
                sleTipoAnimal.EditValue = this.entidadPrincipal.TipoAnimalId.Value;
            else
                sleTipoAnimal.EditValue = "";

            if (this.entidadPrincipal.EstadoReproductivoId != null)
                sleEstadoReproductivo.EditValue = this.entidadPrincipal.EstadoReproductivoId.Value;
            else
                sleEstadoReproductivo.EditValue = "";

            // The race change handlers are detached so these assignments do not trigger them.
            // `GestorDeEstadosDeRaza` then runs once after all three races are in place.
            swLUE_RazaN1.EditValueChanged -= swLUE_RazaN1_EditValueChanged;
            swLUE_RazaN2.EditValueChanged -= swLUE_RazaN2_EditValueChanged;
            swLUE_RazaN3.EditValueChanged -= swLUE_RazaN3_EditValueChanged;

            // A null id compares false with `> 0`, so only positive ids are loaded. A percentage
            // is set only when its race is set and the percentage is positive. Otherwise both
            // editors keep whatever they held before, which is why clearing the form first
            // matters.
            if (this.entidadPrincipal.Raza1Id > 0 && this.entidadPrincipal.Raza1Id != null)
            {
                swLUE_RazaN1.EditValue = this.entidadPrincipal.Raza1Id.Value;
                if (this.entidadPrincipal.PorcentajeRaza1 > 0 && this.entidadPrincipal.PorcentajeRaza1 != null)
                {
                    swLUE_ProporciónRaza1.EditValue = this.entidadPrincipal.PorcentajeRaza1.Value;
                }
            }
            if (this.entidadPrincipal.Raza2Id > 0 && this.entidadPrincipal.Raza2Id != null)
            {
                swLUE_RazaN2.EditValue = this.entidadPrincipal.Raza2Id.Value;
                if (this.entidadPrincipal.PorcentajeRaza2 > 0 && this.entidadPrincipal.PorcentajeRaza2 != null)
                {
                    swLUE_ProporciónRaza2.EditValue = this.entidadPrincipal.PorcentajeRaza2.Value;
                }
            }
            if (this.entidadPrincipal.Raza3Id > 0 && this.entidadPrincipal.Raza3Id != null)
            {
                swLUE_RazaN3.EditValue = this.entidadPrincipal.Raza3Id.Value;
                if (this.entidadPrincipal.PorcentajeRaza3 > 0 && this.entidadPrincipal.PorcentajeRaza3 != null)
                {
                    swLUE_ProporciónRaza3.EditValue = this.entidadPrincipal.PorcentajeRaza3.Value;
                }
            }

            // Reattached in the same order they were removed, so later user edits raise the
            // handlers again.
            swLUE_RazaN1.EditValueChanged += swLUE_RazaN1_EditValueChanged;
            swLUE_RazaN2.EditValueChanged += swLUE_RazaN2_EditValueChanged;
            swLUE_RazaN3.EditValueChanged += swLUE_RazaN3_EditValueChanged;

            GestorDeEstadosDeRaza();

            if (this.entidadPrincipal.NroPartosHistoricos != null)
                sePartosHistoricos.EditValue = this.entidadPrincipal.NroPartosHistoricos;
            else
                sePartosHistoricos.EditValue = null;

            // The genealogy control receives the same entity instance that was just loaded.
            this.ucGenealogia.Animal = this.entidadPrincipal;
        }
        
        #endregion

        #region Auxiliares

        /// <summary>
        /// Resets the editors for a new record and drops the current entity and its id to null. It
        /// makes every editor editable and focuses RP when RP is editable. The update label shows
        /// today's date because no record is loaded.
        /// </summary>
        private void LimpiarControles()
        {
            //Limpiar todos los controles del form
            teRP.Text = "";
            teMadreX.Text = "";
            tePadreX.Text = "";
            teIdentificadorElectronico.Text = "";
            teTrazabilidad.Text = "";

            swLUE_RazaN1.EditValue = null;
            swLUE_RazaN1.Text = "";

            swLUE_RazaN2.EditValue = null;
            swLUE_RazaN2.Text = "";

            swLUE_RazaN3.EditValue = null;
            swLUE_RazaN3.Text = "";

            swLUE_ProporciónRaza1.EditValue = null;
            // The percentage editors get a null `Text`, while the race editors get an empty
            // string.
            swLUE_ProporciónRaza1.Text = null;

            swLUE_ProporciónRaza2.EditValue = null;
            swLUE_ProporciónRaza2.Text = null;

            swLUE_ProporciónRaza3.EditValue = null;
            swLUE_ProporciónRaza3.Text = null;

            slEdad.Text = "Edad:";
            deNacimiento.Text = "";
            deNacimiento.EditValue = null;
            cheAproximada.IsOn = false;
            slePadre.EditValue = null;
            slePadre.Text = "";
            sleMadre.EditValue = null;
            sleMadre.Text = "";
            sleLotes.EditValue = null;
            sleLotes.Text = "";
            this.entidadPrincipal = null;
            this.idEntidadPrincipal = null;
            deIngreso.EditValue = null;
            deIngreso.Text = "";
            sliActualizacion.Text = "F.Ult. Actualización (" + DateTime.Now.ToString("dd/MM/yyyy") + ")";
            sePeso.EditValue = null;
            seTalla.EditValue = null;
            ucGenealogia.Animal = null;
            // The technical sheet loses its animal reference before `Limpiar` is called on it.
            ucFichaTecnicaHembra.Hembra = null;
            ucFichaTecnicaHembra.Limpiar();
            sleOrigen.EditValue = null;
            sleOrigen.Text = "";
            // The capitalization item is hidden, matching the load path for any origin other than
            // 3.
            lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            sleCapitalizacion.EditValue = null;
            sleCapitalizacion.Text = "";
            sleOrigenBiologico.EditValue = null;
            sleOrigenBiologico.Text = "";
            sleLotes.EditValue = null;
            sleLotes.Text = "";
            sleTipoAnimal.EditValue = null;
            sleTipoAnimal.Text = "";
            sleEstadoReproductivo.EditValue = null;
            sleEstadoReproductivo.Text = "";
            meNotas.Text = "";
            sePartosHistoricos.EditValue = null;

            // Called with `false`. The second and third race editors and their percentages become
            // editable here only when the verb is `Consultar`.
            EstablecerControlesEnSoloLectura(false);

            // Focus is moved to RP only when RP accepts input.
            if (!teRP.ReadOnly)
            {
                teRP.Focus();
            }
        }

        // Establece a todos los controles del formulario en solo de lectura.
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            // Any exception from an assignment skips the rest of the assignments and is swallowed,
            // so the method never throws.
            try
            {
                // RP
                teRP.ReadOnly = value;

                //Trazabilidad
                teTrazabilidad.ReadOnly = value;

                // Nombre
                teMadreX.ReadOnly = value;
                tePadreX.ReadOnly = value;

                teIdentificadorElectronico.ReadOnly = value;
                sePeso.ReadOnly = value;
                sePartosHistoricos.ReadOnly = value;
                seTalla.ReadOnly = value;
                cheAproximada.ReadOnly = value;
                deNacimiento.ReadOnly = value;
                sleMadre.ReadOnly = value;
                slePadre.ReadOnly = value;
                swLUE_RazaN1.ReadOnly = value;

                // The second and third race editors and their percentages change only in
                // `Consultar`. In every other verb they keep the read-only state already set on
                // them.
                if (VerboActualDelFormulario == Verbo.Consultar)
                {
                    swLUE_RazaN2.ReadOnly = value;
                    swLUE_RazaN3.ReadOnly = value;
                    swLUE_ProporciónRaza2.ReadOnly = value;
                    swLUE_ProporciónRaza3.ReadOnly = value;
                }

                swLUE_ProporciónRaza1.ReadOnly = value;
                sleCapitalizacion.ReadOnly = value;
                sleOrigen.ReadOnly = value;
                sleOrigenBiologico.ReadOnly = value;
                meNotas.ReadOnly = value;
                cheIngreso.ReadOnly = value;
                deIngreso.ReadOnly = value;
                sleTipoAnimal.ReadOnly = value;
                sleEstadoReproductivo.ReadOnly = value;
                sleLotes.ReadOnly = value;
                sePartosHistoricos.ReadOnly = value;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Stores the new verb in the field first, then sets ribbon and layout visibility for it. A
        /// verb outside these four cases only updates the field.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;

            switch (nuevoEstado)
            {
                // Viewing shows new, modify, delete and exit but hides both save buttons. The lot,
                // animal type and reproductive state groups are hidden.
                case Verbo.Consultar:

                    bbiAbrirNuevo.Visibility = BarItemVisibility.Always;
                    bbiAbrirModificar.Visibility = BarItemVisibility.Always;
                    bbiGuardarNuevo.Visibility = BarItemVisibility.Never;
                    bbiGuardarCambios.Visibility = BarItemVisibility.Never;
                    bbiEliminar.Visibility = BarItemVisibility.Always;
                    bbNuevoSalir.Visibility = BarItemVisibility.Always;
                    lcgLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lcgTipoAnimal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lcgEstadoReproductivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    HabilitarBotones(false);
                    break;

                // Genealogy viewing hides the `rpgInicio` and `rpgExportar` ribbon pages and every
                // action except exit. It hides the lot item `lciLote` rather than the lot group,
                // then selects the first navigation page.
                case Verbo.ConsultarGenealogia:

                    rpgInicio.Visible = false;
                    rpgExportar.Visible = false;

                    bbiAbrirNuevo.Visibility = BarItemVisibility.Never;
                    bbiAbrirModificar.Visibility = BarItemVisibility.Never;
                    bbiGuardarNuevo.Visibility = BarItemVisibility.Never;
                    bbiGuardarCambios.Visibility = BarItemVisibility.Never;
                    bbiEliminar.Visibility = BarItemVisibility.Never;
                    bbNuevoSalir.Visibility = BarItemVisibility.Always;
                    lciLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lcgTipoAnimal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lcgEstadoReproductivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                    this.navigationPane1.SelectedPage = navigationPage1;
                    HabilitarBotones(false);
                    break;

                // Only creation shows the lot, animal type and reproductive state groups, so those
                // values can be entered only for a new animal. `officeNavigationBar2` is disabled
                // here and re-enabled only by `Modificar`.
                case Verbo.Crear:

                    bbiAbrirNuevo.Visibility = BarItemVisibility.Always;
                    bbiAbrirModificar.Visibility = BarItemVisibility.Never;
                    bbiGuardarNuevo.Visibility = BarItemVisibility.Always;
                    bbiGuardarCambios.Visibility = BarItemVisibility.Never;
                    bbiEliminar.Visibility = BarItemVisibility.Never;
                    bbNuevoSalir.Visibility = BarItemVisibility.Always;
                    lcgLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lcgTipoAnimal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lcgEstadoReproductivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    officeNavigationBar2.Enabled = false;
                    navigationPane1.SelectedPage = navigationPage1;
                    HabilitarBotones(true);
                    break;

                // Editing swaps "save new" for "save changes", keeps delete visible and hides the
                // creation-only groups.
                case Verbo.Modificar:

                    bbiAbrirNuevo.Visibility = BarItemVisibility.Always;
                    bbiAbrirModificar.Visibility = BarItemVisibility.Never;
                    bbiGuardarNuevo.Visibility = BarItemVisibility.Never;
                    bbiGuardarCambios.Visibility = BarItemVisibility.Always;
                    bbiEliminar.Visibility = BarItemVisibility.Always;
                    bbNuevoSalir.Visibility = BarItemVisibility.Always;
                    lcgLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lcgTipoAnimal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lcgEstadoReproductivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    HabilitarBotones(true);
                    officeNavigationBar2.Enabled = true;
                    navigationPane1.SelectedPage = navigationPage1;
                    break;
            }
        }

        // Establece los controles de interaccion de la barra de herramientas como habilitados o no habilitados.
        private void HabilitarBotones(bool value)
        {

        }

        // Crea una nueva entidad y la asigna a la propiedad de la entidad.
        private void CargarNuevaEntidadEnPropiedad()
        {
            // Replaces the current entity with a fresh `Animal`, leaving every property at its
            // default.
            this.entidadPrincipal = new Animal();
        }

        // Comprueba que todos los campos que requieren llenado para guardar los datos del formulario.
        private bool EstanTodosLosDatosRequeridos()
        {
            // Builds the view model through `ObtenerVM` and runs both checks even after the first
            // one fails. That way both error markers can show at once, and it returns true only
            // when neither check failed.
            bool check = true;

            var VM = ObtenerVM();

            // At least one identifier is required: traceability, RP or electronic id. When all
            // three are null the error is attached to RP only. An empty string clears a marker set
            // on an earlier attempt.
            if (VM.Trazabilidad == null && VM.RP == null && VM.IdentificadorElectronico == null)
            {
                this.dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                check = false;
            }
            else
            {
                this.dxErrorProvider.SetError(teRP, "");
            }

            // The birth date goes through the same culture-based string round trip as in loading.
            // Here the value that formats as `01/01/1950` counts as missing, not `01/01/0001`.
            var fechaNacimiento = VM.FechaNacimiento.ToString();
            var dateNac = DateTime.Parse(fechaNacimiento);
            var fechaNacimientoAux = dateNac.ToString("dd/MM/yyyy");
            if (fechaNacimientoAux == "01/01/1950")
            {
                this.dxErrorProvider.SetError(deNacimiento, resxOwn.GetString("RequeridoNacimiento"));
                check = false;
            }
            else
            {
                this.dxErrorProvider.SetError(deNacimiento, "");
            }

            return check;
        }
        #endregion

        #endregion
    }
}
