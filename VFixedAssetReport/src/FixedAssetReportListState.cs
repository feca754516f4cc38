/*
 * Lists saved fixed-asset report definitions of one report type for the current company in a grid,
 * and starts printing them. Initialize binds the frame and grid to this state and checks the
 * company through the state helper. It then loads or refreshes the rows and hands the selected
 * report, or an empty placeholder, to the document controller. The company stored in the helper is
 * shared by GetBos, SaveImpl and CheckCompany, so a company must pass CheckCompany before reports
 * are fetched or new ones committed. SetType must be called before loading, because mType filters
 * the fetched reports and picks the print options in PrintAsReport.
 */
using System;
using System.Collections.Generic;
using AssetAccountingWrapper;
using BaseWrapper;
using VAssetaccountingSetup;
using VAssetAccountingDialogs;
using VarCom10;
using VWE.Framework.Base.Classes;
using VAssetAccountingStringLists;
using System.Windows.Forms;
using VFrameworkComponents;
using VFrameworkStringLists;
using System.Runtime.InteropServices;

namespace VFixedAssetReport
{
    /// <summary>
    /// VFixedAssetReport.FixedAssetReportListState - Itemlist der Auswertung für Zugangs/Abgangsliste, Journal alle Ek-Bewegungen, Anlagen-Histoyrik, Inventar, AfA-Plan, Individualanalyse in der Anlagenbuchhaltung
    /// </summary>
    public class FixedAssetReportListState : VNewListState<FixedAssetReport, EmptyData>
    {
        /// <summary>
        /// Identifier returned by GetId.
        /// </summary>
        public static string STATE_ID = "FixedAssetReportListState";
        private TVFixedAssetReportListFrame mFrame;
        private FixedAssetReportController mController;
        private VAssetaccountingStateHelper mStateHelper;
        /// <summary>
        /// Report type, set only through SetType; it filters the listed reports and selects the
        /// print configuration.
        /// </summary>
        private FixedAssetReportEnum mType;

        public FixedAssetReportListState(TVFixedAssetReportListFrame frame, FixedAssetReportController controller) : base(controller, frame.Grid)
        {
            this.mFrame = frame;
            this.mController = controller;
            this.mStateHelper = new VAssetaccountingStateHelper();
        }

        private void ReleaseResources()
        {
            // Unregisters this state from the frame, undoing SetState(this) in Initialize.
            this.mFrame.SetState(null);
            IDisposable disposable = this.mStateHelper;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }

        public override TVTranslator GetTranslator()
        {
            return this.mFrame.ListTranslator;
        }

        public override void Initialize()
        {
            this.mFrame.SetState(this);
            this.mGrid.SetState(this);
            // Stores the controller's current company in the helper if it passes the check; the
            // result is not used here.
            this.CheckCompany();
            // A first activation loads the rows; when rows already exist, only the selected row is
            // refreshed.
            if (this.mBos == null)
            {
                this.Load();
            }
            else
            {
                this.FillData();
            }
            if (!this.IsValid())
            {
                // With no valid selection, the position is reset and the controller gets an empty
                // business object, so actions have nothing to act on.
                this.mPos = -1;
                this.mDocumentController.SetBoInterface(new EmptyBoInterface());
            }
            else
            {
                this.mDocumentController.SetBoInterface((IBo)this.GetSelected());
            }
            this.mDocumentController.UpdateActions();
        }

        public override void FillData()
        {
            if (this.IsValid())
            {
                // The cell writes run inside a Guard on the document controller; only columns 0 to
                // 2 of the selected row are rewritten, and the last write passes true.
                using (new Guard(this.mDocumentController))
                {
                    ((VGrid)this.mGrid).SetCellValue(0, this.mPos, this.GetSelected().Name);
                    ((VGrid)this.mGrid).SetCellValue(1, this.mPos, this.GetSelected().Creator);
                    ((VGrid)this.mGrid).SetCellValue(2, this.mPos, this.GetSelected().Note, true);
                }
            }
        }

