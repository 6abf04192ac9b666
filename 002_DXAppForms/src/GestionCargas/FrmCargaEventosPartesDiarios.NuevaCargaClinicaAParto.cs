/*
 * Builds and embeds event-entry subforms for the daily-report load, with one or two methods per
 * event kind. Each NuevaCarga method searches tlpEvento's controls for a subform of its type. If
 * none is there, it creates one, restyles it and adds it; otherwise it reuses the one found. When
 * bovino is set, the subform receives this.idCarga, origen 55 and a DTO holding the animal's
 * AnimalId, and is then prepared with Verbo.Crear. Every subform reports Guardado to
 * Evento_Guardado. The Configura methods call their NuevaCarga method first and then select in
 * sleEvento the first event type whose ValorReferencia matches a fixed value. Only the clinical
 * and Mas variants call Guardar right after showing the subform.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DXApp.Forms.Eventos;
using Negocio;
using Negocio.Clases;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Forms;
using DXApp.Forms.Eventos.DTOs;

namespace DXApp.Forms.GestionCargas
{
	/// <summary>
	/// Representa un formulario de carga de eventos en partes diarios.
	/// </summary>
	public partial class FrmCargaEventosPartesDiarios : TabForm
	{
		#region CLINICA +
		/// <summary>
		/// Hosts the sanitary-event subform and saves it straight away, both when it is created and
		/// when it is reused.
		/// </summary>
		private void NuevaCarga_ClinicaMas()
		{
			// OfType searches every control in tlpEvento by type, so a FrmEventoSanitarioUC left
			// from an earlier call is reused instead of a second one being stacked; only the first
			// match counts.
			var formUC = tlpEvento.Controls.OfType<FrmEventoSanitarioUC > ().FirstOrDefault();
			if (formUC == null)
			{
				var frm = new FrmEventoSanitarioUC();
				EventoEvSanitario unEventoSanitario = null;
				// Without a selected animal the subform is still embedded, shown and saved, but it
				// skips the load fields and PrepararFormulario.
				if (bovino != null)
				{
					// Only AnimalId is set in the initializer; every other member of the DTO is
					// left as its constructor made it.
					var data = new DTOFrmEventoMachoYHembra()
					{
						AnimalId = bovino.AnimalId
				};
					// The load fields are assigned before PrepararFormulario, so the preparation
					// runs with idCarga, origen and CargaId already set; the subform and its inner
					// control both receive the same idCarga.
					frm.idCarga = this.idCarga;
					frm.origen = 55;

					frm.ucCargaEventoSanitario.EsCarga = true;
					// Lots are looked up for the establishment currently held in
					// RepositorioParametros, so the list follows whichever establishment is active
					// when this runs.
					frm.ucCargaEventoSanitario.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
					frm.ucCargaEventoSanitario.BuscarAccionCarga();
					frm.ucCargaEventoSanitario.BuscarRechazoCarga();
					frm.ucCargaEventoSanitario.CargaId = this.idCarga;
					frm.PrepararFormulario(FrmEventoSanitarioUC.Verbo.Crear, ref unEventoSanitario, data);
				}
				frm.Dock = DockStyle.Left;
				// sliActualizacion is hidden only in the creation branch, so a reused subform
				// keeps the visibility it was given when first built.
				frm.ucCargaEventoSanitario.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				// WinForms refuses to add a top-level Form to another control's Controls
				// collection, so TopLevel must be false before tlpEvento.Controls.Add is reached.
				frm.TopLevel = false;
				// Dropping the border, title label and control box, and collapsing the first row
				// of tableLayoutPanel1 to an absolute height of 0, lets the window sit inside the
				// host panel like a plain panel.
				frm.FormBorderStyle = FormBorderStyle.None;
				frm.lcTitulo.Visible = false;
				frm.ControlBox = false;
				frm.tableLayoutPanel1.RowStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
				frm.tableLayoutPanel1.RowStyles[0].Height = 0F; 
				// The handler is attached once at creation; the reuse branch detaches and
				// reattaches it instead.
				frm.Guardado += Evento_Guardado;
				tlpEvento.Controls.Add(frm, 0, 0);
				// A non-top-level form only becomes visible inside its parent after Show; Guardar
				// then runs on the displayed subform.
				frm.Show();
				frm.Guardar();
			}
			else
			{
				// Reuse path: the existing subform stays in tlpEvento with the docking and layout
				// it got at creation.
				EventoEvSanitario unEventoSanitario = null;
				if (bovino != null)
				{
					var data = new DTOFrmEventoMachoYHembra()
					{
						AnimalId = bovino.AnimalId
					};
					// Clearing runs before the load fields are reset and the form is prepared
					// again, so whatever it clears cannot undo the new preparation for the current
					// animal.
					formUC.ucCargaEventoSanitario.LimpiarControles();
					formUC.idCarga = this.idCarga;
					formUC.origen = 55;
					formUC.ucCargaEventoSanitario.EsCarga = true;
					formUC.ucCargaEventoSanitario.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
					formUC.ucCargaEventoSanitario.BuscarAccionCarga();
					formUC.ucCargaEventoSanitario.BuscarRechazoCarga();
					formUC.ucCargaEventoSanitario.CargaId = this.idCarga;
					formUC.PrepararFormulario(FrmEventoSanitarioUC.Verbo.Crear, ref unEventoSanitario, data);
				}
				// Removing before adding keeps exactly one Evento_Guardado subscription. Removing
				// an absent handler is a no-op, creation adds it once, and each reuse removes one
				// copy before adding one, so a single save is never reported twice.
				formUC.Guardado -= Evento_Guardado;
				formUC.Guardado += Evento_Guardado;
				formUC.Show();
				// As in the creation branch, every call saves immediately after the subform is
				// shown.
				formUC.Guardar();
			}
		}
		#endregion CLINICA +

		#region DESPARACITADO
		/// <summary>
		/// Builds or reuses the deworming subform first, then points sleEvento at the first event
		/// type whose ValorReferencia is 6; if none is loaded, the selector keeps its current
		/// value.
		/// </summary>
		private void ConfiguraCargaDesparacitado()
		{
			NuevaCarga_Desparacitado();
			var eventoAplicarDesparacitado = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 6).FirstOrDefault();
			if (eventoAplicarDesparacitado != null)
			{
				sleEvento.EditValue = eventoAplicarDesparacitado.Id;                
			}
		}

		/// <summary>
		/// Follows the same flow as the clinical method but with FrmEventoDesparacitadoUC and
		/// without a Guardar call, so the subform is left on screen for the user to complete.
		/// NuevaCarga_DesparacitadoMas uses the same subform type, so each method reuses a subform
		/// built by the other.
		/// </summary>
		private void NuevaCarga_Desparacitado()
		{
			var formUC = tlpEvento.Controls.OfType<FrmEventoDesparacitadoUC>().FirstOrDefault();
			if (formUC == null)
			{
				var frm = new FrmEventoDesparacitadoUC();
				EventoDesparacitado elEvento = null;
				if (bovino != null)
				{
					var data = new DTOFrmEventoMachoYHembra()
					{
						AnimalId = bovino.AnimalId
					};
					frm.idCarga = this.idCarga;
					frm.origen = 55;

					frm.ucCargaDesparacitado.EsCarga = true;
					// Lots for the current establishment are loaded, followed by the action and
					// rejection lookups, before CargaId is set and the form is prepared.
					frm.ucCargaDesparacitado.BuscarLotes(Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
					frm.ucCargaDesparacitado.BuscarAccionCarga();
					frm.ucCargaDesparacitado.BuscarRechazoCarga();
					frm.ucCargaDesparacitado.CargaId = this.idCarga;
					frm.PrepararFormulario(FrmEventoDesparacitadoUC.Verbo.Crear, ref elEvento, data);
				}				
				frm.Dock = DockStyle.Left;
				frm.ucCargaDesparacitado.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				frm.TopLevel = false;
				frm.FormBorderStyle = FormBorderStyle.None;
				frm.lcTitulo.Visible = false;
				frm.ControlBox = false;
				frm.tableLayoutPanel1.RowStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
				frm.tableLayoutPanel1.RowStyles[0].Height = 0F; 
			// The handler is attached before the subform is added and shown, so any Guardado
			// raised once it is visible reaches Evento_Guardado.
			frm.Guardado += Evento_Guardado;
				tlpEvento.Controls.Add(frm, 0, 0);
				frm.Show();
			}
			else
			{
				EventoDesparacitado elEvento = null;
				if (bovino != null)
				{
					var data = new DTOFrmEventoMachoYHembra()
					{
						AnimalId = bovino.AnimalId
					};
					// Clearing happens before the fields are refilled and PrepararFormulario runs
					// again for the current animal.
					formUC.ucCargaDesparacitado.LimpiarControles();
					formUC.idCarga = this.idCarga;
					formUC.origen = 55;
					formUC.ucCargaDesparacitado.EsCarga = true;
					formUC.ucCargaDesparacitado.BuscarLotes(Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
					formUC.ucCargaDesparacitado.BuscarAccionCarga();
					formUC.ucCargaDesparacitado.BuscarRechazoCarga();
					formUC.ucCargaDesparacitado.CargaId = this.idCarga;
					formUC.PrepararFormulario(FrmEventoDesparacitadoUC.Verbo.Crear, ref elEvento, data);
				}
				// Detaching and then attaching keeps a single Evento_Guardado subscription on the
				// reused subform.
				formUC.Guardado -= Evento_Guardado;
				formUC.Guardado += Evento_Guardado;
				formUC.Show();
			}
		}
        #endregion DESPARACITADO

        #region DESPARACITADO MAS

        /// <summary>
        /// Configura la carga del desparacitado más.
        /// </summary>
        private void ConfiguraCargaDesparacitadoMas()
        {
            // Unlike ConfiguraCargaDesparacitado, the subform built here is saved at once; the
            // same ValorReferencia 6 event type is then selected in sleEvento.
            NuevaCarga_DesparacitadoMas();
            var eventoAplicarDesparacitado = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 6).FirstOrDefault();
            if (eventoAplicarDesparacitado != null)
            {
                sleEvento.EditValue = eventoAplicarDesparacitado.Id;
            }
        }

		/// <summary>
		/// Carga un nuevo desparacitado
		/// </summary>
		private void NuevaCarga_DesparacitadoMas()
        {
            // Matches any FrmEventoDesparacitadoUC in tlpEvento, including one created by
            // NuevaCarga_Desparacitado, which is then cleared, prepared again and saved.
            var formUC = tlpEvento.Controls.OfType<FrmEventoDesparacitadoUC>().FirstOrDefault();
            if (formUC == null)
            {
                var frm = new FrmEventoDesparacitadoUC();
                EventoDesparacitado elEvento = null;
                // With bovino null, the subform is embedded and Guardar is still called, even
                // though PrepararFormulario has not run.
                if (bovino != null)
                {
                    var data = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId
                    };
                    frm.idCarga = this.idCarga;
                    frm.origen = 55;

                    frm.ucCargaDesparacitado.EsCarga = true;
                    frm.ucCargaDesparacitado.BuscarLotes(Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    frm.ucCargaDesparacitado.BuscarAccionCarga();
                    frm.ucCargaDesparacitado.BuscarRechazoCarga();
                    frm.ucCargaDesparacitado.CargaId = this.idCarga;
                    frm.PrepararFormulario(FrmEventoDesparacitadoUC.Verbo.Crear, ref elEvento, data);
                }
                frm.Dock = DockStyle.Left;
                frm.ucCargaDesparacitado.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.lcTitulo.Visible = false;
                frm.ControlBox = false;
                frm.tableLayoutPanel1.RowStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
                frm.tableLayoutPanel1.RowStyles[0].Height = 0F; 
                frm.Guardado += Evento_Guardado;
                tlpEvento.Controls.Add(frm, 0, 0);
                frm.Show();
                // Saves once the form is embedded and shown.
                frm.Guardar();
            }
            else
            {
                EventoDesparacitado elEvento = null;
                if (bovino != null)
                {
                    var data = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId
                    };
                    // The inner control is cleared before idCarga, origen, EsCarga, the lookups
                    // and CargaId are set again, so the fresh values survive the clearing.
                    formUC.ucCargaDesparacitado.LimpiarControles();
                    formUC.idCarga = this.idCarga;
                    formUC.origen = 55;
                    formUC.ucCargaDesparacitado.EsCarga = true;
                    formUC.ucCargaDesparacitado.BuscarLotes(Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    formUC.ucCargaDesparacitado.BuscarAccionCarga();
                    formUC.ucCargaDesparacitado.BuscarRechazoCarga();
                    formUC.ucCargaDesparacitado.CargaId = this.idCarga;
                    formUC.PrepararFormulario(FrmEventoDesparacitadoUC.Verbo.Crear, ref elEvento, data);
                }
                formUC.Guardado -= Evento_Guardado;
                formUC.Guardado += Evento_Guardado;
                formUC.Show();
                // The reuse path saves too, so each call to this method saves once.
                formUC.Guardar();
            }
        }
        #endregion DESPARACITADO MAS

        #region DESCARTE
        /// <summary>
        /// Builds or reuses the discard subform, then selects the event type with ValorReferencia
        /// 10 in sleEvento when one exists.
        /// </summary>
        private void ConfiguraCargaDescarte()
        {
            NuevaCarga_Descarte();
            var evento = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 10).FirstOrDefault();
            if (evento != null)
            {
                sleEvento.EditValue = evento.Id;
            }
        }

        /// <summary>
        /// The discard subform's inner control is given EsCarga and CargaId but no lot, action or
        /// rejection lookups. No Guardar call follows, so the subform is left for the user to
        /// finish.
        /// </summary>
        private void NuevaCarga_Descarte()
        {
            var formUC = tlpEvento.Controls.OfType<FrmEventoDescarteUC>().FirstOrDefault();
            if (formUC == null)
            {
                var frm = new FrmEventoDescarteUC();
                EventoDescarte unEvento = null;
                if (bovino != null)
                {
                    var data = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId
                    };
                    frm.idCarga = this.idCarga;
                    frm.origen = 55;

                    frm.ucCargaDescarte.EsCarga = true;
                    frm.ucCargaDescarte.CargaId = this.idCarga;
                    frm.PrepararFormulario(FrmEventoDescarteUC.Verbo.Crear, ref unEvento, data);
                }
                frm.Dock = DockStyle.Left;
                // This is hidden only when the subform is created; reuse relies on the state set
                // here.
                frm.ucCargaDescarte.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.lcTitulo.Visible = false;
                frm.ControlBox = false;
                frm.tableLayoutPanel1.RowStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
                frm.tableLayoutPanel1.RowStyles[0].Height = 0F; 
                frm.Guardado += Evento_Guardado;
                tlpEvento.Controls.Add(frm, 0, 0);
                frm.Show();
            }
            else
            {
                EventoDescarte elEvento = null;
                if (bovino != null)
                {
                    var data = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId
                    };
                    // Clearing comes first so that the idCarga, origen, EsCarga and CargaId set
                    // next apply to the current animal's preparation.
                    formUC.ucCargaDescarte.LimpiarControles();
                    formUC.idCarga = this.idCarga;
                    formUC.origen = 55;
                    formUC.ucCargaDescarte.EsCarga = true;
                    formUC.ucCargaDescarte.CargaId = this.idCarga;
                    formUC.PrepararFormulario(FrmEventoDescarteUC.Verbo.Crear, ref elEvento, data);
                }
                // Detaching and then reattaching keeps Evento_Guardado subscribed exactly once.
                formUC.Guardado -= Evento_Guardado;
                formUC.Guardado += Evento_Guardado;
                formUC.Show();
            }
        }
        #endregion DESCARTE

        #region DESCARTE MAS
        /// <summary>
        /// Configura la carga del descarte
        /// </summary>
        private void ConfiguraCargaDescarteMas()
        {
            // Delegates to the saving variant, then selects the ValorReferencia 10 event type.
            // Both Descarte methods use FrmEventoDescarteUC, so either may reuse the other's
            // subform.
            NuevaCarga_DescarteMas();
            var evento = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 10).FirstOrDefault();
            if (evento != null)
            {
                sleEvento.EditValue = evento.Id;
            }
        }

		/// <summary>
		/// Configura la carga del descarte
		/// </summary>
		private void NuevaCarga_DescarteMas()
        {
            var formUC = tlpEvento.Controls.OfType<FrmEventoDescarteUC>().FirstOrDefault();
            if (formUC == null)
            {
                var frm = new FrmEventoDescarteUC();
                EventoDescarte unEvento = null;
                if (bovino != null)
                {
                    var data = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId
                    };
                    frm.idCarga = this.idCarga;
                    frm.origen = 55;

                    frm.ucCargaDescarte.EsCarga = true;
                    frm.ucCargaDescarte.CargaId = this.idCarga;
                    frm.PrepararFormulario(FrmEventoDescarteUC.Verbo.Crear, ref unEvento, data);
                }
                frm.Dock = DockStyle.Left;
                frm.ucCargaDescarte.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.lcTitulo.Visible = false;
                frm.ControlBox = false;
                frm.tableLayoutPanel1.RowStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
                frm.tableLayoutPanel1.RowStyles[0].Height = 0F; 
                frm.Guardado += Evento_Guardado;
                tlpEvento.Controls.Add(frm, 0, 0);
                frm.Show();
                // Saves right after the discard subform is shown, even when bovino was null and no
                // preparation ran.
                frm.Guardar();
            }
            else
            {
                EventoDescarte elEvento = null;
                if (bovino != null)
                {
                    var data = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId
                    };
                    formUC.ucCargaDescarte.LimpiarControles();
                    formUC.idCarga = this.idCarga;
                    formUC.origen = 55;
                    formUC.ucCargaDescarte.EsCarga = true;
                    formUC.ucCargaDescarte.CargaId = this.idCarga;
                    formUC.PrepararFormulario(FrmEventoDescarteUC.Verbo.Crear, ref elEvento, data);
                }
                formUC.Guardado -= Evento_Guardado;
                formUC.Guardado += Evento_Guardado;
                formUC.Show();
                // The reuse path saves as well, after the handler has been reattached.
                formUC.Guardar();
            }
        }
        #endregion DESCARTE MAS

        #region DESTETE
        /// <summary>
        /// Builds or reuses the weaning subform, then selects the ValorReferencia 17 event type in
        /// sleEvento if one is present.
        /// </summary>
        private void ConfiguraCargaDestete()
        {
            NuevaCarga_Destete();
            var evento = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 17).FirstOrDefault();
            if (evento != null)
            {
                sleEvento.EditValue = evento.Id;
            }
        }

        /// <summary>
        /// The weaning subform receives only idCarga and origen before PrepararFormulario. No inner
        /// load control is configured and no sliActualizacion is hidden for it.
        /// </summary>
        private void NuevaCarga_Destete()
        {
            var formUC = tlpEvento.Controls.OfType<FrmEventoDesteteUC>().FirstOrDefault();
            if (formUC == null)
            {
                var frm = new FrmEventoDesteteUC();
                EventoDestete unEvento = null;
                if (bovino != null)
                {
                    var data = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId
                    };
                    frm.idCarga = this.idCarga;
                    frm.origen = 55;

                    frm.PrepararFormulario(FrmEventoDesteteUC.Verbo.Crear, ref unEvento, data);
                }
                frm.Dock = DockStyle.Left;
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.lcTitulo.Visible = false;
                frm.ControlBox = false;
                frm.tableLayoutPanel1.RowStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
                frm.tableLayoutPanel1.RowStyles[0].Height = 0F; 
                frm.Guardado += Evento_Guardado;
                tlpEvento.Controls.Add(frm, 0, 0);
                frm.Show();
            }
            else
            {
                // On reuse, PrepararFormulario is called directly on the existing subform, with no
                // LimpiarControles step before it.
                EventoDestete unEvento = null;
                if (bovino != null)
                {
                    var data = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId
                    };
                    formUC.idCarga = this.idCarga;
                    formUC.origen = 55;
                    formUC.PrepararFormulario(FrmEventoDesteteUC.Verbo.Crear, ref unEvento, data);
                }
                formUC.Guardado -= Evento_Guardado;
                formUC.Guardado += Evento_Guardado;
                formUC.Show();
            }
        }
        #endregion DESTETE

        #region DESTETE MAS
        /// <summary>
        /// Configura la carga del destete
        /// </summary>
        private void ConfiguraCargaDesteteMas()
        {
            // Makes the same selection as ConfiguraCargaDestete, but the subform built through
            // NuevaCarga_DesteteMas is saved at once.
            NuevaCarga_DesteteMas();
            var evento = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 17).FirstOrDefault();
            if (evento != null)
            {
                sleEvento.EditValue = evento.Id;
            }
        }

		/// <summary>
		/// Configura la carga del destete
		/// </summary>
		private void NuevaCarga_DesteteMas()
        {
            // Uses the same FrmEventoDesteteUC type as NuevaCarga_Destete, so either method may
            // find and reuse the other's subform.
            var formUC = tlpEvento.Controls.OfType<FrmEventoDesteteUC>().FirstOrDefault();
            if (formUC == null)
            {
                var frm = new FrmEventoDesteteUC();
                EventoDestete unEvento = null;
                // In the branch that creates the form, idCarga and origen are set and the form is
                // prepared for the animal. It is saved once, after it is shown.
                if (bovino != null)
                {
                    var data = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId
                    };
                    frm.idCarga = this.idCarga;
                    frm.origen = 55;

                    frm.PrepararFormulario(FrmEventoDesteteUC.Verbo.Crear, ref unEvento, data);
                }
                frm.Dock = DockStyle.Left;
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.lcTitulo.Visible = false;
                frm.ControlBox = false;
                frm.tableLayoutPanel1.RowStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
                frm.tableLayoutPanel1.RowStyles[0].Height = 0F; 
                frm.Guardado += Evento_Guardado;
                tlpEvento.Controls.Add(frm, 0, 0);
                frm.Show();
                frm.Guardar();
            }
            else
            {
                EventoDestete unEvento = null;
                if (bovino != null)
                {
                    var data = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId
                    };
                    formUC.idCarga = this.idCarga;
                    formUC.origen = 55;
                    formUC.PrepararFormulario(FrmEventoDesteteUC.Verbo.Crear, ref unEvento, data);
                }
                // The handler is reattached once per call so the reused subform reports each save
                // a single time, and the subform is then saved straight away.
                formUC.Guardado -= Evento_Guardado;
                formUC.Guardado += Evento_Guardado;
                formUC.Show();
                formUC.Guardar();
            }
        }
        #endregion DESTETE MAS

        #region PARTO
        /// <summary>
        /// Configura la carga del parto
        /// </summary>
        private void ConfiguraCargaParto()
        {
            // Builds or reuses the calving subform, then selects the ValorReferencia 15 event type
            // in sleEvento when it exists.
            NuevaCarga_Parto();
            var evento = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 15).FirstOrDefault();
            if (evento != null)
            {
                sleEvento.EditValue = evento.Id;
            }
        }

        /// <summary>
        /// On creation, the calving subform's inner control gets EsCarga, the action and rejection
        /// lookups and CargaId, but no lot lookup, and is then prepared; Guardar is not called.
        /// </summary>
        private void NuevaCarga_Parto()
        {
            var formUC = tlpEvento.Controls.OfType<FrmEventoPartoUC>().FirstOrDefault();
            if (formUC == null)
            {
                var frm = new FrmEventoPartoUC();
                EventoParto unEvento = null;
                if (bovino != null)
                {
                    var data = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId
                    };
                    frm.idCarga = this.idCarga;
                    frm.origen = 55;
                    frm.ucCargaParto.EsCarga = true;
                    frm.ucCargaParto.BuscarAccionCarga();
                    frm.ucCargaParto.BuscarRechazoCarga();
                    frm.ucCargaParto.CargaId = this.idCarga;
                    frm.PrepararFormulario(FrmEventoPartoUC.Verbo.Crear, ref unEvento, data);
                }
                frm.Dock = DockStyle.Left;
                // Hidden only on creation, as with the other subforms that have an inner load
                // control.
                frm.ucCargaParto.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.lcTitulo.Visible = false;
                frm.ControlBox = false;
                frm.tableLayoutPanel1.RowStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
                frm.tableLayoutPanel1.RowStyles[0].Height = 0F; 
                frm.Guardado += Evento_Guardado;
                tlpEvento.Controls.Add(frm, 0, 0);
                frm.Show();
            }
            else
            {
                EventoParto unEvento = null;
                if (bovino != null)
                {
                    var data = new DTOFrmEventoMachoYHembra()
                    {
                        AnimalId = bovino.AnimalId
                    };
                    // The reuse path clears the inner control and sets only idCarga and origen
                    // before preparing again; EsCarga, CargaId and the lookups are not set again
                    // here.
                    formUC.ucCargaParto.LimpiarControles();
                    formUC.idCarga = this.idCarga;
                    formUC.origen = 55;
                    formUC.PrepararFormulario(FrmEventoPartoUC.Verbo.Crear, ref unEvento, data);
                }
                // Detaching and then attaching again keeps a single Evento_Guardado subscription
                // on the reused calving subform.
                formUC.Guardado -= Evento_Guardado;
                formUC.Guardado += Evento_Guardado;
                formUC.Show();
            }
        }
        #endregion PARTO
    }
}
