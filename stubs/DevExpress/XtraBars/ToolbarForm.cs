// Stand-in for DevExpress XtraBars ToolbarForm (not served by any registry): a form with a toolbar strip, built on Windows Forms.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.ToolbarForm
{
    public class ToolbarForm : DevExpress.XtraEditors.XtraForm
    {
        public ToolbarFormControl ToolbarFormControl { get; set; }
    }

    public class ToolbarFormControl : Control, ISupportInitialize
    {
        public ToolbarForm ToolbarForm { get; set; }
        public ToolbarFormManager Manager { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ToolbarFormManager : BarManager
    {
        public ToolbarFormManager(IContainer container) : base(container) { }
    }
}
