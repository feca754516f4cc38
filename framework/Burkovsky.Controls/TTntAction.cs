using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Burkovsky.Controls
{
    /// <summary>
    /// A command that menu items, tool buttons and controls are bound to; the bound items follow
    /// its Enabled, Text and image, and a click on any of them runs Execute.
    /// </summary>
    public class TTntAction : Component
    {
        private bool mEnabled = true;
        private string mText = "";

        public string Category { get; set; }
        public bool Checked { get; set; }
        public string ID { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Keys ShortcutKeys { get; set; }
        public string ToolTipText { get; set; }

        /// <summary>
        /// The action list that holds this action (set when it is added to the list).
        /// </summary>
        public Component ActionList { get; set; }

        public event EventHandler Execute;

        /// <summary>
        /// Raised when Enabled or Text changes, so that the bound items follow.
        /// </summary>
        public event EventHandler Changed;

        public string Text
        {
            get { return mText; }
            set { mText = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool Enabled
        {
            get { return mEnabled; }
            set
            {
                if (mEnabled == value)
                    return;
                mEnabled = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool Visible
        {
            get { return mVisible; }
            set
            {
                if (mVisible == value)
                    return;
                mVisible = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }
        private bool mVisible = true;

        /// <summary>
        /// Runs the action's handlers, if it is enabled.
        /// </summary>
        public void DoExecute()
        {
            if (mEnabled && Execute != null)
                Execute(this, EventArgs.Empty);
        }
    }
}
