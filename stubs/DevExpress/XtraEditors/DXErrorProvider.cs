// Stand-in for DevExpress XtraEditors.DXErrorProvider (not served by any registry): built on the Windows Forms ErrorProvider.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    public delegate void GetErrorIconEventHandler(GetErrorIconEventArgs e);

    public class GetErrorIconEventArgs : EventArgs
    {
        public GetErrorIconEventArgs(ErrorType errorType)
        {
            ErrorType = errorType;
        }

        public ErrorType ErrorType { get; private set; }
        public Image ErrorIcon { get; set; }
    }

    /// <summary>An ErrorProvider whose errors carry a type; GetErrorIcon may choose the icon shown for each type.</summary>
    public class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }

        public DXErrorProvider(IContainer container) : base(container) { }

        public static event GetErrorIconEventHandler GetErrorIcon;

        public new void SetError(Control control, string errorText)
        {
            SetError(control, errorText, ErrorType.Default);
        }

        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (!string.IsNullOrEmpty(errorText) && GetErrorIcon != null)
            {
                var e = new GetErrorIconEventArgs(errorType);
                GetErrorIcon(e);
                // The icon is set on the whole provider, so every control's error shows the last
                // icon chosen; DevExpress shows each control's icon by that control's own error
                // type.
                var bitmap = e.ErrorIcon as Bitmap;
                if (bitmap != null)
                    Icon = Icon.FromHandle(bitmap.GetHicon());
            }
            base.SetError(control, errorText ?? "");
        }

        public void ClearErrors()
        {
            Clear();
        }
    }
}
