/*
 * Moves data between the form's editors and the animal held in entidadPrincipal, and switches the
 * form between its modes. CargarEntidadEnControles copies the entity into the editors and works
 * out which rows are visible and whether bbiPasarAToro is enabled. LimpiarControles resets the
 * editors, drops the entity and its id, and reopens editing through
 * EstablecerControlesEnSoloLectura. CambiarEstado records the current verb and shows the ribbon
 * buttons and layout groups for that mode. EstanTodosLosDatosRequeridos checks a VMUnico before
 * saving and marks the missing fields in dxErrorProvider.
 */
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DXApp.Forms.UserControl;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionAnimales
{
    /// <summary>
    /// Представляет формуляр для управления (создания, редактирования, просмотра и удаления) данных о бычях в системе.
    /// </summary>
    public partial class FrmCRUDMacho : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Reads entidadPrincipal directly with no null check, so an entity must be assigned first,
        /// for example by loading one or by CargarNuevaEntidadEnPropiedad. Editors keep whatever
        /// they held when the matching property is null and no else branch resets them, as with
        /// sleLotes and bbiPasarAToro.
        /// </summary>
        private void CargarEntidadEnControles()
        {
            //▼Atributos del animal hacho*
            teRP.Text = string.IsNullOrEmpty(entidadPrincipal.RP) ? string.Empty : entidadPrincipal.RP;
            // Caravana gets the same RP text the editor shows, which is empty rather than null
            // when RP is missing.
            Caravana = teRP.Text;

            if (entidadPrincipal.Peso.HasValue)
                sePeso.EditValue = entidadPrincipal.Peso;
            else
                sePeso.EditValue = null;

            if (entidadPrincipal.Talla.HasValue)
                seTalla.EditValue = entidadPrincipal.Talla;
            else
                seTalla.EditValue = null;

            // The birth date is turned into text and parsed back. A default DateTime formats as
            // 01/01/0001 and is treated as "no date", which leaves the editor empty.
            string fechaNacimientoTexto = entidadPrincipal.FechaNacimiento.ToString();
            DateTime fechaNacimiento = DateTime.Parse(fechaNacimientoTexto);
            if (fechaNacimiento.ToString("dd/MM/yyyy") == "01/01/0001")
            {
                deNacimiento.EditValue = null;
            }
            else
            {
                deNacimiento.DateTime = fechaNacimiento;
                // The age is only calculated once the editor holds a real birth date, so an unset
                // date leaves the age label unchanged.
                CalcularEdad();
            }
            // fechaEntidad keeps the raw entity value, including the default date, and not the
            // editor value.
            fechaEntidad = entidadPrincipal.FechaNacimiento;

            cheAproximada.IsOn = entidadPrincipal.EsAproximada;

            string fechaIngresoTexto = entidadPrincipal.FechaIngreso.ToString();
            DateTime fechaIngreso = DateTime.Parse(fechaIngresoTexto);
            if (fechaIngreso.ToString("dd/MM/yyyy") == "01/01/0001")
                deIngreso.EditValue = null;
            else
                deIngreso.DateTime = fechaIngreso;

            // An entry date equal to the birth date means the animal entered at birth. The switch
            // is turned on and the entry row is hidden and cleared, which overrides the value set
            // just above.
            if (entidadPrincipal.FechaIngreso == entidadPrincipal.FechaNacimiento)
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

            teIdentificadorElectronico.Text = string.IsNullOrEmpty(entidadPrincipal.IdentificadorElectronico) ? string.Empty : entidadPrincipal.IdentificadorElectronico;
            teTrazabilidad.Text = string.IsNullOrEmpty(entidadPrincipal.Trazabilidad) ? string.Empty : entidadPrincipal.Trazabilidad;
            // The label shows the stored last-update date in dd/MM/yyyy form, for example "F.Ult.
            // Actualización (05/03/2024)".
            sliActualizacion.Text = "F.Ult. Actualización (" + (string.IsNullOrEmpty(entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) ? string.Empty : entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) + ")";
            teMadreX.Text = string.IsNullOrEmpty(entidadPrincipal.MadreX) ? string.Empty : entidadPrincipal.MadreX;
            tePadreX.Text = string.IsNullOrEmpty(entidadPrincipal.PadreX) ? string.Empty : entidadPrincipal.PadreX;

            // Missing foreign keys are written as an empty string rather than null. That empty
            // string is what the origin check below tests for.
            if (entidadPrincipal.MadreId.HasValue)
                sleMadre.EditValue = entidadPrincipal.MadreId.Value;
            else
                sleMadre.EditValue = "";

            if (entidadPrincipal.PadreId.HasValue)
                slePadre.EditValue = entidadPrincipal.PadreId.Value;
            else
                slePadre.EditValue = "";

            if (entidadPrincipal.Raza1Id.HasValue)
                swLUE_RazaN1.EditValue = entidadPrincipal.Raza1Id.Value;
            else
                swLUE_RazaN1.EditValue = "";

            if (entidadPrincipal.OrigenBiologicoId.HasValue)
                sleOrigenBiologico.EditValue = entidadPrincipal.OrigenBiologicoId.Value;
            else
                sleOrigenBiologico.EditValue = "";

            if (entidadPrincipal.OrigenId.HasValue)
                sleOrigen.EditValue = entidadPrincipal.OrigenId.Value;
            else
                sleOrigen.EditValue = "";

            // Only a selected origin changes the capitalization row: id 3 shows it, and any other
            // id hides and clears it. An empty origin leaves the row as it was.
            if (sleOrigen.EditValue != null && sleOrigen.EditValue.ToString() != "")
            {
                if (int.Parse(sleOrigen.EditValue.ToString()) == 3)
                {
                    lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    sleCapitalizacion.EditValue = null;
                    sleCapitalizacion.Text = "";
                }
            }

            // This runs after the visibility step, so the capitalization editor is filled from
            // PropietarioId even when its row has just been hidden.
            if (entidadPrincipal.PropietarioId.HasValue)
                sleCapitalizacion.EditValue = entidadPrincipal.PropietarioId.Value;
            else
                sleCapitalizacion.EditValue = "";

            // When CambiosLote is null, sleLotes is not touched and keeps its previous value.
            if (entidadPrincipal.CambiosLote != null)
            {
                // Takes the first lot change flagged EsAlNacimiento == 1 as the animal's lot at
                // birth, and shows its destination lot.
                EventoCambioLote loteAlNacimiento = entidadPrincipal.CambiosLote.Where(x => x.EsAlNacimiento == 1).FirstOrDefault();
                if (loteAlNacimiento != null)
                    sleLotes.EditValue = loteAlNacimiento.LoteDestinoId.Value;
                else
                    sleLotes.EditValue = "";
            }

            meNotas.Text = entidadPrincipal.Observaciones;

            if (entidadPrincipal.TipoAnimalId.HasValue)
            {
                sleTipoAnimal.EditValue = entidadPrincipal.TipoAnimalId.Value;
                // Type 7 disables the promote button, types 6 and 8 enable it, and any other type
                // disables it. A null type leaves the button as it was.
                if (entidadPrincipal.TipoAnimalId == 7)
                {
                    bbiPasarAToro.Enabled = false;
                }
                else if (entidadPrincipal.TipoAnimalId == 6 || entidadPrincipal.TipoAnimalId == 8)
                {
                    bbiPasarAToro.Enabled = true;
                }
                else
                {
                    bbiPasarAToro.Enabled = false;
                }
            }
            else
            {
                sleTipoAnimal.EditValue = "";
            }

            //Razas del animal
            swLUE_RazaN1.EditValueChanged -= swLUE_RazaN1_EditValueChanged;
            // The change handlers of all three breed editors are detached while the breeds load,
            // so setting their values does not run the handlers. They are attached again once all
            // three are set.
            swLUE_RazaN2.EditValueChanged -= swLUE_RazaN2_EditValueChanged;
            swLUE_RazaN3.EditValueChanged -= swLUE_RazaN3_EditValueChanged;

            // Comparing a nullable with > 0 is false for null, so a null or zero breed id skips
            // the block. A percentage is only shown when its breed is present and the percentage
            // is above zero.
            if (entidadPrincipal.Raza1Id > 0)
            {
                // swLUE_RazaN1 was already set earlier while its handler was attached. This second
                // assignment happens with the handler detached.
                swLUE_RazaN1.EditValue = entidadPrincipal.Raza1Id.Value;
                if (entidadPrincipal.PorcentajeRaza1 > 0)
                    swLUE_ProporciónRaza1.EditValue = entidadPrincipal.PorcentajeRaza1.Value;
            }
            if (entidadPrincipal.Raza2Id > 0)
            {
                swLUE_RazaN2.EditValue = entidadPrincipal.Raza2Id.Value;
                if (entidadPrincipal.PorcentajeRaza2 > 0)
                    swLUE_ProporciónRaza2.EditValue = entidadPrincipal.PorcentajeRaza2.Value;
            }
            if (entidadPrincipal.Raza3Id > 0)
            {
                swLUE_RazaN3.EditValue = entidadPrincipal.Raza3Id.Value;
                if (entidadPrincipal.PorcentajeRaza3 > 0)
                    swLUE_ProporciónRaza3.EditValue = entidadPrincipal.PorcentajeRaza3.Value;
            }

            swLUE_RazaN1.EditValueChanged += swLUE_RazaN1_EditValueChanged;
            swLUE_RazaN2.EditValueChanged += swLUE_RazaN2_EditValueChanged;
            swLUE_RazaN3.EditValueChanged += swLUE_RazaN3_EditValueChanged;

            // Called once after every breed value is set and the handlers are restored, so it sees
            // the complete breed state.
            GestorDeEstadosDeRaza();

            //Genealogía del animal
            ucGenealogia.Animal = entidadPrincipal;
        }

        /// <summary>
        /// Resets every editor and label to its empty state and forgets the loaded entity. It then
        /// unlocks the editors and focuses the RP field, ready for new input.
        /// </summary>
        private void LimpiarControles()
        {
            //▼Atributos del animal*
            teRP.Text = "";
            teMadreX.Text = "";
            tePadreX.Text = "";
            teIdentificadorElectronico.Text = "";
            teTrazabilidad.Text = "";
            meNotas.Text = "";


            //Razas del animal
            swLUE_RazaN1.EditValue = null;
            swLUE_RazaN1.Text = "";

            swLUE_RazaN2.EditValue = null;
            swLUE_RazaN2.Text = "";

            swLUE_RazaN3.EditValue = null;
            swLUE_RazaN3.Text = "";

            swLUE_ProporciónRaza1.EditValue = null;
            swLUE_ProporciónRaza1.Text = null;

            swLUE_ProporciónRaza2.EditValue = null;
            swLUE_ProporciónRaza2.Text = null;

            swLUE_ProporciónRaza3.EditValue = null;
            swLUE_ProporciónRaza3.Text = null;

            deNacimiento.Text = "";
            deNacimiento.EditValue = null;

            cheAproximada.IsOn = false;

            slePadre.EditValue = null;
            slePadre.Text = "";

            sleMadre.EditValue = null;
            sleMadre.Text = "";

            sleLotes.EditValue = null;
            sleLotes.Text = "";

            // With both the entity and its id cleared, CargarEntidadEnControles must not run until
            // an entity is assigned again.
            this.entidadPrincipal = null;
            this.idEntidadPrincipal = null;


          
            deIngreso.EditValue = null;
            deIngreso.Text = "";
            slEdad.Text = "Edad:";
            // An empty form shows today's date as its update date, since nothing has been saved
            // yet.
            sliActualizacion.Text = "F.Ult. Actualización (" + DateTime.Now.ToString("dd/MM/yyyy") + ")";

            sePeso.EditValue = null;
            seTalla.EditValue = null;
            
            // The genealogy and technical-sheet user controls are detached from the animal, and
            // the sheet is emptied as well.
            ucGenealogia.Animal = null;
            ucFichaTecnicaMacho.Macho = null;
            ucFichaTecnicaMacho.Limpiar();

            sleOrigen.EditValue = null;
            sleOrigen.Text = "";

            // The origin was just cleared, so the capitalization row is hidden and emptied to
            // match.
            lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            sleCapitalizacion.EditValue = null;
            sleCapitalizacion.Text = "";

            sleOrigenBiologico.EditValue = null;
            sleOrigenBiologico.Text = "";

            sleLotes.EditValue = null;
            sleLotes.Text = "";

            sleTipoAnimal.EditValue = null;
            sleTipoAnimal.Text = "";

            // Unlocks all editors. This also enables bbiPasarAToro, because that button always
            // takes the opposite of the read-only flag.
            EstablecerControlesEnSoloLectura(false);

            // teRP was just made editable, so this normally moves the focus to RP for the next
            // entry.
            if(teRP.ReadOnly == false)
            {
                teRP.Focus();
            }
        }
        /// <summary>
        /// value true locks the editors and false unlocks them. The breed 2 and 3 editors and their
        /// percentages only follow value when VerboActualDelFormulario is Consultar; in other modes
        /// they keep their current read-only state. Any exception stops the remaining assignments
        /// and is discarded.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                //Atributos principales de cualquier animal
                teRP.ReadOnly = value;
                teTrazabilidad.ReadOnly = value;
                teMadreX.ReadOnly = value;
                tePadreX.ReadOnly = value;
                teIdentificadorElectronico.ReadOnly = value;
                sePeso.ReadOnly = value;
                seTalla.ReadOnly = value;
                //Genealogía
                cheAproximada.ReadOnly = value;
                deNacimiento.ReadOnly = value;
                sleMadre.ReadOnly = value;
                slePadre.ReadOnly = value;
                swLUE_RazaN1.ReadOnly = value;
                if (VerboActualDelFormulario == Verbo.Consultar)
                {
                    swLUE_RazaN2.ReadOnly = value;
                    swLUE_RazaN3.ReadOnly = value;
                    swLUE_ProporciónRaza2.ReadOnly = value;
                    swLUE_ProporciónRaza3.ReadOnly = value;
                }

                swLUE_ProporciónRaza1.ReadOnly = value;
                //Ficha técnica
                sleCapitalizacion.ReadOnly = value;
                sleOrigen.ReadOnly = value;
                sleOrigenBiologico.ReadOnly = value;
                //Notas
                meNotas.ReadOnly = value;
                //Gestión de animales
                cheIngreso.ReadOnly = value;
                deIngreso.ReadOnly = value;
                sleTipoAnimal.ReadOnly = value;
                // This overrides the type-based enabling done while loading, if it is called after
                // loading.
                bbiPasarAToro.Enabled = !value;
            }
            catch (Exception)
            {
            }

        }
        private void HabilitarBotones(bool value)
        {

        }
        /// <summary>
        /// Stores the new verb before changing the ribbon, then shows the buttons and layout groups
        /// for that mode. A verb with no case here is only recorded. Consultar leaves
        /// officeNavigationBar2 and the selected navigation page as they were.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;

            switch (nuevoEstado)
            {
                case Verbo.Consultar:
                    {
                        bbiAbrirNuevo.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        bbiAbrirModificar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        bbiGuardarNuevo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        bbiGuardarCambios.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        bbiEliminar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        bbNuevoSalir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        //grupos de los controles de la instancia en memoria (TrackingUI)
                        //Información del lote
                        lcgLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        //Gestión de animales
                        lcgTipoAnimal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                        HabilitarBotones(false);
                        break;
                    }
                case Verbo.ConsultarGenealogia:
                    {
                        // Genealogy view hides the whole start and export ribbon groups and leaves
                        // only the exit button, so the animal cannot be edited or deleted from
                        // this view.
                        rpgInicio.Visible = false;
                        rpgExportar.Visible = false;
                        bbiAbrirNuevo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        bbiAbrirModificar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        bbiGuardarNuevo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        bbiGuardarCambios.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        bbiEliminar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        bbNuevoSalir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        //grupos de los controles de la instancia en memoria (TrackingUI)
                        //Información del lote
                        lciLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        //Gestión de animales
                        lcgTipoAnimal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                        // The navigation bar is disabled and the technical-sheet page is selected,
                        // so only that page is shown.
                        officeNavigationBar2.Enabled = false;
                        navigationPane1.SelectedPage = navigationPage1; //pestaña ficha técnica

                        HabilitarBotones(false);
                        break;
                    }
                case Verbo.Crear:
                    {
                        bbiAbrirNuevo.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        bbiAbrirModificar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        bbiGuardarNuevo.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        bbiGuardarCambios.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        bbiEliminar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        bbNuevoSalir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        //Información del lote

                        lcgLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        //Gestión de animales

                        lcgTipoAnimal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;


                        officeNavigationBar2.Enabled = false;
                        navigationPane1.SelectedPage = navigationPage1; //pestaña ficha técnica

                        HabilitarBotones(true);

                        break;
                    }
                case Verbo.Modificar:
                    {
                        bbiAbrirNuevo.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        bbiAbrirModificar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        bbiGuardarNuevo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        bbiGuardarCambios.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        bbiEliminar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        bbNuevoSalir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                        //grupos de los controles de la instancia en memoria (TrackingUI)

                        lcgLote.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lcgTipoAnimal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                        HabilitarBotones(true);
                        // Modification is the only mode that turns the navigation bar on, so the
                        // other pages can be reached for an existing animal.
                        officeNavigationBar2.Enabled = true;
                        navigationPane1.SelectedPage = navigationPage1; //pestaña ficha técnica

                        break;
                    }
            }
        }
        /// <summary>
        /// Replaces the working entity with a fresh Animal. The editors are not refreshed here.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new Animal();
        }

        /// <summary>
        /// Runs both checks every time, so both error markers can show at once. Setting an error to
        /// "" removes a marker left over from an earlier attempt.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos(VMUnico vm)
        {
            bool todoCorrecto = true;

            // The caravan error appears only when all three identifiers are null. An empty string
            // counts as present, so RP = "" with the other two null still passes.
            if ((vm.Trazabilidad == null) && (vm.RP == null) && (vm.IdentificadorElectronico == null))
            {
                // The one error for the three identifiers is attached to the RP editor.
                dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                todoCorrecto = false;
            }
            else
            {
                dxErrorProvider.SetError(teRP, "");
            }
            // The birth date is turned into text and parsed back. A date that formats as
            // 01/01/1950 is treated as not entered.
            string Fecha = vm.FechaNacimiento.ToString();
            DateTime FechaNacimientoAnimal = DateTime.Parse(Fecha);
            if (FechaNacimientoAnimal.ToString("dd/MM/yyyy") == "01/01/1950")
            {
                dxErrorProvider.SetError(deNacimiento, resxOwn.GetString("RequeridoNacimiento"));
                todoCorrecto = false;
            }
            else
            {
                dxErrorProvider.SetError(deNacimiento, "");
            }
            return todoCorrecto;
        }
    }
}
