using System.Windows.Forms;
using Burkovsky.Controls;

namespace VarCom10
{
    /// <summary>
    /// A multi-line edit.
    /// </summary>
    public class TVMemo : TVEdit
    {
        public int MaxLines { get; set; }

        public TVMemo()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    public class TVRadioButton : RadioButton
    {
        public TVLabel VLabel { get; set; }
    }

    public static class ActionExtensions
    {
        /// <summary>
        /// Binds item to action through the action list, written as a call on the item.
        /// </summary>
        public static void SetAction(this object item, TTntActionList list, TTntAction action)
        {
            list.SetAction(item, action);
        }
    }
}
