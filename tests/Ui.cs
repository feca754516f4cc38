using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using Enterprise;
using VarCom10;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives the program as a user does: a fresh store and main window per test, the main
    /// window's actions, typing into grid cells, and answers to the modal dialogs that come up.
    /// </summary>
    public class Ui : IDisposable
    {
        public readonly TVMainForm Main;
        private readonly List<Action<Form>> mAnswers = new List<Action<Form>>();
        private readonly HashSet<Form> mAnswered = new HashSet<Form>();
        private readonly System.Threading.Timer mTimer;
        private bool mClosing;

        /// <summary>
        /// The texts of the dialogs answered.
        /// </summary>
        public readonly List<string> Dialogs = new List<string>();

        public Ui()
        {
            Store.Reset();
            Main = new TVMainForm();
            Main.Show();
            Application.DoEvents();
            // The dialogs are looked for on the window's own thread, also while one is modal.
            mTimer = new System.Threading.Timer(delegate
            {
                try
                {
                    Main.BeginInvoke((MethodInvoker)AnswerDialog);
                }
                catch (InvalidOperationException)
                {
                }
            }, null, 50, 50);
        }

        /// <summary>
        /// Opens a document from the main window's menu "Dokumente".
        /// </summary>
        public TVDocument Open(string caption)
        {
            foreach (ToolStripItem item in Main.DocumentsMenu.DropDownItems)
            {
                if (item.Text == caption)
                    item.PerformClick();
            }
            Application.DoEvents();
            return (TVDocument)Main.ActiveDocument();
        }

        public void Run(string actionName)
        {
            NetHelpers.FindActionByName(Main, actionName).DoExecute();
            Application.DoEvents();
        }

        public bool Enabled(string actionName)
        {
            return NetHelpers.FindActionByName(Main, actionName).Enabled;
        }

        /// <summary>
        /// The next modal dialog gets this answer.
        /// </summary>
        public void Answer(Action<Form> answer)
        {
            mAnswers.Add(answer);
        }

        public void Answer(DialogResult result)
        {
            Answer(form => form.DialogResult = result);
        }

        private void AnswerDialog()
        {
            mAnswered.RemoveWhere(form => form.IsDisposed || !form.Visible);
            foreach (Form form in Application.OpenForms)
            {
                if (form.IsDisposed || !form.Visible || !form.Modal || mAnswered.Contains(form))
                    continue;
                mAnswered.Add(form);
                // A dialog shown again soon after (the same form) is answered again.
                form.VisibleChanged += Forget;
                TVMessageDialog message = form as TVMessageDialog;
                Dialogs.Add(message != null ? message.MessageLabel.Text : form.Text);
                if (mAnswers.Count == 0)
                {
                    // Unasked dialogs are cancelled; on closing, pending changes are dropped.
                    form.DialogResult = mClosing ? DialogResult.No : DialogResult.Cancel;
                    return;
                }
                Action<Form> answer = mAnswers[0];
                mAnswers.RemoveAt(0);
                answer(form);
                return;
            }
        }

        private void Forget(object sender, EventArgs e)
        {
            Form form = (Form)sender;
            if (!form.Visible)
            {
                mAnswered.Remove(form);
                form.VisibleChanged -= Forget;
            }
        }

        /// <summary>
        /// Types text into a grid cell as a user does; false when the cell cannot be edited.
        /// </summary>
        public static bool Type(VGrid grid, int col, int row, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[col];
            // The grid edits on enter: selecting the cell may already have begun the edit.
            if (!grid.IsCurrentCellInEditMode && !grid.BeginEdit(true))
                return false;
            grid.EditingControl.Text = text;
            bool ended = grid.EndEdit();
            Application.DoEvents();
            return ended;
        }

        /// <summary>
        /// Clicks a control as the mouse does (a check box toggles first).
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Types text into an edit and leaves it, as a user does.
        /// </summary>
        public static void Enter(TVEditPanel panel, string text)
        {
            panel.Text = text;
            panel.Edit.Modified = true;
            typeof(Control).GetMethod("OnLeave", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(panel, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public static List<string> Column(VGrid grid, int col)
        {
            List<string> values = new List<string>();
            for (int row = 0; row < grid.RowCount; row++)
                values.Add(grid.GetCellValueAsString(col, row));
            return values;
        }

        public void Dispose()
        {
            List<Action<Form>> unused = new List<Action<Form>>(mAnswers);
            mAnswers.Clear();
            mClosing = true;
            Main.Close();
            Application.DoEvents();
            mTimer.Dispose();
            Main.Dispose();
            Assert.Empty(unused);
        }

        /// <summary>
        /// Clicks the middle of the area of the control with the left mouse button (clicks = 2: a
        /// double click): each click goes to the control on top at that point (e.g. a cell's
        /// editor), in the order of the window's messages: down, click, up.
        /// </summary>
        public static void Mouse(Control control, System.Drawing.Rectangle area, int clicks = 1)
        {
            for (int click = 1; click <= clicks; click++)
            {
                Control target = control;
                System.Drawing.Point at = new System.Drawing.Point(area.X + area.Width / 2, area.Y + area.Height / 2);
                for (Control child; (child = target.GetChildAtPoint(at)) != null && child.Visible; target = child)
                    at.Offset(-child.Left, -child.Top);
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, click, at.X, at.Y, 0);
                // The pointer is there too: Mono's grid finds a double-clicked cell at the pointer.
                Cursor.Position = target.PointToScreen(at);
                target.Focus();
                foreach (string name in click == 1 ? new[] { "OnMouseDown", "OnClick", "OnMouseClick", "OnMouseUp" } : new[] { "OnMouseDown", "OnDoubleClick", "OnMouseDoubleClick", "OnMouseUp" })
                    typeof(Control).GetMethod(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(target, new object[] { e });
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Clicks a grid cell with the mouse (clicks = 2: a double click).
        /// </summary>
        public static void Mouse(DataGridView grid, int col, int row, int clicks = 1)
        {
            Mouse(grid, grid.GetCellDisplayRectangle(col, row, false), clicks);
        }

        /// <summary>
        /// Presses a key in the control (a form: its focused control) as the keyboard does: the
        /// control and the form's dialog keys (Esc, Enter) see it first, then the control's window
        /// the key and the character typed with it.
        /// </summary>
        public static void Press(Control control, Keys key, char typed = '\0')
        {
            Control target = (control as Form)?.ActiveControl ?? control;
            Message message = Message.Create(target.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            if (!target.PreProcessMessage(ref message))
            {
                System.Reflection.MethodInfo wndProc = typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                wndProc.Invoke(target, new object[] { message });
                if (typed != '\0')
                    wndProc.Invoke(target, new object[] { Message.Create(target.Handle, 0x102, (IntPtr)typed, IntPtr.Zero) });
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Right-clicks the control at the point as the mouse does (button down, button up); true
        /// when the menu is open once the click is handled. A menu of Mono's own that runs its own
        /// loop (the text box's) is closed then, so the test goes on.
        /// </summary>
        public static bool RightClick(Control control, System.Drawing.Point at, ToolStripDropDown menu)
        {
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            bool open = false;
            control.BeginInvoke((MethodInvoker)delegate
            {
                open = menu.Visible;
                object own = control is TextBox ? typeof(TextBox).GetField("menu", flags).GetValue(control) : null;
                if (own != null)
                    ((Control)typeof(Menu).GetField("Wnd", flags).GetValue(own))?.Hide();
            });
            System.Reflection.MethodInfo wndProc = typeof(Control).GetMethod("WndProc", flags);
            foreach (int msg in new[] { 0x204, 0x205 })
                wndProc.Invoke(control, new object[] { Message.Create(control.Handle, msg, (IntPtr)2, (IntPtr)(at.Y << 16 | at.X)) });
            Application.DoEvents();
            return open;
        }
    }
}
