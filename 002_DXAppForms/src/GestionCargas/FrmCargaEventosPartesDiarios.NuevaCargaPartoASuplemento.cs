/*
 * Builds, or reuses, the embedded entry form for one bovine event type inside tlpEvento as part of
 * a daily load. Each ConfiguraCarga method calls its NuevaCarga counterpart and then sets the
 * sleEvento selector to the event type whose ValorReferencia equals a fixed number. Each
 * NuevaCarga method looks for a form of its type already in tlpEvento. If it finds none, it
 * creates one, prepares it in Crear mode for the current bovino and idCarga, removes its window
 * chrome and places it in cell 0,0. If it finds one, it clears that form and prepares it again.
 * Both paths send the form's Guardado event to Evento_Guardado, and the Mas variants also call
 * Guardar right after showing the form.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Docking2010;
using Negocio.Clases;
using DXApp.Forms.Eventos;
using DXApp.Forms.Eventos.DTOs;
using Animal = CDatos.DataModel.Animal;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartesDiarios : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Builds or refreshes the birth form first, then selects the matching event type in
        /// sleEvento. FirstOrDefault returns null when no type has ValorReferencia 15, and in that
        /// case the selector keeps the value it already had.
        /// </summary>
        private void ConfiguraCargaPartoMas()
        {

            NuevaCarga_PartoMas();

            // If several types share ValorReferencia 15, only the first one in the repository's
            // order is used.
            var tipoEventoSlector = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 15).FirstOrDefault();

            if (tipoEventoSlector != null)
                sleEvento.EditValue = tipoEventoSlector.Id;
        }

        /// <summary>
        /// At most one FrmEventoPartoUC is kept in tlpEvento, because the first one found is
        /// reused, so repeated calls never stack forms in the panel. Both the create path and the
        /// reuse path end with a Guardar call.
        /// </summary>
        private void NuevaCarga_PartoMas()
        {
            // OfType filters the panel's child controls by exact form type, so a form of another
            // event type already in the panel does not count as a match.
            var uc = tlpEvento.Controls.OfType<FrmEventoPartoUC>().FirstOrDefault();
            if (uc == null)
            {
                FrmEventoPartoUC frm = new FrmEventoPartoUC();
                // Passed by ref to PrepararFormulario, which may assign it; it starts null for
                // Crear mode and is not read again in this method.
                EventoParto evento = null;

                // When there is no current bovino, the form is still created, embedded and shown,
                // but PrepararFormulario is skipped and none of the load fields are set.
                if (bovino != null)
                {
                    // The DTO carries only the animal's id; every other field keeps its default.
                    DTOFrmEventoMachoYHembra dtoFrmEventoBase = new DTOFrmEventoMachoYHembra
                    {
                        AnimalId = bovino.AnimalId,
                    };
                   
                    // Binds the form to load idCarga with origin CargaDiaria. EsCarga is switched
                    // on before the two Buscar lookups, and all of this is set before
                    // PrepararFormulario runs.
                    frm.idCarga = idCarga;
                    frm.origen = (int)EventosRapidos.CargaDiaria;
                    frm.ucCargaParto.EsCarga = true;
                    frm.ucCargaParto.BuscarAccionCarga();
                    frm.ucCargaParto.BuscarRechazoCarga();
                    frm.ucCargaParto.CargaId = idCarga;
                    frm.PrepararFormulario(FrmEventoPartoUC.Verbo.Crear, ref evento, dtoFrmEventoBase);

                }

                // Docked to the left edge of the cell it is placed in.
                frm.Dock = DockStyle.Left;
                // Hides this layout item of the inner control so it does not show while loading.
                frm.ucCargaParto.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // TopLevel must be false before the form is added to tlpEvento.Controls, because
                // WinForms throws when a top-level form is added as a child control. The border,
                // title and control box are then removed so the form looks like an inline panel.
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.lcTitulo.Visible = false;
                frm.ControlBox = false;

                // Configura la fila en el TableLayoutPanel que contendrá al UC
                frm.tableLayoutPanel1.RowStyles[0].SizeType = SizeType.Absolute;
                // Together with the Absolute size type, a height of 0 collapses the form's first
                // layout row so it takes no space.
                frm.tableLayoutPanel1.RowStyles[0].Height = 0;
                // Subscribed once at creation; the reuse branch rewires the same handler without
                // adding a duplicate.
                frm.Guardado += Evento_Guardado;
                // Placed at column 0, row 0 of tlpEvento; on the next call, the OfType lookup
                // above finds this control.
                tlpEvento.Controls.Add(frm, 0, 0);
                frm.Show();
                // Guardar runs right after Show, on whatever PrepararFormulario loaded, or on an
                // unprepared form when bovino was null.
                frm.Guardar();
            }
            else
            {
                EventoParto evento = null;

                if (bovino != null)
                {
                    DTOFrmEventoMachoYHembra dtoFrmEventoBase = new DTOFrmEventoMachoYHembra
                    {
                        AnimalId = bovino.AnimalId,
                    };

                    // The reused form is cleared and prepared again for the current animal. In
                    // this parto path EsCarga, CargaId and the two Buscar lookups are not set
                    // again, unlike the podal and profilaxis reuse paths.
                    uc.ucCargaParto.LimpiarControles();
                    uc.idCarga = idCarga;
                    uc.origen = (int)EventosRapidos.CargaDiaria;
                    uc.PrepararFormulario(FrmEventoPartoUC.Verbo.Crear, ref evento, dtoFrmEventoBase);


                }

                // Removing before adding keeps exactly one Evento_Guardado subscription on this
                // form. Removing a handler that is not attached does nothing in C#. Without the
                // removal, each reuse would add another copy, and Evento_Guardado would run once
                // more per save.
                uc.Guardado -= Evento_Guardado;
                uc.Guardado += Evento_Guardado;
                // Show is called even when bovino is null, so the form stays visible with its
                // previous contents.
                uc.Show();
                uc.Guardar();

            }

        }

        /// <summary>
        /// Same flow as ConfiguraCargaPartoMas, but it uses NuevaCarga_Podal and selects
        /// ValorReferencia 16.
        /// </summary>
        private void ConfiguraCargaPodal()
        {

            NuevaCarga_Podal();

            var tipoEventoSlector = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 16).FirstOrDefault();

            if (tipoEventoSlector != null)
                sleEvento.EditValue = tipoEventoSlector.Id;
        }

        /// <summary>
        /// Podal counterpart of NuevaCarga_PartoMas with no Guardar call in either path: the form
        /// is only prepared and shown.
        /// </summary>
        private void NuevaCarga_Podal()
        {
            // NuevaCarga_PodalMas looks up the same FrmEventoPodalUC type, so whichever method
            // runs first builds the control the other then reuses.
            var uc = tlpEvento.Controls.OfType<FrmEventoPodalUC>().FirstOrDefault();
            if (uc == null)
            {
                FrmEventoPodalUC frm = new FrmEventoPodalUC();
                EventoPodal evento = null;

                // A null bovino leaves the new form unprepared, with no load fields set, but it is
                // still embedded below.
                if (bovino != null)
                {
                    DTOFrmEventoMachoYHembra dtoFrmEventoBase = new DTOFrmEventoMachoYHembra
                    {
                        AnimalId = bovino.AnimalId,
                    };

                    frm.idCarga = idCarga;
                    frm.origen = (int)EventosRapidos.CargaDiaria;
                    // ucCargaPata gets the load flag and its lookups before PrepararFormulario,
                    // and CargaId is set to the same idCarga as the form.
                    frm.ucCargaPata.EsCarga = true;
                    frm.ucCargaPata.BuscarAccionCarga();
                    frm.ucCargaPata.BuscarRechazoCarga();
                    frm.ucCargaPata.CargaId = idCarga;
                    // Podal uses the same three-argument PrepararFormulario shape as parto: verb,
                    // event by ref, DTO.
                    frm.PrepararFormulario(FrmEventoPodalUC.Verbo.Crear, ref evento, dtoFrmEventoBase);

                }

                frm.Dock = DockStyle.Left;
                frm.ucCargaPata.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // Clearing TopLevel here is what allows the Controls.Add call below to succeed.
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.lcTitulo.Visible = false;
                frm.ControlBox = false;

                // Configura la fila en el TableLayoutPanel que contendrá al UC
                frm.tableLayoutPanel1.RowStyles[0].SizeType = SizeType.Absolute;
                // Collapses the form's first layout row, as in the parto path.
                frm.tableLayoutPanel1.RowStyles[0].Height = 0;
                // First and only subscription for a newly built form.
                frm.Guardado += Evento_Guardado;
                tlpEvento.Controls.Add(frm, 0, 0);
                // The create path ends at Show; compare NuevaCarga_PodalMas, which also calls
                // Guardar.
                frm.Show();
            }
            else
            {
                EventoPodal evento = null;

                if (bovino != null)
                {
                    DTOFrmEventoMachoYHembra dtoFrmEventoBase = new DTOFrmEventoMachoYHembra
                    {
                        AnimalId = bovino.AnimalId,
                    };

                    // After LimpiarControles, this reuse path sets EsCarga, both Buscar lookups
                    // and CargaId again, so a reused podal form is bound to the current idCarga.
                    uc.ucCargaPata.LimpiarControles();
                    uc.idCarga = idCarga;
                    uc.origen = (int)EventosRapidos.CargaDiaria;
                    uc.ucCargaPata.EsCarga = true;
                    uc.ucCargaPata.BuscarAccionCarga();
                    uc.ucCargaPata.BuscarRechazoCarga();
                    uc.ucCargaPata.CargaId = idCarga;
                    uc.PrepararFormulario(FrmEventoPodalUC.Verbo.Crear, ref evento, dtoFrmEventoBase);


                }

                // Remove-then-add keeps a single Evento_Guardado subscription however many times
                // the form is reused.
                uc.Guardado -= Evento_Guardado;
                uc.Guardado += Evento_Guardado;
                uc.Show();

            }

        }


        /// <summary>
        /// Selects the same ValorReferencia 16 as ConfiguraCargaPodal; the two differ only in
        /// whether the NuevaCarga step ends with Guardar.
        /// </summary>
        private void ConfiguraCargaPodalMas()
        {

            NuevaCarga_PodalMas();

            var tipoEventoSlector = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 16).FirstOrDefault();

            if (tipoEventoSlector != null)
                sleEvento.EditValue = tipoEventoSlector.Id;
        }

        /// <summary>
        /// Same steps as NuevaCarga_Podal, plus a Guardar call right after Show in both paths.
        /// </summary>
        private void NuevaCarga_PodalMas()
        {
            // The lookup finds a podal form left by NuevaCarga_Podal as well as one built here.
            var uc = tlpEvento.Controls.OfType<FrmEventoPodalUC>().FirstOrDefault();
            if (uc == null)
            {
                FrmEventoPodalUC frm = new FrmEventoPodalUC();
                EventoPodal evento = null;

                // When bovino is null, nothing is prepared, yet Guardar below still runs on the
                // new form.
                if (bovino != null)
                {
                    DTOFrmEventoMachoYHembra dtoFrmEventoBase = new DTOFrmEventoMachoYHembra
                    {
                        AnimalId = bovino.AnimalId,
                    };

                    frm.idCarga = idCarga;
                    frm.origen = (int)EventosRapidos.CargaDiaria;
                    frm.ucCargaPata.EsCarga = true;
                    frm.ucCargaPata.BuscarAccionCarga();
                    frm.ucCargaPata.BuscarRechazoCarga();
                    frm.ucCargaPata.CargaId = idCarga;
                    // The settings above are all in place before the form is prepared in Crear
                    // mode.
                    frm.PrepararFormulario(FrmEventoPodalUC.Verbo.Crear, ref evento, dtoFrmEventoBase);
                }

                frm.Dock = DockStyle.Left;
                frm.ucCargaPata.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // Must be cleared before the form is added to the panel.
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.lcTitulo.Visible = false;
                frm.ControlBox = false;

                // Configura la fila en el TableLayoutPanel que contendrá al UC
                frm.tableLayoutPanel1.RowStyles[0].SizeType = SizeType.Absolute;
                // Collapses the first layout row of the embedded form.
                frm.tableLayoutPanel1.RowStyles[0].Height = 0;
                frm.Guardado += Evento_Guardado;
                tlpEvento.Controls.Add(frm, 0, 0);
                frm.Show();
                // Called right after the form becomes visible, on the values just prepared.
                frm.Guardar();
            }
            else
            {
                EventoPodal evento = null;

                if (bovino != null)
                {
                    DTOFrmEventoMachoYHembra dtoFrmEventoBase = new DTOFrmEventoMachoYHembra
                    {
                        AnimalId = bovino.AnimalId,
                    };

                    // The reuse path repeats the full load setup after clearing, matching
                    // NuevaCarga_Podal.
                    uc.ucCargaPata.LimpiarControles();
                    uc.idCarga = idCarga;
                    uc.origen = (int)EventosRapidos.CargaDiaria;
                    uc.ucCargaPata.EsCarga = true;
                    uc.ucCargaPata.BuscarAccionCarga();
                    uc.ucCargaPata.BuscarRechazoCarga();
                    uc.ucCargaPata.CargaId = idCarga;
                    uc.PrepararFormulario(FrmEventoPodalUC.Verbo.Crear, ref evento, dtoFrmEventoBase);


                }

                // Keeps exactly one Evento_Guardado subscription per form instance.
                uc.Guardado -= Evento_Guardado;
                uc.Guardado += Evento_Guardado;
                uc.Show();
                // Runs on every reuse, including when bovino is null and the form was not cleared.
                uc.Guardar();

            }

        }

        /// <summary>
        /// Builds the profilaxis form, then selects the event type with ValorReferencia 5, if one
        /// exists.
        /// </summary>
        private void ConfiguraCargaProfilaxis()
        {

            NuevaCarga_Profilaxis();

            var tipoEventoSlector = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 5).FirstOrDefault();

            if (tipoEventoSlector != null)
                sleEvento.EditValue = tipoEventoSlector.Id;
        }

        /// <summary>
        /// Same shape as NuevaCarga_Podal, with an extra lot lookup and TopMost set; no Guardar
        /// call is made.
        /// </summary>
        private void NuevaCarga_Profilaxis()
        {
            // NuevaCarga_ProfilaxisMas shares this lookup type, so the two methods reuse each
            // other's form.
            var uc = tlpEvento.Controls.OfType<FrmEventoProfilaxisUC>().FirstOrDefault();
            if (uc == null)
            {
                FrmEventoProfilaxisUC frm = new FrmEventoProfilaxisUC();
                EventoProfilaxis evento = null;

                // With no bovino, the lots are not loaded and the form is embedded unprepared.
                if (bovino != null)
                {
                    DTOFrmEventoMachoYHembra dtoFrmEventoBase = new DTOFrmEventoMachoYHembra
                    {
                        AnimalId = bovino.AnimalId,
                    };

                    frm.idCarga = idCarga;
                    frm.origen = (int)EventosRapidos.CargaDiaria;
                    frm.ucCargaProfilaxis.EsCarga = true;
                    // Needs RepositorioParametros.EstablecimientoActual to be set, because its
                    // EstablecimientoId is read here to load the lots.
                    frm.ucCargaProfilaxis.BuscarLotes(Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    frm.ucCargaProfilaxis.BuscarAccionCarga();
                    frm.ucCargaProfilaxis.BuscarRechazoCarga();
                    frm.ucCargaProfilaxis.CargaId = idCarga;
                    // Called after the lots and lookups are loaded.
                    frm.PrepararFormulario(FrmEventoProfilaxisUC.Verbo.Crear, ref evento, dtoFrmEventoBase);

                }

                frm.Dock = DockStyle.Left;
                frm.ucCargaProfilaxis.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // Cleared before the form is added to tlpEvento, which WinForms requires for a
                // form used as a child control.
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.lcTitulo.Visible = false;
                frm.ControlBox = false;
                // Only the profilaxis variants set TopMost, and here it is set after TopLevel has
                // been cleared.
                frm.TopMost = true;

                // Configura la fila en el TableLayoutPanel que contendrá al UC
                frm.tableLayoutPanel1.RowStyles[0].SizeType = SizeType.Absolute;
                // Collapses the first layout row of the embedded form.
                frm.tableLayoutPanel1.RowStyles[0].Height = 0;
                // Only subscription for this new instance; the reuse path uses remove-then-add.
                frm.Guardado += Evento_Guardado;
                tlpEvento.Controls.Add(frm, 0, 0);
                frm.Show();
            }
            else
            {
                EventoProfilaxis evento = null;

                if (bovino != null)
                {
                    DTOFrmEventoMachoYHembra dtoFrmEventoBase = new DTOFrmEventoMachoYHembra
                    {
                        AnimalId = bovino.AnimalId,
                    };

                    // The reused form is cleared, then lots, lookups, EsCarga and CargaId are all
                    // set again for the current idCarga.
                    uc.ucCargaProfilaxis.LimpiarControles();
                    uc.idCarga = idCarga;
                    uc.origen = (int)EventosRapidos.CargaDiaria;
                    uc.ucCargaProfilaxis.EsCarga = true;
                    // Reloads lots on every reuse, so a change of current establishment is picked
                    // up here.
                    uc.ucCargaProfilaxis.BuscarLotes(Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    uc.ucCargaProfilaxis.BuscarAccionCarga();
                    uc.ucCargaProfilaxis.BuscarRechazoCarga();
                    uc.ucCargaProfilaxis.CargaId = idCarga;
                    uc.PrepararFormulario(FrmEventoProfilaxisUC.Verbo.Crear, ref evento, dtoFrmEventoBase);


                }

                // Prevents a second Evento_Guardado subscription on the reused form.
                uc.Guardado -= Evento_Guardado;
                uc.Guardado += Evento_Guardado;

                // No Guardar call, unlike NuevaCarga_ProfilaxisMas.
                uc.Show();

            }

        }

        /// <summary>
        /// Uses the same ValorReferencia 5 as ConfiguraCargaProfilaxis; only the NuevaCarga step
        /// differs.
        /// </summary>
        private void ConfiguraCargaProfilaxisMas()
        {

            NuevaCarga_ProfilaxisMas();

            var tipoEventoSlector = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 5).FirstOrDefault();

            if (tipoEventoSlector != null)
                sleEvento.EditValue = tipoEventoSlector.Id;
        }

        /// <summary>
        /// Profilaxis build or reuse as in NuevaCarga_Profilaxis, followed by Guardar in both
        /// paths.
        /// </summary>
        private void NuevaCarga_ProfilaxisMas()
        {
            var uc = tlpEvento.Controls.OfType<FrmEventoProfilaxisUC>().FirstOrDefault();
            if (uc == null)
            {
                FrmEventoProfilaxisUC frm = new FrmEventoProfilaxisUC();
                EventoProfilaxis evento = null;

                // Without a bovino, Guardar below still runs on a form whose lots and load fields
                // were never set.
                if (bovino != null)
                {
                    DTOFrmEventoMachoYHembra dtoFrmEventoBase = new DTOFrmEventoMachoYHembra
                    {
                        AnimalId = bovino.AnimalId,
                    };

                    frm.idCarga = idCarga;
                    frm.origen = (int)EventosRapidos.CargaDiaria;
                    frm.ucCargaProfilaxis.EsCarga = true;
                    // Reads EstablecimientoActual, which must not be null at this point.
                    frm.ucCargaProfilaxis.BuscarLotes(Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    frm.ucCargaProfilaxis.BuscarAccionCarga();
                    frm.ucCargaProfilaxis.BuscarRechazoCarga();
                    frm.ucCargaProfilaxis.CargaId = idCarga;
                    frm.PrepararFormulario(FrmEventoProfilaxisUC.Verbo.Crear, ref evento, dtoFrmEventoBase);
                    
                }

                frm.Dock = DockStyle.Left;
                frm.ucCargaProfilaxis.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // In this variant TopMost is set before TopLevel is cleared; the other profilaxis
                // path uses the reverse order.
                frm.TopMost = true;
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.lcTitulo.Visible = false;
                frm.ControlBox = false;

                // Configura la fila en el TableLayoutPanel que contendrá al UC
                frm.tableLayoutPanel1.RowStyles[0].SizeType = SizeType.Absolute;
                // Collapses the first layout row of the embedded form.
                frm.tableLayoutPanel1.RowStyles[0].Height = 0;
                frm.Guardado += Evento_Guardado;
                tlpEvento.Controls.Add(frm, 0, 0);
                frm.Show();
                // Runs immediately after Show on the freshly prepared form.
                frm.Guardar();
            }
            else
            {
                EventoProfilaxis evento = null;

                if (bovino != null)
                {
                    DTOFrmEventoMachoYHembra dtoFrmEventoBase = new DTOFrmEventoMachoYHembra
                    {
                        AnimalId = bovino.AnimalId,
                    };

                    // Clears the reused form, then repeats the whole load setup, including lots,
                    // before preparing it again.
                    uc.ucCargaProfilaxis.LimpiarControles();
                    uc.idCarga = idCarga;
                    uc.origen = (int)EventosRapidos.CargaDiaria;
                    uc.ucCargaProfilaxis.EsCarga = true;
                    uc.ucCargaProfilaxis.BuscarLotes(Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    uc.ucCargaProfilaxis.BuscarAccionCarga();
                    uc.ucCargaProfilaxis.BuscarRechazoCarga();
                    uc.ucCargaProfilaxis.CargaId = idCarga;
                    uc.PrepararFormulario(FrmEventoProfilaxisUC.Verbo.Crear, ref evento, dtoFrmEventoBase);


                }

                // Remove-then-add ensures Evento_Guardado fires once per save, not once per reuse.
                uc.Guardado -= Evento_Guardado;
                uc.Guardado += Evento_Guardado;

                uc.Show();
                // Runs on each reuse after the form is shown again.
                uc.Guardar();

            }

        }

        /// <summary>
        /// Builds the servicio form, then selects the event type with ValorReferencia 12.
        /// </summary>
        private void ConfiguraCargaServicio()
        {

            NuevaCarga_Servicio();

            var tipoEventoSlector = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 12).FirstOrDefault();

            if (tipoEventoSlector != null)
                sleEvento.EditValue = tipoEventoSlector.Id;
        }

        /// <summary>
        /// Servicio build or reuse with no Guardar call. Its PrepararFormulario takes two more
        /// arguments than the other event types.
        /// </summary>
        private void NuevaCarga_Servicio()
        {
            // NuevaCarga_ServicioMas finds and reuses the same FrmEventoServicioUC instance.
            var uc = tlpEvento.Controls.OfType<FrmEventoServicioUC>().FirstOrDefault();
            if (uc == null)
            {
                FrmEventoServicioUC frm = new FrmEventoServicioUC();
                EventoServicio evento = null;

                // If bovino is null, the form is embedded without being prepared.
                if (bovino != null)
                {
                    DTOFrmEventoMachoYHembra dtoFrmEventoBase = new DTOFrmEventoMachoYHembra
                    {
                        AnimalId = bovino.AnimalId,
                    };

                    frm.idCarga = idCarga;
                    frm.origen = (int)EventosRapidos.CargaDiaria;
                    frm.ucCargaServicio.EsCarga = true;
                    frm.ucCargaServicio.BuscarAccionCarga();
                    frm.ucCargaServicio.BuscarRechazoCarga();
                    frm.ucCargaServicio.CargaId = idCarga;
                    // The servicio overload takes two extra arguments between the event reference
                    // and the DTO; they are passed here as 0 and null.
                    frm.PrepararFormulario(FrmEventoServicioUC.Verbo.Crear, ref evento, 0, null, dtoFrmEventoBase);

                }

                frm.Dock = DockStyle.Left;
                frm.ucCargaServicio.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // Cleared before the Controls.Add call below, as for the other event forms.
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.lcTitulo.Visible = false;
                frm.ControlBox = false;

                // Configura la fila en el TableLayoutPanel que contendrá al UC
                frm.tableLayoutPanel1.RowStyles[0].SizeType = SizeType.Absolute;
                // Collapses the first layout row of the embedded form.
                frm.tableLayoutPanel1.RowStyles[0].Height = 0;
                frm.Guardado += Evento_Guardado;
                // Placed at cell 0,0 so later lookups can reuse it.
                tlpEvento.Controls.Add(frm, 0, 0);
                frm.Show();
            }
            else
            {
                EventoServicio evento = null;

                if (bovino != null)
                {
                    DTOFrmEventoMachoYHembra dtoFrmEventoBase = new DTOFrmEventoMachoYHembra
                    {
                        AnimalId = bovino.AnimalId,
                    };

                    // As in the parto path, only LimpiarControles, idCarga and origen are updated
                    // on reuse; EsCarga, CargaId and the Buscar lookups are not set again.
                    uc.ucCargaServicio.LimpiarControles();
                    uc.idCarga = idCarga;
                    uc.origen = (int)EventosRapidos.CargaDiaria;
                    // Same extra 0 and null arguments as the create path.
                    uc.PrepararFormulario(FrmEventoServicioUC.Verbo.Crear, ref evento, 0, null, dtoFrmEventoBase);


                }

                // Keeps a single Evento_Guardado subscription on the reused servicio form.
                uc.Guardado -= Evento_Guardado;
                uc.Guardado += Evento_Guardado;
                uc.Show();

            }

        }


        /// <summary>
        /// Uses ValorReferencia 12, as ConfiguraCargaServicio does, and adds an immediate Guardar
        /// through NuevaCarga_ServicioMas.
        /// </summary>
        private void ConfiguraCargaServicioMas()
        {

            NuevaCarga_ServicioMas();

            var tipoEventoSlector = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 12).FirstOrDefault();

            if (tipoEventoSlector != null)
                sleEvento.EditValue = tipoEventoSlector.Id;
        }

        /// <summary>
        /// Same as NuevaCarga_Servicio, with Guardar after Show in both paths.
        /// </summary>
        private void NuevaCarga_ServicioMas()
        {
            var uc = tlpEvento.Controls.OfType<FrmEventoServicioUC>().FirstOrDefault();
            if (uc == null)
            {
                FrmEventoServicioUC frm = new FrmEventoServicioUC();
                EventoServicio evento = null;

                // A null bovino skips preparation, but Guardar below still runs.
                if (bovino != null)
                {
                    DTOFrmEventoMachoYHembra dtoFrmEventoBase = new DTOFrmEventoMachoYHembra
                    {
                        AnimalId = bovino.AnimalId,
                    };

                    frm.idCarga = idCarga;
                    frm.origen = (int)EventosRapidos.CargaDiaria;
                    frm.ucCargaServicio.EsCarga = true;
                    frm.ucCargaServicio.BuscarAccionCarga();
                    frm.ucCargaServicio.BuscarRechazoCarga();
                    frm.ucCargaServicio.CargaId = idCarga;
                    // The load fields are set before the form is prepared with the 0 and null
                    // extra arguments.
                    frm.PrepararFormulario(FrmEventoServicioUC.Verbo.Crear, ref evento, 0, null, dtoFrmEventoBase);
                }

                frm.Dock = DockStyle.Left;
                frm.ucCargaServicio.sliActualizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.lcTitulo.Visible = false;
                frm.ControlBox = false;

                // Configura la fila en el TableLayoutPanel que contendrá al UC
                frm.tableLayoutPanel1.RowStyles[0].SizeType = SizeType.Absolute;
                // Collapses the first layout row of the embedded form.
                frm.tableLayoutPanel1.RowStyles[0].Height = 0;
                frm.Guardado += Evento_Guardado;
                tlpEvento.Controls.Add(frm, 0, 0);
                frm.Show();
                // Called right after Show, on the values just prepared.
                frm.Guardar();
            }
            else
            {
                EventoServicio evento = null;

                if (bovino != null)
                {
                    DTOFrmEventoMachoYHembra dtoFrmEventoBase = new DTOFrmEventoMachoYHembra
                    {
                        AnimalId = bovino.AnimalId,
                    };

                    // The reuse path does not set the load flag or CargaId again, matching
                    // NuevaCarga_Servicio.
                    uc.ucCargaServicio.LimpiarControles();
                    uc.idCarga = idCarga;
                    uc.origen = (int)EventosRapidos.CargaDiaria;
                    uc.PrepararFormulario(FrmEventoServicioUC.Verbo.Crear, ref evento, 0, null, dtoFrmEventoBase);


                }

                // Remove-then-add avoids stacking Evento_Guardado handlers on the reused form.
                uc.Guardado -= Evento_Guardado;
                uc.Guardado += Evento_Guardado;
                uc.Show();
                // Runs on every reuse, after Show.
                uc.Guardar();

            }

        }

        /// <summary>
        /// Runs NuevaCarga_Suplemento first, then selects the event type with ValorReferencia 7.
        /// </summary>
        private void ConfiguraCargaSuplemento()
        {

            NuevaCarga_Suplemento();

            // FirstOrDefault returns null when no type has ValorReferencia 7, and the selector is
            // then left unchanged.
            var tipoEventoSlector = Negocio.Clases.RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia == 7).FirstOrDefault();

            if (tipoEventoSlector != null)
                sleEvento.EditValue = tipoEventoSlector.Id;
        }
    }
}
