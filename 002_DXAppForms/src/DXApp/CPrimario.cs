namespace DXApp
{
    /// <summary>
    /// The program's main window and its login dialog, one of each for the whole session. Every
    /// screen opens its children in MainForm, and signing out shows Formlogin again.
    /// </summary>
    public static class CPrimario
    {
        private static FrmMain mainForm;
        private static FrmLogin formlogin;

        public static FrmMain MainForm
        {
            get
            {
                if (mainForm == null)
                    mainForm = new FrmMain();
                return mainForm;
            }
        }

        public static FrmLogin Formlogin
        {
            get
            {
                if (formlogin == null || formlogin.IsDisposed)
                    formlogin = new FrmLogin();
                return formlogin;
            }
        }
    }
}
