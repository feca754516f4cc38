using System;
using System.Collections.Generic;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// What the report documents ask of their controller besides the common part.
    /// </summary>
    public partial class VDocumentController
    {
        internal int mPrintJobs;

        /// <summary>
        /// The date documents start from (today).
        /// </summary>
        public DateTime DefaultDate
        {
            get { return DateTime.Today; }
        }

        public TVDocument GetVDocument()
        {
            return mDocument;
        }

        public VState GetCurrentState()
        {
            return mState;
        }

        /// <summary>
        /// Ends a locale update: the actions are updated again.
        /// </summary>
        public void ResetUpdate()
        {
            UpdateVActions();
        }

        /// <summary>
        /// True while a report of this document is being produced.
        /// </summary>
        public bool IsAPrintJobRunning()
        {
            return mPrintJobs > 0;
        }

        /// <summary>
        /// The asset-accounting financial years of the document's company.
        /// </summary>
        public List<AssetAccountingWrapper.FAFinancialYearShort> GetFinancialYears()
        {
            return AssetAccountingWrapper.FAFinancialYear.GetFAFinancialYears(GetCurrentCompany().ObjectID);
        }

        /// <summary>
        /// Makes the company with that object id the document's company.
        /// </summary>
        public void SetCurrentCompany(CompanyShort company)
        {
            List<BWObjectStruct> companies = Session.GetCompanies();
            int index = companies.FindIndex(c => c.ObjectID == company.ObjectID);
            if (index >= 0)
            {
                SetCurrentCompany(index);
                if (mCompanyComboBox != null && mCompanyComboBox.SelectedIndex != index)
                {
                    mFillingCompanies = true;
                    mCompanyComboBox.SelectedIndex = index;
                    mFillingCompanies = false;
                }
            }
        }
    }
}
