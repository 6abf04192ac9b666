using DevExpress.XtraWaitForm;

namespace DXApp
{
    /// <summary>
    /// The wait form that screens hand to SplashScreenManager while a long task runs; its caption
    /// is set through SplashScreenManager.Default.SetWaitFormCaption.
    /// </summary>
    public partial class WFProceso : WaitForm
    {
        public WFProceso()
        {
            InitializeComponent();
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            this.lblCaption.Text = caption;
        }
    }
}
