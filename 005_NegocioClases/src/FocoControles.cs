/*
 * Gives focus feedback on DevExpress and WinForms controls. The TomarFoco overloads enlarge the
 * font to 10 points and tint the caption or label with the skin's Information color. The DejarFoco
 * overloads set the font back to 9 points and the text to the skin's ControlText color. Callers
 * pair a TomarFoco call on enter with the matching DejarFoco call on leave.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Negocio.Clases
{
    public class FocoControles
    {
        //el control lo tomamos de la libreria : LayoutControlItem
        public void TomarFoco(LayoutControlItem mylabel)
        {
            // The new Font is built from the family name and size alone, so it has regular style
            // and any bold or italic on the hosted control is lost.
            mylabel.Control.Font = new System.Drawing.Font(mylabel.Control.Font.Name, 10);
            mylabel.AppearanceItemCaption.ForeColor = DXSkinColors.ForeColors.Information;
            mylabel.AppearanceItemCaption.BorderColor = DXSkinColors.ForeColors.Information;
        }
        public void TomarFoco(TextEdit mytext, LabelControl mylabel)
        {
            mytext.Font = new System.Drawing.Font(mytext.Font.Name, 10);
            mylabel.ForeColor = DXSkinColors.ForeColors.Information;
        }
        public void TomarFoco(ToggleSwitch control)
        {
        }

        //limpiamos el foco
        public void DejarFoco(LayoutControlItem mylabel)
        {
        }
        public void DejarFoco(ToggleSwitch control)
        {
            control.Font = new System.Drawing.Font(control.Font.Name, 9);
            control.ForeColor = DXSkinColors.ForeColors.ControlText;
        }
        public void DejarFoco(TextEdit mytext, LabelControl mylabel)
        {
            mytext.Font = new System.Drawing.Font(mytext.Font.Name, 9);
            mylabel.ForeColor = DXSkinColors.ForeColors.ControlText;
        }
    }
}
