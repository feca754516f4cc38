using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using VarCom10;

namespace VHIYearLimitReport
{
    public partial class HIYearLimitReportListState
    {
        public HIYearLimitReportListState(TVHIYearLimitReportListFrame frame, HIYearLimitReportController controller, DataSource<EmployeeExtended, EmptyData> dataSource)
            : base(controller, frame.Grid)
        {
            mFrame = frame;
            mController = controller;
            mDataSource = dataSource;
            mVDate = new VDate();
            mForDate = new VDate();
            mEffectiveFrom = new VDate();
            mValidFrom = new VDate();
            mStringList = new TTntStringList();
            mStringList.Strings.AddRange(new[]
            {
                "",
                "Das Passwort und die Passwort-Wiederholung stimmen nicht überein.",
                "Bitte ein Datum \"gültig für\" eingeben.",
                "Bitte im Filter mindestens einen Mitarbeiter auswählen."
            });
            GetTranslator().Register(mStringList, STATE_ID);
            mGrid.SetState(this);
            mFrame.SetState(this);
            mFrame.EmployeeSelectionVComboBox.VItems = mController.GetEmployeeSelectionEnumStringList();
            mFrame.EmployeeSelectionVComboBox.ItemIndex = 0;
        }

        /// <summary>
        /// The statistical value whose amounts are projected for months with reductions.
        /// </summary>
        public void SearchStatisticalValue(bool mustShow)
        {
            mOidStatisticalValue = SearchStatisticalValue(mFrame.StatisticalValueVEditPanel, mOidStatisticalValue, mustShow);
        }

        /// <summary>
        /// The statistical value whose amounts are taken as they are.
        /// </summary>
        public void SearchStatisticalValueOther(bool mustShow)
        {
            mOidStatisticalValueOther = SearchStatisticalValue(mFrame.StatisticalValueOtherVEditPanel, mOidStatisticalValueOther, mustShow);
        }

        /// <summary>
        /// Looks up the key typed in the panel among the company's statistical values; a key that
        /// fits one is taken without the search form. Returns the oid taken; on cancel the panel
        /// shows the key of the oid it had.
        /// </summary>
        private string SearchStatisticalValue(TVEditPanel panel, string oid, bool mustShow)
        {
            PForms.TVStatisticalValueSearchForm form = mController.GetStatisticalValueSearchForm();
            form.ShowStatisticalValues(mustShow, panel.Text, mDocumentController.GetCurrentCompany().ObjectID);
            if (form.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                panel.Text = form.GetSelected().GetRoot().GetKey();
                return form.GetSelected().GetRoot().GetObjectID();
            }
            StatisticalValueShort old = StatisticalValueShort.GetObjectFromObjectId(oid);
            panel.Text = old == null ? "" : old.GetRoot().GetKey();
            return old == null ? "" : oid;
        }
    }
}
