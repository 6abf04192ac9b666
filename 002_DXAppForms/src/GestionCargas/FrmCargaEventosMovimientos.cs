/*
 * Declares the state of a DevExpress ribbon form that handles loads of cattle event movements,
 * using the Windows Forms, DevExpress grid, layout, editor and reporting namespaces together with
 * the application's data and business layers. The state falls into three groups. The first is
 * shared lookup data: animals, selected ids, responsible people, event types and a search filter.
 * The second is three parallel regions, one each for RP change, lot change and establishment
 * change. Each region holds a single view-model, a bindable list, a main event entity and two
 * lists of load rows. The third is the control fields, which lay out individual and bulk entry
 * tabs, partial, detail and search-result grids per event type, and ribbon commands for saving,
 * printing and Excel import or export.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using CDatos;
using Negocio;
using Negocio.Clases;

using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using CriarUpdater;
using DevExpress.XtraBars.Navigation;
using System.Data.Entity.Migrations;
using CDatos.DataModel;
using DevExpress.XtraGrid;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosMovimientos : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Each of the three resource managers is created once per form instance when the field
        /// initializers run, which happens before any constructor body. This one is keyed to the
        /// form's own type, so its lookups read the resources compiled under
        /// FrmCargaEventosMovimientos.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn = new ComponentResourceManager(typeof(FrmCargaEventosMovimientos));
        /// <summary>
        /// Reads a separate resource set keyed to DXApp.ResxFiles.Dialogos, so dialog text comes
        /// from a shared resource class instead of the form's own resources.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwnD = new ComponentResourceManager(typeof(DXApp.ResxFiles.Dialogos));
        /// <summary>
        /// Reads the resources of FrmCRUDCambioLoteResx in the Eventos namespace, so any text
        /// looked up through it matches that resource class rather than this form.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwnL = new ComponentResourceManager(typeof(Forms.Eventos.RexsFiles.FrmCRUDCambioLoteResx));

        /// <summary>
        /// Holds no instance at construction and stays null until something assigns it. Any code
        /// that reads its members must run after that assignment.
        /// </summary>
        private CDatos.DataModel.FiltroDeBusqueda filtro;
        /// <summary>
        /// The auto-property starts null. Its element type, TipoDeEntidadDeDatosEventoBovino, is
        /// the same one the three event regions below are meant to serve.
        /// </summary>
        private List<CDatos.DataModel.TipoDeEntidadDeDatosEventoBovino> listaEventos {get; set;}
        /// <summary>
        /// Two animal collections are kept with different types. This plain List raises no change
        /// notifications.
        /// </summary>
        protected List<CDatos.DataModel.Animal> listaAnimalesAptos { get; set; }
        /// <summary>
        /// Declared as IBindingList instead, so a grid bound to it can follow additions and
        /// removals through the ListChanged event.
        /// </summary>
        protected System.ComponentModel.IBindingList listaAnimales { get; set; }
        /// <summary>
        /// This list and the next both hold Animal and both start null. Each must be filled
        /// separately, because nothing here links them.
        /// </summary>
        private List<CDatos.DataModel.Animal> listEntidadesH { get; set; }
        private List<CDatos.DataModel.Animal> listEntidadesM { get; set; }
        /// <summary>
        /// Holds int values rather than Animal objects, so matching a selection against animals has
        /// to go through an integer key.
        /// </summary>
        private List<int> animalesSeleccionados { get; set; }
        private List<CDatos.DataModel.Responsable> listaResponsables { get; set; }
        /// <summary>
        /// Written only through the TipoDeDatoDelVM setter at the end of the class, and null until
        /// a caller uses it.
        /// </summary>
        private System.Type tipoDeDatoDelVM = null;
        private string rp = null;
        /// <summary>
        /// Starts as null, not as an empty list. Enumerating it with foreach before assignment
        /// would throw NullReferenceException, so readers must check for null first.
        /// </summary>
        private List<string> columnasCargadas = null;
        /// <summary>
        /// Starts at 3 on every new instance. It is an ordinary mutable field, so later code can
        /// change it.
        /// </summary>
        private int tipoCarga = 3;
        private Negocio.Clases.FocoControles f;

        #region Evento Cambio RP
        /// <summary>
        /// Each event region repeats the same five-part shape, so a change to one shape is likely
        /// needed in all three. The single view-model is a public field, so code outside the form
        /// can read or replace it directly with no property logic in between.
        /// </summary>
        public VMUnico_CambioRP EntidadOrigen_CambioRP;
        /// <summary>
        /// Protected and typed as IBindingList, so derived forms can reach it and a bound grid is
        /// notified of changes.
        /// </summary>
        protected System.ComponentModel.IBindingList listaEntidades_CambioRP { get; set; }
        private EventoCambioRP entidadPrincipal_CambioRP;

        /// <summary>
        /// The partial list and the imported list below share the element type VM_CargasCambioRP,
        /// so rows in both have identical columns. Both start null.
        /// </summary>
        private List<VM_CargasCambioRP> listaEntidadesParciales_CambioRP { get; set; }
        private List<VM_CargasCambioRP> listaImportada_CambioRP { get; set; }

        #endregion

        #region Evento Cambio Lote
        /// <summary>
        /// Same layout as the RP region, typed for lot change with VMUnico_CambioLote and
        /// EventoCambioLote.
        /// </summary>
        public VMUnico_CambioLote EntidadOrigen_CambioLote;
        protected System.ComponentModel.IBindingList listaEntidades_CambioLote { get; set; }
        private EventoCambioLote entidadPrincipal_CambioLote;

        /// <summary>
        /// Partial and imported lot-change rows share VM_CargasCambioLote. Like every list in these
        /// regions, they are null until assigned.
        /// </summary>
        private List<VM_CargasCambioLote> listaEntidadesParciales_CambioLote { get; set; }
        private List<VM_CargasCambioLote> listaImportada_CambioLote { get; set; }

        #endregion

        #region Evento Cambio Establecimiento
        /// <summary>
        /// Same layout again, typed for establishment change.
        /// </summary>
        public VMUnico_CambioEstablecimiento EntidadOrigen_CambioEstablecimiento;
        protected System.ComponentModel.IBindingList listaEntidades_CambioEstablecimiento { get; set; }
        private EventoCambioEstablecimiento entidadPrincipal_CambioEstablecimiento;

        /// <summary>
        /// Partial and imported establishment rows share VM_CargasCambioEstablecimiento.
        /// </summary>
        private List<VM_CargasCambioEstablecimiento> listaEntidadesParciales_CambioEstablecimiento { get; set; }
        private List<VM_CargasCambioEstablecimiento> listaImportada_CambioEstablecimiento { get; set; }

        #endregion

        #region Controles
        /// <summary>
        /// The control fields are only declared here and stay null until constructed. Touching one
        /// before that throws NullReferenceException. Most are private; the protected ones are open
        /// to derived forms.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        protected DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem bbiGuardarNuevo;
        private DevExpress.XtraBars.BarButtonItem bbiGuardarCambios;
        private DevExpress.XtraBars.BarButtonItem bbiEliminar;
        private DevExpress.XtraBars.BarButtonItem bbiAbrirNuevo;
        private DevExpress.XtraBars.BarButtonItem bbiAbrirModificar;
        private DevExpress.XtraBars.BarButtonItem bbNuevoSalir;
        private DevExpress.XtraBars.BarButtonItem bbiExportarPDF;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem bbiActualizarIndicadores;
        private DevExpress.XtraBars.BarButtonItem bbiBorrarCarga;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpInicio;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rgpSalir;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.RadioButton rbIndividual;
        private System.Windows.Forms.RadioButton rbMasiva;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit deFechaCarga;
        private DevExpress.XtraEditors.SearchLookUpEdit sleResponsable;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup lcgCabeceraCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciFechaCarga;
        private DevExpress.XtraLayout.LayoutControlItem lciNotas;
        private DevExpress.XtraLayout.LayoutControlItem lciResponsable;
        protected System.Windows.Forms.TableLayoutPanel tlpContenido;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraBars.DefaultBarAndDockingController defaultBarAndDockingController1;
        /// <summary>
        /// Public, like sbAgregar further down, so code outside the form can read or drive the
        /// event lookup directly.
        /// </summary>
        public DevExpress.XtraEditors.SearchLookUpEdit sleEvento;
        protected DevExpress.XtraEditors.LabelControl lcTitulo;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpCargaIndividual;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraDataLayout.DataLayoutControl lcUnico;
        /// <summary>
        /// Each event type gets its own partial grid, with a GridControl, a GridView and spare card
        /// and grid views. Rows pending for one event type therefore stay separate from the others.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlParcial_CambioLote;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParcial_CambioLote;
        private DevExpress.XtraGrid.Views.Card.CardView cardView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraEditors.SimpleButton sbEliminarParcial;
        private DevExpress.XtraGrid.GridControl gridControlParcial_CambioRP;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParcial_CambioRP;
        private DevExpress.XtraGrid.Views.Card.CardView cardView21;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        /// <summary>
        /// The add button is public, so outside code can attach handlers or change its state.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton sbAgregar;
        private DevExpress.XtraEditors.SimpleButton sbCerrar;
        private DevExpress.XtraEditors.TextEdit teRP;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciAgregar;
        private DevExpress.XtraLayout.LayoutControlItem lciCerrar;
        /// <summary>
        /// tabPendientes groups the three partial grids, one per event type. tabEvento, declared
        /// below, groups the three entry panels in the same order of kinds.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabPendientes;
        private DevExpress.XtraLayout.LayoutControlGroup grillaParcial_CambioLote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup grillaParcial_CambioRP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup grillaParcial_CambioEstablecimiento;
        private DevExpress.XtraLayout.TabbedControlGroup tabEvento;
        private DevExpress.XtraLayout.LayoutControlGroup carga_CambioRP;
        private DevExpress.XtraLayout.LayoutControlGroup carga_CambioLote;
        private DevExpress.XtraLayout.LayoutControlGroup carga_CambioEstablecimiento;
        private DevExpress.XtraLayout.LayoutControlItem lciSacarFilaGrillaParcial;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraEditors.SimpleButton sbSiguiente;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpDetalle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flpBotones;
        private DevExpress.XtraEditors.SimpleButton sbGuardar;
        private DevExpress.XtraEditors.SimpleButton sbEliminar;
        private DevExpress.XtraEditors.SimpleButton sbAgregarRango;
        private DevExpress.XtraEditors.SimpleButton sbAnterior;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.RadioButton rbTodos;
        private System.Windows.Forms.RadioButton rbConAdvertencia;
        private System.Windows.Forms.RadioButton rbConError;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// The search-result grids are protected, one per event type, so derived forms can rebind
        /// or customize them.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_CambioEstablecimiento;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_CambioEstablecimiento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Views.Card.CardView cardView6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_CambioLote;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_CambioLote;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.Card.CardView cardView2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        protected DevExpress.XtraGrid.GridControl gcResultadosDeBusqueda_CambioRP;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResultadosDeBusqueda_CambioRP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.Card.CardView cvResultadosDeBusqueda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        /// <summary>
        /// tabDetalle gathers one detail group per event type, matching the same three kinds as the
        /// entry and pending tabs.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabDetalle;
        private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_CambioRP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_CambioLote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup grillaDetalle_CambioEstablecimiento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tnpCargaMasiva;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private DevExpress.XtraEditors.SimpleButton sbSiguienteMasivo;
        private DevExpress.XtraEditors.SimpleButton sbCancelarSeleccionados;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit teLetra;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.TabbedControlGroup tabEventoMasivo;
        private DevExpress.XtraLayout.LayoutControlGroup carga_CambioLoteMasivo;
        private DevExpress.XtraLayout.LayoutControlGroup carga_CambioRPMasivo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup carga_CambioEstablecimientoMasivo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private DevExpress.XtraEditors.SimpleButton sbBuscar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView13;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView14;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView15;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView16;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView17;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView18;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView19;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView20;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView21;
        /// <summary>
        /// Each event type has two separate user-control instances, one for individual entry and
        /// one named Masivo for bulk entry. Values typed into one are not shared with the other.
        /// </summary>
        private DXApp.Forms.Eventos.UC.UCCargaCambioLote ucCargaCambioLote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DXApp.Forms.Eventos.UC.UCCargaCambioLote ucCargaCambioLoteMasivo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DXApp.Forms.Eventos.UC.UCCargaCambioRP ucCargaCambioRP;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DXApp.Forms.Eventos.UC.UCCargaCambioRP ucCargaCambioRPMasivo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit meNotas;
        private DevExpress.XtraGrid.GridControl gridControlParcial_CambioEstablecimiento;
        private DevExpress.XtraGrid.Views.Grid.GridView gvParcial_CambioEstablecimiento;
        private DevExpress.XtraGrid.Views.Card.CardView cardView7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView22;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DXApp.Forms.Eventos.UC.UCCargaCambioEstablecimiento ucCargaCambioEstablecimientoMasivo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DXApp.Forms.Eventos.UC.UCCargaCambioEstablecimiento ucCargaCambioEstablecimiento;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        /// <summary>
        /// Windows Forms radio buttons that share a parent container uncheck each other
        /// automatically. Only one of the buttons within a single container can be checked at once.
        /// </summary>
        private System.Windows.Forms.RadioButton rbIdentificadorElectronico;
        private System.Windows.Forms.RadioButton rbTrazabilidad;
        private System.Windows.Forms.RadioButton rbCaravana;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraBars.BarButtonItem bbiImprimir;
        private DevExpress.XtraBars.BarButtonItem bbiExcel1;
        private DevExpress.XtraBars.BarButtonItem bbiImportar;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraBars.BarButtonItem bbiCabeceraExcel;
        protected DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// A DevExpress repository item acts as an in-place editor template, so any grid column
        /// assigned to it edits its cells as check boxes.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        /// <summary>
        /// rbCorrectos joins rbTodos, rbConAdvertencia and rbConError as a fourth result radio
        /// button.
        /// </summary>
        private System.Windows.Forms.RadioButton rbCorrectos;
        private DevExpress.XtraBars.BarButtonItem bbiExcel;
        private DevExpress.XtraBars.BarButtonItem bbiSW;
        /// <summary>
        /// popupMenu1 is a DevExpress bar popup menu, which lists bar items beneath another control
        /// when it is opened.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraEditors.CheckEdit chkDarAltaLotes;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        #endregion

        /// <summary>
        /// The property is protected and write-only. Derived forms can set it, but because it has
        /// no getter, any read has to use the private field inside this class.
        /// </summary>
        protected Type TipoDeDatoDelVM
        {
            set
            {
                // Stores the given Type with no check, so null is accepted and returns the field
                // to its starting state.
                this.tipoDeDatoDelVM = value;
            }
        }


    }
}
