/*
 * Holds the state and the control fields of a partial TabForm whose lists come in pairs of
 * matching element type and are shown through grids on nested tab pages. Fourteen BindingSource
 * objects are created with the form, before any constructor body runs. The eighteen BindingList
 * fields form nine pairs that share an element type, and they stay null until something assigns
 * them. Most of the control fields repeat one run per tab page: table and flow layout panels, four
 * SimpleButtons, and GroupControls declared next to GridControls with their GridViews and columns.
 * Around these sit two LookUpEdit editors, a TextEdit, accept and cancel buttons, a tile
 * navigation pane and the TabForm's own tab control.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DXApp.Forms.GestionLotes;
using DXApp.Forms.GestionMedicamentos;
using DXApp.Forms.GestionResponsables;
using DXApp.Forms.GestionToros;
using DXApp.Properties;
using Negocio;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using static CDatos.DataModel.Responsable;
using Diagnostico = CDatos.DataModel.Diagnostico;

namespace DXApp.Forms.Movil.Configurar
{
public partial class FrmParametrizarMovil : TabForm
{
    /// <summary>
    /// Every BindingSource is created in its field initializer, so none of them is null when the
    /// form's constructor body or event handlers first touch them. Each one keeps its own Current
    /// position, so two grids bound to different sources move independently.
    /// </summary>
    private BindingSource bindingSourceD = new BindingSource();
    private BindingSource bindingSourceM = new BindingSource();
    private BindingSource bindingSourceA = new BindingSource();
    /// <summary>
    /// bindingSourceDTU through bindingSourceTTC make up a run of six sources whose names differ
    /// only in their last three letters. None of them shares an instance with another field.
    /// </summary>
    private BindingSource bindingSourceDTU = new BindingSource();
    private BindingSource bindingSourceDTP = new BindingSource();
    private BindingSource bindingSourceDTC = new BindingSource();
    private BindingSource bindingSourceTTU = new BindingSource();
    private BindingSource bindingSourceTTP = new BindingSource();
    private BindingSource bindingSourceTTC = new BindingSource();
    private BindingSource bindingSourceTMD = new BindingSource();
    private BindingSource bindingSourceTMNS = new BindingSource();
    /// <summary>
    /// The last three sources are named after the Toros, Responsables and Lotes collections and
    /// follow the same pattern as the lettered ones above.
    /// </summary>
    private BindingSource bindingSourceToros = new BindingSource();
    private BindingSource bindingSourceResponsables = new BindingSource();
    private BindingSource bindingSourceLotes = new BindingSource();
    /// <summary>
    /// From here the BindingList fields come in pairs: a longer name followed by a shorter one with
    /// the same element type, here VM_Diagnosticos. Neither field has an initializer, so both are
    /// null until assigned. Because they are BindingList instances, adding or removing an item
    /// raises ListChanged, so a BindingSource or grid bound to the list sees the change without
    /// being reset.
    /// </summary>
    private BindingList<VM_Diagnosticos> listaDiagnosticos;
    private BindingList<VM_Diagnosticos> listaDiag;
    /// <summary>
    /// Same pairing as the diagnostic lists, with VM_Medicamentos as the element type.
    /// </summary>
    private BindingList<VM_Medicamentos> listaMedicamentos;
    private BindingList<VM_Medicamentos> listaMed;
    /// <summary>
    /// Pair of VM_Acc lists, shaped like the pairs above.
    /// </summary>
    private BindingList<VM_Acc> listaAcciones;
    private BindingList<VM_Acc> listaAcc;
    /// <summary>
    /// This pair also uses VM_Medicamentos, the same element type as listaMedicamentos and
    /// listaMed, so a VM_Medicamentos item can be placed in any of these four lists.
    /// </summary>
    private BindingList<VM_Medicamentos> listaMedicamentosTClinica;
    private BindingList<VM_Medicamentos> listaMedTClinica;
    /// <summary>
    /// Pair of VM_MotivosDescarte lists.
    /// </summary>
    private BindingList<VM_MotivosDescarte> listaMotivoDescarte;
    private BindingList<VM_MotivosDescarte> listaMotDescarte;
    /// <summary>
    /// This is the only pair whose element type is MotivoNoServicio itself rather than a VM_ type.
    /// </summary>
    private BindingList<MotivoNoServicio> listaMotivoNoServicio;
    private BindingList<MotivoNoServicio> listaMotNoServicio;
    /// <summary>
    /// The last three pairs use VM_Toros, VM_Responsables and VM_Lotes. Their longer names end in
    /// Establecimiento and their shorter ones in Est.
    /// </summary>
    private BindingList<VM_Toros> listaTorosEstablecimiento;
    private BindingList<VM_Toros> listaTorosEst;
    private BindingList<VM_Responsables> listaResponsablesEstablecimiento;
    private BindingList<VM_Responsables> listaResponsablesEst;
    private BindingList<VM_Lotes> listaLotesEstablecimiento;
    private BindingList<VM_Lotes> listaLotesEst;
    /// <summary>
    /// This is a private auto-property rather than a field, and it is typed as List, not
    /// BindingList. Changing it raises no list-change notifications, so anything bound to it does
    /// not refresh on its own. It has no initializer and starts as null.
    /// </summary>
    private List<VM_Diagnosticos> listaImportada { get; set; }

    /// <summary>
    /// Protected, so a derived form can read or replace it. It is typed only as IBindingList, so
    /// any list that supports binding notifications can be stored here. It starts as null.
    /// </summary>
    protected IBindingList listaEntidades { get; set; }

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    /// <summary>
    /// tabPane1 carries the tnpTactos and tnpPartesDiarios pages. tabPane2 and tabPane3, declared
    /// further down, are separate TabPane instances.
    /// </summary>
    private DevExpress.XtraBars.Navigation.TabPane tabPane1;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTactos;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tnpPartesDiarios;
    private System.Windows.Forms.TableLayoutPanel tlpTactos;
    private DevExpress.XtraBars.Navigation.TabPane tabPane2;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tnpAcciones;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
    private System.Windows.Forms.TableLayoutPanel tlpExterior;
    private System.Windows.Forms.TableLayoutPanel tlpInterior;
    /// <summary>
    /// sbAAlfabetica is the first of four SimpleButtons whose names start with sbA. The other
    /// three, sbAPrioridad, sbAUp and sbADown, are declared after the layout fields below.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton sbAAlfabetica;
    private DevExpress.XtraEditors.GroupControl groupControlDiagnosticos;
    /// <summary>
    /// gcAcciones with gvAcciones and column colDiagnostico1, then gcAcc with gvAcc and
    /// colDiagnosticoTacto, form a pair of grids that each have a single column field.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gcAcciones;
    private DevExpress.XtraGrid.Views.Grid.GridView gvAcciones;
    private DevExpress.XtraGrid.Columns.GridColumn colDiagnostico1;
    private DevExpress.XtraEditors.GroupControl groupControlDiag;
    private DevExpress.XtraGrid.GridControl gcAcc;
    private DevExpress.XtraGrid.Views.Grid.GridView gvAcc;
    private DevExpress.XtraGrid.Columns.GridColumn colDiagnosticoTacto;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tnpDiagnosticos;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tnpMedicamentos;
    /// <summary>
    /// layoutControl1 and its Root group are a separate DevExpress layout control. The second one,
    /// layoutControl2, is declared near the end together with the two LookUpEdit editors.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    /// <summary>
    /// gridView1 and gridView2 are GridView fields that no GridControl is declared next to.
    /// </summary>
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private DevExpress.XtraEditors.SimpleButton sbAPrioridad;
    private DevExpress.XtraEditors.SimpleButton sbAUp;
    private DevExpress.XtraEditors.SimpleButton sbADown;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
    /// <summary>
    /// The four sbM buttons follow the same prioridad, alfabético, up and down naming as the sbA
    /// and sbD sets. They sit beside gcMedicamentos and gcMed, which have two columns each.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton sbMPrioridad;
    private DevExpress.XtraEditors.SimpleButton sbMAlfabeticamente;
    private DevExpress.XtraEditors.SimpleButton sbMUp;
    private DevExpress.XtraEditors.SimpleButton sbMDown;
    private DevExpress.XtraEditors.GroupControl groupControl3;
    private DevExpress.XtraGrid.GridControl gcMedicamentos;
    private DevExpress.XtraGrid.Views.Grid.GridView gvMedicamentos;
    /// <summary>
    /// From here the two-column grids use generic column names such as gridColumn5 and gridColumn6.
    /// A further GridView, here gridView8, is declared after each grid's main view and columns.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
    private DevExpress.XtraEditors.GroupControl groupControl4;
    private DevExpress.XtraGrid.GridControl gcMed;
    private DevExpress.XtraGrid.Views.Grid.GridView gvMed;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    /// <summary>
    /// The sbD buttons and the grids gcDiagnosticos and gcDiag repeat the medicamentos layout for
    /// diagnostics: a flow panel with four buttons and two GroupControls, each declared next to a
    /// two-column grid.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton sbDPrioridad;
    private DevExpress.XtraEditors.SimpleButton sbDAlfabeticamente;
    private DevExpress.XtraEditors.SimpleButton sbDUp;
    private DevExpress.XtraEditors.SimpleButton sbDDown;
    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraGrid.GridControl gcDiagnosticos;
    private DevExpress.XtraGrid.Views.Grid.GridView gvDiagnosticos;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
    private DevExpress.XtraEditors.GroupControl groupControl2;
    private DevExpress.XtraGrid.GridControl gcDiag;
    private DevExpress.XtraGrid.Views.Grid.GridView gvDiag;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
    /// <summary>
    /// Unlike almost every other control field, the LabelControl fields declared as protected can
    /// be reached from a derived form.
    /// </summary>
    protected DevExpress.XtraEditors.LabelControl lcTitulo;
    protected DevExpress.XtraEditors.LabelControl labelControl1;
    protected DevExpress.XtraEditors.LabelControl labelControl2;
    /// <summary>
    /// tabPane3 begins the pages whose names start with tnpTacto. Each one gets its own run of
    /// table layout panels, a flow panel, four buttons and two GroupControls.
    /// </summary>
    private DevExpress.XtraBars.Navigation.TabPane tabPane3;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTactoDPata;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
    protected DevExpress.XtraEditors.LabelControl labelControl3;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
    /// <summary>
    /// The buttons for the tnpTactoDPata page use the suffix TDP. The grids they sit beside,
    /// gcDiagnosticosTPata and gcDiagTPata, are declared much further down, after layoutControl2.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton sbPrioridadTDP;
    private DevExpress.XtraEditors.SimpleButton sbAlfabeticoTDP;
    private DevExpress.XtraEditors.SimpleButton sbAUpTDP;
    private DevExpress.XtraEditors.SimpleButton sbDownTDP;
    private DevExpress.XtraEditors.GroupControl groupControl5;
    private DevExpress.XtraEditors.GroupControl groupControl6;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTactoDUbre;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
    /// <summary>
    /// The TDU buttons and the gcDiagnosticosTUbre and gcDiagTUbre grids belong to the
    /// tnpTactoDUbre page.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton sbPrioridadTDU;
    private DevExpress.XtraEditors.SimpleButton sbAlfabeticoTDU;
    private DevExpress.XtraEditors.SimpleButton sbUpTDU;
    private DevExpress.XtraEditors.SimpleButton sbDownTDU;
    private DevExpress.XtraEditors.GroupControl groupControl7;
    private DevExpress.XtraGrid.GridControl gcDiagnosticosTUbre;
    private DevExpress.XtraGrid.Views.Grid.GridView gvDiagnosticosTUbre;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
    private DevExpress.XtraEditors.GroupControl groupControl8;
    private DevExpress.XtraGrid.GridControl gcDiagTUbre;
    private DevExpress.XtraGrid.Views.Grid.GridView gvDiagTUbre;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
    /// <summary>
    /// This column field is named gridColumn with no number, and it sits beside gridColumn13 in
    /// gvDiagTUbre.
    /// </summary>
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView14;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTactoDClinica;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
    /// <summary>
    /// The TDC buttons and the TClinica diagnostic grids follow the same layout for the
    /// tnpTactoDClinica page.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton sbPrioridadTDC;
    private DevExpress.XtraEditors.SimpleButton sbAlfabeticoTDC;
    private DevExpress.XtraEditors.SimpleButton sbUpTDC;
    private DevExpress.XtraEditors.SimpleButton sbDownTDC;
    private DevExpress.XtraEditors.GroupControl groupControl9;
    private DevExpress.XtraGrid.GridControl gcDiagnosticosTClinica;
    private DevExpress.XtraGrid.Views.Grid.GridView gvDiagnosticosTClinica;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView16;
    private DevExpress.XtraEditors.GroupControl groupControl10;
    private DevExpress.XtraGrid.GridControl gcDiagTClinica;
    private DevExpress.XtraGrid.Views.Grid.GridView gvDiagTClinica;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView18;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTactoTPata;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
    /// <summary>
    /// From this page on, the four buttons of each flow panel carry generic names, simpleButton13
    /// to simpleButton44, in runs of four per page.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton simpleButton13;
    private DevExpress.XtraEditors.SimpleButton simpleButton14;
    private DevExpress.XtraEditors.SimpleButton simpleButton15;
    private DevExpress.XtraEditors.SimpleButton simpleButton16;
    private DevExpress.XtraEditors.GroupControl groupControl11;
    /// <summary>
    /// The TPata, TUbre and TClinica medicamentos pages each declare a gcMedicamentos and a gcMed
    /// grid with two columns and a trailing extra GridView.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gcMedicamentosTPata;
    private DevExpress.XtraGrid.Views.Grid.GridView gvMedicamentosTPata;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView20;
    private DevExpress.XtraEditors.GroupControl groupControl12;
    private DevExpress.XtraGrid.GridControl gcMedTPata;
    private DevExpress.XtraGrid.Views.Grid.GridView gvMedTPata;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView22;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTactoTUbre;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel21;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel22;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel23;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
    private DevExpress.XtraEditors.SimpleButton simpleButton17;
    private DevExpress.XtraEditors.SimpleButton simpleButton18;
    private DevExpress.XtraEditors.SimpleButton simpleButton19;
    private DevExpress.XtraEditors.SimpleButton simpleButton20;
    private DevExpress.XtraEditors.GroupControl groupControl13;
    private DevExpress.XtraGrid.GridControl gcMedicamentosTUbre;
    private DevExpress.XtraGrid.Views.Grid.GridView gvMedicamentosTUbre;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView24;
    private DevExpress.XtraEditors.GroupControl groupControl14;
    private DevExpress.XtraGrid.GridControl gcMedTUbre;
    private DevExpress.XtraGrid.Views.Grid.GridView gvMedTUbre;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView26;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTactoTClinica;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel24;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel25;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel26;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel10;
    private DevExpress.XtraEditors.SimpleButton simpleButton21;
    private DevExpress.XtraEditors.SimpleButton simpleButton22;
    private DevExpress.XtraEditors.SimpleButton simpleButton23;
    private DevExpress.XtraEditors.SimpleButton simpleButton24;
    private DevExpress.XtraEditors.GroupControl groupControl15;
    private DevExpress.XtraGrid.GridControl gcMedicamentosTClinica;
    private DevExpress.XtraGrid.Views.Grid.GridView gvMedicamentosTClinica;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView28;
    private DevExpress.XtraEditors.GroupControl groupControl16;
    private DevExpress.XtraGrid.GridControl gcMedTClinica;
    private DevExpress.XtraGrid.Views.Grid.GridView gvMedTClinica;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView30;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTactoMotivoDescarte;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel27;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel28;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel29;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel11;
    private DevExpress.XtraEditors.SimpleButton simpleButton25;
    private DevExpress.XtraEditors.SimpleButton simpleButton26;
    private DevExpress.XtraEditors.SimpleButton simpleButton27;
    private DevExpress.XtraEditors.SimpleButton simpleButton28;
    private DevExpress.XtraEditors.GroupControl groupControl17;
    /// <summary>
    /// The motivos descarte grids have only one column field each, unlike the two-column diagnostic
    /// and medicamentos grids.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gcMotivosDescarte;
    private DevExpress.XtraGrid.Views.Grid.GridView gvMotivosDescarte;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView32;
    private DevExpress.XtraEditors.GroupControl groupControl18;
    private DevExpress.XtraGrid.GridControl gcMotDescarte;
    private DevExpress.XtraGrid.Views.Grid.GridView gvMotDescarte;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView34;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTactoToros;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel30;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel31;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel32;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel12;
    private DevExpress.XtraEditors.SimpleButton simpleButton29;
    private DevExpress.XtraEditors.SimpleButton simpleButton30;
    private DevExpress.XtraEditors.SimpleButton simpleButton31;
    private DevExpress.XtraEditors.SimpleButton simpleButton32;
    /// <summary>
    /// The tnpTactoToros block declares only one grid, gcToros. The second toros grid, gcTactoToros
    /// with groupControl19, is declared near the end together with tlpToros and
    /// sbAplicarTorosAEstablecimientos.
    /// </summary>
    private DevExpress.XtraEditors.GroupControl groupControl20;
    private DevExpress.XtraGrid.GridControl gcToros;
    private DevExpress.XtraGrid.Views.Grid.GridView gvToros;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView38;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTactoResponsables;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel33;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel34;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel35;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel13;
    private DevExpress.XtraEditors.SimpleButton simpleButton33;
    private DevExpress.XtraEditors.SimpleButton simpleButton34;
    private DevExpress.XtraEditors.SimpleButton simpleButton35;
    private DevExpress.XtraEditors.SimpleButton simpleButton36;
    private DevExpress.XtraEditors.GroupControl groupControl21;
    /// <summary>
    /// The responsables grids gcTactoResponsables and gcResponsables have two columns each, while
    /// the lotes and motivo no servicio grids that follow have one.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gcTactoResponsables;
    private DevExpress.XtraGrid.Views.Grid.GridView gvTactoResponsables;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView40;
    private DevExpress.XtraEditors.GroupControl groupControl22;
    private DevExpress.XtraGrid.GridControl gcResponsables;
    private DevExpress.XtraGrid.Views.Grid.GridView gvResponsables;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView42;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTactoLotes;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel36;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel37;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel38;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel14;
    private DevExpress.XtraEditors.SimpleButton simpleButton37;
    private DevExpress.XtraEditors.SimpleButton simpleButton38;
    private DevExpress.XtraEditors.SimpleButton simpleButton39;
    private DevExpress.XtraEditors.SimpleButton simpleButton40;
    private DevExpress.XtraEditors.GroupControl groupControl23;
    private DevExpress.XtraGrid.GridControl gcTactoLotes;
    private DevExpress.XtraGrid.Views.Grid.GridView gvTactoLotes;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView44;
    private DevExpress.XtraEditors.GroupControl groupControl24;
    private DevExpress.XtraGrid.GridControl gcLotes;
    private DevExpress.XtraGrid.Views.Grid.GridView gvLotes;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView46;
    private DevExpress.XtraBars.Navigation.TabNavigationPage tnpTactoMotivoNoServicio;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel39;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel40;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel41;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel15;
    private DevExpress.XtraEditors.SimpleButton simpleButton41;
    private DevExpress.XtraEditors.SimpleButton simpleButton42;
    private DevExpress.XtraEditors.SimpleButton simpleButton43;
    private DevExpress.XtraEditors.SimpleButton simpleButton44;
    private DevExpress.XtraEditors.GroupControl groupControl25;
    /// <summary>
    /// The grid field here is named gcMotivoNS, but its view is named gvMotivosNS. Use both names
    /// exactly as written.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gcMotivoNS;
    private DevExpress.XtraGrid.Views.Grid.GridView gvMotivosNS;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView48;
    private DevExpress.XtraEditors.GroupControl groupControl26;
    private DevExpress.XtraGrid.GridControl gcMotNS;
    private DevExpress.XtraGrid.Views.Grid.GridView gvMotNS;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView50;
    private DevExpress.XtraLayout.LayoutControl layoutControl2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    /// <summary>
    /// Despite its sle prefix, this field is typed as LookUpEdit, and so is sleParametros. The
    /// value type each one returns depends on its lookup settings, not on its name.
    /// </summary>
    private DevExpress.XtraEditors.LookUpEdit sleEstablecimientos;
    private DevExpress.XtraLayout.LayoutControlItem lciEstablecimiento;
    /// <summary>
    /// These are the grids for the tnpTactoDPata page, declared apart from that page's buttons and
    /// group controls above. Each has two columns and a trailing extra GridView, like the other
    /// diagnostic pages.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gcDiagnosticosTPata;
    private DevExpress.XtraGrid.Views.Grid.GridView gvDiagnosticosTPata;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
    private DevExpress.XtraGrid.GridControl gcDiagTPata;
    private DevExpress.XtraGrid.Views.Grid.GridView gvDiagTPata;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
    /// <summary>
    /// This RibbonPage is the only Ribbon-type control field declared here.
    /// </summary>
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
    private DevExpress.XtraEditors.LookUpEdit sleParametros;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    /// <summary>
    /// sbCancelar and sbAceptar are plain SimpleButtons. Declaring them does not set them as the
    /// form's CancelButton or AcceptButton.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton sbCancelar;
    private DevExpress.XtraEditors.SimpleButton sbAceptar;
    private System.Windows.Forms.Label label1;
    /// <summary>
    /// teAnios is a TextEdit, so its contents come back as text. Any number taken from it has to be
    /// parsed from that text.
    /// </summary>
    private DevExpress.XtraEditors.TextEdit teAnios;
    private DevExpress.XtraEditors.SimpleButton sbUsados;
    private System.Windows.Forms.TableLayoutPanel tlpToros;
    /// <summary>
    /// tlpToros, this button and the gcTactoToros grid make up the second part of the toros page's
    /// controls.
    /// </summary>
    private DevExpress.XtraEditors.SimpleButton sbAplicarTorosAEstablecimientos;
    private DevExpress.XtraEditors.GroupControl groupControl19;
    private DevExpress.XtraGrid.GridControl gcTactoToros;
    private DevExpress.XtraGrid.Views.Grid.GridView gvTactoToros;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView36;
    /// <summary>
    /// labelControl4 through labelControl13 are ten more protected LabelControl fields.
    /// </summary>
    protected DevExpress.XtraEditors.LabelControl labelControl4;
    protected DevExpress.XtraEditors.LabelControl labelControl5;
    protected DevExpress.XtraEditors.LabelControl labelControl6;
    protected DevExpress.XtraEditors.LabelControl labelControl7;
    protected DevExpress.XtraEditors.LabelControl labelControl8;
    protected DevExpress.XtraEditors.LabelControl labelControl9;
    protected DevExpress.XtraEditors.LabelControl labelControl10;
    protected DevExpress.XtraEditors.LabelControl labelControl11;
    protected DevExpress.XtraEditors.LabelControl labelControl12;
    protected DevExpress.XtraEditors.LabelControl labelControl13;
    private System.Windows.Forms.StatusStrip statusStrip1;
    /// <summary>
    /// These fields make up the TabForm's own chrome: a TabFormControl, one TabFormPage and a
    /// content container.
    /// </summary>
    private DevExpress.XtraBars.TabFormControl tabFormControl1;
    private DevExpress.XtraBars.TabFormPage tabFormPage1;
    private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel42;
    /// <summary>
    /// The tile navigation pane fields are a NavButton, one TileNavCategory and five TileNavItem
    /// fields. Their names say nothing about what each item does.
    /// </summary>
    private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
    private DevExpress.XtraBars.Navigation.NavButton bbNuevoSalir;
    private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
    private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
    private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
    private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
    private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
    private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
    private DevExpress.XtraEditors.LabelControl labelControl14;
    private DevExpress.XtraEditors.PictureEdit pictureEdit1;
}

}
