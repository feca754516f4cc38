/*
 * Prints, exports and validates the filter screen of a fixed asset report detail state. Print and
 * PrintService copy the business object and the changed flag, write the screen values into mBo
 * through RetrieveData, run the base print, and then put the copy back through the data source.
 * PrintAsReport either hands a separate copy to a scheduler job whose export options depend on the
 * report type, or switches to PDF and calls Print; PrintAsText and ArchiveAReport also set an
 * export format and then call Print. Exit handlers check from/to ranges and clear the upper bound
 * when it conflicts, and the grid handlers keep column 1 as a checkbox column.
 */
using System;
using System.IO;
using System.Collections.Generic;
using VarCom10;
using VAssetAccountingStringLists;
using BaseWrapper;
using FrameworkWrapper;
using VAssetaccountingSetup;
using VAssetaccountingComponents;
using AssetAccountingWrapper;
using VFrameworkComponents;
using VWE.Framework.Base.Classes;
using VFrameworkStringLists;
using Attribute = FrameworkWrapper.Attribute;

namespace VFixedAssetReport
{
    public abstract partial class FixedAssetReportDetailState : VNewDetailState<AssetAccountingWrapper.FixedAssetReport,
        EmptyData>, ExtendedAnalysisCodeSelectionStateInterface
    {
        public override void ReloadImpl()
        {
            // The business object is reloaded first; the company short is then rebuilt from the
            // document controller's current company, and the language and currency combo boxes are
            // reloaded after it.
            mBo.Reload();
            BaseWrapper.CompanyShort newCompanyShort;

            newCompanyShort = new BaseWrapper.CompanyShort(mDocumentController.GetCurrentCompany());
            mStateHelper.SetCompanyShort(newCompanyShort);
            mFrame.LanguageComboBox.Reload();
            mFrame.CurrencyComboBox.Reload();
        }

        public override void PerformOnExit()
        {
            base.PerformOnExit();
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override void Print()
        {
            FixedAssetReportFilter fafixedAssetReportFilter;
            TTntStringList tmpTTntStringList;
            List<Attribute> tmpListAttribute;

            fafixedAssetReportFilter = null;
            tmpListAttribute = null;
            tmpTTntStringList = null;
            try
            {
                // In this class CheckValues does nothing, but an override may throw; a VException
                // is passed to GeneralExceptionHandler and printing stops before mBo or the
                // changed flag is touched.
                CheckValues();
            }
            catch (VException e)
            {
                GeneralExceptionHandler(e);
                return;
            }
            // RetrieveData writes the screen values into mBo, and the consolidation branch below
            // replaces the report filter. The copy and the saved flag let both be undone after
            // printing, so these print-only edits do not stay in the edited object.
            mBoSave = new FixedAssetReport(mBo);
            bool changed = mChanged;
            // The state is marked as changed only while printing; the saved value of changed is
            // restored at the end.
            SetChanged(true);
            RetrieveData();

            if (mType == FixedAssetReportEnum.FASSET_REPORT_TYPE_DEPRECIATION_SCHEDULE)
            {
                // A consolidated depreciation schedule is sorted and totalled by the asset account
                // attribute. The same attribute list object is given to Sort and GroupTotal, and
                // the edited filter copy only takes effect because it is assigned back to
                // mBo.ReportFilter.
                fafixedAssetReportFilter = new FixedAssetReportFilter(mBo.ReportFilter);
                if (fafixedAssetReportFilter.AssetsAnalysisFilter.Consolidation)
                {
                    tmpListAttribute = null;
                    tmpTTntStringList = new TTntStringList();
                    tmpTTntStringList.Add(ASSETACCOUNT_ATTR_CODE);
                    tmpListAttribute = mController.GetAttributes(tmpTTntStringList);
                    fafixedAssetReportFilter.Sort = tmpListAttribute;
                    fafixedAssetReportFilter.GroupTotal = tmpListAttribute;
                    mBo.ReportFilter = fafixedAssetReportFilter;
                    tmpTTntStringList?.Dispose();
                }
            }
            base.Print();
            // The saved copy becomes the selected object again, and mBo is read back from the data
            // source, so later edits work on the data source's selection and not on the object
            // that was printed.
            mDataSource.SetSelectedBo(new FixedAssetReport(mBoSave));
            mBo = mDataSource.GetSelected();
            SetChanged(changed);
        }

        public override VPrintCallback GetPrintCallback()
        {
            string tmpFileName;
            VPrintCallback returnObject;
            VString fileName;
            DateTime now = DateTime.Now;

            // The VString is disposed in the finally block, so it is released even when mBo.Print
            // throws; its value reaches mBo.Print through the string tmpFileName.
            fileName = new VString(GetPrintHelper().GetFileName());

            try
            {
                tmpFileName = fileName;
                // mBo.Print receives the object ID of the current UI language, the report type,
                // the helper's export format, the file name and the current time as a long time
                // string.
                returnObject = mBo.Print(((BWObjectStruct)LocaleManager.Instance().GetCurrentLanguage()).ObjectID, mType, GetPrintHelper().
                    GetReportExportFormat(), tmpFileName, now.ToLongTimeString());
            }
            finally
            {
                fileName?.Dispose();
            }

            return returnObject;
        }

        public override bool IsPrintable()
        {
            // No print starts while the document controller reports a running print job;
            // FieldChange also checks this for CSV reports.
            return (!mDocumentController.IsAPrintJobRunning());
        }

        public override void CheckValues()
        {
        }

        public override void UpdateActions()
        {
            // The list state updates its actions before the sorting tab of this state is adjusted.
            mFixedAssetsListState.UpdateActions();

            if (mType != FixedAssetReportEnum.FASSET_REPORT_TYPE_DEPRECIATION &&
                mType != FixedAssetReportEnum.FASSET_REPORT_TYPE_INVENTORYCALL &&
                mType != FixedAssetReportEnum.FASSET_REPORT_TYPE_CSV &&
                mType != FixedAssetReportEnum.FASSET_REPORT_TYPE_SERIAL_NO)
            {
                // Compacting by asset number, with or without service date, hides the Sorting tab
                // and gives the sort panel two empty attribute lists, so no sort criteria remain
                // behind a hidden tab.
                if (mSubCompactList.GetEnum(mFrame.CompactedComboBox.SelectedIndex) == MainSubCompactedEnum.FASSET_REPORT_SUB_COMPACTED_ASSET_NO ||
                    mSubCompactList.GetEnum(mFrame.CompactedComboBox.SelectedIndex) == MainSubCompactedEnum.FASSET_REPORT_SUB_COMPACTED_ASSET_NO_SERVICEDATE)
                {
                    mFrame.PageControl1.HidePage(mFrame.SortingTabSheet);
                    mFrame.VReportSortListPanel1.SetAttributes(new List<Attribute>(), new List<Attribute>());
                }
                else if (mType != FixedAssetReportEnum.FASSET_REPORT_TYPE_DEPRECIATION_SCHEDULE)
                {
                    if (mType == FixedAssetReportEnum.FASSET_REPORT_TYPE_DEPRECIATION || mType == FixedAssetReportEnum.FASSET_REPORT_TYPE_INVENTORYCALL || mType == FixedAssetReportEnum.FASSET_REPORT_TYPE_SERIAL_NO)
                    {
                        mFrame.PageControl1.HidePage(mFrame.SortingTabSheet);
                    }
                    else
                    {
                        mFrame.PageControl1.ShowPage(mFrame.SortingTabSheet);
                    }
                }
            }
        }

        public override void TranslationStarted()
        {
            // Each combo box is cleared and refilled from its string list. Other handlers map
            // SelectedIndex to enum values through these same lists (GetEnum, GetIndex), so the
            // item order has to match the list order.
            mFrame.CompactedComboBox.Items.Clear();
            mFrame.CompactedComboBox.Items.AddRange(mSubCompactList.Strings.ToArray());
            mFrame.AssetTypeComboBox.Items.Clear();
            mFrame.AssetTypeComboBox.Items.AddRange(mAssetTypeEnumStringListEmptyEntry.Strings.ToArray());
            mFrame.MainSubComboBox.Items.Clear();
            mFrame.MainSubComboBox.Items.AddRange(mMainSubEnumStringList.Strings.ToArray());
            mFrame.FolderComboBox.Items.Clear();
            // The object operation list is shared by every object filter combo box, from folder
            // through interest method, and by the special reserve combo box.
            mFrame.FolderComboBox.Items.AddRange(mObjectOperationEnumStringList.Strings.ToArray());
            mFrame.AssetGroupComboBox.Items.Clear();
            mFrame.AssetGroupComboBox.Items.AddRange(mObjectOperationEnumStringList.Strings.ToArray());
            mFrame.LocationComboBox.Items.Clear();
            mFrame.LocationComboBox.Items.AddRange(mObjectOperationEnumStringList.Strings.ToArray());
            mFrame.ProjectComboBox.Items.Clear();
            mFrame.ProjectComboBox.Items.AddRange(mObjectOperationEnumStringList.Strings.ToArray());
            mFrame.PersonComboBox.Items.Clear();
            mFrame.PersonComboBox.Items.AddRange(mObjectOperationEnumStringList.Strings.ToArray());
            mFrame.InsuranceComboBox.Items.Clear();
            mFrame.InsuranceComboBox.Items.AddRange(mObjectOperationEnumStringList.Strings.ToArray());
            mFrame.AssetAccountComboBox.Items.Clear();
            mFrame.AssetAccountComboBox.Items.AddRange(mObjectOperationEnumStringList.Strings.ToArray());
            mFrame.ValuationDeprAccountComboBox.Items.Clear();
            mFrame.ValuationDeprAccountComboBox.Items.AddRange(mObjectOperationEnumStringList.Strings.ToArray());
            mFrame.SupplierComboBox.Items.Clear();
            mFrame.SupplierComboBox.Items.AddRange(mObjectOperationEnumStringList.Strings.ToArray());
            mFrame.CostCentreComboBox.Items.Clear();
            mFrame.CostCentreComboBox.Items.AddRange(mObjectOperationEnumStringList.Strings.ToArray());
            mFrame.CostUnitComboBox.Items.Clear();
            mFrame.CostUnitComboBox.Items.AddRange(mObjectOperationEnumStringList.Strings.ToArray());
            mFrame.AccountGroupComboBox.Items.Clear();
            mFrame.AccountGroupComboBox.Items.AddRange(mObjectOperationEnumStringList.Strings.ToArray());
            mFrame.DeprMethodComboBox.Items.Clear();
            mFrame.DeprMethodComboBox.Items.AddRange(mObjectOperationEnumStringList.Strings.ToArray());
            mFrame.SpecDeprMethodComboBox.Items.Clear();
            mFrame.SpecDeprMethodComboBox.Items.AddRange(mObjectOperationEnumStringList.Strings.ToArray());
            mFrame.InterestMethodComboBox.Items.Clear();
            mFrame.InterestMethodComboBox.Items.AddRange(mObjectOperationEnumStringList.Strings.ToArray());
            mFrame.ShortNameComboBox.Items.Clear();
            // For the name and short name combos, built from the list with an empty entry, index 0
            // means no condition; NameEditExit and NameComboBoxChange depend on that.
            mFrame.ShortNameComboBox.Items.AddRange(mStringOperationEnumStringListEmptyEntry.Strings.ToArray());
            mFrame.NameComboBox.Items.Clear();
            mFrame.NameComboBox.Items.AddRange(mStringOperationEnumStringListEmptyEntry.Strings.ToArray());
            mFrame.SpecReserveComboBox.Items.Clear();
            mFrame.SpecReserveComboBox.Items.AddRange(mObjectOperationEnumStringList.Strings.ToArray());
        }

        public void PrintAsReport()
        {
            SchedulerJob printJob;
            List<Attribute> tmpList = null;
            TTntStringList tmpTempTTntStringList = null;

            printJob = null;
            // In scheduler mode the job gets its own copy, mBoPrint, filled by
            // RetrieveData(mBoPrint), so mBo and the changed flag are left untouched.
            if (mController.IsSheduler)
            {
                mBoPrint = new FixedAssetReport(mBo);
                RetrieveData(mBoPrint);
                // This is the same consolidation override as in Print, but it is applied only when
                // attributes were found. Sort and GroupTotal each get a new list because tmpList
                // is released by delVec a few lines below.
                if (mType == FixedAssetReportEnum.FASSET_REPORT_TYPE_DEPRECIATION_SCHEDULE && mBoPrint.ReportFilter.AssetsAnalysisFilter.Consolidation)
                {
                    tmpList = null;
                    tmpTempTTntStringList = new TTntStringList();
                    tmpTempTTntStringList.Add(ASSETACCOUNT_ATTR_CODE);
                    tmpList = mController.GetAttributes(tmpTempTTntStringList);
                    if (tmpList.Count > 0)
                    {
                        mBoPrint.ReportFilter.Sort = new List<Attribute>(tmpList);
                        mBoPrint.ReportFilter.GroupTotal = new List<Attribute>(tmpList);
                    }
                    tmpTempTTntStringList?.Dispose();
                    NetHelpers.delVec<Attribute>(ref tmpList);
                }
                printJob = new SchedulerJob();
                // PrintReport is attached to the job's SchedulePrint event, and the program ID is
                // taken from the document controller.
                printJob.SchedulePrint += PrintReport;
                printJob.ProgramID = VPrintServiceHelper.GetProgramID(mDocumentController);
                // CSV is enabled here for every branch; only the asset list branch turns it off
                // again.
                printJob.IsCSVenabled = true;

                // A depreciation schedule that compares depreciation areas is offered as CSV only,
                // preset to CSV, and has no archive license.
                if (mType == FixedAssetReportEnum.FASSET_REPORT_TYPE_DEPRECIATION_SCHEDULE && mBoPrint.ReportFilter.AssetsAnalysisFilter.CompareDepreciationArea)
                {
                    //'Free' license for CSV export:
                    printJob.ArchiveLicense = null;
                    printJob.IsDatabaseEnabled = false;
                    printJob.IsPDFenabled = false;
                    printJob.IsEXCELenabled = false;
                    printJob.IsPresetCSV = true;
                }
                else if (mType == FixedAssetReportEnum.FASSET_REPORT_TYPE_ASSET_LIST)
                {
                    //Archive license for PDF export only:
                    printJob.ArchiveLicense = "ARAA02";
                    // An asset list may only be exported as PDF; IsPresetCSV is not set in this
                    // branch.
                    printJob.IsPDFenabled = true;
                    printJob.IsDatabaseEnabled = false;
                    printJob.IsEXCELenabled = false;
                    printJob.IsCSVenabled = false;
                }
                else
                {
                    //Archive license:
                    printJob.ArchiveLicense = "ARAA02";
                    // All other reports allow PDF, database and Excel, plus the CSV enabled above,
                    // with no CSV preset.
                    printJob.IsPDFenabled = true;
                    printJob.IsDatabaseEnabled = true;
                    printJob.IsEXCELenabled = true;
                    printJob.IsPresetCSV = false;
                }
                printJob.Run();
            }
            else
            {
                // Without the scheduler, the export format is switched to PDF and the normal Print
                // path runs, including its snapshot and restore of mBo.
                GetPrintHelper().ChangeReportExportFormat(ReportExportFormatEnum.REP_PDF_ENABLED_EXPORT);
                Print();
            }
        }

        public void PrintAsText(bool show)
        {
            string tmpText;

            if (show)
            {
                //'xls'-file should be opened automatically...
                tmpText = "";
            }
            else
            {
                //File Export: return -> File Save As...
                tmpText = GetPrintServiceHelper().GetFileName();
            }
            // The file name is set before the format changes to CSV; the show flag is passed to
            // the format switch as well. Regional settings are saved before Print runs the export.
            GetPrintHelper().SetFileName(tmpText);
            GetPrintHelper().ChangeReportExportFormat(ReportExportFormatEnum.REP_CSV_ENABLED_EXPORT, show);
            VPrintHelper.SaveRegionalSettings();
            Print();
        }

        public void ArchiveAReport()
        {
            // Archiving uses the PDF archive export format and then the normal Print path.
            GetPrintHelper().ChangeReportExportFormat(ReportExportFormatEnum.REP_PDF_ARCHIVE_ENABLED_EXPORT);
            Print();
        }

        public override void PrintService()
        {
            // This follows the snapshot and restore pattern of Print, but without CheckValues or
            // the consolidation sort override.
            mBoSave = new FixedAssetReport(mBo);
            bool changed = mChanged;
            SetChanged(true);
            RetrieveData();

            base.PrintService();

            mDataSource.SetSelectedBo(new FixedAssetReport(mBoSave));
            mBo = mDataSource.GetSelected();
            SetChanged(changed);
        }

        public override VPrintServiceCallback GetPrintServiceCallback()
        {
            DateTime now = DateTime.Now;

            // Unlike GetPrintCallback, no export format or file name is passed; the service type
            // comes from the print service helper.
            return mBo.PrintService(((BWObjectStruct)LocaleManager.Instance().GetCurrentLanguage()).ObjectID, mType,
                GetPrintServiceHelper().GetServiceType(), now.ToLongTimeString());
        }

        public void FieldChange()
        {
            // Reports other than CSV always enable saving. A CSV report enables it only when no
            // print job is running; otherwise the changed flag is cleared.
            if (mType != FixedAssetReportEnum.FASSET_REPORT_TYPE_CSV)
            {
                EnableSave();
                return;
            }

            if (IsPrintable())
            {
                EnableSave();
            }
            else
            {
                SetChanged(false);
            }
        }

        public void DepreciationAreasGridVOnCanEditCell(int row, int col, ref bool CanEdit)
        {
            // Cells are read-only by default. Column 1 becomes editable only when the depreciation
            // area list exists and has entries; a null or empty list leaves every cell read-only.
            CanEdit = false;

            if (mDepreciationAreaStringList == null || mDepreciationAreaStringList.Count == 0)
            {
            }
            else if (col == 1)
            {
                CanEdit = true;
            }
        }

        public void DepreciationAreasGridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
        {
            if (col != 1)
            {
            }
            else
            {
                // Only column 1 is shown as a checkbox; the other columns keep the format that was
                // passed in, and DecimalPlaces is never changed.
                Format = VFormatType.CHECKBOX;
            }
        }

        public virtual void SelectPopupMenuPopup()
        {
            // Both select actions are enabled each time the popup opens, whatever grid it belongs
            // to.
            mFrame.SelectAllAction.Enabled = true;
            mFrame.DeSelectAllAction.Enabled = true;
        }

        public void SelectAllAction()
        {
            int i;
            VGrid grid;

            // The target grid is the control that opened the popup; any other source control is
            // ignored. FieldChange runs before the cells are changed.
            grid = mFrame.SelectPopupMenu.SourceControl as VGrid;
            if (grid == null)
            {
                return;
            }
            FieldChange();
            for (i = 0; i < grid.GetRowCount(); i++)
            {
                // SetCellValue takes the column first, so column 1 is set on every row.
                grid.SetCellValue(1, i, true);
            }
            grid.Refresh();
        }

        public void DeSelectAllAction()
        {
            int i;
            VGrid grid;

            grid = mFrame.SelectPopupMenu.SourceControl as VGrid;
            if (grid == null)
            {
                return;
            }
            FieldChange();
            for (i = 0; i < grid.GetRowCount(); i++)
            {
                grid.SetCellValue(1, i, false);
            }
            // After clearing, message 2 is shown, except for PrintAnalysisCodesGrid and for the
            // depreciation areas grid of an asset list report. Unlike GridCheckBoxClick, the rows
            // stay unchecked here.
            if (grid.Name != "PrintAnalysisCodesGrid")
            {
                if (grid != mFrame.DepreciationAreasGrid || mType != FixedAssetReportEnum.FASSET_REPORT_TYPE_ASSET_LIST)
                {
                    TVMessageDialog.ShowMessage(mMessages.Strings[2]);
                }
            }
            grid.Refresh();
        }

        public void GridOnCanEditCell(int row, int col, ref bool CanEdit)
        {
            // Only column 1 is editable, on every row.
            CanEdit = false;
            if (col == 1)
            {
                CanEdit = true;
            }
        }

        public void GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
        {
            if (col != 1)
            {
            }
            else
            {
                Format = VFormatType.CHECKBOX;
            }
        }

        public void GridCheckBoxClick(object Sender, int col, int row, bool state)
        {
            VGrid grid;
            int i;
            bool checkflag;

            // Clicks from a sender that is not a grid, or from a column other than 1, are ignored.
            grid = Sender as VGrid;
            if (grid == null)
            {
                return;
            }
            if (col != 1)
            {
                return;
            }
            FieldChange();
            checkflag = false;
            // The scan stops at the first checked row in column 1. Example: three rows with only
            // row 2 checked; unchecking row 2 leaves none, so message 2 appears and row 2 is set
            // back to true, keeping at least one row selected. The depreciation areas grid of an
            // asset list report may be left empty.
            for (i = 0; i < grid.GetRowCount(); i++)
            {
                if (grid.GetCellValueAsBool(1, i))
                {
                    checkflag = true;
                    break;
                }
            }
            if (!checkflag)
            {
                if (grid != mFrame.DepreciationAreasGrid || mType != FixedAssetReportEnum.FASSET_REPORT_TYPE_ASSET_LIST)
                {
                    TVMessageDialog.ShowMessage(mMessages.Strings[2]);
                    grid.SetCellValue(1, row, true);
                    grid.Refresh();
                }
            }
            // The clicked cell is selected again after any reset.
            grid.SelectCellAt(1, row);
        }

        public void DepreciationAreaComboBoxChange()
        {
            bool supported;
            DepreciationAreaShort daShort = null;

            // This runs only while the depreciation area panel is visible, and the combo index is
            // expected to point into mDepreciationAreaStringList.
            if (mFrame.DepreciationAreaPanel.Visible == false)
            {
                return;
            }
            FieldChange();
            int i = mFrame.DepreciationAreaComboBox.SelectedIndex;
            daShort = mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject;
            // Each depreciation area flag enables its pair of controls. When a feature is not
            // supported, the combo box goes back to index 0 and the edit text is cleared, so no
            // stale filter stays behind a disabled control.
            supported = daShort.SpecialDep;
            mFrame.SpecDeprMethodComboBox.Enabled = supported;
            mFrame.SpecDeprMethodEditPanel.Enabled = supported;
            if (!supported)
            {
                mFrame.SpecDeprMethodComboBox.SelectedIndex = 0;
                mFrame.SpecDeprMethodEditPanel.Text = "";
            }
            supported = daShort.ImputedInterest;
            mFrame.InterestMethodComboBox.Enabled = supported;
            mFrame.InterestMethodEditPanel.Enabled = supported;
            if (!supported)
            {
                mFrame.InterestMethodComboBox.SelectedIndex = 0;
                mFrame.InterestMethodEditPanel.Text = "";
            }
        }

        public void ToAcquDateFieldExit()
        {
            // When HasValuesPlausi returns true for the from/to pair, FromToMessage shows the
            // label text and only the upper date is cleared; the other date exit handlers below
            // follow the same rule.
            if (MAWrapperHelper.HasValuesPlausi(mFrame.FromAcquDateField.GetDate(), mFrame.ToAcquDateField.GetDate()))
            {
                FromToMessage(mFrame.AcquDateLabel.Text);
                mFrame.ToAcquDateField.Text = "";
            }
        }

        public void ToCommDateFieldExit()
        {
            if (MAWrapperHelper.HasValuesPlausi(mFrame.FromCommDateField.GetDate(), mFrame.ToCommDateField.GetDate()))
            {
                FromToMessage(mFrame.CommDateLabel.Text);
                mFrame.ToCommDateField.Text = "";
            }
        }

        public void ToRetireDateFieldExit()
        {
            if (MAWrapperHelper.HasValuesPlausi(mFrame.FromRetireDateField.GetDate(), mFrame.ToRetireDateField.GetDate()))
            {
                FromToMessage(mFrame.RetireDateLabel.Text);
                mFrame.ToRetireDateField.Text = "";
            }
        }

        public void ToInventoryDateFieldExit()
        {
            if (MAWrapperHelper.HasValuesPlausi(mFrame.FromInventoryDateField.GetDate(), mFrame.ToInventoryDateField.GetDate()))
            {
                FromToMessage(mFrame.InventoryDateLabel.Text);
                mFrame.ToInventoryDateField.Text = "";
            }
        }

        public void ToDeprDateFieldExit()
        {
            if (MAWrapperHelper.HasValuesPlausi(mFrame.FromDeprDateField.GetDate(), mFrame.ToDeprDateField.GetDate()))
            {
                FromToMessage(mFrame.DeprDateLabel.Text);
                mFrame.ToDeprDateField.Text = "";
            }
        }

        public void ToLastDeprDateFieldExit()
        {
            if (MAWrapperHelper.HasValuesPlausi(mFrame.FromLastDeprDateField.GetDate(), mFrame.ToLastDeprDateField.GetDate()))
            {
                FromToMessage(mFrame.LastDeprDateLabel.Text);
                mFrame.ToLastDeprDateField.Text = "";
            }
        }

        protected void ToProcessingDateFieldExit(TVDateField fromDateField, TVDateField toDateField)
        {
            // This overload takes both fields as parameters and uses mTexts.Strings[1] as the
            // label in place of a frame label.
            if (MAWrapperHelper.HasValuesPlausi(fromDateField.GetDate(), toDateField.GetDate()))
            {
                FromToMessage(mTexts.Strings[1]);
                toDateField.Text = "";
            }
        }

        public void ToProcessingDateFieldExit()
        {
            if (MAWrapperHelper.HasValuesPlausi(mFrame.FromProcessingDateField.GetDate(), mFrame.ToProcessingDateField.GetDate()))
            {
                FromToMessage(mFrame.ProcessingDateLabel.Text);
                mFrame.ToProcessingDateField.Text = "";
            }
        }

        public void ToInventoryNoEditExit()
        {
            string fromInvNo;
            string toInvNo;

            fromInvNo = null;
            toInvNo = null;
            fromInvNo = mFrame.FromInventoryNoEdit.Text;
            toInvNo = mFrame.ToInventoryNoEdit.Text;
            // The check applies only when both texts are filled, and it uses culture-aware
            // string.Compare, not numeric order. Example: from "A100" and to "A20" are accepted,
            // because "A2" sorts after "A1".
            if (!string.IsNullOrEmpty(fromInvNo) && !string.IsNullOrEmpty(toInvNo) && string.Compare(toInvNo, fromInvNo) < 0)
            {
                FromToMessage(mFrame.InventoryNoLabel.Text);
                mFrame.ToInventoryNoEdit.Text = "";
            }
        }

        public void ToSerialNoEditExit()
        {
            string fromSerialNo;
            string toSerialNo;

            fromSerialNo = null;
            toSerialNo = null;
            fromSerialNo = mFrame.FromSerialNoEdit.Text;
            toSerialNo = mFrame.ToSerialNoEdit.Text;
            if (!string.IsNullOrEmpty(fromSerialNo) && !string.IsNullOrEmpty(toSerialNo) && string.Compare(toSerialNo, fromSerialNo) < 0)
            {
                FromToMessage(mFrame.SerialNoLabel.Text);
                mFrame.ToSerialNoEdit.Text = "";
            }
        }

        public void ToAcquValueNumberFieldExit()
        {
            decimal From;
            decimal To;

            From = mFrame.FromAcquValueNumberField.GetDecimal();
            To = mFrame.ToAcquValueNumberField.GetDecimal();
            // Zero counts as empty on either side. Example: from 500 and to 0 is accepted; from
            // 500 and to 200 shows the message and sets the upper value to 0.
            if (From != 0 && To != 0 && To < From)
            {
                FromToMessage(mFrame.AcquValueLabel.Text);
                mFrame.ToAcquValueNumberField.SetFixed(new VFixed(0));
            }
        }

        public void ToResValueNumberFieldExit()
        {
            decimal From;
            decimal To;

            From = mFrame.FromResValueNumberField.GetDecimal();
            To = mFrame.ToResValueNumberField.GetDecimal();
            if (From != 0 && To != 0 && To < From)
            {
                FromToMessage(mFrame.ResValueLabel.Text);
                mFrame.ToResValueNumberField.SetFixed(new VFixed(0));
            }
        }

        public void FromLifeMonthsNumberFieldExit()
        {
            // ConvertMonths is applied to the from years/months pair, and then the check on the to
            // side runs, so leaving either side compares the whole range.
            ConvertMonths(mFrame.FromLifeYearsNumberField, mFrame.FromLifeMonthsNumberField);
            ToLifeMonthsNumberFieldExit();
        }

        public void ToLifeMonthsNumberFieldExit()
        {
            int startVal;
            int endVal;

            ConvertMonths(mFrame.ToLifeYearsNumberField, mFrame.ToLifeMonthsNumberField);
            // Both lifetimes are compared in total months. Example: from 2 years 6 months gives
            // 30, to 1 year 11 months gives 23; since 23 < 30, the message appears and both to
            // fields are set to 0. A total of 0 counts as empty.
            startVal = mFrame.FromLifeYearsNumberField.GetInt() * 12;
            startVal = startVal + mFrame.FromLifeMonthsNumberField.GetInt();
            endVal = mFrame.ToLifeYearsNumberField.GetInt() * 12;
            endVal = endVal + mFrame.ToLifeMonthsNumberField.GetInt();
            if (startVal != 0 && endVal != 0 && endVal < startVal)
            {
                FromToMessage(mFrame.FromLifeLabel.Text);
                mFrame.ToLifeYearsNumberField.SetInt(0);
                mFrame.ToLifeMonthsNumberField.SetInt(0);
            }
        }

        public void FromResLifeMonthsNumberFieldExit()
        {
            // For residual life the same steps run: ConvertMonths on the from pair, then the
            // total-month comparison.
            ConvertMonths(mFrame.FromResLifeYearsNumberField, mFrame.FromResLifeMonthsNumberField);
            ToResLifeMonthsNumberFieldExit();
        }

        public void ToResLifeMonthsNumberFieldExit()
        {
            int startVal;
            int endVal;

            ConvertMonths(mFrame.ToResLifeYearsNumberField, mFrame.ToResLifeMonthsNumberField);
            startVal = mFrame.FromResLifeYearsNumberField.GetInt() * 12;
            startVal = startVal + mFrame.FromResLifeMonthsNumberField.GetInt();
            endVal = mFrame.ToResLifeYearsNumberField.GetInt() * 12;
            endVal = endVal + mFrame.ToResLifeMonthsNumberField.GetInt();
            if (startVal != 0 && endVal != 0 && endVal < startVal)
            {
                FromToMessage(mFrame.FromResLifeLabel.Text);
                mFrame.ToResLifeYearsNumberField.SetInt(0);
                mFrame.ToResLifeMonthsNumberField.SetInt(0);
            }
        }

        public void HistoryCheckBoxClick()
        {
            FieldChange();
            // The date field is enabled when the checkbox is checked. On enable, an empty date is
            // filled with a new VDate; on disable, the field is set to EMPTYDATE so a hidden
            // history date does not remain.
            mFrame.HistoryDateField.Enabled = mFrame.HistoryCheckBox.Checked;
            if (mFrame.HistoryDateField.Enabled)
            {
                if (mFrame.HistoryDateField.GetVDate().IsEmpty())
                {
                    mFrame.HistoryDateField.SetDate(new VDate());
                }
            }
            else
            {
                mFrame.HistoryDateField.SetDate(VDate.EMPTYDATE);
            }
        }

        public void MainSubComboBoxChange()
        {
            byte def;

            FieldChange();
            // The compacted combo box can be used only for the user-defined main/sub option. When
            // it is disabled it goes back to index 0, and UpdateActions then updates the Sorting
            // tab for that compaction.
            if (mFrame.MainSubComboBox.SelectedIndex == mMainSubEnumStringList.GetIndex(MainSubEnum.FASSET_REPORT_SUB_DEFINED))
            {
                def = 1;
            }
            else
            {
                def = 0;
            }
            mFrame.CompactedComboBox.Enabled = def != 0;
            if (!(mFrame.CompactedComboBox.Enabled))
            {
                mFrame.CompactedComboBox.SelectedIndex = 0;
                UpdateActions();
            }
        }

        public void NameEditExit()
        {
            // Typing a name while no operator is chosen selects "contains"; clearing the name sets
            // the operator back to index 0.
            if (!string.IsNullOrEmpty(mFrame.NameEdit.Text))
            {
                if (mFrame.NameComboBox.SelectedIndex == 0)
                {
                    mFrame.NameComboBox.SelectedIndex = mStringOperationEnumStringListEmptyEntry.GetIndex(AttributeOperationEnum.FATTR_OPERATION_ENUM_CONTAINS);
                }
            }
            else
            {
                mFrame.NameComboBox.SelectedIndex = 0;
            }
        }

        public void NameComboBoxChange()
        {
            FieldChange();
            // Choosing index 0, meaning no condition, clears the name text, so text and operator
            // stay consistent with NameEditExit.
            if (mFrame.NameComboBox.SelectedIndex == 0)
            {
                mFrame.NameEdit.Text = "";
            }
        }
    }
}
