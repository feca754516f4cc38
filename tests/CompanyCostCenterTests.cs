/*
 * Checks the company cost centre document end to end by editing its grid through Ui helpers,
 * running actions by name, and comparing the grid with the stored cost centres. Active, Find and
 * Row tie the two sides together: Active queries a company's active cost centres, Find picks one
 * by code or returns null, and Row locates a code in grid column 0. Dialogs the form opens are
 * answered by registering a result or callback with Ui before the step that shows them, and
 * ui.Dialogs then holds the texts shown. Column numbers used throughout: 0 code, 3 valid from, 5
 * short description, 6 long description, 7 location.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelGui;
using PersonnelWrapper;
using VarCom10;
using VCompanyCostCenter;
using Xunit;

namespace Tests
{
    /// <summary>
    /// "Firmen - Kostenstellen" (part 002), opened and worked from the main window.
    /// </summary>
    public class CompanyCostCenterTests
    {
        private static TVCompanyCostCenterForm Open(Ui ui)
        {
            return (TVCompanyCostCenterForm)ui.Open("Firmen - Kostenstellen");
        }

        private static VStateGrid Grid(TVCompanyCostCenterForm form)
        {
            return form.VCompanyCostCenterListFrame1.Grid;
        }

        /// <summary>
        /// Builds a filter for one company and returns its active cost centres with a default sort,
        /// read from the store rather than from the grid.
        /// </summary>
        private static List<CostCenter> Active(string oidCompany)
        {
            CostCenterFilter filter = new CostCenterFilter();
            filter.SetOidPCompany(oidCompany);
            return CostCenter.GetActiveCostCenters(new List<CostCenterFilter> { filter }, new Sortierung());
        }

        private static CostCenter Find(string oidCompany, string code)
        {
            // SingleOrDefault yields null when the code is absent, which the delete and
            // failed-save tests assert, and throws if the code occurs twice among the active
            // entries.
            return Active(oidCompany).SingleOrDefault(c => c.GetRoot().GetCostCenter() == code);
        }

        private static int Row(TVCompanyCostCenterForm form, string code)
        {
            // Returns the index in column 0, or -1 when the code is not shown; callers look it up
            // by code each time rather than keeping a row number.
            return Ui.Column(Grid(form), 0).IndexOf(code);
        }

        [Fact]
        public void OpenListsTheCompanysCostCenters()
        {
            using (Ui ui = new Ui())
            {
                TVCompanyCostCenterForm form = Open(ui);
                // These are the six codes of company 1 in grid order, and column 7 of row 0 shows
                // the location name rather than its key.
                Assert.Equal(new[] { "1000", "2000", "2100", "3000", "4711", "5000" }, Ui.Column(Grid(form), 0));
                Assert.Equal("Zentrale", Grid(form).GetCellValueAsString(7, 0));
                Assert.Equal(0, form.VPageControlWithoutTabs1.ActivePageIndex);
                // New is available right away, Save only after an edit, and opening raises no
                // dialog.
                Assert.True(ui.Enabled("NewAction"));
                Assert.False(ui.Enabled("SaveAction"));
                Assert.Empty(ui.Dialogs);
            }
        }

        [Fact]
        public void ADocumentOpenedBesideAMaximisedOneIsTheActiveChildWithItsList()
        {
            using (Ui ui = new Ui())
            {
                TVDocument first = ui.Open("Bescheinigung 303");
                // DoEvents lets the maximise take effect before the second document opens.
                first.WindowState = FormWindowState.Maximized;
                Application.DoEvents();
                TVCompanyCostCenterForm form = Open(ui);
                // The newly opened document becomes the active MDI child and loads its list
                // although the first one is maximised.
                Assert.Same(form, ui.Main.ActiveMdiChild);
                Assert.Equal(new[] { "1000", "2000", "2100", "3000", "4711", "5000" }, Ui.Column(Grid(form), 0));
            }
        }

        [Fact]
        public void ADocumentPickedInTheWindowListSetsTheActions()
        {
            using (Ui ui = new Ui())
            {
                TVCompanyCostCenterForm form = Open(ui);
                ui.Run("NewAction");
                // An unsaved new row makes Save available for this document.
                Ui.Type(Grid(form), 0, Grid(form).RowCount - 1, "8000");
                // With another document in front, Save reflects that document and is off.
                ui.Open("Lohnerfassung");
                Assert.False(ui.Enabled("SaveAction"));
                // The main menu's MDI window list is opened and this document's item clicked;
                // EndsWith is used because WinForms prefixes window list entries with a number.
                ToolStripMenuItem windows = ui.Main.MainMenu.MdiWindowListItem;
                windows.ShowDropDown();
                windows.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text.EndsWith(form.Text)).PerformClick();
                Application.DoEvents();
                Assert.Same(form, ui.Main.ActiveMdiChild);
                // Once back in front, Save is on again, so the action states follow the active
                // document.
                Assert.True(ui.Enabled("SaveAction"));
            }
        }

        [Fact]
        public void ACompanyOutsidePayrollShowsTheMessageAndNoRows()
        {
            using (Ui ui = new Ui())
            {
                // The company with key 3 is made current before the form opens, so the check runs
                // while the form loads, and the queued OK closes its message.
                Session.CurrentCompany = Session.GetCompanies().Single(c => c.ObjectID == "3");
                ui.Answer(DialogResult.OK);
                TVCompanyCostCenterForm form = Open(ui);
                Assert.Equal(new[] { "Die ausgewählte Firma ist keine der Personalabrechnung" }, ui.Dialogs);
                Assert.Equal(0, Grid(form).RowCount);
            }
        }

        [Fact]
        public void FilterAndReload()
        {
            using (Ui ui = new Ui())
            {
                TVCompanyCostCenterForm form = Open(ui);
                // Code filter 2 keeps 2000 and 2100 out of the six codes.
                form.VCompanyCostCenterListFrame1.CostCenterVEdit.Text = "2";
                // The menu's shortcut, with the focus in the filter field.
                Ui.Press(form.VCompanyCostCenterListFrame1.CostCenterVEdit, Keys.F5);
                Assert.Equal(new[] { "2000", "2100" }, Ui.Column(Grid(form), 0));
                form.VCompanyCostCenterListFrame1.CostCenterVEdit.Text = "";
                // The short description filter prod leaves only 3000.
                form.VCompanyCostCenterListFrame1.ShortDescriptionVEdit.Text = "prod";
                ui.Run("ReloadAction");
                Assert.Equal(new[] { "3000" }, Ui.Column(Grid(form), 0));
            }
        }

        [Fact]
        public void SwitchCompanyEmptiesTheListUntilReload()
        {
            using (Ui ui = new Ui())
            {
                TVCompanyCostCenterForm form = Open(ui);
                // Choosing the second company clears the grid immediately; rows for company 2
                // arrive only on reload, in the same order as the stored query returns them.
                form.FirmaComboBox.SelectedIndex = 1;
                Assert.Equal(0, Grid(form).RowCount);
                ui.Run("ReloadAction");
                Assert.Equal(Active("2").Select(c => c.GetRoot().GetCostCenter()), Ui.Column(Grid(form), 0));
                Assert.Equal(2, Grid(form).RowCount);
            }
        }

        [Fact]
        public void CreateAndSave()
        {
            using (Ui ui = new Ui())
            {
                TVCompanyCostCenterForm form = Open(ui);
                ui.Run("NewAction");
                // The new row is appended last, and its valid-from cell defaults to 1 January of
                // the current year, VDate(1, 0, year) with the month counted from zero.
                int row = Grid(form).RowCount - 1;
                Assert.Equal(new VDate(1, 0, new VDate().GetYear()).ToString(), Grid(form).GetCellValueAsString(3, row));
                // Type returns whether the cell accepted the text; code, short description and
                // long description are enough for a save.
                Assert.True(Ui.Type(Grid(form), 0, row, "8000"));
                Assert.True(Ui.Type(Grid(form), 5, row, "Einkauf"));
                Assert.True(Ui.Type(Grid(form), 6, row, "Zentraler Einkauf"));
                Assert.True(ui.Enabled("SaveAction"));
                ui.Run("SaveAction");
                CostCenter saved = Find("1", "8000");
                Assert.Equal("Zentraler Einkauf", saved.GetHistory().GetLongDescription());
                Assert.Equal(new VDate(1, 0, new VDate().GetYear()), saved.GetValidFrom());
                Assert.Contains("8000", Ui.Column(Grid(form), 0));
                // After the save the new code is in the grid and Save is disabled until the next
                // edit.
                Assert.False(ui.Enabled("SaveAction"));
            }
        }

        [Theory]
        [InlineData(0, "Kostenstelle")]
        [InlineData(3, "gültig ab")]
        [InlineData(5, "Kurzbezeichnung")]
        public void RequiredCellLeftEmptyIsReportedAndNothingSaved(int emptyCol, string header)
        {
            using (Ui ui = new Ui())
            {
                TVCompanyCostCenterForm form = Open(ui);
                ui.Run("NewAction");
                int row = Grid(form).RowCount - 1;
                // Values are indexed by column, so only entries 0, 3 and 5 are used, and the one
                // at emptyCol is replaced by an empty string. For emptyCol 3, 8000 and Einkauf are
                // typed, the date is blanked, and the single message names gültig ab in quotes.
                string[] values = { "8000", "", "", "01.03.2026", "", "Einkauf" };
                foreach (int col in new[] { 0, 3, 5 })
                    Ui.Type(Grid(form), col, row, col == emptyCol ? "" : values[col]);
                ui.Answer(DialogResult.OK);
                ui.Run("SaveAction");
                Assert.Contains("\"" + header + "\"", ui.Dialogs.Single());
                // The failed save stores nothing and leaves Save enabled so the row can be
                // completed.
                Assert.Null(Find("1", "8000"));
                Assert.True(ui.Enabled("SaveAction"));
            }
        }

        [Fact]
        public void ChangeACostCenterCorrectsItOrStartsASlice()
        {
            using (Ui ui = new Ui())
            {
                TVCompanyCostCenterForm form = Open(ui);
                int row = Row(form, "2100");
                // Changing only the long description corrects the current slice in place, so the
                // history still has a single entry.
                Assert.True(Ui.Type(Grid(form), 6, row, "Vertrieb Bayern"));
                ui.Run("SaveAction");
                Assert.Equal("Vertrieb Bayern", Find("1", "2100").GetHistory().GetLongDescription());
                Assert.Single(CostCenter.GetActiveEffectiveCostCenterHistory(Find("1", "2100").GetObjectID()));

                // The row is looked up again by code before the second edit instead of reusing the
                // earlier index.
                row = Row(form, "2100");
                // Setting valid-from to 01.01.2000 together with a new short description makes the
                // save start a second slice, so the history grows to two entries.
                Assert.True(Ui.Type(Grid(form), 3, row, "01.01.2000"));
                Assert.True(Ui.Type(Grid(form), 5, row, "Süd alt"));
                ui.Run("SaveAction");
                Assert.Equal(2, CostCenter.GetActiveEffectiveCostCenterHistory(Find("1", "2100").GetObjectID()).Count);
            }
        }

        [Fact]
        public void SavingARowKeepsItsOwnLocation()
        {
            using (Ui ui = new Ui())
            {
                TVCompanyCostCenterForm form = Open(ui);
                // Editing only the long description of 1000 leaves its stored location key D1 and
                // the shown location name unchanged.
                Assert.True(Ui.Type(Grid(form), 6, Row(form, "1000"), "Verwaltung Haus A"));
                ui.Run("SaveAction");
                Assert.Equal("D1", Find("1", "1000").GetHistory().GetOidLocation());
                Assert.Equal("Zentrale", Grid(form).GetCellValueAsString(7, Row(form, "1000")));
            }
        }

        [Fact]
        public void CellsOnlyPassedThroughAreNoEditAndOnlyTheEditedRowIsSaved()
        {
            using (Ui ui = new Ui())
            {
                TVCompanyCostCenterForm form = Open(ui);
                // Clicking through cells without typing must not count as an edit, so Save stays
                // off.
                Ui.Mouse(Grid(form), 6, Row(form, "4711"));
                Ui.Mouse(Grid(form), 5, Row(form, "2000"));
                Ui.Mouse(Grid(form), 5, Row(form, "1000"));
                Assert.False(ui.Enabled("SaveAction"));
                Assert.True(Ui.Type(Grid(form), 5, Row(form, "3000"), "Produktion X"));
                ui.Run("SaveAction");
                // Column 1 of 4711 and 2000 keeps its old dates, while 3000 shows the typed short
                // description and its column 1 no longer holds 20.12.2021, so the save touched
                // only the row actually edited.
                Assert.Equal(new[] { "01.07.2025", "20.11.2025", "Produktion X" }, new[] { "4711", "2000", "3000" }.Select(code => Grid(form).GetCellValueAsString(code == "3000" ? 5 : 1, Row(form, code))));
                Assert.NotEqual("20.12.2021", Grid(form).GetCellValueAsString(1, Row(form, "3000")));
            }
        }

        [Fact]
        public void PickALocation()
        {
            using (Ui ui = new Ui())
            {
                TVCompanyCostCenterForm form = Open(ui);
                int row = Row(form, "4711");
                // The callback fills the search dialog's text and confirms it; DetailCell on the
                // location column is what opens that dialog.
                ui.Answer(dialog =>
                {
                    PForms.TVDesignationsSearchForm search = (PForms.TVDesignationsSearchForm)dialog;
                    search.SearchVEdit.Text = "Werk S";
                    search.OkButton.PerformClick();
                });
                Grid(form).DetailCell(7, row);
                // The chosen entry's name is shown in the cell, and its key D3 is what the save
                // stores.
                Assert.Equal("Werk Süd", Grid(form).GetCellValueAsString(7, row));
                ui.Run("SaveAction");
                Assert.Equal("D3", Find("1", "4711").GetHistory().GetOidLocation());
            }
        }

        [Fact]
        public void LocationSearchTakesAUniqueTextAndCancelKeepsTheOldOne()
        {
            using (Ui ui = new Ui())
            {
                TVCompanyCostCenterForm form = Open(ui);
                int row = Row(form, "2100");
                // Text matching one location is resolved without a dialog, and lager becomes Lager
                // Ost, so the match ignores case.
                Assert.True(Ui.Type(Grid(form), 7, row, "lager"));
                Assert.Equal("Lager Ost", Grid(form).GetCellValueAsString(7, row));
                // Typing Werk brings up a dialog, which is answered with Cancel, so the cell keeps
                // Lager Ost and the save then stores D4.
                ui.Answer(DialogResult.Cancel);
                Assert.True(Ui.Type(Grid(form), 7, row, "Werk"));
                Assert.Equal("Lager Ost", Grid(form).GetCellValueAsString(7, row));
                ui.Run("SaveAction");
                Assert.Equal("D4", Find("1", "2100").GetHistory().GetOidLocation());
            }
        }

        [Fact]
        public void DeleteAfterConfirmation()
        {
            using (Ui ui = new Ui())
            {
                TVCompanyCostCenterForm form = Open(ui);
                // Delete works on the current cell's row, so 4711 is made current first.
                Grid(form).CurrentCell = Grid(form).Rows[Row(form, "4711")].Cells[0];
                // No keeps the cost centre; Yes then removes it from the store and from the grid.
                ui.Answer(DialogResult.No);
                ui.Run("DeleteAction");
                Assert.NotNull(Find("1", "4711"));
                ui.Answer(DialogResult.Yes);
                ui.Run("DeleteAction");
                Assert.Null(Find("1", "4711"));
                Assert.DoesNotContain("4711", Ui.Column(Grid(form), 0));
            }
        }

        [Fact]
        public void CurrentlyEffectiveValuesThenBack()
        {
            using (Ui ui = new Ui())
            {
                TVCompanyCostCenterForm form = Open(ui);
                Grid(form).CurrentCell = Grid(form).Rows[Row(form, "2000")].Cells[0];
                // The history button is enabled for the current row and switches to page 2,
                // listing that code's slices with valid-from dates 01.01.2024 and 01.01.2026 in
                // column 3.
                Assert.True(form.HistoryToolButton.Enabled);
                form.HistoryToolButton.PerformClick();
                Application.DoEvents();
                Assert.Equal(2, form.VPageControlWithoutTabs1.ActivePageIndex);
                Assert.Equal(new[] { "01.01.2024", "01.01.2026" }, Ui.Column(form.HVCompanyCostCenterListFrame.Grid, 3));
                // While history is shown, the company combo and New are off and the cells are
                // read-only.
                Assert.False(form.FirmaComboBox.Enabled);
                Assert.False(ui.Enabled("NewAction"));
                Assert.False(Ui.Type(form.HVCompanyCostCenterListFrame.Grid, 5, 0, "x"));
                ui.Run("BackAction");
                // Back returns to page 0 with the current row still on 2000.
                Assert.Equal(0, form.VPageControlWithoutTabs1.ActivePageIndex);
                Assert.Equal("2000", Grid(form).GetCellValueAsString(0, Grid(form).CurrentCell.RowIndex));
            }
        }

        [Fact]
        public void CompleteHistoryAlsoAtAnEffectiveDate()
        {
            using (Ui ui = new Ui())
            {
                TVCompanyCostCenterForm form = Open(ui);
                Grid(form).CurrentCell = Grid(form).Rows[Row(form, "1000")].Cells[0];
                string oid = Find("1", "1000").GetObjectID();
                List<CostCenter> all = CostCenter.GetAllCostCenterHistory(oid);
                // The test needs more entries in the complete history than in the active effective
                // one; otherwise the two views could not be told apart.
                Assert.True(all.Count > CostCenter.GetActiveEffectiveCostCenterHistory(oid).Count);

                // OK alone accepts the dialog's default time point, and page 3 then lists every
                // history entry.
                ui.Answer(DialogResult.OK);
                form.EffectiveToolButton.PerformClick();
                Application.DoEvents();
                Assert.Equal(3, form.VPageControlWithoutTabs1.ActivePageIndex);
                Assert.Equal(all.Count, form.EVCompanyCostCenterListFrame.Grid.RowCount);

                ui.Run("BackAction");
                VDate before = new VDate(all[0].GetEffectiveFrom());
                // The second time, the dialog gets the effective-from date of the first entry; the
                // grid must show as many rows as the store returns for that date, starting with
                // that entry's short description.
                ui.Answer(dialog =>
                {
                    ((TVEffectiveSelectForm)dialog).DestinationTimePointVDateField.Text = before.ToString();
                    dialog.DialogResult = DialogResult.OK;
                });
                form.EffectiveToolButton.PerformClick();
                Application.DoEvents();
                Assert.Equal(CostCenter.GetEffectiveCostCenterHistory(oid, before).Count, form.EVCompanyCostCenterListFrame.Grid.RowCount);
                Assert.Equal(all[0].GetHistory().GetShortDescription(), form.EVCompanyCostCenterListFrame.Grid.GetCellValueAsString(5, 0));
                ui.Run("BackAction");
                Assert.Equal(0, form.VPageControlWithoutTabs1.ActivePageIndex);
            }
        }

        [Fact]
        public void TakeOverMissingCostCentersFromCosting()
        {
            using (Ui ui = new Ui())
            {
                TVCompanyCostCenterForm form = Open(ui);
                List<string> before = Active("1").Select(c => c.GetRoot().GetCostCenter()).ToList();
                ui.Answer(dialog =>
                {
                    TCompanySelectionCCOkCancelDialog take = (TCompanySelectionCCOkCancelDialog)dialog;
                    // OK starts disabled and becomes enabled once a company and a valid-from date
                    // are given; focus leaves the date field before the check so its entry is
                    // taken.
                    Assert.False(take.OkButton.Enabled);
                    take.CompanyActiveForUserVComboBox.SelectedIndex = 1;
                    take.ValidFromVDateField.Text = "01.04.2026";
                    take.ValidFromVDateField.Focus();
                    take.CompanyActiveForUserVComboBox.Focus();
                    Assert.True(take.OkButton.Enabled);
                    take.OkButton.PerformClick();
                });
                form.CompareWithCostingCCTntToolButton.PerformClick();
                Application.DoEvents();
                // Codes present after the take-over but not before are the added ones, and
                // NotEmpty keeps the loop from passing on an empty set.
                List<string> added = Active("1").Select(c => c.GetRoot().GetCostCenter()).Except(before).ToList();
                Assert.NotEmpty(added);
                foreach (string code in added)
                {
                    Assert.Contains(code, Ui.Column(Grid(form), 0));
                    // Each added cost centre starts at the given 01.04.2026, stored as VDate(1, 3,
                    // 2026).
                    Assert.Equal(new VDate(1, 3, 2026), Find("1", code).GetValidFrom());
                }
            }
        }

        [Fact]
        public void MoveFirstNextPreviousLast()
        {
            using (Ui ui = new Ui())
            {
                TVCompanyCostCenterForm form = Open(ui);
                // Opening puts the current cell on row 0, so First and Previous start disabled.
                int last = Grid(form).RowCount - 1;
                Assert.False(ui.Enabled("FirstAction"));
                ui.Run("NextAction");
                Assert.Equal(1, Grid(form).CurrentCell.RowIndex);
                ui.Run("LastAction");
                Assert.Equal(last, Grid(form).CurrentCell.RowIndex);
                // On the last row Next and Last are off.
                Assert.False(ui.Enabled("NextAction"));
                Assert.False(ui.Enabled("LastAction"));
                ui.Run("PreviousAction");
                Assert.Equal(last - 1, Grid(form).CurrentCell.RowIndex);
                ui.Run("FirstAction");
                Assert.Equal(0, Grid(form).CurrentCell.RowIndex);
                Assert.False(ui.Enabled("PreviousAction"));
            }
        }

        [Fact]
        public void CloseWithUnsavedChangesAsks()
        {
            using (Ui ui = new Ui())
            {
                TVCompanyCostCenterForm form = Open(ui);
                Assert.True(Ui.Type(Grid(form), 6, Row(form, "3000"), "Fertigung"));
                // Cancel on the unsaved-changes prompt stops the close, and the form is not
                // disposed.
                ui.Answer(DialogResult.Cancel);
                form.Close();
                Application.DoEvents();
                Assert.False(form.IsDisposed);
                // Yes saves and closes; the two prompts are the only dialogs, the change is stored
                // and no document remains open.
                ui.Answer(DialogResult.Yes);
                form.Close();
                Application.DoEvents();
                Assert.Equal(2, ui.Dialogs.Count);
                Assert.Equal("Fertigung", Find("1", "3000").GetHistory().GetLongDescription());
                Assert.Empty(ui.Main.MdiChildren);
            }
        }

        [Fact]
        public void CellRulesCodeOnlyWhenNewDatesOnlyValidPreSystemCodeUpTo20()
        {
            using (Ui ui = new Ui())
            {
                TVCompanyCostCenterForm form = Open(ui);
                // The code of an existing row is refused, column 1 takes no input, and valid-from
                // rejects 31.02.2026, a date that does not exist.
                Assert.False(Ui.Type(Grid(form), 0, 0, "9999"));
                Assert.False(Ui.Type(Grid(form), 1, 0, "01.01.2020"));
                string validFrom = Grid(form).GetCellValueAsString(3, 0);
                Assert.False(Ui.Type(Grid(form), 3, 0, "31.02.2026"));
                // CancelEdit followed by EndEdit leaves edit mode without committing, so the old
                // valid-from returns.
                Grid(form).CancelEdit();
                Grid(form).EndEdit();
                Assert.Equal(validFrom, Grid(form).GetCellValueAsString(3, 0));
                // Column 9's text editor limits input to 20 characters.
                Grid(form).CurrentCell = Grid(form).Rows[0].Cells[9];
                Grid(form).BeginEdit(true);
                Assert.Equal(20, ((TextBox)Grid(form).EditingControl).MaxLength);
                Grid(form).CancelEdit();
                Grid(form).EndEdit();
            }
        }

        [Fact]
        public void ADuplicateCodeIsRefused()
        {
            using (Ui ui = new Ui())
            {
                TVCompanyCostCenterForm form = Open(ui);
                ui.Run("NewAction");
                int row = Grid(form).RowCount - 1;
                // 1000 already exists as an active code, so the save shows one message naming it
                // and the store still holds it only once.
                Ui.Type(Grid(form), 0, row, "1000");
                Ui.Type(Grid(form), 5, row, "Doppelt");
                ui.Answer(DialogResult.OK);
                ui.Run("SaveAction");
                Assert.Contains("1000", ui.Dialogs.Single());
                Assert.Single(Active("1"), c => c.GetRoot().GetCostCenter() == "1000");
            }
        }
    }
}
