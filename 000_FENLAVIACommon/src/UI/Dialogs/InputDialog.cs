/*
 * Builds a fixed-size modal form from a message, an optional input control and OK or Cancel
 * buttons, for the dialogs that derive from it. The constructor stacks the message label, the
 * input and a row of buttons top-down in one auto-sized panel, and the form grows or shrinks to
 * fit that panel. Subclasses pass their control in and read it back through Input. Each button
 * carries a DialogResult, so a click sets the form's result with no handler.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FENLAVIA.Common.UI.Dialogs
{
    /// <summary>
    /// A small modal dialog: a message, an optional input control below it, an OK button and,
    /// where asked for, a Cancel button.
    /// </summary>
    public class InputDialog : Form
    {
        protected InputDialog(string title, string message, Control input, bool withCancel)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            var content = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(8) };
            // MaximumSize with width 420 and height 0 wraps long messages at 420 pixels instead of
            // widening the dialog, with no limit on height.
            content.Controls.Add(new Label { Text = message, AutoSize = true, MaximumSize = new Size(420, 0) });
            if (input != null)
            {
                Input = input;
                input.Width = 300;
                content.Controls.Add(input);
            }

            var buttons = new FlowLayoutPanel { AutoSize = true };
            // Enter presses OK; Escape presses Cancel only when withCancel added that button.
            AcceptButton = AddButton(buttons, "OK", DialogResult.OK);
            if (withCancel)
            {
                CancelButton = AddButton(buttons, "Cancel", DialogResult.Cancel);
            }
            content.Controls.Add(buttons);
            Controls.Add(content);
        }

        /// <summary>
        /// Null when the constructor got no input control.
        /// </summary>
        protected Control Input { get; }

        static Button AddButton(FlowLayoutPanel buttons, string text, DialogResult result)
        {
            var button = new Button { Text = text, DialogResult = result };
            buttons.Controls.Add(button);
            return button;
        }
    }
}
