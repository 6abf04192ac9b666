/*
 * Form subclass that prompts for one line of text. Callers show it with ShowDialog, check the
 * returned DialogResult, then read InputValue.
 */
using System.Windows.Forms;

namespace Negocio.Clases
{
    public class InputDialog : Form
    {
        private TextBox textBox;
        private Button okButton;
        private Button cancelButton;

        public string InputValue => textBox.Text;

        public InputDialog(string prompt, string title, string defaultValue)
        {
            this.Text = title;
            this.StartPosition = FormStartPosition.CenterParent;

            Label promptLabel = new Label() { Text = prompt, Dock = DockStyle.Top };
            textBox = new TextBox() { Text = defaultValue, Dock = DockStyle.Top };
            // Clicking a button whose DialogResult is set closes the modal form with that value.
            okButton = new Button() { Text = "OK", DialogResult = DialogResult.OK };
            cancelButton = new Button() { Text = "Cancelar", DialogResult = DialogResult.Cancel };

            // The right-to-left flow places the first-added OK button at the right edge, with
            // Cancelar to its left.
            FlowLayoutPanel panel = new FlowLayoutPanel()
            {
                FlowDirection = FlowDirection.RightToLeft,
                Dock = DockStyle.Bottom
            };
            panel.Controls.Add(okButton);
            panel.Controls.Add(cancelButton);

            this.Controls.Add(panel);
            this.Controls.Add(textBox);
            this.Controls.Add(promptLabel);
        }
    }
}
