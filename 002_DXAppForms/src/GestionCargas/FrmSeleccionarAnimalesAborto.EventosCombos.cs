/*
 * Event handlers for a form that records abortion events for a batch of animals picked in a grid.
 * Lookup buttons clear or extend the lookup fields, and double-clicking a layout item locks or
 * unlocks its editor. Locking matters because LimpiarControles clears only enabled editors and the
 * focus logic skips disabled ones, so a locked value carries over to the next addition.
 * sbAgregar_Click turns each selected grid row into a VM_CargasAborto from the form's current
 * values. It then may replace the service data with the animal's earlier pregnancy service, and
 * appends the entry to _listalistaEntidades_Aborto. The sec counter and the bovino field are
 * shared with the rest of the class.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils.Svg;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Negocio.Clases;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Data.Entity;
using DXApp.Forms.GestionAnimales;
using DevExpress.XtraBars;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmSeleccionarAnimalesAborto : DevExpress.XtraBars.TabForm
    {

        /// <summary>
        /// Dispatches on the button's Tag. "MAS" calls MasLote, and "DELETE" empties both EditValue
        /// and Text so the lookup shows no leftover display text. The sender cast expects the event
        /// to come from a SearchLookUpEdit.
        /// </summary>
        private void sleLote_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit btn = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);

            if (tag == "MAS")
            {
                MasLote();
            }

            if (tag == "DELETE")
            {
                sleLote.EditValue = null;
                sleLote.Text = null;
            }
        }
        /// <summary>
        /// Same Tag dispatch as the lote lookup: "MAS" calls MasToro, and "DELETE" clears the bull
        /// selection so no ToroId is parsed for later additions.
        /// </summary>
        private void sleToro_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit btn = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);

            if (tag == "MAS")
            {
                MasToro();
            }

            if (tag == "DELETE")
            {
                sleToro.EditValue = null;
                sleToro.Text = null;
            }
        }
        /// <summary>
        /// "MAS" calls MasRechazo and "DELETE" clears the lookup. With EditValue null,
        /// sbAgregar_Click leaves RechazoId unset.
        /// </summary>
        private void sleRechazo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit btn = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);

            if (tag == "MAS")
            {
                MasRechazo();
            }

            if (tag == "DELETE")
            {
                sleRechazo.EditValue = null;
                sleRechazo.Text = null;
            }
        }
        /// <summary>
        /// "MAS" calls MasAccion and "DELETE" clears the lookup. With EditValue null,
        /// sbAgregar_Click leaves AccionId unset.
        /// </summary>
        private void sleAccion_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit btn = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);

            if (tag == "MAS")
            {
                MasAccion();
            }

            if (tag == "DELETE")
            {
                sleAccion.EditValue = null;
                sleAccion.Text = null;
            }
        }
        /// <summary>
        /// "MAS" calls MasResponsable and "DELETE" clears the lookup. With EditValue null,
        /// sbAgregar_Click leaves ResponsableId unset.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit btn = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);

            if (tag == "MAS")
            {
                MasResponsable();
            }

            if (tag == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }
        /// <summary>
        /// "MAS" calls MasMedicamento and "DELETE" clears the lookup. With EditValue null,
        /// sbAgregar_Click leaves MedicamentoId unset.
        /// </summary>
        private void sleMedicamento_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit btn = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);

            if (tag == "MAS")
            {
                MasMedicamento();
            }

            if (tag == "DELETE")
            {
                sleMedicamento.EditValue = null;
                sleMedicamento.Text = null;
            }
        }
        /// <summary>
        /// The type lookup reacts only to "DELETE". A "MAS" button here does nothing.
        /// </summary>
        private void sleTipo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit btn = (SearchLookUpEdit)sender;
            string tag = Convert.ToString(e.Button.Tag);

            if (tag == "DELETE")
            {
                sleTipo.EditValue = null;
                sleTipo.Text = null;
            }
        }

        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            // Any change to the date removes the error mark set by ValidaInicial_Aborto or
            // lciFecha_DoubleClick, so the mark disappears as soon as the user edits.
            dxErrorProvider.SetError(deFecha, "");

            // Suponiendo que deFecha es tu DateEdit
            DateEdit dateEdit = sender as DateEdit;

            // Comprueba si el valor actual es un DateTime válido
            if (dateEdit != null && dateEdit.EditValue is DateTime)
            {
                // Obtener la fecha correctamente del EditValue
                DateTime selectedDate = (DateTime)dateEdit.EditValue;

                // Determina el formato basado en la longitud del texto
                if (dateEdit.Text.Length == 2)
                {
                    // Establecer el texto al formato de día y mes (dd/MM)
                    dateEdit.Text = selectedDate.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    // Establecer el texto al formato de día, mes y año completo (dd/MM/yyyy)
                    dateEdit.Text = selectedDate.ToString("dd/MM/yyyy");
                }
            }
        }
        /// <summary>
        /// Removes the error mark lciDG_DoubleClick sets when DG is empty.
        /// </summary>
        private void seDG_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(seDG, "");
        }
        public void deFecha_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// DG is the whole number of days from the service date to the date in deFecha.
        /// TimeSpan.Days drops partial days, so an event 90 days and 20 hours after the service
        /// gives 90. A service date later than deFecha gives a negative value.
        /// </summary>
        public void CalcularDG(DateTime fechaServicio)
        {
            diffechas = deFecha.DateTime - fechaServicio;
            dias = diffechas.Days;
            seDG.EditValue = dias;
        }

        /// <summary>
        /// Disposing the form closes it without saving anything from this handler.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Dispose();
        }
        private void seDG_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter only recolors the editor to show the value was confirmed. It does not move
            // focus.
            if (e.KeyCode.Equals(Keys.Return))
            {
                seDG.ForeColor = Color.DarkGreen;
                seDG.BackColor = Color.LightYellow;
            }
            // Keys.Multiply is the numeric keypad asterisk. Marking it handled and suppressed
            // keeps '*' out of the editor, and TeclaMasPresionada lets subscribers react. The
            // !e.Handled check stops the event from being raised again when something else already
            // handled the key.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true; // Esto evita que el carácter * se ingrese en el control

                // Aquí es donde dispararías tu evento
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Tries fixed preferences first: the date, then DG, then the bull, each only if enabled
        /// and, for DG and bull, only if its layout item is shown. Otherwise it searches the whole
        /// layout for the first usable editor. If none is found, focus stays where it was.
        /// </summary>
        public void EstablecerFocoEnPrimerControl()
        {
            if (deFecha.Enabled)
                deFecha.Focus();
            else if (seDG.Enabled && lciDG.Visibility == LayoutVisibility.Always)
                seDG.Focus();
            else if (sleToro.Enabled && lciToro.Visibility == LayoutVisibility.Always)
                sleToro.Focus();
            else
            {
                Control primerControl = ObtenerPrimerControlHabilitado(layoutControlGroupÚnico);
                if (primerControl != null)
                {
                    primerControl.Focus();
                }
            }
        }
        /// <summary>
        /// Depth-first walk over the group's items in their layout order, recursing into nested
        /// groups as they are met. The first enabled and visible editor of an accepted type is
        /// returned, even if it lies deep inside an early subgroup. Returns null when the group and
        /// all subgroups hold none.
        /// </summary>
        public Control ObtenerPrimerControlHabilitado(LayoutControlGroup layoutGroup)
        {
            foreach (BaseLayoutItem item in layoutGroup.Items)
            {
                if (item is LayoutControlItem controlItem)
                {
                    Control control = controlItem.Control;

                    // Verificamos si el control es uno de los deseados (TextEdit, DateEdit, etc.)
                    if (EsControlDeseado(control))
                    {
                        if (control.Enabled && control.Visible)
                        {
                            return control;
                        }
                    }
                }
                else if (item is LayoutControlGroup subGroup)
                {
                    Control controlEnGrupo = ObtenerPrimerControlHabilitado(subGroup);
                    if (controlEnGrupo != null)
                    {
                        return controlEnGrupo;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Only these editor types can receive initial focus. Buttons, labels and other controls in
        /// the layout are passed over.
        /// </summary>
        private bool EsControlDeseado(Control control)
        {
            return control is TextEdit || control is DateEdit || control is SpinEdit || control is SearchLookUpEdit;
        }
        /// <summary>
        /// Double-click toggles the rechazo editor. A disabled editor keeps its value through
        /// LimpiarControles, so the same rejection applies to every following addition until it is
        /// unlocked.
        /// </summary>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            if (sleRechazo.Enabled)
                sleRechazo.Enabled = false;
            else
                sleRechazo.Enabled = true;
        }
        /// <summary>
        /// Toggles the type lookup on and off. Locking it makes the current type persist across
        /// additions, because LimpiarControles skips disabled editors.
        /// </summary>
        private void lciTipo_DoubleClick(object sender, EventArgs e)
        {
            if (sleTipo.Enabled)
                sleTipo.Enabled = false;
            else
                sleTipo.Enabled = true;
        }
        /// <summary>
        /// Toggles the bull lookup. When locked, its value is kept for later additions and
        /// EstablecerFocoEnPrimerControl no longer picks it.
        /// </summary>
        private void lciToro_DoubleClick(object sender, EventArgs e)
        {
            if (sleToro.Enabled)
                sleToro.Enabled = false;
            else
                sleToro.Enabled = true;
        }
        /// <summary>
        /// Toggles the responsible lookup so a locked value carries over after LimpiarControles.
        /// </summary>
        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled)
                sleResponsable.Enabled = false;
            else
                sleResponsable.Enabled = true;
        }
        /// <summary>
        /// Toggles the medication lookup so a locked value carries over after LimpiarControles.
        /// </summary>
        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            if (sleMedicamento.Enabled)
                sleMedicamento.Enabled = false;
            else
                sleMedicamento.Enabled = true;
        }
        /// <summary>
        /// Toggles the lote lookup so a locked destination lote carries over after
        /// LimpiarControles.
        /// </summary>
        private void lciLoteo_DoubleClick(object sender, EventArgs e)
        {
            if (sleLote.Enabled)
                sleLote.Enabled = false;
            else
                sleLote.Enabled = true;
        }
        /// <summary>
        /// DG can be locked only when it holds a value, so a blank DG cannot be frozen. Trying it
        /// shows the localized "RequeridoDG" error instead. Unlocking a locked DG always succeeds
        /// because its value is still present.
        /// </summary>
        private void lciDG_DoubleClick(object sender, EventArgs e)
        {
            if (seDG.EditValue != null)
            {
                if (seDG.Enabled)
                    seDG.Enabled = false;
                else
                    seDG.Enabled = true;
            }
            else
                dxErrorProvider.SetError(seDG, resxOwn.GetString("RequeridoDG"));
        }
        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled)
                sleAccion.Enabled = false;
            else
                sleAccion.Enabled = true;
        }

        /// <summary>
        /// Toggles the notes editor so locked notes are kept after LimpiarControles.
        /// </summary>
        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            if (meNotas.Enabled)
                meNotas.Enabled = false;
            else
                meNotas.Enabled = true;
        }
        /// <summary>
        /// As with DG, the date can be locked only when it has a value. Otherwise the localized
        /// "RequeridoFecha" error is shown.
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
        /// Precondition check for sbAgregar_Click. It fails only when the date has neither an
        /// EditValue nor any typed text, and then it marks the error and moves focus to the date.
        /// </summary>
        bool ValidaInicial_Aborto()
        {
            bool estado = true;

            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.SetError(seDG, "");
            // Clearing every mark first means the only error that can remain after this check is
            // the date one.
            dxErrorProvider.ClearErrors();
            if ((deFecha.EditValue == null && deFecha.Text == ""))
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                deFecha.Focus();
                estado = false;
            }
            return estado;
        }
        /// <summary>
        /// The selection check comes before date validation, so with no rows selected nothing
        /// happens and no error is shown.
        /// </summary>
        private void sbAgregar_Click(object sender, EventArgs e)
        {
            // Row handles 0 to DataRowCount - 1 are the visible data rows of the grid view, so
            // only rows that pass the current filter are considered.
            bool alMenosUnSeleccionado = false;

            // Verificar si alguna fila está seleccionada
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                if (gridView1.IsRowSelected(i))
                {
                    alMenosUnSeleccionado = true;
                    break;
                }
            }

            if (alMenosUnSeleccionado)
            {
                if (ValidaInicial_Aborto())
                {
                    // Second pass over the same rows. Each selected row becomes one
                    // VM_CargasAborto built from the form's shared field values.
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {

                        if (gridView1.IsRowSelected(i))
                        {
                            // Grid rows are expected to be VM_Animal. A row of any other type
                            // makes this cast throw.
                            var bovinoobj = ((VM_Animal)gridView1.GetRow(i)).EntidadOrigen;

                            if (bovinoobj != null)
                            {
                                bovino = (Animal)bovinoobj;
                                if (bovino != null)
                                {
                                    VM_CargasAborto vmAborto = new VM_CargasAborto();
                                    vmAborto.AnimalId = bovino.AnimalId;
                                    vmAborto.Responsable = sleResponsable.Text;
                                    vmAborto.Observaciones = meNotas.Text;
                                    vmAborto.Accion = sleAccion.Text;
                                    vmAborto.Medicamento = sleMedicamento.Text;
                                    vmAborto.LoteNuevo = sleLote.Text;
                                    vmAborto.Tipo = sleTipo.Text;
                                    vmAborto.Rechazo = sleRechazo.Text;
                                    // DateTime returns the editor's date, which becomes both the
                                    // event date and the base for the service date computed below.
                                    vmAborto.Fecha = deFecha.DateTime;

                                    vmAborto.Toro = sleToro.Text;

                                    // "S/Iden" is used only when all six identifier fields are
                                    // null or empty.
                                    string idenanimal = "S/Iden";

                                    // The first non-empty value in this order wins: RP, Nombre,
                                    // Apodo, HBA, Trazabilidad, IdentificadorElectronico. For
                                    // example, with RP empty and Nombre "luna", the stored RP is
                                    // "LUNA" after ToUpper.
                                    if (bovino.RP != "" && bovino.RP != null)
                                        idenanimal = bovino.RP;
                                    else if (bovino.Nombre != null && bovino.Nombre != "")
                                        idenanimal = bovino.Nombre;
                                    else if (bovino.Apodo != null && bovino.Apodo != "")
                                        idenanimal = bovino.Apodo;
                                    else if (bovino.HBA != null && bovino.HBA != "")
                                        idenanimal = bovino.HBA;
                                    else if (bovino.Trazabilidad != null && bovino.Trazabilidad != "")
                                        idenanimal = bovino.Trazabilidad;
                                    else if (bovino.IdentificadorElectronico != null && bovino.IdentificadorElectronico != "")
                                        idenanimal = bovino.IdentificadorElectronico;

                                    vmAborto.RP = idenanimal.ToUpper();
                                    // Orden numbers entries in the order they are built,
                                    // continuing from the form-level sec counter rather than
                                    // restarting at 1 on each click.
                                    vmAborto.Orden = sec + 1;
                                    sec++;

                                    // Lookup keys must be integer strings. An empty or null
                                    // EditValue leaves the id unset, and any other non-numeric
                                    // text makes int.Parse throw.
                                    if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
                                        vmAborto.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());

                                    if (sleToro.EditValue != null && sleToro.EditValue.ToString() != "")
                                        vmAborto.ToroId = int.Parse(sleToro.EditValue.ToString());

                                    // A positive DG derives the service date by counting back from
                                    // the event. With DG 45, FechaServicio is 45 days before
                                    // Fecha. A DG of zero or an empty editor leaves both fields
                                    // unset.
                                    if (seDG.Value > 0 && seDG.Text != null)
                                    {
                                        vmAborto.DG = (int)seDG.Value;
                                        vmAborto.FechaServicio = vmAborto.Fecha.AddDays(-(int)seDG.Value);
                                    }
                                    meNotas.Text = vmAborto.Observaciones;

                                    if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "")
                                        vmAborto.AccionId = int.Parse(sleAccion.EditValue.ToString());

                                    if (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "")
                                        vmAborto.MedicamentoId = int.Parse(sleMedicamento.EditValue.ToString());

                                    if (sleLote.EditValue != null && sleLote.EditValue.ToString() != "")
                                        vmAborto.LoteDestinoId = int.Parse(sleLote.EditValue.ToString());

                                    if (sleTipo.EditValue != null && sleTipo.EditValue.ToString() != "")
                                        vmAborto.TipoId = int.Parse(sleTipo.EditValue.ToString());

                                    if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "")
                                        vmAborto.RechazoId = int.Parse(sleRechazo.EditValue.ToString());


                                    // Writes the date back into the editor, so the editor holds
                                    // the same value that was stored in the entry.
                                    deFecha.EditValue = vmAborto.Fecha;

                                    vmAborto.Estado = 0;
                                    vmAborto.OrigenCargaId = 2;
                                    // The entry acts as its own source entity, so code reading
                                    // EntidadOrigen gets the VM_CargasAborto itself.
                                    vmAborto.EntidadOrigen = vmAborto;



                                    DateTime fecha = vmAborto.Fecha;

                                    // A date that equals 01/01/1900 is flagged as an error with
                                    // code 1.
                                    if (vmAborto.Fecha.ToString() == "" || vmAborto.Fecha.Date == DateTime.Parse("01/01/1900"))
                                    {
                                        vmAborto.ErrorValidacion = "Error en Fecha del Evento";
                                        vmAborto.CodigoValidacion = 1;
                                        vmAborto.Validacion = "Error";
                                    }
                                    
                                    DateTime FechaReferencia = bovino.FechaNacimiento;

                                    // EstaPreniada decides whether the animal was pregnant on the
                                    // event date. The ref argument replaces the birth date given
                                    // to FechaReferencia just above, so that earlier value is
                                    // never read after this call.
                                    var eventoTacto = Operatoria.EstaPreniada(bovino, vmAborto.Fecha.Date, ref FechaReferencia);

                                    // A non-null result means an earlier pregnancy was found. Its
                                    // ServicioId is then used to look up the service that produced
                                    // it.
                                    if (eventoTacto != null)
                                    {
                                        // The context is disposed at the end of this block.
                                        // Include(Toro) loads the bull together with the service,
                                        // so its fields can still be read inside the block without
                                        // a second query.
                                        using (Model db = ConexionActual.CrearDbContext())
                                        {
                                            var eventoservicio = db.Servicios.Include(x => x.Toro).FirstOrDefault(x => x.ServicioId == eventoTacto.ServicioId);

                                            if (eventoservicio != null)
                                            { 
                                                // Whole days from that service to the event date.
                                                // For example, an event 120 days after the service
                                                // gives 120.
                                                diffechas = vmAborto.Fecha - eventoservicio.Fecha;
                                                dias = diffechas.Days;
                                                // The found service replaces the typed DG and bull
                                                // only if the gap is within maxDG. A gap of 120 days
                                                // qualifies only when maxDG is at least 120. A
                                                // longer gap keeps the values taken from the form.
                                                if (dias <= maxDG)
                                                {
                                                    vmAborto.ServicioId = eventoservicio.ServicioId;
                                                    vmAborto.FechaServicio = eventoservicio.Fecha;
                                                    vmAborto.DG = dias;
                                                    
                                                    // ?? falls through only on null, so an empty but
                                                    // non-null Apodo is still chosen as the bull's name.
                                                    vmAborto.Toro = eventoservicio.Toro.Apodo ?? eventoservicio.Toro.HBA ?? eventoservicio.Toro.NumeroHerdBook ?? eventoservicio.Toro.Nombre ?? eventoservicio.Toro.RP;
                                                            vmAborto.ToroId = eventoservicio.ToroId;
                                                            
                                                    // The service label always uses the bull's Apodo,
                                                    // even when a different field was chosen as the Toro
                                                    // name above.
                                                    string strservicio = eventoservicio.Fecha.ToShortDateString() + " - " + eventoservicio.Toro.Apodo;
                                                    vmAborto.Servicio = strservicio;
                                                    
                                                    // The replaced service is reported as a warning with
                                                    // code 2, and CambioDG = 1 flags that DG was set
                                                    // from the service.
                                                    vmAborto.ErrorValidacion = "OK Se asigno el servicio de la preñez Previa";
                                                    vmAborto.CambioDG = 1;
                                                    vmAborto.Validacion = "Advertencia";
                                                    vmAborto.CodigoValidacion = 2;
                                                }
                                            }
                                        }
                                    }

                                    // The entry is validated and added to
                                    // _listalistaEntidades_Aborto only when ValidaBuscarEnLista
                                    // returns false for this RP and date. Otherwise it is dropped.
                                    if (!ValidaBuscarEnLista(vmAborto.RP, vmAborto.Fecha))
                                    {
                                        // ValidaCarga_Aborto receives the entry, the animal and
                                        // the current establishment's id before the entry is
                                        // appended.
                                        RutinasCargas.ValidaCarga_Aborto(vmAborto, bovino, Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                                        _listalistaEntidades_Aborto.Add(vmAborto);
                                    }

                                }
                            }
                        }
                    }
                }

            }

        }
        /// <summary>
        /// Resets the form for the next addition. Only editors that are still enabled are cleared,
        /// so fields locked by double-click keep their values. The date is never cleared here.
        /// bovino is reset so no animal from the last addition remains.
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

            if (sleToro.Enabled)
            {
                sleToro.Text = "";
                sleToro.EditValue = null;
            }

            if (sleAccion.Enabled)
            {
                sleAccion.Text = "";
                sleAccion.EditValue = null;
            }

            if (sleTipo.Enabled)
            {
                sleTipo.Text = "";
                sleTipo.EditValue = null;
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

            // Setting DG to null, rather than 0, leaves the editor blank. sbAgregar_Click then
            // skips DG because its value is not positive.
            if (seDG.Enabled)
                seDG.EditValue = null;

            bovino = null;

        }

        /// <summary>
        /// Enter in the notes jumps focus to the add button, so the entry can be submitted from the
        /// keyboard. The keypad asterisk is swallowed and raises TeclaMasPresionada, the same way
        /// it does in the DG editor.
        /// </summary>
        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                sbAgregar.Focus();
            }
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true; // Esto evita que el carácter * se ingrese en el control

                // Aquí es donde dispararías tu evento
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        private void seDG_Enter(object sender, EventArgs e)
        {

        }
    }
}
