/*
 * xUnit tests that drive the fixed-asset report windows through a Ui object created for each test.
 * Each test opens a window by name and fills its detail frame through helpers that raise the same
 * events a user would: a committed combo choice, leaving a field, clicks, and right-click menus.
 * It then runs named actions such as NewAction, SaveAction or PrintAction and checks the grids,
 * the stored definitions or the printed report file. Dialogs are answered in advance with
 * ui.Answer before the action that raises them. Print records the Ui so LastReport can take the
 * file path from the last "wurde erstellt" message, and ReportAssets parses asset numbers out of
 * that file. xUnit builds a new instance per test, so the constructor and Dispose reset the shared
 * report folder around every test.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AssetAccountingWrapper;
using BaseWrapper;
using FrameworkWrapper;
using VarCom10;
using VFixedAssetReport;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The fixed-asset report windows (part 005), opened and worked from the main window.
    /// </summary>
    public class FixedAssetReportTests : IDisposable
    {
        /// <summary>
        /// The folder name combines the temp path with the process id, so separate test processes
        /// don't collide. Within one process all tests share this name, which is why the
        /// constructor clears it.
        /// </summary>
        private readonly string mReports = Path.Combine(Path.GetTempPath(), "Enterprise005Tests_" + System.Diagnostics.Process.GetCurrentProcess().Id);

        public FixedAssetReportTests()
        {
            // Recursive delete removes report files left by an earlier test in this process before
            // the next test runs.
            if (Directory.Exists(mReports))
                Directory.Delete(mReports, true);
            // The variable is process-wide and is set before any window opens. Tests still find
            // their output through the path named in the dialog message, not by listing this
            // folder.
            Environment.SetEnvironmentVariable("ENTERPRISE_REPORTS", mReports);
        }

        public void Dispose()
        {
            // Clearing the variable before removing the folder means code running later in the
            // process no longer points at a deleted location.
            Environment.SetEnvironmentVariable("ENTERPRISE_REPORTS", null);
            if (Directory.Exists(mReports))
                Directory.Delete(mReports, true);
        }

        private static TVFixedAssetRegisterForm OpenRegister(Ui ui)
        {
            // Ui.Open takes the window name. The cast throws InvalidCastException if that name
            // opens a different form type.
            return (TVFixedAssetRegisterForm)ui.Open("VFixedAssetRegisterForm");
        }

        private static TVFixedAssetRegisterDetailFrame Detail(TVFixedAssetRegisterForm form)
        {
            return form.VFixedAssetRegisterDetailFrame1;
        }

        private static VStateGrid List(TVFixedAssetReportForm form)
        {
            return form.VFixedAssetReportListFrame1.Grid;
        }

        private static List<FixedAssetReport> Stored(string oidCompany)
        {
            // Reads the register definitions straight from storage rather than from the grid, so a
            // test can confirm that a save or delete really reached the store. Tests pass "1" for
            // the company the window shows when it opens.
            return FixedAssetReport.GetFixedAssetReports(CompanyShort.GetCompanyShort(oidCompany), FixedAssetReportEnum.FARegister);
        }

        /// <summary>
        /// Picks an entry of a choice box as the user does (the change is committed).
        /// </summary>
        private static void Choose(ComboBox combo, int index)
        {
            // Setting SelectedIndex raises only SelectedIndexChanged.
            combo.SelectedIndex = index;
            // The protected OnSelectionChangeCommitted is invoked through reflection because
            // SelectionChangeCommitted normally fires only on a user choice. Handlers bound to
            // that event would otherwise never run.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo, new object[] { EventArgs.Empty });
            // DoEvents lets the handlers' posted messages and follow-up updates finish before the
            // test reads the form.
            Application.DoEvents();
        }

        /// <summary>
        /// Types into a field and leaves it.
        /// </summary>
        private static void Enter(Control field, string text)
        {
            // Only the text is set here; code that reacts to the value runs on Leave.
            field.Text = text;
            // Raising OnLeave directly doesn't need the field to own the focus, which a form
            // driven by a test may not get.
            typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(field, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Answers the next search dialog by picking the entries that start with these codes.
        /// </summary>
        private static void AnswerPick(Ui ui, params string[] codes)
        {
            // This Answer overload receives the dialog form itself, so its controls can be worked
            // before it closes.
            ui.Answer(form =>
            {
                // Single throws when the search dialog holds no ListBox or several, so a change in
                // its layout fails here.
                ListBox list = form.Controls.OfType<ListBox>().Single();
                // Clearing first drops any entries the dialog preselected, so only the given codes
                // end up chosen.
                list.ClearSelected();
                for (int i = 0; i < list.Items.Count; i++)
                {
                    // Matching the code followed by a space stops one code from catching a longer
                    // one. For example, "200" selects "200 …" but not "2000 …".
                    if (codes.Any(c => list.Items[i].ToString().StartsWith(c + " ")))
                        list.SetSelected(i, true);
                }
                // Setting DialogResult on a modal form closes it, and the caller sees OK.
                form.DialogResult = DialogResult.OK;
            });
        }

        /// <summary>
        /// Shows the page of the button and clicks it.
        /// </summary>
        private static void Click(Button button)
        {
            // Walks every ancestor and selects each enclosing tab page, so nested pages are all
            // brought forward.
            for (Control parent = button.Parent; parent != null; parent = parent.Parent)
            {
                TabPage page = parent as TabPage;
                if (page != null)
                    ((TabControl)page.Parent).SelectedTab = page;
            }
            Application.DoEvents();
            // PerformClick raises Click only when the button can be selected, and a button on an
            // unselected tab page is not visible. That is why the pages are shown first.
            button.PerformClick();
            // Lets dialogs and updates started by the click run before the caller asserts.
            Application.DoEvents();
        }

        /// <summary>
        /// Right-clicks the field on the code at the position and chooses the item of the
        /// field's menu that opens.
        /// </summary>
        private static void ChooseFromMenu(TVPopupMenu menu, TVEditPanel field, int position, string item)
        {
            // The point is where the given character index sits inside the edit box, so the menu
            // handler sees which code the click landed on. RightClick reports whether the menu
            // opened.
            Assert.True(Ui.RightClick(field.Edit, field.Edit.GetPositionFromCharIndex(position), menu));
            // The menu's SourceControl must be the whole edit panel, not the inner edit box.
            Assert.Same(field, menu.SourceControl);
            // The menu must offer exactly these two items, in this order.
            Assert.Equal(new[] { "Code entfernen", "Feld leeren" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
            // Single throws if no item has the asked-for text.
            menu.Items.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Holds the Ui of the latest print so LastReport can search its dialogs.
        /// PrintServiceWritesTheReport sets it directly because it doesn't go through Print.
        /// </summary>
        private Ui mUi;

        private void Print(Ui ui)
        {
            mUi = ui;
            // The OK answer is queued before PrintAction so the completion message that the print
            // shows gets closed.
            ui.Answer(DialogResult.OK);
            ui.Run("PrintAction");
        }

        /// <summary>
        /// The file the last print named in its message.
        /// </summary>
        private string LastReport()
        {
            // Last throws when no print has produced a "wurde erstellt:" message yet. The
            // message's first line is the text, and everything after the first newline is the file
            // path.
            string message = mUi.Dialogs.Last(d => d.Contains(" wurde erstellt:"));
            // The substring runs from just after the first '\n' to the end, so the path must be
            // the whole remainder of the message.
            return File.ReadAllText(message.Substring(message.IndexOf('\n') + 1));
        }

        /// <summary>
        /// The asset numbers in the rows of the report, in their order.
        /// </summary>
        private List<string> ReportAssets()
        {
            // Reads the report as plain text. Line index 2 must be the column header, and data
            // rows start at index 3.
            string[] lines = LastReport().Split('\n');
            // The start of the "Anlage" heading; each row's asset number is read from this same
            // character offset.
            int column = lines[2].IndexOf("Anlage");
            // Rows too short to reach that offset and group total rows starting "Summe " are
            // skipped. Each remaining row yields the first space-separated word from the offset,
            // kept only if it starts with a digit, so blank cells and group labels drop out. For
            // example, a row "2000 CNC-…" read from offset 0 gives "2000".
            return lines.Skip(3).Where(l => l.Length > column && !l.StartsWith("Summe ")).Select(l => l.Substring(column).Split(' ')[0]).Where(c => c.Length > 0 && char.IsDigit(c[0])).ToList();
        }

        [Fact]
        public void OpenListsTheSavedDefinitionsOfTheCompany()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                // Ui.Column returns the values of one grid column. Column 0 holds the definition
                // names, in list order.
                Assert.Equal(new[] { "Anlagenverzeichnis gesamt", "Maschinen" }, Ui.Column(List(form), 0));
                // Arguments are column then row, as elsewhere in these tests: this reads column 2
                // of the second definition.
                Assert.Equal("Nur Anlagenkonto 0400", List(form).GetCellValueAsString(2, 1));
                Assert.True(ui.Enabled("NewAction"));
                // Opening the window must not show any dialog.
                Assert.Empty(ui.Dialogs);
            }
        }

        [Fact]
        public void SwitchingTheCompanyListsItsDefinitionsAndACompanyWithoutSetupIsNotLoaded()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                // SelectedIndex is set directly rather than through Choose, so only
                // SelectedIndexChanged handlers run.
                form.FirmaComboBox.SelectedIndex = 1;
                Application.DoEvents();
                Assert.Equal(new[] { "Anlagenverzeichnis Beispiel AG" }, Ui.Column(List(form), 0));
                // Index 2 is a company without setup. The list still shows the previous company's
                // entry, so this choice leaves the list as it was.
                form.FirmaComboBox.SelectedIndex = 2;
                Application.DoEvents();
                Assert.Equal(new[] { "Anlagenverzeichnis Beispiel AG" }, Ui.Column(List(form), 0));
            }
        }

        [Fact]
        public void NewDefinitionIsSavedWithItsNameNoteAndOptions()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                ui.Run("NewAction");
                // NewAction switches the page control without tabs to page 1, the detail page;
                // page 0 is the list.
                Assert.Equal(1, form.VPageControlWithoutTabs1.ActivePageIndex);
                Assert.True(ui.Enabled("SaveAction"));
                Detail(form).ReportNameEdit.Text = "Mit Bewegungen";
                Detail(form).NoteMemo.Text = "Prüfung";
                // Checked is set directly, while the history box below goes through
                // Click(CheckBox) so its click handlers run as well.
                Detail(form).TransactionsARCheckBox.Checked = true;
                // OnClick toggles the tick of an auto-check box. The saved history date is then
                // expected to be today.
                Click(Detail(form).HistoryCheckBox);
                ui.Run("SaveAction");
                // Single fails if the save wrote the definition not at all or more than once.
                FixedAssetReport saved = Stored("1").Single(r => r.Name == "Mit Bewegungen");
                Assert.Equal("Prüfung", saved.Note);
                Assert.Equal(DateTime.Today, saved.ReportFilter.HistoryDate);
                Assert.True(saved.ReportFilter.AssetRegisterFilter.PrintTransactions);
                // A new definition stores exactly one depreciation area, "HB".
                Assert.Equal("HB", saved.ReportFilter.DepreciationAreasShortObject.Single().Code);
                // After a successful save, SaveAction stays off until the next change.
                Assert.False(ui.Enabled("SaveAction"));
                Assert.Empty(ui.Dialogs);
            }
        }

        [Fact]
        public void OpeningADefinitionShowsItAndNextMovesToTheNextOne()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                // DetailAction opens the definition selected in the list, which is the first one
                // after opening.
                ui.Run("DetailAction");
                Assert.Equal("Anlagenverzeichnis gesamt", Detail(form).ReportNameEdit.Text);
                Assert.True(ui.Enabled("NextAction"));
                ui.Run("NextAction");
                Assert.Equal("Maschinen", Detail(form).ReportNameEdit.Text);
                Assert.Equal("0400", Detail(form).AssetAccountEditPanel.Text);
                // Moving with NextAction does not count as a change, so there is nothing to save.
                Assert.False(ui.Enabled("SaveAction"));
                ui.Run("BackAction");
                // BackAction returns to page 0, the list.
                Assert.Equal(0, form.VPageControlWithoutTabs1.ActivePageIndex);
            }
        }

        [Fact]
        public void UntickingTheLastAreaOrStatusShowsTheMessageAndTicksItAgain()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                ui.Run("NewAction");
                VGrid areas = Detail(form).DepreciationAreasGrid;
                // Column 1 holds the tick, and each click toggles it. Row 1 starts unticked in a
                // new definition, so this click ticks it and the next unticks it. Row 0 stays
                // ticked, so no message appears.
                Ui.Mouse(areas, 1, 1);
                Assert.True(areas.GetCellValueAsBool(1, 1));
                Ui.Mouse(areas, 1, 1);
                Assert.Empty(ui.Dialogs);
                // Answers are queued before the clicks that may raise the "at least one row"
                // message.
                ui.Answer(DialogResult.OK);
                Ui.Mouse(areas, 1, 0);
                ui.Answer(DialogResult.OK);
                Ui.Mouse(areas, 1, 0);
                // The status grid lies on another tab page, which is shown before its cell is
                // clicked.
                Detail(form).PageControl1.SelectedTab = Detail(form).DepreciationSelectionTabSheet;
                Ui.Mouse(Detail(form).StatusGrid, 1, 0);
                ui.Answer(DialogResult.OK);
                Ui.Mouse(Detail(form).StatusGrid, 1, 0);
                Detail(form).PageControl1.SelectedTab = Detail(form).DetailTabSheet;
                // Moving focus to another field and pumping messages lets any leave or validation
                // handling of the grids finish before the dialogs are counted.
                Detail(form).ReportNameEdit.Focus();
                Application.DoEvents();
                // The whole sequence must show this message exactly three times. After it, both
                // row 0 ticks stay set.
                Assert.Equal(Enumerable.Repeat("There must be at least one row active", 3), ui.Dialogs);
                Assert.True(areas.GetCellValueAsBool(1, 0));
                Assert.True(Detail(form).StatusGrid.GetCellValueAsBool(1, 0));
            }
        }

        [Fact]
        public void ToDateBelowFromDateShowsTheMessageAndClearsTheToDate()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                ui.Run("DetailAction");
                // The from-date is set without leaving the field, so the range check runs only
                // when the to-date field is left.
                Detail(form).FromAcquDateField.Text = "01.01.2023";
                ui.Answer(DialogResult.OK);
                Enter(Detail(form).ToAcquDateField, "31.12.2022");
                // Single also proves that exactly one dialog was shown.
                Assert.Contains("must be greater/equal", ui.Dialogs.Single());
                // The rejected to-date is emptied rather than kept.
                Assert.Equal("", Detail(form).ToAcquDateField.Text);
                Enter(Detail(form).ToAcquDateField, "31.12.2024");
                ui.Run("SaveAction");
                Print(ui);
                // After a valid range and a save, only assets acquired in that range are printed.
                Assert.Equal(new[] { "2100", "3000" }, ReportAssets());
            }
        }

        [Fact]
        public void PickedObjectsFilterTheReportAndCanBeRemovedOrCleared()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                ui.Run("DetailAction");
                TVFixedAssetRegisterDetailFrame detail = Detail(form);
                // The answer is queued before the button opens the search dialog it will handle.
                AnswerPick(ui, "1000", "2000");
                Click(detail.CostCentreEditPanel.Button);
                // Picked codes are joined with commas and no spaces.
                Assert.Equal("1000,2000", detail.CostCentreEditPanel.Text);
                AnswerPick(ui, "200", "300");
                Click(detail.FolderEditPanel.Button);
                Assert.Equal("200,300", detail.FolderEditPanel.Text);
                // In "200,300" characters 4 to 6 form "300". Index 5 therefore places both the
                // caret and the right-click point inside the second code.
                detail.FolderEditPanel.Edit.SelectionStart = 5;
                // "Code entfernen" removes only the code under the click, leaving "200".
                ChooseFromMenu(detail.FieldPopupMenu, detail.FolderEditPanel, 5, "Code entfernen");
                Assert.Equal("200", detail.FolderEditPanel.Text);
                Print(ui);
                // These are the assets matching cost centres 1000 or 2000 and folder 200.
                Assert.Equal(new[] { "2000", "2100", "900" }, ReportAssets());
                // "Feld leeren" empties the whole field, wherever the click lands.
                ChooseFromMenu(detail.FieldPopupMenu, detail.FolderEditPanel, 1, "Feld leeren");
                Assert.Equal("", detail.FolderEditPanel.Text);
                Print(ui);
                // With the folder filter gone, only the cost centre filter applies.
                Assert.Equal(new[] { "1000", "2000", "2100", "3000", "3100", "900" }, ReportAssets());
            }
        }

        [Fact]
        public void SingleAssetsChosenAreTheOnlyOnesPrinted()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                ui.Run("DetailAction");
                AnswerPick(ui, "2100", "3000");
                // The Add button opens the asset search, and the queued answer picks two assets
                // there.
                Click(Detail(form).VSelectFixedAssetShortsListPanel_1.AddButton);
                Assert.Equal(2, Detail(form).VSelectFixedAssetShortsListPanel_1.AssetListBox.Items.Count);
                Assert.True(ui.Enabled("SaveAction"));
                ui.Run("SaveAction");
                // The saved filter keeps the picked assets by object ID, in the order of the list.
                Assert.Equal(new[] { "FA3", "FA4" }, Stored("1")[0].ReportFilter.FixedAssetsShortObject.Select(a => a.ObjectID));
                Print(ui);
                Assert.Equal(new[] { "2100", "3000" }, ReportAssets());
            }
        }

        [Fact]
        public void AnalysisCodesFilterTheReport()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                ui.Run("DetailAction");
                // Ticks the second analysis code directly; the print reads the checked state.
                Detail(form).VExtendedAnalysisCodeSelectionPanel1.CodeList.SetItemChecked(1, true);
                Print(ui);
                Assert.Equal(new[] { "2100", "3000" }, ReportAssets());
            }
        }

        [Fact]
        public void SortAndGroupTotalsOrderTheReport()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                ui.Run("DetailAction");
                VFrameworkComponents.VReportSortListPanel sort = Detail(form).VReportSortListPanel1;
                // The same index is used for both lists, so SortList and TotalsList must hold
                // their entries in the same order.
                int account = sort.SortList.Items.IndexOf("Anlagenkonto");
                sort.SortList.SetItemChecked(account, true);
                sort.TotalsList.SetItemChecked(account, true);
                Print(ui);
                // Sorting by asset account moves "900" to the front, unlike the unsorted order
                // elsewhere.
                Assert.Equal(new[] { "900", "1000", "2000", "2100", "3000", "3100" }, ReportAssets());
                string report = LastReport();
                // Group totals appear as "Summe" rows, which ReportAssets skips.
                Assert.Contains("Summe Anlagenkonto", report);
                Assert.Contains("156.000,00", report);
                Assert.Contains("1.128.000,00", report);
            }
        }

        [Fact]
        public void FolderTotalsAndTheCostCentreColumnPrintTheCodes()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                ui.Run("DetailAction");
                VFrameworkComponents.VReportSortListPanel sort = Detail(form).VReportSortListPanel1;
                int folder = sort.SortList.Items.IndexOf("Ordner");
                sort.SortList.SetItemChecked(folder, true);
                sort.TotalsList.SetItemChecked(folder, true);
                // Ui.Click is the Ui helper, not this class's Click overloads.
                Ui.Click(Detail(form).CostCentresCheckBox);
                Print(ui);
                // Expects a folder total line for folder 200 followed by its amount.
                Assert.Matches(@"\nSumme Ordner +200 +165\.000,00 ", LastReport());
                // A row now carries the cost centre code between the area and the date columns.
                Assert.Matches(@"\n2000 +CNC-Fräsmaschine +HB +2000 +01\.07\.2022 ", LastReport());
            }
        }

        [Fact]
        public void DeleteRemovesTheDefinition()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                // Yes answers the delete confirmation before it appears.
                ui.Answer(DialogResult.Yes);
                ui.Run("DeleteAction");
                Assert.Equal(new[] { "Maschinen" }, Ui.Column(List(form), 0));
                // The deletion must reach storage as well as the list.
                Assert.Equal(new[] { "Maschinen" }, Stored("1").Select(r => r.Name));
            }
        }

        [Fact]
        public void ReloadShowsTheStoredDefinitionAgain()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                ui.Run("DetailAction");
                Detail(form).ReportNameEdit.Text = "Geändert";
                Assert.True(ui.Enabled("SaveAction"));
                // Reload drops the unsaved name change and reads the stored definition again. The
                // stored name was never changed.
                ui.Run("ReloadAction");
                Assert.Equal("Anlagenverzeichnis gesamt", Detail(form).ReportNameEdit.Text);
                Assert.Equal("Anlagenverzeichnis gesamt", Stored("1")[0].Name);
            }
        }

        [Fact]
        public void PrintListsTheAssetsTheFilterSelectsWithTheirTotal()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                // Setting CurrentCell selects the second definition, which the print then uses
                // without opening its detail page.
                List(form).CurrentCell = List(form).Rows[1].Cells[0];
                Print(ui);
                Assert.Contains("Der Bericht wurde erstellt", ui.Dialogs.Last());
                Assert.Equal(new[] { "2000", "2100" }, ReportAssets());
                Assert.Contains("156.000,00", LastReport());
                // The report ends with a count line for the printed assets.
                Assert.Contains("2 Anlagen", LastReport());
            }
        }

        [Fact]
        public void CsvExportIsHiddenForTheRegisterAndWritesTheFileAsked()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                // The action is hidden for the register, but DoExecute still runs it.
                Assert.False(form.AsciiAction.Visible);
                string file = Path.Combine(mReports, "register.csv");
                // The answers are queued in the order their dialogs appear. The first fills the
                // file dialog's only TextBox with the target path, and the second closes the
                // following message.
                ui.Answer(f => { f.Controls.OfType<TextBox>().Single().Text = file; f.DialogResult = DialogResult.OK; });
                ui.Answer(DialogResult.OK);
                form.AsciiAction.DoExecute();
                Application.DoEvents();
                Assert.StartsWith("Anlage;Bezeichnung", File.ReadAllText(file));
            }
        }

        [Fact]
        public void ArchiveStaysDisabledWithoutLicence()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                Assert.True(form.ArchiveAction.Visible);
                // The action is shown but stays disabled.
                Assert.False(form.ArchiveAction.Enabled);
            }
        }

        [Fact]
        public void PrintServiceWritesTheReport()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                // Hidden, yet DoExecute still runs it.
                Assert.False(form.PrintServiceAction.Visible);
                // Print isn't used here, so mUi is set directly for LastReport.
                mUi = ui;
                ui.Answer(DialogResult.OK);
                form.PrintServiceAction.DoExecute();
                Application.DoEvents();
                Assert.Contains("Der Druckauftrag wurde erstellt", ui.Dialogs.Last());
                // Six rows, the full set of assets of the first definition.
                Assert.Equal(6, ReportAssets().Count);
            }
        }

        [Fact]
        public void AMessageOfAnotherWindowOpensADefinitionForOneAsset()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                // A user message one above ODMSG_USER, with a text argument, is sent through the
                // list frame's link. The window answers by showing the detail page with a single
                // asset.
                form.VFixedAssetReportListFrame1.SlaveToPrintFixedAssetObjectDetails.Send(ObjectDetailsMsg.ODMSG_USER + 1, "1;FA2");
                Application.DoEvents();
                Assert.Equal(1, form.VPageControlWithoutTabs1.ActivePageIndex);
                Assert.Equal(1, Detail(form).VSelectFixedAssetShortsListPanel_1.AssetListBox.Items.Count);
                Print(ui);
                Assert.Equal(new[] { "2000" }, ReportAssets());
            }
        }
    
        private static TVFixedAssetReportForm OpenNew(Ui ui, string caption)
        {
            // Opens the window by its name, starts a new definition and names it "Test" so
            // SaveAndReopen can find it again in the list.
            TVFixedAssetReportForm form = (TVFixedAssetReportForm)ui.Open(caption);
            ui.Run("NewAction");
            Frame(form).ReportNameEdit.Text = "Test";
            return form;
        }

        private static TVFixedAssetReportDetailFrame Frame(TVFixedAssetReportForm form)
        {
            // The detail frame comes from the form's detail state; callers cast it to their
            // window's frame type.
            return form.mFixedAssetReportDetailState.GetFrame();
        }

        /// <summary>
        /// Types a value into a grid cell as the user does.
        /// </summary>
        private static void TypeCell(VGrid grid, int col, int row, string text)
        {
            // Making the cell current is required before BeginEdit can act on it.
            grid.CurrentCell = grid.Rows[row].Cells[col];
            if (!grid.IsCurrentCellInEditMode)
                grid.BeginEdit(true);
            // Some cells may have no editing control, and then the text is not written. EndEdit
            // commits the edit so the grid's change handlers run.
            if (grid.EditingControl != null)
                grid.EditingControl.Text = text;
            grid.EndEdit();
            Application.DoEvents();
        }

        private static void Click(CheckBox box)
        {
            // CheckBox has no PerformClick, so OnClick is raised through reflection. For an
            // auto-check box this toggles the tick and runs Click handlers.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        private static bool InCompany(string oidAsset, string oidCompany)
        {
            // Lists the company's assets, excluding folders, and reports whether the given object
            // ID is among them. This shows which company holds an asset after a transfer.
            return MasterData.GetFixedAssets(new FixedAssetFilter { Company = CompanyShort.GetCompanyShort(oidCompany), Type = FolderEnum.NonFolder_Criteria }).Exists(a => a.ObjectID == oidAsset);
        }

        [Fact]
        public void AdditionDisposalListsTheTransactionsOfTheYear()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetAdditionDisposalDetailFrame detail = (TVFixedAssetAdditionDisposalDetailFrame)Frame(OpenNew(ui, "VFixedAssetAdditionDisposalForm"));
                Assert.Equal("2026", detail.FinancialYearADComboBox.Text);
                // Checked is set directly, without a click.
                detail.WithSingleADCheckBox.Checked = true;
                Print(ui);
                Assert.Equal(new[] { "3100", "900" }, ReportAssets());
                Assert.Contains("-5.416,67", LastReport());
                Assert.Contains("9.000,00", LastReport());
            }
        }

        [Fact]
        public void SavedTransactionTypesComeBackWholeWhenTheDefinitionIsOpenedAgain()
        {
            using (Ui ui = new Ui())
            {
                VGrid types = ((TVFixedAssetAdditionDisposalDetailFrame)Frame(OpenNew(ui, "VFixedAssetAdditionDisposalForm"))).TransactionTypeADGrid;
                // "Zugang" and "Abgang" ticked.
                Ui.Mouse(types, 1, 0);
                // Clicks column 1 of row 1, ticking the second transaction type.
                Ui.Mouse(types, 1, 1);
                ui.Run("SaveAction");
                // Back and Detail reopen the saved definition, so the ticks below are read from
                // storage.
                ui.Run("BackAction");
                ui.Run("DetailAction");
                // Column 1 of rows 0 to 5: only the first two of the six types come back ticked.
                Assert.Equal(new[] { true, true, false, false, false, false }, Enumerable.Range(0, 6).Select(r => types.GetCellValueAsBool(1, r)));
                Print(ui);
                Assert.Equal(new[] { "3100", "900" }, ReportAssets());
                Assert.Contains("3.583,33", LastReport());
            }
        }

        [Fact]
        public void JournalListsAllTransactionsOfTheDates()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetAdditionDisposalDetailFrame detail = (TVFixedAssetAdditionDisposalDetailFrame)Frame(OpenNew(ui, "VFixedAssetAllTransactionForm"));
                // Choose commits index 0 so the year's handlers run.
                Choose(detail.FinancialYearADComboBox, 0);
                detail.FromProcessingADDateField.Text = "01.01.2025";
                // The from-date is typed plainly; leaving the to-date field runs the date
                // handling.
                Enter(detail.ToProcessingADDateField, "31.12.2025");
                Print(ui);
                Assert.Equal(new[] { "1000", "2000", "2100", "3000" }, ReportAssets());
                Assert.Contains("-41.500,00", LastReport());
            }
        }

        [Fact]
        public void AnalysisShowsTheDevelopmentAndRefusesTheSameAreaForComparison()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetAnalysisDetailFrame detail = (TVFixedAssetAnalysisDetailFrame)Frame(OpenNew(ui, "VFixedAssetAnalysisForm"));
                Print(ui);
                Assert.Contains("Anlagenspiegel", LastReport());
                Assert.Contains("9.000,00", LastReport());
                // Toggles comparison on through OnClick.
                Click(detail.CompareDepreciationAreaCheckBox);
                // Queued for the message that the next choice raises.
                ui.Answer(DialogResult.OK);
                // Choosing the same index as the report area is refused with a message.
                Choose(detail.DepreciationAreaComboBoxComp, detail.DepreciationAreaComboBox.SelectedIndex);
                Assert.Equal("The depreciation area for comparison must differ from the selected report Area", ui.Dialogs.Last());
                // Index 1 is another area, which is accepted.
                Choose(detail.DepreciationAreaComboBoxComp, 1);
                Print(ui);
                // The comparison report is semicolon-separated text starting with a UTF-8 byte
                // order mark, so ReportAssets is not used on it.
                Assert.StartsWith("\uFEFFAnlage;Bezeichnung;Restbuchwert HB;Restbuchwert StB", LastReport());
                // The third value is the difference of the two book values: 78.000,00 − 56.250,00
                // = 21.750,00.
                Assert.Contains("2000;CNC-Fräsmaschine;78.000,00;56.250,00;21.750,00", LastReport());
            }
        }

        [Fact]
        public void ConsolidatedAnalysisTakesTheTickedCompanies()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetAnalysisDetailFrame detail = (TVFixedAssetAnalysisDetailFrame)Frame(OpenNew(ui, "VFixedAssetAnalysisForm"));
                // Turning consolidation on lists the companies; only the first starts ticked.
                Click(detail.ConsolidationCheckBox);
                VStateGrid companies = detail.VFixedAssetConsolidationCompaniesListFrame1.Grid;
                // Column 0 is the tick, read for rows 0 and 1.
                Assert.Equal(new[] { true, false }, new[] { companies.GetCellValueAsBool(0, 0), companies.GetCellValueAsBool(0, 1) });
                // The tab page is shown first so the clicks reach the grid.
                detail.PageControl1.SelectedTab = detail.ConsolidationTabSheet;
                // Three clicks on row 1: tick, untick (asserted below), and tick again, so both
                // companies take part in the print.
                Ui.Mouse(companies, 0, 1);
                Ui.Mouse(companies, 0, 1);
                Assert.False(companies.GetCellValueAsBool(0, 1));
                Ui.Mouse(companies, 0, 1);
                Print(ui);
                // Asset numbers repeat across companies, and the list is sorted as text, which is
                // why "900" comes last.
                Assert.Equal(new[] { "100", "100", "1000", "2000", "2100", "3000", "3100", "900" }, ReportAssets().OrderBy(a => a));
                Assert.Contains("Beispiel AG", LastReport());
            }
        }

        [Fact]
        public void SpecialReserveReportIsPrinted()
        {
            using (Ui ui = new Ui())
            {
                OpenNew(ui, "VFixedAssetSpecialReserveForm");
                Print(ui);
                Assert.Contains("Sonderposten", LastReport());
                Assert.Equal(6, ReportAssets().Count);
            }
        }

        [Fact]
        public void ProfitAndLossListsDepreciationAndDisposalsWithoutNullPositions()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetProfitLossDetailFrame detail = (TVFixedAssetProfitLossDetailFrame)Frame(OpenNew(ui, "VFixedAssetProfitLossForm"));
                // Ticking this box leaves only the one asset with amounts.
                detail.NullPositionsPLCheckBox.Checked = true;
                Print(ui);
                Assert.Equal(new[] { "3100" }, ReportAssets());
                Assert.Contains("-5.416,67", LastReport());
            }
        }

        [Fact]
        public void AYearChosenWithTheKeyboardTakesItsPeriods()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetProfitLossDetailFrame detail = (TVFixedAssetProfitLossDetailFrame)Frame(OpenNew(ui, "VFixedAssetProfitLossForm"));
                TVComboBox year = detail.FinancialYearPLComboBox;
                // Clicking the combo opens its list.
                Ui.Mouse(year, year.ClientRectangle);
                // Up moves to the previous year, and Enter takes it. The period fields follow with
                // the first and last period of that year.
                Ui.Press(year, Keys.Up);
                Ui.Press(year, Keys.Enter);
                Assert.Equal(new[] { "2025", "01/2025", "12/2025" }, new[] { year.Text, detail.FromPeriodPLComboBox.Text, detail.ToPeriodPLComboBox.Text });
                // The open list left with Tab takes the choice too.
                Ui.Mouse(year, year.ClientRectangle);
                // Down moves to the following year, and Tab leaves the open list.
                Ui.Press(year, Keys.Down);
                Ui.Press(year, Keys.Tab);
                Assert.Equal(new[] { "2026", "01/2026", "12/2026" }, new[] { year.Text, detail.FromPeriodPLComboBox.Text, detail.ToPeriodPLComboBox.Text });
            }
        }

        [Fact]
        public void QuantityReportSumsTheQuantities()
        {
            using (Ui ui = new Ui())
            {
                OpenNew(ui, "VFixedAssetQuantityForm");
                Print(ui);
                Assert.Equal(6, ReportAssets().Count);
                // The report carries the quantity total.
                Assert.Contains("7,00", LastReport());
            }
        }

        [Fact]
        public void RegisterOfAPolishCompanyOffersThePrintTypes()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                // The second company offers print types for the register.
                form.FirmaComboBox.SelectedIndex = 1;
                Application.DoEvents();
                ui.Run("DetailAction");
                Assert.True(Detail(form).PrintTypeARComboBox.Visible);
                // Choosing the second print type disables the transactions option.
                Choose(Detail(form).PrintTypeARComboBox, 1);
                Assert.False(Detail(form).TransactionsARCheckBox.Enabled);
                Print(ui);
                Assert.Equal(new[] { "100" }, ReportAssets());
            }
        }

        [Fact]
        public void RegisterPrintTypeAndPeriodOfAPolishCompanyChangeTheRegister()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetRegisterForm form = OpenRegister(ui);
                form.FirmaComboBox.SelectedIndex = 1;
                Application.DoEvents();
                ui.Run("DetailAction");
                Ui.Click(Detail(form).TransactionsARCheckBox);
                Print(ui);
                // Expects the asset row with its two values.
                Assert.Matches(@"\n100 +Büromöbel +BIL .* 18\.000,00 +15\.500,00 ", LastReport());
                Assert.Contains("Zugang Büromöbel", LastReport());
                Choose(Detail(form).PrintTypeARComboBox, 1);
                Print(ui);
                Assert.DoesNotContain("Zugang", LastReport());
                // Summarized additions print one additions line instead of single entries.
                Ui.Click(Detail(form).SummarizedAdditionsCheckBox);
                Print(ui);
                Assert.Matches(@"\n +Zugänge .* 3\.000,00 ", LastReport());
                // Index 5 ends the range earlier. Both row values and the additions total fall by
                // 1.000,00: 18.000,00 to 17.000,00, 15.500,00 to 14.500,00, and 3.000,00 to
                // 2.000,00.
                Choose(Detail(form).ToPeriodARComboBox, 5);
                Print(ui);
                Assert.Matches(@"\n100 +Büromöbel +BIL .* 17\.000,00 +14\.500,00 ", LastReport());
                Assert.Matches(@"\n +Zugänge .* 2\.000,00 ", LastReport());
                // The saved definition shows its year and periods again.
                ui.Run("SaveAction");
                ui.Run("BackAction");
                ui.Run("DetailAction");
                // The saved end period comes back as the same index.
                Assert.Equal(5, Detail(form).ToPeriodARComboBox.SelectedIndex);
            }
        }

        [Fact]
        public void TransferMovesTheRetiredAssetsAndRefusesADateOutsideTheYear()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetChangeDetailFrame detail = (TVFixedAssetChangeDetailFrame)Frame(OpenNew(ui, "Change Fixed Assets"));
                // A definition without a target company yet is saved too.
                ui.Run("SaveAction");
                // The save succeeded, so SaveAction is off again.
                Assert.False(ui.Enabled("SaveAction"));
                // Choosing the target company fills the area grid; its first row shows "BIL" in
                // column 1.
                Choose(detail.ToCompanyComboBox, 0);
                Assert.Equal("BIL", detail.AssignAreasGrid.GetCellValueAsString(1, 0));
                ui.Answer(DialogResult.OK);
                // A retirement date outside the chosen financial year is refused with the message.
                Enter(detail.ToRetirementDateField, "31.01.2027");
                Assert.Equal("Daten müssen innerhalb des ausgewählten Geschäftsjahres liegen !", ui.Dialogs.Last());
                Enter(detail.ToRetirementDateField, "31.12.2026");
                // Types "HB" into column 0 of the first row, pairing it with "BIL".
                TypeCell(detail.AssignAreasGrid, 0, 0, "HB");
                Print(ui);
                Assert.Equal(new[] { "3100" }, ReportAssets());
                // The print carries out the transfer: afterwards FA5 belongs to company 2 and no
                // longer to company 1.
                Assert.True(InCompany("FA5", "2"));
                Assert.False(InCompany("FA5", "1"));
            }
        }

        [Fact]
        public void QuickChangeDryRunChangesNothingARunChangesAndAPercentageAbove100IsRefused()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetQuickChangeDetailFrame detail = (TVFixedAssetQuickChangeDetailFrame)Frame(OpenNew(ui, "VFixedAssetQuickChangeForm"));
                // Column 0 picks the field and column 3 takes its new value.
                TypeCell(detail.FieldsGrid, 0, 0, "AfA-Prozentsatz");
                TypeCell(detail.FieldsGrid, 3, 0, "150");
                // A percentage of 150 exceeds 100, so the cell is left empty.
                Assert.Equal("", detail.FieldsGrid.GetCellValueAsString(3, 0));
                TypeCell(detail.FieldsGrid, 0, 0, "Inventarnummer");
                TypeCell(detail.FieldsGrid, 3, 0, "INV-NEU");
                // With the preview ticked, the print is a dry run marked "Testlauf".
                detail.PreviewCheckBox.Checked = true;
                Print(ui);
                Assert.Contains("Testlauf", LastReport());
                Assert.Equal(6, ReportAssets().Count);
                detail.PreviewCheckBox.Checked = false;
                // The real run lists the same six rows and changes them.
                Print(ui);
                Assert.Equal(6, ReportAssets().Count);
                Print(ui);
                // After the change no asset matches any more, which shows that only the real run
                // changed the stored data.
                Assert.Empty(ReportAssets());
            }
        }

        /// <summary>
        /// Runs an item of the fields grid's menu, opened with a right click.
        /// </summary>
        private static void FieldMenu(TVFixedAssetQuickChangeDetailFrame detail, ToolStripItem item)
        {
            // Right-clicks at a fixed point inside the grid, and RightClick reports whether the
            // menu opened.
            Assert.True(Ui.RightClick(detail.FieldsGrid, new Point(200, 100), detail.ChangeFieldPopupMenu));
            item.PerformClick();
            // The menu is closed explicitly so the next right click opens it afresh.
            detail.ChangeFieldPopupMenu.Close();
            Application.DoEvents();
        }

        /// <summary>
        /// Chooses the field of the row, ticks Replace and types the old value.
        /// </summary>
        private static void TypeReplace(TVFixedAssetQuickChangeDetailFrame detail, int row, string field, string old)
        {
            // Column 0 takes the field, a click on column 1 ticks Replace, and column 2 takes the
            // old value. Callers type the new value into column 3.
            TypeCell(detail.FieldsGrid, 0, row, field);
            Ui.Mouse(detail.FieldsGrid, 1, row);
            TypeCell(detail.FieldsGrid, 2, row, old);
        }

        /// <summary>
        /// Saves the definition "Test", goes back to the list and opens it again.
        /// </summary>
        private static void SaveAndReopen(Ui ui, TVFixedAssetReportForm form)
        {
            ui.Run("SaveAction");
            ui.Run("BackAction");
            // Selects column 0 of the row named "Test"; IndexOf gives -1 if the name is missing.
            List(form).SelectCellAt(0, Ui.Column(List(form), 0).IndexOf("Test"));
            ui.Run("DetailAction");
        }

        [Fact]
        public void AReopenedQuickChangeKeepsItsValuesAfterAClickAndPrintsTheRowsTheySelect()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetReportForm form = OpenNew(ui, "VFixedAssetQuickChangeForm");
                TVFixedAssetQuickChangeDetailFrame detail = (TVFixedAssetQuickChangeDetailFrame)Frame(form);
                TypeReplace(detail, 0, "Nutzungsdauer (Monate)", "72");
                TypeCell(detail.FieldsGrid, 3, 0, "84");
                FieldMenu(detail, detail.Add1);
                TypeReplace(detail, 1, "AfA-Prozentsatz", "10");
                TypeCell(detail.FieldsGrid, 3, 1, "12");
                SaveAndReopen(ui, form);
                // The click on a cell must not lose the reloaded values.
                Ui.Mouse(detail.FieldsGrid, 2, 0);
                // Reads columns 0, 2 and 3 of both rows. The percentages come back formatted as
                // "10,00 %".
                Assert.Equal(new[] { "Nutzungsdauer (Monate)", "72", "84", "AfA-Prozentsatz", "10,00 %", "12,00 %" }, new[] { 0, 1 }.SelectMany(row => new[] { 0, 2, 3 }.Select(col => detail.FieldsGrid.GetCellValueAsString(col, row))));
                // Reopening and clicking don't mark the definition changed.
                Assert.False(ui.Enabled("SaveAction"));
                detail.PreviewCheckBox.Checked = true;
                Print(ui);
                // The preview lists the rows that the old values select.
                Assert.Equal(new[] { "2000", "3000", "3100" }, ReportAssets());
                // Removes the first row, leaving the percentage row.
                FieldMenu(detail, detail.Remove1);
                Assert.Equal(new[] { "AfA-Prozentsatz" }, Ui.Column(detail.FieldsGrid, 0));
                // Removing all rows leaves one empty row.
                FieldMenu(detail, detail.Removeall1);
                Assert.Equal(new[] { "" }, Ui.Column(detail.FieldsGrid, 0));
            }
        }

        [Fact]
        public void ACostCentreTypedOrPickedInTheSearchIsSavedAndPrintsTheAssetsItSelects()
        {
            using (Ui ui = new Ui())
            {
                TVFixedAssetReportForm form = OpenNew(ui, "VFixedAssetQuickChangeForm");
                TVFixedAssetQuickChangeDetailFrame detail = (TVFixedAssetQuickChangeDetailFrame)Frame(form);
                TypeReplace(detail, 0, "Kostenstelle", "1000");
                AnswerPick(ui, "2000");
                // The call with the extra argument 2 on the new-value cell opens the search, which
                // the queued answer handles by picking "2000".
                Ui.Mouse(detail.FieldsGrid, 3, 0, 2);
                SaveAndReopen(ui, form);
                // After reopening, both the typed old value and the picked new value are kept.
                Assert.Equal(new[] { "Kostenstelle", "1000", "2000" }, new[] { 0, 2, 3 }.Select(col => detail.FieldsGrid.GetCellValueAsString(col, 0)));
                detail.PreviewCheckBox.Checked = true;
                Print(ui);
                // The assets printed are those the old cost centre "1000" selects.
                Assert.Equal(new[] { "1000", "3000", "3100" }, ReportAssets());
            }
        }
    }
}
