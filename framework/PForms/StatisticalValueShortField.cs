using System;
using System.Windows.Forms;
using PersonnelWrapper;
using VarCom10;

namespace PForms
{
    /// <summary>
    /// An edit for a statistical value of the active document's company: it shows the key, the
    /// button (or F4) opens the search, and a typed key that fits one value takes it when the
    /// field is left. Without a value it gives an empty one (object id "").
    /// </summary>
    public class StatisticalValueShortField : TVEditPanel
    {
        private StatisticalValueShort mValue = new StatisticalValueShort();
        private TVStatisticalValueSearchForm mSearchForm;

        public StatisticalValueShortField()
        {
            OnButtonClick += delegate { Search(true); };
            OnPanelExit += delegate { if (Text != mValue.GetRoot().GetKey()) Search(false); };
        }

        private static string OidPCompany()
        {
            Form main = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            TVDocument document = main == null ? null : main.ActiveMdiChild as TVDocument;
            if (document != null && document.GetDocumentController() != null)
                return document.GetDocumentController().GetCurrentCompany().ObjectID;
            return BaseWrapper.Session.CurrentCompany.ObjectID;
        }

        private void Search(bool mustShow)
        {
            if (!mustShow && Text.Length == 0)
            {
                SetOidStatisticalValue("");
                return;
            }
            if (mSearchForm == null)
                mSearchForm = new TVStatisticalValueSearchForm();
            mSearchForm.ShowStatisticalValues(mustShow, Text, OidPCompany());
            if (mSearchForm.DialogResult == DialogResult.OK && mSearchForm.GetSelected() != null)
                mValue = mSearchForm.GetSelected();
            Text = mValue.GetRoot().GetKey();
        }

        public void SetOidStatisticalValue(string oid)
        {
            mValue = (oid.Length > 0 ? StatisticalValueShort.GetObjectFromObjectId(oid) : null) ?? new StatisticalValueShort();
            Text = mValue.GetRoot().GetKey();
        }

        public StatisticalValueShort GetStatisticalValueShort()
        {
            return new StatisticalValueShort(mValue);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && mSearchForm != null)
                mSearchForm.Dispose();
            base.Dispose(disposing);
        }
    }
}
