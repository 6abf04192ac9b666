/*
 * Turns the editors of this tacto capture control into a VMUnico, then copies that VM onto
 * entidadPrincipal, the record that gets stored. TransferirDatosDeVMAEntidad calls ObtenerVM and
 * also pulls in the animal in bovino, the establishment in effect on the chosen date, the current
 * user and CargaId. The Delete-key handlers clear a lookup, so ObtenerVM reads it as null. Each
 * Mas method opens a modal create form, reloads its list from a fresh DbContext into
 * RepositorioParametros and the local list field, and rebinds the matching lookup so a new item
 * can be picked at once.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using DXApp.Forms.Eventos.DTOs;
using DXApp.Forms.GestionResponsables;
using DXApp.Forms.GestionAnimalesToros;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionDiagnosticos;
using CDatos;
using CDatos.DataModel;
using Negocio.Clases;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaTacto : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Builds the VM from the current editor state. Each lookup is handled the same way: a null
        /// or empty EditValue becomes null, and any other value goes through int.Parse, which
        /// throws if the text is not an integer. Text fields become null when empty and are trimmed
        /// otherwise.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            VMUnico vm = new VMUnico();

            vm.Fecha = deFecha.DateTime.Date;
            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "") vm.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());
            else vm.ResponsableId = null;
            vm.Notas = string.IsNullOrEmpty(meNotas.Text) ? null : meNotas.Text.Trim();
            if (sleMedicamento.EditValue != null && sleMedicamento.EditValue.ToString() != "") vm.MedicamentoId = int.Parse(sleMedicamento.EditValue.ToString()); else vm.MedicamentoId = null;
            // A chosen service also sets the probable calving date. The code reads the service row
            // and adds DGParto days to its date. For example, a service on day 5 with DGParto at
            // 10 gives day 15. If no row has that id, FechaProbableParto stays null.
            if (sleServicio.EditValue != null && sleServicio.EditValue.ToString() != "")
            {
                vm.ServicioId = int.Parse(sleServicio.EditValue.ToString());
                using (Model varDB = ConexionActual.CrearDbContext())
                {
                    var Serv = varDB.Servicios.Where(x => x.ServicioId == vm.ServicioId).FirstOrDefault();
                    if (Serv != null)
                        vm.FechaProbableParto = Serv.Fecha.AddDays(DGParto);
                }
            }
            else vm.ServicioId = null;
            // The spin editors use EditValue to tell an empty field from zero: a null EditValue
            // stores null, and any other value stores the editor's numeric Value.
            vm.CondicionCorporal = seCondicionCorporal.EditValue == null ? (double?)null : (double)seCondicionCorporal.Value;
            if (sleLote.EditValue != null && sleLote.EditValue.ToString() != "") vm.LoteId = int.Parse(sleLote.EditValue.ToString()); else vm.LoteId = null;
            if (sleAccion.EditValue != null && sleAccion.EditValue.ToString() != "") vm.AccionId = int.Parse(sleAccion.EditValue.ToString()); else vm.AccionId = null;
            if (sleRechazo.EditValue != null && sleRechazo.EditValue.ToString() != "") vm.RechazoId = int.Parse(sleRechazo.EditValue.ToString()); else vm.RechazoId = null;
            vm.DG = seDG.EditValue == null ? (int?)null : (int)seDG.Value;
            vm.Peso = sePeso.EditValue == null ? (double?)null : (double)sePeso.Value;
            vm.ScoreUbre = string.IsNullOrEmpty(cboUbre.Text) ? null : cboUbre.Text.Trim();
            vm.ScorePeson = string.IsNullOrEmpty(cboPeson.Text) ? null : cboPeson.Text.Trim();
            vm.Diente = string.IsNullOrEmpty(cboDiente.Text) ? null : cboDiente.Text.Trim();
            if (sleDiagnosticos.EditValue != null && sleDiagnosticos.EditValue.ToString() != "") vm.DiagnosticoId = int.Parse(sleDiagnosticos.EditValue.ToString()); else vm.DiagnosticoId = null;

            // When IdEntidadPrincipal has a value, the VM carries it as TactoId, so the VM
            // identifies the record it describes.
            if (IdEntidadPrincipal != null)
                vm.TactoId = idEntidadPrincipal.Value;
            return vm;
        }

        /// <summary>
        /// Writes the VM onto entidadPrincipal field by field. ResponsableId, MedicamentoId and
        /// DiagnosticoId are only overwritten when the VM has a value. Clearing one of those
        /// lookups therefore leaves the previous id on the entity. ServicioId, FechaProbableParto,
        /// LactanciaId and CargaId are instead set to null explicitly.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            VMUnico vm = ObtenerVM();

            // Fecha always has a value here, because ObtenerVM fills it from
            // deFecha.DateTime.Date.
            entidadPrincipal.Fecha = vm.Fecha.Value;
            entidadPrincipal.FechaActualizacion = DateTime.Now;
            if (vm.ResponsableId != null)
                entidadPrincipal.ResponsableId = vm.ResponsableId.Value;
            // The service id and the probable calving date are set or cleared together.
            // FechaProbableParto is read with .Value, so the service must have been found in
            // ObtenerVM.
            if (vm.ServicioId != null && vm.ServicioId > 0)
            {
                entidadPrincipal.ServicioId = vm.ServicioId.Value;
                entidadPrincipal.FechaProbableParto = vm.FechaProbableParto.Value;
            }
            else
            {
                entidadPrincipal.ServicioId = null;
                entidadPrincipal.FechaProbableParto = null;
            }
            entidadPrincipal.Observaciones = vm.Notas;
            if (vm.MedicamentoId != null)
                entidadPrincipal.MedicamentoId = vm.MedicamentoId.Value;
            entidadPrincipal.CondicionCorporal = vm.CondicionCorporal;
            entidadPrincipal.Peso = vm.Peso;
            entidadPrincipal.ScoreUbre = vm.ScoreUbre;
            entidadPrincipal.ScorePeson = vm.ScorePeson;
            entidadPrincipal.Diente = vm.Diente;
            entidadPrincipal.AnimalId = bovino.AnimalId;
            // The establishment is taken from the last change in the animal's collection whose
            // date is strictly before the tacto date. A change on the same day is not counted.
            // "Last" follows the collection's order, not a sort by date. With no such change, the
            // current working establishment is used instead.
            var cambioEstablecimiento = bovino.CambiosEstablecimiento.LastOrDefault(x => x.Fecha < vm.Fecha);
            if (cambioEstablecimiento != null)
                entidadPrincipal.EstablecimientoId = cambioEstablecimiento.EstablecimientoDestinoId;
            else
                entidadPrincipal.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            // Resultado is 2 when rbPreniada is checked and 1 otherwise, so an unchecked button
            // always records the other outcome.
            if (rbPreniada.Checked)
                entidadPrincipal.Resultado = 2;
            else
                entidadPrincipal.Resultado = 1;
            entidadPrincipal.LactanciaId = null;
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
            if (vm.DiagnosticoId != null)
                entidadPrincipal.DiagnosticoId = vm.DiagnosticoId.Value;
            if (IdEntidadPrincipal != null)
                entidadPrincipal.TactoId = IdEntidadPrincipal.Value;

            // Only a positive CargaId links the record to a load; zero or a negative value stores
            // null.
            if (CargaId > 0)
                entidadPrincipal.CargaId = CargaId;
            else
                entidadPrincipal.CargaId = null;

        }

        #region Carga Selectores y Mas

        /// <summary>
        /// Pressing Delete closes the popup and nulls EditValue, and ObtenerVM then records this
        /// lookup as null. The other KeyUp handlers below do the same for their own editors. Each
        /// casts sender with as, so it expects to be wired only to a SearchLookUpEdit.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            var editor = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();
                editor.EditValue = null;
            }
        }
        private void sleDiagnosticos_KeyUp(object sender, KeyEventArgs e)
        {
            var editor = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();
                editor.EditValue = null;
            }

        }
        private void sleMedicamento_KeyUp(object sender, KeyEventArgs e)
        {
            var editor = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();
                editor.EditValue = null;
            }
        }
        private void sleAccion_KeyUp(object sender, KeyEventArgs e)
        {
            var editor = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();
                editor.EditValue = null;
            }

        }
        private void sleLote_KeyUp(object sender, KeyEventArgs e)
        {
            var editor = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();
                editor.EditValue = null;
            }

        }
        /// <summary>
        /// sleToro is cleared like the rest, but ObtenerVM does not read it.
        /// </summary>
        private void sleToro_KeyUp(object sender, KeyEventArgs e)
        {
            var editor = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();
                editor.EditValue = null;
            }

        }
        private void sleServicio_KeyUp(object sender, KeyEventArgs e)
        {
            var editor = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();
                editor.EditValue = null;
            }

        }
        private void sleRechazo_KeyUp(object sender, KeyEventArgs e)
        {
            var editor = sender as SearchLookUpEdit;
            if (e.KeyCode == Keys.Delete)
            {
                editor.ClosePopup();
                editor.EditValue = null;
            }

        }

        /// <summary>
        /// The create form gets entidad by ref. If the form fills it, the new responsable is
        /// selected after the reload. Proxy creation is off, so the loaded entities are plain
        /// objects that can still be used after the context is disposed. The shared
        /// RepositorioParametros.Responsables cache is replaced first, and the local list is copied
        /// from it.
        /// </summary>
        private void MasResponsable()
        {
            FrmCRUDResponsable frmResponsables = new FrmCRUDResponsable();
            Responsable entidad = null;
            DTOFrmEventoMachoYHembra prueba = new DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };
            frmResponsables.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref entidad, null);
            frmResponsables.ShowDialog();
            using (Model varDB = ConexionActual.CrearDbContext())
            {
                varDB.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Responsables = varDB.Responsables.Where(x => x.Activo == true).ToList();
            }
            this.listaResponsables = RepositorioParametros.Responsables.ToList();
            BindingSource bsResponsable = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = bsResponsable;
            if (entidad != null)
            {
                sleResponsable.EditValue = entidad.ResponsableId;
                sleResponsable.Text = entidad.Nombre;
            }

        }
        /// <summary>
        /// Reloads the bull list after the create form closes. listaToros is cleared and refilled
        /// in place with VMToro items whose Descripcion joins whichever identifiers are present.
        /// </summary>
        private void MasToro()
        {
            FrmFichaToroNEW frmToro = new FrmFichaToroNEW();
            Animal entidad = null;
            frmToro.PrepararFormulario(FrmFichaToroNEW.Verbo.Crear, ref entidad);
            frmToro.ShowDialog();
            using (Model varDB = ConexionActual.CrearDbContext())
            {
                varDB.Configuration.ProxyCreationEnabled = false;
                List<Animal> ListadoDeToro = varDB.Animales.Where(x => x.EstadoAnimalId == 1 && x.TipoAnimalId == 10 && x.Sexo == 1).ToList();
                listaToros.Clear();
                foreach (var item in ListadoDeToro)
                {
                    // Descripcion starts null, and += on a null string behaves like an empty
                    // string. An animal with Apodo "X" and RP "12" gets "Apodo: X/ RP: 12".
                    // Without Apodo, the text starts with "/ ".
                    VMToro vmToroAux = new VMToro();
                    vmToroAux.ToroId = item.AnimalId;
                    if (item.Apodo != null)
                        vmToroAux.Descripcion = "Apodo: " + item.Apodo;
                    if (item.NumeroHerdBook != null)
                        vmToroAux.Descripcion += "/ NAAB: " + item.NumeroHerdBook;
                    if (item.HBA != null)
                        vmToroAux.Descripcion += "/ HBA: " + item.HBA;
                    if (item.RP != null)
                        vmToroAux.Descripcion += "/ RP: " + item.RP;
                    if (item.Nombre != null)
                        vmToroAux.Descripcion += "/ Nombre: " + item.Nombre;
                    if (item.Trazabilidad != null)
                        vmToroAux.Descripcion += "/ Trazab.: " + item.Trazabilidad;
                    if (item.IdentificadorElectronico != null)
                        vmToroAux.Descripcion += "/ ID Elec.: " + item.IdentificadorElectronico;

                    listaToros.Add(vmToroAux);
                }
            }

            BindingSource bsToro = new BindingSource { DataSource = listaToros };
            sleToro.Properties.DataSource = bsToro;
            // EditValue is set to AnimalId, the same value stored as ToroId in the list, so the
            // new bull matches its row.
            if (entidad != null)
            {
                sleToro.EditValue = entidad.AnimalId;
                sleToro.Text = entidad.Apodo;
            }
        }
        /// <summary>
        /// Medicamentos are loaded with TipoMedicamento included, filtered to active items in a
        /// group with ValorReferencia 1, and sorted by Descripcion. The list is built before the
        /// context closes. Unlike the responsable and bull methods, the new item is not selected.
        /// </summary>
        private void MasMedicamento()
        {
            FrmCRUDMedicamento frmMedicamento = new FrmCRUDMedicamento();
            Medicamento entidad = null;
            frmMedicamento.PrepararFormulario(FrmCRUDMedicamento.Verbo.Crear, ref entidad, 1, null);
            frmMedicamento.ShowDialog();
            using (Model varDB = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Medicamentos = varDB.Medicamentos.Include(t => t.TipoMedicamento).Where(e => e.Activo == true && e.GruposMedicamentos.Any(x => x.ValorReferencia == 1)).OrderBy(x => x.Descripcion).ToList();
                listaMedicamento = RepositorioParametros.Medicamentos.ToList();
                BindingSource bsMedicamento = new BindingSource { DataSource = listaMedicamento };
                sleMedicamento.Properties.DataSource = bsMedicamento;
            }
        }
        /// <summary>
        /// A lot can only be created for the current working establishment, whose id is passed both
        /// to the form and to the reload filter.
        /// </summary>
        private void MasLote()
        {
            if (RepositorioParametros.EstablecimientoActual != null)
            {
                FrmCRUDLote frmLote = new FrmCRUDLote(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                Lote entidad = null;
                frmLote.PrepararFormulario(FrmCRUDLote.Verbo.Crear, ref entidad, null);
                frmLote.ShowDialog();
                using (Model varDb = ConexionActual.CrearDbContext())
                {
                    listaLotes = varDb.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
                }
                BindingSource bsLote = new BindingSource { DataSource = listaLotes };
                sleLote.Properties.DataSource = bsLote;
            }
            else
            {
                // With no establishment chosen, a Yes/No prompt can open the establishment picker.
                // On this path the lot lookup is not reloaded.
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("Debe Elegir un establecimiento de Trabajo", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    FrmElegirEstablecimiento frmElegirEstablecimiento = new FrmElegirEstablecimiento();
                    frmElegirEstablecimiento.ShowDialog();
                }
            }
        }
        /// <summary>
        /// The shared cache receives every active action sorted by Detalle. The lookup only gets
        /// those with AplicableAHembra set.
        /// </summary>
        private void MasAccion()
        {
            FrmCRUDAccion frmAccion = new FrmCRUDAccion();
            Accion entidad = null;
            frmAccion.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref entidad, null);
            frmAccion.ShowDialog();
            using (Model varDB = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Acciones = varDB.Acciones.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaAccion = RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true).ToList();
                BindingSource bsAccion = new BindingSource { DataSource = listaAccion };
                sleAccion.Properties.DataSource = bsAccion;
            }
        }
        /// <summary>
        /// Same pattern as MasAccion: all active rejection reasons go to
        /// RepositorioParametros.Rechazos, and only AplicableAHembra ones go to the lookup.
        /// </summary>
        private void MasRechazo()
        {
            FrmCRUDRechazo frmRechazo = new FrmCRUDRechazo();
            Rechazo entidad = null;
            frmRechazo.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref entidad, null);
            frmRechazo.ShowDialog();
            using (Model varDB = ConexionActual.CrearDbContext())
            {
                RepositorioParametros.Rechazos = varDB.Rechazos.Where(e => e.Activo == true).OrderBy(z => z.Detalle).ToList();
                listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true).ToList();
                BindingSource bsRechazo = new BindingSource { DataSource = listaRechazos };
                sleRechazo.Properties.DataSource = bsRechazo;
            }
        }
        /// <summary>
        /// With proxies off there is no lazy loading. The three Includes load the navigation
        /// properties up front, which lets the GruposDiagnosticos filter below run after the
        /// context is disposed.
        /// </summary>
        private void MasDiagnostico()
        {
            FrmCRUDDiagnostico frmDiagnostico = new FrmCRUDDiagnostico();
            Diagnostico entidad = null;
            frmDiagnostico.PrepararFormulario(FrmCRUDDiagnostico.Verbo.Crear, ref entidad, 1, null);
            frmDiagnostico.ShowDialog();
            using (Model varDB = ConexionActual.CrearDbContext())
            {
                varDB.Configuration.ProxyCreationEnabled = false;
                RepositorioParametros.Diagnosticos = varDB.Diagnosticos.
                    Include(d => d.TipoDiagnostico).
                    Include(d => d.SubTipoDiagnostico).
                    Include(d => d.GruposDiagnosticos).
                    Where(e => e.Activo == true).ToList();
            }
            // Keeps active diagnoses that belong to at least one group with ValorReferencia 1. The
            // filter runs in memory over the refreshed cache.
            this.listaDiagnosticos = RepositorioParametros.Diagnosticos.Where(p => p.GruposDiagnosticos.Any(s => s.ValorReferencia == 1) && p.Activo).ToList();
            BindingSource bsDiagnostico = new BindingSource { DataSource = listaDiagnosticos };
            sleDiagnosticos.Properties.DataSource = bsDiagnostico;
        }
        #endregion

    }
}
