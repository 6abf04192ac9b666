/*
 * Lets the user pick animals in a grid and queue one clinical entry (VM_CargasClinica) per
 * selected animal, filled from the lookup editors, the date editor and the notes box.
 * Double-clicking a layout item flips its editor's Enabled flag, which works as a lock:
 * LimpiarControles clears only enabled editors, so a disabled editor keeps its value for the next
 * batch. EstablecerFocoEnPrimerControl also prefers enabled editors. sbAgregar_Click numbers the
 * entries with the shared counter sec and runs RutinasCargas.ValidaCarga_Clinica on each one
 * before adding it to _listalistaEntidades, and it skips an entry when ValidaBuscarEnLista returns
 * true. The field bovino is set for each selected row and reset by LimpiarControles.
 */
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Negocio.Clases;
using System;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesClinica : DevExpress.XtraBars.TabForm
    {
        #region MyRegions

        /// <summary>
        /// The six lookup handlers share one shape: only an editor button whose Tag is "MAS" does
        /// anything, and it calls that editor's Mas method. Buttons with other tags fall through
        /// the switch and are ignored.
        /// </summary>
        private void sleLote_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string s = Convert.ToString(e.Button.Tag);
            switch (s)
            {
                case "MAS":
                    MasLote();
                    break;
            }
        }
        private void sleRechazo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string s = Convert.ToString(e.Button.Tag);
            switch (s)
            {
                case "MAS":
                    MasRechazo();
                    break;
            }
        }
        private void sleAccion_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string s = Convert.ToString(e.Button.Tag);
            switch (s)
            {
                case "MAS":
                    MasAccion();
                    break;
            }
        }
        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string s = Convert.ToString(e.Button.Tag);
            switch (s)
            {
                case "MAS":
                    MasResponsable();
                    break;
            }
        }
        private void sleDiagnostico_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string s = Convert.ToString(e.Button.Tag);
            switch (s)
            {
                case "MAS":
                    MasDiagnostico();
                    break;
            }
        }
        private void sleMedicamento_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sle = (SearchLookUpEdit)sender;
            string s = Convert.ToString(e.Button.Tag);
            switch (s)
            {
                case "MAS":
                    MasMedicamento();
                    break;
            }
        }
        /// <summary>
        /// Disposing the form closes it and releases its controls, so the form can't be shown again
        /// afterwards.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Dispose();
        }
        /// <summary>
        /// Focus goes to the first available editor in a fixed order: date, diagnosis, responsible,
        /// medication. The date needs only to be enabled, while the others must also have their
        /// layout item set to Always visible. If none qualifies, the group tree is searched
        /// instead, and the null-conditional skips the call when nothing is found.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            if (deFecha.Enabled)
                deFecha.Focus();
            else if (sleDiagnosticos.Enabled && lciDiagnostico.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                sleDiagnosticos.Focus();
            else if (sleResponsable.Enabled && lciResponsable.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                sleResponsable.Focus();
            else if (sleMedicamento.Enabled && lciMedicamento.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                sleMedicamento.Focus();
            else
                ObtenerPrimerControlHabilitado(layoutControlGroupÚnico)?.Focus();
        }

        /// <summary>
        /// A depth-first search that follows the group's Items order and goes into nested groups as
        /// it meets them. It returns the first editor that is enabled and visible, or null when the
        /// whole tree has none.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(DevExpress.XtraLayout.LayoutControlGroup layoutGroup)
        {
            foreach (DevExpress.XtraLayout.BaseLayoutItem item in layoutGroup.Items)
            {
                if (item is DevExpress.XtraLayout.LayoutControlItem layoutControlItem)
                {
                    Control control = layoutControlItem.Control;
                    if (EsControlDeseado(control) && control.Enabled && control.Visible)
                    {
                        return control;
                    }
                }
                else if (item is DevExpress.XtraLayout.LayoutControlGroup subLayoutGroup)
                {
                    // Recursivamente verifica los subgrupos
                    Control subControl = ObtenerPrimerControlHabilitado(subLayoutGroup);
                    if (subControl != null)
                    {
                        return subControl;
                    }
                }
            }
            return null; // No se encontró ningún control habilitado
        }

        /// <summary>
        /// Only these editor types count, so labels, buttons and other controls in the layout are
        /// never chosen for focus.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            return control is TextEdit || control is DateEdit || control is SpinEdit || control is SearchLookUpEdit;
        }

        /// <summary>
        /// These toggles lock or unlock an editor. A disabled editor keeps its value through
        /// LimpiarControles and is skipped when focus is first set.
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            if (sleRechazo.Enabled)
                sleRechazo.Enabled = false;
            else
                sleRechazo.Enabled = true;
        }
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
        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            if (sleMedicamento.Enabled)
                sleMedicamento.Enabled = false;
            else
                sleMedicamento.Enabled = true;
        }
        private void lciLoteo_DoubleClick(object sender, EventArgs e)
        {
            if (sleLote.Enabled)
                sleLote.Enabled = false;
            else
                sleLote.Enabled = true;
        }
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
        /// The date can be locked only once it has a value. An empty date shows the RequeridoFecha
        /// resource message, so the date can't be frozen while blank.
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
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
        }
        /// <summary>
        /// The check fails only when the date has no EditValue and its text is empty as well. Any
        /// error set earlier is cleared first.
        /// </summary>
        private bool ValidaInicial()
        {
            bool isValidado = true;
            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.ClearErrors();
            if (deFecha.EditValue == null && deFecha.Text == "")
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                deFecha.Focus();
                isValidado = false;
            }
            return isValidado;
        }
        /// <summary>
        /// The first loop only checks whether any row is selected. Because of that, ValidaInicial,
        /// with its error mark and focus change, runs only when there is something to add.
        /// </summary>
        private void sbAgregar_Click(object sender, EventArgs e)
        {
            bool cero = false;
            for (int n = 0; n < gridView1.DataRowCount; ++n)
            {
                if (gridView1.IsRowSelected(n))
                {
                    cero = true;
                    break;
                }
            }
            if (cero)
            {
                if (ValidaInicial())
                {
                    for (int i = 0; i < gridView1.DataRowCount; ++i)
                    {
                        if (gridView1.IsRowSelected(i))
                        {
                            // Each grid row must be a VM_Animal whose EntidadOrigen holds an
                            // Animal. Rows with no origin entity are skipped.
                            var entidadOrigen = ((DXApp.Forms.GestionAnimales.VM_Animal)gridView1.GetRow(i)).EntidadOrigen;
                            if (entidadOrigen != null)
                            {
                                // bovino is a form field, so after the loop it holds the last
                                // selected animal until LimpiarControles resets it.
                                bovino = (Animal)entidadOrigen;
                                if (bovino != null)
                                {
                                    VM_CargasClinica entidad = new VM_CargasClinica();
                                    // Display texts are copied even from empty editors. Each Id
                                    // below is set only when the editor has a non-empty key, and
                                    // that key must be integer text because int.Parse throws on
                                    // anything else.
                                    entidad.Responsable = sleResponsable.Text;
                                    entidad.Diagnostico = sleDiagnosticos.Text;
                                    entidad.Medicamento = sleMedicamento.Text;
                                    entidad.LoteNuevo = sleLote.Text;
                                    entidad.Accion = sleAccion.Text;
                                    entidad.Rechazo = sleRechazo.Text;
                                    entidad.Fecha = deFecha.DateTime;
                                    if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") entidad.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
                                    // Empty notes become null, and other notes are trimmed. For
                                    // example "  fiebre " gives "fiebre", and "   " gives an empty
                                    // string, not null.
                                    entidad.Observaciones = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();
                                    if (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "") entidad.MedicamentoId = int.Parse(sleMedicamento.EditValue.ToString());
                                    if (sleDiagnosticos.EditValue != null && sleDiagnosticos.EditValue.ToString() != "") entidad.DiagnosticoId = int.Parse(sleDiagnosticos.EditValue.ToString());
                                    if (sleLote.EditValue != null && sleLote.EditValue.ToString() != "") entidad.LoteDestinoId = int.Parse(sleLote.EditValue.ToString());
                                    if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "") entidad.AccionId = int.Parse(sleAccion.EditValue.ToString());
                                    if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "") entidad.RechazoId = int.Parse(sleRechazo.EditValue.ToString());
                                    // Orden is the counter plus one, and the counter then moves
                                    // up. If sec is 4, this entry gets Orden 5 and sec becomes 5,
                                    // so numbering carries on across clicks.
                                    entidad.Orden = sec + 1;
                                    sec++;
                                    // The label comes from the first non-empty value in this
                                    // order: RP, Nombre, Apodo, HBA, Trazabilidad,
                                    // IdentificadorElectronico. If all are empty it is "S/Iden".
                                    // For example, an animal with no RP or Nombre and Apodo "luna"
                                    // gets RP "LUNA".
                                    string rpE = "S/Iden";
                                    if (bovino.RP != "" && bovino.RP != null)
                                        rpE = bovino.RP;
                                    else
                                    if (bovino.Nombre != null && bovino.Nombre != "")
                                        rpE = bovino.Nombre;
                                    else
                                    if (bovino.Apodo != null && bovino.Apodo != "")
                                        rpE = bovino.Apodo;
                                    else
                                    if (bovino.HBA != null && bovino.HBA != "")
                                        rpE = bovino.HBA;
                                    else
                                    if (bovino.Trazabilidad != null && bovino.Trazabilidad != "")
                                        rpE = bovino.Trazabilidad;
                                    else
                                    if (bovino.IdentificadorElectronico != null && bovino.IdentificadorElectronico != "")
                                        rpE = bovino.IdentificadorElectronico;
                                    entidad.RP = rpE.ToUpper();
                                    // Estado, OrigenCargaId and EntidadOrigen are set the same way
                                    // for every entry from this form, and EntidadOrigen refers to
                                    // the entry itself.
                                    entidad.Estado = 0;
                                    entidad.OrigenCargaId = 2;
                                    entidad.EntidadOrigen = entidad;
                                    // A date equal to 1 January 1900 marks the entry with error
                                    // code 1. The entry is still validated and added below, since
                                    // these fields only flag it.
                                    if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                                    {
                                        entidad.ErrorValidacion = "Error en Fecha del Evento";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }
                                    // When ValidaBuscarEnLista returns true for this RP and date,
                                    // the entry is dropped without being validated or added, and
                                    // sec has already advanced.
                                    if (!ValidaBuscarEnLista(entidad.RP, entidad.Fecha))
                                    {
                                        RutinasCargas.ValidaCarga_Clinica(entidad, bovino, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                        _listalistaEntidades.Add(entidad);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region MyRegions
        /// <summary>
        /// Only enabled editors are cleared, in both Text and EditValue, so locked editors carry
        /// their values into the next batch. The date editor is never cleared here.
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
            if (sleLote.Enabled)
            {
                sleLote.Text = "";
                sleLote.EditValue = null;
            }
            if (meNotas.Enabled)
                meNotas.Text = "";
            // Clearing bovino means no animal from the last batch stays attached to the form.
            bovino = null;
        }
        #endregion
    }
}
