/*
 * Tests the fixed-asset report windows for depreciation, insurance, inventory, depreciation
 * preview and the copy of asset data, by driving the main window through Ui. Each test opens a
 * window from the menu and starts a new definition. It then sets fields through helpers that raise
 * the protected WinForms handlers by reflection, so the window reacts as it would to a user. Saved
 * definitions are read back for company "1", and printed reports are read as the newest file in a
 * temporary folder. An answer is always queued before the action that brings up a dialog, because
 * Ui cancels any dialog that has no answer waiting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AssetAccountingWrapper;
using BaseWrapper;
using VarCom10;
using VFixedAssetReport;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The fixed-asset report windows of depreciation,
    /// insurance, inventory list, depreciation preview and copy of asset data.
    /// </summary>
    public class FixedAssetReport2Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets this folder emptied by the
        /// constructor. LastReport and the check for no files at the end rely on that.
        /// </summary>
        private readonly string mReports = Path.Combine(Path.GetTempPath(), "Enterprise005bTests");

        public FixedAssetReport2Tests()
        {
            // Directory.Delete throws on a missing folder, hence the check; true also removes the
            // files inside it.
            if (Directory.Exists(mReports))
                Directory.Delete(mReports, true);
            // The variable is process-wide; this is only sound because the assembly attribute in
            // Ui.cs turns off parallel test runs.
            Environment.SetEnvironmentVariable("ENTERPRISE_REPORTS", mReports);
        }

        public void Dispose()
        {
            // Setting null removes the variable; the folder and its reports stay until the next
            // test's constructor runs.
            Environment.SetEnvironmentVariable("ENTERPRISE_REPORTS", null);
        }

        /// <summary>
        /// Opens the window from the menu and starts a new definition of that name.
        /// </summary>
        private static T OpenNew<T>(Ui ui, string caption, string name) where T : TVFixedAssetReportForm
        {
            // Ui.Open returns whichever document is active after the menu click, so the cast
            // throws if the caption opens a different window.
            T form = (T)ui.Open(caption);
            // The name goes into the detail frame that NewAction prepared, so this order has to be
            // kept.
            ui.Run("NewAction");
            form.mFixedAssetReportDetailState.GetFrame().ReportNameEdit.Text = name;
            return form;
        }

        private static void Choose(ComboBox combo, string text)
        {
            // IndexOf gives -1 for a text not in the list, which clears the selection instead of
            // throwing.
            combo.SelectedIndex = combo.Items.IndexOf(text);
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
            // protected raiser is invoked to run the handlers a user's choice would trigger.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        private static void Enter(Control field, string text)
        {
            field.Text = text;
            // Raising Leave runs the checks the field makes when it loses focus. These are what
            // rewrite or refuse dates in the preview tests.
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(field, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        private static void Print(Ui ui)
        {
            // The OK answer is queued first because printing brings up a dialog; if none appears,
            // the answer is left over and Ui.Dispose fails the test.
            ui.Answer(DialogResult.OK);
            ui.Run("PrintAction");
        }

        private string LastReport()
        {
            // Picks the file with the latest write time. Last throws when the folder holds no
            // files, so a print that wrote nothing fails here.
            return File.ReadAllText(Directory.GetFiles(mReports).OrderBy(f => File.GetLastWriteTimeUtc(f)).Last());
        }

        /// <summary>
        /// The cells of the report row of the asset (the table pads its columns with blanks).
        /// </summary>
        private List<string> Row(string asset)
        {
            // The trailing blank keeps "1000" from matching a line of "10000". Splitting at '\n'
            // can leave a '\r', which the Trim below removes.
            string line = LastReport().Split('\n').First(l => l.StartsWith(asset + " "));
            // Cells are split at runs of two blanks, so a single blank inside a name such as "Pkw
            // Geschäftsführung" stays. With three blanks, "HB   714" splits into "HB" and " 714",
            // and the extra blank is trimmed off; a piece that is only a blank becomes empty and
            // is dropped.
            return line.Split(new[] { "  " }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim()).Where(c => c.Length > 0).ToList();
        }

        private static List<FixedAssetReport> Stored(FixedAssetReportEnum type)
        {
            // Callers use Single, so each test expects exactly one stored definition of the type
            // after its save.
            return FixedAssetReport.GetFixedAssetReports(CompanyShort.GetCompanyShort("1"), type);
        }

        [Fact]
        public void DepreciationReportShowsTheBookValuesAndMovementsOfTheChosenYear()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetDepreciationDetailFrame detail = OpenNew<TVFixedAssetDepreciationForm>(ui, "VFixedAssetDepreciationForm", "AfA 2025").VFixedAssetDepreciationDetailFrame1;
                // Choosing the year alone fills the processing period, as the saved 1 January to
                // 31 December dates show.
                Choose(detail.FinancialYearDEComboBox, "2025");
                ui.Run("SaveAction");
                DepreciationReportFilter saved = Stored(FixedAssetReportEnum.Depreciation).Single().ReportFilter.DepreciationFilter;
                Assert.Equal(new DateTime(2025, 1, 1), saved.FromProcessingDate);
                Assert.Equal(new DateTime(2025, 12, 31), saved.ToProcessingDate);
                Print(ui);
                // Amounts use German format. The last cell is the first value plus the movement:
                // 714.000,00 − 17.000,00 = 697.000,00.
                Assert.Equal(new[] { "1000", "Verwaltungsgebäude", "HB", "714.000,00", "0,00", "0,00", "-17.000,00", "697.000,00" }, Row("1000"));
                // An asset with no values still gets a row of zeros.
                Assert.Equal(new[] { "900", "Software-Lizenz", "HB", "0,00", "0,00", "0,00", "0,00", "0,00" }, Row("900"));
                // The total row is found by its first cell, "Gesamt", like an asset row.
                Assert.Contains("-41.500,00", Row("Gesamt"));
            }
        }

        [Fact]
        public void InsuranceReportCalculatesReplacementValuesByTheIndexSeries()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetInsuranceDetailFrame detail = OpenNew<TVFixedAssetInsuranceForm>(ui, "VFixedAssetInsuranceForm", "Versicherung").VFixedAssetInsuranceDetailFrame1;
                Choose(detail.FinancialYearISComboBox, "2026");
                Print(ui);
                // Without the check box ticked, the replacement value column is not printed at
                // all.
                Assert.DoesNotContain("Wiederbeschaffungswert", LastReport());
                detail.CalculateRepValueCheckBox.Checked = true;
                Print(ui);
                // 1.360.000,00 is 1,6 times 850.000,00, while asset 2000 keeps 120.000,00.
                Assert.Equal(new[] { "1000", "Verwaltungsgebäude", "HB", "Sachversicherung", "850.000,00", "697.000,00", "1.360.000,00" }, Row("1000"));
                Assert.Equal(new[] { "2000", "CNC-Fräsmaschine", "HB", "Sachversicherung", "120.000,00", "78.000,00", "120.000,00" }, Row("2000"));
                // Ticking the box counts as an unsaved change, and the save stores the flag.
                Assert.True(ui.Enabled("SaveAction"));
                ui.Run("SaveAction");
                Assert.True(Stored(FixedAssetReportEnum.Insurance).Single().ReportFilter.InsuranceFilter.IsCalculateRepValue);
            }
        }

        [Fact]
        public void InventoryListPrintsTheChosenAnalysisCodesAndTheValuesAtThePeriodEnd()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetInventoryDetailFrame detail = OpenNew<TVFixedAssetInventoryForm>(ui, "VFixedAssetInventoryForm", "Inventur").VFixedAssetInventoryDetailFrame1;
                Choose(detail.FinancialYearINComboBox, "2025");
                Choose(detail.PeriodINComboBox, "12/2025");
                // Column 0 of rows 0 and 1 lists the two analysis codes in this order.
                Assert.Equal(new[] { "Region", "Abteilung" }, Enumerable.Range(0, 2).Select(r => detail.PrintAnalysisCodesGrid.GetCellValueAsString(0, r)));
                // Ticks the second row, "Abteilung", which the saved flags { false, true }
                // confirm.
                detail.PrintAnalysisCodesGrid.ClickCheckBox(1, 1);
                detail.ValuesCheckBox.Checked = true;
                Print(ui);
                string report = LastReport();
                Assert.Contains("Abteilung", report);
                Assert.DoesNotContain("Region", report);
                Assert.Equal(new[] { "1000", "Verwaltungsgebäude", "INV-001", "31.12.2025", "VERW", "850.000,00", "697.000,00" }, Row("1000"));
                Assert.Contains("Pkw Geschäftsführung", report);
                // The software licence is left out of the 12/2025 list, though it appears in the
                // 2026 list of the next test.
                Assert.DoesNotContain("Software-Lizenz", report);
                ui.Run("SaveAction");
                InventoryReportFilter saved = Stored(FixedAssetReportEnum.Inventory).Single().ReportFilter.InventoryFilter;
                Assert.Equal(new[] { false, true }, saved.PrintAnalysisCodesObject);
                // The saved end date is the last day of the chosen period.
                Assert.Equal(new DateTime(2025, 12, 31), saved.ToProcessingDate);
            }
        }

        [Fact]
        public void InventoryListLeavesAssetsRetiredByThenOutUnlessFullDisposalsAreAsked()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetInventoryDetailFrame detail = OpenNew<TVFixedAssetInventoryForm>(ui, "VFixedAssetInventoryForm", "Inventur").VFixedAssetInventoryDetailFrame1;
                Choose(detail.FinancialYearINComboBox, "2026");
                Choose(detail.PeriodINComboBox, "12/2026");
                Print(ui);
                // The car is retired by 2026, so it is missing until full disposals are asked for.
                Assert.DoesNotContain("Pkw Geschäftsführung", LastReport());
                Assert.Contains("Software-Lizenz", LastReport());
                detail.FullDisposalCheckBox.Checked = true;
                Print(ui);
                Assert.Contains("Pkw Geschäftsführung", LastReport());
            }
        }

        [Fact]
        public void DepreciationPreviewPlansTheDepreciationPerYearOfTheRange()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetPreviewDetailFrame detail = OpenNew<TVFixedAssetPreviewForm>(ui, "VFixedAssetPreviewForm", "Vorschau").VFixedAssetPreviewDetailFrame1;
                // The from date is moved to 01.01.2027 when the field is left.
                Enter(detail.FromPreviewDPDateField, "17.01.2027");
                Assert.Equal("01.01.2027", detail.FromPreviewDPDateField.Text);
                // Likewise, 15.12.2028 becomes 31.12.2028.
                Enter(detail.ToPreviewDPDateField, "15.12.2028");
                Assert.Equal("31.12.2028", detail.ToPreviewDPDateField.Text);
                // With both dates given, the number-of-years field is turned off.
                Assert.False(detail.NumberOfYearsDPNumberField.Enabled);
                Print(ui);
                // One column per year of the range: 679.999,96 − 17.000,04 − 17.000,04 =
                // 645.999,88.
                Assert.Equal(new[] { "1000", "Verwaltungsgebäude", "HB", "679.999,96", "17.000,04", "17.000,04", "645.999,88" }, Row("1000"));
                // 6.250,00 − 3.000,00 − 3.000,00 = 250,00.
                Assert.Equal(new[] { "900", "Software-Lizenz", "HB", "6.250,00", "3.000,00", "3.000,00", "250,00" }, Row("900"));
                // Only the dialog answered by Print came up.
                Assert.Single(ui.Dialogs);
            }
        }

        [Fact]
        public void PreviewDatesBeyondTheLimitOrBeforeTheFromDateAreRefused()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetPreviewDetailFrame detail = OpenNew<TVFixedAssetPreviewForm>(ui, "VFixedAssetPreviewForm", "Vorschau").VFixedAssetPreviewDetailFrame1;
                // Printing stays off until a date is set.
                Assert.False(ui.Enabled("PrintAction"));
                // Queued before the field is left, because the refusal is shown as a modal
                // message.
                ui.Answer(DialogResult.OK);
                Enter(detail.ToPreviewDPDateField, DateTime.Today.AddYears(20).ToString("dd.MM.yyyy"));
                Assert.Equal("Date is invalid", ui.Dialogs.Single());
                DateTime lastMonth = DateTime.Today.AddMonths(-1);
                // This is the last day of the previous month, ten years on; today in March gives
                // the last day of February ten years later.
                DateTime limit = new DateTime(lastMonth.Year, lastMonth.Month, DateTime.DaysInMonth(lastMonth.Year, lastMonth.Month)).AddYears(10);
                Assert.Equal(limit.ToString("dd.MM.yyyy"), detail.ToPreviewDPDateField.Text);
                Assert.True(ui.Enabled("PrintAction"));
                ui.Answer(DialogResult.OK);
                // Two months past the limit also lies after the to date, so this entry is refused
                // and the field is emptied.
                Enter(detail.FromPreviewDPDateField, limit.AddMonths(2).ToString("dd.MM.yyyy"));
                Assert.Equal(2, ui.Dialogs.Count);
                Assert.Equal("", detail.FromPreviewDPDateField.Text);
            }
        }

        [Fact]
        public void CopyOfCompanyFieldsAddsTheTickedObjectsTheTargetCompanyLacks()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetCopyDataDetailFrame detail = OpenNew<TVFixedAssetCopyDataForm>(ui, "VFixedAssetCopyDataForm", "Stammdaten kopieren").VFixedAssetCopyDataDetailFrame1;
                // "Beispiel AG" is the company that GetCompanyShort("2") returns below.
                Choose(detail.ToCompanyComboBox, "Beispiel AG");
                detail.LocationsCheckBox.Checked = true;
                detail.InsurancesCheckBox.Checked = true;
                Print(ui);
                CompanyShort target = CompanyShort.GetCompanyShort("2");
                // Before the copy the target had one location (see the last test), so only WERK1
                // is new.
                Assert.Equal(new[] { "ZENTRALE", "WERK1" }, MasterData.GetLocations(target).Select(l => l.Code));
                Assert.Equal(new[] { "ALLIANZ", "KFZ" }, MasterData.GetInsurances(target).Select(l => l.Code));
                // Persons were not ticked, so none reach the target.
                Assert.Empty(MasterData.GetPersons(target));
                // An object the target already has gets its own report row marked "bereits
                // vorhanden".
                Assert.Equal(new[] { "Standort", "ZENTRALE", "Zentrale", "bereits vorhanden" }, Row("Standort"));
                Assert.Contains("3 kopiert", LastReport());
            }
        }

        [Fact]
        public void CopyOfSelectedAreasCopiesTheAssetsIntoTheMappedAreaButNoRetiredOne()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetCopyDataDetailFrame detail = OpenNew<TVFixedAssetCopyDataForm>(ui, "VFixedAssetCopyDataForm", "Anlagen kopieren").VFixedAssetCopyDataDetailFrame1;
                // Without a target company the historical status has no years to offer.
                Assert.Equal(new[] { "Aktueller Stand", "Historisch" }, detail.DepreciationStatusComboBox.Items.Cast<string>());
                Choose(detail.DepreciationStatusComboBox, "Historisch");
                // Without a target company, the historical status leaves no financial year
                // selected.
                Assert.Equal(-1, detail.FinancialYearComboBox.SelectedIndex);
                Choose(detail.DepreciationStatusComboBox, "Aktueller Stand");
                Choose(detail.ToCompanyComboBox, "Beispiel AG");
                Choose(detail.CopyTypeComboBox, "Ausgewählte Bereiche");
                Choose(detail.AssetDataComboBox, "Mit Anschaffungswert");
                // With "Ausgewählte Bereiche", copying locations is not offered.
                Assert.False(detail.LocationsCheckBox.Enabled);
                // The cell arguments are column first, then row, as in Ui.Column.
                Assert.Equal("BIL", detail.AssignAreasGrid.GetCellValueAsString(1, 0));
                VGrid areas = detail.AssignAreasGrid;
                areas.CurrentCell = areas.Rows[0].Cells[0];
                // The || calls BeginEdit only when selecting the cell has not already started the
                // edit; the assert fails if the cell refuses editing.
                Assert.True(areas.IsCurrentCellInEditMode || areas.BeginEdit(true));
                areas.EditingControl.Text = "HB";
                areas.EndEdit();
                // Queued for the selection dialog that the Add button opens. It selects the
                // entries starting with asset codes "2000 " and "3100 ", and setting DialogResult
                // closes the modal form.
                ui.Answer(form =>
                {
                    ListBox list = form.Controls.OfType<ListBox>().Single();
                    for (int i = 0; i < list.Items.Count; i++)
                        list.SetSelected(i, new[] { "2000 ", "3100 " }.Any(c => list.Items[i].ToString().StartsWith(c)));
                    form.DialogResult = DialogResult.OK;
                });
                // The Add button belongs to the asset tab, which is brought to the front first.
                detail.PageControl1.SelectedTab = detail.FixedAssetTabSheet;
                detail.VSelectFixedAssetShortsListPanel_1.AddButton.PerformClick();
                Application.DoEvents();
                ui.Run("SaveAction");
                // After saving there is nothing left to save.
                Assert.False(ui.Enabled("SaveAction"));
                detail.HistoricTransactionsCBox.Checked = true;
                // Raises Click as a mouse click would; the assert checks only that this counts as
                // a change again.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(detail.HistoricTransactionsCBox, new object[] { EventArgs.Empty });
                Assert.True(ui.Enabled("SaveAction"));
                Print(ui);
                Assert.Equal(new[] { "Anlage", "2000", "CNC-Fräsmaschine", "kopiert" }, Row("Anlage"));
                // One of the chosen assets is reported as a disposal that was not copied.
                Assert.Contains("Abgang, nicht kopiert", LastReport());
                List<FixedAssetShort> assets = MasterData.GetFixedAssets(new FixedAssetFilter { Company = CompanyShort.GetCompanyShort("2"), Type = FolderEnum.NonFolder_Criteria });
                // The target now holds its own asset 100 twice, plus the copied asset 2000.
                Assert.Equal(new[] { "100", "100", "2000" }, assets.Select(a => a.Code));
                // The one area row mapped in the grid is stored as a pair of area oids.
                CopyDepreciationArea map = Stored(FixedAssetReportEnum.CopyData).Single().ReportFilter.CopyDataObject.CopyAreasSeq.Single();
                Assert.Equal(new[] { "A1", "A3" }, new[] { map.OidFromArea, map.OidToArea });
            }
        }

        [Fact]
        public void CopyOfCompanyFieldsWithNothingTickedIsRefused()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetCopyDataDetailFrame detail = OpenNew<TVFixedAssetCopyDataForm>(ui, "VFixedAssetCopyDataForm", "Nichts").VFixedAssetCopyDataDetailFrame1;
                Choose(detail.ToCompanyComboBox, "Beispiel AG");
                // The refusal comes as a modal message, so its answer is queued before printing.
                ui.Answer(DialogResult.OK);
                ui.Run("PrintAction");
                Assert.Equal("Bitte mindestens eines der Firmenfelder (Standorte, Projekte, Personen, Versicherungen) zum Kopieren auswählen.", ui.Dialogs.Single());
                // The target still has just its single location.
                Assert.Single(MasterData.GetLocations(CompanyShort.GetCompanyShort("2")));
                // The constructor removed the folder, so a refused print leaves it absent or
                // empty.
                Assert.False(Directory.Exists(mReports) && Directory.GetFiles(mReports).Length > 0);
            }
        }
    }
}
