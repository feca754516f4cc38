/*
 * Controller of the Bescheinigung 303 document; it holds at most one Vorgaben dialog, replaced on
 * each create and disposed together with the controller. GetVorgaben303OkCancelDialog returns null
 * until the first create.
 */
using System.Collections.Generic;
using BaseWrapper;
using VarCom10;

namespace VBescheinigung303
{
    /// <summary>
    /// Controller der Bescheinigung 303: hält den Dialog der Vorgaben.
    /// </summary>
    public class Bescheinigung303Controller : VDocumentController
    {
        private TVorgaben303OkCancelDialog mVorgaben303OkCancelDialog;

        public Bescheinigung303Controller(TVBescheinigung303Form form) : base(form)
        {
        }

        /// <summary>
        /// Die Sortierung der Mitarbeiterliste: die des Geschäftsobjekts (nach Personalnummer).
        /// </summary>
        public static void GetSortierung(ref Sortierung ret)
        {
            // The temporary sort is disposed on leaving the block; ret gets a new Sortierung built
            // from it, with an empty element list.
            using (Sortierung sortierung = new Sortierung())
            {
                sortierung.SetSortierungElements(new List<SortierungElement>());
                ret = new Sortierung(sortierung);
            }
        }

        public void CreateVorgaben303OkCancelDialog()
        {
            // The previous dialog is disposed, so repeated creates leave only one alive.
            if (mVorgaben303OkCancelDialog != null)
                mVorgaben303OkCancelDialog.Dispose();
            mVorgaben303OkCancelDialog = new TVorgaben303OkCancelDialog(this);
        }

        public TVorgaben303OkCancelDialog GetVorgaben303OkCancelDialog()
        {
            return mVorgaben303OkCancelDialog;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && mVorgaben303OkCancelDialog != null)
            {
                mVorgaben303OkCancelDialog.Dispose();
                mVorgaben303OkCancelDialog = null;
            }
            base.Dispose(disposing);
        }
    }
}
