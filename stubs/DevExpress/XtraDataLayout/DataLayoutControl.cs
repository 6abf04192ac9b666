// Stand-in for DevExpress XtraDataLayout (not served by any registry): a LayoutControl that also keeps a data source.
namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }
}
