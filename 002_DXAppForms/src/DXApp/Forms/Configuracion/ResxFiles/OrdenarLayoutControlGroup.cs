namespace DXApp.Forms.Configuracion.ResxFiles
{
    /// <summary>
    /// Holds the image and text of the header button that LayoutControlItemHelper adds to a group
    /// whose items can be reordered; they are in OrdenarLayoutControlGroup.resx.
    /// </summary>
    internal class OrdenarLayoutControlGroup
    {
    }
}
