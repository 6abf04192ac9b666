/*
 * Turns the animals selected in the grid into udder-event load rows (VM_CargasUbre) and keeps the
 * lookup editors that feed those rows stocked and focused. Each "MAS" button on a lookup opens a
 * create dialog for that catalog, then reloads the shared RepositorioParametros list and rebinds
 * the editor so the new entry can be picked. Double-clicking a layout item toggles its editor's
 * Enabled state, and LimpiarControles clears only enabled editors, so a disabled field keeps its
 * value for the next batch. sbAgregar_Click copies the current editor values into one entity per
 * selected animal, using the shared fields bovino and sec, and appends the result to
 * _listalistaEntidades.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.GestionDiagnosticos;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionPropietarios;
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using Negocio.Clases;
using System.Data.SqlClient;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesUbre : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Opens the medication editor modally in create mode with a null reference, then reloads
        /// the list whether or not anything was saved. The reload keeps only active medications
        /// that belong to a group whose ValorReferencia is 1, the same value passed to
        /// PrepararFormulario, sorted by Descripcion.
        /// </summary>
        private void MasMedicamento()
        {
            FrmCRUDMedicamento frmCRUDMedicamento = new FrmCRUDMedicamento();
            Medicamento medicamento = null;
            frmCRUDMedicamento.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref medicamento, 1, null);
            frmCRUDMedicamento.ShowDialog();
            using (var db = ConexionActual.CrearDbContext())
            {
                // TipoMedicamento is eagerly included so it is already loaded when the rows are
                // shown after the context is disposed at the end of the using block.
                RepositorioParametros.Medicamentos = db.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1)).OrderBy(x => x.Descripcion).ToList();
                // ToList builds a new list, so the form's binding list and the repository list are
                // separate list objects that hold the same entities.
                listaMedicamento = RepositorioParametros.Medicamentos.ToList();
                BindingSource bindingSource = new BindingSource { DataSource = listaMedicamento };
                sleMedicamento.Properties.DataSource = bindingSource;
            }
        }

        /// <summary>
        /// Follows the same pattern as MasMedicamento, but the repository keeps every active
        /// diagnosis in any group, and only the form's list is narrowed to groups with
        /// ValorReferencia 4.
        /// </summary>
        private void MasDiagnostico()
        {
            FrmCRUDDiagnostico frmCRUDDiagnostico = new FrmCRUDDiagnostico();
            Diagnostico diagnostico = null;
            frmCRUDDiagnostico.PrepararFormulario(FrmCRUDDiagnostico.Verbo.Crear, ref diagnostico, 4, null);
            frmCRUDDiagnostico.ShowDialog();
            using (var db = ConexionActual.CrearDbContext())
            {
                // With proxies off the entities are plain objects that cannot lazy-load, so every
                // navigation used later must be Included here; the in-memory filter below depends
                // on GruposDiagnosticos being loaded.
                db.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Diagnosticos = db.Diagnosticos.Include(t => t.TipoDiagnostico).Include(t => t.SubTipoDiagnostico).Include(d => d.GruposDiagnosticos).Where(e => e.Activo == true).ToList();

                // This filter runs in memory over the repository list; the Activo check repeats
                // the condition already applied in the query.
                listaDiagnosticos = RepositorioParametros.Diagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 4) && p.Activo).ToList();

                BindingSource bindingSource = new BindingSource { DataSource = listaDiagnosticos };
                sleDiagnosticos.Properties.DataSource = bindingSource;
            }
        }

        /// <summary>
        /// The repository gets every active action sorted by Detalle, while the editor gets only
        /// those with AplicableAHembra set; Where keeps that sort order.
        /// </summary>
        private void MasAccion()
        {

            FrmCRUDAccion frmCRUDAccion = new FrmCRUDAccion();
            Accion accion = null;
            frmCRUDAccion.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref accion, null);
            frmCRUDAccion.ShowDialog();
            using (var db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Acciones = db.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra).ToList();

                BindingSource bindingSource = new BindingSource { DataSource = listaAccion };
                sleAccion.Properties.DataSource = bindingSource;
            }
        }

        /// <summary>
        /// Mirrors MasAccion for rejections: all active rejections go into the repository sorted by
        /// Detalle, and only those with AplicableAHembra go into the editor.
        /// </summary>
        private void MasRechazo()
        {

            FrmCRUDRechazo frmCRUDRechazo = new FrmCRUDRechazo();
            Rechazo rechazo = null;

            frmCRUDRechazo.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref rechazo, null);
            frmCRUDRechazo.ShowDialog();
            using (var db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos = db.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra).ToList();

                BindingSource bindingSource = new BindingSource { DataSource = listaRechazos };
                sleRechazo.Properties.DataSource = bindingSource;
            }
        }

        /// <summary>
        /// The button's Tag is converted to a string and only "MAS" triggers an action;
        /// Convert.ToString turns a null tag into an empty string, so buttons without a tag match
        /// no case and are ignored.
        /// </summary>
        private void sleRechazo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit edit = (SearchLookUpEdit)sender;
            string botonId = Convert.ToString(e.Button.Tag);

            switch (botonId)
            {
                case "MAS":
                    MasRechazo();
                    break;
            }
        }

        /// <summary>
        /// Applies the same tag dispatch as the rejection editor, here reloading actions.
        /// </summary>
        private void sleAccion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit edit = (SearchLookUpEdit)sender;
            string botonId = Convert.ToString(e.Button.Tag);

            switch (botonId)
            {
                case "MAS":
                    MasAccion();
                    break;
            }
        }

        /// <summary>
        /// Uses the same "MAS" dispatch for the responsible-person editor.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit edit = (SearchLookUpEdit)sender;
            string botonId = Convert.ToString(e.Button.Tag);
            switch (botonId)
            {
                case "MAS":
                    MasResponsable();
                    break;
            }

        }

        /// <summary>
        /// Uses the same "MAS" dispatch, reloading diagnoses into sleDiagnosticos.
        /// </summary>
        private void sleDiagnostico_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit edit = (SearchLookUpEdit)sender;
            string botonId = Convert.ToString(e.Button.Tag);

            switch (botonId)
            {
                case "MAS":
                    MasDiagnostico();
                    break;
            }
        }

        /// <summary>
        /// Uses the same "MAS" dispatch, reloading medications into sleMedicamento.
        /// </summary>
        private void sleMedicamento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit edit = (SearchLookUpEdit)sender;
            string botonId = Convert.ToString(e.Button.Tag);

            switch (botonId)
            {
                case "MAS":
                    MasMedicamento();
                    break;
            }

        }

        /// <summary>
        /// Closes the form by disposing it directly.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Focus goes by a fixed priority: the date if it is enabled, then diagnosis, responsible
        /// and medication, each only when enabled and its layout item is Always visible. The date
        /// does not check layout visibility. When none of these qualify, the layout tree is
        /// searched.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            if (deFecha.Enabled)
                deFecha.Focus();
            else
                    if (sleDiagnosticos.Enabled && lciDiagnostico.Visibility == LayoutVisibility.Always)
                sleDiagnosticos.Focus();
            else
            if (sleResponsable.Enabled && lciResponsable.Visibility == LayoutVisibility.Always)
                sleResponsable.Focus();
            else
            if (sleMedicamento.Enabled && lciMedicamento.Visibility == LayoutVisibility.Always)
                sleMedicamento.Focus();
            else
            {
                // Llamar a un método que busque el primer control habilitado de manera recursiva
                Control control = ObtenerPrimerControlHabilitado(layoutControlGroupÚnico);
                control?.Focus();
            }
        }

        /// <summary>
        /// Depth-first search in layout item order. It returns the first LayoutControlItem whose
        /// control is one of the accepted editor types and is both enabled and visible, descending
        /// into nested groups as they appear. It returns null when nothing qualifies, and callers
        /// must handle that.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            foreach (BaseLayoutItem item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutItem)
                {
                    // An item with no control gives null here; the type test in EsControlDeseado
                    // is false for null, so such items are skipped.
                    Control control = layoutItem.Control;
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                else if (item is LayoutControlGroup subLayoutGroup)
                {
                    Control foundControl = ObtenerPrimerControlHabilitado(subLayoutGroup);
                    if (foundControl != null)
                    {
                        return foundControl;
                    }
                }
            }

            return null; // Si no se encuentra ningún control habilitado
        }

        /// <summary>
        /// The is tests also accept subclasses, so any editor deriving from TextEdit qualifies,
        /// memo-style editors included.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            // Verificar si el control es del tipo deseado
            return control is TextEdit || control is DateEdit || control is SpinEdit || control is SearchLookUpEdit;
        }

        /// <summary>
        /// Double-clicking the label toggles whether the rejection editor is editable. A disabled
        /// editor keeps its value because LimpiarControles skips it, and sbAgregar_Click still
        /// reads its Text and EditValue.
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            if (sleRechazo.Enabled)
                sleRechazo.Enabled = false;
            else
                sleRechazo.Enabled = true;
        }

        /// <summary>
        /// Toggles the diagnosis editor in the same way; a disabled field stays fixed across
        /// batches.
        /// </summary>
        private void lciDiagnostico_DoubleClick(object sender, EventArgs e)
        {
            if (sleDiagnosticos.Enabled)
                sleDiagnosticos.Enabled = false;
            else
                sleDiagnosticos.Enabled = true;
        }

        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled)
                sleResponsable.Enabled = false;
            else
                sleResponsable.Enabled = true;
        }

        /// <summary>
        /// Toggles the medication editor in the same way.
        /// </summary>
        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            if (sleMedicamento.Enabled)
                sleMedicamento.Enabled = false;
            else
                sleMedicamento.Enabled = true;
        }

        /// <summary>
        /// Toggles the action editor in the same way.
        /// </summary>
        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled)
                sleAccion.Enabled = false;
            else
                sleAccion.Enabled = true;

        }

        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The date can only be locked or unlocked while it holds a value; with no value the
        /// required-field error is shown instead, so the date can never be locked empty.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (deFecha.EditValue != null)
            {
                if (deFecha.Enabled)
                    deFecha.Enabled = false;
                else
                    deFecha.Enabled = true;
            }
            else
            {
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
            }
        }

        /// <summary>
        /// Clears every error first, so any previous date message is gone. It then fails only when
        /// EditValue is null and the text is empty, setting the message and moving focus to the
        /// date.
        /// </summary>
        private bool ValidaInicial()
        {
            bool val = true;

            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.ClearErrors();

            if (deFecha.EditValue == null && deFecha.Text == "")
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                deFecha.Focus();
                val = false;
            }
            return val;
        }

        /// <summary>
        /// Nothing happens when no row is selected: no message is shown and the list is unchanged.
        /// Rows are scanned by data-row index 0..DataRowCount-1, and each must be a VM_Animal whose
        /// EntidadOrigen is an Animal, otherwise the casts throw.
        /// </summary>
        private void sbAgregar_Click(object sender, EventArgs e)
        {
            bool sel = false;
            for (var i = 0; i < gridView1.DataRowCount; i++)
            {
                if (gridView1.IsRowSelected(i) == true)
                {
                    sel = true;
                    break;
                }
            }

            if (sel == true)
            {
                if (ValidaInicial())
                {


                    for (var i = 0; i < gridView1.DataRowCount; i++)
                    {
                        if (gridView1.IsRowSelected(i) == true)
                        {
                            VM_Animal animalBinding = (VM_Animal)gridView1.GetRow(i);
                            object entidadOrigen = null;
                            entidadOrigen = animalBinding.EntidadOrigen;
                            if (entidadOrigen != null)
                            {
                                // bovino is a shared form field; it holds the last processed
                                // animal until LimpiarControles sets it back to null.
                                bovino = (Animal)entidadOrigen;
                                if (bovino != null)
                                {
                                    // Every selected animal receives the same editor values, so
                                    // one click records a single event for the whole selection.
                                    VM_CargasUbre entidad = new VM_CargasUbre();

                                    entidad.Responsable = sleResponsable.Text;
                                    entidad.Diagnostico = sleDiagnosticos.Text;
                                    entidad.Medicamento = sleMedicamento.Text;
                                    entidad.Accion = sleAccion.Text;
                                    entidad.Rechazo = sleRechazo.Text;
                                    entidad.Fecha = deFecha.DateTime;
                                    // Lookup keys are read as strings and parsed with int.Parse: a
                                    // null or empty EditValue gives a null id, and a non-integer
                                    // key throws FormatException.
                                    if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                                        entidad.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
                                    else
                                        entidad.ResponsableId = null;
                                    entidad.Observaciones = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();
                                    if (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "")
                                        entidad.MedicamentoId = int.Parse(sleMedicamento.EditValue.ToString());
                                    else
                                        entidad.MedicamentoId = null;
                                    if (sleDiagnosticos.EditValue != null && sleDiagnosticos.EditValue.ToString() != "")
                                        entidad.DiagnosticoId = int.Parse(sleDiagnosticos.EditValue.ToString());
                                    else
                                        entidad.DiagnosticoId = null;
                                    if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "")
                                        entidad.AccionId = int.Parse(sleAccion.EditValue.ToString());
                                    else
                                        entidad.AccionId = null;
                                    if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "")
                                        entidad.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                                    else
                                        entidad.RechazoId = null;
                                    // sec advances before the duplicate check, so a skipped
                                    // duplicate still uses a number. For example, with sec = 5, a
                                    // duplicate gets Orden 6 and is dropped, and the next added
                                    // row gets 7.
                                    entidad.Orden = sec + 1;
                                    sec++;
                                    // RP falls back to the first non-empty value among RP, Nombre,
                                    // Apodo, HBA, Trazabilidad and IdentificadorElectronico, and
                                    // to "S/Iden" when all are empty, then is upper-cased. For
                                    // example, RP "" and Nombre "lola" give "LOLA".
                                    string RpBusqueda = "S/Iden";

                                    if (bovino.RP != "" && bovino.RP != null)
                                    {
                                        RpBusqueda = bovino.RP;
                                    }
                                    else if (bovino.Nombre != null && bovino.Nombre != "")
                                    {
                                        RpBusqueda = bovino.Nombre;
                                    }
                                    else if (bovino.Apodo != null && bovino.Apodo != "")
                                    {
                                        RpBusqueda = bovino.Apodo;
                                    }
                                    else if (bovino.HBA != null && bovino.HBA != "")
                                    {
                                        RpBusqueda = bovino.HBA;
                                    }
                                    else if (bovino.Trazabilidad != null && bovino.Trazabilidad != "")
                                    {
                                        RpBusqueda = bovino.Trazabilidad;
                                    }
                                    else if (bovino.IdentificadorElectronico != null && bovino.IdentificadorElectronico != "")
                                    {
                                        RpBusqueda = bovino.IdentificadorElectronico;
                                    }
                                    entidad.RP = RpBusqueda.ToUpper();
                                    entidad.Estado = 0;
                                    entidad.OrigenCargaId = 2;

                                    // The entity is set as its own EntidadOrigen.
                                    entidad.EntidadOrigen = entidad;





                                    // "01/01/1900" has the same day and month, so it parses to the
                                    // same date whatever the culture's day/month order. A flagged
                                    // entity is not dropped; it still goes through the checks and
                                    // into the list below.
                                    if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                                    {

                                        entidad.ErrorValidacion = "Error en Fecha del Evento";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }


                                    // The entity is validated against the animal and appended only
                                    // when ValidaBuscarEnLista returns false for this RP and date.
                                    if (!ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                                    {
                                        RutinasCargas.ValidaCarga_Ubre(entidad, bovino);
                                        _listalistaEntidades.Add(entidad);
                                    }



                                }
                            }
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Only enabled editors are cleared, so fields locked by double-click keep their values for
        /// the next batch. The date is never cleared here, and the bovino reference is released.
        /// </summary>
        public void LimpiarControles()
        {
            if (sleMedicamento.Enabled)
            {
                sleMedicamento.Text = "";
                sleMedicamento.EditValue = null;
            }
            if (sleRechazo.Enabled)
            {
                sleRechazo.Text = "";
                sleRechazo.EditValue = null;
            }
            if (sleDiagnosticos.Enabled)
            {
                sleDiagnosticos.Text = "";
                sleDiagnosticos.EditValue = null;
            }
            if (sleAccion.Enabled)
            {
                sleAccion.Text = "";
                sleAccion.EditValue = null;
            }
            if (sleResponsable.Enabled)
            {
                sleResponsable.Text = "";
                sleResponsable.EditValue = null;
            }

            if (meNotas.Enabled)
                meNotas.Text = "";

            bovino = null;
        }
    }
}
