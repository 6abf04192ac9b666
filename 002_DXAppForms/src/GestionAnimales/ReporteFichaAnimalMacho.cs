/*
 * Holds the declared state of a DevExpress XtraReport partial class. That state is a reduced
 * animal view model, ten Animal references, and the report's bands, binding sources, tables,
 * labels, chart and picture box. The ten Animal references cover two parents, four grandparents
 * and four great-grandparents. Every data field starts as null, so it must be assigned before
 * anything reads it, or the reader must handle null. The pedigree labels prefixed sli mirror the
 * Animal fields one for one, plus a label for the principal animal, so changes to one set usually
 * need the matching change in the other.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using Negocios.Clases;

namespace DXApp.Forms.GestionAnimales
{
    public partial class ReporteFichaAnimalMacho : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// View model of type VMFichaReducidaAnimal for the animal the sheet is about; it holds
        /// null until something assigns it.
        /// </summary>
        private VMFichaReducidaAnimal vmAnimal = null;
        /// <summary>
        /// Maternal and paternal ancestors are kept in separate fields per line, and each starts
        /// null, so an unknown ancestor shows up as null rather than as an empty Animal.
        /// </summary>
        private CDatos.DataModel.Animal madre = null;
        private CDatos.DataModel.Animal padre = null;
        private CDatos.DataModel.Animal AbuelaPorMadre = null;
        private CDatos.DataModel.Animal AbueloPorMadre = null;
        private CDatos.DataModel.Animal AbuelaPorPadre = null;
        private CDatos.DataModel.Animal AbueloPorPadre = null;
        /// <summary>
        /// Only one great-grandmother and one great-grandfather are held per side, not the four per
        /// side a complete third generation has; this matches the two Bis labels per side declared
        /// further down.
        /// </summary>
        private CDatos.DataModel.Animal BisAbuelaPorPadre = null;
        private CDatos.DataModel.Animal BisAbueloPorPadre = null;
        private CDatos.DataModel.Animal BisAbuelaPorMadre = null;
        private CDatos.DataModel.Animal BisAbueloPorMadre = null;

        /// <summary>
        /// Standard report bands: DevExpress prints TopMargin and BottomMargin on every page and
        /// repeats Detail once per row of the report's data source.
        /// </summary>
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRControlStyle baseControlStyle;
        /// <summary>
        /// Three separate BindingSource instances let parts of the report bind to different lists;
        /// the Eventos and Pesada suffixes keep the extra two apart from the main bindingSource.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource;
        private XRPanel xrPanel1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private GroupHeaderBand GroupHeader1;
        private GroupHeaderBand GroupHeader4;
        private System.Windows.Forms.BindingSource bindingSourceEventos;
        private GroupHeaderBand GroupHeader5;
        private System.Windows.Forms.BindingSource bindingSourcePesada;
        private DevExpress.Data.ODataLinq.ODataInstantFeedbackSource oDataInstantFeedbackSource1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcBovino;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcMásInformación;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcCategoríaÍcono;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private PageHeaderBand PageHeader;
        private XRLabel labelEventos;
        private XRPageInfo xrPageInfo1;
        private XRTable xrTable5;
        private XRTableRow xrTableRow18;
        private XRTableCell xrTableCell31;
        private XRTableCell xrTableCell32;
        private XRLabel xrLabel4;
        private XRTable xrTable6;
        private XRTableRow xrTableRow19;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell1;
        private XRTableRow xrTableRow22;
        private XRTableCell xrTableCell35;
        private XRTableCell xrTableCell2;
        private XRTableRow xrTableRow23;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell38;
        private XRTableRow xrTableRow24;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell43;
        private XRTableRow xrTableRow25;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private XRTableRow xrTableRow26;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRLabel xrLabel10;
        private XRTable xrTable1;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCell20;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell14;
        private XRLabel xrLabel24;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRTable xrTable8;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell46;
        private XRTableCell xrTableCell47;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell48;
        private XRTableCell xrTableCell50;
        private XRTableRow xrTableRow20;
        private XRTableCell xrTableCell51;
        private XRTableCell xrTableCell52;
        private XRTableRow xrTableRow21;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell15;
        /// <summary>
        /// Chart control typed XRChart; the DevExpress.XtraCharts using at the top gives this file
        /// access to chart series and diagram types.
        /// </summary>
        private XRChart xrChartPesada;
        private XRLabel xrLabel34;
        private XRLabel xrLabel11;
        private XRPanel xrPanel2;
        /// <summary>
        /// One label per pedigree slot, for the principal animal, its parents, grandparents and
        /// great-grandparents; each name pairs with an Animal field above, for example
        /// sliAbuelaPorMadre with AbuelaPorMadre and sliBisAbueloPadre with BisAbueloPorPadre.
        /// </summary>
        private XRLabel sliBisAbueloPadre;
        private XRLabel sliAbueloPorPadre;
        private XRLabel sliBisAbuelaPadre;
        private XRLabel sliAbuelaPorPadre;
        private XRLabel sliBisAbueloMadre;
        private XRLabel sliAbueloPorMadre;
        private XRLabel sliBisAbuelaMadre;
        private XRLabel sliAbuelaPorMadre;
        private XRLabel sliPadre;
        private XRLabel sliMadre;
        private XRLabel sliPrincipal;
        private XRLabel xrLabel13;
        private XRLabel xrLabel12;
        private XRLabel xrLabel1;
        private XRLabel establecimiento;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel7;
        /// <summary>
        /// Events table declared with a single row, xrTableRow8, holding four cells; adding a
        /// column means declaring another XRTableCell field here and adding it to that row.
        /// </summary>
        private XRTable xrTEventos;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell49;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell42;
        private XRLabel xrLabel2;
    }
}
