/*
 * Loads supplementary events for bovine animals, one animal at a time or in bulk, for the current
 * establishment. The constructor caps the load date at the moment the form is built, hides the tab
 * headers and every per-event layout item, and prepares the ten entry controls. It then picks the
 * animal search mode from establishment parameter 18 and routes the entry controls'
 * TeclaMasPresionada events to two shared handlers. InicializarListaDeEntidades must run before
 * CargarCombos, because the lookup loaders call Clear on lists that are null until it creates
 * them. The selected sleEvento value (6, 7, 5, 16 or 18) decides which ValidaInicial_* check the
 * bulk key handler runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraReports.UI;
using Negocio;
using Negocio.Clases;
using SpreadsheetLight;
using DevExpress.XtraBars.Ribbon;
using DXApp.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;
using DXApp.Forms.GestionFiltros;
using DXApp.Forms.GestionFiltros.FiltrosCargas;
using DXApp.Forms.GestionCargas.ResxFiles;
using DXApp.ResxFiles;
using DXApp.Forms.Eventos.RexsFiles;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosSuplementarios : RibbonForm
    {
        /// <summary>
        /// Re-entrancy guard for TuControlUsuario_TeclaMasPresionada. It is true only while
        /// sbAgregar's click runs, so a key event raised during that click does not start a second
        /// one.
        /// </summary>
        bool eventoManejado = false;
        /// <summary>
        /// Same guard for the bulk handler, kept separate so a single-entry press and a bulk press
        /// do not block each other.
        /// </summary>
        bool eventoManejadoMasivo = false;
        private bool guardarEnProceso = false;

        private bool eliminarPlus = false;

        public bool EsAlta = false;

        Animal bovino = new Animal();
        private bool puedeCerrarFormulario = true;

        /// <summary>
        /// Set by the constructor to the highest numeric Numero among the responsibles. A Numero
        /// that does not parse counts as 0, and the field stays 0 when there are no responsibles.
        /// </summary>
        private int ContResponsables = 0;

        private int idCarga = -1;
        private int correctos = 0;
        private int conErrores = 0;
        private int conAdvertencia = 0;
        private bool guardado = false;
        private int tipoBusqueda = 1;
        private bool estaEditando = false;

        private bool agregaRango = false;

        private List<int> filasQueHanCambiado = new List<int>();
        /// <summary>Referencia del parámetro con que el establecimiento elige cómo se busca el animal, y sus valores.</summary>
        private static class Enums
        {
            /// <summary>
            /// The constructor looks the parameter up with the literal 18 and compares against 1, 2
            /// and 3 directly. Changing these enum values does not change that lookup.
            /// </summary>
            public enum TipoParametroEstablecimiento { CargasBusquedaPor = 18 }
            public enum CargaCondicionCorporalBusquedaPor { Caravana = 1, IdentificadorElectronico = 2, Trazabilidad = 3 }
        }

        /// <summary>
        /// Built in the constructor from three resource types: this form's, the lot-change form's
        /// and the shared dialogs'.
        /// </summary>
        private ComponentResourceManager resxOwn;
        private ComponentResourceManager resxOwnD;
        private ComponentResourceManager resxOwnL;
        private List<string> columnasCargadas;
        private FocoControles f;
        private int tipoCarga;
        /// <summary>
        /// Created in InicializarListaDeEntidades as a BindingList of GestionAnimales.VM_Animal and
        /// bound to gridControl. It is declared as IBindingList, so it can hold that view-model
        /// type rather than Animal.
        /// </summary>
        protected IBindingList listaAnimales { get; set; }
        protected List<Animal> listaAnimalesAptos { get; set; }
        private List<Animal> listEntidadesH { get; set; }
        private List<Animal> listEntidadesM { get; set; }
        private List<Responsable> listaResponsables { get; set; }
        private List<int> animalesSeleccionados;
        private List<TipoDeEntidadDeDatosEventoBovino> listaEventos;
        private CDatos.DataModel.FiltroDeBusqueda filtro;
        public VMUnico_Desparacitado EntidadOrigen_Desparacitado;
        public VMUnico_Suplemento EntidadOrigen_Suplemento;
        public VMUnico_Profilaxis EntidadOrigen_Profilaxis;
        public VMUnico_Podal EntidadOrigen_Podal;
        public VMUnico_Ubre EntidadOrigen_Ubre;

        /// <summary>
        /// Each event keeps the same group of four members: the main entity, a BindingList bound to
        /// its results grid, a plain List bound to its partial grid, and an imported list. A plain
        /// List raises no change notifications, so its grid shows added rows only after a refresh
        /// or a rebind.
        /// </summary>
        private EventoDesparacitado entidadPrincipal_Desparacitado = null;
        protected IBindingList listaEntidades_Desparacitado { get; set; }
        private List<VM_CargasDesparacitado> listaEntidadesParciales_Desparacitado { get; set; }
        private List<VM_CargasDesparacitado> listaImportada_Desparacitado { get; set; }

        private EventoSuplemento entidadPrincipal_Suplemento = null;
        protected IBindingList listaEntidades_Suplemento { get; set; }
        private List<VM_CargasSuplemento> listaEntidadesParciales_Suplemento { get; set; }
        private List<VM_CargasSuplemento> listaImportada_Suplemento { get; set; }

        private EventoProfilaxis entidadPrincipal_Profilaxis = null;
        protected IBindingList listaEntidades_Profilaxis { get; set; }
        private List<VM_CargasProfilaxis> listaEntidadesParciales_Profilaxis { get; set; }
        private List<VM_CargasProfilaxis> listaImportada_Profilaxis { get; set; }

        private EventoPodal entidadPrincipal_Podal = null;
        protected IBindingList listaEntidades_Podal { get; set; }
        private List<VM_CargasPodal> listaEntidadesParciales_Podal { get; set; }
        private List<VM_CargasPodal> listaImportada_Podal { get; set; }

        private EventoUbre entidadPrincipal_Ubre = null;
        protected IBindingList listaEntidades_Ubre { get; set; }
        private List<VM_CargasUbre> listaEntidadesParciales_Ubre { get; set; }
        private List<VM_CargasUbre> listaImportada_Ubre { get; set; }

        public FrmCargaEventosSuplementarios()
        {
            // Must come first; every later statement touches designer-created controls.
            InitializeComponent();

            resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaEventosResx));
            resxOwnL = new System.ComponentModel.ComponentResourceManager(typeof(FrmCRUDCambioLoteResx));
            resxOwnD = new System.ComponentModel.ComponentResourceManager(typeof(Dialogos));

            // DateTime.Now is read once here, so the upper limit is the time the form was
            // constructed, not the time of entry.
            deFechaCarga.Properties.MaxValue = DateTime.Now;
            // Masked editing and display both use day/month/year. For example, typing 05032024
            // reads as 5 March 2024.
            deFechaCarga.Properties.Mask.EditMask = "dd/MM/yyyy";
            deFechaCarga.Properties.Mask.UseMaskAsDisplayFormat = true;
            deFechaCarga.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            // With the headers hidden, the user cannot switch these tab pages; only code can
            // change the selected page.
            tabPendientes.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            tabDetalle.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            tabEventoMasivo.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            tabEvento.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            // The pattern match attaches the shared row-style handler only when a grid's main view
            // is a GridView; any other view type is skipped silently.
            if (gridControl.MainView is GridView gridViewResultados)
            {
                gridViewResultados.RowStyle += GridStylingHelper.GridView_RowStyle;
            }

            if (gridControlParcial_Desparacitado.MainView is GridView gridViewResultadosParcial)
            {
                gridViewResultadosParcial.RowStyle += GridStylingHelper.GridView_RowStyle;
            }
            if (gridControlParcial_Podal.MainView is GridView gridViewParcialPodal)
            {
                gridViewParcialPodal.RowStyle += GridStylingHelper.GridView_RowStyle;
            }
            if (gridControlParcial_Profilaxis.MainView is GridView gridViewParcialProfilaxis)
            {
                gridViewParcialProfilaxis.RowStyle += GridStylingHelper.GridView_RowStyle;
            }
            if (gridControlParcial_Suplemento.MainView is GridView gridViewParcialSuplemento)
            {
                gridViewParcialSuplemento.RowStyle += GridStylingHelper.GridView_RowStyle;
            }
            if (gridControlParcial_Ubre.MainView is GridView gridViewParcialUbre)
            {
                gridViewParcialUbre.RowStyle += GridStylingHelper.GridView_RowStyle;
            }

            #region Ocultar Eventos

            // Every event's single, bulk, partial and detail layout items start hidden. Nothing in
            // the constructor makes any of them visible again.
            carga_Desparacitado.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            carga_DesparacitadoMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaParcial_Desparacitado.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaDetalle_Desparacitado.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            carga_Suplemento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            carga_SuplementoMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaParcial_Suplemento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaDetalle_Suplemento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            carga_Profilaxis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            carga_ProfilaxisMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaParcial_Profilaxis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaDetalle_Profilaxis.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            carga_Podal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            carga_PodalMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaParcial_Podal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaDetalle_Podal.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            carga_Ubre.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            carga_UbreMasivo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaParcial_Ubre.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            grillaDetalle_Ubre.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            #endregion

            // Each entry control gets the same setup: it is flagged as a load, its group switches
            // to regular layout, and the update item is hidden. It then loads its action and
            // rejection lookups.
            ucCargaDesparacitado.EsCarga = true;
            ucCargaDesparacitado.layoutControlGroupÚnico.LayoutMode = LayoutMode.Regular;
            ucCargaDesparacitado.sliActualizacion.Visibility = LayoutVisibility.Never;
            // Only the deworming, supplement and prophylaxis controls load lots for the current
            // establishment. The udder and podal controls carry a diagnosis instead of a
            // destination lot.
            ucCargaDesparacitado.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            ucCargaDesparacitado.BuscarAccionCarga();
            ucCargaDesparacitado.BuscarRechazoCarga();

            ucCargaDesparacitadoMasivo.EsCarga = true;
            ucCargaDesparacitadoMasivo.layoutControlGroupÚnico.LayoutMode = LayoutMode.Regular;
            ucCargaDesparacitadoMasivo.sliActualizacion.Visibility = LayoutVisibility.Never;
            // The bulk variants also hide the lciCC item, while the single-entry controls keep it.
            ucCargaDesparacitadoMasivo.lciCC.Visibility = LayoutVisibility.Never;
            ucCargaDesparacitadoMasivo.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            ucCargaDesparacitadoMasivo.BuscarAccionCarga();
            ucCargaDesparacitadoMasivo.BuscarRechazoCarga();

            ucCargaSuplemento.EsCarga = true;
            ucCargaSuplemento.layoutControlGroupÚnico.LayoutMode = LayoutMode.Regular;
            ucCargaSuplemento.sliActualizacion.Visibility = LayoutVisibility.Never;
            ucCargaSuplemento.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            ucCargaSuplemento.BuscarAccionCarga();
            ucCargaSuplemento.BuscarRechazoCarga();

            ucCargaSuplementoMasivo.EsCarga = true;
            ucCargaSuplementoMasivo.layoutControlGroupÚnico.LayoutMode = LayoutMode.Regular;
            ucCargaSuplementoMasivo.sliActualizacion.Visibility = LayoutVisibility.Never;
            ucCargaSuplementoMasivo.lciCC.Visibility = LayoutVisibility.Never;
            ucCargaSuplementoMasivo.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            ucCargaSuplementoMasivo.BuscarAccionCarga();
            ucCargaSuplementoMasivo.BuscarRechazoCarga();

            ucCargaProfilaxis.EsCarga = true;
            ucCargaProfilaxis.layoutControlGroupÚnico.LayoutMode = LayoutMode.Regular;
            ucCargaProfilaxis.sliActualizacion.Visibility = LayoutVisibility.Never;
            ucCargaProfilaxis.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            ucCargaProfilaxis.BuscarAccionCarga();
            ucCargaProfilaxis.BuscarRechazoCarga();

            ucCargaProfilaxisMasivo.EsCarga = true;
            ucCargaProfilaxisMasivo.layoutControlGroupÚnico.LayoutMode = LayoutMode.Regular;
            ucCargaProfilaxisMasivo.sliActualizacion.Visibility = LayoutVisibility.Never;
            ucCargaProfilaxisMasivo.lciCC.Visibility = LayoutVisibility.Never;
            ucCargaProfilaxisMasivo.BuscarLotes(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            ucCargaProfilaxisMasivo.BuscarAccionCarga();
            ucCargaProfilaxisMasivo.BuscarRechazoCarga();

            // No BuscarLotes call here or for the podal controls below; their row models have no
            // lot fields.
            ucCargaUbre.EsCarga = true;
            ucCargaUbre.layoutControlGroupÚnico.LayoutMode = LayoutMode.Regular;
            ucCargaUbre.sliActualizacion.Visibility = LayoutVisibility.Never;
            ucCargaUbre.BuscarAccionCarga();
            ucCargaUbre.BuscarRechazoCarga();

            ucCargaUbreMasivo.EsCarga = true;
            ucCargaUbreMasivo.layoutControlGroupÚnico.LayoutMode = LayoutMode.Regular;
            ucCargaUbreMasivo.sliActualizacion.Visibility = LayoutVisibility.Never;
            ucCargaUbreMasivo.lciCC.Visibility = LayoutVisibility.Never;
            ucCargaUbreMasivo.BuscarAccionCarga();
            ucCargaUbreMasivo.BuscarRechazoCarga();

            ucCargaPodal.EsCarga = true;
            ucCargaPodal.layoutControlGroupÚnico.LayoutMode = LayoutMode.Regular;
            ucCargaPodal.sliActualizacion.Visibility = LayoutVisibility.Never;
            ucCargaPodal.BuscarAccionCarga();
            ucCargaPodal.BuscarRechazoCarga();

            ucCargaPodalMasivo.EsCarga = true;
            ucCargaPodalMasivo.layoutControlGroupÚnico.LayoutMode = LayoutMode.Regular;
            ucCargaPodalMasivo.sliActualizacion.Visibility = LayoutVisibility.Never;
            ucCargaPodalMasivo.lciCC.Visibility = LayoutVisibility.Never;
            ucCargaPodalMasivo.BuscarAccionCarga();
            ucCargaPodalMasivo.BuscarRechazoCarga();


            // Reads parameter 18 for the current establishment. The parameter must exist, because
            // Find returns null when nothing matches and reading Valor on null throws.
            int valor = (int)RepositorioParametros.ParametrosEstablecimiento.Find(x => x.Referencia == 18 && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId).Valor;
            // Values 1, 2 and 3 select Caravana, electronic id and traceability, setting both the
            // radio button and the RP caption. Any other value, say 0 or 5, falls back to Caravana
            // exactly like 1.
            if (valor == 1)
            {
                rbCaravana.Checked = true;
                lciRP.Text = "Caravana";
            }
            else if (valor == 2)
            {
                rbIdentificadorElectronico.Checked = true;
                lciRP.Text = "Id. Electrónico";
            }
            else if (valor == 3)
            {
                rbTrazabilidad.Checked = true;
                lciRP.Text = "Trazabilidad";
            }
            else
            {
                rbCaravana.Checked = true;
                lciRP.Text = "Caravana";
            }

            // The Count check is needed because Max over an empty sequence throws. With Numero
            // values "12", "7" and "A3", the projection gives 12, 7 and 0, so the result is 12.
            if (RepositorioParametros.Responsables.Count() > 0)
                ContResponsables = RepositorioParametros.Responsables.Select(e => int.TryParse(e.Numero, out var numero) ? numero : 0).Max();
            InicializarEstadoDeColumnasAnimales();
            AnimalCache.CacheUpdated += AnimalCache.HandleCacheUpdated;


            // All five single-entry controls share one handler and all five bulk controls share
            // the other. Adding an event type means subscribing its two controls here.
            ucCargaDesparacitado.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
            ucCargaDesparacitadoMasivo.TeclaMasPresionada += TuControlUsuarioMasivo_TeclaMasPresionada;

            ucCargaProfilaxis.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
            ucCargaProfilaxisMasivo.TeclaMasPresionada += TuControlUsuarioMasivo_TeclaMasPresionada;

            ucCargaSuplemento.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
            ucCargaSuplementoMasivo.TeclaMasPresionada += TuControlUsuarioMasivo_TeclaMasPresionada;

            ucCargaPodal.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
            ucCargaPodalMasivo.TeclaMasPresionada += TuControlUsuarioMasivo_TeclaMasPresionada;

            ucCargaUbre.TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
            ucCargaUbreMasivo.TeclaMasPresionada += TuControlUsuarioMasivo_TeclaMasPresionada;
        }

        /// <summary>
        /// Turns the entry control's plus-key event into a click on sbAgregar. The flag is raised
        /// around the click so any nested key event fired during it is dropped.
        /// </summary>
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                eventoManejado = true;
                sbAgregar.PerformClick();
                eventoManejado = false;
            }
        }

        /// <summary>
        /// Routes the bulk plus key by the selected event. With EditValue 16, only
        /// ValidaInicial_Podal runs, and sbSiguienteMasivo is clicked only if it returns true.
        /// Values outside 6, 7, 5, 16 and 18 do nothing, and a null EditValue skips every branch.
        /// </summary>
        private void TuControlUsuarioMasivo_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejadoMasivo)
            {
                eventoManejadoMasivo = true;

                // EditValue is the selected event's ValorReferencia, because BuscarEventos sets it
                // as the value member. int.Parse throws if its text is not an integer.
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 6)
                {
                    if (ValidaInicial_Desparacitado())
                        sbSiguienteMasivo.PerformClick();
                }
                // The checks are separate ifs rather than else-ifs. Since a single value can equal
                // only one constant, at most one branch runs.
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 7)
                {
                    if (ValidaInicial_Suplemento())
                        sbSiguienteMasivo.PerformClick();
                }
                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 5)
                {
                    if (ValidaInicial_Profilaxis())
                        sbSiguienteMasivo.PerformClick();
                }

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 16)
                {
                    if (ValidaInicial_Podal())
                        sbSiguienteMasivo.PerformClick();
                }

                if (sleEvento.EditValue != null && int.Parse(sleEvento.EditValue.ToString()) == 18)
                {
                    if (ValidaInicial_Ubre())
                        sbSiguienteMasivo.PerformClick();
                }
                // Cleared after all branches so the next key press is processed.
                eventoManejadoMasivo = false;
            }
        }

        /// <summary>
        /// Creates fresh, empty lists and binds each to its grid or lookup, dropping whatever the
        /// previous lists held. It must run before BuscarResponsable and BuscarEventos, which call
        /// Clear on listaResponsables and listaEventos.
        /// </summary>
        public void InicializarListaDeEntidades()
        {
            // A BindingList notifies the grid of additions and removals, so rows appear without a
            // manual refresh.
            listaAnimales = new BindingList<GestionAnimales.VM_Animal>();
            gridControl.DataSource = listaAnimales;

            listaResponsables = new List<Responsable>();
            // This empty list is only a placeholder; BuscarResponsable replaces the data source
            // with a BindingSource over the repository's responsibles.
            sleResponsable.Properties.DataSource = listaResponsables;
            listEntidadesH = new List<Animal>();

            listEntidadesM = new List<Animal>();

            animalesSeleccionados = new List<int>();

            listaEventos = new List<TipoDeEntidadDeDatosEventoBovino>();

            ///Lista Parcial Desparacitado --------------------------------
            this.gvResultadosDeBusqueda_Desparacitado.Columns.Clear();
            listaEntidades_Desparacitado = new BindingList<VM_CargasDesparacitado>();
            this.gcResultadosDeBusqueda_Desparacitado.DataSource = listaEntidades_Desparacitado;

            listaEntidadesParciales_Desparacitado = new List<VM_CargasDesparacitado>();
            this.gridControlParcial_Desparacitado.DataSource = listaEntidadesParciales_Desparacitado;

            ///Lista Parcial Suplemento --------------------------------
            this.gvResultadosDeBusqueda_Suplemento.Columns.Clear();
            listaEntidades_Suplemento = new BindingList<VM_CargasSuplemento>();
            this.gcResultadosDeBusqueda_Suplemento.DataSource = listaEntidades_Suplemento;

            listaEntidadesParciales_Suplemento = new List<VM_CargasSuplemento>();
            this.gridControlParcial_Suplemento.DataSource = listaEntidadesParciales_Suplemento;

            ///Lista Parcial Profilaxis -------------------------------- 
            this.gvResultadosDeBusqueda_Profilaxis.Columns.Clear();
            listaEntidades_Profilaxis = new BindingList<VM_CargasProfilaxis>();
            this.gcResultadosDeBusqueda_Profilaxis.DataSource = listaEntidades_Profilaxis;

            listaEntidadesParciales_Profilaxis = new List<VM_CargasProfilaxis>();
            this.gridControlParcial_Profilaxis.DataSource = listaEntidadesParciales_Profilaxis;

            ///Lista Parcial Ubres -------------------------------- 
            this.gvResultadosDeBusqueda_Ubre.Columns.Clear();
            listaEntidades_Ubre = new BindingList<VM_CargasUbre>();
            this.gcResultadosDeBusqueda_Ubre.DataSource = listaEntidades_Ubre;

            listaEntidadesParciales_Ubre = new List<VM_CargasUbre>();
            this.gridControlParcial_Ubre.DataSource = listaEntidadesParciales_Ubre;

            ///Lista Parcial Podal -------------------------------- 
            this.gvResultadosDeBusqueda_Podal.Columns.Clear();
            listaEntidades_Podal = new BindingList<VM_CargasPodal>();
            this.gcResultadosDeBusqueda_Podal.DataSource = listaEntidades_Podal;

            listaEntidadesParciales_Podal = new List<VM_CargasPodal>();
            this.gridControlParcial_Podal.DataSource = listaEntidadesParciales_Podal;

        }
        /// <summary>
        /// Fills the responsible lookup from the repository. Clear empties only the old list
        /// object; the field is then pointed at a new copy. Because ResponsableId is the value
        /// member, the editor's EditValue is the id while Nombre is shown. The columns are cleared
        /// first so repeated calls do not add duplicate Número and Responsable columns.
        /// </summary>
        private void BuscarResponsable()
        {
            listaResponsables.Clear();
            sleResponsable.Properties.View.Columns.Clear();

            listaResponsables = RepositorioParametros.Responsables.ToList();
            var responsable = new BindingSource { DataSource = listaResponsables };
            sleResponsable.Properties.DataSource = responsable;
            sleResponsable.Properties.DisplayMember = nameof(Responsable.Nombre);
            sleResponsable.Properties.ValueMember = nameof(Responsable.ResponsableId);

            sleResponsable.Properties.View.Columns.AddVisible(nameof(Responsable.Numero)).Caption = "Número";
            sleResponsable.Properties.View.Columns.AddVisible(nameof(Responsable.Nombre)).Caption = "Responsable";
        }

        /// <summary>
        /// Fills the event lookup with every event type except those with ValorReferencia 3 or 4.
        /// ValorReferencia is the value member, so the bulk key handler compares that number
        /// against 6, 7, 5, 16 and 18.
        /// </summary>
        public void BuscarEventos()
        {
            listaEventos.Clear();
            sleEvento.Properties.View.Columns.Clear();

            listaEventos = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.Where(x => x.ValorReferencia != 3 && x.ValorReferencia != 4).ToList();
            var listapersonal = new BindingSource { DataSource = listaEventos };
            sleEvento.Properties.DataSource = listapersonal;
            sleEvento.Properties.DisplayMember = nameof(TipoDeEntidadDeDatosEventoBovino.Descripción);
            sleEvento.Properties.ValueMember = nameof(TipoDeEntidadDeDatosEventoBovino.ValorReferencia);

            // The literal "Descripción" must match the property name used as DisplayMember above.
            sleEvento.Properties.View.Columns.AddVisible("Descripción").Caption = "Evento";
        }

        /// <summary>
        /// Depends on InicializarListaDeEntidades having created listaResponsables and
        /// listaEventos, since both loaders call Clear on them first.
        /// </summary>
        private void CargarCombos()
        {
            ////Comunes
            BuscarResponsable();
            BuscarEventos();

        }

        /// <summary>
        /// Adds a row-count footer to the first visible column of the deworming results grid. It
        /// does nothing when no column is visible. Any earlier summaries on that column are cleared
        /// before the count is added, so calling it again does not stack totals.
        /// </summary>
        private void PonerTotales_Desparacitado()
        {
            if (gvResultadosDeBusqueda_Desparacitado.VisibleColumns.Count > 0)
            {
                // VisibleColumns is ordered by position on screen. AbsoluteIndex maps that column
                // back to its index in Columns, so the summary lands on the leftmost displayed
                // column.
                var firstColumn = gvResultadosDeBusqueda_Desparacitado.VisibleColumns[0];
                GridColumnSummaryItem item = new GridColumnSummaryItem();
                gvResultadosDeBusqueda_Desparacitado.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gvResultadosDeBusqueda_Desparacitado.Columns[firstColumn.AbsoluteIndex].Width = 250;
                //si cambio el sumrya debo cambiar el FolterCellCustomDraw...
                item.SummaryType = DevExpress.Data.SummaryItemType.Count;
                // {0} is replaced by the row count, so a grid with 37 rows shows "Total: 37"
                // wrapped in the paragraph markup.
                item.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gvResultadosDeBusqueda_Desparacitado.Columns[firstColumn.AbsoluteIndex].Summary.Add(item);

                // The lambda captures the column found in this call and left-aligns only that
                // column's footer cell.
                gvResultadosDeBusqueda_Desparacitado.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gvResultadosDeBusqueda_Desparacitado.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };
                gvResultadosDeBusqueda_Desparacitado.OptionsView.ShowFooter = true;
            }

        }

        /// <summary>
        /// Single-entry row models, one per event: what the entry control holds for one animal,
        /// each lookup as an Id plus its display text, both null when nothing is chosen.
        /// </summary>
        public class VMUnico_Desparacitado
        {
            /// <summary>
            /// Fecha is not nullable, so an unset row carries DateTime's default value. CC is a
            /// nullable double, so a missing score stays null rather than 0.
            /// </summary>
            public int? EstablecimientoId { get; set; }
            public string RP { get; set; }
            public DateTime Fecha { get; set; }
            public string Obs { get; set; }
            public double? CC { get; set; }
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
            /// <summary>
            /// The deworming, supplement and prophylaxis models carry a destination lot, which
            /// matches the controls that load lots in the constructor.
            /// </summary>
            public int? LoteDestinoId { get; set; }
            public string LoteDestino { get; set; }
            public int? MedicamentoId { get; set; }
            public string Medicamento { get; set; }
            public int? AccionId { get; set; }
            public string Accion { get; set; }
            public int? RechazoId { get; set; }
            public string Rechazo { get; set; }
        }

        public class VMUnico_Suplemento
        {
            public int? EstablecimientoId { get; set; }
            public string RP { get; set; }
            public DateTime Fecha { get; set; }
            public string Obs { get; set; }
            public double? CC { get; set; }
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
            public int? LoteDestinoId { get; set; }
            public string LoteDestino { get; set; }
            public int? MedicamentoId { get; set; }
            public string Medicamento { get; set; }
            public int? AccionId { get; set; }
            public string Accion { get; set; }
            public int? RechazoId { get; set; }
            public string Rechazo { get; set; }
        }

        public class VMUnico_Profilaxis
        {
            public int? EstablecimientoId { get; set; }
            public string RP { get; set; }
            public DateTime Fecha { get; set; }
            public string Obs { get; set; }
            public double? CC { get; set; }
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
            public int? LoteDestinoId { get; set; }
            public string LoteDestino { get; set; }
            public int? MedicamentoId { get; set; }
            public string Medicamento { get; set; }
            public int? AccionId { get; set; }
            public string Accion { get; set; }
            public int? RechazoId { get; set; }
            public string Rechazo { get; set; }
        }

        /// <summary>
        /// Same shape as the first three models, but with a diagnosis lookup (DiagnosticoId and
        /// Diagnostico) in place of the destination lot.
        /// </summary>
        public class VMUnico_Podal
        {
            public int? EstablecimientoId { get; set; }
            public string RP { get; set; }
            public DateTime Fecha { get; set; }
            public string Obs { get; set; }
            public double? CC { get; set; }
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
            public int? DiagnosticoId { get; set; }
            public string Diagnostico { get; set; }
            public int? MedicamentoId { get; set; }
            public string Medicamento { get; set; }
            public int? AccionId { get; set; }
            public string Accion { get; set; }
            public int? RechazoId { get; set; }
            public string Rechazo { get; set; }
        }

        /// <summary>
        /// Same fields as the podal model: a diagnosis lookup instead of a destination lot,
        /// matching the udder controls that skip BuscarLotes.
        /// </summary>
        public class VMUnico_Ubre
        {
            public int? EstablecimientoId { get; set; }
            public string RP { get; set; }
            public DateTime Fecha { get; set; }
            public string Obs { get; set; }
            public double? CC { get; set; }
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
            public int? DiagnosticoId { get; set; }
            public string Diagnostico { get; set; }
            public int? MedicamentoId { get; set; }
            public string Medicamento { get; set; }
            public int? AccionId { get; set; }
            public string Accion { get; set; }
            public int? RechazoId { get; set; }
            public string Rechazo { get; set; }
        }
    }
}
