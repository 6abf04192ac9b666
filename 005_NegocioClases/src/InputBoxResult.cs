/*
 * Read-only pair holding the result a dialog closed with and the contents of its text box,
 * produced by InputBox.Show.
 */
using System.Windows.Forms;

namespace Negocio.Clases
{
    public class InputBoxResult
    {
        public DialogResult ReturnCode { get; private set; }
        public string TextResult { get; private set; }

        public InputBoxResult(DialogResult returnCode, string textResult)
        {
            ReturnCode = returnCode;
            TextResult = textResult;
        }
    }
}
