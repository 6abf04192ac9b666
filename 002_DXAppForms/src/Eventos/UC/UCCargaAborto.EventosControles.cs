/*
 * Event handlers and helpers for a data-entry control that records one event per animal. Each
 * lookup editor can be cleared with the Delete key or a "DELETE" button. Its "MAS" button opens a
 * modal creation form, reloads that list from a new database context (also refreshing the shared
 * RepositorioParametros cache where used) and rebinds the editor. Double-clicking a layout item
 * toggles whether its editor is enabled. Pressing Enter on the DG spin editor reloads the
 * candidate services between fechaUEvReproductivo and the selected date, and auto-selects the
 * service whose day gap equals DG; that selection in turn runs CalcularDG and hides the bull item.
 * CargarServiciosDisponibles does nothing until the bovino field is set.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionAnimalesToros;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using Newtonsoft.Json;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaAborto : XtraUserControl
    {
        #region Herramientas Varias
        /// <summary>
        /// Pressing Delete closes any open popup before setting EditValue to null, so the editor is
        /// left with no selection and no open list; every other key is ignored.
        /// </summary>
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit s = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                s.ClosePopup();
                s.EditValue = null;
            }
        }

        /// <summary>
        /// Same Delete-to-clear behaviour, for the action lookup.
        /// </summary>
        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit s = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                s.ClosePopup();
                s.EditValue = null;
            }
        }

        /// <summary>
        /// Same Delete-to-clear behaviour, for the lot lookup.
        /// </summary>
        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit s = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                s.ClosePopup();
                s.EditValue = null;
            }
        }
        /// <summary>
        /// Same Delete-to-clear behaviour, for the bull lookup.
        /// </summary>
        private void sleToro_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit s = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                s.ClosePopup();
                s.EditValue = null;
            }
        }
        /// <summary>
        /// Same Delete-to-clear behaviour, for the service lookup; clearing it raises
        /// sleServicio_EditValueChanged, which returns early on a null value.
        /// </summary>
        private void sleServicio_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit s = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                s.ClosePopup();
                s.EditValue = null;
            }
        }


        /// <summary>
        /// Same Delete-to-clear behaviour, for the rejection lookup.
        /// </summary>
        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit s = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                s.ClosePopup();
                s.EditValue = null;
            }
        }

        #endregion

        #region Metodos
        /// <summary>
        /// Opens the create form modally; ShowDialog blocks, so the reload below only runs after
        /// the form has closed and any new record has been saved.
        /// </summary>
        private void MasResponsable()
        {
            var yourFrm = new Forms.GestionResponsables.FrmCRUDResponsable();
            Responsable elemento = null;
            yourFrm.PrepararFormulario(DXApp.Forms.GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref elemento, null);
            yourFrm.ShowDialog();

            using (var db = ConexionActual.CrearDbContext())
            {
                // Disabling proxy creation makes the loaded entities plain objects, which stay
                // usable as binding data after the context is disposed at the end of the using
                // block.
                db.Configuration.ProxyCreationEnabled = false;
                // Replaces the shared cache with all active responsables, so other screens that
                // read RepositorioParametros also see the newly created one.
                RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();
            }
            // ToList gives the editor its own list object, separate from the cache list, although
            // both hold the same entities.
            listaResponsables = RepositorioParametros.Responsables.ToList();
            BindingSource bsResponsable = new BindingSource
            {
                DataSource = listaResponsables
            };
            sleResponsable.Properties.DataSource = bsResponsable;
            // Selects the record only when elemento comes back non-null after the dialog;
            // otherwise this method does not set the selection.
            if (elemento != null)
            {
                sleResponsable.EditValue = elemento.ResponsableId;
                sleResponsable.Text = elemento.Nombre;
            }
        }
        /// <summary>
        /// Reloads the bull list after the create form closes, filtering Animales by the fixed
        /// EstadoAnimalId, TipoAnimalId and Sexo values shown, and wraps each match in a VMToro for
        /// display.
        /// </summary>
        private void MasToro()
        {

            var yourFrm = new FrmFichaToroNEW();
            Animal elemento = null;
            yourFrm.PrepararFormulario(FrmFichaToroNEW.Verbo.Crear, ref elemento);
            yourFrm.ShowDialog();

            using (var db = ConexionActual.CrearDbContext())
            {
                db.Configuration.ProxyCreationEnabled = false;

                var toros = db.Animales.Where(x => x.EstadoAnimalId == 1 && x.TipoAnimalId == 10 && x.Sexo == 1).ToList();
                // The existing listaToros object is cleared and refilled in place rather than
                // replaced.
                listaToros.Clear();
                foreach (var i in toros)
                {
                    VMToro unToro = new VMToro();
                    unToro.ToroId = i.AnimalId;
                    if (i.Apodo != null) unToro.Descripcion = "Apodo: " + i.Apodo;
                    // Each non-null identifier is appended after a "/ " separator; for example,
                    // Apodo "Luna" and RP "123" with the rest null give "Apodo: Luna/ RP: 123".
                    if (i.NumeroHerdBook != null) unToro.Descripcion += "/ NAAB: " + i.NumeroHerdBook;
                    if (i.HBA != null) unToro.Descripcion += "/ HBA: " + i.HBA;
                    if (i.RP != null) unToro.Descripcion += "/ RP: " + i.RP;
                    if (i.Nombre != null) unToro.Descripcion += "/ Nombre: " + i.Nombre;
                    if (i.Trazabilidad != null) unToro.Descripcion += "/ Trazab.: " + i.Trazabilidad;
                    if (i.IdentificadorElectronico != null) unToro.Descripcion += "/ ID Elec.: " + i.IdentificadorElectronico;
                    listaToros.Add(unToro);
                }
            }

            BindingSource bsToros = new BindingSource
            {
                DataSource = listaToros
            };
            sleToro.Properties.DataSource = bsToros;
            // Selects the new bull by AnimalId and shows its Apodo, but only when elemento is
            // non-null after the dialog.
            if (elemento != null)
            {
                sleToro.EditValue = elemento.AnimalId;
                sleToro.Text = elemento.Apodo;
            }

        }
        /// <summary>
        /// The creation form gets the fixed value 1, and the reload keeps only active medicines
        /// that belong to some group with ValorReferencia 1. Results come ordered by Descripcion,
        /// with TipoMedicamento loaded eagerly. No selection is made afterwards.
        /// </summary>
        private void MasMedicamento()
        {
            var yourFrm = new FrmCRUDMedicamento();
            Medicamento elemento = null;
            yourFrm.PrepararFormulario(DXApp.Forms.GestionMedicamentos.FrmCRUDMedicamento.Verbo.Crear, ref elemento, 1, null);
            yourFrm.ShowDialog();
            using (var db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Medicamentos = db.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1)).OrderBy(x => x.Descripcion).ToList();
                listaMedicamento = RepositorioParametros.Medicamentos.ToList();

                BindingSource bsMedicamento = new BindingSource
                {
                    DataSource = listaMedicamento
                };
                sleMedicamento.Properties.DataSource = bsMedicamento;

            }
        }
        /// <summary>
        /// The shared cache receives every active action ordered by Detalle, while the editor only
        /// lists those with AplicableAHembra set.
        /// </summary>
        private void MasAccion()
        {
            var yourFrm = new FrmCRUDAccion();
            Accion elemento = null;
            yourFrm.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref elemento, null);
            yourFrm.ShowDialog();
            using (var db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Acciones = db.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true).ToList();

                BindingSource bsAccion = new BindingSource
                {
                    DataSource = listaAccion
                };
                sleAccion.Properties.DataSource = bsAccion;

            }
        }
        /// <summary>
        /// Same pattern as MasAccion: the cache holds all active rejections by Detalle, and the
        /// editor shows only those applicable to females.
        /// </summary>
        private void MasRechazo()
        {
            var yourFrm = new FrmCRUDRechazo();
            Rechazo elemento = null;
            yourFrm.PrepararFormulario(DXApp.Forms.GestionAcciones.FrmCRUDRechazo.Verbo.Crear, ref elemento, null);
            yourFrm.ShowDialog();
            using (var db = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos = db.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true).ToList();

                BindingSource bsRechazo = new BindingSource
                {
                    DataSource = listaRechazos
                };
                sleRechazo.Properties.DataSource = bsRechazo;

            }

        }
        /// <summary>
        /// A lot can only be created for the current establishment, whose id is passed to the form
        /// and then used to reload that establishment's active lots with their TipoLote. This list
        /// is not stored in the shared cache.
        /// </summary>
        private void MasLote()
        {
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                var yourFrm = new FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                Lote elemento = null;
                yourFrm.PrepararFormulario(DXApp.Forms.GestionLotes.FrmCRUDLote.Verbo.Crear, ref elemento, null);
                yourFrm.ShowDialog();

                using (var db = ConexionActual.CrearDbContext())
                {
                    listaLotes = db.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
                }
                BindingSource bsLote = new BindingSource
                {
                    DataSource = listaLotes
                };
                sleLote.Properties.DataSource = bsLote;
            }
            else
            {
                // SmartTextWrap is a static setting, so it affects every later XtraMessageBox in
                // the application, not just this one.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                // Without a current establishment the user is asked whether to choose one.
                // Answering Yes only opens the chooser; the lot form is not opened in this call,
                // so the button must be pressed again.
                DialogResult resQ = DevExpress.XtraEditors.XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (resQ == DialogResult.Yes)
                {
                    FrmElegirEstablecimiento yourFrm = new FrmElegirEstablecimiento();
                    yourFrm.ShowDialog();
                }
            }

        }
        #endregion

        #region LayoutsClick
        /// <summary>
        /// Habilita o No el Item Rechazo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lciRechazo_DoubleClick(object sender, EventArgs e)
        {
            // Flips Enabled on each double-click, so two double-clicks restore the original state.
            if(sleRechazo.Enabled) sleRechazo.Enabled = false; else sleRechazo.Enabled = true;
        }

        /// <summary>
        /// Habilita o No el Item Tipo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lciTipo_DoubleClick(object sender, EventArgs e)
        {
            if (sleTipo.Enabled) sleTipo.Enabled = false; else sleTipo.Enabled = true;
        }
        /// <summary>
        /// Habilita o No el Item Toro
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lciToro_DoubleClick(object sender, EventArgs e)
        {
            if (sleToro.Enabled) sleToro.Enabled = false; else sleToro.Enabled = true;
        }

        /// <summary>
        /// Habilita o No el Item Responsable
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lciResponsable_DoubleClick(object sender, EventArgs e)
        {
            if (sleResponsable.Enabled)  sleResponsable.Enabled = false ;else sleResponsable.Enabled = true;
        }
        

        private void lciMedicamento_DoubleClick(object sender, EventArgs e)
        {
            // Toggles the medicine editor the same way as the other layout items.
            if (sleMedicamento.Enabled) sleMedicamento.Enabled = false; else sleMedicamento.Enabled = true;
        }

        private void lciLoteo_DoubleClick(object sender, EventArgs e)
        {
            // Toggles the lot editor the same way as the other layout items.
            if (sleLote.Enabled) sleLote.Enabled = false; else sleLote.Enabled = true;
        }
        /// <summary>
        /// Habilita o No el Item DG
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lciDG_DoubleClick(object sender, EventArgs e)
        {
            // DG can only be toggled while it has a value. With no value, the item stays as it is
            // and the error provider marks the editor with the "RequeridoDG" resource text; that
            // error is not cleared here.
            if (seDG.EditValue != null)
            {
                if (seDG.Enabled) seDG.Enabled = false; else seDG.Enabled = true;
            }
            else
                dxErrorProvider.SetError(seDG, resxOwn.GetString("RequeridoDG"));
        }


            /// <summary>
            /// Habilita o No el Item CC
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
        private void lciCC_DoubleClick(object sender, EventArgs e)
        {
            // Toggles the body-condition spin editor.
            if (seCondicionCorporal.Enabled) seCondicionCorporal.Enabled = false; else seCondicionCorporal.Enabled = true;
        }
        /// <summary>
        /// Habilita o No el Item Accion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lciAccion_DoubleClick(object sender, EventArgs e)
        {
            if (sleAccion.Enabled) sleAccion.Enabled = false; else sleAccion.Enabled = true;
        }
        /// <summary>
        /// Habilita o No el Item Notas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lciNotas_DoubleClick(object sender, EventArgs e)
        {
            // Toggles the notes memo editor.
            if (meNotas.Enabled) meNotas.Enabled = false; else meNotas.Enabled = true;
        }
        #endregion

        #region EventHandleers

        /// <summary>
        /// Habilita o No el Item Fecha; sin fecha marca el error de requerido
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lciFecha_DoubleClick(object sender, EventArgs e)
        {
            // Same rule as DG: toggling needs a date, and an empty date gets the "RequeridoFecha"
            // error instead.
            if (deFecha.EditValue!=null)
            {
                if (deFecha.Enabled) deFecha.Enabled = false ; else deFecha.Enabled = true ;
            }
            else
                dxErrorProvider.SetError(deFecha, resxOwn.GetString("RequeridoFecha"));
           
            
        }
        /// <summary>
        /// Al cambiar el Servicio se calcula la DG con su fecha
        /// y se oculta el Toro
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sleServicio_EditValueChanged(object sender, EventArgs e)
        {
            // Null and empty values are ignored, which covers the clears done by the Delete key,
            // the DELETE button and seDG_KeyDown. Any other value must parse as an integer
            // ServicioId, or int.Parse throws.
            if (sleServicio.EditValue != null && sleServicio.EditValue.ToString() != "")
            {
                int servicioId = int.Parse(sleServicio.EditValue.ToString());
                using (var db = ConexionActual.CrearDbContext())
                {
                    var unServicio = db.Servicios.Where(x => x.ServicioId == servicioId).FirstOrDefault();
                    // Only when the service exists is DG recalculated from its date and the bull
                    // item hidden; an unknown id changes nothing. seDG_KeyDown makes the bull item
                    // visible again.
                    if (unServicio != null)
                    {
                        CalcularDG(unServicio.Fecha);
                        lciToro.Visibility = LayoutVisibility.Never;
                    }
                }
            }
        }

        private void UCCargaAborto_Load(object sender, EventArgs e)
        {
            // Puts the caret in the date editor when the control loads.
            ActiveControl = deFecha;
        }

        /// <summary>
        /// recalcula dg al pulsar enter- Solo si la DG es diferente a la que ya tenia.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seDG_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {                               
                // Only a DG that differs from DGAnterior triggers the reload. The new colours mark
                // the editor, and the service is cleared and the bull item shown before
                // CargarServiciosDisponibles runs. That method may select a service again, which
                // re-runs sleServicio_EditValueChanged.
                if (DGAnterior != seDG.Value)
                {                  
                    seDG.ForeColor = Color.DarkGreen;
                    seDG.BackColor = Color.LightYellow;
                    sleServicio.Text = null;
                    sleServicio.EditValue = null;
                    lciToro.Visibility = LayoutVisibility.Always;
                    CargarServiciosDisponibles();
                }                
            }

            // The Multiply key (numeric keypad *) is marked handled and suppressed, so no '*'
            // reaches the editor. TeclaMasPresionada is then raised; with no subscribers the
            // null-conditional call does nothing.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
            
        }

        #endregion

        #region Funciones
        /// <summary>
        /// Rebuilds the service list for the current animal. With bovino null it returns without
        /// touching the service editor.
        /// </summary>
        private void CargarServiciosDisponibles()
            {
            if (bovino != null)
            {
                EventoTacto tactPreniez = new EventoTacto();
                // EstaPreniada receives fechaUEvReproductivo by ref, and that field is then the
                // lower bound of the service query, so this call must come before the query.
                tactPreniez = Operatoria.EstaPreniada(bovino, deFecha.DateTime.Date, ref fechaUEvReproductivo);

                sleServicio.EditValue = null;
                sleServicio.Text = "";

                // A new list is created on each call, so a binding made earlier keeps pointing at
                // the previous list.
                serviciosDisponibles = new List<VMServicio>();

                DateTime sfecha = deFecha.DateTime.Date;
                using (var db = ConexionActual.CrearDbContext())
                {
                    // Selects the animal's services dated from fechaUEvReproductivo through the
                    // selected date, both ends inclusive, newest first. Toro is included because
                    // each description uses Toro.Apodo.
                    listaServicios = db.Servicios.Include(t => t.Toro).Where(x => x.AnimalId == bovino.AnimalId && x.Fecha >= fechaUEvReproductivo && x.Fecha <= sfecha).OrderByDescending(x => x.Fecha).ToList();
                }
                foreach (var temp in listaServicios)
                {
                    VMServicio otroServicio = new VMServicio();
                    otroServicio.ServicioId = temp.ServicioId;
                    string det = null;
                    det = temp.Fecha.ToShortDateString() + " - " + temp.Toro.Apodo;
                    
                    otroServicio.Detalle = det;
                    // diffechas and dias are fields overwritten on each pass. Dias counts whole
                    // days from the service date to deFecha.DateTime, including any time part of
                    // the editor value; for example, a service 90 days before the selected date
                    // gives Dias 90.
                    diffechas = deFecha.DateTime - temp.Fecha;
                    dias = diffechas.Days;
                    otroServicio.Dias = dias;
                    otroServicio.Fecha = temp.Fecha;
                    serviciosDisponibles.Add(otroServicio);

                }

                BindingSource bsServicio = new BindingSource
                {
                    DataSource = serviciosDisponibles
                };
                sleServicio.Properties.DataSource = bsServicio;

                // Because the list is newest first, the most recent service whose day gap equals
                // the DG value is chosen. If none matches, the editor stays empty.
                VMServicio elServicio = serviciosDisponibles.FirstOrDefault(x => x.Dias == seDG.Value);
                if (elServicio != null) sleServicio.EditValue = elServicio.ServicioId;

            }
        }
        #endregion

        #region EventosPropiedadesGestion
        /// <summary>
        /// Convert.ToString turns a null Tag into an empty string, so untagged buttons fall through
        /// both checks. "MAS" opens lot creation and "DELETE" clears both value and text.
        /// </summary>
        private void sleLote_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit s = (SearchLookUpEdit)sender;
            string btntag = Convert.ToString(e.Button.Tag);

            if (btntag == "MAS")
            {
                MasLote();
            }
            if (btntag == "DELETE")
            {
                sleLote.EditValue = null;
                sleLote.Text = null;
            }
        }

        /// <summary>
        /// Same tag dispatch for the bull editor: "MAS" runs MasToro and "DELETE" clears the
        /// selection.
        /// </summary>
        private void sleToro_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit s = (SearchLookUpEdit)sender;
            string btntag = Convert.ToString(e.Button.Tag);

            if (btntag == "MAS")
            {
                MasToro();
            }
            if (btntag == "DELETE")
            {
                sleToro.EditValue = null;
                sleToro.Text = null;
            }
        }

        /// <summary>
        /// Same tag dispatch for the rejection editor, using MasRechazo.
        /// </summary>
        private void sleRechazo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit s = (SearchLookUpEdit)sender;
            string btntag = Convert.ToString(e.Button.Tag);

            if (btntag == "MAS")
            {
                MasRechazo();
            }
            if (btntag == "DELETE")
            {
                sleRechazo.EditValue = null;
                sleRechazo.Text = null;
            }
        }
        /// <summary>
        /// Same tag dispatch for the action editor, using MasAccion.
        /// </summary>
        private void sleAccion_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit s = (SearchLookUpEdit)sender;
            string btntag = Convert.ToString(e.Button.Tag);

            if (btntag == "MAS")
            {
                MasAccion();
            }
            if (btntag == "DELETE")
            {
                sleAccion.EditValue = null;
                sleAccion.Text = null;
            }
        }

        /// <summary>
        /// Same tag dispatch for the responsable editor, using MasResponsable.
        /// </summary>
        private void sleResponsable_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit s = (SearchLookUpEdit)sender;
            string btntag = Convert.ToString(e.Button.Tag);

            if (btntag == "MAS")
            {
                MasResponsable();
            }
            if (btntag == "DELETE")
            {
                sleResponsable.EditValue = null;
                sleResponsable.Text = null;
            }
        }



        /// <summary>
        /// Same tag dispatch for the medicine editor, using MasMedicamento.
        /// </summary>
        private void sleMedicamento_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit s = (SearchLookUpEdit)sender;
            string btntag = Convert.ToString(e.Button.Tag);

            if (btntag == "MAS")
            {
                MasMedicamento();
            }
            if (btntag == "DELETE")
            {
                sleMedicamento.EditValue = null;
                sleMedicamento.Text = null;
            }
        }

        /// <summary>
        /// The service editor is cast as GridLookUpEdit and only handles "DELETE"; services are not
        /// created from here. Clearing it raises EditValueChanged, which ignores the null value.
        /// </summary>
        private void sleServicio_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            GridLookUpEdit s = (GridLookUpEdit)sender;

            string btntag = Convert.ToString(e.Button.Tag);

            if (btntag == "DELETE")
            {
                sleServicio.EditValue = null;
                sleServicio.Text = null;
            }
        }

        /// <summary>
        /// The type editor only supports clearing; it has no "MAS" action.
        /// </summary>
        private void sleTipo_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            SearchLookUpEdit s = (SearchLookUpEdit)sender;
            string btntag = Convert.ToString(e.Button.Tag);

            if (btntag == "DELETE")
            {
                sleTipo.EditValue = null;
                sleTipo.Text = null;
            }
        }



    }
    #endregion


}
