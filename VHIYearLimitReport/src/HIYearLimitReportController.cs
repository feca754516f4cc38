/*
 * Holds the report window and gives its states two shared helpers: the employee-selection string
 * list and the statistical-value search form. Each helper is made on its first request and reused
 * by every later call. Company selection is turned on, and two licence checks decide archiving and
 * looking up archived reports. Dispose releases only the helpers that were made.
 */
using BaseWrapper;
using PersonnelGui;
using PersonnelReportsStringLists;

namespace VHIYearLimitReport
{
    /// <summary>
    /// The controller of "Prüfung KV-JAE-Grenze".
    /// </summary>
    public class HIYearLimitReportController : VPDocumentController
    {
        /// <summary>
        /// The window this controller was built with; the same object goes to the base constructor.
        /// </summary>
        private TVHIYearLimitReportForm mForm;
        private EmployeeSelectionEnumStringList mEmployeeSelectionEnumStringList;
        private PForms.TVStatisticalValueSearchForm mStatisticalValueSearchForm;

        public HIYearLimitReportController(TVHIYearLimitReportForm document) : base(document)
        {
            mForm = document;
        }

        public override bool IsCompanySelectionEnabled()
        {
            return true;
        }

        /// <summary>
        /// The user may archive reports.
        /// </summary>
        public bool IsArchivLicense()
        {
            return License.IsLicensed("ARCHIVE");
        }

        /// <summary>
        /// The user may look up archived reports.
        /// </summary>
        public bool IsRechercheLicense()
        {
            return License.IsLicensed("RECHERCHE");
        }

        public EmployeeSelectionEnumStringList GetEmployeeSelectionEnumStringList()
        {
            // Made on the first request and returned by every later call, so all callers share the
            // one list that Dispose releases.
            if (mEmployeeSelectionEnumStringList == null)
                mEmployeeSelectionEnumStringList = new EmployeeSelectionEnumStringList();
            return mEmployeeSelectionEnumStringList;
        }

        public PForms.TVStatisticalValueSearchForm GetStatisticalValueSearchForm()
        {
            if (mStatisticalValueSearchForm == null)
                mStatisticalValueSearchForm = new PForms.TVStatisticalValueSearchForm();
            return mStatisticalValueSearchForm;
        }

        /// <summary>
        /// A field that is still null means its getter was never called, so nothing is released for
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (mEmployeeSelectionEnumStringList != null)
                    mEmployeeSelectionEnumStringList.Dispose();
                if (mStatisticalValueSearchForm != null)
                    mStatisticalValueSearchForm.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
