/*
 * Shows the program's own modal message box with German button captions. The constructor sizes the
 * form to its text, stacks a filling label over a bottom button strip, and adds the buttons for
 * the MessageBoxButtons value. AddButton chooses which button Esc and Enter press. The static
 * Show, ShowMessage, MessageDlg and ShowError create, show and dispose one box each, and return or
 * ignore the answer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// The program's message box: a text and the buttons asked for.
    /// </summary>
    public class TVMessageDialog : TVForm
    {
        public Label MessageLabel;
        public FlowLayoutPanel ButtonPanel;

        public TVMessageDialog(string text, string caption, MessageBoxButtons buttons)
        {
            ID = "MessageDialog";
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            // The box grows with its text, so every message shows whole.
            Size textSize = TextRenderer.MeasureText(text, Font, new Size(356, 0), TextFormatFlags.WordBreak);
            // The text wraps at 356 pixels, plus 24 for the label padding and 40 for the button
            // strip. A short line measuring 100 by 15 gives 380 by 120, because the minimums win.
            ClientSize = new Size(Math.Max(380, textSize.Width + 24), Math.Max(120, textSize.Height + 24 + 40));
            MessageLabel = new Label();
            MessageLabel.Text = text;
            MessageLabel.Dock = DockStyle.Fill;
            MessageLabel.Padding = new Padding(12);
            ButtonPanel = new FlowLayoutPanel();
            ButtonPanel.Dock = DockStyle.Bottom;
            ButtonPanel.Height = 40;
            ButtonPanel.FlowDirection = FlowDirection.RightToLeft;
            Controls.Add(MessageLabel);
            // The panel is added after the label, so it docks first and takes the bottom 40
            // pixels. The Fill label then takes the rest.
            Controls.Add(ButtonPanel);
            // The strip flows right to left, so the first button added is rightmost. With Yes/No,
            // "Ja" shows left of "Nein".
            switch (buttons)
            {
                case MessageBoxButtons.YesNo:
                    AddButton("Nein", DialogResult.No);
                    AddButton("Ja", DialogResult.Yes);
                    break;
                case MessageBoxButtons.YesNoCancel:
                    AddButton("Abbrechen", DialogResult.Cancel);
                    AddButton("Nein", DialogResult.No);
                    AddButton("Ja", DialogResult.Yes);
                    break;
                case MessageBoxButtons.OKCancel:
                    AddButton("Abbrechen", DialogResult.Cancel);
                    AcceptButton = AddButton("OK", DialogResult.OK);
                    break;
                // Any other value, including AbortRetryIgnore and RetryCancel, gets a single OK
                // button.
                default:
                    AcceptButton = AddButton("OK", DialogResult.OK);
                    break;
            }
        }

        private Button AddButton(string text, DialogResult result)
        {
            Button button = new Button();
            button.Text = text;
            button.DialogResult = result;
            ButtonPanel.Controls.Add(button);
            // Esc answers Cancel; a box with OK alone is closed with OK.
            if (result == DialogResult.Cancel || result == DialogResult.OK && CancelButton == null)
                CancelButton = button;
            return button;
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            using (TVMessageDialog dialog = new TVMessageDialog(text, caption, buttons))
            {
                // The box has no owner passed and is disposed once answered.
                return dialog.ShowDialog();
            }
        }

        public static void ShowMessage(string text)
        {
            Show(text, "Hinweis", MessageBoxButtons.OK);
        }

        public static DialogResult MessageDlg(string text, MessageBoxIcon icon, MessageBoxButtons buttons, int helpContext)
        {
            // The icon only chooses the caption: Question gives "Frage" and any other icon gives
            // "Hinweis".
            return Show(text, icon == MessageBoxIcon.Question ? "Frage" : "Hinweis", buttons);
        }

        public static void ShowError(string text)
        {
            Show(text, "Fehler", MessageBoxButtons.OK);
        }
    }
}
