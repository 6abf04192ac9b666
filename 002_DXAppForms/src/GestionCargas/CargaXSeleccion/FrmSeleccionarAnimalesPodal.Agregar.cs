/*
 * Turns animals selected in a grid into podal load entries, and keeps the form's lookup editors,
 * focus and date check in step with that. A lookup button tagged "MAS" opens a creation dialog
 * modally. It then rereads the active records through a new context, stores them in the shared
 * RepositorioParametros list and a local copy, and rebinds the editor. Adding reads the shared
 * editor values for each selected row and builds a VM_CargasPodal. It checks the entry with
 * ValidaBuscarEnLista and RutinasCargas.ValidaCarga_Podal, then appends it to
 * _listalistaEntidades. The counter sec and the field bovino persist between clicks, and
 * LimpiarControles resets only enabled editors, so an editor disabled by double-clicking its
 * layout item keeps its value for later additions.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraReports.UI;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionCargas.CargaXSeleccion;
using DXApp.Forms.GestionDiagnosticos;
using DXApp.Forms.GestionMedicamentos;
using Negocio.Clases;
using DXApp.Forms.GestionAnimales;
using DevExpress.XtraSplashScreen;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.LookAndFeel;
using Negocio;
using System.Data.Entity;

namespace DXApp.Forms.GestionCargas.CargaXSeleccion
{
    public partial class FrmSeleccionarAnimalesPodal : DevExpress.XtraBars.TabForm
    {
        //**COMBO
        private void MasMedicamento()
        {
            // The dialog is modal, so the reload below runs only after it closes, and it runs
            // whether or not a medicine was saved. Group reference 1 is passed to the dialog and
            // is also the group the reload filters on.
            var formEntidad = new FrmCRUDMedicamento();
            Medicamento formMedicamentoaux = null;
            formEntidad.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref formMedicamentoaux, 1);
            formEntidad.ShowDialog();
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                // Keeps only active medicines in group reference 1, sorted by description. Include
                // loads each medicine's type in the same query, so the type is present after the
                // context is disposed at the end of the block.
                RepositorioParametros.Medicamentos = dbContext.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1)).OrderBy(x => x.Descripcion).ToList();
                // ToList makes a new list, so adding or removing items in listaMedicamento does
                // not change the shared repository list, although both hold the same medicine
                // objects.
                this.listaMedicamento = RepositorioParametros.Medicamentos.ToList();
                BindingSource bindingSourceMedicamento = new BindingSource { DataSource = listaMedicamento };
                // Assigning a fresh BindingSource makes the editor show the reloaded list,
                // including any record just created.
                sleMedicamento.Properties.DataSource = bindingSourceMedicamento;
            }
        }

        private void MasDiagnostico()
        {
            // Same pattern as MasMedicamento, with group reference 3 for diagnoses.
            var formEntidad = new FrmCRUDDiagnostico();
            Diagnostico formMedicamentoaux = null;
            formEntidad.PrepararFormulario(FrmCRUDDiagnostico.Verbo.Crear, ref formMedicamentoaux, 3);
            formEntidad.ShowDialog();
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                // With proxies off, the loaded entities are plain objects without lazy loading, so
                // related data comes only from the Include calls. The local group filter depends
                // on GruposDiagnosticos being included.
                dbContext.Configuration.ProxyCreationEnabled = false;
                // The shared repository keeps every active diagnosis. Only the local list is
                // narrowed to group reference 3, the same value passed to the creation form.
                RepositorioParametros.Diagnosticos = dbContext.Diagnosticos.Include(t => t.TipoDiagnostico).Include(d => d.SubTipoDiagnostico).Include(d => d.GruposDiagnosticos).Where(e => e.Activo == true).ToList();
                listaDiagnosticos = RepositorioParametros.Diagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 3) && p.Activo == true).ToList();
                var bindingSourceDiagnostico = new BindingSource { DataSource = listaDiagnosticos };
                sleDiagnosticos.Properties.DataSource = bindingSourceDiagnostico;
            }
        }

        private void MasAccion()
        {
            // Actions and rejections use no group filter: every active record is reloaded, ordered
            // by Detalle.
            var formEntidad = new FrmCRUDAccion();
            Accion formEntityaux = null;
            formEntidad.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref formEntityaux);
            formEntidad.ShowDialog();
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Acciones = dbContext.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaAccion = RepositorioParametros.Acciones.ToList();
                BindingSource bindingSourceAccion = new BindingSource() { DataSource = listaAccion };
                sleAccion.Properties.DataSource = bindingSourceAccion;
            }
        }

        private void MasRechazo()
        {
            var formEntidad = new FrmCRUDRechazo();
            Rechazo formEntityaux = null;
            formEntidad.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref formEntityaux);
            formEntidad.ShowDialog();
            using (var dbContext = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos = dbContext.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                this.listaRechazos = RepositorioParametros.Rechazos.ToList();
                BindingSource bindingSourceRechazo = new BindingSource() { DataSource = listaRechazos };
                sleRechazo.Properties.DataSource = bindingSourceRechazo;
            }
        }

        /// <summary>
        /// Convert.ToString turns a missing tag into an empty string, so only a button tagged "MAS"
        /// does anything in this handler. Any other button of the editor is ignored here.
        /// </summary>
        private void sleRechazo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var view = (SearchLookUpEdit)sender;
            string boton = Convert.ToString(e.Button.Tag);
            if (boton == "MAS")
            {
                MasRechazo();
            }
        }

        private void sleAccion_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var view = (SearchLookUpEdit)sender;
            string boton = Convert.ToString(e.Button.Tag);
            if (boton == "MAS")
            {
                MasAccion();
            }
        }

        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var view = (SearchLookUpEdit)sender;
            string boton = Convert.ToString(e.Button.Tag);
            if (boton == "MAS")
            {
                MasResponsable();
            }
        }

        private void sleDiagnostico_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var view = (SearchLookUpEdit)sender;
            string boton = Convert.ToString(e.Button.Tag);
            if (boton == "MAS")
            {
                MasDiagnostico();
            }
        }

        private void sleMedicamento_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var view = (SearchLookUpEdit)sender;
            string boton = Convert.ToString(e.Button.Tag);
            if (boton == "MAS")
            {
                MasMedicamento();
            }
        }
        //**Botones****//
        private void sbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            // Disposing the form closes it and releases its controls, so nothing on it should be
            // used after this call.
            Dispose();
        }
        public void EstablecerFocoEnPrimerControl()
        {
            // Focus goes to the date if it is enabled. Otherwise it goes to diagnosis, responsible
            // or medicine, each only when that editor is enabled and its layout item is always
            // visible. If none of these apply, it goes to the first usable editor found in the
            // layout.
            if (deFecha.Enabled)
                deFecha.Focus();
            else if (sleDiagnosticos.Enabled && lciDiagnostico.Visibility == LayoutVisibility.Always)
                sleDiagnosticos.Focus();
            else if (sleResponsable.Enabled && lciResponsable.Visibility == LayoutVisibility.Always)
                sleResponsable.Focus();
            else if (sleMedicamento.Enabled && lciMedicamento.Visibility == LayoutVisibility.Always)
                sleMedicamento.Focus();
            else
            {
                var primerControl = ObtenerPrimerControlHabilitado(layoutControlGroupÚnico);
                primerControl?.Focus();
            }
        }
        /// <summary>
        /// Walks the group's items in order, depth first. A nested group is searched as soon as it
        /// is met, so an editor inside an earlier group wins over a later direct item. Returns null
        /// when there is no enabled, visible editor of the accepted types.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            foreach (var item in layoutGroup.Items)
            {
                if (item is LayoutControlItem layoutControlItem)
                {
                    if (EsControlDeseado(layoutControlItem.Control))
                        if (layoutControlItem.Control.Enabled && layoutControlItem.Control.Visible)
                        {
                            return layoutControlItem.Control;
                        }
                }
                else if (item is LayoutControlGroup layoutControlGroup)
                {
                    var control = ObtenerPrimerControlHabilitado(layoutControlGroup);
                    if (control != null)
                    {
                        return control;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Labels, buttons, grids and any other control types are passed over, so focus only ever
        /// lands on one of these editors.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            return control is TextEdit || control is DateEdit || control is SpinEdit || control is SearchLookUpEdit;
        }

        /// <summary>
        /// Double-clicking a caption toggles its editor. A disabled editor is left alone by
        /// LimpiarControles, so its value is reused for every later addition until it is enabled
        /// again.
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            if (this.sleRechazo.Enabled)
                sleRechazo.Enabled = false;
            else
                sleRechazo.Enabled = true;
        }

        private void lciDiagnostico_DoubleClick(object sender, EventArgs e)
        {
            if (this.sleDiagnosticos.Enabled)
                sleDiagnosticos.Enabled = false;
            else
                sleDiagnosticos.Enabled = true;
        }

        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (this.sleResponsable.Enabled)
                sleResponsable.Enabled = false;
            else
                sleResponsable.Enabled = true;
        }

        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            if (this.sleMedicamento.Enabled)
                sleMedicamento.Enabled = false;
            else
                sleMedicamento.Enabled = true;
        }

        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (this.sleAccion.Enabled)
                sleAccion.Enabled = false;
            else
                sleAccion.Enabled = true;
        }

        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The date can only be locked while it holds a value. With no value, the toggle is refused
        /// and the required-date message from the resources is shown instead.
        /// </summary>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            if (this.deFecha.EditValue != null)
            {
                if (this.deFecha.Enabled)
                    deFecha.Enabled = false;
                else
                    deFecha.Enabled = true;
            }
            else
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
        }

        /// <summary>
        /// Clears earlier error marks first, so an old message does not stay after the date is
        /// fixed. The date counts as missing only when the edit value is null and the text is also
        /// empty; then the error is shown, focus moves to the date and false is returned.
        /// </summary>
        private bool ValidaInicial()
        {
            bool valido = true;
            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.ClearErrors();
            if ((this.deFecha.EditValue == null) && this.deFecha.Text == "")
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                deFecha.Focus();
                valido = false;
            }
                return valido;
        }

        /// <summary>
        /// The first pass only looks for any selected data row; with none selected, the click does
        /// nothing, not even the date check. ValidaInicial then runs once for the whole selection,
        /// and each selected row yields at most one entry.
        /// </summary>
        private void sbAgregar_Click(object sender, EventArgs e)
        {
            bool seleccionado = false;
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if (gridView1.IsRowSelected(i))
                {
                    seleccionado = true;
                    break;
                }
            }
            if (seleccionado)
            {
                if (ValidaInicial())
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        if (gridView1.IsRowSelected(i))
                        {
                            Object valHistoria = null;
                            var seleccionRows = gridView1.GetRow(i);
                            // Each grid row is a VM_Animal whose EntidadOrigen carries the Animal;
                            // rows without one are skipped.
                            valHistoria = ((VM_Animal)seleccionRows).EntidadOrigen;
                            if ((Object)valHistoria != null)
                            {
                                // bovino is a form field, so it still points to the last added
                                // animal after the loop until LimpiarControles clears it.
                                bovino = (Animal)valHistoria;
                                if (bovino != null)
                                {
                                    VM_CargasPodal entidad = new VM_CargasPodal();

                                    //Obtiene datos del formulario
                                    entidad.Responsable = sleResponsable.Text;
                                    // Display texts are stored next to the ids, so each entry
                                    // carries the visible wording of every lookup as well as its
                                    // key.
                                    entidad.Diagnostico = sleDiagnosticos.Text;
                                    entidad.Medicamento = sleMedicamento.Text;
                                    entidad.Accion = sleAccion.Text;
                                    entidad.Rechazo = sleRechazo.Text;
                                    entidad.Fecha = deFecha.DateTime;
                                    // A null or empty edit value gives a null id; otherwise the
                                    // value's text is parsed. For example, an edit value of 7
                                    // gives 7, while text that is not an integer makes Int32.Parse
                                    // throw.
                                    entidad.ResponsableId = ((sleResponsable.EditValue != null) && sleResponsable.EditValue.ToString() != "") ? (int?)Int32.Parse(sleResponsable.EditValue.ToString()) : null;
                                    // Empty notes become null and other notes are trimmed; notes
                                    // made only of spaces pass the empty test and end up as an
                                    // empty string.
                                    entidad.Observaciones = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();
                                    entidad.MedicamentoId = ((sleMedicamento.EditValue != null) && sleMedicamento.EditValue.ToString() != "") ? (int?)Int32.Parse(sleMedicamento.EditValue.ToString()) : null;
                                    entidad.DiagnosticoId = ((sleDiagnosticos.EditValue != null) && sleDiagnosticos.EditValue.ToString() != "") ? (int?)Int32.Parse(sleDiagnosticos.EditValue.ToString()) : null;
                                    entidad.AccionId = ((sleAccion.EditValue != null) && sleAccion.EditValue.ToString() != "") ? (int?)Int32.Parse(sleAccion.EditValue.ToString()) : null;
                                    entidad.RechazoId = ((sleRechazo.EditValue != null) && sleRechazo.EditValue.ToString() != "") ? (int?)Int32.Parse(sleRechazo.EditValue.ToString()) : null;
                                    // Orden takes sec plus one before sec is raised, so with sec
                                    // at 0 three rows get 1, 2 and 3. sec is raised before the
                                    // duplicate check, so a skipped duplicate still uses up a
                                    // number. It is not reset by this method, so numbering carries
                                    // on across clicks.
                                    entidad.Orden = sec + 1;
                                    sec++;

                                    //Obtiene RP del animal
                                    string cualRP = "S/Iden";
                                    // The label is the first non-empty value among RP, Nombre,
                                    // Apodo, HBA, Trazabilidad and IdentificadorElectronico, or
                                    // S/Iden when all are empty. For example, an empty RP with
                                    // Nombre "lucera" gives LUCERA.
                                    if (bovino.RP != "" && bovino.RP != null)
                                        cualRP = bovino.RP;
                                    else if (bovino.Nombre != null && bovino.Nombre != "")
                                        cualRP = bovino.Nombre;
                                    else if (bovino.Apodo != null && bovino.Apodo != "")
                                        cualRP = bovino.Apodo;
                                    else if (bovino.HBA != null && bovino.HBA != "")
                                        cualRP = bovino.HBA;
                                    else if (bovino.Trazabilidad != null && bovino.Trazabilidad != "")
                                        cualRP = bovino.Trazabilidad;
                                    else if (bovino.IdentificadorElectronico != null && bovino.IdentificadorElectronico != "")
                                        cualRP = bovino.IdentificadorElectronico;
                                    entidad.RP = cualRP.ToUpper();
                                    // Fixed state and origin values are set for every entry, and
                                    // EntidadOrigen points back to the entry itself.
                                    entidad.Estado = 0;
                                    entidad.OrigenCargaId = 2;
                                    entidad.EntidadOrigen = entidad;
                                    //Valida fecha del evento
                                    if (entidad.Fecha.ToString() == "" || entidad.Fecha.Date == DateTime.Parse("01/01/1900"))
                                    {
                                        // A date of 1 January 1900 does not drop the entry. The
                                        // entry is marked with code 1 and still goes through the
                                        // duplicate check and module validation. The literal reads
                                        // as that date whether the culture puts the day or the
                                        // month first.
                                        entidad.ErrorValidacion = "Error en Fecha del Evento";
                                        entidad.CodigoValidacion = 1;
                                        entidad.Validacion = "Error";
                                    }
                                    //Fin de validacion Fecha

                                    if (!(ValidaBuscarEnLista(entidad.RP, entidad.Fecha)))
                                    {
                                        //Validaciones de módulos
                                        RutinasCargas.ValidaCarga_Podal(entidad, bovino);

                                        //Si no estaba agrega a la lista
                                        _listalistaEntidades.Add(entidad);
                                    }
                                }
                            }
                        }
                    }
            }
        }

        /// <summary>
        /// Only enabled editors are cleared, which keeps the values of editors locked by
        /// double-click. Text is blanked before EditValue is nulled, and bovino is reset so no
        /// animal from the last addition is held over.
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
            bovino=null;
        }
    }
}
