/*
 * Loads and refreshes the form's SearchLookUpEdit combos from the database and handles their
 * keyboard and button events. Setting EstablecimientoId reads a per-establishment parameter into
 * maxDG and reloads the lot combo. CargarServiciosDisponibles builds the service list for the
 * current animal, from its last calving (or its birth) up to the date in deFecha, and preselects
 * the service whose day count equals seDG. Each Mas... method opens a create dialog, then
 * re-queries its catalog with a fresh context and rebinds the combo through a new BindingSource;
 * the diagnostic, responsible, medication, action and rejection versions also replace the shared
 * RepositorioParametros lists. Button handlers send the button tagged "MAS" to those methods, and
 * KeyUp handlers clear a combo on Delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Negocio.Clases;
using CDatos.DataModel;
using System.Data.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaTacto : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Setting this property does more than store the id: it queries the database for maxDG and
        /// rebuilds the lot combo, so every assignment costs two round trips.
        /// </summary>
        public int EstablecimientoId 
        {
            get => establecimientoID;
            set 
            {
                // The field is assigned before the query so the lambda below filters by the new
                // id; if the query throws, the field keeps the new id while maxDG and the lot list
                // keep their old values.
                establecimientoID = value;
                using (CDatos.Model Context = CDatos.ConexionActual.CrearDbContext())
                {
                    // First throws InvalidOperationException when no Parametros row has Referencia
                    // 9 for this establishment, which also skips the BuscarLotes call below; the
                    // matching Valor is cast to int and kept in maxDG.
                    maxDG = (int)Context.Parametros.First(p => p.Referencia == 9 && p.EstablecimientoId == establecimientoID).Valor;
                }
                // Reloads the lot combo so it only offers active lots of the establishment just
                // set.
                BuscarLotes(establecimientoID);
            }
        }

        /// <summary>
        /// Replaces listaLotes with the active lots of EstId and rebuilds the lot combo's data
        /// source and columns; Include loads TipoLote eagerly, so the Tipo column's nested path is
        /// filled without the context, which is disposed when the using block ends.
        /// </summary>
        public void BuscarLotes(int EstId)
        {
            // AddVisible appends, so the columns are cleared first; without this, each call would
            // add another set of the three columns.
            sleLote.Properties.View.Columns.Clear();

            using (CDatos.Model Context = CDatos.ConexionActual.CrearDbContext())
            {                
                listaLotes = Context.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == EstId && e.Activo == true).ToList();                   
                BindingSource bs = new BindingSource { DataSource = listaLotes };

                sleLote.Properties.DataSource = bs;
                sleLote.Properties.DisplayMember = "Descripcion";
                // With LoteId as ValueMember, the combo's EditValue holds the lot id, not the Lote
                // object.
                sleLote.Properties.ValueMember = "LoteId";
                sleLote.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
                sleLote.Properties.View.Columns.AddVisible("Descripcion").Caption = "Lote";
                sleLote.Properties.View.Columns.AddVisible("TipoLote.Descripcion").Caption = "Tipo";
            }
        }

        /// <summary>
        /// Builds serviciosDisponibles from bovino's services and binds it to sleServicio, using
        /// deFecha as the tacto date and seDG to pick a default; it relies on the fields bovino,
        /// listaServicios, diffechas and dias, which it overwrites.
        /// </summary>
        private void CargarServiciosDisponibles()
        {
            // When no animal is loaded, BuscarAnimal is tried first; if bovino is still null the
            // whole method does nothing and sleServicio keeps its previous list and selection.
            if (bovino == null)
            {
                BuscarAnimal();
            }

            if (bovino != null)
            {
                // The birth date is the lower bound of the service search unless a calving before
                // the tacto date is found below.
                DateTime sfecha = bovino.FechaNacimiento;
                EventoTacto evtTacto = new EventoTacto();
                // This also fills fechaUEvReproductivo through the ref parameter; the EventoTacto
                // it returns is not used further in this method.
                evtTacto = Negocio.Clases.Operatoria.EstaPreniada(bovino, deFecha.DateTime.Date, ref fechaUEvReproductivo);
                // The selection is cleared before the rebuild, so a service id from a previous
                // animal or date does not remain selected when no service matches seDG.
                sleServicio.EditValue = null;
                sleServicio.Text = "";
                serviciosDisponibles = new List<VMServicio>();

                using (CDatos.Model Context = CDatos.ConexionActual.CrearDbContext())
                {
                    // Only calvings strictly before deFecha.DateTime count; the latest one becomes
                    // the new lower bound, so services from earlier pregnancies are left out.
                    EventoParto ultimoParto = Context.Partos.Where(x => x.Fecha < deFecha.DateTime &&
                                                        x.AnimalId == bovino.AnimalId).
                                                        OrderByDescending(x => x.Fecha).
                                                        FirstOrDefault();
                    if (ultimoParto != null)
                    {
                        sfecha = ultimoParto.Fecha;
                    }

                    // Services from sfecha through the tacto date, both ends included, newest
                    // first; Toro is included because serv.Toro.Apodo is read after the context is
                    // disposed.
                    listaServicios = Context.Servicios.Include(t => t.Toro).
                                                       Where(x => x.AnimalId == bovino.AnimalId &&
                                                       x.Fecha >= sfecha &&
                                                       x.Fecha <= deFecha.DateTime).
                                                       OrderByDescending(x => x.Fecha).
                                                       ToList();
                }

                // Elaboro la lista de servicios disponibles de acuerdo a la fchas del tacto.
                foreach (EventoServicio serv in listaServicios)
                {
                    VMServicio cl = new VMServicio();
                    cl.ServicioId = serv.ServicioId;
                    // Detalle is the service date in the current culture's short date format, then
                    // " - ", then the bull's Apodo.
                    var detalle = (serv.Fecha.ToShortDateString()
                                            + " - "
                                            + serv.Toro.Apodo);
                    cl.Detalle = detalle;

                    // TimeSpan.Days truncates, so a service 45 days and 6 hours before the tacto
                    // date gives Dias = 45; diffechas and dias are fields and end up holding the
                    // values of the last (oldest) service.
                    diffechas = deFecha.DateTime - serv.Fecha;
                    dias = diffechas.Days;
                    cl.Dias = dias;
                    cl.Fecha = serv.Fecha;

                    serviciosDisponibles.Add(cl);
                }

                // A new BindingSource is created on each call, so the combo stops showing the
                // previous list.
                BindingSource bs = new BindingSource();
                bs.DataSource = serviciosDisponibles;
                sleServicio.Properties.DataSource = bs;

                // Lleno el serviciocon la fechas correpondiente a la diferencia del los DG y los Dias
                VMServicio servicioEncontrado = serviciosDisponibles.
                    FirstOrDefault(x => x.Dias == seDG.Value);
                // The list is newest first, so when two services share the same day count the
                // newer one is selected; when none matches, EditValue stays null from the earlier
                // reset.
                if (servicioEncontrado != null) sleServicio.EditValue = servicioEncontrado.ServicioId;
            }
        }

        /// <summary>
        /// Opens the diagnostic create dialog and, whatever the user did in it, reloads the
        /// diagnostics; unlike MasResponsable and MasToro it does not select the new record
        /// afterwards.
        /// </summary>
        private void MasDiagnostico()
        {
            DXApp.Forms.GestionDiagnosticos.FrmCRUDDiagnostico frm = new DXApp.Forms.GestionDiagnosticos.FrmCRUDDiagnostico();
            Diagnostico diagnostico = null;
            frm.PrepararFormulario(DXApp.Forms.GestionDiagnosticos.FrmCRUDDiagnostico.Verbo.Crear, ref diagnostico, 1);
            frm.ShowDialog();

            using (CDatos.Model Context = CDatos.ConexionActual.CrearDbContext())
            {
                // With proxy creation off, the context returns plain entity objects without lazy
                // loading, so the cached lists hold only what Include loaded.
                Context.Configuration.ProxyCreationEnabled = false; // SINO TRAE ERROR!
                // GruposDiagnosticos must be included here because the next line filters the
                // cached list in memory, after the context is gone, through that collection.
                RepositorioParametros.Diagnosticos = Context.Diagnosticos.Include(d => d.TipoDiagnostico).Include(d => d.SubTipoDiagnostico).Include(d => d.GruposDiagnosticos).Where(d => d.Activo == true).ToList();
                listaDiagnosticos = RepositorioParametros.Diagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 1) && p.Activo).ToList();
                BindingSource bs = new BindingSource();
                bs.DataSource = listaDiagnosticos;
                sleDiagnosticos.Properties.DataSource = bs;
            }
        }
        private void MasResponsable()
        {
            DXApp.Forms.GestionResponsables.FrmCRUDResponsable frm = new DXApp.Forms.GestionResponsables.FrmCRUDResponsable();
            Responsable responsable = null;
            // The dialog receives responsable by ref; if it sets it to the created record, that
            // record is selected further down.
            frm.PrepararFormulario(DXApp.Forms.GestionResponsables.FrmCRUDResponsable.Verbo.Crear, ref responsable);
            frm.ShowDialog();

            using (CDatos.Model Context = CDatos.ConexionActual.CrearDbContext())
            {
                Context.Configuration.ProxyCreationEnabled = false; // SINO TRAE ERROR!
                RepositorioParametros.Responsables = Context.Responsables.Where(x => x.Activo == true).ToList();
            }
            // ToList makes a separate list, so listaResponsables and the shared
            // RepositorioParametros.Responsables can be changed independently.
            listaResponsables = RepositorioParametros.Responsables.ToList();
            BindingSource bs = new BindingSource();
            bs.DataSource = listaResponsables;
            sleResponsable.Properties.DataSource = bs;
            if (responsable != null)
            {
                // Both EditValue and Text are set so the combo shows the new name straight away.
                sleResponsable.EditValue = responsable.ResponsableId;
                sleResponsable.Text = responsable.Nombre;
            }            
        }
        /// <summary>
        /// Rebuilds listaToros from animals with EstadoAnimalId 1, TipoAnimalId 10 and Sexo 1,
        /// giving each a Descripcion made from its non-null identifiers, and selects the bull
        /// created in the dialog, if any.
        /// </summary>
        private void MasToro()
        {
            DXApp.Forms.GestionAnimalesToros.FrmFichaToroNEW frm = new DXApp.Forms.GestionAnimalesToros.FrmFichaToroNEW();

            Animal toroNuevo = null;
            frm.PrepararFormulario(DXApp.Forms.GestionAnimalesToros.FrmFichaToroNEW.Verbo.Crear, ref toroNuevo);
            frm.ShowDialog();
            
            using (CDatos.Model Context = CDatos.ConexionActual.CrearDbContext())
            {
                Context.Configuration.ProxyCreationEnabled = false; // SINO TRAE ERROR!
                List<Animal> bovinosMachos = Context.Animales.Where(x => x.EstadoAnimalId == 1
                                               && x.TipoAnimalId == 10
                                               && x.Sexo == 1).ToList();
                // listaToros is cleared in place rather than replaced, so any other reference to
                // the same list sees the new content.
                listaToros.Clear();
                foreach (Animal bovino in bovinosMachos)
                {
                    CDatos.DataModel.VMToro toro = new CDatos.DataModel.VMToro();
                    toro.ToroId = bovino.AnimalId;
                    // Each present field adds its own label; for Apodo "A" and RP "7" the result
                    // is "Apodo: A/ RP: 7", and when Apodo is null the text starts with "/ "
                    // because null concatenated with a string gives that string.
                    if (bovino.Apodo != null) toro.Descripcion = "Apodo: " + bovino.Apodo;
                    if (bovino.NumeroHerdBook != null) toro.Descripcion = toro.Descripcion + "/ NAAB: " + bovino.NumeroHerdBook;
                    if (bovino.HBA != null) toro.Descripcion = toro.Descripcion + "/ HBA: " + bovino.HBA;
                    if (bovino.RP != null) toro.Descripcion = toro.Descripcion + "/ RP: " + bovino.RP;
                    if (bovino.Nombre != null) toro.Descripcion = toro.Descripcion + "/ Nombre: " + bovino.Nombre;
                    if (bovino.Trazabilidad != null) toro.Descripcion = toro.Descripcion + "/ Trazab.: " + bovino.Trazabilidad;
                    if (bovino.IdentificadorElectronico != null) toro.Descripcion = toro.Descripcion + "/ ID Elec.: " + bovino.IdentificadorElectronico;
                    listaToros.Add(toro);
                }
            }

            BindingSource bs = new BindingSource();
            bs.DataSource = listaToros;
            sleToro.Properties.DataSource = bs;

            // toroNuevo is only set if the dialog filled the ref parameter, typically after a
            // successful save.
            if (toroNuevo != null)
            {
                sleToro.EditValue = toroNuevo.AnimalId;
                sleToro.Text = toroNuevo.Apodo;
            }
        }
        /// <summary>
        /// Opens the medication create dialog and reloads active medications that belong to a group
        /// with ValorReferencia 1; here the group filter runs in the database query, ordered by
        /// Descripcion.
        /// </summary>
        private void MasMedicamento()
        {
            DXApp.Forms.GestionMedicamentos.FrmCRUDMedicamento frm = new DXApp.Forms.GestionMedicamentos.FrmCRUDMedicamento();
            Medicamento medicamento = null;
            frm.PrepararFormulario(DXApp.Forms.GestionMedicamentos.FrmCRUDMedicamento.Verbo.Crear, ref medicamento, 1);
            frm.ShowDialog();

            using (CDatos.Model Context = CDatos.ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Medicamentos = Context.Medicamentos.Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1)).Include(t => t.TipoMedicamento).OrderBy(x => x.Descripcion).ToList();
                listaMedicamento = RepositorioParametros.Medicamentos.ToList();
                BindingSource bs = new BindingSource();
                bs.DataSource = listaMedicamento;
                sleMedicamento.Properties.DataSource = bs;
            }
        }
        /// <summary>
        /// Caches all active actions ordered by Detalle in RepositorioParametros, but the combo
        /// only receives those with AplicableAHembra set.
        /// </summary>
        private void MasAccion()
        {
            DXApp.Forms.GestionAcciones.FrmCRUDAccion frm = new DXApp.Forms.GestionAcciones.FrmCRUDAccion();
            Accion accion = null;
            frm.PrepararFormulario(DXApp.Forms.GestionAcciones.FrmCRUDAccion.Verbo.Crear, ref accion);
            frm.ShowDialog();

            using (CDatos.Model Context = CDatos.ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Acciones = Context.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true).ToList();
                BindingSource bs = new BindingSource();
                bs.DataSource = listaAccion;
                sleAccion.Properties.DataSource = bs;
            }
        }
        /// <summary>
        /// Same pattern as MasAccion: the shared cache gets every active rejection, the combo only
        /// those applicable to females.
        /// </summary>
        private void MasRechazo()
        {
            DXApp.Forms.GestionAcciones.FrmCRUDRechazo frm = new DXApp.Forms.GestionAcciones.FrmCRUDRechazo();
            Rechazo rechazo = null;
            frm.PrepararFormulario(DXApp.Forms.GestionAcciones.FrmCRUDRechazo.Verbo.Crear, ref rechazo);
            frm.ShowDialog();

            using (CDatos.Model Context = CDatos.ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos = Context.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true).ToList();
                BindingSource bs = new BindingSource();
                bs.DataSource = listaRechazos;
                sleRechazo.Properties.DataSource = bs;
            }
        }
        /// <summary>
        /// Lots can only be created for a current establishment; this method keys the lot list to
        /// RepositorioParametros.EstablecimientoActual, not to the establecimientoID field set
        /// through the property.
        /// </summary>
        private void MasLote()
        {
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                DXApp.Forms.GestionLotes.FrmCRUDLote frm = new DXApp.Forms.GestionLotes.FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                Lote lote = null;
                frm.PrepararFormulario(DXApp.Forms.GestionLotes.FrmCRUDLote.Verbo.Crear, ref lote);
                frm.ShowDialog();

                using (CDatos.Model Context = CDatos.ConexionActual.CrearDbContext())
                {
                    listaLotes = Context.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
                }

                BindingSource bs = new BindingSource();
                bs.DataSource = listaLotes;
                // Only the data source is replaced; the columns set up by BuscarLotes stay as they
                // are.
                sleLote.Properties.DataSource = bs;
            }
            else 
            {
                // SmartTextWrap is static, so it stays on for later XtraMessageBox calls as well.
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show(
                            "Debe Elegir un establecimiento de Trabajo",
                            this.Text,
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question);
                // After an establishment is chosen, the lot dialog is not opened; the user has to
                // press the MAS button again.
                if (result == DialogResult.Yes)
                {
                    FrmElegirEstablecimiento frmEstablecimiento = new FrmElegirEstablecimiento();
                    frmEstablecimiento.ShowDialog();
                }
            }
        }     
        /// <summary>
        /// Pressing Delete closes the popup and clears the selection; sender is cast with as, so
        /// the handler expects to be wired only to SearchLookUpEdit controls.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sLE = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sLE.ClosePopup();
                sLE.EditValue = null;
            }
        }
        private void sleTipo_KeyUp(object sender, KeyEventArgs e)
        {
        }
        private void sleDiagnostico_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sLE = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sLE.ClosePopup();
                sLE.EditValue = null;
            }
        }
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            // This casts to SearchLookUpEdit, the same type the button handler for this control
            // casts to.
            SearchLookUpEdit sLE = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sLE.ClosePopup();
                sLE.EditValue = null;
            }
        }
        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sLE = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sLE.ClosePopup();
                sLE.EditValue = null;
            }
        }
        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sLE = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sLE.ClosePopup();
                sLE.EditValue = null;
            }
        }
        private void sleToro_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sLE = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sLE.ClosePopup();
                sLE.EditValue = null;
            }
        }
        private void sleServicio_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sLE = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sLE.ClosePopup();
                sLE.EditValue = null;
            }
        }
        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sLE = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                sLE.ClosePopup();
                sLE.EditValue = null;
            }
        }

        /// <summary>
        /// Only the button whose Tag is "MAS" acts; Convert.ToString turns a null Tag into an empty
        /// string, so untagged buttons do nothing.
        /// </summary>
        private void sleLote_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit LookUpEdit = (SearchLookUpEdit)sender;
            string button = Convert.ToString(e.Button.Tag);
            if (button == "MAS")
            {
                MasLote();
            }
        }
        private void sleRechazo_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit LookUpEdit = (SearchLookUpEdit)sender;
            string button = Convert.ToString(e.Button.Tag);
            if (button == "MAS")
            {
                MasRechazo();
            }
        }
        private void sleAccion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit LookUpEdit = (SearchLookUpEdit)sender;
            string button = Convert.ToString(e.Button.Tag);
            if (button == "MAS")
            {
                MasAccion();
            }
        }
        private void sleDiagnostico_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit LookUpEdit = (SearchLookUpEdit)sender;
            string button = Convert.ToString(e.Button.Tag);
            if (button == "MAS")
            {
                MasDiagnostico();
            }
        }
        private void sleResponsable_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit LookUpEdit = (SearchLookUpEdit)sender;
            string button = Convert.ToString(e.Button.Tag);
            if (button == "MAS")
            {
                MasResponsable();
            }
        }
        private void sleMedicamento_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit LookUpEdit = (SearchLookUpEdit)sender;
            string button = Convert.ToString(e.Button.Tag);
            if (button == "MAS")
            {
                MasMedicamento();
            }
        }
        private void sleToro_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SearchLookUpEdit sLE = (SearchLookUpEdit)sender;
            string button = Convert.ToString(e.Button.Tag);
            if (button == "MAS")
            {
                MasToro();
            }
        }

        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any change to seDG removes the error shown on it, since an empty message clears the
        /// error in the error provider.
        /// </summary>
        private void seDG_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(seDG, "");
        }

        public void deFecha_Leave(object sender, EventArgs e)
        {        
        }
    }
}
