/*
 * Drives the event panel for one animal. The constructor binds an empty VM list and sets the days
 * editor and the birth checkbox from establishment parameters. MostrarMenus shows or hides the
 * action buttons by position, from the animal's Sexo, weanings, latest birth, castrations and
 * TipoAnimalId. A double-click, the popup menu or a menu item leads to ConsultarEvento, which
 * looks up the focused row's event and opens its form in Consultar mode; the Nueva/Nuevo methods
 * open forms in Crear mode. Both paths reload the grid through CargarDatosEnLaGrilla. All of them
 * read the animal from the bovino field or the Bovino property, so it must be set before they run.
 */
using CDatos;
using CDatos.DataModel;
using CDatos.Interfaces;
using DXApp.Forms.Eventos;
using DXApp.Forms.Eventos.DTOs;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.ButtonPanel;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.UserControl
{
    public partial class GrillaEventoDetalle : DevExpress.XtraEditors.XtraUserControl
    {
        #region Constructor

        /// <summary>
        /// Binds an empty list and sets the days editor and the birth checkbox from the
        /// establishment parameters before any animal is loaded.
        /// </summary>
        public GrillaEventoDetalle()
        {
            InitializeComponent();
            // The panel's text color comes from the shared parameter repository rather than from
            // the designer.
            windowsUIButtonPanel1.ForeColor = RepositorioParametros.Color1NivelMenos2;

            List<VM> res = new List<VM>();

            // An empty list gives the grid a data source of the row type before the first load.
            this.gridControl.DataSource = res;

            // When parameters are loaded, entries with Referencia 21 and 22 are both expected.
            // FirstOrDefault gives null for a missing reference, and reading Valor from it throws
            // here in the constructor.
            if (RepositorioParametros.ParametrosEstablecimiento != null)
            {
                // The value of establishment parameter 21 sets seDias.
                this.seDias.Value = Convert.ToInt32(RepositorioParametros.ParametrosEstablecimiento.Where(x => x.Referencia == 21).FirstOrDefault().Valor);

                // Parameter 22 equal to 1 checks chkParto and disables the days item. Any other
                // value leaves the days editable.
                if (RepositorioParametros.ParametrosEstablecimiento.Where(x => x.Referencia == 22).FirstOrDefault().Valor == 1)
                {
                    this.chkParto.Checked = true;
                    this.lciDias.Enabled = false;
                }
                else
                {
                    this.chkParto.Checked = false;
                    this.lciDias.Enabled = true;
                }
            }
            else
            {
                // Without loaded parameters the control ends up as it does for a parameter 22
                // other than 1: chkParto unchecked and the days item enabled. seDias keeps its
                // designer value.
                this.chkParto.Checked = false;
                this.lciDias.Enabled = true;
            }
        }



        #endregion Constructor



        /// <summary>
        /// Buttons are addressed by position in the panel, so reordering them in the designer
        /// changes which action each line shows or hides. Six buttons are always shown. The rest
        /// depend on Sexo, and a Sexo other than 1 or 2 leaves them as they were.
        /// </summary>
        public void MostrarMenus()
        {
            windowsUIButtonPanel1.Buttons[4].Properties.Visible = true;
            windowsUIButtonPanel1.Buttons[7].Properties.Visible = true;
            windowsUIButtonPanel1.Buttons[11].Properties.Visible = true;
            windowsUIButtonPanel1.Buttons[2].Properties.Visible = true;
            windowsUIButtonPanel1.Buttons[3].Properties.Visible = true;
            windowsUIButtonPanel1.Buttons[8].Properties.Visible = true;
            // Both branches set every one of buttons 0, 1, 5, 6, 9, 10 and 12, so calling this
            // again for another animal of Sexo 1 or 2 overwrites the previous state. Buttons 2, 3,
            // 4, 7, 8 and 11 are never hidden here. This line reads the bovino field directly, so
            // a null field throws before any button for sex is touched.
            if (bovino.Sexo == 2)
            {
                // hembra comes from the Bovino property while the event lists below come from the
                // bovino field. The AnimalId filters below then keep only records whose AnimalId
                // matches hembra.
                CDatos.DataModel.Animal hembra = this.Bovino;
                windowsUIButtonPanel1.Buttons[12].Properties.Visible = true;
                windowsUIButtonPanel1.Buttons[10].Properties.Visible = true;
                windowsUIButtonPanel1.Buttons[0].Properties.Visible = true;
                // Button 1 is the one the Sexo 1 branch ties to castrations. It is always hidden
                // in this branch.
                windowsUIButtonPanel1.Buttons[1].Properties.Visible = false;
                windowsUIButtonPanel1.Buttons[6].Properties.Visible = true;
                windowsUIButtonPanel1.Buttons[9].Properties.Visible = true;


                EventoDestete destete = null;
                EventoParto parto = null;
                // Only whether any weaning exists matters below, so an unordered FirstOrDefault is
                // enough here. The birth lookup, by contrast, needs its ordering.
                destete = this.bovino.Destetes.Where(x => x.AnimalId == hembra.AnimalId).FirstOrDefault();
                // Descending order by Fecha makes this the latest birth.
                parto = this.bovino.Partos.Where(x => x.AnimalId == hembra.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();

                // Button 5 stays available for a female with CondicionNNId 2 whose latest birth
                // is not marked weaned, even if a weaning is already recorded. Otherwise it shows
                // only while no weaning exists.
                if ((hembra.CondicionNNId == 2) && (parto) != null && (parto.Destetado != true))
                {
                    windowsUIButtonPanel1.Buttons[5].Properties.Visible = true;
                }
                else
                {
                    if (destete == null)
                    {
                        windowsUIButtonPanel1.Buttons[5].Properties.Visible = true;
                    }
                    else
                    {
                        windowsUIButtonPanel1.Buttons[5].Properties.Visible = false;
                    }
                }

            }
            else if (bovino.Sexo == 1)
            {
                CDatos.DataModel.Animal bovinoMacho = null;
                bovinoMacho = bovino;
                // These four lines mirror the Sexo 2 branch: buttons 12, 10 and 0 hidden, button 1
                // shown.
                windowsUIButtonPanel1.Buttons[12].Properties.Visible = false;
                windowsUIButtonPanel1.Buttons[10].Properties.Visible = false;
                windowsUIButtonPanel1.Buttons[0].Properties.Visible = false;
                windowsUIButtonPanel1.Buttons[1].Properties.Visible = true;
                // Once any castration is recorded, button 1 is hidden again right after being
                // shown.
                if (bovinoMacho.Castraciones.Count > 0) windowsUIButtonPanel1.Buttons[1].Properties.Visible = false;
                // Buttons 6 and 9, shown for Sexo 2, are hidden for Sexo 1.
                windowsUIButtonPanel1.Buttons[6].Properties.Visible = false;
                windowsUIButtonPanel1.Buttons[9].Properties.Visible = false;

                EventoDestete destete = null;
                destete = this.bovino.Destetes.Where(x => x.AnimalId == bovinoMacho.AnimalId).FirstOrDefault();


                // Unlike the Sexo 2 branch there is no birth-based exception. For Sexo 1, button 5
                // depends only on whether a weaning is recorded, and then on the TipoAnimalId
                // check below. For example, a Sexo 1 animal with one weaning and TipoAnimalId 3
                // ends with button 5 hidden.
                if (destete == null)
                {
                    windowsUIButtonPanel1.Buttons[5].Properties.Visible = true;
                }
                else
                {
                    windowsUIButtonPanel1.Buttons[5].Properties.Visible = false;
                }
                // Checked last, so TipoAnimalId 10 hides buttons 5 and 1 whatever the weaning and
                // castration checks above decided. Moving it earlier would let those checks turn
                // them back on.
                if (bovino.TipoAnimalId == 10) // Toro
                {
                    windowsUIButtonPanel1.Buttons[5].Properties.Visible = false;
                    windowsUIButtonPanel1.Buttons[1].Properties.Visible = false;
                }
            }

           
        }

        #region GrillaMethods

        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            // ConsultarEvento casts the focused row, so an empty grid must not reach it.
            if (this.gridView.RowCount > 0)
                ConsultarEvento();
        }


        /// <summary>
        /// The popup's items act on the focused row, and this check is what keeps them away from
        /// blank grid space.
        /// </summary>
        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The menu opens only over a row, so its actions always have a focused row to read.
            if (e.HitInfo.InRow)
            {
                // MousePosition is in screen coordinates, which is what ShowPopup expects here.
                popupMenu.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Opens the same lookup as a double-click, but without the RowCount check, so this path
        /// relies on the popup having opened over a row.
        /// </summary>
        private void bbiConsultarEvento_ItemClick(object sender, ItemClickEventArgs e)
        {
            ConsultarEvento();
        }

        /// <summary>
        /// Chooses the form and table from the focused row's Evento text, which must match these
        /// literals exactly, accents included. Text matching none of them opens nothing but still
        /// reloads the grid. Null text does neither.
        /// </summary>
        private void ConsultarEvento()
        {
            // The -1 is overwritten on the next statement. If the focused row cannot be cast or is
            // null, this method throws before any lookup.
            int eventoId = -1;

            // EventoId is read as the primary key of whichever event table the Evento text selects
            // below, so the same number means different records in different branches.
            eventoId = ((VM)this.gridView.GetFocusedRow()).EventoId;

            // The focused row is fetched and cast a second time. Both reads come from the same
            // focused row, because nothing between them moves the focus.
            string evento = ((VM)this.gridView.GetFocusedRow()).Evento;

            if (evento != null)
            {
                if (evento == "Aborto")
                {
                    EventoAborto eventoAborto = null;

                    FrmEventoAbortoUC frmConsultar = new FrmEventoAbortoUC();

                    // Each lookup uses a short-lived context that is disposed before the form
                    // opens, so the form receives an entity no longer attached to it. If the
                    // record is gone, FirstOrDefault yields null and null is passed by ref.
                    using ( Model context = ConexionActual.CrearDbContext())
                    {
                        eventoAborto = context.Abortos.FirstOrDefault(x => x.AbortoId == eventoId);
                    }

                    // The Aborto, Preñada/Vacía, Parto, Castración and Servicio branches read
                    // Bovino.AnimalId without the null check that the other branches make first. A
                    // null Bovino throws there after the lookup has already run.
                    CDatos.DataModel.Animal bovino = this.Bovino;
                    DTOFrmEventoMachoYHembra dto = new DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };


                    // The event is passed by ref, so the form may replace the reference. This
                    // method does not read it again after the dialog.
                    frmConsultar.PrepararFormulario(FrmEventoAbortoUC.Verbo.Consultar, ref eventoAborto, dto);
                    frmConsultar.ShowDialog();

                }
                else if (evento == "Descarte")
                {
                    FrmEventoDescarteUC frmConsultar = new FrmEventoDescarteUC();
                    EventoDescarte eventoDescarte = null;
                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        eventoDescarte = context.Descartes.FirstOrDefault(x => x.DescarteId == eventoId);
                    }
                    // With a null Bovino the record is still looked up but no form opens. Control
                    // still reaches the reload at the end of the outer if.
                    if(Bovino != null)
                    {
                        CDatos.DataModel.Animal bovino = this.Bovino;
                        DTOFrmEventoMachoYHembra dto = new DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };

                        frmConsultar.PrepararFormulario(FrmEventoDescarteUC.Verbo.Consultar, ref eventoDescarte, dto);
                        frmConsultar.ShowDialog();
                    }
                    
                }
                else if (evento == "Clínica")
                {
                    // The Evento text "Clínica" maps to the sanitary form and the EvSanitarios
                    // table, which is keyed by EventoSanitarioId.
                    FrmEventoSanitarioUC frmConsultar = new FrmEventoSanitarioUC();
                    EventoEvSanitario eventoEvSanitario = null;

                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        eventoEvSanitario = context.EvSanitarios.FirstOrDefault(x => x.EventoSanitarioId == eventoId);
                    }
                    if(Bovino != null)
                    {
                        CDatos.DataModel.Animal bovino = this.Bovino;
                        DTOFrmEventoMachoYHembra dto = new DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };

                        frmConsultar.PrepararFormulario(FrmEventoSanitarioUC.Verbo.Consultar, ref eventoEvSanitario, dto);
                        frmConsultar.ShowDialog();
                    }
                    
                }
                else if (evento == "Ubre")
                {
                    FrmEventoUbreUC frmConsultar = new FrmEventoUbreUC();
                    EventoUbre eventoUbre = null;

                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        eventoUbre = context.Ubres.FirstOrDefault(x => x.UbreId == eventoId);
                    }
                    if(Bovino != null)
                    {
                        CDatos.DataModel.Animal bovino = this.Bovino;
                        DTOFrmEventoMachoYHembra dto = new DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };

                        frmConsultar.PrepararFormulario(FrmEventoUbreUC.Verbo.Consultar, ref eventoUbre, dto);
                        frmConsultar.ShowDialog();
                    }
                    
                }
                else if (evento == "Preñada" || evento == "Vacía")
                {
                    // Both result texts open the same tacto form and look up Tactos by TactoId.
                    // The text only picks the table; it does not change how the form is prepared.
                    FrmEventoTactoUC frmConsultar = new FrmEventoTactoUC();
                    EventoTacto eventoTacto = null;

                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        eventoTacto = context.Tactos.FirstOrDefault(x => x.TactoId == eventoId);
                    }

                    CDatos.DataModel.Animal bovino = this.Bovino;
                    DTOFrmEventoMachoYHembra dto = new DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };


                    frmConsultar.PrepararFormulario(FrmEventoTactoUC.Verbo.Consultar, ref eventoTacto, dto);
                    frmConsultar.ShowDialog();
                }
                else if (evento == "Parto")
                {
                    FrmEventoPartoUC frmConsultar = new FrmEventoPartoUC();
                    EventoParto eventoParto = null;

                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        eventoParto = context.Partos.FirstOrDefault(x => x.PartoId == eventoId);
                    }

                    CDatos.DataModel.Animal bovino = this.Bovino;
                    DTOFrmEventoMachoYHembra bovinoAMostrar = new DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };

                    // Same call shape as the other branches; only the DTO variable is named
                    // differently.
                    frmConsultar.PrepararFormulario(FrmEventoPartoUC.Verbo.Consultar, ref eventoParto, bovinoAMostrar);
                    frmConsultar.ShowDialog();

                }
                else if (evento == "Podal")
                {
                    FrmEventoPodalUC frmConsultar = new FrmEventoPodalUC();
                    EventoPodal eventoPodal = null;

                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        eventoPodal = context.Podales.FirstOrDefault(x => x.PodalId == eventoId);
                    }
                    if(Bovino != null)
                    {
                        CDatos.DataModel.Animal bovino = this.Bovino;
                        DTOFrmEventoMachoYHembra dto = new DTOFrmEventoMachoYHembra() { AnimalId = bovino.AnimalId };

                        frmConsultar.PrepararFormulario(FrmEventoPodalUC.Verbo.Consultar, ref eventoPodal, dto);
                        frmConsultar.ShowDialog();
                    }
                    
                }
                else if (evento == "Profilaxis")
                {
                    FrmEventoProfilaxisUC frmConsultar = new FrmEventoProfilaxisUC();
                    EventoProfilaxis eventoProfilaxis = null;

                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        // The Profilaxis set is keyed by ProfilaxisId. This branch reads AnimalId
                        // from this.Bovino inside the null check, without a local copy.
                        eventoProfilaxis = context.Profilaxis.FirstOrDefault(x => x.ProfilaxisId == eventoId);
                    }
                    if(Bovino != null)
                    {
                        DTOFrmEventoMachoYHembra dto = new DTOFrmEventoMachoYHembra() { AnimalId = this.Bovino.AnimalId };
                        frmConsultar.PrepararFormulario(FrmEventoProfilaxisUC.Verbo.Consultar, ref eventoProfilaxis, dto);
                        frmConsultar.ShowDialog();
                    }
                    
                }
                else if (evento == "Castración")
                {
                    FrmEventoCastracionUC frmConsultar = new FrmEventoCastracionUC();
                    EventoCastracion eventoCastracion = null;

                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        eventoCastracion = context.Castraciones.FirstOrDefault(x => x.CastracionId == eventoId);
                    }

                    // Castración is consulted for any animal, with no Sexo or TipoAnimalId check.
                    // That check exists only in NuevaCastracion, when a castration is created.
                    DTOFrmEventoMachoYHembra dto = new DTOFrmEventoMachoYHembra() { AnimalId = this.Bovino.AnimalId };
                    frmConsultar.PrepararFormulario(FrmEventoCastracionUC.Verbo.Consultar, ref eventoCastracion, dto);
                    frmConsultar.ShowDialog();
                }
                else if (evento == "Desparacitado")
                {
                    FrmEventoDesparacitadoUC frmConsultar = new FrmEventoDesparacitadoUC();
                    EventoDesparacitado eventoDesparacitado = null;

                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        eventoDesparacitado = context.Desparacitados.FirstOrDefault(x => x.DesparacitadoId == eventoId);
                    }
                    if(Bovino != null)
                    {
                        DTOFrmEventoMachoYHembra dto = new DTOFrmEventoMachoYHembra() { AnimalId = this.Bovino.AnimalId };

                        frmConsultar.PrepararFormulario(FrmEventoDesparacitadoUC.Verbo.Consultar, ref eventoDesparacitado, dto);
                        frmConsultar.ShowDialog();
                    }
                    
                }
                else if (evento == "Suplemento")
                {
                    FrmEventoSuplementoUC frmConsultar = new FrmEventoSuplementoUC();
                    EventoSuplemento eventoSuplemento = null;

                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        eventoSuplemento = context.Suplementos.FirstOrDefault(x => x.SuplementoId == eventoId);
                    }
                    if(Bovino != null)
                    {
                        CDatos.DataModel.Animal bovino = this.Bovino;
                        DTOFrmEventoMachoYHembra dto = new DTOFrmEventoMachoYHembra() { AnimalId = this.Bovino.AnimalId };


                        frmConsultar.PrepararFormulario(FrmEventoSuplementoUC.Verbo.Consultar, ref eventoSuplemento, dto);
                        frmConsultar.ShowDialog();
                    }
                    
                }
                else if (evento == "Servicio")
                {
                    FrmEventoServicioUC frmConsultar = new FrmEventoServicioUC();
                    EventoServicio eventoServicio = null;

                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        eventoServicio = context.Servicios.FirstOrDefault(x => x.ServicioId == eventoId);
                    }

                    // Servicio uses the five-argument PrepararFormulario overload. The 0 and null
                    // fill the two middle parameters between the record and the DTO.
                    DTOFrmEventoMachoYHembra dto = new DTOFrmEventoMachoYHembra() { AnimalId = this.Bovino.AnimalId };
                    // The Servicio form takes two extra arguments, given here as 0 and null.
                    frmConsultar.PrepararFormulario(FrmEventoServicioUC.Verbo.Consultar, ref eventoServicio, 0, null, dto);
                    frmConsultar.ShowDialog();
                }
                else if (evento == "Destete")
                {
                    EventoDestete eventoDestete = null;

                    using (Model context = ConexionActual.CrearDbContext())
                    {
                        eventoDestete = context.Destetes.FirstOrDefault(x => x.DesteteId == eventoId);
                    }

                    if(Bovino != null)
                    {
                        DTOFrmEventoMachoYHembra dto = new DTOFrmEventoMachoYHembra() { AnimalId = this.Bovino.AnimalId };
                        // In this branch the form is constructed only when Bovino is set. The
                        // other branches construct it before the lookup, even when no dialog ends
                        // up opening.
                        FrmEventoDesteteUC frmConsultar = new FrmEventoDesteteUC();
                        frmConsultar.PrepararFormulario(FrmEventoDesteteUC.Verbo.Consultar, ref eventoDestete, dto);
                        frmConsultar.ShowDialog();
                    }
                    
                }


                // Reloads after the dialog closes so edits made in the form show in the list.
                this.bovino = this.Bovino;
                // Runs for every non-null Evento text, even when no branch matched or no dialog
                // opened. This is why unknown text still reloads the grid.
                CargarDatosEnLaGrilla();
                
                // The field is assigned from the property again after the reload, so whatever the
                // reload left in bovino is replaced by the Bovino value.
                this.bovino = this.Bovino;
            }
        }

        /// <summary>
        /// Reload on demand, for events recorded from outside this panel.
        /// </summary>
        private void bbiActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
           CargarDatosEnLaGrilla();
        }

        private void gridControl_Click(object sender, EventArgs e)
        {
            // The RowCount check keeps the cast away from an empty grid. The event object read
            // here is held only in a local variable.
            if (this.gridView.RowCount > 0)
            {
                IEvento iEvento = null;
                iEvento = ((VM)this.gridView.GetFocusedRow()).Objeto;
                    
            }
        }

        private void tsmiDescarte_Click(object sender, EventArgs e)
        {
            NuevoDescarte();
        }

        /// <summary>
        /// The grid reloads after the dialog whether or not a discard was saved.
        /// </summary>
        private void NuevoDescarte()
        {
            // Unlike the consult branches, this method reads this.Bovino.AnimalId without a null
            // check, so Bovino must be set before the menu item is used.
            FrmEventoDescarteUC frmNuevoDescarte = new FrmEventoDescarteUC();
            // The null reference is the empty slot handed to the form in Crear mode. This method
            // does not read it back after the dialog closes.
            EventoDescarte descarte = null;
            DTOFrmEventoMachoYHembra dto = new DTOFrmEventoMachoYHembra() { AnimalId = this.Bovino.AnimalId };

            frmNuevoDescarte.PrepararFormulario(FrmEventoDescarteUC.Verbo.Crear, ref descarte, dto);
            frmNuevoDescarte.ShowDialog();

            CargarDatosEnLaGrilla();
        }
        #endregion GrillaMethods

        #region MenuEventosMethods

        /// <summary>
        /// Menu path to the same lookup as the double-click, but without the RowCount check that
        /// the double-click makes.
        /// </summary>
        private void tsmiConsultar_Click(object sender, EventArgs e)
        {
            ConsultarEvento();
        }

        private void tsmiEVS_Click(object sender, EventArgs e)
        {
           NuevaClinica();
        }

        /// <summary>
        /// Same pattern as the other creation methods: create form for this animal, then reload.
        /// </summary>
        private void NuevaClinica()
        {
            // The sanitary form serves both consulting a "Clínica" row and creating a new one;
            // only the Verbo differs.
            FrmEventoSanitarioUC frmNuevoEvSanitario = new FrmEventoSanitarioUC();
            EventoEvSanitario evSanitario = null;
            DTOFrmEventoMachoYHembra dto = new DTOFrmEventoMachoYHembra() { AnimalId = this.Bovino.AnimalId };

            frmNuevoEvSanitario.PrepararFormulario(FrmEventoSanitarioUC.Verbo.Crear, ref evSanitario, dto);
            frmNuevoEvSanitario.ShowDialog();

            CargarDatosEnLaGrilla();
        }

        private void tsmiCastracion_Click(object sender, EventArgs e)
        {
            NuevaCastracion();
        }

        private void NuevaCastracion()
        {
            // The form is created before the check, so it is built even for an animal that gets
            // the refusal message. The check reads Sexo and TipoAnimalId only, not recorded
            // castrations. MostrarMenus hides button 1 once a castration exists, but this method
            // would still open the form if it were reached another way.
            FrmEventoCastracionUC frmNuevoEvCastracion = new FrmEventoCastracionUC();
            EventoCastracion evCastracion = null;
            // Castration opens only for Sexo 1 animals whose TipoAnimalId is not 7. Any other
            // animal gets a message and no reload.
            if (Bovino.Sexo == 1 && Bovino.TipoAnimalId != 7)
            {
                DTOFrmEventoMachoYHembra dto = new DTOFrmEventoMachoYHembra() { AnimalId = Bovino.AnimalId };

                frmNuevoEvCastracion.PrepararFormulario(FrmEventoCastracionUC.Verbo.Crear, ref evCastracion, dto);
                frmNuevoEvCastracion.ShowDialog();

                CargarDatosEnLaGrilla();
            }
            else
            {
                // On refusal the method returns without reloading, so the grid keeps its current
                // rows.
                MessageBox.Show("Evento Aplicable a Machos no Castrados.");
            }
        }
        #endregion MenuEventosMethods

        private void tsmiProfilaxis_Click(object sender, EventArgs e)
        {
            NuevaProfilaxis();
        }

        private void NuevaProfilaxis()
        {
            FrmEventoProfilaxisUC frmNuevoEvProfilaxis = new FrmEventoProfilaxisUC();
            EventoProfilaxis evProfilaxis = null;
            // With a null Bovino, PrepararFormulario is skipped but the dialog is still shown and
            // the grid still reloads, so the form opens without the preparation step.
            if ( Bovino != null)
            {
                DTOFrmEventoMachoYHembra dto = new DTOFrmEventoMachoYHembra() { AnimalId = this.Bovino.AnimalId };
                frmNuevoEvProfilaxis.PrepararFormulario(FrmEventoProfilaxisUC.Verbo.Crear, ref evProfilaxis, dto);
            }

            frmNuevoEvProfilaxis.ShowDialog(); ;

            // Reloads after the dialog whether or not anything was saved.
            CargarDatosEnLaGrilla();
        }

        /// <summary>
        /// Like the other tsmi handlers, this one only forwards to the matching creation method.
        /// </summary>
        private void tsmiDesparacitado_Click(object sender, EventArgs e)
        {
            NuevoDesparacitado();
        }
    }
}
