using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// The ways a state can lead to another state of its document.
    /// </summary>
    public enum StateNavigation
    {
        NEXT_STATE,
        PREVIOUS_STATE,
        HISTORY_STATE,
        EFFECTIVE_STATE,
        OPTIONS_STATE
    }

    /// <summary>
    /// Type argument of a data source that carries no extra data.
    /// </summary>
    public class EmptyData
    {
    }

    /// <summary>
    /// A state whose selected business object another state reads.
    /// </summary>
    public interface DataSource<T, D>
    {
        T GetSelected();
    }

    /// <summary>
    /// Shows the wait cursor until disposed.
    /// </summary>
    public class VWaitCursor : IDisposable
    {
        private readonly Cursor mOld;

        public VWaitCursor()
        {
            mOld = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = mOld;
        }
    }

    /// <summary>
    /// While a guard is open, the document does not update its actions; the last guard to close
    /// updates them once.
    /// </summary>
    public class Guard : IDisposable
    {
        private VDocumentController mController;

        public Guard(VDocumentController controller)
        {
            mController = controller;
            if (mController != null)
                mController.mGuardCount++;
        }

        public void Dispose()
        {
            if (mController != null)
            {
                mController.mGuardCount--;
                mController = null;
            }
        }
    }

    /// <summary>
    /// A list of texts, read by index.
    /// </summary>
    public class TTntStringList : IDisposable
    {
        public List<string> Strings = new List<string>();

        /// <summary>
        /// The object of each text (null where none was given).
        /// </summary>
        public List<object> Objects = new List<object>();

        public int Count
        {
            get { return Strings.Count; }
        }

        public void Add(string text)
        {
            AddObject(text, null);
        }

        public void AddObject(string text, object value)
        {
            Strings.Add(text);
            Objects.Add(value);
        }

        public void Delete(int index)
        {
            Strings.RemoveAt(index);
            Objects.RemoveAt(index);
        }

        public int IndexOf(string text)
        {
            return Strings.IndexOf(text);
        }

        public virtual void Clear()
        {
            Strings.Clear();
            Objects.Clear();
        }

        public virtual void Dispose()
        {
        }
    }

    public static class NetHelpers
    {
        /// <summary>
        /// Disposes the elements of the list and drops it.
        /// </summary>
        public static void delVec<T>(ref List<T> list)
        {
            if (list == null)
                return;
            foreach (T item in list)
            {
                IDisposable disposable = item as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
            list.Clear();
            list = null;
        }

        /// <summary>
        /// The action with that ID in one of the form's action lists, or null.
        /// </summary>
        public static Burkovsky.Controls.TTntAction FindActionByName(Control form, string name)
        {
            if (form == null)
                return null;
            foreach (Control control in form.Controls)
            {
                TTntActionList list = control as TTntActionList;
                if (list != null)
                {
                    foreach (Burkovsky.Controls.TTntAction action in list.Actions)
                    {
                        if (action.ID == name)
                            return action;
                    }
                }
                Burkovsky.Controls.TTntAction found = FindActionByName(control, name);
                if (found != null)
                    return found;
            }
            return null;
        }

        public static bool Designing()
        {
            return LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }
    }
}
