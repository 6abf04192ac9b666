/*
 * Extends the DevExpress printable component link with a CustomDrawPageHeader event whose
 * arguments carry a BrickGraphics; the event is raised through the protected virtual
 * OnCustomDrawPageHeader, which does nothing when no handler is subscribed.
 */
using System;
using DevExpress.XtraPrinting;

namespace Negocio.Clases
{
    public class CustomPrintableComponentLink : PrintableComponentLink
    {
        public event EventHandler<CustomDrawPageHeaderEventArgs> CustomDrawPageHeader;

        public CustomPrintableComponentLink(PrintingSystem ps) : base(ps) { }

        protected virtual void OnCustomDrawPageHeader(CustomDrawPageHeaderEventArgs e)
        {
            CustomDrawPageHeader?.Invoke(this, e);
        }
    }
    public class CustomDrawPageHeaderEventArgs : EventArgs
    {
        public BrickGraphics Graph { get; set; }
    }
}