        public override void RetrieveData()
        {
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override List<FixedAssetReport> GetBos()
        {
            try
            {
                // Fetches the reports of the helper's stored company, filtered by mType.
                return FixedAssetReport.GetFixedAssetReports(this.mStateHelper.GetCompanyShort(), this.mType);
            }
            catch (VAssetaccountingStateHelperException)
            {
                // A helper exception is turned into a null result instead of propagating.
                return null;
            }
        }

        public override void UpdateActions()
        {
            this.mFrame.NewAction.Enabled = this.IsCreateable();
            this.mFrame.DeleteAction.Enabled = this.IsDeleteable();
            this.mFrame.DetailAction.Enabled = this.IsStateEnabled(StateNavigation.NEXT_STATE);
        }

        public override void GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
        {
        }

        public override bool GridIsCellEditable(int col, int row)
        {
            return false;
        }

        public override void Create()
        {
            base.Create();
            // After the base creates the new report, navigation moves straight to the next state
            // so the report can be edited.
            this.mDocumentController.SetState(this.GetState(StateNavigation.NEXT_STATE));
        }

        public override bool IsCompanySelectable()
        {
            return true;
        }

        public override void CompanySelectionChanged(int companyIndex)
        {
            // Reloads only when the newly selected company passes the helper's check; otherwise
            // the list keeps its old rows.
            if (this.CheckCompany())
            {
                this.Reload();
            }
        }

        public override bool IsPrintable()
        {
            // Printing is disabled for a new, unsaved report and while a print job is already
            // running.
            return this.IsValid() && !this.IsNew() && !this.mDocumentController.IsAPrintJobRunning();
        }

        public override void SaveImpl()
        {
            FixedAssetReport report = this.GetSelected();
            // A new report is committed under the helper's company; an existing one is committed
            // with no argument.
            if (report.IsNew())
            {
                report.Commit(this.mStateHelper.GetCompanyShort());
            }
            else
            {
                report.Commit();
            }
        }

        public void SetType(FixedAssetReportEnum type)
        {
            this.mType = type;
        }

        /// <summary>
        /// geht von Zugang/Abgangsliste, Journal aller Ek-Bewegungen, Inventar und Individualanalyse direkt aus. 
        /// </summary>
        /// <param name="oid"></param>
        public void PrintSingleAsset(string oid)
        {
            ((Control)this.mController.GetVDocument()).BringToFront();
            // A new report entry is created first; the rest runs only if this state is still
            // current afterwards.
            base.Create();
            if (this.IsCurrentState())
            {
                try
                {
                    string value = oid;
                    // The oid may carry a company prefix separated by ';'. For "AB;123" the index
                    // is 2, removing ';' gives "AB123", the company is "AB" and the oid becomes
                    // "123". The current company is switched before the asset is looked up.
                    int separatorIndex = value.IndexOf(";");
                    if (separatorIndex != -1)
                    {
                        value = value.Remove(separatorIndex, 1);
                        string companyId = value.Substring(0, separatorIndex);
                        this.mDocumentController.SetCurrentCompany(CompanyShort.GetCompanyShort(companyId));
                        oid = value.Substring(separatorIndex, value.Length - separatorIndex);
                    }
                    // The selected report's filter is copied, restricted to this single asset and
                    // assigned back before moving on to the next state.
                    FixedAssetReportFilter filter = new FixedAssetReportFilter(this.GetSelected().ReportFilter);
                    List<FixedAssetShort> assets = new List<FixedAssetShort>();
                    FixedAssetShort asset = new FixedAssetShort(FixedAssetShort.GetFixedAssetShort(oid));
                    assets.Add(asset);
                    filter.FixedAssetsShortObject = assets;
                    this.GetSelected().ReportFilter = filter;
                    // Releases the temporary list once the filter holds the asset.
                    NetHelpers.delVec<FixedAssetShort>(ref assets);
                    this.mDocumentController.SetState(this.GetState(StateNavigation.NEXT_STATE));
                }
                catch (VException ex)
                {
                    this.GeneralExceptionHandler(ex);
                }
            }
        }

        /// <summary>
        /// Druckt den ausgewählten Druck
        /// </summary>
        public void PrintAsReport()
        {
            FixedAssetReport report = this.GetSelected();
            SchedulerJob job = new SchedulerJob();
            // The job calls PrintReport through this event when it prints.
            job.SchedulePrint += new SchedulePrintEventHandler(this.PrintReport);
            job.ProgramID = VPrintServiceHelper.GetProgramID(this.mDocumentController);
            job.IsCSVenabled = true;
            // An individual analysis that compares depreciation areas allows only preset CSV
            // output with no archive license. Addition/disposal lists allow PDF only. All other
            // types enable PDF, database and Excel output, with CSV as set above.
            if (this.mType == FixedAssetReportEnum.AssetsAnalysis && report.ReportFilter.AssetsAnalysisFilter.CompareDepreciationArea)
            {
                job.ArchiveLicense = null;
                job.IsDatabaseEnabled = false;
                job.IsPDFenabled = false;
                job.IsEXCELenabled = false;
                job.IsPresetCSV = true;
            }
            else if (this.mType == FixedAssetReportEnum.AdditionDisposal)
            {
                job.ArchiveLicense = "ARAA02";
                job.IsPDFenabled = true;
                job.IsDatabaseEnabled = false;
                job.IsEXCELenabled = false;
                job.IsCSVenabled = false;
            }
            else
            {
                job.ArchiveLicense = "ARAA02";
                job.IsPDFenabled = true;
                job.IsDatabaseEnabled = true;
                job.IsEXCELenabled = true;
                job.IsPresetCSV = false;
            }
            job.Run();
        }

        public void PrintReport(object sender, SchedulePrintEventArgs e)
        {
            try
            {
                // Prints the selected report in the current locale's language into the job's print
                // job; Handled tells the job whether printing succeeded.
                this.GetSelected().PrintSheduler(LocaleManager.Instance().GetLocale().GetLanguage().ObjectID, e.PrintJob);
                e.Handled = true;
            }
            catch (VException ex)
            {
                // On failure the exception is shown, and Handled set to false reports the failure
                // back to the job.
                this.mDocumentController.ShowException(ex);
                e.Handled = false;
            }
        }

        private bool CheckCompany()
        {
            CompanyShort company = this.mDocumentController.GetCurrentCompany();
            // Only a company accepted by the helper is stored; a rejected one leaves the
            // previously stored company in place.
            if (this.mStateHelper.CheckCompany(company))
            {
                this.mStateHelper.SetCompanyShort(company);
                return true;
            }
            return false;
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The try/finally makes sure base disposal runs even if releasing the frame or
                // helper throws.
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // When called with false, the frame and helper are left untouched and only the
                // base is disposed.
                base.Dispose(false);
            }
        }
    }
}
