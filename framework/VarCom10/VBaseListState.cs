using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// Base of the states that show a grid: what the grid asks of its state, and the list
    /// behaviour that does not depend on the type of the objects.
    /// </summary>
    public abstract class VBaseListState : VState, IGridState
    {
        /// <summary>
        /// While false, DoDelete deletes without asking (several rows deleted after one question).
        /// </summary>
        protected bool mAskDelete = true;

        protected VBaseListState(VDocumentController controller) : base(controller)
        {
        }

        public abstract VCellFormatter GridGetCellFormatter(int col, int row);
        public abstract bool GridIsCellEditable(int col, int row);
        public abstract void GridDetailInvoked(int col, int row, ref string s, bool mustShow);
        public abstract void GridRowSelected(int row);
        public abstract void GridCellChanged(int col, int row);
        public abstract System.Windows.Forms.DataGridViewContentAlignment GridGetAlignment(int col, int row);

        /// <summary>
        /// Runs when the editor of a cell is left with value; valid = false keeps the editor open.
        /// </summary>
        public virtual void GridEditorExit(int col, int row, ref string value, ref bool valid) { }

        /// <summary>
        /// A double click on a cell that is neither edited nor searched.
        /// </summary>
        public virtual void GridDblClick() { }

        /// <summary>
        /// True while the list's grid is shown (not on a tab in the background).
        /// </summary>
        public virtual bool IsGridShown() { return false; }

        /// <summary>
        /// Runs after the grid was filled.
        /// </summary>
        public virtual void SetGridFormat() { }

        /// <summary>
        /// Runs after a load, before the grid is filled: sets the row to select.
        /// </summary>
        public virtual void SetmPos() { }
    }

    /// <summary>
    /// Events a document sends to a state (NotifyState).
    /// </summary>
    public static class StateEvents
    {
        public const int VK_ADD_KEY_PRESSED_EVENT = 1;
    }

    public static class DateHelper
    {
        public static string GetViewDate(VDate date)
        {
            return date == null ? "" : date.ToString();
        }

        /// <summary>
        /// The date a text means: d.m.yyyy, d.m.yy, d.m (this year) or ddmmyyyy; blank is the empty
        /// date. Any other text is an error.
        /// </summary>
        public static VDate _GuessDate(string text)
        {
            text = (text ?? "").Trim();
            if (text.Length == 0)
                return new VDate(VDate.EMPTYDATE);
            VDate date;
            if (VDate.TryParse(text, out date))
                return date;
            DateTime value;
            if (DateTime.TryParseExact(text, new[] { "d.M", "d.M.", "ddMMyyyy", "ddMMyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                return VDate.FromDateTime(value);
            throw new VException("DateHelper", "\"" + text + "\" ist kein gültiges Datum.", 1);
        }
    }

    public delegate void ChangeEventHandler(object sender);
}
