/*
 * Embeds, fills and saves the daily-report event editors, and manages the day's load record those
 * events attach to. Each editor kind (supplement, palpation, udder) is kept as a single instance
 * inside tlpEvento, created on first use and cleared and re-prepared on later calls. The "Mas"
 * variants also save right away, and every Configura method then points sleEvento at the matching
 * event type. BuscarCarga must run before these builders, because they copy idCarga into each
 * editor. The exit and delete handlers hide the form, refresh the shared animal caches and then
 * dispose it.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Negocio.Clases;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartesDiarios : DevExpress.XtraBars.TabForm
    {
        #region funciones de carga Suplemento

        /// <summary>
        /// Shows the supplement editor for the current animal without saving. It keeps at most one
        /// FrmEventoSuplementoUC in tlpEvento: the first call builds and embeds it, and later calls
        /// reset and reuse it. This keeps the layout cell and the Guardado subscription stable.
        /// </summary>
        private void NuevaCarga_Suplemento()
        {
            // The lookup by type is what lets the editor be reused. If it is removed, each call
            // would add another editor into cell (0,0) of tlpEvento.
            var instanciaFrmEvento =
                   tlpEvento.Controls.OfType<DXApp.Forms.Eventos.FrmEventoSuplementoUC>().FirstOrDefault();

            // First-time path: build the form, bind it to the current load, make it a chrome-less
            // child control and subscribe to its save notification.
            if (instanciaFrmEvento == null)
            {
                // Crear instancia de la UserControl
                var frmEventoUC = new DXApp.Forms.Eventos.FrmEventoSuplementoUC();
                // Starts as null and is passed by ref with Verbo.Crear, so PrepararFormulario gets
                // no existing entity to edit.
                CDatos.DataModel.EventoSuplemento evento = null;
                // When no animal is selected, the editor is still embedded and shown, but it gets
                // no load id, lookups or PrepararFormulario call.
                if (bovino != null)
                {
                    var parametros = new DXApp.Forms.Eventos.DTOs.DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };
                    frmEventoUC.idCarga = this.idCarga;
                    frmEventoUC.origen = (int)EventosRapidos.CargaDiaria;
                    // The load settings (EsCarga, lots for the current establishment, action and
                    // rejection lookups, CargaId) are set before PrepararFormulario. This way the
                    // inner control already knows it belongs to this load when the form is
                    // prepared.
                    frmEventoUC.ucCargaSuplemento.EsCarga = true;
                    frmEventoUC.ucCargaSuplemento.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    frmEventoUC.ucCargaSuplemento.BuscarAccionCarga();
                    frmEventoUC.ucCargaSuplemento.BuscarRechazoCarga();
                    frmEventoUC.ucCargaSuplemento.CargaId = this.idCarga;
                    // The parameter DTO carries only the selected animal's AnimalId.
                    frmEventoUC.PrepararFormulario(DXApp.Forms.Eventos.FrmEventoSuplementoUC.Verbo.Crear, ref evento, parametros);
                }
                // Configurar el Dock y agregar al panel
                frmEventoUC.Dock = DockStyle.Left;
                // Hides the inner control's update item, which is not used when entering loads.
                frmEventoUC.ucCargaSuplemento.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // A Form can only be placed inside another control's Controls collection when
                // TopLevel is false. Without this line, the Add call below would fail.
                frmEventoUC.TopLevel = false;
                frmEventoUC.FormBorderStyle = FormBorderStyle.None;
                frmEventoUC.lcTitulo.Visible = false;
                frmEventoUC.ControlBox = false;
                // Collapsing the first row to an absolute height of 0 hides the editor's own
                // header band. The host form already shows the context.
                frmEventoUC.tableLayoutPanel1.RowStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
                frmEventoUC.tableLayoutPanel1.RowStyles[0].Height = 0;
                // Evento_Guardado runs after each save and returns focus to the entry field.
                frmEventoUC.Guardado += Evento_Guardado;
                // Places the editor in column 0, row 0 of tlpEvento, which is the cell the OfType
                // lookup checks on the next call.
                this.tlpEvento.Controls.Add(frmEventoUC, 0, 0);
                frmEventoUC.Show();

            }
            else
            {
                // Reuse path: clear the previous entry first, then re-apply the load binding and
                // prepare a fresh create for the new animal.
                CDatos.DataModel.EventoSuplemento evento = null;
                if (bovino != null)
                {
                    var parametros = new DXApp.Forms.Eventos.DTOs.DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };
                    // Clearing happens before re-preparing, so values from the previous animal do
                    // not carry over into the new event.
                    instanciaFrmEvento.ucCargaSuplemento.LimpiarControles();
                    instanciaFrmEvento.idCarga = this.idCarga;
                    instanciaFrmEvento.origen = (int)EventosRapidos.CargaDiaria;
                    instanciaFrmEvento.ucCargaSuplemento.EsCarga = true;
                    instanciaFrmEvento.ucCargaSuplemento.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    instanciaFrmEvento.ucCargaSuplemento.BuscarAccionCarga();
                    instanciaFrmEvento.ucCargaSuplemento.BuscarRechazoCarga();
                    instanciaFrmEvento.ucCargaSuplemento.CargaId = this.idCarga;
                    instanciaFrmEvento.PrepararFormulario(DXApp.Forms.Eventos.FrmEventoSuplementoUC.Verbo.Crear, ref evento, parametros);
                }
                // Removing and then adding the handler keeps exactly one Guardado subscription
                // from this form. A bare += on every reuse would make Evento_Guardado run once per
                // earlier call.
                instanciaFrmEvento.Guardado -= Evento_Guardado;
                instanciaFrmEvento.Guardado += Evento_Guardado;
                instanciaFrmEvento.Show();

            }
        }

        /// <summary>
        /// Builds or refreshes the supplement editor with immediate save, then selects the
        /// supplement event type in sleEvento.
        /// </summary>
        private void ConfiguraCargaSuplementoMas()
        {
            NuevaCarga_SuplementoMas();
            // Finds the parameter entry whose ValorReferencia equals the supplement enum value and
            // uses its Id as the combo value. If no entry matches, sleEvento is left as it was.
            var tipoEvento = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == (short)TipoEntidadDatosEventoBovino.Suplemento).FirstOrDefault();
            if (tipoEvento != null)
            {
                sleEvento.EditValue = tipoEvento.Id;
            }
        }

        /// <summary>
        /// Same building and reuse logic as NuevaCarga_Suplemento. The difference is that Guardar
        /// is called right after Show, so the event is stored without waiting for the user.
        /// </summary>
        private void NuevaCarga_SuplementoMas()
        {
            var instanciaFrmEvento =
                   tlpEvento.Controls.OfType<DXApp.Forms.Eventos.FrmEventoSuplementoUC>().FirstOrDefault();

            if (instanciaFrmEvento == null)
            {
                // Crear instancia de la UserControl
                var frmEventoUC = new DXApp.Forms.Eventos.FrmEventoSuplementoUC();
                CDatos.DataModel.EventoSuplemento evento = null;
                if (bovino != null)
                {
                    var parametros = new DXApp.Forms.Eventos.DTOs.DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };
                    frmEventoUC.idCarga = this.idCarga;
                    frmEventoUC.origen = (int)EventosRapidos.CargaDiaria;
                    frmEventoUC.ucCargaSuplemento.EsCarga = true;
                    frmEventoUC.ucCargaSuplemento.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    frmEventoUC.ucCargaSuplemento.BuscarAccionCarga();
                    frmEventoUC.ucCargaSuplemento.BuscarRechazoCarga();
                    frmEventoUC.ucCargaSuplemento.CargaId = this.idCarga;
                    frmEventoUC.PrepararFormulario(DXApp.Forms.Eventos.FrmEventoSuplementoUC.Verbo.Crear, ref evento, parametros);
                }
                // Configurar el Dock y agregar al panel
                frmEventoUC.Dock = DockStyle.Left;
                frmEventoUC.ucCargaSuplemento.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                frmEventoUC.TopLevel = false;
                frmEventoUC.FormBorderStyle = FormBorderStyle.None;
                frmEventoUC.lcTitulo.Visible = false;
                frmEventoUC.ControlBox = false;
                frmEventoUC.tableLayoutPanel1.RowStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
                frmEventoUC.tableLayoutPanel1.RowStyles[0].Height = 0;
                frmEventoUC.Guardado += Evento_Guardado;
                this.tlpEvento.Controls.Add(frmEventoUC, 0, 0);
                frmEventoUC.Show();
                // Saving right after Show relies on PrepararFormulario having filled the form.
                // When bovino is null, Guardar runs on an editor that was never prepared.
                frmEventoUC.Guardar();
            }
            else
            {
                CDatos.DataModel.EventoSuplemento evento = null;
                if (bovino != null)
                {
                    var parametros = new DXApp.Forms.Eventos.DTOs.DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };
                    instanciaFrmEvento.ucCargaSuplemento.LimpiarControles();
                    instanciaFrmEvento.idCarga = this.idCarga;
                    instanciaFrmEvento.origen = (int)EventosRapidos.CargaDiaria;
                    instanciaFrmEvento.ucCargaSuplemento.EsCarga = true;
                    instanciaFrmEvento.ucCargaSuplemento.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    instanciaFrmEvento.ucCargaSuplemento.BuscarAccionCarga();
                    instanciaFrmEvento.ucCargaSuplemento.BuscarRechazoCarga();
                    instanciaFrmEvento.ucCargaSuplemento.CargaId = this.idCarga;
                    instanciaFrmEvento.PrepararFormulario(DXApp.Forms.Eventos.FrmEventoSuplementoUC.Verbo.Crear, ref evento, parametros);
                }
                instanciaFrmEvento.Guardado -= Evento_Guardado;
                instanciaFrmEvento.Guardado += Evento_Guardado;
                instanciaFrmEvento.Show();
                // Reuse path also saves immediately, after the controls were cleared and the new
                // animal was prepared.
                instanciaFrmEvento.Guardar();
            }
        }

        #endregion funciones de carga Suplemento

        #region funciones de carga Tacto

        /// <summary>
        /// Shows the palpation editor for the current animal, then selects the palpation event type
        /// in sleEvento.
        /// </summary>
        private void ConfiguraCargaTacto()
        {
            NuevaCarga_Tacto();
            var tipoEvento = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == (short)TipoEntidadDatosEventoBovino.Tacto).FirstOrDefault();
            if (tipoEvento != null)
            {
                sleEvento.EditValue = tipoEvento.Id;
            }
        }

        /// <summary>
        /// Palpation version of the single-instance pattern, using FrmEventoTactoUC and its
        /// ucCargaTacto.
        /// </summary>
        private void NuevaCarga_Tacto()
        {
            var instanciaFrmEvento =
                   tlpEvento.Controls.OfType<DXApp.Forms.Eventos.FrmEventoTactoUC>().FirstOrDefault();

            if (instanciaFrmEvento == null)
            {
                // Crear instancia de la UserControl
                var frmEventoUC = new DXApp.Forms.Eventos.FrmEventoTactoUC();
                CDatos.DataModel.EventoTacto evento = null;
                if (bovino != null)
                {
                    var parametros = new DXApp.Forms.Eventos.DTOs.DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };
                    frmEventoUC.idCarga = this.idCarga;
                    frmEventoUC.origen = (int)EventosRapidos.CargaDiaria;
                    frmEventoUC.ucCargaTacto.EsCarga = true;
                    frmEventoUC.ucCargaTacto.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    frmEventoUC.ucCargaTacto.BuscarAccionCarga();
                    frmEventoUC.ucCargaTacto.BuscarRechazoCarga();
                    frmEventoUC.ucCargaTacto.CargaId = this.idCarga;
                    frmEventoUC.PrepararFormulario(DXApp.Forms.Eventos.FrmEventoTactoUC.Verbo.Crear, ref evento, parametros);
                }
                // Configurar el Dock y agregar al panel
                frmEventoUC.Dock = DockStyle.Left;
                frmEventoUC.ucCargaTacto.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                frmEventoUC.TopLevel = false;
                frmEventoUC.FormBorderStyle = FormBorderStyle.None;
                frmEventoUC.lcTitulo.Visible = false;
                frmEventoUC.ControlBox = false;
                frmEventoUC.tableLayoutPanel1.RowStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
                frmEventoUC.tableLayoutPanel1.RowStyles[0].Height = 0;
                frmEventoUC.Guardado += Evento_Guardado;
                this.tlpEvento.Controls.Add(frmEventoUC, 0, 0);
                frmEventoUC.Show();

            }
            else
            {
                CDatos.DataModel.EventoTacto evento = null;
                if (bovino != null)
                {
                    var parametros = new DXApp.Forms.Eventos.DTOs.DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };
                    instanciaFrmEvento.ucCargaTacto.LimpiarControles();
                    instanciaFrmEvento.idCarga = this.idCarga;
                    instanciaFrmEvento.origen = (int)EventosRapidos.CargaDiaria;
                    // On reuse, only LimpiarControles, idCarga and origen are applied before
                    // PrepararFormulario. EsCarga, lots, lookups and CargaId on ucCargaTacto keep
                    // whatever values the control already holds.
                    instanciaFrmEvento.PrepararFormulario(DXApp.Forms.Eventos.FrmEventoTactoUC.Verbo.Crear, ref evento, parametros);
                }
                instanciaFrmEvento.Guardado -= Evento_Guardado;
                instanciaFrmEvento.Guardado += Evento_Guardado;
                instanciaFrmEvento.Show();

            }
        }

        /// <summary>
        /// Builds or refreshes the palpation editor and selects the palpation type. Unlike the
        /// supplement and udder "Mas" builders, NuevaCarga_TactoMas does not call Guardar.
        /// </summary>
        private void ConfiguraCargaTactoMas()
        {
            NuevaCarga_TactoMas();
            var tipoEvento = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == (short)TipoEntidadDatosEventoBovino.Tacto).FirstOrDefault();
            if (tipoEvento != null)
            {
                sleEvento.EditValue = tipoEvento.Id;
            }
        }

        /// <summary>
        /// Same steps as NuevaCarga_Tacto. It has no Guardar call, so nothing is saved
        /// automatically.
        /// </summary>
        private void NuevaCarga_TactoMas()
        {
            var instanciaFrmEvento =
                   tlpEvento.Controls.OfType<DXApp.Forms.Eventos.FrmEventoTactoUC>().FirstOrDefault();

            if (instanciaFrmEvento == null)
            {
                // Crear instancia de la UserControl
                var frmEventoUC = new DXApp.Forms.Eventos.FrmEventoTactoUC();
                CDatos.DataModel.EventoTacto evento = null;
                if (bovino != null)
                {
                    var parametros = new DXApp.Forms.Eventos.DTOs.DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };
                    frmEventoUC.idCarga = this.idCarga;
                    frmEventoUC.origen = (int)EventosRapidos.CargaDiaria;
                    frmEventoUC.ucCargaTacto.EsCarga = true;
                    frmEventoUC.ucCargaTacto.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    frmEventoUC.ucCargaTacto.BuscarAccionCarga();
                    frmEventoUC.ucCargaTacto.BuscarRechazoCarga();
                    frmEventoUC.ucCargaTacto.CargaId = this.idCarga;
                    frmEventoUC.PrepararFormulario(DXApp.Forms.Eventos.FrmEventoTactoUC.Verbo.Crear, ref evento, parametros);
                }
                // Configurar el Dock y agregar al panel
                frmEventoUC.Dock = DockStyle.Left;
                frmEventoUC.ucCargaTacto.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                frmEventoUC.TopLevel = false;
                frmEventoUC.FormBorderStyle = FormBorderStyle.None;
                frmEventoUC.lcTitulo.Visible = false;
                frmEventoUC.ControlBox = false;
                frmEventoUC.tableLayoutPanel1.RowStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
                frmEventoUC.tableLayoutPanel1.RowStyles[0].Height = 0;
                frmEventoUC.Guardado += Evento_Guardado;
                this.tlpEvento.Controls.Add(frmEventoUC, 0, 0);
                frmEventoUC.Show();

            }
            else
            {
                CDatos.DataModel.EventoTacto evento = null;
                if (bovino != null)
                {
                    var parametros = new DXApp.Forms.Eventos.DTOs.DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };
                    instanciaFrmEvento.ucCargaTacto.LimpiarControles();
                    instanciaFrmEvento.idCarga = this.idCarga;
                    instanciaFrmEvento.origen = (int)EventosRapidos.CargaDiaria;
                    instanciaFrmEvento.PrepararFormulario(DXApp.Forms.Eventos.FrmEventoTactoUC.Verbo.Crear, ref evento, parametros);
                }
                instanciaFrmEvento.Guardado -= Evento_Guardado;
                instanciaFrmEvento.Guardado += Evento_Guardado;
                instanciaFrmEvento.Show();

            }
        }

        #endregion funciones de carga Tacto

        #region funciones de carga Ubre

        /// <summary>
        /// Shows the udder editor for the current animal, then selects the udder event type in
        /// sleEvento.
        /// </summary>
        private void ConfiguraCargaUbre()
        {
            NuevaCarga_Ubre();
            var tipoEvento = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == (short)TipoEntidadDatosEventoBovino.Ubre).FirstOrDefault();
            if (tipoEvento != null)
            {
                sleEvento.EditValue = tipoEvento.Id;
            }
        }

        /// <summary>
        /// Udder version of the single-instance pattern, using FrmEventoUbreUC and ucCargaUbre.
        /// </summary>
        private void NuevaCarga_Ubre()
        {
            var instanciaFrmEvento =
                   tlpEvento.Controls.OfType<DXApp.Forms.Eventos.FrmEventoUbreUC>().FirstOrDefault();

            if (instanciaFrmEvento == null)
            {
                // Crear instancia de la UserControl
                var frmEventoUC = new DXApp.Forms.Eventos.FrmEventoUbreUC();
                CDatos.DataModel.EventoUbre evento = null;
                if (bovino != null)
                {
                    var parametros = new DXApp.Forms.Eventos.DTOs.DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };
                    frmEventoUC.idCarga = this.idCarga;
                    frmEventoUC.origen = (int)EventosRapidos.CargaDiaria;
                    frmEventoUC.ucCargaUbre.EsCarga = true;
                    // The udder control loads only the action and rejection lookups. BuscarLotes
                    // is not called for this event kind.
                    frmEventoUC.ucCargaUbre.BuscarAccionCarga();
                    frmEventoUC.ucCargaUbre.BuscarRechazoCarga();
                    frmEventoUC.ucCargaUbre.CargaId = this.idCarga;
                    frmEventoUC.PrepararFormulario(DXApp.Forms.Eventos.FrmEventoUbreUC.Verbo.Crear, ref evento, parametros);
                }
                // Configurar el Dock y agregar al panel
                frmEventoUC.Dock = DockStyle.Left;
                frmEventoUC.ucCargaUbre.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                frmEventoUC.TopLevel = false;
                frmEventoUC.FormBorderStyle = FormBorderStyle.None;
                frmEventoUC.lcTitulo.Visible = false;
                frmEventoUC.ControlBox = false;
                frmEventoUC.tableLayoutPanel1.RowStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
                frmEventoUC.tableLayoutPanel1.RowStyles[0].Height = 0;
                frmEventoUC.Guardado += Evento_Guardado;
                this.tlpEvento.Controls.Add(frmEventoUC, 0, 0);
                frmEventoUC.Show();

            }
            else
            {
                CDatos.DataModel.EventoUbre evento = null;
                if (bovino != null)
                {
                    var parametros = new DXApp.Forms.Eventos.DTOs.DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };
                    instanciaFrmEvento.ucCargaUbre.LimpiarControles();
                    instanciaFrmEvento.idCarga = this.idCarga;
                    instanciaFrmEvento.origen = (int)EventosRapidos.CargaDiaria;
                    instanciaFrmEvento.PrepararFormulario(DXApp.Forms.Eventos.FrmEventoUbreUC.Verbo.Crear, ref evento, parametros);
                }
                instanciaFrmEvento.Guardado -= Evento_Guardado;
                instanciaFrmEvento.Guardado += Evento_Guardado;
                instanciaFrmEvento.Show();

            }
        }

        /// <summary>
        /// Builds or refreshes the udder editor with immediate save, then selects the udder event
        /// type.
        /// </summary>
        private void ConfiguraCargaUbreMas()
        {
            NuevaCarga_UbreMas();
            var tipoEvento = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == (short)TipoEntidadDatosEventoBovino.Ubre).FirstOrDefault();
            if (tipoEvento != null)
            {
                sleEvento.EditValue = tipoEvento.Id;
            }
        }

        /// <summary>
        /// Same steps as NuevaCarga_Ubre, followed by Guardar in both branches, so the udder event
        /// is stored as soon as it is prepared.
        /// </summary>
        private void NuevaCarga_UbreMas()
        {
            var instanciaFrmEvento =
                   tlpEvento.Controls.OfType<DXApp.Forms.Eventos.FrmEventoUbreUC>().FirstOrDefault();

            if (instanciaFrmEvento == null)
            {
                // Crear instancia de la UserControl
                var frmEventoUC = new DXApp.Forms.Eventos.FrmEventoUbreUC();
                CDatos.DataModel.EventoUbre evento = null;
                if (bovino != null)
                {
                    var parametros = new DXApp.Forms.Eventos.DTOs.DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };
                    frmEventoUC.idCarga = this.idCarga;
                    frmEventoUC.origen = (int)EventosRapidos.CargaDiaria;
                    frmEventoUC.ucCargaUbre.EsCarga = true;
                    frmEventoUC.ucCargaUbre.BuscarAccionCarga();
                    frmEventoUC.ucCargaUbre.BuscarRechazoCarga();
                    frmEventoUC.ucCargaUbre.CargaId = this.idCarga;
                    frmEventoUC.PrepararFormulario(DXApp.Forms.Eventos.FrmEventoUbreUC.Verbo.Crear, ref evento, parametros);
                }
                // Configurar el Dock y agregar al panel
                frmEventoUC.Dock = DockStyle.Left;
                frmEventoUC.ucCargaUbre.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                frmEventoUC.TopLevel = false;
                frmEventoUC.FormBorderStyle = FormBorderStyle.None;
                frmEventoUC.lcTitulo.Visible = false;
                frmEventoUC.ControlBox = false;
                frmEventoUC.tableLayoutPanel1.RowStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
                frmEventoUC.tableLayoutPanel1.RowStyles[0].Height = 0;
                frmEventoUC.Guardado += Evento_Guardado;
                this.tlpEvento.Controls.Add(frmEventoUC, 0, 0);
                frmEventoUC.Show();
                frmEventoUC.Guardar();
            }
            else
            {
                CDatos.DataModel.EventoUbre evento = null;
                if (bovino != null)
                {
                    var parametros = new DXApp.Forms.Eventos.DTOs.DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };
                    instanciaFrmEvento.ucCargaUbre.LimpiarControles();
                    instanciaFrmEvento.idCarga = this.idCarga;
                    instanciaFrmEvento.origen = (int)EventosRapidos.CargaDiaria;
                    instanciaFrmEvento.PrepararFormulario(DXApp.Forms.Eventos.FrmEventoUbreUC.Verbo.Crear, ref evento, parametros);
                }
                instanciaFrmEvento.Guardado -= Evento_Guardado;
                instanciaFrmEvento.Guardado += Evento_Guardado;
                instanciaFrmEvento.Show();
                instanciaFrmEvento.Guardar();
            }
        }

        #endregion funciones de carga Ubre

        /// <summary>
        /// Save callback shared by all embedded editors. It readies the form for the next entry and
        /// rebinds the detail grid to the current load.
        /// </summary>
        private void Evento_Guardado(object sender, EventArgs e)
        {
            // Focusing teRP and selecting its text lets the next identifier be typed straight over
            // the previous one.
            teRP.Focus();
            teRP.SelectAll();
            // Pushes idCarga and carga to the grid again, so its load binding matches this form's
            // fields after every save.
            this.grillaEventoParteDiarioDetalle.IdCarga = this.idCarga;
            this.grillaEventoParteDiarioDetalle.Carga = this.carga;
        }

        /// <summary>
        /// Leaves the form. If the grid holds any events, it first updates the load's Visible flag
        /// in the database, then refreshes the shared animal data. The method is async void, so
        /// exceptions from the awaited refreshes are not returned to the caller.
        /// </summary>
        private async void bbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            //se verifica si la grilla tiene registros
            if (grillaEventoParteDiarioDetalle.TieneRegistros())
            {
                // Uses a short-lived context created only for this update and disposed by the
                // using block.
                using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
                {
                    var carga = db.Cargas.FirstOrDefault(x => x.CargaId == this.idCarga);
                    // Ajustar la visibilidad de la carga
                    if (carga != null)
                    {
                        // BuscarCarga creates a load with Visible = 1. Once the load has events,
                        // exiting sets the flag to null. A load with no events keeps Visible = 1.
                        carga.Visible = null;
                        db.Cargas.Attach(carga);
                        // Marking the entity Modified makes SaveChanges write all of its mapped
                        // columns, not only the changed one.
                        db.Entry(carga).State = EntityState.Modified;
                        db.SaveChanges();
                    }
                }
            }
            // Hides the form first, so it disappears while the animal cache is cleared and the
            // awaited refreshes run. Disposal comes only after both awaits complete.
            this.Hide();
            Negocio.Clases.AnimalCache.ClearCacheAnimalesActivos();
            // The two refreshes run one after the other: bull data first, then animal indicators.
            await Negocio.Clases.DataBases.ActualizarDatosToros();
            await Negocio.Clases.DataBases.CargarIndicadoresAnimales();
            this.Dispose();
        }

        /// <summary>
        /// Disposes the form when it is closed, releasing the embedded editors held in tlpEvento.
        /// </summary>
        private void FrmCargaEventosPartesDiarios_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Finds or creates today's daily-report load for the current establishment, and stores it
        /// in carga and idCarga for the editors and the grid. Because the lookup is by date, type
        /// and establishment, calls on the same day reuse the same load.
        /// </summary>
        private void BuscarCarga()
        {
            var tipoCargaModel = new CDatos.DataModel.TipoCarga();
            using (CDatos.Model db = CDatos.ConexionActual.CrearDbContext())
            {
                // Requires a TipoCarga row whose ValorReferencia equals the ParteDiario enum
                // value. If there is none, FirstOrDefault returns null and the next line throws
                // when it reads TipoCargaId.
                tipoCargaModel = db.TiposCarga.Where(x => x.ValorReferencia == ((short)TipoCargaEventoPD.ParteDiario)).FirstOrDefault();
                tipoCarga = tipoCargaModel.TipoCargaId;
                // The date passed is DateTime.Now.Date, which has no time part. Loads are
                // therefore matched per calendar day, and a call just after midnight looks for the
                // new day's load.
                carga = Negocio.Clases.Operatoria.BuscarCargaExistente(DateTime.Now.Date, tipoCarga, RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                if (carga != null)
                {
                    idCarga = carga.CargaId;
                    this.grillaEventoParteDiarioDetalle.IdCarga = this.idCarga;
                    this.grillaEventoParteDiarioDetalle.Carga = this.carga;
                }
                else
                {
                    // New load: today's date, the ParteDiario type, the current user and
                    // establishment, and Visible = 1 until the exit handler changes it.
                    CDatos.DataModel.Carga nuevaCarga = new CDatos.DataModel.Carga();
                    nuevaCarga.Fecha = DateTime.Now.Date;
                    nuevaCarga.TipoCargaId = tipoCarga;
                    nuevaCarga.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
                    nuevaCarga.EstablecimientoId = RepositorioParametros.EstablecimientoActual.EstablecimientoId;
                    nuevaCarga.FechaActualizacion = DateTime.Now.Date;
                    // Visible starts at 1. bbNuevoSalir_ElementClick later sets it to null if the
                    // grid has events when the user leaves.
                    nuevaCarga.Visible = 1;
                    db.Cargas.Add(nuevaCarga);
                    db.SaveChanges();
                    // CargaId is read after SaveChanges, so it holds the value stored on insert.
                    // Assigning carga to the new entity keeps the form and the grid pointing at
                    // the same object.
                    idCarga = nuevaCarga.CargaId;
                    carga = nuevaCarga;
                    this.grillaEventoParteDiarioDetalle.IdCarga = this.idCarga;
                    this.grillaEventoParteDiarioDetalle.Carga = this.carga;
                }
            }
        }

        /// <summary>
        /// Prints the detail grid through the custom viewer, using the form's title and an
        /// establishment header.
        /// </summary>
        private void bbiImprimir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            string textoPropietario = null;
            // The owner's name is used only when the establishment has an owner. Otherwise
            // textoPropietario stays null.
            if (RepositorioParametros.EstablecimientoActual.Propietario != null) textoPropietario = RepositorioParametros.EstablecimientoActual.Propietario.Nombre;
            // The header is the establishment name followed by the owner in parentheses.
            // Concatenating null gives an empty string, so for an establishment named X with no
            // owner the header reads "X ()".
            Impresion.MostrarVisorPersonalizadoGrid(grillaEventoParteDiarioDetalle.gridControl, this.Text, "", "", RepositorioParametros.EstablecimientoActual.Nombre + " (" + textoPropietario + ")", true);
        }

        /// <summary>
        /// Asks for confirmation, then deletes the current load through EliminarCarga. On success
        /// it tears the form down the same way as the exit handler. On failure it shows a localized
        /// error and leaves the form open.
        /// </summary>
        private async void bbiEliminar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            // bPuedeBorrar is set to true here and never changed, so the check further down always
            // passes.
            bool bPuedeBorrar = true;
            var stext = string.Concat("Desea Borrar la carga. ", this.lcTitulo.Text);
            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(stext, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
            if (dialogResult == DialogResult.Yes)
            {
                // If no load id has been assigned (idCarga <= 0), a Yes answer does nothing and no
                // message is shown.
                if (this.idCarga > 0)
                {
                    if (bPuedeBorrar == true)
                    {
                        // EliminarCarga reports success through its return value. A false result
                        // shows the ErrorAlIntentarEliminar resource text.
                        if (!EliminarCarga())
                        {
                            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                            DevExpress.XtraEditors.XtraMessageBox.Show(this.resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DevExpress.Utils.DefaultBoolean.True);
                        }
                        else
                        {
                            // Same order as the exit path: hide the form, clear the active-animal
                            // cache, await both refreshes, then dispose.
                            this.Hide();
                            Negocio.Clases.AnimalCache.ClearCacheAnimalesActivos();
                            await Negocio.Clases.DataBases.ActualizarDatosToros();
                            await Negocio.Clases.DataBases.CargarIndicadoresAnimales();
                            this.Dispose();
                        }
                    }
                }
            }
        }
    }
}
