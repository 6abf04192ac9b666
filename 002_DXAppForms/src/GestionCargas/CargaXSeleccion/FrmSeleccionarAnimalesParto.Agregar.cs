/*
 * Records one birth or abortion event for each animal selected in gridView1 and queues the results
 * in _listalistaEntidades. The user sets shared event data (date, responsible, action, type,
 * reject, bull, notes) and data for one calf, and sbAgregar_Click copies it into a new
 * VM_CargasParto per selected animal. For each entity it may attach the pregnancy's service
 * through Operatoria.EstaPreniada, then passes it to ValidaBuscarEnLista and
 * RutinasCargas.ValidaCarga_Parto before queueing it. Buttons on the bull, action and reject
 * lookups open creation dialogs and then reload those lookups, and the Delete key clears any
 * lookup. The class shares fields such as bovino, sec, dias, diffechas and the lookup lists.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionAnimalesToros;
using Negocio.Clases;
using SpreadsheetLight;
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesParto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Opens the bull form in create mode, then always reloads the bull list from the database
        /// once the dialog closes, whatever the dialog returned. The lookup therefore also shows
        /// bulls that other code added in the meantime.
        /// </summary>
        private void MasToro()
        {
            FrmFichaToroNEW frm = new FrmFichaToroNEW();
            CDatos.DataModel.Animal toro = null;
            frm.PrepararFormulario(FrmFichaToroNEW.Verbo.Crear, ref toro);
            frm.ShowDialog();

            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                // Without proxy creation, EF6 returns plain entity instances rather than
                // lazy-loading proxies, so the materialised animals can be read after the context
                // is disposed.
                db.Configuration.ProxyCreationEnabled = false;
                // Filters on fixed status, type and sex codes. ToList runs the query before the
                // context is disposed.
                var todaCategorias = db.Animales.Where(x => x.EstadoAnimalId == 1 && x.TipoAnimalId == 10 && x.Sexo == 1).ToList();
                // listaToros is emptied and refilled in place, so the same list object is what
                // gets rebound below.
                listaToros.Clear();
                foreach (var item in todaCategorias)
                {
                    var toroEncontrado = new VMToro();
                    toroEncontrado.ToroId = item.AnimalId;
                    // Only the Apodo part assigns without a separator. Each later field is
                    // appended as "/ label: value". If Apodo is null and RP is "123", Descripcion
                    // starts as null, and null + "/ RP: 123" gives "/ RP: 123", because C#
                    // concatenation treats null as empty.
                    if (item.Apodo is not null) toroEncontrado.Descripcion = "Apodo: " + item.Apodo;
                    if (item.NumeroHerdBook is not null) toroEncontrado.Descripcion = toroEncontrado.Descripcion + "/ NAAB: " + item.NumeroHerdBook;
                    if (item.HBA is not null) toroEncontrado.Descripcion = toroEncontrado.Descripcion + "/ HBA: " + item.HBA;
                    if (item.RP is not null) toroEncontrado.Descripcion = toroEncontrado.Descripcion + "/ RP: " + item.RP;
                    if (item.Nombre is not null) toroEncontrado.Descripcion = toroEncontrado.Descripcion + "/ Nombre: " + item.Nombre;
                    if (item.Trazabilidad is not null) toroEncontrado.Descripcion = toroEncontrado.Descripcion + "/ Trazab.: " + item.Trazabilidad;
                    if (item.IdentificadorElectronico is not null) toroEncontrado.Descripcion = toroEncontrado.Descripcion + "/ ID Elec.: " + item.IdentificadorElectronico;
                    listaToros.Add(toroEncontrado);
                }
            }

            // A new BindingSource is wrapped around the refreshed list each time and assigned as
            // the lookup's data source.
            var bs = new BindingSource { DataSource = listaToros };
            sleToro.Properties.DataSource = bs;
            // A ref argument can only be written during the call it was passed to. So toro is
            // non-null only if PrepararFormulario assigned it. In that case the lookup selects
            // that bull by id and shows its Apodo.
            if (toro is not null)
            {
                sleToro.EditValue = toro.AnimalId;
                sleToro.Text = toro.Apodo;
            }

        }
        /// <summary>
        /// Same pattern for actions: create dialog, then reload. The reload replaces the shared
        /// RepositorioParametros.Acciones cache with active actions ordered by Detalle, so other
        /// readers of that cache also see the new entry. Only actions flagged AplicableAHembra
        /// reach this lookup.
        /// </summary>
        private void MasAccion()
        {


            FrmCRUDAccion frm = new FrmCRUDAccion();
            Accion accion = null;
            frm.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref accion, null);
            frm.ShowDialog();

            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Acciones = db.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaAccion = RepositorioParametros.Acciones
                    .Where(e => e.AplicableAHembra).ToList();

                var bs = new BindingSource { DataSource = listaAccion };
                sleAccion.Properties.DataSource = bs;
            }
        }
        /// <summary>
        /// Same create-then-reload pattern for rejects. It refreshes the shared
        /// RepositorioParametros.Rechazos cache and keeps only rejects that apply to females.
        /// </summary>
        private void MasRechazo()
        {


            FrmCRUDRechazo frm = new FrmCRUDRechazo();
            Rechazo rechazo = null;
            frm.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref rechazo, null);
            frm.ShowDialog();

            using (var db = CDatos.ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos = db.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaRechazos = RepositorioParametros.Rechazos
                    .Where(e => e.AplicableAHembra).ToList();

                var bs = new BindingSource { DataSource = listaRechazos };
                sleRechazo.Properties.DataSource = bs;
            }
        }
        /// <summary>
        /// Releasing Delete closes the lookup's popup and clears its selection. Other keys are
        /// ignored. The handlers below repeat this for each lookup on the form.
        /// </summary>
        private void sleTamanioCria_KeyUp(object sender, KeyEventArgs e)
        {
            var leue = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                leue.ClosePopup();
                leue.EditValue = null;

            }
        }
        private void sleRazaCria_KeyUp(object sender, KeyEventArgs e)
        {
            var leue = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                leue.ClosePopup();
                leue.EditValue = null;

            }
        }
        private void sleCalostradoCria_KeyUp(object sender, KeyEventArgs e)
        {
            var leue = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                leue.ClosePopup();
                leue.EditValue = null;

            }
        }
        private void sleAnexos_KeyUp(object sender, KeyEventArgs e)
        {
            var leue = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                leue.ClosePopup();
                leue.EditValue = null;

            }
        }
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            var leue = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                leue.ClosePopup();
                leue.EditValue = null;
            }
        }
        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
            var leue = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                leue.ClosePopup();
                leue.EditValue = null;
            }
        }

        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            var leue = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                leue.ClosePopup();
                leue.EditValue = null;

            }
        }
        /// <summary>
        /// Same Delete-to-clear behaviour, but here the sender is handled as a LookUpEdit rather
        /// than a SearchLookUpEdit.
        /// </summary>
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            var leue = sender as LookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                leue.ClosePopup();
                leue.EditValue = null;
            }
        }
        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            var leue = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                leue.ClosePopup();
                leue.EditValue = null;
            }
        }
        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            var leue = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                leue.ClosePopup();
                leue.EditValue = null;
            }
        }
        private void sleToro_KeyUp(object sender, KeyEventArgs e)
        {
            var leue = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                leue.ClosePopup();
                leue.EditValue = null;

            }

        }

        private void sleServicio_KeyUp(object sender, KeyEventArgs e)
        {
            var leue = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                leue.ClosePopup();
                leue.EditValue = null;
            }
        }
        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {

            var leue = sender as SearchLookUpEdit;

            if (e.KeyCode == Keys.Delete)
            {
                leue.ClosePopup();
                leue.EditValue = null;
            }

        }

        /// <summary>
        /// Buttons are told apart by their Tag. "MAS" opens the bull creation flow and "DELETE"
        /// clears both value and text. Convert.ToString turns a null Tag into an empty string, so
        /// untagged buttons do nothing.
        /// </summary>
        private void sleToro_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var leue = (SearchLookUpEdit)sender;
            string obj = Convert.ToString(e.Button.Tag);
            if (obj == "MAS")
            {
                MasToro();
            }
            if (obj == "DELETE")
            {
                this.sleToro.EditValue = null;
                this.sleToro.Text = null;
            }
        }

        /// <summary>
        /// Same Tag dispatch for the reject lookup: "MAS" runs MasRechazo and "DELETE" clears the
        /// selection.
        /// </summary>
        private void sleRechazo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var leue = (SearchLookUpEdit)sender;
            string obj = Convert.ToString(e.Button.Tag);
            if (obj == "MAS")
            {
                MasRechazo();
            }
            if (obj == "DELETE")
            {
                this.sleRechazo.EditValue = null;
                this.sleRechazo.Text = null;
            }
        }

        /// <summary>
        /// Same Tag dispatch for the action lookup: "MAS" runs MasAccion and "DELETE" clears the
        /// selection.
        /// </summary>
        private void sleAccion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var leue = (SearchLookUpEdit)sender;
            string obj = Convert.ToString(e.Button.Tag);
            if (obj == "MAS")
            {
                MasAccion();
            }
            if (obj == "DELETE")
            {
                this.sleAccion.EditValue = null;
                this.sleAccion.Text = null;
            }
        }

        /// <summary>
        /// Same Tag dispatch for the responsible lookup, using MasResponsable for "MAS".
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var leue = (SearchLookUpEdit)sender;
            string obj = Convert.ToString(e.Button.Tag);
            if (obj == "MAS")
            {
                MasResponsable();
            }
            if (obj == "DELETE")
            {
                this.sleResponsable.EditValue = null;
                this.sleResponsable.Text = null;
            }

        }

        /// <summary>
        /// The type lookup only reacts to "DELETE". It has no creation flow.
        /// </summary>
        private void sleTipo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var leue = (SearchLookUpEdit)sender;
            string obj = Convert.ToString(e.Button.Tag);

            if (obj == "DELETE")
            {
                this.sleTipo.EditValue = null;
                this.sleTipo.Text = null;
            }


        }
        /// <summary>
        /// Clears the date error as soon as the value changes. It then rewrites the text from the
        /// parsed DateTime: a 2-character entry becomes day/month and a 5-character entry becomes
        /// the full day/month/year. Entries of other lengths are left as typed.
        /// </summary>
        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFecha, String.Empty);

            if (sender is DateEdit dateEdit && dateEdit.EditValue is DateTime dateValue)
            {
                DateTime fecha = (DateTime)dateEdit.EditValue;

                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = fecha.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = fecha.ToString("dd/MM/yyyy");
                }
            }
        }
        public void deFecha_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Stores the whole days between the form date and the given service date in the shared
        /// fields diffechas, dias and DG. TimeSpan.Days truncates, so 280 days and 20 hours gives
        /// 280.
        /// </summary>
        public void CalcularDG(DateTime fechaServicio)
        {
            diffechas = deFecha.DateTime - fechaServicio;
            dias = diffechas.Days; DG = dias;
        }
        /// <summary>
        /// Disposes the form directly instead of setting a DialogResult.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            base.Dispose();
        }
        /// <summary>
        /// Establece el control que tendrá el foco en la pantalla
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {

            // Focus priority: the date if it is enabled. Next comes the bull lookup, but only when
            // it is enabled and its layout item is set to always visible. Otherwise focus goes to
            // the first eligible control found in the main layout group.
            if (deFecha.Enabled)
                deFecha.Focus();
            else if ((sleToro.Enabled) && (lciToro.Visibility == LayoutVisibility.Always))
                sleToro.Focus();
            else
            {
                Control control = ObtenerPrimerControlHabilitado(layoutControlGroupÚnico);
                if (control != null)
                    control.Focus();
            }
        }
        /// <summary>
        /// Walks the layout depth-first in Items order and descends into nested groups. It returns
        /// the first enabled, visible control that EsControlDeseado accepts, or null if no group
        /// contains one.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            foreach (var item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutControlItem)
                {
                    var control = layoutControlItem.Control;
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                else if (item is LayoutControlGroup subGroup)
                {
                    var resultado = ObtenerPrimerControlHabilitado(subGroup);
                    if (resultado != null)
                    {
                        return resultado;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Limits auto-focus to text, date, spin and search-lookup editors.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            return control is TextEdit || control is DateEdit || control is SpinEdit || control is SearchLookUpEdit;
        }
        /// <summary>
        /// Clears earlier errors first so a previous failure does not linger. It fails only when
        /// the date has neither a value nor any text; in that case it marks the date field and
        /// focuses it. Every other state passes.
        /// </summary>
        private bool ValidaInicial()
        {
            bool ok = true;
            dxErrorProvider.SetError(deFecha, String.Empty);
            dxErrorProvider.ClearErrors();

            if (deFecha.EditValue == null && deFecha.Text == "")
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                deFecha.Focus();
                return false;
            }
            return ok;
        }
        /// <summary>
        /// A first pass only checks whether any row is selected. With no selection the user is
        /// asked whether to leave: Yes sets Cancel, while No sets None, which keeps the modal form
        /// open.
        /// </summary>
        private void sbAgregar_Click(object sender, EventArgs e)
        {
            bool seleccionadoanimal = false;
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if (gridView1.IsRowSelected(i))
                {
                    seleccionadoanimal = true;
                    break;
                }
            }
            if (seleccionadoanimal)
            {
                if (ValidaInicial())
                {
                    // Second pass: one entity is built per selected row, but only when that row
                    // carries an Animal in EntidadOrigen.
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {

                        if (gridView1.IsRowSelected(i))
                        {
                            object entidadOrigen = null;
                            VM_Animal row;
                            // Grid rows are VM_Animal view models, and EntidadOrigen holds the
                            // underlying Animal entity used for identifiers, breed and pregnancy
                            // checks.
                            row = (VM_Animal)gridView1.GetRow(i);
                            entidadOrigen = row.EntidadOrigen;

                            if (entidadOrigen is not null)
                            {

                                // bovino is a class field, overwritten for each row, so after the
                                // loop it holds the last processed animal.
                                bovino = (CDatos.DataModel.Animal)entidadOrigen;
                                if (bovino is not null)
                                {
                                    VM_CargasParto eEntidadACargar = new VM_CargasParto();

                                    // Display texts are copied as they are. The matching ids are
                                    // parsed from EditValue below, and only when EditValue is
                                    // non-empty; int.Parse expects that value to be an integer.
                                    eEntidadACargar.Responsable = sleResponsable.Text;
                                    eEntidadACargar.Observaciones = meNotas.Text;
                                    eEntidadACargar.Accion = sleAccion.Text;
                                    eEntidadACargar.Tipo = sleTipo.Text;
                                    eEntidadACargar.Rechazo = sleRechazo.Text;
                                    eEntidadACargar.Fecha = deFecha.DateTime;
                                    eEntidadACargar.Toro = sleToro.Text;

                                    if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                                        eEntidadACargar.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());

                                    meNotas.Text = eEntidadACargar.Observaciones;

                                    if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "")
                                        eEntidadACargar.AccionId = int.Parse(sleAccion.EditValue.ToString());

                                    if (sleTipo.EditValue != null && sleTipo.EditValue.ToString() != "")
                                        eEntidadACargar.TipoId = int.Parse(sleTipo.EditValue.ToString());

                                    if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "")
                                        eEntidadACargar.RechazoId = int.Parse(sleRechazo.EditValue.ToString());

                                    if (sleToro.EditValue != null && sleToro.EditValue.ToString() != "")
                                    {
                                        eEntidadACargar.ToroId = int.Parse(sleToro.EditValue.ToString());

                                    }
                                    #region Parto/Aborto

                                    //Hembra/Macho

                                    eEntidadACargar.ObservacionesC1 = string.IsNullOrEmpty(meNotasCria1.Text) ? null : meNotasCria1.Text.Trim();
                                    // If both boxes are ticked, Muerto wins over Vivo. If neither
                                    // is ticked, EstadoC1Id stays null, which the next condition
                                    // relies on.
                                    if (cheMuertoCria1.Checked)
                                    {
                                        eEntidadACargar.EstadoC1Id = 2;
                                        eEntidadACargar.EstadoC1 = "Muerto";
                                    }
                                    else if (cheVivoCria1.Checked)
                                    {

                                        eEntidadACargar.EstadoC1Id = 1;
                                        eEntidadACargar.EstadoC1 = "Vivo";
                                    }


                                    // Calf details are filled only when a sex or a state is ticked.
                                    if (cheHembraCria1.Checked || cheMachoCria1.Checked || eEntidadACargar.EstadoC1Id != null)
                                    {
                                        // Size, breed and colostrum data are copied only when
                                        // chosen. Breed is the one field with a fallback: without
                                        // a choice it takes the mother's Raza1Id when that is
                                        // positive, and its description from the cached Razas
                                        // list.
                                        if (sleTamanioCria1.EditValue != null && sleTamanioCria1.EditValue.ToString() != "")
                                        {
                                            eEntidadACargar.TamañoC1Id = int.Parse(sleTamanioCria1.EditValue.ToString());
                                            eEntidadACargar.TamañoC1 = sleTamanioCria1.Text;
                                        }
                                        if (sleRazaCria1.EditValue != null && sleRazaCria1.EditValue.ToString() != "")
                                        {
                                            eEntidadACargar.RazaC1Id = int.Parse(sleRazaCria1.EditValue.ToString());
                                            eEntidadACargar.RazaC1 = sleRazaCria1.Text;
                                        }
                                        else
                                        {
                                            if (bovino.Raza1Id > 0 && bovino.Raza1Id != null)
                                            {
                                                eEntidadACargar.RazaC1Id = bovino.Raza1Id;
                                                eEntidadACargar.RazaC1 = Negocio.Clases.RepositorioParametros.Razas.FirstOrDefault(z => z.RazaId == bovino.Raza1Id).Descripcion;
                                            }

                                        }
                                        if (sleCalostradoCria1.EditValue != null && sleCalostradoCria1.EditValue.ToString() != "")
                                        {
                                            eEntidadACargar.CalostradoC1Id = int.Parse(sleCalostradoCria1.EditValue.ToString());
                                            eEntidadACargar.CalostradoC1 = sleCalostradoCria1.Text;
                                        }


                                        // If both sex boxes are ticked, Hembra wins over Macho.
                                        if (cheHembraCria1.Checked)
                                        {
                                            eEntidadACargar.SexoC1Id = 2;
                                            eEntidadACargar.SexoC1 = "Hembra";
                                        }

                                        else if (cheMachoCria1.Checked)
                                        {
                                            eEntidadACargar.SexoC1Id = 1;
                                            eEntidadACargar.SexoC1 = "Macho";
                                        }

                                    }
                                    // The animal's label takes the first non-empty identifier in
                                    // this order: RP, Nombre, Apodo, HBA, Trazabilidad,
                                    // IdentificadorElectronico. It falls back to "S/Iden" and is
                                    // uppercased. For example, an empty RP with Nombre "luna"
                                    // gives "LUNA".
                                    string aid;
                                    aid = "S/Iden";

                                    if ((bovino.RP != "") && (bovino.RP != null))
                                        aid = bovino.RP;
                                    else if ((bovino.Nombre != null) && (bovino.Nombre != ""))
                                        aid = bovino.Nombre;

                                    else if ((bovino.Apodo != null) && (bovino.Apodo != ""))
                                        aid = bovino.Apodo;
                                    else if ((bovino.HBA != null) && (bovino.HBA != ""))
                                        aid = bovino.HBA;
                                    else if ((bovino.Trazabilidad != null) && (bovino.Trazabilidad != ""))
                                        aid = bovino.Trazabilidad;
                                    else if ((bovino.IdentificadorElectronico != null) && (bovino.IdentificadorElectronico != ""))
                                        aid = bovino.IdentificadorElectronico;

                                    eEntidadACargar.RP = aid.ToUpper();
                                    #endregion Parto/Aborto

                                    // sec is a field that is not reset here, so Orden keeps
                                    // counting up from its current value: with sec at 4 the next
                                    // three entities get 5, 6 and 7. Estado and OrigenCargaId are
                                    // set to fixed codes, and EntidadOrigen points to the entity
                                    // itself.
                                    eEntidadACargar.Orden = (sec + 1);
                                    sec = sec + 1; eEntidadACargar.Estado = 0; eEntidadACargar.OrigenCargaId = 2;
                                    eEntidadACargar.EntidadOrigen = eEntidadACargar;
                                    // A date of 1 January 1900 is flagged as an error, with code 1
                                    // and status "Error".
                                    if (eEntidadACargar.Fecha.ToString() == "" || eEntidadACargar.Fecha.Date == DateTime.Parse("01/01/1900"))
                                    { eEntidadACargar.ErrorValidacion = "Error en Fecha del Evento"; eEntidadACargar.CodigoValidacion = 1; eEntidadACargar.Validacion = "Error"; }
                                    // t starts as the birth date and is passed by ref to
                                    // EstaPreniada, which may change it. Its value is not read
                                    // afterwards here.
                                    var t = bovino.FechaNacimiento;
                                    // A non-null result is taken as the pregnancy record; its
                                    // ServicioId is used to load that service together with its
                                    // bull.
                                    var bovinoPreniada = Operatoria.EstaPreniada(bovino, eEntidadACargar.Fecha.Date, ref t);
                                    if (bovinoPreniada != null)
                                    {
                                        using (var db = CDatos.ConexionActual.CrearDbContext())
                                        {

                                            var ultimoServicio = db.Servicios.Include(x => x.Toro).FirstOrDefault(x => x.ServicioId == bovinoPreniada.ServicioId);

                                            if (ultimoServicio != null)
                                            {

                                                // The service is linked only if the days between it
                                                // and the event fall inside minDG..maxDG, both ends
                                                // included. For example, a service on 10 January and
                                                // an event on 20 October of the same non-leap year
                                                // gives 283 days.
                                                diffechas = eEntidadACargar.Fecha - ultimoServicio.Fecha;
                                                dias = diffechas.Days;
                                                if (dias >= minDG && dias <= maxDG)
                                                {
                                                    eEntidadACargar.ServicioId = ultimoServicio.ServicioId;
                                                    eEntidadACargar.FechaServicio = ultimoServicio.Fecha;
                                                    eEntidadACargar.DG = dias;
                                                    // The bull and ToroId from the service replace what
                                                    // the user picked in the form. The bull label falls
                                                    // back in the order Apodo, HBA, NumeroHerdBook,
                                                    // Nombre, RP, which differs from the animal label
                                                    // order above. The Servicio text uses only Apodo.
                                                    eEntidadACargar.Toro = ultimoServicio.Toro.Apodo != null ? ultimoServicio.Toro.Apodo : (ultimoServicio.Toro.HBA != null ? ultimoServicio.Toro.HBA : (ultimoServicio.Toro.NumeroHerdBook != null ? ultimoServicio.Toro.NumeroHerdBook : (ultimoServicio.Toro.Nombre != null ? ultimoServicio.Toro.Nombre : ultimoServicio.Toro.RP)));
                                                    eEntidadACargar.ToroId = ultimoServicio.ToroId;
                                                    eEntidadACargar.Servicio = ultimoServicio.Fecha.ToShortDateString() + " - " + ultimoServicio.Toro.Apodo;
                                                    eEntidadACargar.ErrorValidacion = "OK Animal Preñado, Se asigno el Servicio de la preñez y se actualizaron los DG F.P.Parto: " + bovinoPreniada.FechaProbableParto.Value.ToShortDateString();
                                                    // These assignments mark the entity as a warning
                                                    // with code 2 and overwrite any date error set
                                                    // above.
                                                    eEntidadACargar.CambioDG = 1; eEntidadACargar.Validacion = "Advertencia"; eEntidadACargar.CodigoValidacion = 2;
                                                }
                                            }

                                        }
                                    }

                                    // Entities for which ValidaBuscarEnLista returns false for
                                    // this identifier and date are validated against the current
                                    // establishment and queued; the others are dropped without a
                                    // message.
                                    if (!ValidaBuscarEnLista(eEntidadACargar.RP, eEntidadACargar.Fecha))
                                    {
                                        RutinasCargas.ValidaCarga_Parto(eEntidadACargar, bovino, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                        _listalistaEntidades.Add(eEntidadACargar);

                                    }
                                }
                            }
                        }
                    }
                    // OK is set once all rows are processed, even if no entity was queued. On a
                    // modal form, setting DialogResult closes it.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // A failed date check sets None, which keeps the form open with the error
                    // shown on the date field.
                    DialogResult = DialogResult.None;
                }
            }
            else
            {
                var ok = MessageBox.Show("No hay ningun animal seleccionado.\r\n¿Desea salir?", "Permisos", MessageBoxButtons.YesNo);
                if (ok == DialogResult.Yes)
                {
                    DialogResult = DialogResult.Cancel;
                }
                else if (ok == DialogResult.No)
                {
                    DialogResult = DialogResult.None;
                }
            }
        }
    }


}
