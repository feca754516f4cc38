using System.Collections.Generic;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// Base of the document windows. The main window's actions (SaveAction, NewAction, ...) act
    /// on the active document; the document says with its Set... calls which of them are enabled.
    /// </summary>
    public class TVDocument : TVForm
    {
        public static readonly string[] MainActionNames = { "SaveAction", "BackAction", "DetailAction", "NewAction", "DeleteAction", "PrintAction", "FirstAction", "PreviousAction", "NextAction", "LastAction", "ReloadAction" };

        private readonly Dictionary<string, bool> mActionFlags = new Dictionary<string, bool>();

        public TVDocument()
        {
            KeyPreview = true;
            KeyDown += delegate (object sender, KeyEventArgs e) { HandleKeyDown(sender, e); };
            KeyPress += delegate (object sender, KeyPressEventArgs e) { HandleKeyPressed(sender, e); };
        }

        /// <summary>
        /// The document sees each key before its controls do.
        /// </summary>
        public virtual void HandleKeyDown(object sender, KeyEventArgs e)
        {
        }

        public virtual void HandleKeyPressed(object sender, KeyPressEventArgs e)
        {
        }

        public virtual VDocumentController GetDocumentController()
        {
            return null;
        }

        public virtual void Initialize()
        {
        }

        public virtual void UpdateVActions()
        {
        }

        public virtual void SetActivePageIndex(int index)
        {
        }

        /// <summary>
        /// Prints the current state; a document may print another way.
        /// </summary>
        public virtual void DoPrint()
        {
            VDocumentController controller = GetDocumentController();
            if (controller != null && controller.GetState() != null)
                controller.GetState().Print();
        }

        public void SetReload(bool enabled) { SetMainAction("ReloadAction", enabled); }
        public void SetBack(bool enabled) { SetMainAction("BackAction", enabled); }
        public void SetDetail(bool enabled) { SetMainAction("DetailAction", enabled); }
        public void SetNext(bool enabled) { SetMainAction("NextAction", enabled); }
        public void SetPrevious(bool enabled) { SetMainAction("PreviousAction", enabled); }
        public void SetLast(bool enabled) { SetMainAction("LastAction", enabled); }
        public void SetFirst(bool enabled) { SetMainAction("FirstAction", enabled); }
        public void SetSave(bool enabled) { SetMainAction("SaveAction", enabled); }
        public void SetNew(bool enabled) { SetMainAction("NewAction", enabled); }
        public void SetDelete(bool enabled) { SetMainAction("DeleteAction", enabled); }
        public void SetPrint(bool enabled) { SetMainAction("PrintAction", enabled); }

        private void SetMainAction(string name, bool enabled)
        {
            mActionFlags[name] = enabled;
            if (IsActiveDocument())
            {
                Burkovsky.Controls.TTntAction action = NetHelpers.FindActionByName(MdiParent, name);
                if (action != null)
                    action.Enabled = enabled;
            }
        }

        /// <summary>
        /// True while this is the document the main window's actions act on.
        /// </summary>
        public bool IsActiveDocument()
        {
            return MdiParent != null && !IsDisposed && MdiParent.ActiveMdiChild == this;
        }

        /// <summary>
        /// Sets the main window's actions as this document last said.
        /// </summary>
        public void ApplyMainActions()
        {
            if (MdiParent == null)
                return;
            foreach (string name in MainActionNames)
            {
                Burkovsky.Controls.TTntAction action = NetHelpers.FindActionByName(MdiParent, name);
                bool enabled;
                if (action != null)
                    action.Enabled = mActionFlags.TryGetValue(name, out enabled) && enabled;
            }
        }
    }
}
