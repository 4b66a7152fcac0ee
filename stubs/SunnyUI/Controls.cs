/*
 * Stands in for the Sunny.UI control library, which no registry serves: each class is a plain
 * WinForms control with just what the plug-in uses.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>An edit dialog: OK and Cancel close it with that DialogResult.</summary>
    public class UIEditForm : Form
    {
        public UIEditForm()
        {
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            bar.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(bar);
            AcceptButton = ok;
            CancelButton = cancel;
            StartPosition = FormStartPosition.CenterParent;
        }
    }

    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }
}
