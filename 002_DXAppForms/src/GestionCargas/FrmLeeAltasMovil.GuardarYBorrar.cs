/*
 * Saves the rows imported from a mobile file and lets the user delete rows before they are saved.
 * GuardarCarga finds or creates one Carga for the chosen date and establishment. It passes each
 * non-empty category list (animals, diagnostics, medicines, responsables, bulls) to its
 * RutinasCargas saver and rebinds each grid to the rows whose CodigoValidacion is not 1. It then
 * looks up database ids for the listaAltas entries and renames the source file with an _XT suffix.
 * sbEliminar_Click picks a Borrar_* routine from the selected tab. Each routine asks for
 * confirmation, removes one row from its shared listaEntidades_* list and resets that list's
 * bindings so its grid redraws.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionAnimalesToros;
using DXApp.Forms.GestionDiagnosticos;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using MySqlX.XDevAPI;
using static DXApp.Forms.GestionCargas.FrmLeeCargaMovil;
using System.IO;
using DevExpress.Utils;
using System.Data.Entity.Core.Objects;


namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeAltasMovil : DevExpress.XtraBars.TabForm
    {

        /* eventos y métodos secundarios */
        private async void GuardarCarga()
        {
            // Stays 0 when no responsable is selected, and that 0 is then passed to the Carga
            // creation and to both async savers.
            int ResponsableId = 0;
            // The form is disabled and the wait splash is shown for the whole save; both are
            // undone only after the listaAltas lookup finishes. An exception before that point
            // leaves the form disabled.
            Cursor.Current = Cursors.WaitCursor;
            SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);

            // Resetting to -1 keeps an id left from an earlier call out of BuscarCarga. If every
            // imported list is empty, idCarga stays -1 and none of the save blocks below run.
            idCarga = -1;
            Enabled = false; // hasta q termine de cargarse la pantalla no tiene acceso

            // int.Parse throws if EditValue holds text that is not an integer; an empty or null
            // value is skipped instead.
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                ResponsableId = int.Parse(sleResponsable.EditValue.ToString());

            #region Guardar Carga
            // The negated AND reduces to "any of the animal, responsable, diagnostic or medicine
            // lists is non-empty", OR'd with the bull list. So a Carga is resolved whenever at
            // least one save block below will run.
            if (!(listaImportada_Animales.Count() <= 0 && listaImportada_Responsable.Count() <= 0 && listaImportada_Diagnostico.Count() <= 0 && listaImportada_Medicamento.Count() <= 0) || listaImportada_Toro.Count() > 0)
            {
                // This context is used only to create a Carga when none exists; BuscarCarga does
                // not receive it.
                using (Model db = ConexionActual.CrearDbContext())
                {
                    // busco a ver si hay datos del dia tambien
                    idCarga = RutinasCargas.BuscarCarga(deFechaCarga.DateTime.Date, 22, idCarga,EstablecimientoId);
                    // crea una carga si no se creo ya
                    if (idCarga <= 0)
                    {
                        // Reached when BuscarCarga returns 0 or less for this date, type code 22
                        // and establishment. The new CargaId becomes the id that every later saver
                        // receives.
                        Carga c = RutinasCargas.CrearCarga(db, 22, deFechaCarga.DateTime.Date, EstablecimientoId,ResponsableId,meNotas.Text);
                        idCarga = c.CargaId;
                    }
                }
            }

            // dependiendo del tipo de carga, llamo a los distinto grabadores
            if (listaImportada_Animales.Count() > 0)
            {
                // SetWaitFormCaption relies on the splash opened at the start through
                // SplashScreenManager.ShowForm.
                SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando Animales...");

                // guarda los animales
                bool guardo = await RutinasCargas.GuardarCargaAnimalesAsync(idCarga, deFechaCarga.DateTime.Date, 22, EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<DXApp.Forms.GestionAnimales.VM_AltaMasiva>)listaEntidades_Animales );
                // On failure the whole entity list is cleared, so the grid below shows no rows
                // instead of a partly saved set.
                if (!guardo)
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.False);
                    listaEntidades_Animales.Clear();
                }
                // The cast needs listaEntidades_Animales to actually be a BindingList of
                // VM_AltaMasiva, or it throws InvalidCastException.
                System.ComponentModel.BindingList<VM_AltaMasiva> listVMAborto = (System.ComponentModel.BindingList<VM_AltaMasiva>)listaEntidades_Animales;
                // Rows with CodigoValidacion 1 are hidden. Where is lazy, so the grid enumerates
                // the live list rather than a copy taken at this point.
                var selAborto = listVMAborto.Where(m => m.CodigoValidacion != 1);
                gcResultadosDeBusqueda_Animales.DataSource = selAborto;
                PonerTotales_Animales();
            }

            // Same pattern as animals: save, clear the list on failure, then bind only the rows
            // whose CodigoValidacion is not 1.
            if (listaImportada_Diagnostico.Count() > 0)
            {
                SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando Diagnosticos...");

                // Besides the view-model rows, the diagnostics saver receives the four sub-lists
                // listaTacto, listaUbre, listaPata and listaClinica.
                bool guardo = RutinasCargas.GuardarCargaDiagnosticos((BindingList<VM_Diagnosticos>)listaEntidades_Diagnostico,listaTacto,listaUbre,listaPata,listaClinica);
                if (!guardo)
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.False);
                    listaEntidades_Diagnostico.Clear();
                }

                System.ComponentModel.BindingList<VM_Diagnosticos> listVMAborto = (System.ComponentModel.BindingList<VM_Diagnosticos>)listaEntidades_Diagnostico;
                var selAborto = listVMAborto.Where(m => m.CodigoValidacion != 1);
                gcResultadosDeBusqueda_Diagnostico.DataSource = selAborto;
                PonerTotales_Diagnostico();
            }

            // Medicines follow the same save, clear-on-failure and filtered-rebind steps, with
            // eight extra sub-lists passed to the saver.
            if (listaImportada_Medicamento.Count() > 0)
            {
                SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando Medicamentos...");

                // graba los medicamentos 
                bool guardo = RutinasCargas.GuardarCargaMedicamentos((BindingList<DXApp.Forms.GestionMedicamentos.VM_Medicamentos>)listaEntidades_Medicamento, listaGeneral, listaSuplemento, listaProfilaxis, listaDesparacitado, listaCastracion, listaUbreM, listaPataM, listaReproductivo);
                if (!guardo)
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.False);
                    listaEntidades_Medicamento.Clear();
                }

                System.ComponentModel.BindingList<VM_Medicamentos> listVMAborto = (System.ComponentModel.BindingList<VM_Medicamentos>)listaEntidades_Medicamento;
                var selAborto = listVMAborto.Where(m => m.CodigoValidacion != 1);
                gcResultadosDeBusqueda_Medicamento.DataSource = selAborto;
                PonerTotales_Medicamento();
            }

            // Responsables are saved from their entity list alone, then filtered and totalled like
            // the other tabs.
            if (listaImportada_Responsable.Count() > 0)
            {
                SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando Responsables...");

                // guarda los responsables 
                bool guardo = RutinasCargas.GuardarCargaResponsable((BindingList<DXApp.Forms.GestionResponsables.VM_Responsables>)listaEntidades_Responsable);
                if (!guardo)
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.False);
                    listaEntidades_Responsable.Clear();
                }

                System.ComponentModel.BindingList<VM_Responsables> listVMAborto = (System.ComponentModel.BindingList<VM_Responsables>)listaEntidades_Responsable;
                var selAborto = listVMAborto.Where(m => m.CodigoValidacion != 1);
                gcResultadosDeBusqueda_Responsable.DataSource = selAborto;
                PonerTotales_Responsable();
            }

            // Bulls are saved last, with the same Carga id, date, type code 22, establishment,
            // responsable and notes as the animals.
            if (listaImportada_Toro.Count() > 0)
            {
                SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando Toro...");

                bool guardo = await RutinasCargas.GuardarCargaToroAsync(idCarga, deFechaCarga.DateTime.Date, 22, EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<DXApp.Forms.GestionAnimalesToros.VM_CargasToro>)listaEntidades_Toro);
                if (!guardo)
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult dialogResult = XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log", Text, MessageBoxButtons.OK, MessageBoxIcon.Question, DefaultBoolean.False);
                    listaEntidades_Toro.Clear();
                }
                System.ComponentModel.BindingList<VM_CargasToro> listVMAborto = (System.ComponentModel.BindingList<VM_CargasToro>)listaEntidades_Toro;
                var selAborto = listVMAborto.Where(m => m.CodigoValidacion != 1);
                gcResultadosDeBusqueda_Toro.DataSource = selAborto;
                PonerTotales_Toro();
            }

            #endregion

            // A second context is opened for read-only lookups. No changes are saved through it,
            // and IDAsignado is set only on the in-memory listaAltas entries.
            using (Model db = ConexionActual.CrearDbContext())
            {
                // campo3 holds a type code and campo4 the text to match. Codes not handled below,
                // and entries with no match, keep whatever IDAsignado they already had.
                foreach (var entidad in listaAltas)
                {
                    if (entidad.campo3 == "ANIMAL")
                    {
                        // The ?? chain tries RP first, then Trazabilidad, then
                        // IdentificadorElectronico. Example: if campo4 matches no RP but does
                        // match an animal's Trazabilidad, that animal's id is used. Each
                        // comparison ignores case.
                        var animalGuardado = db.Animales.FirstOrDefault(x => x.RP != null && x.RP.Equals(entidad.campo4, StringComparison.OrdinalIgnoreCase)) ??
                                              db.Animales.FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(entidad.campo4, StringComparison.OrdinalIgnoreCase)) ??
                                              db.Animales.FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(entidad.campo4, StringComparison.OrdinalIgnoreCase));
                        if (animalGuardado != null)
                        {
                            entidad.IDAsignado = animalGuardado.AnimalId;
                        }
                    } 
                    else if (entidad.campo3 == "DIA" || entidad.campo3 == "DGP" || entidad.campo3 == "DGU")
                    {
                        // DIA, DGP and DGU all resolve against diagnostic descriptions; the first
                        // case-insensitive match wins.
                        var guardado = db.Diagnosticos.FirstOrDefault(x => x.Descripcion != null && x.Descripcion.Equals(entidad.campo4, StringComparison.OrdinalIgnoreCase));
                        if (guardado != null)
                        {
                            entidad.IDAsignado = guardado.DiagnosticoId;
                        }
                    }
                    else if (entidad.campo3 == "MED" || entidad.campo3 == "TTP" || entidad.campo3 == "TTU")
                    {
                        // MED, TTP and TTU all resolve against medicine descriptions in the same
                        // way.
                        var guardado = db.Medicamentos.FirstOrDefault(x => x.Descripcion != null && x.Descripcion.Equals(entidad.campo4, StringComparison.OrdinalIgnoreCase));
                        if (guardado != null)
                        {
                            entidad.IDAsignado = guardado.MedicamentoId;
                        }
                    }
                    else if (entidad.campo3 == "RES")
                    {
                        // RES matches a responsable by Nombre, ignoring case.
                        var guardado = db.Responsables.FirstOrDefault(x => x.Nombre != null && x.Nombre.Equals(entidad.campo4, StringComparison.OrdinalIgnoreCase));
                        if (guardado != null)
                        {
                            entidad.IDAsignado = guardado.ResponsableId;
                        }
                    }
                    else if (entidad.campo3 == "TOR")
                    {
                        // TOR looks for a bull among Animales by Apodo, then HBA, then Nombre,
                        // taking the first non-null result.
                        var animalGuardado = db.Animales.FirstOrDefault(x => x.Apodo != null && x.Apodo.Equals(entidad.campo4, StringComparison.OrdinalIgnoreCase)) ??
                                              db.Animales.FirstOrDefault(x => x.HBA != null && x.HBA.Equals(entidad.campo4, StringComparison.OrdinalIgnoreCase)) ??
                                              db.Animales.FirstOrDefault(x => x.Nombre != null && x.Nombre.Equals(entidad.campo4, StringComparison.OrdinalIgnoreCase));
                        if (animalGuardado != null)
                        {
                            entidad.IDAsignado = animalGuardado.AnimalId;
                        }
                    }

                }
            }

            // The UI is restored only after the saves and lookups finish. Afterwards the save
            // button and the option and button panels are hidden or disabled, so the same file
            // cannot be saved twice from this screen.
            SplashScreenManager.CloseForm();
            Cursor.Current = Cursors.Default;

            sbGuardar.Enabled = false;
            fplOPT.Visible = false;
            flpBotones.Visible = false;
            this.Enabled = true;

            // renombro el csv
            string newName = PathFile.Substring(0, PathFile.Length - 3) + "_XT";

            // An existing file with the target name is deleted first, because File.Move throws
            // when the destination already exists.
            if (File.Exists(newName))
            {
                File.Delete(newName);
            }

            File.Move(PathFile, newName); // cambio el nombre

            return;
        }

        private void bbNuevoSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Disposing the form closes it and releases its controls.
            this.Dispose();
        }

        private void sbEliminar_Click(object sender, EventArgs e)
        {
            // The tab page name decides which grid's focused row is deleted. A name not listed
            // below does nothing.
            Cursor.Current = Cursors.WaitCursor;

            object entidad = null;

            if (TCG.SelectedTabPageName == "grillaDetalle_Animales")
            {
                // With no focused row, the ?. yields null and nothing is deleted. EntidadOrigen
                // must be a VM_AltaMasiva, because Borrar_Animal casts it to that type.
                entidad = ((VM_AltaMasiva)gvResultadosDeBusqueda_Animales.GetFocusedRow())?.EntidadOrigen;
                    
                if (entidad != null)
                    Borrar_Animal(entidad);
            }
            else if (TCG.SelectedTabPageName == "grillaDetalle_Medicamento")
            {
                // Same pattern for medicines: the focused row's EntidadOrigen is passed on only
                // when it is not null.
                entidad = ((VM_Medicamentos)gvResultadosDeBusqueda_Medicamento.GetFocusedRow())?.EntidadOrigen;

                if (entidad != null)
                    Borrar_Medicamento(entidad);
            }
            else if (TCG.SelectedTabPageName == "grillaDetalle_Diagnostico")
            {
                // Diagnostics tab: the EntidadOrigen of the focused row goes to
                // Borrar_Diagnostico.
                entidad = ((VM_Diagnosticos)gvResultadosDeBusqueda_Diagnostico.GetFocusedRow())?.EntidadOrigen;

                if (entidad != null)
                    Borrar_Diagnostico(entidad);
            }
            else if (TCG.SelectedTabPageName == "grillaDetalle_Responsable")
            {
                // Responsables tab: the EntidadOrigen of the focused row goes to
                // Borrar_Responsable.
                entidad = ((VM_Responsables)gvResultadosDeBusqueda_Responsable.GetFocusedRow())?.EntidadOrigen;

                if (entidad != null)
                    Borrar_Responsable(entidad);
            }
            else if (TCG.SelectedTabPageName == "grillaDetalle_Toro")
            {
                // Bulls tab: the EntidadOrigen of the focused row goes to Borrar_Toro.
                entidad = ((VM_CargasToro)gvResultadosDeBusqueda_Toro.GetFocusedRow())?.EntidadOrigen;

                if (entidad != null)
                    Borrar_Toro(entidad);
            }

            Cursor.Current = Cursors.Default;

            return;
        }

        private void Borrar_Animal(object entidad)
        {
            // The new instance is replaced at once by the cast. A non-VM_AltaMasiva argument
            // throws InvalidCastException here.
            VM_AltaMasiva entidadBorrar = new VM_AltaMasiva();
            entidadBorrar = (VM_AltaMasiva)entidad;

            XtraMessageBox.SmartTextWrap = true;
            // The prompt shows only the RP, so a row identified only by Trazabilidad or
            // IdentificadorElectronico shows an empty name.
            DialogResult dr = XtraMessageBox.Show("Esta a punto de Eliminar el Animal " + entidadBorrar.RP
                                                , this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.False);

            // Any answer other than Yes leaves the list unchanged.
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                string[] columnasAMostrar = gvResultadosDeBusqueda_Animales.VisibleColumns
                                    .Select(c => c.FieldName)
                                    .ToArray();

                // indiceOthers records the position of the last match; encontroOK guards RemoveAt
                // so that nothing is removed when no row matched.
                int indice = 0; int indiceOthers = 0;
                bool encontroOK = false;

                // busco el animal a borrar en la lista
    
                foreach (VM_AltaMasiva entidadBuscada in listaEntidades_Animales)
                {
                    // The confirmed row itself is removed, even when several rows share its RP.
                    string search = entidadBuscada.RP ?? entidadBuscada.Trazabilidad ?? entidadBuscada.IdentificadorElectronico;
                    // Matching is by reference, so EntidadOrigen must be the same object held in
                    // listaEntidades_Animales for anything to be removed.
                    if (entidadBuscada == entidadBorrar)
                    {
                        indiceOthers = indice;
                        encontroOK = true; // si encontro, no hay error
                    }

                    // The index is counted for every row, matched or not, so it lines up with the
                    // position that RemoveAt expects.
                    indice++;
                }

                //busco el indice del animal, lo borro de la lista
                if (encontroOK)
                    listaEntidades_Animales.RemoveAt(indiceOthers);

                // ahora tengo que actualizar la variable
                listaEntidades_Animales.ListChanged += OnListChanged;

                // ahora vuelvo a poner en cero los indices
                indice = 0; indiceOthers = 0;

                // ResetBindings raises a Reset ListChanged event. That redraws grids bound to the
                // list and reaches OnListChanged, which was subscribed after the RemoveAt.
                System.ComponentModel.BindingList<VM_AltaMasiva> listVMAborto = (System.ComponentModel.BindingList<VM_AltaMasiva>)listaEntidades_Animales;

                listVMAborto.ResetBindings();
            }
        }
        private void Borrar_Medicamento(object entidad)
        {
            VM_Medicamentos entidadBorrar = new VM_Medicamentos();
            // A non-VM_Medicamentos argument throws InvalidCastException at this cast.
            entidadBorrar = (VM_Medicamentos)entidad;

            XtraMessageBox.SmartTextWrap = true;
            DialogResult dr = XtraMessageBox.Show("Esta a punto de Eliminar el Medicamento " + entidadBorrar.Descripcion + " ,Desea Continuar?"
                                                , this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.False);

            // Only a Yes answer removes a row.
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                string[] columnasAMostrar = gvResultadosDeBusqueda_Medicamento.VisibleColumns
                                    .Select(c => c.FieldName)
                                    .ToArray();

                // If several rows share the description, the last one is removed. Example: rows
                // [A, B, A] and deleting A gives indiceOthers 2, which leaves [A, B].
                int indice = 0; int indiceOthers = 0;
                bool encontroOK = false;

                // busco el medicamento a borrar en la lista

                foreach (VM_Medicamentos entidadBuscada in listaEntidades_Medicamento)
                {
                    string search = entidadBuscada.Descripcion;
                    // The == on strings is ordinal and case-sensitive, so "Ivermectina" and
                    // "ivermectina" do not match.
                    if (search == entidadBorrar.Descripcion)
                    {
                        indiceOthers = indice;
                        encontroOK = true; // si encontro, no hay error
                    }

                    indice++;
                }

                //busco el indice del medicamento, lo borro de la lista
                if (encontroOK)
                    listaEntidades_Medicamento.RemoveAt(indiceOthers);

                // ahora tengo que actualizar la variable
                listaEntidades_Medicamento.ListChanged += OnListChanged;

                // ahora vuelvo a poner en cero los indices
                indice = 0; indiceOthers = 0;

                // Resetting the bindings refreshes the medicine grid after the removal.
                System.ComponentModel.BindingList<VM_Medicamentos> listVMAborto = (System.ComponentModel.BindingList<VM_Medicamentos>)listaEntidades_Medicamento;

                listVMAborto.ResetBindings();
            }
        }
        private void Borrar_Diagnostico(object entidad)
        {
            VM_Diagnosticos entidadBorrar = new VM_Diagnosticos();
            // A non-VM_Diagnosticos argument throws InvalidCastException at this cast.
            entidadBorrar = (VM_Diagnosticos)entidad;

            XtraMessageBox.SmartTextWrap = true;
            DialogResult dr = XtraMessageBox.Show("Esta a punto de Eliminar el Diagnostico " + entidadBorrar.Descripcion + " ,Desea Continuar?"
                                                , this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.False);

            // Only a Yes answer removes a row.
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                string[] columnasAMostrar = gvResultadosDeBusqueda_Diagnostico.VisibleColumns
                                    .Select(c => c.FieldName)
                                    .ToArray();

                // Like medicines, rows are matched by Descripcion and the last matching index is
                // removed.
                int indice = 0; int indiceOthers = 0;
                bool encontroOK = false;

                // busco el diagnostico a borrar en la lista

                foreach (VM_Diagnosticos entidadBuscada in listaEntidades_Diagnostico)
                {
                    string search = entidadBuscada.Descripcion;
                    // Matching is by value, not by reference, so the removed row may be a
                    // different object with the same description.
                    if (search == entidadBorrar.Descripcion)
                    {
                        indiceOthers = indice;
                        encontroOK = true; // si encontro, no hay error
                    }

                    indice++;
                }

                //busco el indice del diagnostico, lo borro de la lista
                if (encontroOK)
                    listaEntidades_Diagnostico.RemoveAt(indiceOthers);

                // ahora tengo que actualizar la variable
                listaEntidades_Diagnostico.ListChanged += OnListChanged;

                // ahora vuelvo a poner en cero los indices
                indice = 0; indiceOthers = 0;

                // ResetBindings makes the diagnostics grid redraw after the removal.
                System.ComponentModel.BindingList<VM_Diagnosticos> listVMAborto = (System.ComponentModel.BindingList<VM_Diagnosticos>)listaEntidades_Diagnostico;

                listVMAborto.ResetBindings();
            }
        }
        private void Borrar_Responsable(object entidad)
        {
            VM_Responsables entidadBorrar = new VM_Responsables();
            // A non-VM_Responsables argument throws InvalidCastException at this cast.
            entidadBorrar = (VM_Responsables)entidad;

            XtraMessageBox.SmartTextWrap = true;
            DialogResult dr = XtraMessageBox.Show("Esta a punto de Eliminar el Responsable " + entidadBorrar.Nombre + " ,Desea Continuar?"
                                                , this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.False);

            // Only a Yes answer removes a row.
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                string[] columnasAMostrar = gvResultadosDeBusqueda_Responsable.VisibleColumns
                                    .Select(c => c.FieldName)
                                    .ToArray();

                // Responsables are matched by Nombre, and when names repeat the last matching row
                // is removed.
                int indice = 0; int indiceOthers = 0;
                bool encontroOK = false;

                // busco el responsable a borrar en la lista

                foreach (VM_Responsables entidadBuscada in listaEntidades_Responsable)
                {
                    string search = entidadBuscada.Nombre;
                    // The comparison is case-sensitive, so two names that differ only in case are
                    // treated as different responsables.
                    if (search == entidadBorrar.Nombre)
                    {
                        indiceOthers = indice;
                        encontroOK = true; // si encontro, no hay error
                    }

                    indice++;
                }

                //busco el indice del responsable, lo borro de la lista
                if (encontroOK)
                    listaEntidades_Responsable.RemoveAt(indiceOthers);

                // ahora tengo que actualizar la variable
                listaEntidades_Responsable.ListChanged += OnListChanged;

                // ahora vuelvo a poner en cero los indices
                indice = 0; indiceOthers = 0;

                // ResetBindings makes the responsable grid redraw after the removal.
                System.ComponentModel.BindingList<VM_Responsables> listVMAborto = (System.ComponentModel.BindingList<VM_Responsables>)listaEntidades_Responsable;

                listVMAborto.ResetBindings();
            }
        }


    }

}
