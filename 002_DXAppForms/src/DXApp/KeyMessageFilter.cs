using System.Windows.Forms;

namespace DXApp
{
    /// <summary>
    /// Installed message filter that lets every message through unchanged.
    /// </summary>
    public class KeyMessageFilter : IMessageFilter
    {
        public bool PreFilterMessage(ref Message m)
        {
            // Return false to allow the message to be processed further
            return false;
        }
    }
}
